/*
 * Serializable data holder for one Admin_User row, with no logic of its own. Status takes the
 * three values listed on it.
 */
using System;

namespace MelraRa.Car.Components.Entity
{
    /// <summary>
    /// 实体类:Admin_User（后台登录用户）
    /// </summary>
    [Serializable]
    public class Admin_UserEnt
    {
        public int ID { get; set; }
        public string LoginUserID { get; set; }
        public string LoginPassword { get; set; }
        public string UserName { get; set; }
        public DateTime AddDate { get; set; }
        public int LoginTimes { get; set; }
        public DateTime LastLoginDate { get; set; }
        public DateTime CurrentLoginDate { get; set; }
        public string Salt { get; set; }
        public string PrivilegeList { get; set; }
        /// <summary>
        /// 0 待审核，1 正常，2 禁用
        /// </summary>
        public int Status { get; set; }
    }
}
