using System;
using System.Data;		//用DataTable做为SELECT语句的返回值，增、删、改用int做为返回值
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;

   namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
       { //begin21
	public class BankIO
		{ //begin31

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
			{//begin51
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
				RecordCount = Paramobj.RecordCount;
			
				return dt;
			}//end51
		
			/// <summary>
			/// 支持分页Ⅰ
			/// 支持自定义主键、返回字段
			/// 表名为BankIO
			/// 返回货币格式字段为String类型，如$10.23、￥10.23
			/// </summary>
			public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
			{//begin51
				Pagination_Currency Paramobj = new Pagination_Currency();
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
			}//end51
		
			/// <summary>
			/// 支持分页Ⅰ
			/// 支持自定义查询条件、排序条件
			/// 表名为BankIO
			/// 返回所有字段
			/// 返回货币格式字段为String类型，如$10.23、￥10.23
			/// </summary>
			public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
			{//begin51
				return Select_("AutoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
			}//end51
		
			/// <summary>
			/// 支持分页Ⅰ
			/// 根据指定页数数取出数据
			/// 返回所有字段
			/// 返回货币格式字段为String类型，如$10.23、￥10.23
			/// </summary>
			public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
			{//begin51
				return Select_("AutoID", "*", "", "", IndexPage, PageSize, ref RecordCount);
			}//end51
		#endregion

		#region Select
		/// <summary>
		/// 使用方法举例：
		/// Select(" UserID=1 and Direction=1 ", "OperTime desc");
		/// Select("", "");
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
		{//begin51
			DataTable objTable = new DataTable();
			string strSQL = "SELECT * FROM BankIO";

			if(sqlWhere!="")
			{//begin61
				strSQL = strSQL + " WHERE " + sqlWhere;
			}//end61
			if(Sort!="")
			{//begin61
				strSQL = strSQL + " Order by " + Sort;
			}//end61
			objTable = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(strSQL);

			return objTable;
		}//end51

		/// <summary>
		/// 按照特定条件，从BankIO表中查询数据
		/// 根据条件判断，返回记录集
		/// 示例：Select("UserID=1 and Direction=1")
		///       Select("")
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{//begin51
			return Select(sqlWhere,"");
		}//end51

		/// <summary>
		/// 从BankIO表中查询数据
		/// 返回全部记录
		/// </summary>
		public static DataTable Select()
		{//begin51
			return Select("","");
		}//end51

		#endregion

		#region Insert
		/// <summary>
		///使用方法举例：
		/// Insert(BankIO_obj);
		/// </summary>
		public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj)
		{//begin51
			bool flag = true;
	
			string strSQL="Insert Into BankIO ";
			string strField="";
			string strValue="";
			SqlCommand cmd;
		
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",UserID";
					strValue += ",@UserID";
				}//end71
				else
				{//begin71
					strField = "UserID";
					strValue = "@UserID";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",FormCode";
					strValue += ",@FormCode";
				}//end71
				else
				{//begin71
					strField = "FormCode";
					strValue = "@FormCode";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",MoneySum";
					strValue += ",@MoneySum";
				}//end71
				else
				{//begin71
					strField = "MoneySum";
					strValue = "@MoneySum";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",Direction";
					strValue += ",@Direction";
				}//end71
				else
				{//begin71
					strField = "Direction";
					strValue = "@Direction";
				}//end71
			}//end61

			if(bankio_obj.OperTime > new DateTime(1753, 1, 2))
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",OperTime";
					strValue += ",@OperTime";
				}//end71
				else
				{//begin71
					strField = "OperTime";
					strValue = "@OperTime";
				}//end71
			}//end61

			if(bankio_obj.PaymentTypeID != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",PaymentTypeID";
					strValue += ",@PaymentTypeID";
				}//end71
				else
				{//begin71
					strField = "PaymentTypeID";
					strValue = "@PaymentTypeID";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",GiftSum";
					strValue += ",@GiftSum";
				}//end71
				else
				{//begin71
					strField = "GiftSum";
					strValue = "@GiftSum";
				}//end71
			}//end61

			if(bankio_obj.InputMan != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",InputMan";
					strValue += ",@InputMan";
				}//end71
				else
				{//begin71
					strField = "InputMan";
					strValue = "@InputMan";
				}//end71
			}//end61

			if(bankio_obj.ByPeople != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",ByPeople";
					strValue += ",@ByPeople";
				}//end71
				else
				{//begin71
					strField = "ByPeople";
					strValue = "@ByPeople";
				}//end71
			}//end61

			if(bankio_obj.Remark != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",Remark";
					strValue += ",@Remark";
				}//end71
				else
				{//begin71
					strField = "Remark";
					strValue = "@Remark";
				}//end71
			}//end61

			if(bankio_obj.IP != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",IP";
					strValue += ",@IP";
				}//end71
				else
				{//begin71
					strField = "IP";
					strValue = "@IP";
				}//end71
			}//end61


			strSQL += " (" + strField + ")";
			strSQL += " Values (" + strValue + ")";
			cmd = new SqlCommand(strSQL);
			cmd = ParameterElse(cmd,bankio_obj);
			try
			{//begin61
				new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}//end61
			catch
			{//begin61
				flag = false;
			}//end61
			return flag;
		}//end51

        /// <summary>
        ///使用方法举例：
        /// Insert(BankIO_obj, true);
        /// </summary>
        /// <param name="isRowlock">是否使用行级锁</param>
        public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj, bool isRowlock)
        {//begin51
            bool flag = true;

            string strSQL = "Insert Into BankIO ";
            if (isRowlock)
            {
                strSQL += "WITH (ROWLOCK)";
            }
            string strField="";
            string strValue="";
            SqlCommand cmd;
		
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",UserID";
					strValue += ",@UserID";
				}//end71
				else
				{//begin71
					strField = "UserID";
					strValue = "@UserID";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",FormCode";
					strValue += ",@FormCode";
				}//end71
				else
				{//begin71
					strField = "FormCode";
					strValue = "@FormCode";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",MoneySum";
					strValue += ",@MoneySum";
				}//end71
				else
				{//begin71
					strField = "MoneySum";
					strValue = "@MoneySum";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",Direction";
					strValue += ",@Direction";
				}//end71
				else
				{//begin71
					strField = "Direction";
					strValue = "@Direction";
				}//end71
			}//end61

			if(bankio_obj.OperTime > new DateTime(1753, 1, 2))
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",OperTime";
					strValue += ",@OperTime";
				}//end71
				else
				{//begin71
					strField = "OperTime";
					strValue = "@OperTime";
				}//end71
			}//end61

			if(bankio_obj.PaymentTypeID != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",PaymentTypeID";
					strValue += ",@PaymentTypeID";
				}//end71
				else
				{//begin71
					strField = "PaymentTypeID";
					strValue = "@PaymentTypeID";
				}//end71
			}//end61

			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",GiftSum";
					strValue += ",@GiftSum";
				}//end71
				else
				{//begin71
					strField = "GiftSum";
					strValue = "@GiftSum";
				}//end71
			}//end61

			if(bankio_obj.InputMan != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",InputMan";
					strValue += ",@InputMan";
				}//end71
				else
				{//begin71
					strField = "InputMan";
					strValue = "@InputMan";
				}//end71
			}//end61

			if(bankio_obj.ByPeople != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",ByPeople";
					strValue += ",@ByPeople";
				}//end71
				else
				{//begin71
					strField = "ByPeople";
					strValue = "@ByPeople";
				}//end71
			}//end61

			if(bankio_obj.Remark != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",Remark";
					strValue += ",@Remark";
				}//end71
				else
				{//begin71
					strField = "Remark";
					strValue = "@Remark";
				}//end71
			}//end61

			if(bankio_obj.IP != null)
			{//begin61
				if(strField!="") 
				{//begin71
					strField += ",IP";
					strValue += ",@IP";
				}//end71
				else
				{//begin71
					strField = "IP";
					strValue = "@IP";
				}//end71
			}//end61


			strSQL += " (" + strField + ")";
			strSQL += " Values (" + strValue + ")";
			cmd = new SqlCommand(strSQL);
			cmd = ParameterElse(cmd,bankio_obj);
			try
			{//begin61
				new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}//end61
			catch
			{//begin61
				flag = false;
			}//end61
			return flag;
        }//end51

		#endregion

		#region Update
		/// <summary>
		/// 按照AutoID修改BankIO表的内容（修改内容）
		/// 使用方法举例：Update(BankIO对象),返回影响行数
		/// </summary>
		public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj)
		{//begin51
			string sqlSet = "";	//执行SQL语句用的累加sqlSet			
			string sqlWhere = "";			//sql语句where条件段

			SqlCommand cmd = new SqlCommand();

			//Where条件
			cmd.Parameters.AddWithValue("@AutoID",bankio_obj.AutoID);
			cmd.Parameters["@AutoID"].SqlDbType  = SqlDbType.Int;
			if(sqlWhere!="") 
			{//begin61
				sqlWhere += " and AutoID=@AutoID";
			}//end61
			else
			{//begin61
				sqlWhere += "AutoID=@AutoID";
			}//end61

			{//begin61
				cmd.Parameters.AddWithValue("@UserID",bankio_obj.UserID);
				cmd.Parameters["@UserID"].SqlDbType  = SqlDbType.Int;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",UserID=@UserID";
				}//end71
				else
				{//begin71
					sqlSet += "UserID=@UserID";
				}//end71
			}//end61

			{//begin61
				cmd.Parameters.AddWithValue("@FormCode",bankio_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType  = SqlDbType.BigInt;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",FormCode=@FormCode";
				}//end71
				else
				{//begin71
					sqlSet += "FormCode=@FormCode";
				}//end71
			}//end61

			{//begin61
				cmd.Parameters.AddWithValue("@MoneySum",bankio_obj.MoneySum);
				cmd.Parameters["@MoneySum"].SqlDbType  = SqlDbType.Decimal;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",MoneySum=@MoneySum";
				}//end71
				else
				{//begin71
					sqlSet += "MoneySum=@MoneySum";
				}//end71
			}//end61

			{//begin61
				cmd.Parameters.AddWithValue("@Direction",bankio_obj.Direction);
				cmd.Parameters["@Direction"].SqlDbType  = SqlDbType.Bit;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",Direction=@Direction";
				}//end71
				else
				{//begin71
					sqlSet += "Direction=@Direction";
				}//end71
			}//end61

			{//begin61
				cmd.Parameters.AddWithValue("@OperTime",bankio_obj.OperTime);
				cmd.Parameters["@OperTime"].SqlDbType  = SqlDbType.DateTime;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",OperTime=@OperTime";
				}//end71
				else
				{//begin71
					sqlSet += "OperTime=@OperTime";
				}//end71
			}//end61

			if(bankio_obj.PaymentTypeID != null)
			{//begin61
				cmd.Parameters.AddWithValue("@PaymentTypeID",bankio_obj.PaymentTypeID);
				cmd.Parameters["@PaymentTypeID"].SqlDbType  = SqlDbType.Char;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",PaymentTypeID=@PaymentTypeID";
				}//end71
				else
				{//begin71
					sqlSet += "PaymentTypeID=@PaymentTypeID";
				}//end71
			}//end61

			{//begin61
				cmd.Parameters.AddWithValue("@GiftSum",bankio_obj.GiftSum);
				cmd.Parameters["@GiftSum"].SqlDbType  = SqlDbType.Decimal;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",GiftSum=@GiftSum";
				}//end71
				else
				{//begin71
					sqlSet += "GiftSum=@GiftSum";
				}//end71
			}//end61

			if(bankio_obj.InputMan != null)
			{//begin61
				cmd.Parameters.AddWithValue("@InputMan",bankio_obj.InputMan);
				cmd.Parameters["@InputMan"].SqlDbType  = SqlDbType.VarChar;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",InputMan=@InputMan";
				}//end71
				else
				{//begin71
					sqlSet += "InputMan=@InputMan";
				}//end71
			}//end61

			if(bankio_obj.ByPeople != null)
			{//begin61
				cmd.Parameters.AddWithValue("@ByPeople",bankio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType  = SqlDbType.VarChar;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",ByPeople=@ByPeople";
				}//end71
				else
				{//begin71
					sqlSet += "ByPeople=@ByPeople";
				}//end71
			}//end61

			if(bankio_obj.Remark != null)
			{//begin61
				cmd.Parameters.AddWithValue("@Remark",bankio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType  = SqlDbType.NVarChar;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",Remark=@Remark";
				}//end71
				else
				{//begin71
					sqlSet += "Remark=@Remark";
				}//end71
			}//end61

			if(bankio_obj.IP != null)
			{//begin61
				cmd.Parameters.AddWithValue("@IP",bankio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType  = SqlDbType.NVarChar;
				if(sqlSet!="") 
				{//begin71
					sqlSet += ",IP=@IP";
				}//end71
				else
				{//begin71
					sqlSet += "IP=@IP";
				}//end71
			}//end61

			cmd.CommandText = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}//end51

        /// <summary>
        /// 按照AutoID修改BankIO表的内容（修改内容）
        /// 使用方法举例：Update(BankIO对象,是否使用行级锁),返回影响行数
        /// </summary>
        public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj, bool isRowlock)
        {//begin51
            string sqlSet = "";	//执行SQL语句用的累加sqlSet			
            string sqlWhere = "";			//sql语句where条件段

            SqlCommand cmd = new SqlCommand();

            //Where条件
            cmd.Parameters.AddWithValue("@AutoID", bankio_obj.AutoID);
            cmd.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {//begin61
                sqlWhere += " and AutoID=@AutoID";
            }//end61
            else
            {//begin61
                sqlWhere += "AutoID=@AutoID";
            }//end61

            {//begin61
                cmd.Parameters.AddWithValue("@UserID", bankio_obj.UserID);
                cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",UserID=@UserID";
                }//end71
                else
                {//begin71
                    sqlSet += "UserID=@UserID";
                }//end71
            }//end61

            {//begin61
                cmd.Parameters.AddWithValue("@FormCode", bankio_obj.FormCode);
                cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",FormCode=@FormCode";
                }//end71
                else
                {//begin71
                    sqlSet += "FormCode=@FormCode";
                }//end71
            }//end61

            {//begin61
                cmd.Parameters.AddWithValue("@MoneySum", bankio_obj.MoneySum);
                cmd.Parameters["@MoneySum"].SqlDbType = SqlDbType.Decimal;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",MoneySum=@MoneySum";
                }//end71
                else
                {//begin71
                    sqlSet += "MoneySum=@MoneySum";
                }//end71
            }//end61

            {//begin61
                cmd.Parameters.AddWithValue("@Direction", bankio_obj.Direction);
                cmd.Parameters["@Direction"].SqlDbType = SqlDbType.Bit;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",Direction=@Direction";
                }//end71
                else
                {//begin71
                    sqlSet += "Direction=@Direction";
                }//end71
            }//end61

            {//begin61
                cmd.Parameters.AddWithValue("@OperTime", bankio_obj.OperTime);
                cmd.Parameters["@OperTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",OperTime=@OperTime";
                }//end71
                else
                {//begin71
                    sqlSet += "OperTime=@OperTime";
                }//end71
            }//end61

            if (bankio_obj.PaymentTypeID != null)
            {//begin61
                cmd.Parameters.AddWithValue("@PaymentTypeID", bankio_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",PaymentTypeID=@PaymentTypeID";
                }//end71
                else
                {//begin71
                    sqlSet += "PaymentTypeID=@PaymentTypeID";
                }//end71
            }//end61

            {//begin61
                cmd.Parameters.AddWithValue("@GiftSum", bankio_obj.GiftSum);
                cmd.Parameters["@GiftSum"].SqlDbType = SqlDbType.Decimal;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",GiftSum=@GiftSum";
                }//end71
                else
                {//begin71
                    sqlSet += "GiftSum=@GiftSum";
                }//end71
            }//end61

            if (bankio_obj.InputMan != null)
            {//begin61
                cmd.Parameters.AddWithValue("@InputMan", bankio_obj.InputMan);
                cmd.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",InputMan=@InputMan";
                }//end71
                else
                {//begin71
                    sqlSet += "InputMan=@InputMan";
                }//end71
            }//end61

            if (bankio_obj.ByPeople != null)
            {//begin61
                cmd.Parameters.AddWithValue("@ByPeople", bankio_obj.ByPeople);
                cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",ByPeople=@ByPeople";
                }//end71
                else
                {//begin71
                    sqlSet += "ByPeople=@ByPeople";
                }//end71
            }//end61

            if (bankio_obj.Remark != null)
            {//begin61
                cmd.Parameters.AddWithValue("@Remark", bankio_obj.Remark);
                cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",Remark=@Remark";
                }//end71
                else
                {//begin71
                    sqlSet += "Remark=@Remark";
                }//end71
            }//end61

            if (bankio_obj.IP != null)
            {//begin61
                cmd.Parameters.AddWithValue("@IP", bankio_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {//begin71
                    sqlSet += ",IP=@IP";
                }//end71
                else
                {//begin71
                    sqlSet += "IP=@IP";
                }//end71
            }//end61
            if (isRowlock)
            {
                cmd.CommandText = "Update BankIO With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }//end51
		#endregion

		#region BankIO_Update
		/// <summary>
		/// 按照自定义条件修改BankIO表的指定字段（修改内容包含表达式）
		/// 使用方法举例：Update(更新字段及值,完成更新字段的WHERE条件),返回影响行数
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{//begin51
			string strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSQL);
		}//end51

		/// <summary>
		/// 按照自定义条件修改BankIO表的指定表达式（修改内容包含表达式）
		/// 使用方法举例：Update(更新内容,储存过程set储存过程对象,完成更新字段的WHERE条件),返回影响行数
		/// 注意：如果更新进容中有类似’的内容，要用’’来代替存进文本里面
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{//begin51
			string strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(strSQL);

			for(int i=0;i<setParameters.Parameters.Count ;i++)
			{//for2:
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}//for2:
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}//end51
		/// <summary>
		/// 按照自定义条件修改BankIO表的指定字段
		/// （可选使用行级锁的更新）
		/// 使用方法举例：Update_Row(更新字段及值,完成更新字段的WHERE条件,是否使用行级锁),返回影响行数
		/// </summary>
		public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
		{//begin51
			string strSQL = "";
			if (isRowlock)
			{//begin61
				strSQL = "Update BankIO WITH (ROWLOCK) Set " + sqlSet + " Where "	+ sqlWhere;
			}//end61
			else
			{//begin61
				strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;				
			}//end61
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSQL);
		}//end51
		/// <summary>
		/// 按照自定义条件修改BankIO表的指定表达式（修改内容包含表达式）
		/// 使用方法举例：Update_Row(更新内容,储存过程set储存过程对象,完成更新字段的WHERE条件,是否使用行级锁),返回影响行数
		/// 注意：如果更新进容中有类似’的内容，要用’’来代替存进文本里面
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
		{//begin51
			string strSQL = "";
			if (isRowlock)
			{//begin61
				strSQL = "Update BankIO WITH (ROWLOCK) Set " + sqlSet + " Where "	+ sqlWhere;
			}//end61
			else
			{//begin61
				strSQL = "Update BankIO Set " + sqlSet + " Where " + sqlWhere;				
			}//end61

			SqlCommand cmd = new SqlCommand(strSQL);

			for(int i=0;i<setParameters.Parameters.Count ;i++)
			{//for2:
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}//for2:
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}//end51
		 #endregion

		#region Delete
		/// <summary>
		/// 按照自定义条件删除BankIO表中的记录（删除）
		/// 使用方法举例：Delete("AutoID=1");
		/// </summary>
		public static int Delete(string sqlWhere)
		{//begin51
			string strSQL = "Delete BankIO Where " + sqlWhere;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSQL);
		}//end51
		#endregion
	


	#region ParameterElse

		/// <summary>
		/// SqlCommand参数加载,根据BankIO_obj参数变化
		/// </summary>
		/// <param name="cmd">SqlCommand</param>
		/// <returns>返回值SqlCommand</returns>
		#region  SqlCommand  ParameterElse
		public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.BankIO bankio_obj)
		{//begin51
			{
				cmd.Parameters.AddWithValue("@UserID",bankio_obj.UserID);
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

			if(bankio_obj.OperTime > new DateTime(1753, 1, 2))
			{//begin61
				cmd.Parameters.AddWithValue("@OperTime",bankio_obj.OperTime);
				cmd.Parameters["@OperTime"].SqlDbType  = SqlDbType.DateTime;
			}//end61

			if(bankio_obj.PaymentTypeID != null) 
			{//begin61
				cmd.Parameters.AddWithValue("@PaymentTypeID",bankio_obj.PaymentTypeID);
				cmd.Parameters["@PaymentTypeID"].SqlDbType  = SqlDbType.Char;
			}//end61


			{
				cmd.Parameters.AddWithValue("@GiftSum",bankio_obj.GiftSum);
				cmd.Parameters["@GiftSum"].SqlDbType  = SqlDbType.Decimal;
			}

			if(bankio_obj.InputMan != null) 
			{//begin61
				cmd.Parameters.AddWithValue("@InputMan",bankio_obj.InputMan);
				cmd.Parameters["@InputMan"].SqlDbType  = SqlDbType.VarChar;
			}//end61

			if(bankio_obj.ByPeople != null) 
			{//begin61
				cmd.Parameters.AddWithValue("@ByPeople",bankio_obj.ByPeople);
				cmd.Parameters["@ByPeople"].SqlDbType  = SqlDbType.VarChar;
			}//end61

			if(bankio_obj.Remark != null) 
			{//begin61
				cmd.Parameters.AddWithValue("@Remark",bankio_obj.Remark);
				cmd.Parameters["@Remark"].SqlDbType  = SqlDbType.NVarChar;
			}//end61

			if(bankio_obj.IP != null) 
			{//begin61
				cmd.Parameters.AddWithValue("@IP",bankio_obj.IP);
				cmd.Parameters["@IP"].SqlDbType  = SqlDbType.NVarChar;
			}//end61

			return cmd;
		}//end51
		#endregion

	#endregion
		
		}//end31
		}//end21
