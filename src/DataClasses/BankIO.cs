/*
 * Data holder for one row of the BankIO table, filled either field by field through the empty
 * constructor or all at once from a DataRow whose column names match the constants in
 * DataMap.BankIO.
 */
using System;
using System.Data;
using Selnotec.XmlDll.DatasInfo.DataLayer.DataMap;
using Selnotec.XmlDll.DatasInfo.DataLayer.DBOper;
using Selnotec.PMethod;
using System.Web;
using System.Data.SqlClient;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// BankIO对象类
    /// </summary>
    public class BankIO
    {
        public int AutoID;
        public int UserID;
        public long FormCode;
        public double MoneySum;
        public int Direction;
        public DateTime OperTime;
        public string PaymentTypeID;
        public double GiftSum;
        public string InputMan;
        public string ByPeople;
        public string Remark;
        public string IP;
        public BankIO()
        {
        }

        /// <summary>
        /// 参数为DataRow类型的构造函数
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        public BankIO(DataRow dr)
        {
            // AutoID, UserID, Direction and OperTime are converted without a DBNull check, so a
            // null in any of them makes Convert throw InvalidCastException.
            this.AutoID = Convert.ToInt32(dr["AutoID"]);
            this.UserID = Convert.ToInt32(dr["UserID"]);
            // The guarded columns keep their defaults when null: 0 for FormCode, 0.0 for the
            // doubles, and null for the strings. The row must contain all twelve column names read
            // here, or the DataRow indexer throws.
            if (!(dr["FormCode"] is DBNull))
            {
                this.FormCode = Convert.ToInt64(dr["FormCode"]);
            }
            if (!(dr["MoneySum"] is DBNull))
            {
                this.MoneySum = Convert.ToDouble(dr["MoneySum"]);
            }
            this.Direction = Convert.ToInt32(dr["Direction"]);
            this.OperTime = Convert.ToDateTime(dr["OperTime"]);
            if (!(dr["PaymentTypeID"] is DBNull))
            {
                this.PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
            }
            if (!(dr["GiftSum"] is DBNull))
            {
                this.GiftSum = Convert.ToDouble(dr["GiftSum"]);
            }
            if (!(dr["InputMan"] is DBNull))
            {
                this.InputMan = Convert.ToString(dr["InputMan"]);
            }
            if (!(dr["ByPeople"] is DBNull))
            {
                this.ByPeople = Convert.ToString(dr["ByPeople"]);
            }
            if (!(dr["Remark"] is DBNull))
            {
                this.Remark = Convert.ToString(dr["Remark"]);
            }
            if (!(dr["IP"] is DBNull))
            {
                this.IP = Convert.ToString(dr["IP"]);
            }
        }
    }
}
