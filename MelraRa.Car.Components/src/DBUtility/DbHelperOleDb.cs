/*
 * Static helpers for the Access database through Jet OLE DB. Each call opens its own connection to
 * data\Database.mdb beside the executable, runs one statement, and disposes the command and
 * connection on return. PrepareCommand opens the connection it is given and attaches the
 * parameters, so it belongs inside the using that owns that connection. GetDataTable and
 * GetTableRow are built on Query.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelraRa.Car.Components.DBUtility
{
    /// <summary>
    /// 数据访问基础类(OleDb)
    /// </summary>
    public abstract class DbHelperOleDb
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string connectionString =
            "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "jet OleDB:Database Password=<DB_PASSWORD>;User ID=Admin;" +
            "Data Source=" + Application.StartupPath + "\\data\\Database.mdb";

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（空值返回null）
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = PrepareCommand(connection, SQLString))
                {
                    object obj = cmd.ExecuteScalar();
                    return obj == null || obj == System.DBNull.Value ? null : obj;
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
                {
                    DataSet ds = new DataSet();
                    // Fill reads over the already open connection. The filled DataSet stays usable
                    // after the connection is disposed.
                    new OleDbDataAdapter(cmd).Fill(ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        public static DataTable GetDataTable(string SQLString)
        {
            return Query(SQLString).Tables[0];
        }

        /// <summary>
        /// 返回第一行；没有记录时返回各字段皆为DBNull的新行
        /// </summary>
        public static DataRow GetTableRow(string SQLString)
        {
            DataTable dt = GetDataTable(SQLString);
            // The new row is never added to the table, so it stays detached: fields can be read
            // from it, but it holds no stored data.
            return dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
        }

        private static OleDbCommand PrepareCommand(OleDbConnection conn, string cmdText, params OleDbParameter[] cmdParms)
        {
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(cmdText, conn);
            // OleDb binds parameters by position, not by name, so cmdParms must follow the order
            // of the placeholders in the SQL.
            cmd.Parameters.AddRange(cmdParms);
            return cmd;
        }
    }
}
