/*
 * Name constants for the UserType table; the column constant is named UserType_ because C# forbids
 * a member with the same name as its enclosing type.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// UserType的字段集
    /// </summary>
    public class UserType
    {
        //表名
        public const string __TableName = "UserType";
        //编号
        public const string UserType_ = "UserType";
        //类型名称
        public const string UserTypeName = "UserTypeName";
        public UserType()
        { }
    }
}
