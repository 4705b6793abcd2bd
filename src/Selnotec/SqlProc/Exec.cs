/*
 * Calls the stored procedure Pagination_Currency on a fresh connection. Each field of a
 * Pagination_Currency object except RecordCount is passed as an input parameter, and the result
 * rows are read into a DataTable. The total record count comes back through the @RecordCount
 * output parameter and is written into the same object, so a caller reads RecordCount after the
 * call.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.SqlProc
{
    /// <summary>
    /// 执行存储过程
    /// </summary>
    public class Exec
    {
        /// <summary>
        /// 公用分页存储过程，总记录数写回 RecordCount
        /// </summary>
        public static DataTable Pagination_Currencys(Pagination_Currency pc)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(SqlConn.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand("Pagination_Currency", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@TableName", pc.TableName);
                cmd.Parameters.AddWithValue("@Fields", pc.Fields);
                cmd.Parameters.AddWithValue("@PKName", pc.PKName);
                cmd.Parameters.AddWithValue("@sqlWhere", pc.sqlWhere);
                cmd.Parameters.AddWithValue("@sqlSort", pc.sqlSort);
                cmd.Parameters.AddWithValue("@IndexPage", pc.IndexPage);
                cmd.Parameters.AddWithValue("@PageSize", pc.PageSize);
                SqlParameter count = cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
                count.Direction = ParameterDirection.Output;
                new SqlDataAdapter(cmd).Fill(dt);
                // The output value is read only after Fill has consumed the results; a DBNull here
                // would make the int cast throw.
                pc.RecordCount = (int)count.Value;
            }
            return dt;
        }
    }
}
