/*
 * Maps rows of the User_List table to user entities and runs insert, update, delete, lookup and
 * count statements for that table through DbHelperOleDb. GetEntList and GetEntByID read rows and
 * pass each one through DrToEnt, which turns database nulls into empty strings, zeros, false or
 * null. DrToEntOfWebservice performs the same mapping into the Car_User_ListEnt type from the web
 * service namespace. Add, Update and Delete build parameterised SQL and report success as at least
 * one affected row. Update also stamps the row's date and resets its upload flag, so an edited row
 * reads as not yet uploaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Car.Components.WebService_Car;

namespace MelraRa.Car.Components.BusApp
{
    /// <summary>
    /// Holds no state; every member is static and each one issues its own statement through
    /// DbHelperOleDb, so no call order has to be kept.
    /// </summary>
    public class User_ListApp
    {       

        #region Private_Method

        /// <summary>
        /// Dr转User_ListEnt
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static User_ListEnt DrToEnt(DataRow dr)
        {
            // A row whose first column is DBNull is treated as no record and yields null, so
            // callers must check the result for null before using it.
            if (dr[0] == DBNull.Value)
                return null;
            else
            {
                User_ListEnt ent = new User_ListEnt();
                // Integer columns are unboxed with a direct (int) cast, so the column must hold an
                // Int32; a value of another numeric type throws InvalidCastException instead of
                // converting.
                ent.id = dr["id"] == DBNull.Value ? 0 : (int)dr["id"];
                ent.MelraRaID = dr["MelraRaID"] == DBNull.Value ? "" : dr["MelraRaID"].ToString();
                ent.UserName = dr["UserName"] == DBNull.Value ? "" : dr["UserName"].ToString();
                ent.Sex = dr["Sex"] == DBNull.Value ? false : (bool)dr["Sex"];
                ent.Address = dr["Address"] == DBNull.Value ? "" : dr["Address"].ToString();
                ent.Tel = dr["Tel"] == DBNull.Value ? "" : dr["Tel"].ToString();
                // The column is read as "email" while the property is Email; DataRow falls back to
                // a case-insensitive lookup when no exact match exists, so either spelling finds
                // the column.
                ent.Email = dr["email"] == DBNull.Value ? "" : dr["email"].ToString();
                ent.MobileTel = dr["MobileTel"] == DBNull.Value ? "" : dr["MobileTel"].ToString();
                ent.ClassID = dr["ClassID"] == DBNull.Value ? 0 : (int)dr["ClassID"];
                // Money goes through ToString and double.Parse, so any numeric column type is
                // accepted; a stored 12.50 becomes 12.5. Both steps use the current culture, so
                // the round trip stays consistent.
                ent.Money = dr["Money"] == DBNull.Value ? 0 : double.Parse(dr["Money"].ToString());
                ent.MemberPoints = dr["MemberPoints"] == DBNull.Value ? 0 : (int)dr["MemberPoints"];
                // Date columns are copied as the raw boxed value, or null when the column is
                // DBNull; no conversion to DateTime happens here.
                ent.Born = (dr["Born"] == DBNull.Value ? null : dr["Born"]);
                ent.UserMemo = dr["UserMemo"] == DBNull.Value ? "" : dr["UserMemo"].ToString();
                ent.CarNo = dr["CarNo"] == DBNull.Value ? "" : dr["CarNo"].ToString();
                ent.CarBrand = dr["CarBrand"] == DBNull.Value ? "" : dr["CarBrand"].ToString();
                ent.CarItem = dr["CarItem"] == DBNull.Value ? "" : dr["CarItem"].ToString();
                ent.CarColor = dr["CarColor"] == DBNull.Value ? "" : dr["CarColor"].ToString();
                ent.CarKm = dr["CarKm"] == DBNull.Value ? 0 : (int)dr["CarKm"];
                ent.AddDate =(dr["AddDate"] == DBNull.Value ? null : dr["AddDate"]);
                ent.Disabled = dr["Disabled"] == DBNull.Value ? false : (bool)dr["Disabled"];
                ent.UpdateTime = (dr["UpdateTime"] == DBNull.Value ? null : dr["UpdateTime"]);
                ent.IsUploadToServer = dr["IsUploadToServer"] == DBNull.Value ? false : (bool)dr["IsUploadToServer"];
 

                return ent;
            }
        }

        /// <summary>
        /// Dr转Car_User_ListEnt
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Car_User_ListEnt DrToEntOfWebservice(DataRow dr)
        {
            // Same null-row rule as DrToEnt, and the same columns are read in the same way, so a
            // column that is added or renamed has to be changed in both mappings.
            if (dr[0] == DBNull.Value)
                return null;
            else
            {
                Car_User_ListEnt ent = new Car_User_ListEnt();
                ent.id = dr["id"] == DBNull.Value ? 0 : (int)dr["id"];
                ent.MelraRaID = dr["MelraRaID"] == DBNull.Value ? "" : dr["MelraRaID"].ToString();
                ent.UserName = dr["UserName"] == DBNull.Value ? "" : dr["UserName"].ToString();
                ent.Sex = dr["Sex"] == DBNull.Value ? false : (bool)dr["Sex"];
                ent.Address = dr["Address"] == DBNull.Value ? "" : dr["Address"].ToString();
                ent.Tel = dr["Tel"] == DBNull.Value ? "" : dr["Tel"].ToString();
                ent.Email = dr["email"] == DBNull.Value ? "" : dr["email"].ToString();
                ent.MobileTel = dr["MobileTel"] == DBNull.Value ? "" : dr["MobileTel"].ToString();
                ent.ClassID = dr["ClassID"] == DBNull.Value ? 0 : (int)dr["ClassID"];
                ent.Money = dr["Money"] == DBNull.Value ? 0 : double.Parse(dr["Money"].ToString());
                ent.MemberPoints = dr["MemberPoints"] == DBNull.Value ? 0 : (int)dr["MemberPoints"];
                ent.Born = (dr["Born"] == DBNull.Value ? null : dr["Born"]);
                ent.UserMemo = dr["UserMemo"] == DBNull.Value ? "" : dr["UserMemo"].ToString();
                ent.CarNo = dr["CarNo"] == DBNull.Value ? "" : dr["CarNo"].ToString();
                ent.CarBrand = dr["CarBrand"] == DBNull.Value ? "" : dr["CarBrand"].ToString();
                ent.CarItem = dr["CarItem"] == DBNull.Value ? "" : dr["CarItem"].ToString();
                ent.CarColor = dr["CarColor"] == DBNull.Value ? "" : dr["CarColor"].ToString();
                ent.CarKm = dr["CarKm"] == DBNull.Value ? 0 : (int)dr["CarKm"];
                ent.AddDate = (dr["AddDate"] == DBNull.Value ? null : dr["AddDate"]);
                ent.Disabled = dr["Disabled"] == DBNull.Value ? false : (bool)dr["Disabled"];
                ent.UpdateTime = (dr["UpdateTime"] == DBNull.Value ? null : dr["UpdateTime"]);
                ent.IsUploadToServer = dr["IsUploadToServer"] == DBNull.Value ? false : (bool)dr["IsUploadToServer"];


                return ent;
            }
        }

        #endregion

        #region Public_Method

        /// <summary>
        /// 获取实体集合
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static List<User_ListEnt> GetEntList(string strWhere)
        {
            // strWhere is appended verbatim after "where", so it must be a complete, non-empty
            // condition in the database's SQL dialect; a caller that wants every row passes a
            // condition such as "1=1".
            DataSet ds = DbHelperOleDb.Query("Select * from User_List where " + strWhere);
            DataTable dt = ds.Tables[0];
            List<User_ListEnt> entList = new List<User_ListEnt>();
            int rows = dt.Rows.Count;
            // An empty result returns null rather than an empty list, so callers must test for
            // null before iterating.
            if (rows > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each element comes from DrToEnt, so the list holds a null entry for any row
                    // whose first column is DBNull.
                    entList.Add(DrToEnt(dr));
                }

                return entList;
            }
            else
            {
                return null;
            }


        }

        /// <summary>
        /// 按ID搜索
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public static User_ListEnt GetEntByID(string strID)
        {
            int id;
            // A strID that is not an integer returns null without querying; because it is parsed
            // first, only the int value is placed into the SQL text, e.g. "12" gives "where
            // id=12".
            if (!int.TryParse(strID, out id))
                return null;
            // The result passes through DrToEnt, so a row whose first column is DBNull also comes
            // back as null.
            return DrToEnt(DbHelperOleDb.GetTableRow("Select * from User_List where id=" + id));

        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool Add(User_ListEnt model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into User_List(");
            // The id, AddDate, Disabled, UpdateTime and IsUploadToServer columns are not listed,
            // so a new row takes whatever the table definition gives them. LoginUserID is written
            // here although DrToEnt does not read it back. Money is bracketed so the name is taken
            // as a column identifier.
            strSql.Append("MelraRaID,UserName,Sex,ClassID,[Money],MemberPoints,Tel,MobileTel,Email,Address,Born,UserMemo,CarNo,CarBrand,CarItem,CarColor,CarKm,LoginUserID)");
            strSql.Append(" values (");
            strSql.Append("@MelraRaID,@UserName,@Sex,@ClassID,@Money,@MemberPoints,@Tel,@MobileTel,@Email,@Address,@Born,@UserMemo,@CarNo,@CarBrand,@CarItem,@CarColor,@CarKm,@LoginUserID)");
            // OleDb binds these parameters by position, not by name, so the array order must match
            // the order of placeholders in the values list, and the Value assignments below must
            // use the same indexes.
            OleDbParameter[] parameters = {
					new OleDbParameter("@MelraRaID", OleDbType.VarChar,10),
					new OleDbParameter("@UserName", OleDbType.VarChar,48),
					new OleDbParameter("@Sex", OleDbType.Boolean),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@Money", OleDbType.Decimal),
					new OleDbParameter("@MemberPoints", OleDbType.Integer,4),
					new OleDbParameter("@Tel", OleDbType.VarChar,96),
					new OleDbParameter("@MobileTel", OleDbType.VarChar,11),
					new OleDbParameter("@Email", OleDbType.VarChar,96),
					new OleDbParameter("@Address", OleDbType.VarChar,192),
					new OleDbParameter("@Born", OleDbType.Date),
					new OleDbParameter("@UserMemo", OleDbType.VarChar,255),
					new OleDbParameter("@CarNo", OleDbType.VarChar,50),
					new OleDbParameter("@CarBrand", OleDbType.VarChar,255),
					new OleDbParameter("@CarItem", OleDbType.VarChar,50),
					new OleDbParameter("@CarColor", OleDbType.VarChar,50),
					new OleDbParameter("@CarKm", OleDbType.Integer,4),
					new OleDbParameter("@LoginUserID", OleDbType.VarChar,50)};
            parameters[0].Value = model.MelraRaID;
            parameters[1].Value = model.UserName;
            parameters[2].Value = model.Sex;
            parameters[3].Value = model.ClassID;
            parameters[4].Value = model.Money;
            parameters[5].Value = model.MemberPoints;
            parameters[6].Value = model.Tel;
            parameters[7].Value = model.MobileTel;
            parameters[8].Value = model.Email;
            parameters[9].Value = model.Address;
            parameters[10].Value = model.Born;
            parameters[11].Value = model.UserMemo;
            parameters[12].Value = model.CarNo;
            parameters[13].Value = model.CarBrand;
            parameters[14].Value = model.CarItem;
            parameters[15].Value = model.CarColor;
            parameters[16].Value = model.CarKm;
            parameters[17].Value = model.LoginUserID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True means at least one row was inserted.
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
        /// 修改一条数据
        /// </summary>
        public static bool Update(User_ListEnt model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update User_List set ");
            strSql.Append("MelraRaID=@MelraRaID,");
            strSql.Append("UserName=@UserName,");
            strSql.Append("Sex=@Sex,");
            strSql.Append("ClassID=@ClassID,");
            strSql.Append("[Money]=@Money,");
            strSql.Append("MemberPoints=@MemberPoints,");
            strSql.Append("Tel=@Tel,");
            strSql.Append("MobileTel=@MobileTel,");
            strSql.Append("Email=@Email,");
            strSql.Append("Address=@Address,");
            strSql.Append("Born=@Born,");
            strSql.Append("UserMemo=@UserMemo,");
            strSql.Append("CarNo=@CarNo,");
            strSql.Append("CarBrand=@CarBrand,");
            strSql.Append("CarItem=@CarItem,");
            strSql.Append("CarColor=@CarColor,");
            strSql.Append("CarKm=@CarKm,");
            // Date() is evaluated by the database and stores today's date without a time part.
            // IsUploadToServer is set to 0 on every update, so any edit marks the row as not
            // uploaded. LoginUserID is not changed by updates.
            strSql.Append("Disabled=@Disabled,UpdateTime=Date(),IsUploadToServer=0");
            strSql.Append(" where ID=@ID");
            // Binding is positional here too: @Disabled and @id are the last two entries because
            // Disabled and the where clause hold the last placeholders, and the lowercase @id
            // still binds to @ID since only position counts.
            OleDbParameter[] parameters = {
					new OleDbParameter("@MelraRaID", OleDbType.VarChar,10),
					new OleDbParameter("@UserName", OleDbType.VarChar,48),
					new OleDbParameter("@Sex", OleDbType.Boolean,1),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@Money", OleDbType.Decimal),
					new OleDbParameter("@MemberPoints", OleDbType.Integer,4),
					new OleDbParameter("@Tel", OleDbType.VarChar,96),
					new OleDbParameter("@MobileTel", OleDbType.VarChar,11),
					new OleDbParameter("@Email", OleDbType.VarChar,96),
					new OleDbParameter("@Address", OleDbType.VarChar,192),
					new OleDbParameter("@Born", OleDbType.Date),
					new OleDbParameter("@UserMemo", OleDbType.VarChar,255),
					new OleDbParameter("@CarNo", OleDbType.VarChar,50),
					new OleDbParameter("@CarBrand", OleDbType.VarChar,255),
					new OleDbParameter("@CarItem", OleDbType.VarChar,50),
					new OleDbParameter("@CarColor", OleDbType.VarChar,50),
					new OleDbParameter("@CarKm", OleDbType.Integer,4),
					new OleDbParameter("@Disabled", OleDbType.Boolean,1),
					new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = model.MelraRaID;
            parameters[1].Value = model.UserName;
            parameters[2].Value = model.Sex;
            parameters[3].Value = model.ClassID;
            parameters[4].Value = model.Money;
            parameters[5].Value = model.MemberPoints;
            parameters[6].Value = model.Tel;
            parameters[7].Value = model.MobileTel;
            parameters[8].Value = model.Email;
            parameters[9].Value = model.Address;
            parameters[10].Value = model.Born;
            parameters[11].Value = model.UserMemo;
            parameters[12].Value = model.CarNo;
            parameters[13].Value = model.CarBrand;
            parameters[14].Value = model.CarItem;
            parameters[15].Value = model.CarColor;
            parameters[16].Value = model.CarKm;
            parameters[17].Value = model.Disabled;
            // The model's id selects the row to change; if no row has that ID, nothing is updated
            // and the method returns false.
            parameters[18].Value = model.id;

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
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from User_List ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // Returns false when no row has the given ID.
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
        /// 获得记录数
        /// </summary>
        public static int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM User_List ");
            // A blank or whitespace-only strWhere counts every row; a null strWhere throws when
            // Trim is called.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null scalar is reported as 0; otherwise Convert.ToInt32 turns whatever numeric
            // type the provider returns into an int.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        #endregion
    }
}
