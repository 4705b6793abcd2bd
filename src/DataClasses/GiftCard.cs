/*
 * Holds one GiftCard row in public fields and can fill them from a DataRow, so rows returned by
 * the Select methods can become entities for Insert and Update.
 */
using System;
using System.Data;
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    public class GiftCard
    {
        public GiftCard()
        { }

        /// <summary>
        /// UserID, FormCode, UsedTime, SendTime and Underwrite may be DBNull and then keep their
        /// defaults (0, DateTime.MinValue, null); other numeric and date columns throw
        /// InvalidCastException on DBNull, while a DBNull CardID or CardPass becomes an empty
        /// string.
        /// </summary>
        public GiftCard(System.Data.DataRow dr)
        {
            CardID = Convert.ToString(dr["CardID"]);
            CardPass = Convert.ToString(dr["CardPass"]);
            CardSum = Convert.ToDouble(dr["CardSum"]);
            UsedSum = Convert.ToDouble(dr["UsedSum"]);
            CardType = Convert.ToInt32(dr["CardType"]);
            Status = Convert.ToInt32(dr["Status"]);
            IsRealThing = Convert.ToInt32(dr["IsRealThing"]);
            if (!(dr["UserID"] is DBNull))
            {
                UserID = Convert.ToInt32(dr["UserID"]);
            }
            if (!(dr["FormCode"] is DBNull))
            {
                // Convert.ToInt32 throws OverflowException for a stored value outside the Int32
                // range.
                FormCode = Convert.ToInt32(dr["FormCode"]);
            }
            CreateTime = Convert.ToDateTime(dr["CreateTime"]);
            BeginTime = Convert.ToDateTime(dr["BeginTime"]);
            EndTime = Convert.ToDateTime(dr["EndTime"]);
            if (!(dr["UsedTime"] is DBNull))
            {
                UsedTime = Convert.ToDateTime(dr["UsedTime"]);
            }
            if (!(dr["SendTime"] is DBNull))
            {
                SendTime = Convert.ToDateTime(dr["SendTime"]);
            }
            if (!(dr["Underwrite"] is DBNull))
            {
                Underwrite = Convert.ToString(dr["Underwrite"]);
            }
        }

        public string CardID;
        public string CardPass;
        public double CardSum;
        public double UsedSum;
        public int CardType;
        public int Status;
        public int IsRealThing;
        public int UserID;
        public int FormCode;
        public DateTime CreateTime;
        public DateTime BeginTime;
        public DateTime EndTime;
        public DateTime UsedTime;
        public DateTime SendTime;
        public string Underwrite;
    }
}
