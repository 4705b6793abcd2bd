/*
 * Static data-access routines for the GiftCard table: paged and plain queries, inserts, updates
 * and deletes, each building SQL text and handing it to SqlConn or, for paging, to Exec. Paged
 * queries fill a Pagination_Currency object and read the total row count back from it after the
 * call. The entity-based Insert and Update overloads map a DataClasses.GiftCard to named
 * parameters. Insert builds its column and value lists and then calls ParameterElse, which adds
 * parameters under the same null checks, so both sides must change together when a column is
 * added. The string-based Update, Update_Row and Delete overloads splice caller-supplied clauses
 * directly into the statement text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// No member keeps state between calls; each query or command method creates a new SqlConn, or
    /// goes through Exec for paging, and names the GiftCard table literally except the first
    /// Select_ overload, which takes any table.
    /// </summary>
    public class GiftCard
    {
        #region //分页查询

        /// <summary>
        /// 公用分页存储过程 有表头
        /// </summary>
        /// <param name="TableName">表在数据库的名称</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示多少行</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(String TableName, String PKName, String Fields, String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pagination_Currency carries both the request and the result: every paging setting
            // goes in through its fields, and after the call the total is read back from
            // pc.RecordCount.
            Pagination_Currency pc = new Pagination_Currency();
            // TableName, Fields, PKName, sqlWhere and sqlSort are handed over as raw text, so they
            // must be valid names and SQL fragments for the target table.
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            // The caller's incoming RecordCount is passed in too; the ref parameter is overwritten
            // afterwards with whatever pc.RecordCount holds once the call returns.
            pc.RecordCount = RecordCount;
            // Exec.Pagination_Currencys runs the paging routine with these settings and returns
            // the requested page as a DataTable.
            DataTable dt = Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }
        
        /// <summary>
        /// Same flow as the overload above with the table fixed to GiftCard; PKName names the key
        /// column handed to the paging routine and Fields the select list.
        /// </summary>
        public static DataTable Select_(String PKName, String Fields, String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = "GiftCard";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// 公用分页存储过程 无表头
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示多少行</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to CardID and the select list to all columns, so
            // Select_("Status=1", "CreateTime desc", 2, 20, ref n) asks for page 2 of 20 rows with
            // that filter and order and leaves the total in n.
            return Select_("CardID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings to the paging routine; how
            // Exec.Pagination_Currencys treats empty strings decides whether the result is
            // unfiltered and in which order.
            return Select_("CardID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion



        /// <summary>
        /// 任意自定义查询
        /// </summary>
        /// <param name="sqlWhere">条件sql语句</param>
        /// <param name="Sort">排序 sql语句</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // sqlWhere and Sort are appended verbatim, without parameters, so they must be
            // complete SQL fragments; Select("Status=1", "CreateTime desc") runs SELECT * FROM
            // GiftCard WHERE Status=1 Order by CreateTime desc.
            string SqlSelect = "SELECT * FROM GiftCard";
            // An empty string drops the clause entirely, so Select("", "") reads the whole table
            // with no ORDER BY.
            if (sqlWhere != "")
            {
                SqlSelect += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                SqlSelect += " Order by " + Sort;
            }
            // The empty DataTable created above is replaced by the table sqlExecute returns.
            dt = new SqlConn().sqlExecute(SqlSelect);
            return dt;
        }

        /// <summary>
        /// 根据条件返回GiftCard中所有匹配项
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {

            // Delegates with an empty sort, so rows come back in whatever order the database
            // returns them.
            return Select(sqlWhere, "");
        }


        /// <summary>
        /// 查询GiftCard中所有数据
        /// </summary>
        public static DataTable Select()
        {

            // Reads every GiftCard row with no filter and no ORDER BY.
            return Select("", "");
        }




        /// <summary>
        /// 插入一条GiftCard
        /// </summary>
        /// <param name="giftcard_obj">GiftCard实体</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.GiftCard giftcard_obj)
        {
            // re stays true unless executing the statement throws; any exception is swallowed and
            // reported only as false, so the caller gets no error detail.
            bool re = true;
            // The statement is assembled from two parallel comma lists: into holds column names
            // and values the matching @-parameter names, always appended in the same order.
            string Insql = "Insert Into GiftCard ";
            string into = "";//需替换项
            string values = "";//需替换项
            #region  设置插入值

            // Only the three string fields CardID, CardPass and Underwrite are optional: a null
            // string omits the column, so the database default or NULL applies, while an empty
            // string is still inserted.
            if (giftcard_obj.CardID != null)
            {
                if (into != "")
                {
                    into += ",CardID";
                    values += ",@CardID";
                }
                else
                {
                    into = "CardID";
                    values = "@CardID";
                }
            }
            if (giftcard_obj.CardPass != null)
            {
                if (into != "")
                {
                    into += ",CardPass";
                    values += ",@CardPass";
                }
                else
                {
                    into = "CardPass";
                    values = "@CardPass";
                }
            }
            // The value-type fields from CardSum through SendTime cannot be null, so they are
            // always listed; the into != "" test still decides whether a leading comma is needed
            // after the optional columns.
            if (into != "")
            {
                into += ",CardSum";
                values += ",@CardSum";
            }
            else
            {
                into = "CardSum";
                values = "@CardSum";
            }

            if (into != "")
            {
                into += ",UsedSum";
                values += ",@UsedSum";
            }
            else
            {
                into = "UsedSum";
                values = "@UsedSum";
            }

            if (into != "")
            {
                into += ",CardType";
                values += ",@CardType";
            }
            else
            {
                into = "CardType";
                values = "@CardType";
            }

            if (into != "")
            {
                into += ",Status";
                values += ",@Status";
            }
            else
            {
                into = "Status";
                values = "@Status";
            }

            if (into != "")
            {
                into += ",IsRealThing";
                values += ",@IsRealThing";
            }
            else
            {
                into = "IsRealThing";
                values = "@IsRealThing";
            }

            if (into != "")
            {
                into += ",UserID";
                values += ",@UserID";
            }
            else
            {
                into = "UserID";
                values = "@UserID";
            }

            if (into != "")
            {
                into += ",FormCode";
                values += ",@FormCode";
            }
            else
            {
                into = "FormCode";
                values = "@FormCode";
            }

            if (into != "")
            {
                into += ",CreateTime";
                values += ",@CreateTime";
            }
            else
            {
                into = "CreateTime";
                values = "@CreateTime";
            }

            if (into != "")
            {
                into += ",BeginTime";
                values += ",@BeginTime";
            }
            else
            {
                into = "BeginTime";
                values = "@BeginTime";
            }

            if (into != "")
            {
                into += ",EndTime";
                values += ",@EndTime";
            }
            else
            {
                into = "EndTime";
                values = "@EndTime";
            }

            if (into != "")
            {
                into += ",UsedTime";
                values += ",@UsedTime";
            }
            else
            {
                into = "UsedTime";
                values = "@UsedTime";
            }

            if (into != "")
            {
                into += ",SendTime";
                values += ",@SendTime";
            }
            else
            {
                into = "SendTime";
                values = "@SendTime";
            }
            // Underwrite comes last; with CardID "A1" and both CardPass and Underwrite null, into
            // ends as
            // CardID,CardSum,UsedSum,CardType,Status,IsRealThing,UserID,FormCode,CreateTime,BeginTime,EndTime,UsedTime,SendTime
            // and values holds the same names each prefixed with @.
            if (giftcard_obj.Underwrite != null)
            {
                if (into != "")
                {
                    into += ",Underwrite";
                    values += ",@Underwrite";
                }
                else
                {
                    into = "Underwrite";
                    values = "@Underwrite";
                }
            }

            #endregion
            // Yields Insert Into GiftCard  (columns) Values (@names), with the two lists wrapped
            // in parentheses.
            Insql = Insql + " (" + into + ")";
            Insql = Insql + " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(Insql);
            // ParameterElse must add a parameter for every name placed in values; it repeats the
            // null checks on CardID, CardPass and Underwrite, so a name in values without a
            // matching parameter makes the statement fail and the method return false.
            cmd = ParameterElse(cmd, giftcard_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                re = false;
            }
            return re;
        }

        /// <summary>
        /// 插入一条GiftCard
        /// </summary>
        /// <param name="giftcard_obj">GiftCard实体</param>
        /// <param name="isRowlock">是否isRowlock加锁</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.GiftCard giftcard_obj, bool isRowlock)
        {
            bool re = true;
            string Insql = "Insert Into GiftCard ";
            string into, values;
            SqlCommand cmd;
            // The ROWLOCK hint goes right after the table name, giving Insert Into GiftCard  WITH
            // (ROWLOCK) (columns) Values (...); the lists below are built exactly as in the
            // overload without the flag.
            if (isRowlock)
            {
                Insql += " WITH (ROWLOCK)";
            }
            into = "";//需替换项
            values = "";//需替换项
            #region  设置插入值

            if (giftcard_obj.CardID != null)
            {
                if (into != "")
                {
                    into += ",CardID";
                    values += ",@CardID";
                }
                else
                {
                    into = "CardID";
                    values = "@CardID";
                }
            }
            if (giftcard_obj.CardPass != null)
            {
                if (into != "")
                {
                    into += ",CardPass";
                    values += ",@CardPass";
                }
                else
                {
                    into = "CardPass";
                    values = "@CardPass";
                }
            }
            if (into != "")
            {
                into += ",CardSum";
                values += ",@CardSum";
            }
            else
            {
                into = "CardSum";
                values = "@CardSum";
            }

            if (into != "")
            {
                into += ",UsedSum";
                values += ",@UsedSum";
            }
            else
            {
                into = "UsedSum";
                values = "@UsedSum";
            }

            if (into != "")
            {
                into += ",CardType";
                values += ",@CardType";
            }
            else
            {
                into = "CardType";
                values = "@CardType";
            }

            if (into != "")
            {
                into += ",Status";
                values += ",@Status";
            }
            else
            {
                into = "Status";
                values = "@Status";
            }

            if (into != "")
            {
                into += ",IsRealThing";
                values += ",@IsRealThing";
            }
            else
            {
                into = "IsRealThing";
                values = "@IsRealThing";
            }

            if (into != "")
            {
                into += ",UserID";
                values += ",@UserID";
            }
            else
            {
                into = "UserID";
                values = "@UserID";
            }

            if (into != "")
            {
                into += ",FormCode";
                values += ",@FormCode";
            }
            else
            {
                into = "FormCode";
                values = "@FormCode";
            }

            if (into != "")
            {
                into += ",CreateTime";
                values += ",@CreateTime";
            }
            else
            {
                into = "CreateTime";
                values = "@CreateTime";
            }

            if (into != "")
            {
                into += ",BeginTime";
                values += ",@BeginTime";
            }
            else
            {
                into = "BeginTime";
                values = "@BeginTime";
            }

            if (into != "")
            {
                into += ",EndTime";
                values += ",@EndTime";
            }
            else
            {
                into = "EndTime";
                values = "@EndTime";
            }

            if (into != "")
            {
                into += ",UsedTime";
                values += ",@UsedTime";
            }
            else
            {
                into = "UsedTime";
                values = "@UsedTime";
            }

            if (into != "")
            {
                into += ",SendTime";
                values += ",@SendTime";
            }
            else
            {
                into = "SendTime";
                values = "@SendTime";
            }
            if (giftcard_obj.Underwrite != null)
            {
                if (into != "")
                {
                    into += ",Underwrite";
                    values += ",@Underwrite";
                }
                else
                {
                    into = "Underwrite";
                    values = "@Underwrite";
                }
            }

            #endregion
            Insql = Insql + " (" + into + ")";
            Insql = Insql + " Values (" + values + ")";
            cmd = new SqlCommand(Insql);
            // Parameters again come from ParameterElse, so the same lockstep with the values list
            // applies.
            cmd = ParameterElse(cmd, giftcard_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // As in the other Insert overload, any failure is reported only as false.
                re = false;
            }
            return re;
        }



        /// <summary>
        /// 更新一条GiftCard
        /// </summary>
        /// <param name="giftcard_obj">GiftCard实体</param>
        /// <returns></returns>
        public static int Update(DataClasses.GiftCard giftcard_obj)
        {
            // where receives only CardID and set every other field, so the row is located by
            // CardID and all remaining columns are rewritten from the object, including value-type
            // fields the caller never assigned, which carry their defaults (0 or
            // DateTime.MinValue).
            string set = "";//需替换项
            string where = "";//需替换项
            SqlCommand cmd = new SqlCommand();

            // CardID feeds only the WHERE clause; its type is set to NVarChar after AddWithValue
            // so the inferred type is overridden.
            if (giftcard_obj.CardID != null)
            {
                cmd.Parameters.AddWithValue("@CardID", giftcard_obj.CardID);
                cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
                if (where != "")
                {
                    where += " and CardID=@CardID";
                }
                else
                {
                    where += "CardID=@CardID";
                }
            }
            // A null CardPass leaves the stored password unchanged; an empty string overwrites it
            // with an empty value.
            if (giftcard_obj.CardPass != null)
            {
                cmd.Parameters.AddWithValue("@CardPass", giftcard_obj.CardPass);
                cmd.Parameters["@CardPass"].SqlDbType = SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",CardPass=@CardPass";
                }
                else
                {
                    set += "CardPass=@CardPass";
                }
            }

            // The entity field is a double while the parameter is typed Decimal, so the value is
            // converted to decimal when the command is sent.
            cmd.Parameters.AddWithValue("@CardSum", giftcard_obj.CardSum);
            cmd.Parameters["@CardSum"].SqlDbType = SqlDbType.Decimal;
            if (set != "")
            {
                set += ",CardSum=@CardSum";
            }
            else
            {
                set += "CardSum=@CardSum";
            }

            // UsedSum is written from the entity as well, so an update built from an object loaded
            // earlier also resets the used amount to the value it held then.
            cmd.Parameters.AddWithValue("@UsedSum", giftcard_obj.UsedSum);
            cmd.Parameters["@UsedSum"].SqlDbType = SqlDbType.Decimal;
            if (set != "")
            {
                set += ",UsedSum=@UsedSum";
            }
            else
            {
                set += "UsedSum=@UsedSum";
            }

            cmd.Parameters.AddWithValue("@CardType", giftcard_obj.CardType);
            cmd.Parameters["@CardType"].SqlDbType = SqlDbType.Int;
            if (set != "")
            {
                set += ",CardType=@CardType";
            }
            else
            {
                set += "CardType=@CardType";
            }

            cmd.Parameters.AddWithValue("@Status", giftcard_obj.Status);
            cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;
            if (set != "")
            {
                set += ",Status=@Status";
            }
            else
            {
                set += "Status=@Status";
            }

            // IsRealThing is an int on the entity but sent as Bit, so any nonzero value is stored
            // as 1 and zero as 0.
            cmd.Parameters.AddWithValue("@IsRealThing", giftcard_obj.IsRealThing);
            cmd.Parameters["@IsRealThing"].SqlDbType = SqlDbType.Bit;
            if (set != "")
            {
                set += ",IsRealThing=@IsRealThing";
            }
            else
            {
                set += "IsRealThing=@IsRealThing";
            }

            // UserID and FormCode are always written; if the loaded row had NULL there the entity
            // holds 0, so the column becomes 0 instead of staying NULL.
            cmd.Parameters.AddWithValue("@UserID", giftcard_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (set != "")
            {
                set += ",UserID=@UserID";
            }
            else
            {
                set += "UserID=@UserID";
            }

            // FormCode is an int on the entity and sent as BigInt, which widens without loss.
            cmd.Parameters.AddWithValue("@FormCode", giftcard_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (set != "")
            {
                set += ",FormCode=@FormCode";
            }
            else
            {
                set += "FormCode=@FormCode";
            }

            // The time parameters use SqlDbType.DateTime, whose range starts in 1753; an
            // unassigned field holds DateTime.MinValue, which SqlClient rejects, so every time
            // field must be set before calling.
            cmd.Parameters.AddWithValue("@CreateTime", giftcard_obj.CreateTime);
            cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",CreateTime=@CreateTime";
            }
            else
            {
                set += "CreateTime=@CreateTime";
            }

            cmd.Parameters.AddWithValue("@BeginTime", giftcard_obj.BeginTime);
            cmd.Parameters["@BeginTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",BeginTime=@BeginTime";
            }
            else
            {
                set += "BeginTime=@BeginTime";
            }

            cmd.Parameters.AddWithValue("@EndTime", giftcard_obj.EndTime);
            cmd.Parameters["@EndTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",EndTime=@EndTime";
            }
            else
            {
                set += "EndTime=@EndTime";
            }

            cmd.Parameters.AddWithValue("@UsedTime", giftcard_obj.UsedTime);
            cmd.Parameters["@UsedTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",UsedTime=@UsedTime";
            }
            else
            {
                set += "UsedTime=@UsedTime";
            }

            cmd.Parameters.AddWithValue("@SendTime", giftcard_obj.SendTime);
            cmd.Parameters["@SendTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",SendTime=@SendTime";
            }
            else
            {
                set += "SendTime=@SendTime";
            }
            // Underwrite follows the CardPass rule: null keeps the stored text, any other value
            // replaces it.
            if (giftcard_obj.Underwrite != null)
            {
                cmd.Parameters.AddWithValue("@Underwrite", giftcard_obj.Underwrite);
                cmd.Parameters["@Underwrite"].SqlDbType = SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Underwrite=@Underwrite";
                }
                else
                {
                    set += "Underwrite=@Underwrite";
                }
            }

            // With CardID "A1" and CardPass null this becomes Update GiftCard Set
            // CardSum=@CardSum,UsedSum=@UsedSum,...,SendTime=@SendTime Where CardID=@CardID.
            cmd.CommandText = "Update GiftCard Set " + set + " Where " + where;
            // Returns the integer produced by SqlConn.sqlUpdate and, unlike Insert, lets any
            // exception reach the caller.
            return new SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 更新一条GiftCard
        /// </summary>
        /// <param name="giftcard_obj">GiftCard实体</param>
        /// <param name="isRowlock">是否isRowlock加锁</param>
        /// <returns></returns>
        public static int Update(DataClasses.GiftCard giftcard_obj, bool isRowlock)
        {
            // Builds the same SET list and CardID filter as the overload without isRowlock; only
            // the final statement text differs.
            string set = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            if (giftcard_obj.CardID != null)
            {
                cmd.Parameters.AddWithValue("@CardID", giftcard_obj.CardID);
                cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
                if (where != "")
                {
                    where += " and CardID=@CardID";
                }
                else
                {
                    where += "CardID=@CardID";
                }
            }
            if (giftcard_obj.CardPass != null)
            {
                cmd.Parameters.AddWithValue("@CardPass", giftcard_obj.CardPass);
                cmd.Parameters["@CardPass"].SqlDbType = SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",CardPass=@CardPass";
                }
                else
                {
                    set += "CardPass=@CardPass";
                }
            }

            cmd.Parameters.AddWithValue("@CardSum", giftcard_obj.CardSum);
            cmd.Parameters["@CardSum"].SqlDbType = SqlDbType.Decimal;
            if (set != "")
            {
                set += ",CardSum=@CardSum";
            }
            else
            {
                set += "CardSum=@CardSum";
            }

            cmd.Parameters.AddWithValue("@UsedSum", giftcard_obj.UsedSum);
            cmd.Parameters["@UsedSum"].SqlDbType = SqlDbType.Decimal;
            if (set != "")
            {
                set += ",UsedSum=@UsedSum";
            }
            else
            {
                set += "UsedSum=@UsedSum";
            }

            cmd.Parameters.AddWithValue("@CardType", giftcard_obj.CardType);
            cmd.Parameters["@CardType"].SqlDbType = SqlDbType.Int;
            if (set != "")
            {
                set += ",CardType=@CardType";
            }
            else
            {
                set += "CardType=@CardType";
            }

            cmd.Parameters.AddWithValue("@Status", giftcard_obj.Status);
            cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;
            if (set != "")
            {
                set += ",Status=@Status";
            }
            else
            {
                set += "Status=@Status";
            }

            cmd.Parameters.AddWithValue("@IsRealThing", giftcard_obj.IsRealThing);
            cmd.Parameters["@IsRealThing"].SqlDbType = SqlDbType.Bit;
            if (set != "")
            {
                set += ",IsRealThing=@IsRealThing";
            }
            else
            {
                set += "IsRealThing=@IsRealThing";
            }

            cmd.Parameters.AddWithValue("@UserID", giftcard_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (set != "")
            {
                set += ",UserID=@UserID";
            }
            else
            {
                set += "UserID=@UserID";
            }

            cmd.Parameters.AddWithValue("@FormCode", giftcard_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (set != "")
            {
                set += ",FormCode=@FormCode";
            }
            else
            {
                set += "FormCode=@FormCode";
            }

            cmd.Parameters.AddWithValue("@CreateTime", giftcard_obj.CreateTime);
            cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",CreateTime=@CreateTime";
            }
            else
            {
                set += "CreateTime=@CreateTime";
            }

            cmd.Parameters.AddWithValue("@BeginTime", giftcard_obj.BeginTime);
            cmd.Parameters["@BeginTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",BeginTime=@BeginTime";
            }
            else
            {
                set += "BeginTime=@BeginTime";
            }

            cmd.Parameters.AddWithValue("@EndTime", giftcard_obj.EndTime);
            cmd.Parameters["@EndTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",EndTime=@EndTime";
            }
            else
            {
                set += "EndTime=@EndTime";
            }

            cmd.Parameters.AddWithValue("@UsedTime", giftcard_obj.UsedTime);
            cmd.Parameters["@UsedTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",UsedTime=@UsedTime";
            }
            else
            {
                set += "UsedTime=@UsedTime";
            }

            cmd.Parameters.AddWithValue("@SendTime", giftcard_obj.SendTime);
            cmd.Parameters["@SendTime"].SqlDbType = SqlDbType.DateTime;
            if (set != "")
            {
                set += ",SendTime=@SendTime";
            }
            else
            {
                set += "SendTime=@SendTime";
            }
            if (giftcard_obj.Underwrite != null)
            {
                cmd.Parameters.AddWithValue("@Underwrite", giftcard_obj.Underwrite);
                cmd.Parameters["@Underwrite"].SqlDbType = SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Underwrite=@Underwrite";
                }
                else
                {
                    set += "Underwrite=@Underwrite";
                }
            }

            // WITH (ROWLOCK) is a SQL Server table hint asking the engine to take row-level locks
            // for this update rather than coarser ones.
            if (isRowlock)
            {
                cmd.CommandText = "Update GiftCard With(rowlock) Set " + set + " Where " + where;
            }
            else
            {
                cmd.CommandText = "Update GiftCard Set " + set + " Where " + where;
            }
            return new SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 更新一条GiftCard
        /// </summary>
        /// <param name="sqlSet">如username='dsfsdfs'</param>
        /// <param name="sqlWhere">如id=34</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sqlExec;
            // sqlSet and sqlWhere are concatenated as written, so both must be complete SQL;
            // Update("Status=2", "CardID='A1'") runs Update GiftCard Set Status=2 Where
            // CardID='A1'.
            sqlExec = "Update GiftCard Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlExec);

        }


        /// <summary>
        /// 更新一条GiftCard
        /// </summary>
        /// <param name="sqlSet">如username=@UserId</param>
        /// <param name="setParameters">Update参数 setParameters.Parameters.AddWithValue("@UserId",userId);  setParameters.Parameters["@UserId"].SqlDbType = SqlDbType.NVarChar;</param>
        /// <param name="sqlWhere">如id=34</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlExec;
            sqlExec = "Update GiftCard Set " + sqlSet + " Where " + sqlWhere;
            // Caller-built parameters are not attached directly, because ADO.NET refuses a
            // SqlParameter that already belongs to another command's collection, so each one is
            // recreated on this new command.
            SqlCommand cmd = new SqlCommand(sqlExec);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only name, SqlDbType, Size and Value are copied; precision, scale and direction
                // of the source parameters are not carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is set by looking the new parameter up by the same name right after
                // adding it.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            // Returns the integer from SqlConn.sqlUpdate; exceptions are not caught here.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新一条GiftCard
        /// </summary>
        /// <param name="sqlSet">如username='dsfsdfs'</param>
        /// <param name="sqlWhere">如id=34</param>
        ///<param name="isRowlock">是否isRowlock  事务加锁</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string set = "";
            // The hint sits between the table name and Set; Update_Row("Status=2", "CardID='A1'",
            // true) runs Update GiftCard WITH (ROWLOCK) Set Status=2 Where CardID='A1'.
            if (isRowlock == true)
            {
                set = "Update GiftCard WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                set = "Update GiftCard Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(set);

        }

        /// <summary>
        /// 更新一条GiftCard
        /// </summary>
        /// <param name="setParameters">Update参数 setParameters.Parameters.AddWithValue("@UserId",userId);  setParameters.Parameters["@UserId"].SqlDbType = SqlDbType.NVarChar;</param>
        /// <param name="sqlWhere">如id=34</param>
        /// <param name="isRowlock">是否使用isRowlock锁定行数据 事务加锁</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string set = "";
            // Same ROWLOCK choice as the overload above, with the clause text again taken verbatim
            // from the caller.
            if (isRowlock == true)
            {
                set = "Update GiftCard WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                set = "Update GiftCard Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(set);
            // Parameters are recreated one by one as in the SqlCommand overload of Update, copying
            // name, type, size and value.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }



        /// <summary>
        /// 删除数据库中的数据
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            string sqlExec;
            // The condition is required: an empty sqlWhere leaves the statement ending in Where,
            // which cannot run, so this method has no form that deletes without a condition.
            sqlExec = "Delete GiftCard Where " + sqlWhere;
            // Returns the integer from SqlConn.sqlUpdate; exceptions propagate to the caller.
            return new SqlConn().sqlUpdate(sqlExec);
        }



        #region //其他方法

        /// <summary>
        /// Insert的公用方法部分
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="giftcard_obj">GiftCard实体</param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.GiftCard giftcard_obj)
        {

            // Adds the parameters for both Insert overloads; CardID, CardPass and Underwrite are
            // added only when non-null, matching the optional columns Insert lists.
            if (giftcard_obj.CardID != null)
            {
                cmd.Parameters.AddWithValue("@CardID", giftcard_obj.CardID);
                // Each type is set after AddWithValue, replacing the type inferred from the .NET
                // value; NVarChar keeps the strings in Unicode.
                cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
            }
            if (giftcard_obj.CardPass != null)
            {
                cmd.Parameters.AddWithValue("@CardPass", giftcard_obj.CardPass);
                cmd.Parameters["@CardPass"].SqlDbType = SqlDbType.NVarChar;
            }

            // The value-type fields are added unconditionally, in the order Insert appends their
            // columns, although SQL Server binds them by name rather than position.
            cmd.Parameters.AddWithValue("@CardSum", giftcard_obj.CardSum);
            cmd.Parameters["@CardSum"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@UsedSum", giftcard_obj.UsedSum);
            cmd.Parameters["@UsedSum"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@CardType", giftcard_obj.CardType);
            cmd.Parameters["@CardType"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Status", giftcard_obj.Status);
            cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsRealThing", giftcard_obj.IsRealThing);
            cmd.Parameters["@IsRealThing"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@UserID", giftcard_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@FormCode", giftcard_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;

            // In Insert, a DateTime outside the SQL datetime range makes execution fail, which
            // Insert reports as false.
            cmd.Parameters.AddWithValue("@CreateTime", giftcard_obj.CreateTime);
            cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;

            cmd.Parameters.AddWithValue("@BeginTime", giftcard_obj.BeginTime);
            cmd.Parameters["@BeginTime"].SqlDbType = SqlDbType.DateTime;

            cmd.Parameters.AddWithValue("@EndTime", giftcard_obj.EndTime);
            cmd.Parameters["@EndTime"].SqlDbType = SqlDbType.DateTime;

            cmd.Parameters.AddWithValue("@UsedTime", giftcard_obj.UsedTime);
            cmd.Parameters["@UsedTime"].SqlDbType = SqlDbType.DateTime;

            cmd.Parameters.AddWithValue("@SendTime", giftcard_obj.SendTime);
            cmd.Parameters["@SendTime"].SqlDbType = SqlDbType.DateTime;
            if (giftcard_obj.Underwrite != null)
            {
                cmd.Parameters.AddWithValue("@Underwrite", giftcard_obj.Underwrite);
                cmd.Parameters["@Underwrite"].SqlDbType = SqlDbType.NVarChar;
            }

            // The same command instance passed in is filled and returned, so the argument and the
            // result refer to one object.
            return cmd;
        }
        #endregion
    }
}
