/*
 * Static data access for the CNCVIPCard table, with no fields, so every call stands alone and
 * creates its own SqlConn. Paged reads fill a Pagination_Currency object and hand it to
 * SqlProc.Exec.Pagination_Currencys. Unpaged reads send SELECT text to SqlConn.sqlExecute. Insert,
 * update and delete commands go to SqlConn.sqlUpdate. Insert and the object-based Update build
 * their column lists from a CNCVIPCard_Info, leaving out null strings and dates not later than
 * 1753-01-02. For Insert, ParameterElse must add parameters under the same conditions. The
 * string-based Update, Update_Row and Delete overloads splice caller text directly into the
 * statement.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using CNCVIPCard_Info = Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.CNCVIPCard;
using Selnotec.PMethod.Sql;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Overloads with fewer arguments fill in defaults and call a fuller overload, so changing a
	/// default in one place changes the shorter overloads that use it.
	/// </summary>
	public class CNCVIPCard
	{
		#region Access
		///<summary>
        ///返回数据表
        ///</summary>
        ///<param name="TableName">表名</param>
        ///<param name="PKName">查询表的主键</param>
        ///<param name="Fields">要查询的字段</param>
        ///<param name="sqlWhere">查询条件WHERE</param>
        ///<param name="sqlSort">查询的排序项目ORDER BY</param>
        ///<param name="IndexPage">第几页</param>
        ///<param name="PageSize">页大小</param>
        ///<param name="RecordCount">总记录数</param>
        public static DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            // Every paging argument is copied onto the parameter object unchanged, and the table
            // name is taken from the caller as given.
            SqlProc.Parameter.Pagination_Currency PCcurrency = new SqlProc.Parameter.Pagination_Currency();
            PCcurrency.TableName = TableName;
            PCcurrency.Fields = Fields;
            PCcurrency.PKName = PKName;
            PCcurrency.sqlWhere = sqlWhere;
            PCcurrency.sqlSort = sqlSort;
            PCcurrency.IndexPage = IndexPage;
            PCcurrency.PageSize = PageSize;
            // The caller's incoming RecordCount is passed along too, and the value left in
            // PCcurrency.RecordCount after the call is written back to the ref argument.
            PCcurrency.RecordCount = RecordCount;
            DataTable dtSearch = SqlProc.Exec.Pagination_Currencys(PCcurrency);
            // This copy-back is the only way a paging total reaches the caller, because the
            // DataTable itself holds just the requested page.
            RecordCount = PCcurrency.RecordCount;
            return dtSearch;
        }
		///<summary>
        ///返回数据表
        ///表:cncvipcard
        ///</summary>
        ///<param name="PKName">查询表的主键</param>
        ///<param name="Fields">要查询的字段</param>
        ///<param name="sqlWhere">查询条件WHERE</param>
        ///<param name="sqlSort">查询的排序项目ORDER BY</param>
        ///<param name="IndexPage">第几页</param>
        ///<param name="PageSize">页大小</param>
        ///<param name="RecordCount">总记录数</param>
        public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            SqlProc.Parameter.Pagination_Currency PCcurrency = new SqlProc.Parameter.Pagination_Currency();
            // Same as the first overload, except that the table name is fixed to CNCVIPCard.
            PCcurrency.TableName = "CNCVIPCard";
            PCcurrency.Fields = Fields;
            PCcurrency.PKName = PKName;
            PCcurrency.sqlWhere = sqlWhere;
            PCcurrency.sqlSort = sqlSort;
            PCcurrency.IndexPage = IndexPage;
            PCcurrency.PageSize = PageSize;
            PCcurrency.RecordCount = RecordCount;
            DataTable dtSearch = SqlProc.Exec.Pagination_Currencys(PCcurrency);
            RecordCount = PCcurrency.RecordCount;
            return dtSearch;
        }
		///<summary>
        ///返回数据表
        ///表:cncvipcard
        ///</summary>
        ///<param name="sqlWhere">查询条件WHERE</param>
        ///<param name="sqlSort">查询的排序项目ORDER BY</param>
        ///<param name="IndexPage">第几页</param>
        ///<param name="PageSize">页大小</param>
        ///<param name="RecordCount">总记录数</param>
        public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            // Uses CardID as the paging key and "*" for all columns; the caller still supplies the
            // filter and the sort.
            return Select_("CardID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
        }
		///<summary>
        ///返回数据表
        ///表:cncvipcard
        ///</summary>
        ///<param name="IndexPage">第几页</param>
        ///<param name="PageSize">页大小</param>
        ///<param name="RecordCount">总记录数</param>
        public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
        {
            // Passes empty strings for both the filter and the sort, so the paging routine gets no
            // condition and no ordering text.
            return Select_("CardID","*","","",IndexPage,PageSize,ref RecordCount);
        }
        
		///<summary>
        ///返回数据表
        ///表:cncvipcard
        ///</summary>
        ///<param name="sqlWhere">查询条件WHERE</param>
        ///<param name="Sort">查询的排序项目ORDER BY</param>
        public static DataTable Select(string sqlWhere,string Sort)
        {
            // This empty table is replaced by whatever sqlExecute returns.
            DataTable Result = new DataTable();
            string cls_Sql = "SELECT * FROM CNCVIPCard";
            // Only the empty string suppresses a clause; the check is against "" and not against
            // null.
            if(sqlWhere != "")
            {
                // The condition is appended verbatim, so the caller must quote values itself. For
                // example, Select("IsUsed=0","CreateTime desc") sends "SELECT * FROM CNCVIPCard
                // WHERE IsUsed=0 Order by CreateTime desc".
                cls_Sql +=" WHERE "+sqlWhere;
            }
            if(Sort != "")
            {
                cls_Sql +=" Order by "+Sort;
            }
            Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
            Result = csc.sqlExecute(cls_Sql);
            return Result;
        }
		///<summary>
        ///返回数据表
        ///表:cncvipcard
        ///</summary>
        ///<param name="sqlWhere">查询条件WHERE</param>
        public static DataTable Select(string sqlWhere)
        {
            // No sort: an empty Sort leaves out the Order by clause.
            return Select(sqlWhere,"");
        }
        ///<summary>
        ///返回数据表
        ///表:cncvipcard
        ///</summary>
        public static DataTable Select()
        {
            // Both strings are empty, so this reads every row with no WHERE and no ORDER BY.
            return Select("","");
        }
		#endregion
		
		#region Insert 
		
		///<summary>
		///生成insert语句
		///表:cncvipcard
		///</summary>
		///<param name="cncvipcard_obj">CNCVIPCard_Info类型的对象</param>
		public static bool Insert(CNCVIPCard_Info cncvipcard_obj)
		{
			// Result starts true and becomes false only if building the connection or sqlUpdate
			// throws; the number returned by sqlUpdate is not checked.
			bool Result = true;
			//构造insert into()
			string sqlInsert = "Insert Into CNCVIPCard ";
			//构造insert sql 语句
			string sqlColumnName = "";
			string sqlValueName = "";
			SqlCommand myCommand;
			// A null CardID leaves the column out of the insert entirely.
			if(cncvipcard_obj.CardID != null)
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",CardID";
					sqlValueName +=",@CardID";
				}
				else
				{
					sqlColumnName = "CardID";
					sqlValueName = "@CardID";
				}
			}
			// IsUsed and UserID are added unconditionally, so their values are always written.
			if(sqlColumnName != "")
			{
				sqlColumnName +=",IsUsed";
				sqlValueName +=",@IsUsed";
			}
			else
			{
				sqlColumnName = "IsUsed";
				sqlValueName = "@IsUsed";
			}
			// A date at or before 1753-01-02, including an unset DateTime (year 1), is treated as
			// absent and left out. This keeps out values that the SQL Server datetime type, which
			// starts at 1753-01-01, cannot hold.
			if(cncvipcard_obj.CreateTime > new DateTime(1753,1,2))
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",CreateTime";
					sqlValueName +=",@CreateTime";
				}
				else
				{
					sqlColumnName = "CreateTime";
					sqlValueName = "@CreateTime";
				}
			}
			if(sqlColumnName != "")
			{
				sqlColumnName +=",UserID";
				sqlValueName +=",@UserID";
			}
			else
			{
				sqlColumnName = "UserID";
				sqlValueName = "@UserID";
			}
			if(cncvipcard_obj.ActiveTime > new DateTime(1753,1,2))
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",ActiveTime";
					sqlValueName +=",@ActiveTime";
				}
				else
				{
					sqlColumnName = "ActiveTime";
					sqlValueName = "@ActiveTime";
				}
			}
			// Like CardID, a null CsNo is skipped rather than written as NULL.
			if(cncvipcard_obj.CsNo != null)
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",CsNo";
					sqlValueName +=",@CsNo";
				}
				else
				{
					sqlColumnName = "CsNo";
					sqlValueName = "@CsNo";
				}
			}
			// Example: CardID "A1", CsNo null and both dates unset give "Insert Into CNCVIPCard
			// (CardID,IsUsed,UserID) Values (@CardID,@IsUsed,@UserID)".
			sqlInsert += " ("+sqlColumnName+")";
			sqlInsert += " Values ("+sqlValueName+")";
			myCommand = new SqlCommand(sqlInsert);
			// ParameterElse adds one parameter per placeholder using the same null and date tests
			// as above. If either side changes alone, a placeholder loses its parameter and the
			// command fails, which returns false.
			myCommand = ParameterElse(myCommand,cncvipcard_obj);
			try
			{
				// Any exception is swallowed and reported only as false, so the caller never sees
				// the cause.
				Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
				csc.sqlUpdate(myCommand);
			}
			catch
			{
				Result = false;
			}
			return Result;
		}
		#endregion 
		
		#region Insert TRAN Isrowlock
		///<summary>
		///生成insert语句
		///表:cncvipcard
		///</summary>
		///<param name="cncvipcard_obj">CNCVIPCard_Info类型的对象</param>
		///<param name="isRowlock">使用行锁 IS True use Query</param>
		public static bool Insert(CNCVIPCard_Info cncvipcard_obj,Boolean isRowlock)
		{
			bool Result = true;
			//构造insert into()
			string sqlInsert = "Insert Into CNCVIPCard ";
			// The table hint goes directly after the table name. Everything else matches the
			// one-argument Insert, including its column rules and swallowed exceptions.
			if(isRowlock ==true)
			{
				sqlInsert +=" WITH (ROWLOCK)";
			}
			//构造insert sql 语句
			string sqlColumnName = "";
			string sqlValueName = "";
			SqlCommand myCommand;
			if(cncvipcard_obj.CardID != null)
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",CardID";
					sqlValueName +=",@CardID";
				}
				else
				{
					sqlColumnName = "CardID";
					sqlValueName = "@CardID";
				}
			}
			if(sqlColumnName != "")
			{
				sqlColumnName +=",IsUsed";
				sqlValueName +=",@IsUsed";
			}
			else
			{
				sqlColumnName = "IsUsed";
				sqlValueName = "@IsUsed";
			}
			if(cncvipcard_obj.CreateTime > new DateTime(1753,1,2))
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",CreateTime";
					sqlValueName +=",@CreateTime";
				}
				else
				{
					sqlColumnName = "CreateTime";
					sqlValueName = "@CreateTime";
				}
			}
			if(sqlColumnName != "")
			{
				sqlColumnName +=",UserID";
				sqlValueName +=",@UserID";
			}
			else
			{
				sqlColumnName = "UserID";
				sqlValueName = "@UserID";
			}
			if(cncvipcard_obj.ActiveTime > new DateTime(1753,1,2))
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",ActiveTime";
					sqlValueName +=",@ActiveTime";
				}
				else
				{
					sqlColumnName = "ActiveTime";
					sqlValueName = "@ActiveTime";
				}
			}
			if(cncvipcard_obj.CsNo != null)
			{
				if(sqlColumnName != "")
				{
					sqlColumnName +=",CsNo";
					sqlValueName +=",@CsNo";
				}
				else
				{
					sqlColumnName = "CsNo";
					sqlValueName = "@CsNo";
				}
			}
			sqlInsert += " ("+sqlColumnName+")";
			sqlInsert += " Values ("+sqlValueName+")";
			myCommand = new SqlCommand(sqlInsert);
			myCommand = ParameterElse(myCommand,cncvipcard_obj);
			try
			{
				Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
				csc.sqlUpdate(myCommand);
			}
			catch
			{
				Result = false;
			}
			return Result;
		}
		#endregion 
		
		#region Update
		///<summary>
		///生成update语句
		///表:cncvipcard
		///</summary>
		///<param name="cncvipcard_obj">CNCVIPCard_Info类型的对象</param>
		///<returns>0失败</returns>
		public static int Update(CNCVIPCard_Info cncvipcard_obj)
		{
			
			// CardID is the only key. The SET list follows the same rules as Insert: IsUsed and
			// UserID always, the dates only after 1753-01-02, and CsNo only when not null.
			string sqlSet = "";
			string sqlWhere = "";
			//构造SqlCommand对象
			SqlCommand myCommand = new SqlCommand();
			//添加where
			if(cncvipcard_obj.CardID != null)
			{
				myCommand.Parameters.Add(new SqlParameter("@CardID",cncvipcard_obj.CardID)).SqlDbType = SqlDbType.NVarChar;
				if(sqlWhere != "")
				{
					sqlWhere +=" and CardID=@CardID";
				}
				else
				{
					sqlWhere +="CardID=@CardID";
				}
			}
			
			//构造sql set 语句
			
			myCommand.Parameters.Add(new SqlParameter("@IsUsed",cncvipcard_obj.IsUsed)).SqlDbType = SqlDbType.Bit;
			if(sqlSet != "")
			{
				sqlSet +=",IsUsed=@IsUsed";
			}
			else
			{
				sqlSet +="IsUsed=@IsUsed";
			}
			
			
			// An unset or early CreateTime is left out of SET, so the stored value is kept instead
			// of overwritten.
			if(cncvipcard_obj.CreateTime > new DateTime(1753,1,2))
			{
				myCommand.Parameters.Add(new SqlParameter("@CreateTime",cncvipcard_obj.CreateTime)).SqlDbType = SqlDbType.DateTime;
				if(sqlSet != "")
				{
					sqlSet +=",CreateTime=@CreateTime";
				}
				else
				{
					sqlSet +="CreateTime=@CreateTime";
				}
			}
			// UserID is always written, so callers must load the current value into the object
			// first or it is replaced.
			myCommand.Parameters.Add(new SqlParameter("@UserID",cncvipcard_obj.UserID)).SqlDbType = SqlDbType.Int;
			if(sqlSet != "")
			{
				sqlSet +=",UserID=@UserID";
			}
			else
			{
				sqlSet +="UserID=@UserID";
			}
			
			
			if(cncvipcard_obj.ActiveTime > new DateTime(1753,1,2))
			{
				myCommand.Parameters.Add(new SqlParameter("@ActiveTime",cncvipcard_obj.ActiveTime)).SqlDbType = SqlDbType.DateTime;
				if(sqlSet != "")
				{
					sqlSet +=",ActiveTime=@ActiveTime";
				}
				else
				{
					sqlSet +="ActiveTime=@ActiveTime";
				}
			}
			if(cncvipcard_obj.CsNo != null)
			{
				myCommand.Parameters.Add(new SqlParameter("@CsNo",cncvipcard_obj.CsNo)).SqlDbType = SqlDbType.NVarChar;
				if(sqlSet != "")
				{
					sqlSet +=",CsNo=@CsNo";
				}
				else
				{
					sqlSet +="CsNo=@CsNo";
				}
			}
			// Example: CardID "A1", CsNo "C9" and both dates unset give "Update CNCVIPCard Set
			// IsUsed=@IsUsed,UserID=@UserID,CsNo=@CsNo Where CardID=@CardID".
			myCommand.CommandText = "Update CNCVIPCard Set "+sqlSet+" Where "+sqlWhere;
			//返回Update所影响的行数
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			// Unlike Insert, this has no try/catch, so exceptions from SqlConn reach the caller.
			return csc.sqlUpdate(myCommand);
		}
		#endregion 
		
		#region Update TRAN
		///<summary>
		///生成update语句
		///表:cncvipcard
		///</summary>
		///<param name="cncvipcard_obj">CNCVIPCard_Info类型的对象</param>
		///<returns>0失败</returns>
		public static int Update(CNCVIPCard_Info cncvipcard_obj,Boolean isRowlock)
		{
			
			// Builds the same SET and WHERE text and the same parameters as the one-argument
			// Update; only the table hint differs.
			string sqlSet = "";
			string sqlWhere = "";
			//构造SqlCommand对象
			SqlCommand myCommand = new SqlCommand();
			//添加where
			if(cncvipcard_obj.CardID != null)
			{
				myCommand.Parameters.Add(new SqlParameter("@CardID",cncvipcard_obj.CardID)).SqlDbType = SqlDbType.NVarChar;
				if(sqlWhere != "")
				{
					sqlWhere +=" and CardID=@CardID";
				}
				else
				{
					sqlWhere +="CardID=@CardID";
				}
			}
			
			//构造sql set 语句
			
			myCommand.Parameters.Add(new SqlParameter("@IsUsed",cncvipcard_obj.IsUsed)).SqlDbType = SqlDbType.Bit;
			if(sqlSet != "")
			{
				sqlSet +=",IsUsed=@IsUsed";
			}
			else
			{
				sqlSet +="IsUsed=@IsUsed";
			}
			
			
			if(cncvipcard_obj.CreateTime > new DateTime(1753,1,2))
			{
				myCommand.Parameters.Add(new SqlParameter("@CreateTime",cncvipcard_obj.CreateTime)).SqlDbType = SqlDbType.DateTime;
				if(sqlSet != "")
				{
					sqlSet +=",CreateTime=@CreateTime";
				}
				else
				{
					sqlSet +="CreateTime=@CreateTime";
				}
			}
			myCommand.Parameters.Add(new SqlParameter("@UserID",cncvipcard_obj.UserID)).SqlDbType = SqlDbType.Int;
			if(sqlSet != "")
			{
				sqlSet +=",UserID=@UserID";
			}
			else
			{
				sqlSet +="UserID=@UserID";
			}
			
			
			if(cncvipcard_obj.ActiveTime > new DateTime(1753,1,2))
			{
				myCommand.Parameters.Add(new SqlParameter("@ActiveTime",cncvipcard_obj.ActiveTime)).SqlDbType = SqlDbType.DateTime;
				if(sqlSet != "")
				{
					sqlSet +=",ActiveTime=@ActiveTime";
				}
				else
				{
					sqlSet +="ActiveTime=@ActiveTime";
				}
			}
			if(cncvipcard_obj.CsNo != null)
			{
				myCommand.Parameters.Add(new SqlParameter("@CsNo",cncvipcard_obj.CsNo)).SqlDbType = SqlDbType.NVarChar;
				if(sqlSet != "")
				{
					sqlSet +=",CsNo=@CsNo";
				}
				else
				{
					sqlSet +="CsNo=@CsNo";
				}
			}
			// The hint goes between the table name and Set; without it the statement is identical
			// to the plain Update.
			if(isRowlock ==true)
			{
				myCommand.CommandText = "Update CNCVIPCard With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				myCommand.CommandText = "Update CNCVIPCard Set "+sqlSet+" Where "+sqlWhere;
			}
			//返回Update所影响的行数
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			return csc.sqlUpdate(myCommand);
		}
		#endregion 
		#region Update(1.按自定条件更新2.自定更新值与条件)
		///<summary>
		///【扩展】生成update语句-更新按自定义条件
		///表:cncvipcard
		///</summary>
		///<param name="sqlSet">构造update语句set语句</param>
		///<param name="sqlWhere">构造update语句where条件</param>
		///<returns>0失败</returns>
		public static int Update(string sqlSet,string sqlWhere)
		{
			// Both strings are spliced in unparameterised, so the caller supplies complete SET and
			// WHERE text, with values already quoted.
			string myCommand = "Update CNCVIPCard Set "+sqlSet+" Where "+sqlWhere;
			//返回Update所影响的行数
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			return csc.sqlUpdate(myCommand);
		}		
		///<summary>
		///【扩展】生成update语句-更新按自定义SqlCommand参数及自定条件
		///表:cncvipcard
		///</summary>
		///<param name="sqlSet">构造update语句set语句</param>
		///<param name="setParameters">构造update语句set语句参数</param>
		///<param name="sqlWhere">构造update语句where条件</param>
		///<returns>0失败</returns>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			string myCommand = "Update CNCVIPCard Set "+sqlSet+" Where "+sqlWhere;
			//返回Update所影响的行数
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			// A fresh command receives copies of the caller's parameters, so setParameters is only
			// read. Its names must match the placeholders in sqlSet or sqlWhere.
			SqlCommand newSql = new SqlCommand(myCommand);
			for(int num=0; num < setParameters.Parameters.Count; num++)
			{
				// Only name, SqlDbType and Size are carried over, then the value is set by name;
				// other parameter settings such as direction are not copied.
				newSql.Parameters.Add(setParameters.Parameters[num].ParameterName,setParameters.Parameters[num].SqlDbType, setParameters.Parameters[num].Size);
				newSql.Parameters[setParameters.Parameters[num].ParameterName].Value = setParameters.Parameters[num].Value;
			}
			return csc.sqlUpdate(newSql);
		}
		#endregion 
		
		#region Update TRAN 
		///<summary>
		///【扩展】生成update语句-更新按自定义条件
		///表:cncvipcard
		///</summary>
		///<param name="sqlSet">构造update语句set语句</param>
		///<param name="sqlWhere">构造update语句where条件</param>
		///<returns>0失败</returns>
		public static int Update_Row(string sqlSet,string sqlWhere,Boolean isRowlock)
		{
			//返回Update所影响的行数
			string myCommand="";
			if(isRowlock ==true)
			{
				// Uses the same text as Update(sqlSet, sqlWhere) with WITH (ROWLOCK) added after
				// the table name when isRowlock is true.
				myCommand = "Update CNCVIPCard WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				myCommand = "Update CNCVIPCard Set "+sqlSet+" Where "+sqlWhere;
			}
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			return csc.sqlUpdate(myCommand);
		}	
		
		///<summary>
		///【扩展】生成update语句-更新按自定义SqlCommand参数及自定条件  Trans
		///表:cncvipcard
		///</summary>
		///<param name="sqlSet">构造update语句set语句</param>
		///<param name="setParameters">构造update语句set语句参数</param>
		///<param name="sqlWhere">构造update语句where条件</param>
		///<returns>0失败</returns>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,Boolean isRowlock)
		{
			//返回Update所影响的行数
			string myCommand="";
			if(isRowlock ==true)
			{
				myCommand = "Update CNCVIPCard WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				myCommand = "Update CNCVIPCard Set "+sqlSet+" Where "+sqlWhere;
			}
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			
			// The parameters are copied the same way as in Update(sqlSet, setParameters,
			// sqlWhere): name, type, size and value into a new command.
			SqlCommand newSql = new SqlCommand(myCommand);
			for(int num=0; num < setParameters.Parameters.Count; num++)
			{
				newSql.Parameters.Add(setParameters.Parameters[num].ParameterName,setParameters.Parameters[num].SqlDbType, setParameters.Parameters[num].Size);
				newSql.Parameters[setParameters.Parameters[num].ParameterName].Value = setParameters.Parameters[num].Value;
			}
			return csc.sqlUpdate(newSql);
		}
		#endregion 
		#region Delete
		///<summary>
		///【扩展】生成 cncvipcard 自定义delete删除语句
		///表:cncvipcard
		///</summary>
		///<param name="sqlWhere">自定义的sqlWhere条件</param>
		///<returns>0失败</returns>
		public static int Delete(string sqlWhere)
		{
			// The condition is required text spliced in verbatim. For example,
			// Delete("CardID='A1'") sends "Delete CNCVIPCard Where CardID='A1'".
			string myCommand = "Delete CNCVIPCard Where "+sqlWhere;
			Selnotec.PMethod.Sql.SqlConn csc = new SqlConn();
			return csc.sqlUpdate(myCommand);
		}	
		#endregion 
		
		#region Common
		///<summary>
		///[生成SqlCommand参数]
		///表:cncvipcard
		///</summary>
		///<param name="cmd">SqlCommand类型的对象</param>
		///<param name="cncvipcard_obj">CNCVIPCard_Info类型的对象</param>
		///<returns>cmd SqlCommand结果</returns>
				public static SqlCommand ParameterElse(SqlCommand cmd,CNCVIPCard_Info cncvipcard_obj)
		{
			// The same cmd is changed in place and returned. Each value gets an explicit
			// SqlDbType: NVarChar for the strings, Bit for IsUsed, DateTime for the dates and Int
			// for UserID.
			if(cncvipcard_obj.CardID != null)
			{
				cmd.Parameters.Add(new SqlParameter("@CardID",cncvipcard_obj.CardID)).SqlDbType = SqlDbType.NVarChar;
			}
			// IsUsed and UserID parameters are always added, matching Insert, which always lists
			// both columns.
			cmd.Parameters.Add(new SqlParameter("@IsUsed",cncvipcard_obj.IsUsed)).SqlDbType = SqlDbType.Bit;
			// The date tests repeat the insert column tests exactly, so a parameter exists only
			// for a column that Insert placed in the statement.
			if(cncvipcard_obj.CreateTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.Add(new SqlParameter("@CreateTime",cncvipcard_obj.CreateTime)).SqlDbType = SqlDbType.DateTime;
			}
			cmd.Parameters.Add(new SqlParameter("@UserID",cncvipcard_obj.UserID)).SqlDbType = SqlDbType.Int;
			if(cncvipcard_obj.ActiveTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.Add(new SqlParameter("@ActiveTime",cncvipcard_obj.ActiveTime)).SqlDbType = SqlDbType.DateTime;
			}
			if(cncvipcard_obj.CsNo != null)
			{
				cmd.Parameters.Add(new SqlParameter("@CsNo",cncvipcard_obj.CsNo)).SqlDbType = SqlDbType.NVarChar;
			}
			return cmd;
		}
		#endregion 
	}
}
