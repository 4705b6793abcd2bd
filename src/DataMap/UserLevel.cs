namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Each constant's value is the name of the table or a column, so renaming one in the database
    /// means changing the string, not just the identifier.
    /// </summary>
    public class UserLevel
    {
        #region 列名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "UserLevel";
        /// <summary>
        /// 等级编号
        /// </summary>
        public const string LevelID = "LevelID";
        /// <summary>
        /// 等级名称
        /// </summary>
        public const string LevelName = "LevelName";
        /// <summary>
        /// 折扣点数
        /// </summary>
        public const string Discount = "Discount";


        #endregion

    }
}
