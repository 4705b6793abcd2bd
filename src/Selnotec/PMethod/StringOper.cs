namespace Selnotec.PMethod
{
    /// <summary>
    /// 字符串操作
    /// </summary>
    public class StringOper
    {
        /// <summary>
        /// 取得可放入SQL语句的安全字符串
        /// </summary>
        /// <param name="str">原字符串</param>
        /// <param name="inQuotes">true:放在'...'之内，单引号成对</param>
        /// <returns>安全字符串</returns>
        public static string SqlSafeString(string str, bool inQuotes)
        {
            if (inQuotes)
            {
                return str.Replace("'", "''");
            }
            return str;
        }
    }
}
