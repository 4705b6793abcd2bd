/*
 * Lists the GiftCardIO table name and its ten column names as string constants, so code that
 * builds queries or reads rows for that table can use these constants instead of repeating the
 * literal names.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
    public class GiftCardIO
    {
        public const string __TableName = "GiftCardIO";

        public const string AutoID = "AutoID";
        public const string CardID = "CardID";
        public const string UserID = "UserID";
        public const string FormCode = "FormCode";
        public const string MoneySum = "MoneySum";
        public const string Direction = "Direction";
        public const string OperTime = "OperTime";
        public const string ByPeople = "ByPeople";
        public const string Remark = "Remark";
        public const string IP = "IP";
    }
}
