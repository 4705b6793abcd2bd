/*
 * Runs SQL text against SQL Server through System.Data.SqlClient, opening a new connection for
 * each call from the shared static ConnectionString. sqlExecute fills a DataTable from a query.
 * The string form of sqlUpdate wraps its text in a SqlCommand and passes it to the command form,
 * which attaches the connection and returns ExecuteNonQuery's affected-row count.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Selnotec.PMethod.Sql
{
    /// <summary>
    /// SQL Server 连接与执行
    /// </summary>
    public class SqlConn
    {
        /// <summary>
        /// 连接字符串，默认取配置文件 appSettings 的 ConnectionString
        /// </summary>
        public static string ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public DataTable sqlExecute(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // Fill opens and closes the connection itself, so no Open call is needed here,
                // unlike in sqlUpdate.
                new SqlDataAdapter(sql, conn).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行更新语句，返回影响的行数
        /// </summary>
        public int sqlUpdate(string sql)
        {
            return sqlUpdate(new SqlCommand(sql));
        }

        /// <summary>
        /// 执行带参数的更新语句，返回影响的行数
        /// </summary>
        public int sqlUpdate(SqlCommand cmd)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                cmd.Connection = conn;
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
