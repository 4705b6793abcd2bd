/*
 * Name constants for the Bank table and its six columns, each value being the plain table or
 * column name.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Bank的字段集
    /// </summary>
    public class Bank
    {
        //表名
        public const string __TableName = "Bank";
        //用户编号
        public const string UserID = "UserID";
        //用户余额
        public const string UserMoney = "UserMoney";
        //剩余积分
        public const string Points = "Points";
        //消费总金额
        public const string ConsumeSum = "ConsumeSum";
        //消费总次数
        public const string ConsumeTimes = "ConsumeTimes";
        //赠分
        public const string GiftPoints = "GiftPoints";
        /// <summary>
        /// Instances carry no state; the constants are reached through the type name.
        /// </summary>
        public Bank()
        { }
    }
}
