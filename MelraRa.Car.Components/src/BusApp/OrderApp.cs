/*
 * Reads and writes orders in the [Order] table through DbHelperOleDb, and gathers them for reports
 * and for a web-service model. Add returns the new order's ID by querying the highest ID after the
 * insert. Delete removes the row and then appends its ID to a comma-separated list kept in
 * sys_UploadToServer_DelOrderID, which GetDelOrderIDList reads back. DataRowToModel builds the
 * local OrderEnt, while DataRowToModelOfWebService builds a Car_OrderEnt from a row plus a shop ID
 * supplied by the caller.
 */
using System;
using System.Text;
using System.Data;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.Components.DBUtility;
using System.Data.OleDb;
using MelraRa.Car.Components.WebService_Car;

namespace MelraRa.Car.Components.BusApp
{
    /// <summary>
    /// 数据访问类:OrderApp
    /// </summary>
    public class OrderApp
    {
        /// <summary>
        /// The constructor does nothing; every method is static.
        /// </summary>
        public OrderApp()
        { }
        #region  成员方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(OrderEnt model)
        {
            StringBuilder strSql = new StringBuilder();
            // Order is a reserved word in SQL, so the table name is bracketed here and in every
            // query below.
            strSql.Append("insert into [Order](");
            strSql.Append("UserID,OrderSumMoney,PayMoney,PayMoneyCard,PayMoneyCash,OrderTimes,MemberPoints,OrderMemo,OrderDate)");
            strSql.Append(" values (");
            strSql.Append("@UserID,@OrderSumMoney,@PayMoney,@PayMoneyCard,@PayMoneyCash,@OrderTimes,@MemberPoints,@OrderMemo,@OrderDate)");
            // OLE DB binds by position, so this array must follow the column order above; the four
            // Decimal parameters carry the money amounts.
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.Integer,4),
					new OleDbParameter("@OrderSumMoney", OleDbType.Decimal),
					new OleDbParameter("@PayMoney", OleDbType.Decimal),
					new OleDbParameter("@PayMoneyCard", OleDbType.Decimal),
					new OleDbParameter("@PayMoneyCash", OleDbType.Decimal),
					new OleDbParameter("@OrderTimes", OleDbType.Integer,4),
					new OleDbParameter("@MemberPoints", OleDbType.Integer,4),
					new OleDbParameter("@OrderMemo", OleDbType.VarChar,255),
					new OleDbParameter("@OrderDate", OleDbType.Date)};
            parameters[0].Value = model.UserID;
            parameters[1].Value = model.OrderSumMoney;
            parameters[2].Value = model.PayMoney;
            parameters[3].Value = model.PayMoneyCard;
            parameters[4].Value = model.PayMoneyCash;
            parameters[5].Value = model.OrderTimes;
            parameters[6].Value = model.MemberPoints;
            parameters[7].Value = model.OrderMemo;
            parameters[8].Value = model.OrderDate;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                // After a successful insert, the ID comes from a separate Max(id) query, so it is
                // the new row's ID when that row holds the highest ID. 0 signals that nothing was
                // inserted.
                return GetMaxID();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取新插入的ID
        /// </summary>
        public static int GetMaxID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Max(id) FROM [Order] ");

            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null result becomes 0; otherwise the maximum is converted to int.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(OrderEnt model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [Order] set ");
            strSql.Append("UserID=@UserID,");
            strSql.Append("OrderSumMoney=@OrderSumMoney,");
            strSql.Append("PayMoney=@PayMoney,");
            strSql.Append("PayMoneyCard=@PayMoneyCard,");
            strSql.Append("PayMoneyCash=@PayMoneyCash,");
            strSql.Append("OrderTimes=@OrderTimes,");
            strSql.Append("MemberPoints=@MemberPoints,");
            strSql.Append("OrderMemo=@OrderMemo,");
            strSql.Append("OrderDate=@OrderDate");
            strSql.Append(" where ID=@ID");
            // @ID comes last to match the WHERE clause at the end of the statement.
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.Integer,4),
					new OleDbParameter("@OrderSumMoney", OleDbType.Decimal),
					new OleDbParameter("@PayMoney", OleDbType.Decimal),
					new OleDbParameter("@PayMoneyCard", OleDbType.Decimal),
					new OleDbParameter("@PayMoneyCash", OleDbType.Decimal),
					new OleDbParameter("@OrderTimes", OleDbType.Integer,4),
					new OleDbParameter("@MemberPoints", OleDbType.Integer,4),
					new OleDbParameter("@OrderMemo", OleDbType.VarChar,255),
					new OleDbParameter("@OrderDate", OleDbType.Date),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.UserID;
            parameters[1].Value = model.OrderSumMoney;
            parameters[2].Value = model.PayMoney;
            parameters[3].Value = model.PayMoneyCard;
            parameters[4].Value = model.PayMoneyCash;
            parameters[5].Value = model.OrderTimes;
            parameters[6].Value = model.MemberPoints;
            parameters[7].Value = model.OrderMemo;
            parameters[8].Value = model.OrderDate;
            parameters[9].Value = model.ID;

            // False when no order has model.ID.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据;
        /// </summary>
        public static bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [Order] ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // The deletion list is changed only when a row was actually removed, so an unknown ID
            // adds nothing to it.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                string strDelOrderIDList = "";
                // The list is one text value read from the first row of
                // sys_UploadToServer_DelOrderID.
                DataRow dr = DbHelperOleDb.GetTableRow("select DelOrderIDList from sys_UploadToServer_DelOrderID");
                // When a value exists, the new ID is appended after a comma unless the text is
                // empty: "3,7" with ID 9 becomes "3,7,9", and "" becomes "9". The update has no
                // WHERE clause, so it rewrites every row of that table.
                if (dr[0] != DBNull.Value)
                {
                    strDelOrderIDList = dr[0].ToString();
                    if (strDelOrderIDList != "")
                        strDelOrderIDList += ",";
                    strDelOrderIDList += ID.ToString();
                    DbHelperOleDb.ExecuteSql("update sys_UploadToServer_DelOrderID set DelOrderIDList=@DelOrderIDList",
                        new OleDbParameter[] { new OleDbParameter("@DelOrderIDList", strDelOrderIDList) });
                }
                else
                {
                    // A NULL value leads to inserting a new row that holds only this ID.
                    strDelOrderIDList = ID.ToString();
                    DbHelperOleDb.ExecuteSql("insert into sys_UploadToServer_DelOrderID (DelOrderIDList) values (@DelOrderIDList)",
                        new OleDbParameter[] { new OleDbParameter("@DelOrderIDList", strDelOrderIDList) });
                }
                
                
                // True reflects the removed order; the results of the list writes are not checked.
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static OrderEnt GetEntByID(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,UserID,OrderSumMoney,PayMoney,PayMoneyCard,PayMoneyCash,OrderTimes,MemberPoints,OrderMemo,OrderDate from [Order]");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is used; a missing ID gives null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取要删除的信息数据
        /// </summary>
        public static string GetDelOrderIDList()
        {
            string strDelOrderIDList = "";
            // Reads the same first row as Delete does. NULL gives an empty string; otherwise the
            // comma-separated IDs come back as stored, e.g. "3,7,9".
            DataRow dr = DbHelperOleDb.GetTableRow("select DelOrderIDList from sys_UploadToServer_DelOrderID");
            if (dr[0] != DBNull.Value)
                strDelOrderIDList = dr[0].ToString();

            return strDelOrderIDList;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static OrderEnt DataRowToModel(DataRow row)
        {
            // A null row gives a default model. NULL numeric columns keep 0, because DBNull's text
            // is empty, and a NULL memo becomes "".
            OrderEnt model = new OrderEnt();
            if (row != null)
            {
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["UserID"] != null && row["UserID"].ToString() != "")
                {
                    model.UserID = int.Parse(row["UserID"].ToString());
                }
                if (row["OrderSumMoney"] != null && row["OrderSumMoney"].ToString() != "")
                {
                    // Money is parsed from text in the current culture.
                    model.OrderSumMoney = decimal.Parse(row["OrderSumMoney"].ToString());
                }
                if (row["PayMoney"] != null && row["PayMoney"].ToString() != "")
                {
                    model.PayMoney = decimal.Parse(row["PayMoney"].ToString());
                }
                if (row["PayMoneyCard"] != null && row["PayMoneyCard"].ToString() != "")
                {
                    model.PayMoneyCard = decimal.Parse(row["PayMoneyCard"].ToString());
                }
                if (row["PayMoneyCash"] != null && row["PayMoneyCash"].ToString() != "")
                {
                    model.PayMoneyCash = decimal.Parse(row["PayMoneyCash"].ToString());
                }
                if (row["OrderTimes"] != null && row["OrderTimes"].ToString() != "")
                {
                    model.OrderTimes = int.Parse(row["OrderTimes"].ToString());
                }
                if (row["MemberPoints"] != null && row["MemberPoints"].ToString() != "")
                {
                    model.MemberPoints = int.Parse(row["MemberPoints"].ToString());
                }
                if (row["OrderMemo"] != null)
                {
                    model.OrderMemo = row["OrderMemo"].ToString();
                }
                if (row["OrderDate"] != null && row["OrderDate"].ToString() != "")
                {
                    model.OrderDate = DateTime.Parse(row["OrderDate"].ToString());
                }
            }
            return model;
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Car_OrderEnt DataRowToModelOfWebService(DataRow dr, int ShopID)
        {
            // The row must contain columns MelraRaID, OrderSumMoney, PayMoney, PayMoneyCard,
            // PayMoneyCash, OrderTimes, MemberPoints, OrderMemo, OrderDate and id. A null row
            // gives an empty model without the shop ID.
            Car_OrderEnt model = new Car_OrderEnt();
            if (dr != null)
            {
                // The shop ID comes from the caller, not from the row.
                model.Business_Info_ID = ShopID;
                model.MelraRa_ID = (dr["MelraRaID"] == DBNull.Value) ? "" : dr["MelraRaID"].ToString();
                // Money amounts are passed on as text, with NULL as an empty string.
                model.OrderSumMoney = (dr["OrderSumMoney"] == DBNull.Value) ? "" : dr["OrderSumMoney"].ToString();
                model.PayMoney = (dr["PayMoney"] == DBNull.Value) ? "" : dr["PayMoney"].ToString();
                model.PayMoneyCard = (dr["PayMoneyCard"] == DBNull.Value) ? "" : dr["PayMoneyCard"].ToString();
                model.PayMoneyCash = (dr["PayMoneyCash"] == DBNull.Value) ? "" : dr["PayMoneyCash"].ToString();
                // The (int) cast unboxes, so these columns must hold Int32 values in the row; NULL
                // becomes 0.
                model.OrderTimes = (dr["OrderTimes"] == DBNull.Value) ? 0 : (int)dr["OrderTimes"];
                model.MemberPoints = (dr["MemberPoints"] == DBNull.Value) ? 0 : (int)dr["MemberPoints"];
                model.OrderMemo = (dr["OrderMemo"] == DBNull.Value) ? "" : dr["OrderMemo"].ToString();
                // OrderDate receives the column's object as is, or null for NULL.
                model.OrderDate = (dr["OrderDate"] == DBNull.Value) ? null : dr["OrderDate"];
                // The local order ID is carried as Order_ID, 0 when NULL.
                model.Order_ID = (dr["id"] == DBNull.Value) ? 0 : (int)dr["id"];
            }
            return model;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataTable GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,UserID,OrderSumMoney,PayMoney,PayMoneyCard,PayMoneyCash,OrderTimes,MemberPoints,OrderMemo,OrderDate ");
            strSql.Append(" FROM [Order] ");
            // strWhere is raw SQL after "where". Empty returns every order, and null throws on
            // Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 统计报表：开始日期当天零点到结束日期当天结束之间的消费单（含会员姓名）
        /// </summary>
        public static DataTable GetListByOrderDate(DateTime startDate, DateTime endDate)
        {
            StringBuilder strSql = new StringBuilder();
            // The aliases become the report's column headers. The left join keeps orders whose
            // UserID matches no User_List row, with an empty member name.
            strSql.Append("select o.ID as [单号],u.UserName as [会员],o.OrderSumMoney as [应收金额],o.PayMoney as [实收金额],o.OrderMemo as [备注],o.OrderDate as [开单时间] ");
            strSql.Append(" FROM [Order] o left join User_List u on o.UserID=u.id ");
            strSql.Append(" where o.OrderDate between @StartDate and @EndDate order by o.OrderDate");
            OleDbParameter[] parameters = {
					new OleDbParameter("@StartDate", OleDbType.Date),
					new OleDbParameter("@EndDate", OleDbType.Date)};
            // Time parts of both arguments are dropped, so the range runs from 00:00:00 on the
            // start day to 23:59:59 on the end day. Start and end on the same day cover that whole
            // day, and between includes both ends.
            parameters[0].Value = startDate.Date;
            parameters[1].Value = endDate.Date.AddDays(1).AddSeconds(-1);
            return DbHelperOleDb.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public static int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM [Order] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null result becomes 0; otherwise the count is converted to int.
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 获取当天付款金额总计
        /// </summary>
        public static double GetSumPayMoneyOfToday()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(PayMoney) FROM [Order] ");


            // The day is bounded with #...# date literals: from today's midnight inclusive to the
            // next midnight exclusive, so every time of day today is counted.
            strSql.Append(string.Format(" where OrderDate >= #{0}# and OrderDate < #{1}#", DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.AddDays(1).ToString("yyyy-MM-dd")));


            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null result becomes 0; otherwise the sum is converted to double.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToDouble(obj);
            }
        }
        #endregion  成员方法
    }
}
