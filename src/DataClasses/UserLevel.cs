/*
 * Carries a user level's ID, name and discount, either empty or read from a data row, with each
 * column converted to its field's type.
 */
using System;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    public class UserLevel
    {

        public int LevelID;
        public String LevelName;
        public double Discount;


        public UserLevel()
        {
        }

        public UserLevel(System.Data.DataRow dr)
        {
            this.LevelID = Convert.ToInt32(dr["LevelID"]);
            this.LevelName = Convert.ToString(dr["LevelName"]);
            this.Discount = Convert.ToDouble(dr["Discount"]);
        }
    }
}
