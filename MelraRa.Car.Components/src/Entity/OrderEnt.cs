/*
 * Serializable data holder for one Order row, filled by the order form and saved through
 * OrderApp.Add.
 */
using System;

namespace MelraRa.Car.Components.Entity
{
    /// <summary>
    /// 实体类:Order（消费单）
    /// </summary>
    [Serializable]
    public class OrderEnt
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public decimal OrderSumMoney { get; set; }
        public decimal PayMoney { get; set; }
        /// <summary>
        /// The order form sets PayMoneyCard to 0 and PayMoneyCash to PayMoney.
        /// </summary>
        public decimal PayMoneyCard { get; set; }
        public decimal PayMoneyCash { get; set; }
        public int OrderTimes { get; set; }
        public int MemberPoints { get; set; }
        public string OrderMemo { get; set; }
        public DateTime OrderDate { get; set; }
    }
}
