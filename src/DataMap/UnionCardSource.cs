/*
 * Gives the UnionCardSource table name and its CardID and Source column names as constants for
 * building queries; instances hold no data.
 */
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataMap {
	public class UnionCardSource {
		#region 静态字段

        public const string __TableName = "UnionCardSource";
		public const string CardID = "CardID";
        public const string Source = "Source";

		#endregion

        #region 属性，多行属性(0)

		#endregion

        #region 构造函数

        public UnionCardSource() {
		}
		#endregion

	}
}
