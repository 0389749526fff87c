/*
 * Serializable data holder for the local shop record.
 */
using System;

namespace MelraRa.Car.Components.Entity
{
    /// <summary>
    /// 实体类:sys_ShopInfo（商铺信息与平台账号）
    /// </summary>
    [Serializable]
    public class sys_ShopInfoEnt
    {
        public string LoginUserID { get; set; }
        public string LoginPassword { get; set; }
        /// <summary>
        /// WebService reads null as 0, and a shop ID of 0 makes it skip all uploads.
        /// </summary>
        public int? ShopID { get; set; }
        public string ShopName { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
    }
}
