/*
 * Exchanges data between the local Access database and the platform's SOAP service, building a new
 * CarMelraRaService client for each service call. Uploads are keyed by the shop ID from the local
 * shop info, and a value of 0 or less stops them. UploadToServer runs three stages in turn:
 * members still flagged IsUploadToServer=0, orders dated after the stored order marker, and the
 * stored list of deleted order IDs. Each stage changes its local marker only after the server
 * returns true, or for orders also when none are pending, so a failed stage is resent on the next
 * run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Net;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.Components.WebService_Car;

namespace MelraRa.Car.Components.BusApp
{
    /// <summary>
    /// 与电商平台服务端的数据交换
    /// </summary>
    public class WebService
    {
        /// <summary>
        /// 公告信息，JSON：{"rows":[...],"total":n}
        /// </summary>
        public string GetNotice()
        {
            return new CarMelraRaService().GetActiveList(GetShopID());
        }

        /// <summary>
        /// 服务端能否在几秒内应答
        /// </summary>
        public static bool IsExistsWebService()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new CarMelraRaService().Url);
                // The request gets three seconds. Any failure returns false, including a timeout
                // or an error status raised as WebException. A response that does arrive is
                // disposed at once.
                request.Timeout = 3000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 上传未上传的会员、上次上传以来的消费单与已删除的消费单号
        /// </summary>
        public static void UploadToServer()
        {
            int shopId = GetShopID();
            if (shopId <= 0)
                return;
            CarMelraRaService serv = new CarMelraRaService();

            List<int> userIds;
            Car_User_ListEnt[] users = GetUsersToUpload(out userIds);
            if (users.Length > 0 && serv.Upload_UserList(users, shopId))
                SetUploaded(userIds);

            sys_UploadToServerDateEnt last = sys_UploadToServerDateApp.GetEnt();
            // Selects orders strictly later than the stored Order_UpdateDate; with no stored
            // record, DateTime.MinValue selects every order. The left join adds the member's
            // MelraRaID to each order row.
            DataTable dt = DbHelperOleDb.Query("select o.*,u.MelraRaID from [Order] o left join User_List u on o.UserID=u.id where o.OrderDate>@OrderDate",
                new OleDbParameter("@OrderDate", last == null ? DateTime.MinValue : last.Order_UpdateDate)).Tables[0];
            List<Car_OrderEnt> orders = new List<Car_OrderEnt>();
            foreach (DataRow dr in dt.Rows)
                orders.Add(OrderApp.DataRowToModelOfWebService(dr, shopId));
            // With no orders the marker is still updated. On a false reply it is left as is, so
            // the same orders are selected again next time.
            if (orders.Count == 0 || serv.Upload_Order(orders.ToArray()))
                sys_UploadToServerDateApp.UpdateTime_Order();

            string delOrderIDList = OrderApp.GetDelOrderIDList();
            // The stored list is blanked in every row of that table, and only after the server
            // accepts it.
            if (delOrderIDList != "" && serv.Upload_OrderDel(shopId, delOrderIDList))
                DbHelperOleDb.ExecuteSql("update sys_UploadToServer_DelOrderID set DelOrderIDList=''");
        }

        /// <summary>
        /// 按手机号上传未上传的会员（非实体卡会员）
        /// </summary>
        public static void UpLoadInfoToServer(int shopId)
        {
            if (shopId <= 0)
                return;
            List<int> userIds;
            Car_User_ListEnt[] users = GetUsersToUpload(out userIds);
            if (users.Length > 0 && new CarMelraRaService().Upload_UserListByMobile(users, shopId))
                SetUploaded(userIds);
        }

        /// <summary>
        /// 按手机登录账户取平台上的会员资料（JSON），没有时为空串
        /// </summary>
        public static string GetMemberInfo(string mobile)
        {
            return new CarMelraRaService().GetUserInfo(mobile);
        }

        private static int GetShopID()
        {
            sys_ShopInfoEnt shop = sys_ShopInfoApp.GetEnt();
            return shop == null || !shop.ShopID.HasValue ? 0 : shop.ShopID.Value;
        }

        private static Car_User_ListEnt[] GetUsersToUpload(out List<int> ids)
        {
            List<Car_User_ListEnt> users = new List<Car_User_ListEnt>();
            ids = new List<int>();
            // The row with id 1 is never selected. ids[i] is the id of users[i], and when no rows
            // are pending the result is an empty array and an empty list.
            foreach (DataRow dr in DbHelperOleDb.GetDataTable("select * from User_List where IsUploadToServer=0 and id<>1").Rows)
            {
                Car_User_ListEnt ent = User_ListApp.DrToEntOfWebservice(dr);
                users.Add(ent);
                ids.Add(ent.id);
            }
            return users.ToArray();
        }

        private static void SetUploaded(List<int> ids)
        {
            foreach (int id in ids)
                DbHelperOleDb.ExecuteSql("update User_List set IsUploadToServer=1 where id=@id", new OleDbParameter("@id", id));
        }
    }
}
