/*
 * Holds the Users table name and the names of its columns as string constants, for use when
 * building SQL or reading result rows. Each constant's value is the same as its identifier, so
 * Users.Email is the text "Email". Because C# constants are implicitly static, they are read
 * through the type name and never need an instance.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 用户表
	/// </summary>
	public class Users
	{
        /// <summary>
        /// 用户表
        /// </summary>
        public  const  string  __TableName = "Users";
		/// <summary>
		/// The empty constructor adds nothing, since every member is a constant.
		/// </summary>
		public Users()
		{
		}

        /// <summary>
        /// The same "UserID" text is the default paging key in Bank's Select_ overloads and a
        /// column name in CNCVIPCard.
        /// </summary>
        public const string UserID = "UserID";

        /// <summary>
        /// 用户类型（0为显性普通用户1为隐形普通用户2为游客3为VIP会员用户（任务五撤）4为企业大客户用户5为黄金卡6为白金卡7为钻石卡（任务五撤））9为隐形普通注册用户
        /// </summary>
        public const string UserType = "UserType";

        /// <summary>
        /// 用户等级
        /// </summary>
        public const string LevelID = "LevelID";

        /// <summary>
        /// 用户名
        /// </summary>
        public const string UserName = "UserName";

        /// <summary>
        /// 用户密码
        /// </summary>
        public const string UserPwd = "UserPwd";

        /// <summary>
        /// The constants from here to Area have no descriptions; each is simply the column name it
        /// holds.
        /// </summary>
        public const string TrueName = "TrueName";

        public const string Email = "Email";

        public const string Phone = "Phone";

        public const string Mobile = "Mobile";

        public const string Address = "Address";

        public const string Postalcode = "Postalcode";

        public const string Question = "Question";

        public const string Answer = "Answer";

        public const string RegTime = "RegTime";

        public const string LastLogin = "LastLogin";

        public const string LastIP = "LastIP";

        public const string Source = "Source";

        public const string EduLevel = "EduLevel";

        public const string Vocation = "Vocation";

        public const string CountryID = "CountryID";

        public const string Province = "Province";

        public const string City = "City";

        public const string Area = "Area";

        /// <summary>
        /// 渠道编码
        /// </summary>
        public const string SourceID = "SourceID";

        /// <summary>
        /// 合并后保存新用户名的ID
        /// </summary>
        public const string NewID = "NewID";

        /// <summary>
        /// 合并后保存新用户名
        /// </summary>
        public const string NewUserName = "NewUserName";

        /// <summary>
        /// 初次网购日期
        /// </summary>
        public const string FirstShopping = "FirstShopping";

        /// <summary>
        /// 是否为订单系统的老用户（此项做限制用户免单功能）
        /// </summary>
        public const string IsOld = "IsOld";

        /// <summary>
        /// 性别
        /// </summary>
        public const string Sex = "Sex";


	}
}
