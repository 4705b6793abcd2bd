/*
 * Reads and writes rows of the BankIO table through static methods that each build one SQL
 * statement and hand it to a new Selnotec.PMethod.Sql.SqlConn. Paged reads fill a
 * Pagination_Currency object and pass it to Selnotec.SqlProc.Exec.Pagination_Currencys. Plain
 * reads, the string-based updates and the delete put caller text straight into the statement.
 * Insert builds its column and placeholder lists from a DataClasses.BankIO object, then calls
 * ParameterElse, which must add a parameter for exactly the placeholders that were written. The
 * object-based Update builds both its SET list and its parameters itself, keyed on AutoID.
 */
using System;
using System.Data;		//用DataTable做为SELECT语句的返回值，增、删、改用int做为返回值
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;

   namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
       {
	/// <summary>
	/// Holds no fields; every method is static and creates its own SqlConn, so calls do not depend
	/// on one another or on any order.
	/// </summary>
	public class BankIO
		{

//=====================================================================================
//Select  Stored Procedure Control
//=====================================================================================
		#region Select_
		/// <summary>
		/// 支持分页Ⅰ
		/// 支持自定义表名、主键、返回字段
		/// 返回货币格式字段为String类型，如$10.23、￥10.23
		/// </summary>
			public static DataTable Select_(string TableName, string PKName, string Fields,
									string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
			{
				// Every paging setting goes into this one parameter object, which is the only
				// thing handed to the paging call.
				Pagination_Currency Paramobj = new Pagination_Currency();
			
				Paramobj.TableName = TableName;
				Paramobj.Fields = Fields;
				Paramobj.PKName = PKName;
				Paramobj.sqlWhere = sqlWhere;
				Paramobj.sqlSort = sqlSort;
				Paramobj.IndexPage = IndexPage;
				Paramobj.PageSize = PageSize;
				Paramobj.RecordCount = RecordCount;
			
				DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(Paramobj);
				// The caller's RecordCount went into the parameter object before the call and is
				// read back from it here, so the ref argument ends up with whatever value
				// Pagination_Currencys leaves in Paramobj.RecordCount.
				RecordCount = Paramobj.RecordCount;
			
				return dt;
			}
		
			/// <summary>
			/// 支持分页Ⅰ
			/// 支持自定义主键、返回字段
			/// 表名为BankIO
			/// 返回货币格式字段为String类型，如$10.23、￥10.23
			/// </summary>
			public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
			{
				Pagination_Currency Paramobj = new Pagination_Currency();
				// Works the same as the overload above, except that the table name is fixed and
				// callers cannot page over another table through this overload.
				Paramobj.TableName = "BankIO";
				Paramobj.Fields = Fields;
				Paramobj.PKName = PKName;
				Paramobj.sqlWhere = sqlWhere;
				Paramobj.sqlSort = sqlSort;
				Paramobj.IndexPage = IndexPage;
				Paramobj.PageSize = PageSize;
				Paramobj.RecordCount = RecordCount;
			
				DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(Paramobj);
				RecordCount = Paramobj.RecordCount;
			
				return dt;
			}
		
			/// <summary>
			/// 支持分页Ⅰ
			/// 支持自定义查询条件、排序条件
			/// 表名为BankIO
			/// 返回所有字段
			/// 返回货币格式字段为String类型，如$10.23、￥10.23
			/// </summary>
			public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
			{
				// Defaults the key to AutoID and the field list to "*". A call such as
				// Select_("UserID=1", "OperTime desc", 1, 20, ref n) therefore reaches the
				// seven-argument overload with table BankIO, key AutoID and all columns.
				return Select_("AutoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
			}
		
			/// <summary>
			/// 支持分页Ⅰ
			/// 根据指定页数数取出数据
			/// 返回所有字段
			/// 返回货币格式字段为String类型，如$10.23、￥10.23
			/// </summary>
			public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
			{
				// Passes empty strings for both the condition and the sort, so no filter or
				// ordering text is supplied to the paging call.
				return Select_("AutoID", "*", "", "", IndexPage, PageSize, ref RecordCount);
			}
		#endregion

		#region Select
		/// <summary>
		/// 使用方法举例：
		/// Select(" UserID=1 and Direction=1 ", "OperTime desc");
		/// Select("", "");
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
		{
			DataTable objTable = new DataTable();
			// Each clause is added only when its argument is not the empty string.
			// Select("UserID=1", "OperTime desc") yields "SELECT * FROM BankIO WHERE UserID=1
			// Order by OperTime desc", and Select("", "") yields the bare SELECT.
			string strSQL = "SELECT * FROM BankIO";

			// The test is against "" only. A null sqlWhere still appends " WHERE ", and the null
			// joins as nothing, which leaves a WHERE with no condition after it.
			if(sqlWhere!="")
			{
				strSQL = strSQL + " WHERE " + sqlWhere;
			}
			if(Sort!="")
			{
				strSQL = strSQL + " Order by " + Sort;
			}
			// sqlWhere and Sort are inserted verbatim, so they must already be complete SQL
			// fragments, with any text literals quoted by the caller.
			objTable = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(strSQL);

			return objTable;
		}

		/// <summary>
		/// 按照特定条件，从BankIO表中查询数据
		/// 根据条件判断，返回记录集
		/// 示例：Select("UserID=1 and Direction=1")
		///       Select("")
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere,"");
		}

		/// <summary>
		/// 从BankIO表中查询数据
		/// 返回全部记录
		/// </summary>
		public static DataTable Select()
		{
			return Select("","");
		}

		#endregion

		#region Insert
		/// <summary>
		///使用方法举例：
		/// Insert(BankIO_obj);
		/// </summary>
		public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj)
		{
			// Stays true unless sqlUpdate throws. The int it returns is not examined, so true
			// means only that the execution raised no exception.
			bool flag = true;
	
			// The trailing space is kept when the column list is appended as " (...)", which gives
			// "Insert Into BankIO  (UserID,...)".
			string strSQL="Insert Into BankIO ";
			string strField="";
			string strValue="";
			SqlCommand cmd;
		
			{
				// Each block appends one column name to strField and the matching @name
				// placeholder to strValue, adding a comma only when something is already there.
				// The two lists therefore stay the same length and in the same order.
				if(strField!="") 
				{
					strField += ",UserID";
					strValue += ",@UserID";
				}
				else
				{
					strField = "UserID";
					strValue = "@UserID";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",FormCode";
					strValue += ",@FormCode";
				}
				else
				{
					strField = "FormCode";
					strValue = "@FormCode";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",MoneySum";
					strValue += ",@MoneySum";
				}
				else
				{
					strField = "MoneySum";
					strValue = "@MoneySum";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",Direction";
					strValue += ",@Direction";
				}
				else
				{
					strField = "Direction";
					strValue = "@Direction";
				}
			}

			// SQL Server datetime values start at 1753-01-01. An OperTime at or before 1753-01-02,
			// such as an unset DateTime of 0001-01-01, leaves the OperTime column out of the
			// insert entirely.
			if(bankio_obj.OperTime > new DateTime(1753, 1, 2))
			{
				if(strField!="") 
				{
					strField += ",OperTime";
					strValue += ",@OperTime";
				}
				else
				{
					strField = "OperTime";
					strValue = "@OperTime";
				}
			}

			// Fields compared with null are inserted only when non-null. UserID, FormCode,
			// MoneySum, Direction and GiftSum have no test and are written on every insert.
			if(bankio_obj.PaymentTypeID != null)
			{
				if(strField!="") 
				{
					strField += ",PaymentTypeID";
					strValue += ",@PaymentTypeID";
				}
				else
				{
					strField = "PaymentTypeID";
					strValue = "@PaymentTypeID";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",GiftSum";
					strValue += ",@GiftSum";
				}
				else
				{
					strField = "GiftSum";
					strValue = "@GiftSum";
				}
			}

			if(bankio_obj.InputMan != null)
			{
				if(strField!="") 
				{
					strField += ",InputMan";
					strValue += ",@InputMan";
				}
				else
				{
					strField = "InputMan";
					strValue = "@InputMan";
				}
			}

			if(bankio_obj.ByPeople != null)
			{
				if(strField!="") 
				{
					strField += ",ByPeople";
					strValue += ",@ByPeople";
				}
				else
				{
					strField = "ByPeople";
					strValue = "@ByPeople";
				}
			}

			if(bankio_obj.Remark != null)
			{
				if(strField!="") 
				{
					strField += ",Remark";
					strValue += ",@Remark";
				}
				else
				{
					strField = "Remark";
					strValue = "@Remark";
				}
			}

			if(bankio_obj.IP != null)
			{
				if(strField!="") 
				{
					strField += ",IP";
					strValue += ",@IP";
				}
				else
				{
					strField = "IP";
					strValue = "@IP";
				}
			}


			// With only the five unconditional fields present, this produces "Insert Into BankIO
			// (UserID,FormCode,MoneySum,Direction,GiftSum) Values
			// (@UserID,@FormCode,@MoneySum,@Direction,@GiftSum)".
			strSQL += " (" + strField + ")";
			strSQL += " Values (" + strValue + ")";
			cmd = new SqlCommand(strSQL);
			// ParameterElse repeats the same OperTime and null tests as the blocks above, so every
			// placeholder written here gets a parameter. Changing a condition in one place and not
			// the other puts the statement and its parameters out of step.
			cmd = ParameterElse(cmd,bankio_obj);
			// Only the execution is guarded. A null bankio_obj throws at the OperTime test, before
			// this try, and is not turned into false.
			try
			{
				new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				// Any exception from sqlUpdate ends here, and the caller sees only a false result,
				// not the exception.
				flag = false;
			}
			return flag;
		}

        /// <summary>
        ///使用方法举例：
        /// Insert(BankIO_obj, true);
        /// </summary>
        /// <param name="isRowlock">是否使用行级锁</param>
        public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj, bool isRowlock)
        {
            bool flag = true;

            string strSQL = "Insert Into BankIO ";
            // The hint goes straight after the table name, so the finished text reads "Insert Into
            // BankIO WITH (ROWLOCK) (UserID,...)". Apart from this, the method builds the same
            // statement as Insert(bankio_obj).
            if (isRowlock)
            {
                strSQL += "WITH (ROWLOCK)";
            }
            string strField="";
            string strValue="";
            SqlCommand cmd;
		
			{
				if(strField!="") 
				{
					strField += ",UserID";
					strValue += ",@UserID";
				}
				else
				{
					strField = "UserID";
					strValue = "@UserID";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",FormCode";
					strValue += ",@FormCode";
				}
				else
				{
					strField = "FormCode";
					strValue = "@FormCode";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",MoneySum";
					strValue += ",@MoneySum";
				}
				else
				{
					strField = "MoneySum";
					strValue = "@MoneySum";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",Direction";
					strValue += ",@Direction";
				}
				else
				{
					strField = "Direction";
					strValue = "@Direction";
				}
			}

			// Uses the same 1753 cut-off as ParameterElse, which this method also relies on for
			// its parameters.
			if(bankio_obj.OperTime > new DateTime(1753, 1, 2))
			{
				if(strField!="") 
				{
					strField += ",OperTime";
					strValue += ",@OperTime";
				}
				else
				{
					strField = "OperTime";
					strValue = "@OperTime";
				}
			}

			if(bankio_obj.PaymentTypeID != null)
			{
				if(strField!="") 
				{
					strField += ",PaymentTypeID";
					strValue += ",@PaymentTypeID";
				}
				else
				{
					strField = "PaymentTypeID";
					strValue = "@PaymentTypeID";
				}
			}

			{
				if(strField!="") 
				{
					strField += ",GiftSum";
					strValue += ",@GiftSum";
				}
				else
				{
					strField = "GiftSum";
					strValue = "@GiftSum";
				}
			}

			if(bankio_obj.InputMan != null)
			{
				if(strField!="") 
				{
					strField += ",InputMan";
					strValue += ",@InputMan";
				}
				else
				{
					strField = "InputMan";
					strValue = "@InputMan";
				}
			}

			if(bankio_obj.ByPeople != null)
			{
				if(strField!="") 
				{
					strField += ",ByPeople";
					strValue += ",@ByPeople";
				}
				else
				{
					strField = "ByPeople";
					strValue = "@ByPeople";
				}
			}

			if(bankio_obj.Remark != null)
			{
				if(strField!="") 
				{
					strField += ",Remark";
					strValue += ",@Remark";
				}
				else
				{
					strField = "Remark";
					strValue = "@Remark";
				}
			}

			if(bankio_obj.IP != null)
			{
				if(strField!="") 
				{
					strField += ",IP";
					strValue += ",@IP";
				}
				else
				{
					strField = "IP";
					strValue = "@IP";
				}
			}


			strSQL += " (" + strField + ")";
			strSQL += " Values (" + strValue + ")";
			cmd = new SqlCommand(strSQL);
			cmd = ParameterElse(cmd,bankio_obj);
			try
			{
				new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				flag = false;
			}
			return flag;
        }

		#endregion

		#region Update
		/// <summary>
		/// 按照AutoID修改BankIO表的内容（修改内容）
		/// 使用方法举例：Update(BankIO对象),返回影响行数
		/// </summary>
		public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj)
		{
			string sqlSet = "";	//执行SQL语句用的累加sqlSet			
			string sqlWhere = "";			//sql语句where条件段

			// The command is created without text, and CommandText is set only after all
			// parameters are added. Each parameter is added in the same block that writes its
			// assignment, so the SET list and the parameters match.
			SqlCommand cmd = new SqlCommand();

			//Where条件
			cmd.Parameters.AddWithValue("@AutoID",bankio_obj.AutoID);
			// The row is chosen only by AutoID, which never appears in the SET list. AddWithValue
			// infers a type from the value, and setting SqlDbType afterwards replaces that type
			// with the column's type.
			cmd.Parameters["@AutoID"].SqlDbType  = SqlDbType.Int;
			// sqlWhere is always empty at this point, so the else branch runs and the condition is
			// exactly AutoID=@AutoID.
			if(sqlWhere!="") 
			{
				sqlWhere += " and AutoID=@AutoID";
			}
			else
			{
				sqlWhere += "AutoID=@AutoID";
			}

			{
				cmd.Parameters.AddWithValue("@UserID",bankio_obj.UserID);
				cmd.Parameters["@UserID"].SqlDbType  = SqlDbType.Int;
				if(sqlSet!="") 
				{
					sqlSet += ",UserID=@UserID";
				}
				else
				{
					sqlSet += "UserID=@UserID";
				}
			}

			{
				cmd.Parameters.AddWithValue("@FormCode",bankio_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType  = SqlDbType.BigInt;
				if(sqlSet!="") 
				{
					sqlSet += ",FormCode=@FormCode";
				}
				else
				{
					sqlSet += "FormCode=@FormCode";
				}
			}

			{
				cmd.Parameters.AddWithValue("@MoneySum",bankio_obj.MoneySum);
				cmd.Parameters["@MoneySum"].SqlDbType  = SqlDbType.Decimal;
				if(sqlSet!="") 
				{
					sqlSet += ",MoneySum=@MoneySum";
				}
				else
				{
					sqlSet += "MoneySum=@MoneySum";
				}
			}

			{
				cmd.Parameters.AddWithValue("@Direction",bankio_obj.Direction);
				cmd.Parameters["@Direction"].SqlDbType  = SqlDbType.Bit;
				if(sqlSet!="") 
				{
					sqlSet += ",Direction=@Direction";
				}
				else
				{
					sqlSet += "Direction=@Direction";
				}
			}

			{
				// Unlike Insert, there is no 1753 cut-off here. OperTime is always written, so an
				// unset DateTime is sent unchanged.
				cmd.Parameters.AddWithValue("@OperTime",bankio_obj.OperTime);
				cmd.Parameters["@OperTime"].SqlDbType  = SqlDbType.DateTime;
				if(sqlSet!="") 
				{
					sqlSet += ",OperTime=@OperTime";
				}
				else
				{
					sqlSet += "OperTime=@OperTime";
				}
			}

			// Null-checked fields are skipped and keep their stored values. UserID, FormCode,
			// MoneySum, Direction, OperTime and GiftSum are always overwritten, so the SET list
			// holds at least six assignments and is never empty.
			if(bankio_obj.PaymentTypeID != null)
			{
				cmd.Parameters.AddWithValue("@PaymentTypeID",bankio_obj.PaymentTypeID);
				cmd.Parameters["@PaymentTypeID"].SqlDbType  = SqlDbType.Char;
				if(sqlSet!="") 
				{
					sqlSet += ",PaymentTypeID=@PaymentTypeID";
				}
				else
				{
					sqlSet += "PaymentTypeID=@PaymentTypeID";
				}
			}

			{
				cmd.Parameters.AddWithValue("@GiftSum",bankio_obj.GiftSum);
				cmd.Parameters["@GiftSum"].SqlDbType  = SqlDbType.Decimal;
				if(sqlSet!="") 
				{
					sqlSet += ",GiftSum=@GiftSum";
				}
				else
				{
					sqlSet += "GiftSum=@GiftSum";
				}
			}

			if(bankio_obj.InputMan != null)
			{
				cmd.Parameters.AddWithValue("@InputMan",bankio_obj.InputMan);
				cmd.Parameters["@InputMan"].SqlDbType  = SqlDbType.VarChar;
				if(sqlSet!="") 
				{
					sqlSet += ",InputMan=@InputMan";
				}
				else
				{
					sqlSet += "InputMan=@InputMan";
				}
			}

			if(bankio_obj.ByPeople != null)
			{
				cmd.Parameters.AddWithValue("@ByPeople",bankio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType  = SqlDbType.VarChar;
				if(sqlSet!="") 
				{
					sqlSet += ",ByPeople=@ByPeople";
				}
				else
				{
					sqlSet += "ByPeople=@ByPeople";
				}
			}

			if(bankio_obj.Remark != null)
			{
				cmd.Parameters.AddWithValue("@Remark",bankio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType  = SqlDbType.NVarChar;
				if(sqlSet!="") 
				{
					sqlSet += ",Remark=@Remark";
				}
				else
				{
					sqlSet += "Remark=@Remark";
				}
			}

			if(bankio_obj.IP != null)
			{
				cmd.Parameters.AddWithValue("@IP",bankio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType  = SqlDbType.NVarChar;
				if(sqlSet!="") 
				{
					sqlSet += ",IP=@IP";
				}
				else
				{
					sqlSet += "IP=@IP";
				}
			}

			// With every null-checked field null, this gives "Update BankIO Set
			// UserID=@UserID,FormCode=@FormCode,MoneySum=@MoneySum,Direction=@Direction,OperTime=@OperTime,GiftSum=@GiftSum
			// Where AutoID=@AutoID".
			cmd.CommandText = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
			// Returns whatever int sqlUpdate gives back. Unlike Insert, exceptions are not caught
			// here and reach the caller.
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

        /// <summary>
        /// 按照AutoID修改BankIO表的内容（修改内容）
        /// 使用方法举例：Update(BankIO对象,是否使用行级锁),返回影响行数
        /// </summary>
        public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj, bool isRowlock)
        {
            // Builds the same parameters and SET list as Update(bankio_obj); only the statement
            // text chosen at the end differs.
            string sqlSet = "";	//执行SQL语句用的累加sqlSet			
            string sqlWhere = "";			//sql语句where条件段

            SqlCommand cmd = new SqlCommand();

            //Where条件
            cmd.Parameters.AddWithValue("@AutoID", bankio_obj.AutoID);
            cmd.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and AutoID=@AutoID";
            }
            else
            {
                sqlWhere += "AutoID=@AutoID";
            }

            {
                cmd.Parameters.AddWithValue("@UserID", bankio_obj.UserID);
                cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
                if (sqlSet != "")
                {
                    sqlSet += ",UserID=@UserID";
                }
                else
                {
                    sqlSet += "UserID=@UserID";
                }
            }

            {
                cmd.Parameters.AddWithValue("@FormCode", bankio_obj.FormCode);
                cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
                if (sqlSet != "")
                {
                    sqlSet += ",FormCode=@FormCode";
                }
                else
                {
                    sqlSet += "FormCode=@FormCode";
                }
            }

            {
                cmd.Parameters.AddWithValue("@MoneySum", bankio_obj.MoneySum);
                cmd.Parameters["@MoneySum"].SqlDbType = SqlDbType.Decimal;
                if (sqlSet != "")
                {
                    sqlSet += ",MoneySum=@MoneySum";
                }
                else
                {
                    sqlSet += "MoneySum=@MoneySum";
                }
            }

            {
                cmd.Parameters.AddWithValue("@Direction", bankio_obj.Direction);
                cmd.Parameters["@Direction"].SqlDbType = SqlDbType.Bit;
                if (sqlSet != "")
                {
                    sqlSet += ",Direction=@Direction";
                }
                else
                {
                    sqlSet += "Direction=@Direction";
                }
            }

            {
                cmd.Parameters.AddWithValue("@OperTime", bankio_obj.OperTime);
                cmd.Parameters["@OperTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",OperTime=@OperTime";
                }
                else
                {
                    sqlSet += "OperTime=@OperTime";
                }
            }

            if (bankio_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", bankio_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sqlSet += "PaymentTypeID=@PaymentTypeID";
                }
            }

            {
                cmd.Parameters.AddWithValue("@GiftSum", bankio_obj.GiftSum);
                cmd.Parameters["@GiftSum"].SqlDbType = SqlDbType.Decimal;
                if (sqlSet != "")
                {
                    sqlSet += ",GiftSum=@GiftSum";
                }
                else
                {
                    sqlSet += "GiftSum=@GiftSum";
                }
            }

            if (bankio_obj.InputMan != null)
            {
                cmd.Parameters.AddWithValue("@InputMan", bankio_obj.InputMan);
                cmd.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",InputMan=@InputMan";
                }
                else
                {
                    sqlSet += "InputMan=@InputMan";
                }
            }

            if (bankio_obj.ByPeople != null)
            {
                cmd.Parameters.AddWithValue("@ByPeople", bankio_obj.ByPeople);
                cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ByPeople=@ByPeople";
                }
                else
                {
                    sqlSet += "ByPeople=@ByPeople";
                }
            }

            if (bankio_obj.Remark != null)
            {
                cmd.Parameters.AddWithValue("@Remark", bankio_obj.Remark);
                cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Remark=@Remark";
                }
                else
                {
                    sqlSet += "Remark=@Remark";
                }
            }

            if (bankio_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", bankio_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",IP=@IP";
                }
                else
                {
                    sqlSet += "IP=@IP";
                }
            }
            // The rowlock form places the hint between the table name and Set, as in "Update
            // BankIO With(rowlock) Set UserID=@UserID,... Where AutoID=@AutoID".
            if (isRowlock)
            {
                cmd.CommandText = "Update BankIO With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
		#endregion

		#region BankIO_Update
		/// <summary>
		/// 按照自定义条件修改BankIO表的指定字段（修改内容包含表达式）
		/// 使用方法举例：Update(更新字段及值,完成更新字段的WHERE条件),返回影响行数
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{
			// Both strings go into the statement verbatim, so sqlSet may hold expressions that use
			// the current column values. An empty sqlWhere leaves nothing after Where, and the
			// text is then not a complete statement.
			string strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
			// Uses the string overload of sqlUpdate, so no parameters go with this statement.
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSQL);
		}

		/// <summary>
		/// 按照自定义条件修改BankIO表的指定表达式（修改内容包含表达式）
		/// 使用方法举例：Update(更新内容,储存过程set储存过程对象,完成更新字段的WHERE条件),返回影响行数
		/// 注意：如果更新进容中有类似’的内容，要用’’来代替存进文本里面
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			// Placeholders named in sqlSet or sqlWhere are filled from the parameters of
			// setParameters; the command text of setParameters is not used.
			string strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(strSQL);

			// Each parameter is re-created on the new command from only its name, SqlDbType, Size
			// and Value. Other settings, such as Direction, Precision and Scale, are not carried
			// over.
			for(int i=0;i<setParameters.Parameters.Count ;i++)
			{//for2:
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				// The value is set by looking up the name again, which finds the parameter added
				// on the line above.
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}//for2:
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}
		/// <summary>
		/// 按照自定义条件修改BankIO表的指定字段
		/// （可选使用行级锁的更新）
		/// 使用方法举例：Update_Row(更新字段及值,完成更新字段的WHERE条件,是否使用行级锁),返回影响行数
		/// </summary>
		public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
		{
			// Builds the same text as Update(sqlSet, sqlWhere) when isRowlock is false. When it is
			// true, WITH (ROWLOCK) goes after the table name.
			string strSQL = "";
			if (isRowlock)
			{
				strSQL = "Update BankIO WITH (ROWLOCK) Set " + sqlSet + " Where "	+ sqlWhere;
			}
			else
			{
				strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;				
			}
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSQL);
		}
		/// <summary>
		/// 按照自定义条件修改BankIO表的指定表达式（修改内容包含表达式）
		/// 使用方法举例：Update_Row(更新内容,储存过程set储存过程对象,完成更新字段的WHERE条件,是否使用行级锁),返回影响行数
		/// 注意：如果更新进容中有类似’的内容，要用’’来代替存进文本里面
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
		{
			// Combines the rowlock choice of Update_Row(sqlSet, sqlWhere, isRowlock) with the
			// parameter copying of Update(sqlSet, setParameters, sqlWhere).
			string strSQL = "";
			if (isRowlock)
			{
				strSQL = "Update BankIO WITH (ROWLOCK) Set " + sqlSet + " Where "	+ sqlWhere;
			}
			else
			{
				strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;				
			}

			SqlCommand cmd = new SqlCommand(strSQL);

			for(int i=0;i<setParameters.Parameters.Count ;i++)
			{//for2:
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}//for2:
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}
		 #endregion

		#region Delete
		/// <summary>
		/// 按照自定义条件删除BankIO表中的记录（删除）
		/// 使用方法举例：Delete("AutoID=1");
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			// The condition is used as given, so Delete("AutoID=1") runs "Delete BankIO Where
			// AutoID=1". An empty string leaves no condition after Where.
			string strSQL = "Delete BankIO Where " + sqlWhere;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSQL);
		}
		#endregion
	


	#region ParameterElse

		/// <summary>
		/// SqlCommand参数加载,根据BankIO_obj参数变化
		/// </summary>
		/// <param name="cmd">SqlCommand</param>
		/// <returns>返回值SqlCommand</returns>
		#region  SqlCommand  ParameterElse
		public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj)
		{
			{
				// Adds parameters to the command passed in and returns that same instance. Its
				// conditions match the column list built by both Insert overloads and must be kept
				// in step with them.
				cmd.Parameters.AddWithValue("@UserID",bankio_obj.UserID);
				// AddWithValue infers a type from the value, and assigning SqlDbType afterwards
				// sets the column's type instead, for example Int here and BigInt for FormCode.
				cmd.Parameters["@UserID"].SqlDbType  = SqlDbType.Int;
			}

			{
				cmd.Parameters.AddWithValue("@FormCode",bankio_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType  = SqlDbType.BigInt;
			}

			{
				cmd.Parameters.AddWithValue("@MoneySum",bankio_obj.MoneySum);
				cmd.Parameters["@MoneySum"].SqlDbType  = SqlDbType.Decimal;
			}

			{
				cmd.Parameters.AddWithValue("@Direction",bankio_obj.Direction);
				cmd.Parameters["@Direction"].SqlDbType  = SqlDbType.Bit;
			}

			// Without this test, an @OperTime parameter would be added even when Insert left out
			// the matching placeholder.
			if(bankio_obj.OperTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@OperTime",bankio_obj.OperTime);
				cmd.Parameters["@OperTime"].SqlDbType  = SqlDbType.DateTime;
			}

			// These null tests mirror Insert's. A parameter added for a column that Insert left
			// out would have no placeholder to bind to.
			if(bankio_obj.PaymentTypeID != null) 
			{
				cmd.Parameters.AddWithValue("@PaymentTypeID",bankio_obj.PaymentTypeID);
				cmd.Parameters["@PaymentTypeID"].SqlDbType  = SqlDbType.Char;
			}


			{
				cmd.Parameters.AddWithValue("@GiftSum",bankio_obj.GiftSum);
				cmd.Parameters["@GiftSum"].SqlDbType  = SqlDbType.Decimal;
			}

			if(bankio_obj.InputMan != null) 
			{
				cmd.Parameters.AddWithValue("@InputMan",bankio_obj.InputMan);
				cmd.Parameters["@InputMan"].SqlDbType  = SqlDbType.VarChar;
			}

			if(bankio_obj.ByPeople != null) 
			{
				cmd.Parameters.AddWithValue("@ByPeople",bankio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType  = SqlDbType.VarChar;
			}

			if(bankio_obj.Remark != null) 
			{
				cmd.Parameters.AddWithValue("@Remark",bankio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType  = SqlDbType.NVarChar;
			}

			if(bankio_obj.IP != null) 
			{
				cmd.Parameters.AddWithValue("@IP",bankio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType  = SqlDbType.NVarChar;
			}

			return cmd;
		}
		#endregion

	#endregion
		
		}
		}
