/*
 * Serializable data holder for one member row of User_List.
 */
using System;

namespace MelraRa.Car.Components.Entity
{
    /// <summary>
    /// 实体类:User_List（会员）
    /// </summary>
    [Serializable]
    public class User_ListEnt
    {
        public int id { get; set; }
        public string MelraRaID { get; set; }
        public string UserName { get; set; }
        public bool Sex { get; set; }
        public int ClassID { get; set; }
        public double Money { get; set; }
        public int MemberPoints { get; set; }
        public string Tel { get; set; }
        public string MobileTel { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Born, AddDate and UpdateTime are typed object, so callers must check what they hold
        /// before casting.
        /// </summary>
        public object Born { get; set; }
        public string UserMemo { get; set; }
        public string CarNo { get; set; }
        public string CarBrand { get; set; }
        public string CarItem { get; set; }
        public string CarColor { get; set; }
        public int CarKm { get; set; }
        public object AddDate { get; set; }
        public bool Disabled { get; set; }
        public object UpdateTime { get; set; }
        /// <summary>
        /// WebService selects rows where this is 0 and sets it to 1 only after the server accepts
        /// them.
        /// </summary>
        public bool IsUploadToServer { get; set; }
        /// <summary>
        /// 会员登录账户（默认为手机号）
        /// </summary>
        public string LoginUserID { get; set; }
    }
}
