/*
 * Holds one GiftCardIO row as public fields and can fill them from a DataRow. The parameterless
 * constructor leaves each field at its default, such as a null string or DateTime.MinValue, which
 * the insert code treats as not set.
 */
using System;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses {
	public class GiftCardIO {
 		#region 数据列
		public int AutoID;
		public string CardID;
		public int UserID;
		public Int64 FormCode;
		public double MoneySum;
		public int Direction;
		public DateTime OperTime;
		public string ByPeople;
		public string Remark;
		public string IP;
 		#endregion
 		
 		#region 构造函数
        public GiftCardIO() { }
        /// <summary>
        /// UserID, FormCode, ByPeople, Remark and IP keep their defaults when the column is DBNull.
        /// AutoID, MoneySum, Direction and OperTime are converted unchecked, and Convert throws on
        /// DBNull for them.
        /// </summary>
        public GiftCardIO(System.Data.DataRow dr)
        {
            AutoID = Convert.ToInt32(dr["AutoID"]);
            // Convert.ToString turns DBNull into an empty string rather than null, so a row loaded
            // this way always writes CardID back on insert or update.
            CardID = Convert.ToString(dr["CardID"]);
            if (!dr["UserID"].Equals(DBNull.Value))
                UserID = Convert.ToInt32(dr["UserID"]);
            if(!dr["FormCode"].Equals(DBNull.Value))
                FormCode = Convert.ToInt64(dr["FormCode"]);
            MoneySum = Convert.ToDouble(dr["MoneySum"]);
            Direction = Convert.ToInt32(dr["Direction"]);
            OperTime = Convert.ToDateTime(dr["OperTime"]);
            if (!dr["ByPeople"].Equals(DBNull.Value))
                ByPeople = Convert.ToString(dr["ByPeople"]);
            if (!dr["Remark"].Equals(DBNull.Value))
                Remark = Convert.ToString(dr["Remark"]);
            if (!dr["IP"].Equals(DBNull.Value))
                IP = Convert.ToString(dr["IP"]);
        }
        #endregion
        
	}
}
