/*
 * Name constants for the GiftCard table and its fifteen columns, with each constant's value equal
 * to its own name.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// GiftCard的字段集
    /// </summary>
    public class GiftCard
    {
        //表名
        public const string __TableName = "GiftCard";
        //礼品卡号
        public const string CardID = "CardID";
        //礼品卡密码
        public const string CardPass = "CardPass";
        //礼品卡总额
        public const string CardSum = "CardSum";
        //已用总额
        public const string UsedSum = "UsedSum";
        //礼品卡类型
        public const string CardType = "CardType";
        //礼品卡状态
        public const string Status = "Status";
        //是否实物
        public const string IsRealThing = "IsRealThing";
        //购买用户
        public const string UserID = "UserID";
        //购物单流水号
        public const string FormCode = "FormCode";
        //生成日期
        public const string CreateTime = "CreateTime";
        //有效起始时间
        public const string BeginTime = "BeginTime";
        //有效结束时间
        public const string EndTime = "EndTime";
        //使用时间
        public const string UsedTime = "UsedTime";
        //发送时间
        public const string SendTime = "SendTime";
        //批准人
        public const string Underwrite = "Underwrite";
        /// <summary>
        /// As in the other DataMap classes, the empty constructor is the only non-constant member.
        /// Const values are compiled into the code that uses them, so changing one requires
        /// rebuilding those users.
        /// </summary>
        public GiftCard()
        { }
    }
}
