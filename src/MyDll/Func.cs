/*
 * Runs raw SQL text against the database named by the MySqlConnection connection string. It either
 * returns the first result table or executes a statement and returns its affected-row count, with
 * each call using its own connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MyDll
{
    public class Func
    {
        /// <summary>
        /// Read once, when the class is first used; a missing MySqlConnection entry makes that
        /// first use throw.
        /// </summary>
        private static string connstr = System.Configuration.ConfigurationManager.ConnectionStrings["MySqlConnection"].ConnectionString;
        /// <summary>
        /// 返回一个DataTable
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, connstr);
            DataSet ds = new DataSet();
            // Fill opens and closes the connection itself.
            da.Fill(ds);
            // Only the first result set is returned; a statement producing none leaves Tables
            // empty, so this indexer throws.
            return ds.Tables[0];
        }
        /// <summary>
        /// 返回int类型的值
        /// </summary>
        public static int RunSql(string sql)
        {
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection conn = new SqlConnection(connstr))
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                // Returns the rows affected by INSERT, UPDATE or DELETE, or -1 for other
                // statements.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
