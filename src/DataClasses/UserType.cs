/*
 * Holds one user-type record; the DataRow constructor copies the UserType and UserTypeName columns
 * into the two public fields.
 */
using System;
namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    public class UserType
    {
        public UserType() { }
        public UserType(System.Data.DataRow dr)
        {
            UserType_ = Convert.ToInt32(dr["UserType"]);
            UserTypeName = Convert.ToString(dr["UserTypeName"]);
        }

        public int UserType_;
        public string UserTypeName;
    }

}
