/*
 * Holds the CNCVIPCard table name and its column names as string constants, so other code can
 * refer to that table's columns without repeating the literal strings.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// VIP联通卡表
	/// </summary>
	public class CNCVIPCard
	{
        /// <summary>
        /// VIP联通卡表
        /// </summary>
        public  const  string  __TableName = "CNCVIPCard";
		public CNCVIPCard()
		{
		}

        public const string CardID = "CardID";

        public const string IsUsed = "IsUsed";

        public const string CreateTime = "CreateTime";

        public const string UserID = "UserID";

        public const string ActiveTime = "ActiveTime";

        public const string CsNo = "CsNo";


	}
}
