/*
 * Holds the inputs of the Pagination_Currency stored procedure; Exec.Pagination_Currencys sends
 * them and writes RecordCount back.
 */
namespace Selnotec.SqlProc.Parameter
{
    /// <summary>
    /// 存储过程 Pagination_Currency 的参数
    /// </summary>
    public class Pagination_Currency
    {
        public string TableName;
        public string Fields;
        public string PKName;
        public string sqlWhere;
        public string sqlSort;
        public int IndexPage;
        public int PageSize;
        public int RecordCount;
    }
}
