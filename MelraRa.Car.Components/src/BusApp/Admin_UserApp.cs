/*
 * Stores and reads back-office admin accounts in the Admin_User table through DbHelperOleDb, and
 * handles their sign-in. Passwords are not stored as typed: Add and Update draw a random salt from
 * CreateSalt and save the MD5 hash that Encrypt makes of salt plus password, and Login recomputes
 * that hash with the stored salt to compare. Both row lookups turn their results into models
 * through DataRowToModel. A successful Login writes the user into the static fields of
 * LoginUserHelper, and GetLoginUserEnt reads them back, so it depends on Login having run first in
 * the same process.
 */
using System;
using System.Text;
using System.Data;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.Components.DBUtility;
using System.Security.Cryptography;
using System.Data.OleDb;

namespace MelraRa.Car.Components.BusApp
{
    /// <summary>
    /// 数据访问类:Admin_UserApp
    /// </summary>
    public class Admin_UserApp
    {
        /// <summary>
        /// The constructor does nothing; every method is static, so callers use the class without
        /// an instance.
        /// </summary>
        public Admin_UserApp()
        { }
        #region  成员方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool Add(Admin_UserEnt model)
        {
            // The salt must exist before hashing, because Encrypt mixes it into the hash and Login
            // needs the same salt back from the Salt column. The caller's plain LoginPassword is
            // replaced in the model by its hash, so the model holds the hash after this call.
            model.Salt = CreateSalt();
            model.LoginPassword = Encrypt(UserPasswordFormat.MD5Hash, model.LoginPassword, model.Salt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Admin_User(");
            strSql.Append("LoginUserID,LoginPassword,UserName,AddDate,LoginTimes,LastLoginDate,CurrentLoginDate,Salt,PrivilegeList,Status)");
            strSql.Append(" values (");
            strSql.Append("@LoginUserID,@LoginPassword,@UserName,@AddDate,@LoginTimes,@LastLoginDate,@CurrentLoginDate,@Salt,@PrivilegeList,@Status)");
            // OLE DB binds these parameters by position, not by name, so the array must keep the
            // order of the column list and placeholders above. The size 0 on PrivilegeList lets
            // the length be inferred from the value.
            OleDbParameter[] parameters = {
					new OleDbParameter("@LoginUserID", OleDbType.VarChar,255),
					new OleDbParameter("@LoginPassword", OleDbType.VarChar,255),
					new OleDbParameter("@UserName", OleDbType.VarChar,255),
					new OleDbParameter("@AddDate", OleDbType.Date),
					new OleDbParameter("@LoginTimes", OleDbType.Integer,4),
					new OleDbParameter("@LastLoginDate", OleDbType.Date),
					new OleDbParameter("@CurrentLoginDate", OleDbType.Date),
					new OleDbParameter("@Salt", OleDbType.VarChar,255),
					new OleDbParameter("@PrivilegeList", OleDbType.VarChar,0),
					new OleDbParameter("@Status", OleDbType.Integer,4)};
            parameters[0].Value = model.LoginUserID;
            parameters[1].Value = model.LoginPassword;
            parameters[2].Value = model.UserName;
            parameters[3].Value = model.AddDate;
            parameters[4].Value = model.LoginTimes;
            parameters[5].Value = model.LastLoginDate;
            parameters[6].Value = model.CurrentLoginDate;
            parameters[7].Value = model.Salt;
            parameters[8].Value = model.PrivilegeList;
            parameters[9].Value = model.Status;

            // True only when the insert reports at least one affected row.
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
        /// 更新一条数据
        /// </summary>
        public static bool Update(Admin_UserEnt model)
        {
            //密码未改动时仍是库中的密文，不再加密
            Admin_UserEnt stored = GetEntByID(model.ID);
            // A model loaded from the database carries the stored hash in LoginPassword. If it
            // still equals the stored value, the password counts as unchanged and neither salt nor
            // hash is touched; otherwise the text is taken as a new plain password and rehashed
            // with a fresh salt. In the unchanged case the model's own Salt is written back, so it
            // must still be the stored salt. With no row for this ID, stored is null, the password
            // is hashed anyway, and the update below matches nothing and returns false.
            if (stored == null || model.LoginPassword != stored.LoginPassword)
            {
                model.Salt = CreateSalt();
                model.LoginPassword = Encrypt(UserPasswordFormat.MD5Hash, model.LoginPassword, model.Salt);
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Admin_User set ");
            strSql.Append("LoginUserID=@LoginUserID,");
            strSql.Append("LoginPassword=@LoginPassword,");
            strSql.Append("UserName=@UserName,");
            strSql.Append("AddDate=@AddDate,");
            strSql.Append("LoginTimes=@LoginTimes,");
            strSql.Append("LastLoginDate=@LastLoginDate,");
            strSql.Append("CurrentLoginDate=@CurrentLoginDate,");
            strSql.Append("Salt=@Salt,");
            strSql.Append("PrivilegeList=@PrivilegeList,");
            strSql.Append("Status=@Status");
            strSql.Append(" where ID=@ID");
            // Parameters are positional as in Add; @ID comes last to match the WHERE clause at the
            // end of the statement.
            OleDbParameter[] parameters = {
					new OleDbParameter("@LoginUserID", OleDbType.VarChar,255),
					new OleDbParameter("@LoginPassword", OleDbType.VarChar,255),
					new OleDbParameter("@UserName", OleDbType.VarChar,255),
					new OleDbParameter("@AddDate", OleDbType.Date),
					new OleDbParameter("@LoginTimes", OleDbType.Integer,4),
					new OleDbParameter("@LastLoginDate", OleDbType.Date),
					new OleDbParameter("@CurrentLoginDate", OleDbType.Date),
					new OleDbParameter("@Salt", OleDbType.VarChar,255),
					new OleDbParameter("@PrivilegeList", OleDbType.VarChar,0),
					new OleDbParameter("@Status", OleDbType.Integer,4),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.LoginUserID;
            parameters[1].Value = model.LoginPassword;
            parameters[2].Value = model.UserName;
            parameters[3].Value = model.AddDate;
            parameters[4].Value = model.LoginTimes;
            parameters[5].Value = model.LastLoginDate;
            parameters[6].Value = model.CurrentLoginDate;
            parameters[7].Value = model.Salt;
            parameters[8].Value = model.PrivilegeList;
            parameters[9].Value = model.Status;
            parameters[10].Value = model.ID;

            // False when no row has model.ID.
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
            strSql.Append("delete from Admin_User ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // Returns whether a row with this ID was removed; an unknown ID gives false.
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
        /// 得到一个对象实体
        /// </summary>
        public static Admin_UserEnt GetEntByID(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,LoginUserID,LoginPassword,UserName,AddDate,LoginTimes,LastLoginDate,CurrentLoginDate,Salt,PrivilegeList,Status from Admin_User ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is used; a missing ID gives null rather than an empty model.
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
        /// 得到一个对象实体
        /// </summary>
        public static Admin_UserEnt DataRowToModel(DataRow row)
        {
            // A null row yields a model with every field at its default.
            Admin_UserEnt model = new Admin_UserEnt();
            if (row != null)
            {
                // A database NULL arrives as DBNull, whose ToString is empty. Numeric and date
                // fields therefore keep their defaults on NULL, while text fields become empty
                // strings.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    // The value is parsed from its text form, so non-numeric text would throw a
                    // FormatException.
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["LoginUserID"] != null)
                {
                    model.LoginUserID = row["LoginUserID"].ToString();
                }
                if (row["LoginPassword"] != null)
                {
                    model.LoginPassword = row["LoginPassword"].ToString();
                }
                if (row["UserName"] != null)
                {
                    model.UserName = row["UserName"].ToString();
                }
                if (row["AddDate"] != null && row["AddDate"].ToString() != "")
                {
                    // Dates make a round trip through text and are parsed in the current culture.
                    model.AddDate = DateTime.Parse(row["AddDate"].ToString());
                }
                if (row["LoginTimes"] != null && row["LoginTimes"].ToString() != "")
                {
                    model.LoginTimes = int.Parse(row["LoginTimes"].ToString());
                }
                if (row["LastLoginDate"] != null && row["LastLoginDate"].ToString() != "")
                {
                    model.LastLoginDate = DateTime.Parse(row["LastLoginDate"].ToString());
                }
                if (row["CurrentLoginDate"] != null && row["CurrentLoginDate"].ToString() != "")
                {
                    model.CurrentLoginDate = DateTime.Parse(row["CurrentLoginDate"].ToString());
                }
                if (row["Salt"] != null)
                {
                    model.Salt = row["Salt"].ToString();
                }
                if (row["PrivilegeList"] != null)
                {
                    model.PrivilegeList = row["PrivilegeList"].ToString();
                }
                if (row["Status"] != null && row["Status"].ToString() != "")
                {
                    model.Status = int.Parse(row["Status"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataTable GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // strWhere is raw SQL appended after "where". An empty or whitespace-only string
            // returns every row, and null throws because Trim is called on it.
            strSql.Append("select ID,LoginUserID,LoginPassword,UserName,AddDate,LoginTimes,LastLoginDate,CurrentLoginDate,Salt,PrivilegeList,Status ");
            strSql.Append(" FROM Admin_User ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public static int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM Admin_User ");
            // Same rule for strWhere as in GetList: empty counts all rows.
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
        /// 按登录账户获取对象
        /// </summary>
        public static Admin_UserEnt GetEntByLoginUserID(string strUserID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,LoginUserID,LoginPassword,UserName,AddDate,LoginTimes,LastLoginDate,CurrentLoginDate,Salt,PrivilegeList,Status from Admin_User ");
            strSql.Append(" where LoginUserID=@LoginUserID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@LoginUserID", OleDbType.VarChar)			};
            parameters[0].Value = strUserID;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // If several rows share a LoginUserID, only the first one returned is used; no match
            // gives null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion  成员方法

        #region 当前登录的用户对象

        /// <summary>
        /// 当前登录的用户对象
        /// </summary>
        public static Admin_UserEnt GetLoginUserEnt()
        {
            // Reads the ID that Login stored in LoginUserHelper; before any successful Login that
            // static field holds its default 0.
            return GetEntByID(LoginUserHelper.LoginUserID);
        }

        #endregion
        #region 用户账户相关操作
        /// <summary>
        /// 将cleanString用前面的方法加密后返回
        /// </summary>
        public static string Encrypt(UserPasswordFormat format, string cleanString, string salt)
        {
            // "unicode" is UTF-16 little-endian, so each character adds two bytes to the hashed
            // input.
            Encoding unicode = Encoding.GetEncoding("unicode");
            if (unicode == null)
            {
                return "";
            }
            else
            {
                // The salt is lower-cased and trimmed and the password trimmed, then joined with
                // the salt first. Spaces around the password never change the hash, and salts that
                // differ only in letter case hash alike. Add, Update and Login all go through
                // here, which keeps their inputs consistent.
                byte[] source = unicode.GetBytes(salt.ToLower().Trim() + cleanString.Trim());
                if (format == UserPasswordFormat.ClearText)
                {
                    // ClearText returns the password as given, without salt or trimming.
                    return cleanString;
                }
                else
                {
                    if (format == UserPasswordFormat.Sha1Hash)
                    {
                        // BitConverter.ToString writes each byte as two upper-case hex digits
                        // joined by hyphens, e.g. bytes 0x0A,0xFF give "0A-FF". A 20-byte SHA-1
                        // hash becomes 59 characters.
                        return BitConverter.ToString(SHA1.Create("SHA1").ComputeHash(source));
                    }
                    else
                    {
                        // Any format other than ClearText and Sha1Hash falls through to MD5. Its
                        // 16 bytes become 47 characters (32 hex digits plus 15 hyphens), within
                        // the 255 of the LoginPassword parameter.
                        return BitConverter.ToString(MD5.Create("MD5").ComputeHash(source));
                    }
                }
            }
        }


        /// <summary>
        /// 密码加密时的盐
        /// </summary>
        public static string CreateSalt()
        {
            // Eight random bytes from the cryptographic generator encode to 12 Base64 characters:
            // two full 3-byte groups plus a partial one, padded with a final '='.
            byte[] numArray = new byte[8];
            new RNGCryptoServiceProvider().GetBytes(numArray);
            return Convert.ToBase64String(numArray);
        }
        #endregion


        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="LoginUserID">用户名</param>
        /// <param name="LoginPassword">密码</param>
        /// <returns>成功返回"1"，否则返回错误信息</returns>
        public static string Login(string LoginUserID, string LoginPassword)
        {
            // The Status check comes before the password check, so a pending or disabled account
            // gets its status message whatever password is typed.
            Admin_UserEnt user = Admin_UserApp.GetEntByLoginUserID(LoginUserID);
            string result = "";
            if (user == null)
            {
                result = "没有当前用户！";
            }
            else
            {
                // Status is compared as text. Going by the messages, 0 means awaiting review, 1
                // active and 2 disabled; any other value gives the generic error.
                switch (user.Status.ToString())
                {
                    case "0": //待审核
                        result = "当前用户没有通过审核！";
                        break;
                    case "1":
                        // The typed password is hashed with this user's stored salt and compared
                        // with the stored hash. On a mismatch, break leaves the switch before any
                        // login state is written.
                        if (user.LoginPassword != Encrypt(UserPasswordFormat.MD5Hash, LoginPassword, user.Salt))
                        {
                            result = "密码不正确！";
                            break;
                        }
                        // LastLoginDate takes the previous CurrentLoginDate before
                        // CurrentLoginDate is set from the database's date(), so the two columns
                        // hold the last two sign-ins, and LoginTimes rises by one. user.ID is an
                        // int, so the formatted text gets only digits.
                        string strSql = "update Admin_User SET LastLoginDate=CurrentLoginDate,CurrentLoginDate=date(),LoginTimes=LoginTimes+1 where id={0}";
                        strSql = string.Format(strSql, user.ID);
                        DbHelperOleDb.ExecuteSql(strSql);
                        //把数据放到登录帮助类中
                        LoginUserHelper.IsLogined = true;
                        // These static fields are the shared login state that GetLoginUserEnt
                        // reads; ShopID is set to 0 for this sign-in.
                        LoginUserHelper.LoginAccount = user.LoginUserID;
                        LoginUserHelper.LoginUserID = user.ID;
                        LoginUserHelper.ShopID = 0;

                        // Callers test for the string "1"; every other return value is a message
                        // for display.
                        result = "1";//成功
                        break;
                    case "2":
                        result = "当前用户已经被禁用！";
                        break;
                    default:
                        result = "意外错误！";
                        break;
                }
            }
            return result;
        }
    }
}
