/*
 * Holds the last-upload markers. Order_UpdateDate is the exclusive lower bound for the orders that
 * UploadToServer sends.
 */
using System;

namespace MelraRa.Car.Components.Entity
{
    /// <summary>
    /// 实体类:sys_UploadToServerDate（最近上传时间）
    /// </summary>
    [Serializable]
    public class sys_UploadToServerDateEnt
    {
        public DateTime Order_UpdateDate { get; set; }
        public DateTime RechargeMoney_UpdateDate { get; set; }
    }
}
