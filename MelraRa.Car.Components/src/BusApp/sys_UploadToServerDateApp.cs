/*
 * Stores two timestamps, Order_UpdateDate and RechargeMoney_UpdateDate, in the
 * sys_UploadToServerDate table and fetches the matching latest dates for a shop from
 * CarMelraRaService. Each UpdateTime method counts the table's rows first, then either updates the
 * existing row or inserts the first one with only its own column set. GetEnt reads the stored
 * values through DataRowToModel, while GetServiceDate fills the same entity type from two remote
 * calls.
 */
using System;
using System.Linq;
using System.Text;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Car.Components.WebService_Car;
using System.Data;

namespace MelraRa.Car.Components.BusApp
{
	#region 数据访问类:sys_UploadToServerDateApp

	///<summary>
	///数据访问类:sys_UploadToServerDateApp
	///</summary>
	public class sys_UploadToServerDateApp
	{
        public sys_UploadToServerDateApp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 更新一条数据--Order_UpdateDate
		/// </summary>
        public static bool UpdateTime_Order()
		{

            string strSql;
            // "1=1" counts every row. When a row exists, the update has no condition and sets the
            // column on all rows; otherwise a new row is inserted with only Order_UpdateDate
            // filled. now() is evaluated by the database and includes the time of day.
            if (GetRecordCount("1=1") > 0)
			{
                strSql = "update sys_UploadToServerDate set Order_UpdateDate=now()";

			}
            else
            {
                strSql = "insert into sys_UploadToServerDate(Order_UpdateDate) values(now())";

            }

            int rows = DbHelperOleDb.ExecuteSql(strSql);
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
        /// 更新一条数据--RechargeMoney_UpdateDate
        /// </summary>
        public static bool UpdateTime_RechargeMoney()
        {

            string strSql;
            // Same pattern as UpdateTime_Order. If this call creates the first row,
            // Order_UpdateDate stays empty until UpdateTime_Order runs.
            if (GetRecordCount("1=1") > 0)
            {
                strSql = "update sys_UploadToServerDate set RechargeMoney_UpdateDate=now()";
            }
            else
            {
                strSql = "insert into sys_UploadToServerDate(RechargeMoney_UpdateDate) values(now())";

            }

            int rows = DbHelperOleDb.ExecuteSql(strSql);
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
		/// 得到一个对象实体
		/// </summary>
        public static sys_UploadToServerDateEnt GetEnt()
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select Order_UpdateDate,RechargeMoney_UpdateDate ");
			strSql.Append("from sys_UploadToServerDate ");

			DataRow dr= DbHelperOleDb.GetTableRow(strSql.ToString());
			// Order_UpdateDate is the first selected column, so a row where only
			// RechargeMoney_UpdateDate is set comes back as null here.
			if(dr[0]!=DBNull.Value)
            {
                return DataRowToModel(dr);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public static sys_UploadToServerDateEnt GetServiceDate(int shopId)
        {
            sys_UploadToServerDateEnt ent = new sys_UploadToServerDateEnt();

            // Each line creates its own service proxy and makes a separate remote request. The
            // returned values are converted with Convert.ToDateTime, and a failing remote call is
            // not caught in this method.
            ent.Order_UpdateDate = Convert.ToDateTime(new CarMelraRaService().GetMaxOrderDate(shopId));
            ent.RechargeMoney_UpdateDate = Convert.ToDateTime(new CarMelraRaService().GetMaxRechargeMoneyDate(shopId));
            return ent;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static sys_UploadToServerDateEnt DataRowToModel(DataRow row)
        {
            sys_UploadToServerDateEnt model = new sys_UploadToServerDateEnt();
            if (row != null)
            {
                if (row["Order_UpdateDate"] != null && row["Order_UpdateDate"].ToString() != "")
                {
                    // The date is converted to a string and back with DateTime.Parse, using the
                    // current culture in both steps; a DBNull column gives "" and leaves the
                    // property at its default.
                    model.Order_UpdateDate = DateTime.Parse(row["Order_UpdateDate"].ToString());
                }
                if (row["RechargeMoney_UpdateDate"] != null && row["RechargeMoney_UpdateDate"].ToString() != "")
                {
                    model.RechargeMoney_UpdateDate = DateTime.Parse(row["RechargeMoney_UpdateDate"].ToString());
                }
            }
            return model;
        }

		/// <summary>
		/// 获得记录数
		/// </summary>
        public static int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) FROM sys_UploadToServerDate ");
			// A blank strWhere counts every row; the callers in this class pass "1=1", which has
			// the same effect.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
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

        #endregion  BasicMethod
    }
	#endregion
}
