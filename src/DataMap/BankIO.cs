/*
 * Name constants for the BankIO table and its twelve columns. They are the same strings the
 * DataClasses.BankIO DataRow constructor passes to the row indexer, so renaming a column means
 * changing both places.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// BankIO的字段集
    /// </summary>
    public class BankIO
    {
        //表名
        public const string __TableName = "BankIO";
        //自动编码
        public const string AutoID = "AutoID";
        //用户编码
        public const string UserID = "UserID";
        //单据编码
        public const string FormCode = "FormCode";
        //金额
        public const string MoneySum = "MoneySum";
        //进出方向
        public const string Direction = "Direction";
        //操作日期
        public const string OperTime = "OperTime";
        //支付方式ID
        public const string PaymentTypeID = "PaymentTypeID";
        //赠送金额
        public const string GiftSum = "GiftSum";
        //操作员
        public const string InputMan = "InputMan";
        //经办人
        public const string ByPeople = "ByPeople";
        //备注
        public const string Remark = "Remark";
        //IP地址
        public const string IP = "IP";
        /// <summary>
        /// The constructor does nothing, since every other member is const and is accessed through
        /// the type.
        /// </summary>
        public BankIO()
        { }
    }
}
