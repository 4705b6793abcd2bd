/*
 * Data holder for one Users row, filled field by field or from a DataRow. The DataRow constructor
 * reads 29 named columns. UserID, UserName, UserPwd and Sex are read unconditionally; every other
 * column is copied only when it is not DBNull, and otherwise the field keeps its default.
 */
using System;
using System.Data;
using Selnotec.XmlDll.DatasInfo.DataLayer.DataMap;
using Selnotec.XmlDll.DatasInfo.DataLayer.DBOper;
using Selnotec.PMethod;
using System.Web;
using System.Data.SqlClient;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Users对象类
    /// </summary>
    public class Users
    {
        public int UserID;
        public int UserType;
        public int LevelID;
        public string UserName;
        public string UserPwd;
        public string TrueName;
        public string Email;
        public string Phone;
        public string Mobile;
        public string Address;
        public string Postalcode;
        public string Question;
        public string Answer;
        /// <summary>
        /// When their columns are null, RegTime, LastLogin and FirstShopping remain
        /// DateTime.MinValue, which is the only sign to a caller that the date was absent.
        /// </summary>
        public DateTime RegTime;
        public DateTime LastLogin;
        public string LastIP;
        /// <summary>
        /// Source is held as an int, unlike SourceID, which is read as a string.
        /// </summary>
        public int Source;
        public string EduLevel;
        public string Vocation;
        public string CountryID;
        public string Province;
        public string City;
        public string Area;
        public string SourceID;
        public int NewID;
        public string NewUserName;
        public DateTime FirstShopping;
        public int IsOld;
        public int Sex;

        public Users()
        {
        }

        /// <summary>
        /// 参数为DataRow类型的构造函数
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        public Users(DataRow dr)
        {
            // UserID and Sex are converted with Convert.ToInt32 and no DBNull guard, so a null in
            // either throws InvalidCastException. Every column name must also exist in the row's
            // table, or the indexer throws.
            this.UserID = Convert.ToInt32(dr["UserID"]);
            if (!(dr["UserType"] is DBNull))
            {
                this.UserType = Convert.ToInt32(dr["UserType"]);
            }
            if (!(dr["LevelID"] is DBNull))
            {
                this.LevelID = Convert.ToInt32(dr["LevelID"]);
            }
            // UserName and UserPwd are unguarded as well, but Convert.ToString maps DBNull to an
            // empty string. A null there yields "" rather than an exception, whereas the guarded
            // string fields stay null.
            this.UserName = Convert.ToString(dr["UserName"]);
            this.UserPwd = Convert.ToString(dr["UserPwd"]);
            if (!(dr["TrueName"] is DBNull))
            {
                this.TrueName = Convert.ToString(dr["TrueName"]);
            }
            if (!(dr["Email"] is DBNull))
            {
                this.Email = Convert.ToString(dr["Email"]);
            }
            if (!(dr["Phone"] is DBNull))
            {
                this.Phone = Convert.ToString(dr["Phone"]);
            }
            if (!(dr["Mobile"] is DBNull))
            {
                this.Mobile = Convert.ToString(dr["Mobile"]);
            }
            if (!(dr["Address"] is DBNull))
            {
                this.Address = Convert.ToString(dr["Address"]);
            }
            if (!(dr["Postalcode"] is DBNull))
            {
                this.Postalcode = Convert.ToString(dr["Postalcode"]);
            }
            if (!(dr["Question"] is DBNull))
            {
                this.Question = Convert.ToString(dr["Question"]);
            }
            if (!(dr["Answer"] is DBNull))
            {
                this.Answer = Convert.ToString(dr["Answer"]);
            }
            if (!(dr["RegTime"] is DBNull))
            {
                this.RegTime = Convert.ToDateTime(dr["RegTime"]);
            }
            if (!(dr["LastLogin"] is DBNull))
            {
                this.LastLogin = Convert.ToDateTime(dr["LastLogin"]);
            }
            if (!(dr["LastIP"] is DBNull))
            {
                this.LastIP = Convert.ToString(dr["LastIP"]);
            }
            if (!(dr["Source"] is DBNull))
            {
                this.Source = Convert.ToInt32(dr["Source"]);
            }
            if (!(dr["EduLevel"] is DBNull))
            {
                this.EduLevel = Convert.ToString(dr["EduLevel"]);
            }
            if (!(dr["Vocation"] is DBNull))
            {
                this.Vocation = Convert.ToString(dr["Vocation"]);
            }
            if (!(dr["CountryID"] is DBNull))
            {
                this.CountryID = Convert.ToString(dr["CountryID"]);
            }
            if (!(dr["Province"] is DBNull))
            {
                this.Province = Convert.ToString(dr["Province"]);
            }
            if (!(dr["City"] is DBNull))
            {
                this.City = Convert.ToString(dr["City"]);
            }
            if (!(dr["Area"] is DBNull))
            {
                this.Area = Convert.ToString(dr["Area"]);
            }
            if (!(dr["SourceID"] is DBNull))
            {
                this.SourceID = Convert.ToString(dr["SourceID"]);
            }
            // NewID, IsOld and the other guarded ints fall back to 0 when null, which cannot be
            // told apart from a stored 0.
            if (!(dr["NewID"] is DBNull))
            {
                this.NewID = Convert.ToInt32(dr["NewID"]);
            }
            if (!(dr["NewUserName"] is DBNull))
            {
                this.NewUserName = Convert.ToString(dr["NewUserName"]);
            }
            if (!(dr["FirstShopping"] is DBNull))
            {
                this.FirstShopping = Convert.ToDateTime(dr["FirstShopping"]);
            }
            if (!(dr["IsOld"] is DBNull))
            {
                this.IsOld = Convert.ToInt32(dr["IsOld"]);
            }
            // Sex is read last; a null here throws after every earlier field has been assigned,
            // and the constructor then returns no object.
            this.Sex = Convert.ToInt32(dr["Sex"]);
        }
    }
}
