/*
 * Holds one user's balance figures. The DataRow constructor reads six named columns with Convert,
 * so a missing column, or a DBNull in any of them, makes construction throw.
 */
using System;
using System.Data;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
	public class Bank
	{
		public Bank()
		{}
		public Bank(DataRow dr)
		{
			this.UserID = Convert.ToInt32(dr["UserID"]);
			this.UserMoney =  Convert.ToDouble(dr["UserMoney"]);
			this.Points = Convert.ToInt32(dr["Points"]);
			this.ConsumeSum = Convert.ToDouble(dr["ConsumeSum"]);
			this.ConsumeTimes = Convert.ToInt32(dr["ConsumeTimes"]);
			this.GiftPoints = Convert.ToInt32(dr["GiftPoints"]);
		}
		public int UserID;
		public double UserMoney;
		public int Points;
		public double ConsumeSum;
		public int ConsumeTimes;
		public int GiftPoints;
	}
}
