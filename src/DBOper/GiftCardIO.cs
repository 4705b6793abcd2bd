/*
 * Data-access helpers for the GiftCardIO table. Paged and unpaged reads return DataTables, inserts
 * and updates map a DataClasses.GiftCardIO object to parameterized SQL, and string-based overloads
 * splice caller-supplied SET and WHERE fragments into the statement text. The object-based Insert
 * builds its column list first and then calls ParameterElse to attach the values, so both must
 * apply the same inclusion rules or the statement names parameters it lacks. Each write opens a
 * fresh SqlConn, and the class keeps no state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;


namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper {
	/// <summary>
	/// All members are static, so callers use GiftCardIO.Insert(...) without an instance. The class
	/// shares its name with the data class in DataClasses, which is why parameter types are written
	/// fully qualified.
	/// </summary>
	public class GiftCardIO {  		
		#region select类
		/// <summary>
		///按照条件查询
		/// </summary>
		public static DataTable Select_(string TableName,string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Pagination_Currency carries the paging request into Exec.Pagination_Currencys and
			// also carries RecordCount back out.
			Selnotec.SqlProc.Parameter.Pagination_Currency mp = new Selnotec.SqlProc.Parameter.Pagination_Currency();
		
            mp.TableName = TableName;
            mp.Fields = Fields;
			mp.PKName = PKName;
			mp.sqlWhere = sqlWhere;
			mp.sqlSort = sqlSort;
			mp.IndexPage = IndexPage;
			mp.PageSize = PageSize ;
			mp.RecordCount = RecordCount;
			
			DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(mp);
			// The count is read only after the query has run. Copying it back here is what makes
			// the ref parameter return the value Pagination_Currencys left in mp.RecordCount.
			RecordCount = mp.RecordCount ;

			return dt;
		}
		/// <summary>
		/// 按照条件查询
		/// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the table name to GiftCardIO and passes every other argument through
            // unchanged.
            return Select_("GiftCardIO", PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
		/// <summary>
		///按照条件查询
		/// </summary>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
            // Defaults the key column to AutoID and selects every column.
            return Select_("AutoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		///按照条件查询
		/// </summary>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
            // No filter and no sort: both are passed on as empty strings.
            return Select_("AutoID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		
		
		
		/// <summary>
		///按照条件查询并返回DataTable
		/// </summary>
		public static DataTable Select(string sqlWhere , string Sort)
		{
			DataTable dt = new DataTable();
			
			string sqlSelectString = "SELECT * FROM GiftCardIO";
			
			// Only the empty string omits a clause. Null is not equal to "", so passing null still
			// appends WHERE or Order by with nothing after it.
			if (sqlWhere != "") { sqlSelectString += " WHERE " + sqlWhere; }
            if (Sort != "") {sqlSelectString += " Order by " + Sort; }
           				
			// The statement carries no parameters, so sqlWhere and Sort must already be complete
			// SQL, with any literals quoted.
			dt = new SqlConn().sqlExecute(sqlSelectString);
			
			return dt;
		}
		
		/// <summary>
		///按照条件查询并返回DataTable
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			// Forwards with an empty sort, so the rows are returned unordered.
			return Select(sqlWhere,"");
		}
		/// <summary>
		///按照条件查询并返回DataTable
		/// </summary>
		public static DataTable Select()
		{
            // Reads the whole table unfiltered and unsorted.
            return Select("", "");
		}
		#endregion
		
		#region 增加类
		/// <summary>
        /// 增加给卡交易流水记录
		/// </summary>
		public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO giftcardio_obj)
		{
			// Starts true and only the catch below turns it false. The result therefore reports
			// whether sqlUpdate threw, not how many rows were written.
			bool bo = true;
			string sqlInsertString = "Insert Into GiftCardIO ";
			// Column names and @-placeholders grow in step. Each block appends to both lists, with
			// a leading comma unless the list is still empty.
			string sqlInsertField = "";
			string sqlInsertValue = "";
			
			// CardID is optional: a null string leaves the column out entirely, while an empty
			// string is still inserted.
			if(giftcardio_obj.CardID != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",CardID";
					sqlInsertValue += ",@CardID";
				}
				else
				{
					sqlInsertField = "CardID";
					sqlInsertValue = "@CardID";
				}
			}
			
			// UserID, FormCode, MoneySum and Direction are value types with no null check, so they
			// are always listed. Because of this, the field list is never empty when the statement
			// is assembled.
			if(sqlInsertField != "")
			{
				sqlInsertField += ",UserID";
				sqlInsertValue += ",@UserID";
			}
			else
			{
				sqlInsertField = "UserID";
				sqlInsertValue = "@UserID";
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",FormCode";
				sqlInsertValue += ",@FormCode";
			}
			else
			{
				sqlInsertField = "FormCode";
				sqlInsertValue = "@FormCode";
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",MoneySum";
				sqlInsertValue += ",@MoneySum";
			}
			else
			{
				sqlInsertField = "MoneySum";
				sqlInsertValue = "@MoneySum";
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",Direction";
				sqlInsertValue += ",@Direction";
			}
			else
			{
				sqlInsertField = "Direction";
				sqlInsertValue = "@Direction";
			}
			
			// 1753-01-01 is the lowest value SQL Server's datetime type accepts. An unset DateTime
			// (DateTime.MinValue, year 1) fails this test, so the column is omitted and the
			// database decides what is stored. ParameterElse uses the same cutoff.
			if(giftcardio_obj.OperTime > new DateTime(1753, 1, 2))
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",OperTime";
					sqlInsertValue += ",@OperTime";
				}
				else
				{
					sqlInsertField = "OperTime";
					sqlInsertValue = "@OperTime";
				}
			}
			
			if(giftcardio_obj.ByPeople != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",ByPeople";
					sqlInsertValue += ",@ByPeople";
				}
				else
				{
					sqlInsertField = "ByPeople";
					sqlInsertValue = "@ByPeople";
				}
			}
			
			if(giftcardio_obj.Remark != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",Remark";
					sqlInsertValue += ",@Remark";
				}
				else
				{
					sqlInsertField = "Remark";
					sqlInsertValue = "@Remark";
				}
			}
			
			if(giftcardio_obj.IP != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",IP";
					sqlInsertValue += ",@IP";
				}
				else
				{
					sqlInsertField = "IP";
					sqlInsertValue = "@IP";
				}
			}
			
			// Example: with CardID and OperTime set and the other strings null, this yields Insert
			// Into GiftCardIO  (CardID,UserID,FormCode,MoneySum,Direction,OperTime) Values
			// (@CardID,@UserID,@FormCode,@MoneySum,@Direction,@OperTime).
			sqlInsertString += " (" + sqlInsertField + ")";
			sqlInsertString += " Values (" + sqlInsertValue + ")";
			
			SqlCommand cmd = new SqlCommand(sqlInsertString);
			// Parameters are attached only after the text is built. ParameterElse must add exactly
			// the placeholders named above, using the same null and date tests.
			cmd = ParameterElse(cmd,giftcardio_obj);
			
			try {
			   // Any exception from the connection or the statement is absorbed here and surfaces
			   // only as a false return.
			   new SqlConn().sqlUpdate(cmd); }
			catch {
				bo = false;}
			
			return bo;
		}
		
		
		/// <summary>
		///增加数据
		/// </summary>
		public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO giftcardio_obj, bool isRowlock)
		{
			bool bo = true;
			string sqlInsertString = "Insert Into GiftCardIO ";
			// Identical to the other Insert except for this hint, which is appended right after
			// the table name and before the column list.
			if(isRowlock)
			{
				sqlInsertString+=" WITH (ROWLOCK)";
			}
			string sqlInsertField = "";
			string sqlInsertValue = "";
			
			if(giftcardio_obj.CardID != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",CardID";
					sqlInsertValue += ",@CardID";
				}
				else
				{
					sqlInsertField = "CardID";
					sqlInsertValue = "@CardID";
				}
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",UserID";
				sqlInsertValue += ",@UserID";
			}
			else
			{
				sqlInsertField = "UserID";
				sqlInsertValue = "@UserID";
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",FormCode";
				sqlInsertValue += ",@FormCode";
			}
			else
			{
				sqlInsertField = "FormCode";
				sqlInsertValue = "@FormCode";
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",MoneySum";
				sqlInsertValue += ",@MoneySum";
			}
			else
			{
				sqlInsertField = "MoneySum";
				sqlInsertValue = "@MoneySum";
			}
			
			if(sqlInsertField != "")
			{
				sqlInsertField += ",Direction";
				sqlInsertValue += ",@Direction";
			}
			else
			{
				sqlInsertField = "Direction";
				sqlInsertValue = "@Direction";
			}
			
			// Same cutoff as the other Insert and ParameterElse; all three must stay in step.
			if(giftcardio_obj.OperTime > new DateTime(1753, 1, 2))
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",OperTime";
					sqlInsertValue += ",@OperTime";
				}
				else
				{
					sqlInsertField = "OperTime";
					sqlInsertValue = "@OperTime";
				}
			}
			
			if(giftcardio_obj.ByPeople != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",ByPeople";
					sqlInsertValue += ",@ByPeople";
				}
				else
				{
					sqlInsertField = "ByPeople";
					sqlInsertValue = "@ByPeople";
				}
			}
			
			if(giftcardio_obj.Remark != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",Remark";
					sqlInsertValue += ",@Remark";
				}
				else
				{
					sqlInsertField = "Remark";
					sqlInsertValue = "@Remark";
				}
			}
			
			if(giftcardio_obj.IP != null)
			{
				if(sqlInsertField != "")
				{
					sqlInsertField += ",IP";
					sqlInsertValue += ",@IP";
				}
				else
				{
					sqlInsertField = "IP";
					sqlInsertValue = "@IP";
				}
			}
			
			sqlInsertString += " (" + sqlInsertField + ")";
			sqlInsertString += " Values (" + sqlInsertValue + ")";
			
			SqlCommand cmd = new SqlCommand(sqlInsertString);
			cmd = ParameterElse(cmd,giftcardio_obj);
			
			// As in the other overload, failures are reported only as false.
			try {
			   new SqlConn().sqlUpdate(cmd); }
			catch {
				bo = false;}
			
			return bo;
		}
		#endregion
		
		#region 修改类
		
		/// <summary>
		///修改数据
		/// </summary>
		public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO giftcardio_obj)
		{
			// Set collects the column assignments and Where holds the key filter. Each is joined
			// with a comma or "and" once it is non-empty.
			string Set = "";
			string Where = "";
			
			SqlCommand cmd = new SqlCommand();
			
			// AutoID identifies the row to change and is always bound. It never appears in the SET
			// list, so the key itself cannot be changed here.
			cmd.Parameters.AddWithValue("@AutoID", giftcardio_obj.AutoID);
			cmd.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
		
			// Where is still empty at this point, so this branch always yields AutoID=@AutoID.
			if(Where != "")
			{
				Where += " and AutoID=@AutoID";
			}
			else
			{
				Where += "AutoID=@AutoID";
			}
			
			
			// A null string field is left out of both the parameters and the SET list, so its
			// stored value stays as it is. An empty string overwrites the stored value.
			if(giftcardio_obj.CardID != null)
			{
				cmd.Parameters.AddWithValue("@CardID", giftcardio_obj.CardID);
				cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
			
				if(Set != "")
				{
					Set += ",CardID=@CardID";
				}
				else
				{
					Set += "CardID=@CardID";
				}
			}
			
			
			cmd.Parameters.AddWithValue("@UserID", giftcardio_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
		
			if(Set != "")
			{
				Set += ",UserID=@UserID";
			}
			else
			{
				Set += "UserID=@UserID";
			}
			
			
			cmd.Parameters.AddWithValue("@FormCode", giftcardio_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
		
			if(Set != "")
			{
				Set += ",FormCode=@FormCode";
			}
			else
			{
				Set += "FormCode=@FormCode";
			}
			
			
			cmd.Parameters.AddWithValue("@MoneySum", giftcardio_obj.MoneySum);
			cmd.Parameters["@MoneySum"].SqlDbType = SqlDbType.Decimal;
		
			if(Set != "")
			{
				Set += ",MoneySum=@MoneySum";
			}
			else
			{
				Set += "MoneySum=@MoneySum";
			}
			
			
			cmd.Parameters.AddWithValue("@Direction", giftcardio_obj.Direction);
			cmd.Parameters["@Direction"].SqlDbType = SqlDbType.Bit;
		
			if(Set != "")
			{
				Set += ",Direction=@Direction";
			}
			else
			{
				Set += "Direction=@Direction";
			}
			
			
			// Unlike Insert and ParameterElse, OperTime has no 1753 cutoff here and is always
			// assigned.
			cmd.Parameters.AddWithValue("@OperTime", giftcardio_obj.OperTime);
			cmd.Parameters["@OperTime"].SqlDbType = SqlDbType.DateTime;
		
			if(Set != "")
			{
				Set += ",OperTime=@OperTime";
			}
			else
			{
				Set += "OperTime=@OperTime";
			}
			
			if(giftcardio_obj.ByPeople != null)
			{
				cmd.Parameters.AddWithValue("@ByPeople", giftcardio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.NVarChar;
		
				if(Set != "")
				{
					Set += ",ByPeople=@ByPeople";
				}
				else
				{
					Set += "ByPeople=@ByPeople";
				}
			}
			
			if(giftcardio_obj.Remark != null)
			{
				cmd.Parameters.AddWithValue("@Remark", giftcardio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
		
				if(Set != "")
				{
					Set += ",Remark=@Remark";
				}
				else
				{
					Set += "Remark=@Remark";
				}
			}
			
			if(giftcardio_obj.IP != null)
			{
				cmd.Parameters.AddWithValue("@IP", giftcardio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
		
				if(Set != "")
				{
					Set += ",IP=@IP";
				}
				else
				{
					Set += "IP=@IP";
				}
			}
			

			// Example: with only CardID null, the text is Update GiftCardIO Set
			// UserID=@UserID,FormCode=@FormCode,MoneySum=@MoneySum,Direction=@Direction,OperTime=@OperTime,ByPeople=@ByPeople,Remark=@Remark,IP=@IP
			// Where AutoID=@AutoID.
			cmd.CommandText = "Update GiftCardIO Set " + Set + " Where " + Where;
			
			
			// The value from sqlUpdate is returned unchanged. There is no catch here, so unlike
			// Insert, failures reach the caller.
			return new SqlConn().sqlUpdate(cmd);
		}
		
		/// <summary>
		///修改数据
		/// </summary>
		public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO giftcardio_obj,bool isRowlock)
		{
			// Builds SET and WHERE exactly as the one-argument Update does; only the table hint
			// differs.
			string Set = "";
			string Where = "";
			
			SqlCommand cmd = new SqlCommand();
			
			cmd.Parameters.AddWithValue("@AutoID", giftcardio_obj.AutoID);
			cmd.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
		
			if(Where != "")
			{
				Where += " and AutoID=@AutoID";
			}
			else
			{
				Where += "AutoID=@AutoID";
			}
			
			
			if(giftcardio_obj.CardID != null)
			{
				cmd.Parameters.AddWithValue("@CardID", giftcardio_obj.CardID);
				cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
			
				if(Set != "")
				{
					Set += ",CardID=@CardID";
				}
				else
				{
					Set += "CardID=@CardID";
				}
			}
			
			
			cmd.Parameters.AddWithValue("@UserID", giftcardio_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
		
			if(Set != "")
			{
				Set += ",UserID=@UserID";
			}
			else
			{
				Set += "UserID=@UserID";
			}
			
			
			cmd.Parameters.AddWithValue("@FormCode", giftcardio_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
		
			if(Set != "")
			{
				Set += ",FormCode=@FormCode";
			}
			else
			{
				Set += "FormCode=@FormCode";
			}
			
			
			cmd.Parameters.AddWithValue("@MoneySum", giftcardio_obj.MoneySum);
			cmd.Parameters["@MoneySum"].SqlDbType = SqlDbType.Decimal;
		
			if(Set != "")
			{
				Set += ",MoneySum=@MoneySum";
			}
			else
			{
				Set += "MoneySum=@MoneySum";
			}
			
			
			cmd.Parameters.AddWithValue("@Direction", giftcardio_obj.Direction);
			cmd.Parameters["@Direction"].SqlDbType = SqlDbType.Bit;
		
			if(Set != "")
			{
				Set += ",Direction=@Direction";
			}
			else
			{
				Set += "Direction=@Direction";
			}
			
			
			cmd.Parameters.AddWithValue("@OperTime", giftcardio_obj.OperTime);
			cmd.Parameters["@OperTime"].SqlDbType = SqlDbType.DateTime;
		
			if(Set != "")
			{
				Set += ",OperTime=@OperTime";
			}
			else
			{
				Set += "OperTime=@OperTime";
			}
			
			if(giftcardio_obj.ByPeople != null)
			{
				cmd.Parameters.AddWithValue("@ByPeople", giftcardio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.NVarChar;
		
				if(Set != "")
				{
					Set += ",ByPeople=@ByPeople";
				}
				else
				{
					Set += "ByPeople=@ByPeople";
				}
			}
			
			if(giftcardio_obj.Remark != null)
			{
				cmd.Parameters.AddWithValue("@Remark", giftcardio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
		
				if(Set != "")
				{
					Set += ",Remark=@Remark";
				}
				else
				{
					Set += "Remark=@Remark";
				}
			}
			
			if(giftcardio_obj.IP != null)
			{
				cmd.Parameters.AddWithValue("@IP", giftcardio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
		
				if(Set != "")
				{
					Set += ",IP=@IP";
				}
				else
				{
					Set += "IP=@IP";
				}
			}
			
			// The With(rowlock) hint sits between the table name and Set.
			if(isRowlock)
			{
				cmd.CommandText = "Update GiftCardIO With(rowlock) Set " + Set + " Where " + Where;
			}
			else
			{
				cmd.CommandText = "Update GiftCardIO Set " + Set + " Where " + Where;
			}
			
			return new SqlConn().sqlUpdate(cmd);
		}
		
		/// <summary>
		///修改数据
		/// </summary>
		public static int Update(string sqlSet , string sqlWhere)
		{
			
			// Both fragments are spliced in as raw text with no parameters, so sqlWhere must be
			// non-empty for the statement to end in a condition.
			string sqlQuery = "Update GiftCardIO Set "+ sqlSet +" Where " + sqlWhere ;
			return new SqlConn().sqlUpdate(sqlQuery);
		}
		
		/// <summary>
		///修改数据
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
		{
			
			string sqlQuery = "Update GiftCardIO Set "+ sqlSet +" Where " + sqlWhere ;
			
			
			// setParameters serves only as a container for the parameters that sqlSet or sqlWhere
			// reference. Its own CommandText and connection are not used.
			SqlCommand cmd = new SqlCommand(sqlQuery);
			// Each parameter is recreated from its name, type, size and value rather than moved,
			// because an SqlParameter already in one command's collection cannot be added to
			// another.
			for(int i=0; i<setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			
			
			return new SqlConn().sqlUpdate(cmd);
		}
		
		/// <summary>
		///修改数据
		/// </summary>
		public static int Update_Row(string sqlSet , string sqlWhere,bool isRowlock)
		{
			
			string sqlQuery="";
			// Same as Update(sqlSet, sqlWhere), apart from the optional WITH (ROWLOCK) hint.
			if(isRowlock)
			{
				sqlQuery = "Update GiftCardIO WITH (ROWLOCK) Set "+ sqlSet +" Where " + sqlWhere ;
			}
			else
			{
				sqlQuery = "Update GiftCardIO Set "+ sqlSet +" Where " + sqlWhere ;
			}
			return new SqlConn().sqlUpdate(sqlQuery);
		}
		
		/// <summary>
		///修改数据
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters, string sqlWhere,bool isRowlock)
		{
			string sqlQuery="";
			if(isRowlock)
			{
				sqlQuery = "Update GiftCardIO WITH (ROWLOCK) Set "+ sqlSet +" Where " + sqlWhere ;
			}
			else
			{
				sqlQuery = "Update GiftCardIO Set "+ sqlSet +" Where " + sqlWhere ;
			}
			
			SqlCommand cmd = new SqlCommand(sqlQuery);
			// Parameters are copied the same way as in Update(string, SqlCommand, string).
			for(int i=0; i<setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			
			return new SqlConn().sqlUpdate(cmd);
		}
		#endregion
		#region 删除类
		/// <summary>
		/// 删除数据
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			// The condition is raw SQL text. Every row matching it is removed, and the result of
			// sqlUpdate is returned.
			string sqlDelete = "Delete GiftCardIO Where " + sqlWhere;
			return new SqlConn().sqlUpdate(sqlDelete);
		}
		#endregion
		
		#region 语句组织类
		/// <summary>
		/// 语句组织类
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO giftcardio_obj)
		{
			
 			
 			// Adds a parameter only for the columns Insert listed: CardID, ByPeople, Remark and IP
 			// when non-null, the four value-type columns always, and OperTime only after the 1753
 			// cutoff. The same command object is returned, so the assignment in Insert keeps the
 			// same reference.
 			if(giftcardio_obj.CardID != null)
			{
				cmd.Parameters.AddWithValue("@CardID", giftcardio_obj.CardID);
				cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
			}
			
			// Each value gets an explicit SqlDbType after AddWithValue, which overrides the type
			// inferred from the .NET value. For example, the double MoneySum is sent as Decimal
			// and the int Direction as Bit.
			cmd.Parameters.AddWithValue("@UserID", giftcardio_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
			
			cmd.Parameters.AddWithValue("@FormCode", giftcardio_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
			
			cmd.Parameters.AddWithValue("@MoneySum", giftcardio_obj.MoneySum);
			cmd.Parameters["@MoneySum"].SqlDbType = SqlDbType.Decimal;
			
			cmd.Parameters.AddWithValue("@Direction", giftcardio_obj.Direction);
			cmd.Parameters["@Direction"].SqlDbType = SqlDbType.Bit;
			
			// Must match the cutoff in both Insert overloads. If only one side changed, the INSERT
			// would either name @OperTime without a value or bind a parameter it never uses.
			if(giftcardio_obj.OperTime > new DateTime(1753, 1, 2))
            {
		        cmd.Parameters.AddWithValue("@OperTime", giftcardio_obj.OperTime);
			    cmd.Parameters["@OperTime"].SqlDbType = SqlDbType.DateTime;
			}
			
			if(giftcardio_obj.ByPeople != null)
			{
				cmd.Parameters.AddWithValue("@ByPeople", giftcardio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.NVarChar;
			}
			
			if(giftcardio_obj.Remark != null)
			{
				cmd.Parameters.AddWithValue("@Remark", giftcardio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
			}
			
			if(giftcardio_obj.IP != null)
			{
				cmd.Parameters.AddWithValue("@IP", giftcardio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
			}
			
			return cmd;
		}
		#endregion
	}
}
