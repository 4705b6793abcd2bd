/*
 * Data holder for a CNCVIPCard row, created empty or from a DataRow that must have all six columns
 * read below.
 */
using System;
using System.Data;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// CNCVIPCard对象类
    /// </summary>
    public class CNCVIPCard
    {
        public string CardID;
        public int IsUsed;
        public DateTime CreateTime;
        public int UserID;
        public DateTime ActiveTime;
        public string CsNo;

        public CNCVIPCard()
        {
        }
        /// <summary>
        /// 参数为DataRow类型的构造函数
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        public CNCVIPCard(DataRow dr)
        {
            // A DBNull CardID becomes an empty string through Convert.ToString, while the Int32
            // and DateTime conversions below throw on DBNull. Only ActiveTime, which stays
            // DateTime.MinValue, and CsNo, which stays null, are guarded.
            this.CardID = Convert.ToString(dr["CardID"]);
            this.IsUsed = Convert.ToInt32(dr["IsUsed"]);
            this.CreateTime = Convert.ToDateTime(dr["CreateTime"]);
            this.UserID = Convert.ToInt32(dr["UserID"]);
            if (!(dr["ActiveTime"] is DBNull))
            {
                this.ActiveTime = Convert.ToDateTime(dr["ActiveTime"]);
            }
            if (!(dr["CsNo"] is DBNull))
            {
                this.CsNo = Convert.ToString(dr["CsNo"]);
            }
        }
    }
}
