/*
 * Reads and writes the shop's login and contact details in the sys_ShopInfo table through
 * DbHelperOleDb. GetEnt fetches a row and hands it to DataRowToModel, which turns it into an
 * entity with empty strings for missing text. Add and Update write all six columns from an entity
 * using positional OleDb parameters, so the order of the parameter array must follow the order of
 * the placeholders.
 */
using System;
using System.Linq;
using System.Text;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.Components.DBUtility;
using System.Data;
using System.Data.OleDb;

namespace MelraRa.Car.Components.BusApp
{
	#region 数据访问类:sys_ShopInfoApp

	///<summary>
	///数据访问类:sys_ShopInfoApp
	///</summary>
	public class sys_ShopInfoApp
	{
		public sys_ShopInfoApp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static bool Add(sys_ShopInfoEnt model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into sys_ShopInfo(");
			strSql.Append("LoginUserID,LoginPassword,ShopID,ShopName,Address,Tel)");
			strSql.Append(" values (");
			strSql.Append("@LoginUserID,@LoginPassword,@ShopID,@ShopName,@Address,@Tel)");
			OleDbParameter[] parameters = {
					new OleDbParameter("@LoginUserID", OleDbType.VarChar,255),
					new OleDbParameter("@LoginPassword", OleDbType.VarChar,255),
					new OleDbParameter("@ShopID", OleDbType.Integer,4),
					new OleDbParameter("@ShopName", OleDbType.VarChar,255),
					new OleDbParameter("@Address", OleDbType.VarChar,255),
					new OleDbParameter("@Tel", OleDbType.VarChar,255)};
			parameters[0].Value = model.LoginUserID;
			parameters[1].Value = model.LoginPassword;
			parameters[2].Value = model.ShopID;
			parameters[3].Value = model.ShopName;
			parameters[4].Value = model.Address;
			parameters[5].Value = model.Tel;

			// True means at least one row was inserted.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		/// 更新一条数据
		/// </summary>
		public static bool Update(sys_ShopInfoEnt model)
		{
			StringBuilder strSql=new StringBuilder();
			// No where clause is appended, so every row of sys_ShopInfo receives these values; the
			// method returns true when at least one row changed.
			strSql.Append("update sys_ShopInfo set ");
			strSql.Append("LoginUserID=@LoginUserID,");
			strSql.Append("LoginPassword=@LoginPassword,");
			strSql.Append("ShopID=@ShopID,");
			strSql.Append("ShopName=@ShopName,");
			strSql.Append("Address=@Address,");
			strSql.Append("Tel=@Tel");
			OleDbParameter[] parameters = {
					new OleDbParameter("@LoginUserID", OleDbType.VarChar,255),
					new OleDbParameter("@LoginPassword", OleDbType.VarChar,255),
					new OleDbParameter("@ShopID", OleDbType.Integer,4),
					new OleDbParameter("@ShopName", OleDbType.VarChar,255),
					new OleDbParameter("@Address", OleDbType.VarChar,255),
					new OleDbParameter("@Tel", OleDbType.VarChar,255)};
			parameters[0].Value = model.LoginUserID;
			parameters[1].Value = model.LoginPassword;
			parameters[2].Value = model.ShopID;
			parameters[3].Value = model.ShopName;
			parameters[4].Value = model.Address;
			parameters[5].Value = model.Tel;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public static sys_ShopInfoEnt DataRowToModel(DataRow row)
		{
			// A null row yields an empty entity with default values rather than null.
			sys_ShopInfoEnt model=new sys_ShopInfoEnt();
			if (row != null)
			{
				// For an empty column the indexer returns DBNull rather than null, and
				// DBNull.ToString() gives "", so an empty column ends up as an empty string.
				if(row["LoginUserID"]!=null)
				{
					model.LoginUserID=row["LoginUserID"].ToString();
				}
				if(row["LoginPassword"]!=null)
				{
					model.LoginPassword=row["LoginPassword"].ToString();
				}
				// The empty-string test catches DBNull and leaves ShopID at the entity's default
				// instead of passing "" to int.Parse; a non-numeric text value would still throw.
				if(row["ShopID"]!=null && row["ShopID"].ToString()!="")
				{
					model.ShopID=int.Parse(row["ShopID"].ToString());
				}
				if(row["ShopName"]!=null)
				{
					model.ShopName=row["ShopName"].ToString();
				}
				if(row["Address"]!=null)
				{
					model.Address=row["Address"].ToString();
				}
				if(row["Tel"]!=null)
				{
					model.Tel=row["Tel"].ToString();
				}
			}
			return model;
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static sys_ShopInfoEnt GetEnt()
		{
			StringBuilder strSql=new StringBuilder();
			// No where clause or ordering is used, so the row returned is whichever one
			// GetTableRow takes from the result.
			strSql.Append("select LoginUserID,LoginPassword,ShopID,ShopName,Address,Tel ");
			strSql.Append("from sys_ShopInfo ");

			DataRow dr= DbHelperOleDb.GetTableRow(strSql.ToString());
			// LoginUserID is the first selected column, so a row whose LoginUserID is DBNull is
			// reported as no shop (null) even when its other columns are filled.
			if(dr[0]!=DBNull.Value)
            {
                return DataRowToModel(dr);
            }
            else
            {
                return null;
            }
		}

		#endregion  BasicMethod
	}
	#endregion
}
