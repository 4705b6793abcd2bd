/*
 * Provides static paging, query, insert, update and delete operations for the UserLevel table,
 * built the same way as the Bank operations. LevelID is the default paging key and the WHERE key
 * for object-based updates. LevelName is the one optional column: when it is null, Insert, Update
 * and ParameterElse all leave out both its placeholder and its parameter, so the statement and the
 * parameter set stay in step. The string-based overloads put caller text directly into the
 * statement and run it on a new SqlConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;
using Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;
using UserLevel_Obj = Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.UserLevel;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// UserLevel
	/// </summary>
	public class UserLevel
    {
        /// <summary>
        /// The constructor sets no state. Every operation is static and is called through the type
        /// name.
        /// </summary>
        public UserLevel()
        { }

        /// <summary>
        /// 根据条件分页
        /// </summary>
        /// <param name="TableName">主表</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">选中的字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页面记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>存储过程</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Puts the arguments into a Pagination_Currency object and passes it to
            // Exec.Pagination_Currencys, which does the filtering, sorting and paging.
            Pagination_Currency parameters = new Pagination_Currency();
            parameters.TableName = TableName;
            parameters.Fields = Fields;
            parameters.PKName = PKName;
            parameters.sqlWhere = sqlWhere;
            parameters.sqlSort = sqlSort;
            parameters.IndexPage = IndexPage;
            parameters.PageSize = PageSize;
            // The caller's total goes in, and whatever value parameters.RecordCount holds after
            // the call is copied back to the ref argument.
            parameters.RecordCount = RecordCount;
            DataTable dt_ = Exec.Pagination_Currencys(parameters);
            RecordCount = parameters.RecordCount;
            return dt_;
        }
        /// <summary>
        /// 根据条件分页
        /// </summary>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">选中的字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页面记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>存储过程</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency parameters = new Pagination_Currency();
            // The table is always UserLevel here, whatever the caller wants.
            parameters.TableName = "UserLevel";
            parameters.Fields = Fields;
            parameters.PKName = PKName;
            parameters.sqlWhere = sqlWhere;
            parameters.sqlSort = sqlSort;
            parameters.IndexPage = IndexPage;
            parameters.PageSize = PageSize;
            parameters.RecordCount = RecordCount;
            DataTable dt_ = Exec.Pagination_Currencys(parameters);
            RecordCount = parameters.RecordCount;
            return dt_;
        }

        /// <summary>
        /// 根据条件分页
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页面记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>存储过程</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key to LevelID and the fields to *. For example, Select_("Discount <
            // 1", "LevelID", 1, 10, ref n) becomes Select_("LevelID", "*", "Discount < 1",
            // "LevelID", 1, 10, ref n).
            return Select_("LevelID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 根据条件分页
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页面记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>存储过程</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings, so Pagination_Currencys alone decides the page
            // contents, with LevelID as key.
            return Select_("LevelID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 根据条件和排序查询
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序条件</param>
        /// <returns>DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable tb = new DataTable();
            string comm = "SELECT " + "* " + "FROM UserLevel";
            // Only "" skips the clause. A null argument is not equal to "", so WHERE would be
            // added with nothing after it.
            if (sqlWhere != "")
            {
                comm = comm + " " + "WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                // Example: Select("Discount < 1", "LevelID") gives SELECT * FROM UserLevel WHERE
                // Discount < 1 Order by LevelID.
                comm = comm + " " + "Order by " + Sort;
            }
            tb = new SqlConn().sqlExecute(comm);
            return tb;
        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns>DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Select()
        {
            // Both arguments empty gives SELECT * FROM UserLevel.
            return Select("", "");
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="userlevel_obj">UserLevel Object</param>
        /// <returns>true 添加数据成功 false 添加数据失败</returns>
        public static bool Insert(UserLevel_Obj userlevel_obj)
        {
            // The result only tells whether sqlUpdate threw. The row count it returns is never
            // checked.
            bool flag = true;
            string sql = "Insert Into " + "UserLevel" + " ";
            string fields = "";
            string values = "";

            //等级ID
            if (fields != "")
            {
                fields += ",LevelID";
                values += ",@LevelID";
            }
            else
            {
                // LevelID is always the first column, so this branch always runs and writes no
                // leading comma.
                fields = "LevelID";
                values = "@LevelID";
            }

            //等级名称
            if (userlevel_obj.LevelName != null)
            {
                // Only a non-null LevelName adds the column; an empty string still counts and is
                // inserted. ParameterElse makes the same null test, so @LevelName is either both
                // named and bound, or neither.
                if (fields != "")
                {
                    fields += ",LevelName";
                    values += ",@LevelName";
                }
                else
                {
                    fields = "LevelName";
                    values = "@LevelName";
                }
            }

            //折扣
            if (fields != "")
            {
                // Discount always follows at least LevelID, so in practice the comma branch runs.
                fields += ",Discount";
                values += ",@Discount";
            }
            else
            {
                fields = "Discount";
                values = "@Discount";
            }

            // With LevelName set, this gives Insert Into UserLevel  (LevelID,LevelName,Discount)
            // Values (@LevelID,@LevelName,@Discount). With LevelName null, it gives
            // (LevelID,Discount) Values (@LevelID,@Discount).
            sql += " (" + fields + ")";
            sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, userlevel_obj);
            try
            {
                int i = new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // Any exception is reported only as false, with no detail passed back.
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="userlevel_obj">UserLevel Object</param>
        /// <param name="isRowlock">是否上（行锁）锁</param>
        /// <returns>true 添加数据成功 false 添加数据失败</returns>
        public static bool Insert(UserLevel_Obj userlevel_obj, bool isRowlock)
        {
            bool flag = true;
            string sql = "Insert Into " + "UserLevel" + " ";
            if (isRowlock)
            {
                // Gives Insert Into UserLevel  WITH (ROWLOCK) (...) Values (...). Apart from this
                // hint, the method matches the one-argument Insert.
                sql += " WITH (ROWLOCK)"; //上（行锁）锁				
            }
            string fields = "";
            string values = "";

            //等级ID
            if (fields != "")
            {
                fields += ",LevelID";
                values += ",@LevelID";
            }
            else
            {
                fields = "LevelID";
                values = "@LevelID";
            }

            //等级名称
            if (userlevel_obj.LevelName != null)
            {
                if (fields != "")
                {
                    fields += ",LevelName";
                    values += ",@LevelName";
                }
                else
                {
                    fields = "LevelName";
                    values = "@LevelName";
                }
            }

            //折扣
            if (fields != "")
            {
                fields += ",Discount";
                values += ",@Discount";
            }
            else
            {
                fields = "Discount";
                values = "@Discount";
            }

            sql += " (" + fields + ")";
            sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, userlevel_obj);
            try
            {
                int i = new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        ///  根据UserLevel_Obj对象 更新表（无锁）
        /// </summary>
        /// <param name="userlevel_obj">UserLevel Object</param>
        /// <returns>-1 程序出错 0 未更新到数据 大于零 更新的记录数</returns>
        public static int Update(UserLevel_Obj userlevel_obj)
        {
            string sql_set = "";
            string sql_where = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);
            // SqlDbType is set after AddWithValue so the parameter is sent as Int, not whatever
            // type was inferred from the value.
            cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;




            // sql_where is empty at this point, so the row is always matched by LevelID alone.
            if (sql_where != "")
            {
                sql_where += " and LevelID=@LevelID";
            }
            else
            {
                sql_where += "LevelID=@LevelID";
            }
            if (userlevel_obj.LevelName != null)
            {
                // A null LevelName is left out of SET entirely, so the stored name is kept rather
                // than overwritten.
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);
                cmd.Parameters["@LevelName"].SqlDbType = SqlDbType.VarChar;

                if (sql_set != "")
                {
                    sql_set += ",LevelName=@LevelName";
                }
                else
                {
                    sql_set += "LevelName=@LevelName";
                }

            }
            // Discount is always written, even when LevelName is skipped, so SET is never empty.
            cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;

            if (sql_set != "")
            {
                sql_set += ",Discount=@Discount";
            }
            else
            {
                sql_set += "Discount=@Discount";
            }


            // Example with LevelName null: Update UserLevel Set Discount=@Discount Where
            // LevelID=@LevelID. With a name: Set LevelName=@LevelName,Discount=@Discount.
            cmd.CommandText = "Update " + "UserLevel" + " Set " + sql_set + " Where " + sql_where;

            // The value from sqlUpdate is passed through unchanged, and exceptions are not caught
            // here.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        ///  根据UserLevel_Obj对象【加上（行锁）锁】更新表
        /// </summary>
        /// <param name="userlevel_obj">UserLevel Object</param>
        /// <param name="isRowlock">是否上（行锁）锁</param>
        /// <returns>-1 程序出错 0 未更新到数据 大于零 更新的记录数</returns>
        public static int Update(UserLevel_Obj userlevel_obj, bool isRowlock)
        {
            // Builds the same parameters and SET/WHERE text as Update(UserLevel_Obj). Only the
            // final command text depends on isRowlock.
            string sql_set = "";
            string sql_where = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;




            if (sql_where != "")
            {
                sql_where += " and LevelID=@LevelID";
            }
            else
            {
                sql_where += "LevelID=@LevelID";
            }
            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);
                cmd.Parameters["@LevelName"].SqlDbType = SqlDbType.VarChar;

                if (sql_set != "")
                {
                    sql_set += ",LevelName=@LevelName";
                }
                else
                {
                    sql_set += "LevelName=@LevelName";
                }

            }
            cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;

            if (sql_set != "")
            {
                sql_set += ",Discount=@Discount";
            }
            else
            {
                sql_set += "Discount=@Discount";
            }



            if (isRowlock)
            {
                // The hint follows the table name: Update UserLevel With(rowlock) Set ... Where
                // LevelID=@LevelID.
                cmd.CommandText = "Update " + "UserLevel" + " With(rowlock) Set " + sql_set + " Where " + sql_where;
            }
            else
            {
                cmd.CommandText = "Update " + "UserLevel" + " Set " + sql_set + " Where " + sql_where;
            }

            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        ///  根据自定义条件更新表（无锁）
        /// </summary>
        /// <param name="sqlSet">要更新的字段和值</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>-1 程序出错 0 未更新到数据 大于零 更新的记录数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Example: Update("Discount=0.9", "LevelID=2") gives Update UserLevel Set Discount=0.9
            // Where LevelID=2, which is run with no parameters.
            string strSql = "Update " + "UserLevel" + " Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        ///  根据自定义条件更新表（无锁）
        /// </summary>
        /// <param name="sqlSet">要更新的字段和值</param>
        /// <param name="setParameters">要更新的参数</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>-1 程序出错 0 未更新到数据 大于零 更新的记录数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters must not be null. Only its parameter list is copied, not its text or
            // other settings.
            string strSql = "Update " + "UserLevel" + " Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each copy keeps only the name, SqlDbType, Size and value, so direction,
                // precision and scale take default values.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        ///  根据自定义条件更新表【加上（行锁）锁】
        /// </summary>
        /// <param name="sqlSet">要更新的字段和值</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <param name="isRowlock">是否上（行锁）锁</param>
        /// <returns>-1 程序出错 0 未更新到数据 大于零 更新的记录数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                // With isRowlock false, this gives the same text as Update(sqlSet, sqlWhere).
                strSql = "Update " + "UserLevel" + " WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update " + "UserLevel" + " Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        ///  根据自定义条件更新表【加上（行锁）锁】
        /// </summary>
        /// <param name="sqlSet">要更新的字段和值</param>
        /// <param name="setParameters">要更新的参数</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <param name="isRowlock">是否上（行锁）锁</param>
        /// <returns>-1 程序出错 0 未更新到数据 大于零 更新的记录数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the optional ROWLOCK hint with the parameter copying of the three-argument
            // Update.
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update " + "UserLevel" + " WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update " + "UserLevel" + " Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }






        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>删除数据的条数</returns>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere must be non-empty, because "" leaves a bare Where that does not parse.
            // Every row matching the condition is deleted.
            string strSql = "Delete " + "UserLevel" + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// 填充其他参数
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="userlevel_obj">UserLevel Object</param>
        /// <returns>cmd</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, UserLevel_Obj userlevel_obj)
        {
            // Unlike the Bank version, one parameter depends on the object. LevelID and Discount
            // are always added, and LevelName is added only when it is not null, matching the
            // column lists built by Insert.
            cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;


            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);
                // The name is sent as VarChar rather than the type AddWithValue would infer from a
                // .NET string.
                cmd.Parameters["@LevelName"].SqlDbType = SqlDbType.VarChar;
            }
            cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;

            return cmd;
        }
    }

}
