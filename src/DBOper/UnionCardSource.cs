/*
 * Static data-access helpers for the UnionCardSource table, whose rows carry a CardID and a Source
 * column. Reads go one of two ways. The Select_ overloads fill in CardID as the key and all
 * columns, then delegate to the wider overloads and finally to an external pagination routine.
 * Select appends optional WHERE and ORDER BY text to a fixed query. Inserts and entity updates
 * list only the columns whose entity fields are non-null, and they add matching NVarChar
 * parameters under the same null checks. The string-based Update, Update_Row and Delete overloads
 * insert caller-supplied SET and WHERE text into the statement as-is. Every method opens a new
 * SqlConn and keeps no state between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 主表UnionCardSource
    /// </summary>
    public class UnionCardSource
    {
        #region 查询方法
        /// <summary>
        /// 说明:UnionCardSource Select_取得一分页的数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">唯一健</param>
        /// <param name="Fields">字段,多字段以 ',' 分隔</param>
        /// <param name="sqlWhere">附加条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页总数</param>
        /// <param name="RecordCount">ref 总页数</param>
        /// <returns>DataTable</returns>    
        public static DataTable Select_(string TableName, string PKName, string Fields,
            string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The pagination routine receives only this object, so all eight inputs, including the
            // caller's current RecordCount, travel to it through these fields.
            Selnotec.SqlProc.Parameter.Pagination_Currency para = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            para.TableName = TableName;
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
            // RecordCount is read back from para after the call, not from the call's return value.
            // So whatever total the pagination routine leaves on the parameter object reaches the
            // caller's ref argument; if it leaves the field untouched, the caller gets back the
            // value it passed in.
            RecordCount = para.RecordCount;
            return dt;
        }

        /// <summary>
        /// 说明:UnionCardSource Select_取得一分页的数据
        /// </summary>
        /// <param name="PKName">唯一健</param>
        /// <param name="Fields">字段,多字段以 ',' 分隔</param>
        /// <param name="sqlWhere">附加条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页总数</param>
        /// <param name="RecordCount">ref 总页数</param>
        /// <returns>DataTable</returns>    
        public static DataTable Select_(string PKName, string Fields,
            string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency para = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // Same as the overload above except that the table name is fixed, so this overload can
            // only page UnionCardSource.
            para.TableName = "UnionCardSource";
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }


        /// <summary>
        /// 说明:UnionCardSource Select_取得一分页的数据
        /// </summary>
        /// <param name="sqlWhere">附加条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页总数</param>
        /// <param name="RecordCount">ref 总页数</param>
        /// <returns>DataTable</returns>    
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key column to CardID and the field list to "*"; for example, Select_(w, s,
            // 2, 20, ref n) becomes Select_("CardID", "*", w, s, 2, 20, ref n).
            return Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.UnionCardSource.Select_("CardID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 说明:UnionCardSource Select_取得一分页的数据
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页总数</param>
        /// <param name="RecordCount">ref 总页数</param>
        /// <returns>DataTable</returns>    
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty condition and sort strings are passed on, so the request carries no filter and
            // no explicit ordering while still flowing through both wider overloads.
            return Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.UnionCardSource.Select_("CardID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 说明:Select取得DataTable数据
        /// </summary>
        /// <param name="sqlWhere">附加条件</param>
        /// <param name="sqlSort">附加排序</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable table = new System.Data.DataTable();
            // The statement is built by concatenation; for example, Select("CardID like 'A%'",
            // "CardID desc") produces SELECT * FROM UnionCardSource WHERE CardID like 'A%' Order
            // by CardID desc.
            string strSql = "SELECT * FROM UnionCardSource";
            // Only the empty string means no condition. Any other text is placed after WHERE
            // verbatim, so it must already be a complete SQL predicate with literals quoted.
            if (sqlWhere != "")
            {
                strSql += (" WHERE " + sqlWhere);
            }
            // Sort text is appended the same way, and can name several columns separated by commas
            // with optional asc or desc.
            if (Sort != "")
            {
                strSql += " Order by " + Sort;
            }
            table = new SqlConn().sqlExecute(strSql);
            return table;
        }
        /// <summary>
        /// 说明:Select(string sqlWhere) 
        /// </summary>
        /// <param name="sqlWhere">附加条件</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so no ORDER BY is appended and the row order is left to the
            // database.
            return Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.UnionCardSource.Select(sqlWhere, "");
        }


        /// <summary>
        /// 说明:Select()
        /// </summary>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable Select()
        {
            // With both arguments empty, the statement is the bare SELECT * FROM UnionCardSource
            // and returns every row.
            return Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.UnionCardSource.Select("", "");
        }
        #endregion

        #region 增加方法
        /// <summary>
        /// 说明:插入表UnionCardSource数据
        /// </summary>
        /// <param name="unioncardsource_obj">UnionCardSource对象表实体</param>
        /// <returns>bool操作结果</returns>
        public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.UnionCardSource unioncardsource_obj)
        {
            // Starts as success and turns false only when sqlUpdate throws; the affected-row count
            // is not examined.
            bool action = true;
            string sqlInsert = "Insert Into UnionCardSource ";
            string sqlField = "";
            string sqlValues = "";
            // A column is listed only when its field is non-null. The first column found starts
            // the list and each later one is prefixed with a comma, while sqlValues mirrors
            // sqlField with @-placeholders.
            if (unioncardsource_obj.CardID != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CardID";
                    sqlValues += ",@CardID";
                }
                else
                {
                    sqlField = "CardID";
                    sqlValues = "@CardID";
                }
            }
            // Example: with both fields set the text becomes (CardID,Source) Values
            // (@CardID,@Source); with only Source set it becomes (Source) Values (@Source).
            if (unioncardsource_obj.Source != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Source";
                    sqlValues += ",@Source";
                }
                else
                {
                    sqlField = "Source";
                    sqlValues = "@Source";
                }
            }
            sqlInsert += " (" + sqlField + ")";
            sqlInsert += " Values (" + sqlValues + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            // ParameterElse applies the same two null tests, so each placeholder above gets
            // exactly one parameter; changing a column here without changing it there would leave
            // a placeholder unbound.
            cmd = ParameterElse(cmd, unioncardsource_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // The exception itself is discarded, so callers learn only that the insert failed,
                // not why.
                action = false;
            }
            return action;
        }

        /// <summary>
        /// 说明:插入表UnionCardSource数据
        /// </summary>
        /// <param name="unioncardsource_obj">UnionCardSource对象表实体</param>
        /// <param name="isRowlock">是否行级锁定</param>
        /// <returns>bool操作结果</returns>
        public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.UnionCardSource unioncardsource_obj, bool isRowlock)
        {
            bool action = true;
            string sqlInsert = "Insert Into UnionCardSource ";
            // The hint sits between the table name and the column list, giving Insert Into
            // UnionCardSource WITH (ROWLOCK) (CardID,Source) Values (@CardID,@Source) when both
            // fields are set.
            if (isRowlock) sqlInsert += " WITH (ROWLOCK)";
            string sqlField = "";
            string sqlValues = "";
            // From here on the body matches the single-argument Insert; keep the two in step when
            // columns change.
            if (unioncardsource_obj.CardID != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CardID";
                    sqlValues += ",@CardID";
                }
                else
                {
                    sqlField = "CardID";
                    sqlValues = "@CardID";
                }
            }
            if (unioncardsource_obj.Source != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Source";
                    sqlValues += ",@Source";
                }
                else
                {
                    sqlField = "Source";
                    sqlValues = "@Source";
                }
            }
            sqlInsert += " (" + sqlField + ")";
            sqlInsert += " Values (" + sqlValues + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            cmd = ParameterElse(cmd, unioncardsource_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                action = false;
            }
            return action;
        }

        #endregion

        /// <summary>
        /// 说明:更新表UnionCardSource数据
        /// </summary>
        /// <param name="unioncardsource_obj">UnionCardSource对象表实体</param>
        /// <returns>int操作行数</returns>
        public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.UnionCardSource unioncardsource_obj)
        {
            // CardID selects the row and Source is the only column written: a non-null CardID goes
            // into the WHERE clause and a non-null Source into SET.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            if (unioncardsource_obj.CardID != null)
            {
                // Parameters are added before CommandText is assigned at the end; the text only
                // has to be in place by the time sqlUpdate runs.
                cmd.Parameters.AddWithValue("@CardID", unioncardsource_obj.CardID);
                cmd.Parameters["@CardID"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and CardID=@CardID";
                }
                else
                {
                    sqlWhere += "CardID=@CardID";
                }
            }
            if (unioncardsource_obj.Source != null)
            {
                cmd.Parameters.AddWithValue("@Source", unioncardsource_obj.Source);
                cmd.Parameters["@Source"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Source=@Source";
                }
                else
                {
                    sqlSet += "Source=@Source";
                }
            }
            // Example: CardID "C1" and Source "S" give Update UnionCardSource Set Source=@Source
            // Where CardID=@CardID, with both parameters bound as NVarChar.
            cmd.CommandText = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 说明:更新表UnionCardSource数据
        /// </summary>
        /// <param name="unioncardsource_obj">UnionCardSource对象表实体</param>
        /// <param name="isRowlock">是否行级锁定</param>
        /// <returns>int操作行数</returns>
        public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.UnionCardSource unioncardsource_obj, bool isRowlock)
        {
            // Same construction as the one-argument Update; only the final statement text differs.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            if (unioncardsource_obj.CardID != null)
            {
                cmd.Parameters.AddWithValue("@CardID", unioncardsource_obj.CardID);
                cmd.Parameters["@CardID"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and CardID=@CardID";
                }
                else
                {
                    sqlWhere += "CardID=@CardID";
                }
            }
            if (unioncardsource_obj.Source != null)
            {
                cmd.Parameters.AddWithValue("@Source", unioncardsource_obj.Source);
                cmd.Parameters["@Source"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Source=@Source";
                }
                else
                {
                    sqlSet += "Source=@Source";
                }
            }
            // The hint follows the table name, for example Update UnionCardSource With(rowlock)
            // Set Source=@Source Where CardID=@CardID.
            if (isRowlock)
            {
                cmd.CommandText = "Update UnionCardSource With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 说明:更新表UnionCardSource指定字段数据
        /// </summary>
        /// <param name="sqlSet">更新字段</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>int操作行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are concatenated verbatim and no parameters are attached, so any
            // literal values must already be embedded and quoted. The call uses the string
            // overload of sqlUpdate rather than the SqlCommand one.
            string sqlCmd = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 参数传递方式执行更新表UnionCardSource指定字段数据
        /// </summary>
        /// <param name="sqlSet">set部分</param>
        /// <param name="setParameters">set部分对应SqlCommand的SqlParameter参数</param>
        /// <param name="sqlWhere">where语句</param>
        /// <returns>大于0成功，-1存在相同的数据记录,小于0失败</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlCmd = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
            // A new command is built, and only the Parameters collection of setParameters is read;
            // its own CommandText is never used.
            SqlCommand setsqlCommand = new SqlCommand(sqlCmd);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each parameter is recreated from its name, SqlDbType and Size and then given the
                // source value, so other settings such as Direction, Precision or Scale are not
                // carried over. Recreating also avoids adding one SqlParameter instance to two
                // commands, which ADO.NET rejects. The names must match those used in sqlSet and
                // sqlWhere, e.g. a parameter named @Source for Source=@Source.
                setsqlCommand.Parameters.Add(setParameters.Parameters[i].ParameterName,
                            setParameters.Parameters[i].SqlDbType,
                            setParameters.Parameters[i].Size);
                setsqlCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(setsqlCommand);
        }
        /// <summary>
        /// 说明:更新表UnionCardSource指定字段数据,并自动锁定行
        /// </summary>
        /// <param name="sqlSet">更新字段</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <param name="isRowlock">是否行级锁定 true:锁定 false:不锁定</param>
        /// <returns>int操作行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlCmd = "";
            // isRowlock only toggles WITH (ROWLOCK) after the table name; with false the statement
            // is the same as the one Update(sqlSet, sqlWhere) builds.
            if (isRowlock)
                sqlCmd = "Update UnionCardSource WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sqlCmd = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 参数传递方式执行更新表UnionCardSource指定字段数据
        /// </summary>
        /// <param name="sqlSet">set部分</param>
        /// <param name="setParameters">set部分对应SqlCommand的SqlParameter参数</param>
        /// <param name="sqlWhere">where语句</param>
        /// <param name="isRowlock">是否行级锁定 true:锁定 false:不锁定</param>
        /// <returns>大于0成功，-1存在相同的数据记录,小于0失败</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlCmd = "";
            if (isRowlock)
                sqlCmd = "Update UnionCardSource WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sqlCmd = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
            // Parameters are copied exactly as in Update(string, SqlCommand, string); the two
            // methods differ only in the optional hint.
            SqlCommand setsqlCommand = new SqlCommand(sqlCmd);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                setsqlCommand.Parameters.Add(setParameters.Parameters[i].ParameterName,
                            setParameters.Parameters[i].SqlDbType,
                            setParameters.Parameters[i].Size);
                setsqlCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(setsqlCommand);
        }


        #region 删除方法

        /// <summary>
        /// 说明:删除表UnionCardSource数据
        /// </summary>
        /// <param name="sqlWhere">UnionCardSource对象实体属性作为条件</param>
        /// <returns>int操作行数</returns>
        public static int Delete(string sqlWhere)
        {
            // The whole condition comes from the caller and is inserted verbatim, so every row it
            // matches is removed; the result is whatever the string overload of sqlUpdate returns.
            string sqlCmd = "Delete UnionCardSource Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlCmd);
        }
        #endregion

        /// <summary>
        /// 说明:封装UnionCardSource通用的字段参数
        /// </summary>
        /// <param name="cmd">Sql命令对象</param>
        /// <param name="unioncardsource_obj">unioncardsource_obj类</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.UnionCardSource unioncardsource_obj)
        {
            // Adds a parameter only for a non-null field, and sets NVarChar after AddWithValue so
            // the type does not depend on what AddWithValue infers from the value.
            if (unioncardsource_obj.CardID != null)
            {
                cmd.Parameters.AddWithValue("@CardID", unioncardsource_obj.CardID);
                cmd.Parameters["@CardID"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (unioncardsource_obj.Source != null)
            {
                cmd.Parameters.AddWithValue("@Source", unioncardsource_obj.Source);
                cmd.Parameters["@Source"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // The same instance that was passed in is modified and returned, so cmd =
            // ParameterElse(cmd, ...) in the Insert methods still refers to that one command.
            return cmd;
        }
    }
}
