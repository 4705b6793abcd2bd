/*
 * Static helpers over the user, gift card, card record, balance and VIP card tables. Each method
 * builds a SQL filter string from its arguments and passes it to a DBOper table class through
 * Select, Update or Insert. It then reads the first returned row, or every row for the record
 * listings, and falls back to false, 0, -1 or an empty string when nothing matches. The class
 * holds no state; a card's balance is CardSum minus UsedSum. Pay_Card re-reads the card itself, so
 * it does not depend on an earlier Check_Card or Check_Pay_Card call.
 */
using System;

namespace Selnotec.XmlDll.Rules.Users
{
    public class Users
    {
        /// <summary>
        /// 检查用户名是否有效 bool（true:已注册 false:未注册）
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool Check_UserName(string UserName)
        {
            // The name is passed through StringOper.SqlSafeString before it is quoted into the
            // filter; the result is true when at least one row matches.
            bool ReBool = false;
            string Where = "UserName='" + Selnotec.PMethod.StringOper.SqlSafeString(UserName, true) + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.Users.Select(Where);
            if (dt!=null && dt.Rows.Count > 0)
            {
                ReBool = true;
            }
            return ReBool;
        }

        /// <summary>
        /// 获取指定用户的手机
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static string Select_User_Mobile(int UserID)
        {
            string Mobile = "";
            // The integer ID is concatenated into the filter without quotes.
            string Where = "UserID=" + UserID + "";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.Users.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // A NULL Mobile column leaves the result empty, as does an unknown UserID.
                if (!(dt.Rows[0]["Mobile"] is DBNull))
                    Mobile = dt.Rows[0]["Mobile"].ToString();
            }
            return Mobile;
        }

        #region 卡销售 接口
        /// <summary>
        /// 试卡函数(卡号,卡密码)
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <returns></returns>
        public static bool Check_Card(string CardID, string CardPass)
        {
            bool ReBool = false;
            // A card counts as usable only when ID and password both match, CardSum is positive,
            // UsedSum is still below CardSum, and EndTime is later than the current local time in
            // the sortable "s" format (yyyy-MM-ddTHH:mm:ss); Check_Card_Notice, Pay_Card,
            // Check_Pay_Card and Select_KaMoney repeat these same conditions.
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "'"
                + " and CardSum>0 and UsedSum<CardSum and EndTime>'" + System.DateTime.Now.ToString("s") + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Select(Where);
            if (dt!=null && dt.Rows.Count > 0)
            {
                ReBool = true;
            }
            return ReBool;
        }

        /// <summary>
        /// Result of Check_Card_Notice: Istrue says whether the card may be used, and ErroInfo
        /// holds the user-facing reason when it may not; the second constructor copies both fields
        /// from another instance.
        /// </summary>
        public class Check_Card_Info
        {
            public Check_Card_Info() { }
            public Check_Card_Info(Check_Card_Info ci) { this.Istrue = ci.Istrue; this.ErroInfo = ci.ErroInfo; }
            public bool Istrue;
            public string ErroInfo;
        }
        
        /// <summary>
        /// 检查卡内容
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <param name="Money"></param>
        /// <returns></returns>
        public static Check_Card_Info Check_Card_Notice(string CardID, string CardPass,double Money)
        {
            Check_Card_Info model = new Check_Card_Info();
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "'"
                + " and CardSum>0 and UsedSum<CardSum and EndTime>'" + System.DateTime.Now.ToString("s") + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.Istrue = true;
                // A usable card still fails when the order amount is below the card's NeedSum
                // minimum: with NeedSum 200 and Money 150, Istrue ends false and the message
                // quotes 200, while Money 200 passes.
                if (Money < Convert.ToDouble(dt.Rows[0]["NeedSum"]))
                {
                    model.Istrue = false;
                    model.ErroInfo = "对不起，您要买够" + dt.Rows[0]["NeedSum"] + "才能使用该卡";
                }
            }
            else
            {
                // No matching row covers an unknown ID, a wrong password, a used-up balance and
                // expiry alike, so all of them get the same invalid-card message.
                model.Istrue = false;
                model.ErroInfo = "该卡无效";
            }
            return model;
        }


        /// <summary>
        /// 检分销卡的源头
        /// </summary>
        /// <param name="CardID"></param>
        /// <returns></returns>
        public static string Select_Card_WebSource(string CardID)
        {
            string Source = "";
            // Looks the card up in UnionCardSource by ID alone, without a password, and returns
            // the first row's Source or an empty string.
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.UnionCardSource.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                Source = dt.Rows[0]["Source"].ToString();
            }
            return Source;
        }

        /// <summary>
        /// 试卡函数(卡号,卡密码)(订单专用)
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <returns></returns>
        public static bool Check_CardA(string CardID, string CardPass)
        {
            bool ReBool = false;
            // Unlike Check_Card, this tests Status<3 instead of UsedSum<CardSum; Pay_Card sets
            // Status=3 on cards whose ID starts with "1", so such a card fails here after its
            // first payment even if balance remains.
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "'"
                + " and CardSum>0 and Status<3 and EndTime>'" + System.DateTime.Now.ToString("s") + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                ReBool = true;
            }
            return ReBool;
        }

        /// <summary>
        /// 销卡函数(卡号,卡密码,销卡数量)
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <param name="IntNab"></param>
        /// <returns></returns>
        public static double Pay_Card(string CardID, string CardPass,double IntNab)
        {
            double Nab = 0;
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "'"
                + " and CardSum>0 and UsedSum<CardSum and EndTime>'" + System.DateTime.Now.ToString("s") + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The amount deducted is the smaller of the request and the remaining balance:
                // with CardSum 100, UsedSum 30 and IntNab 50, the remainder 70 exceeds 50, so Nab
                // is 50; with IntNab 90, Nab drops to 70.
                if (Convert.ToDouble(dt.Rows[0]["CardSum"]) - Convert.ToDouble(dt.Rows[0]["UsedSum"]) > IntNab)
                {
                    Nab = IntNab;
                }
                else
                {
                    Nab = Convert.ToDouble(dt.Rows[0]["CardSum"]) - Convert.ToDouble(dt.Rows[0]["UsedSum"]);
                }
                //销卡方法
                string usedsum = "";
                // The first character of the card ID picks the update: "2" adds Nab to UsedSum and
                // stamps UsedTime, "1" does the same and also sets Status to 3, and "3" skips the
                // update, so the amount is returned without UsedSum changing.
                if (CardID.Substring(0, 1) == "2")
                {
                    // InvariantCulture keeps the decimal point as "." in the SQL text whatever the
                    // thread culture is, so 12.5 is never written as 12,5.
                    usedsum = "UsedSum=UsedSum+" + Nab.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",UsedTime='" + System.DateTime.Now.ToString("s") + "'";
                }
                if (CardID.Substring(0, 1) == "1")
                {
                    usedsum = "UsedSum=UsedSum+" + Nab.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",Status=3,UsedTime='" + System.DateTime.Now.ToString("s") + "'";
                }
                if (CardID.Substring(0, 1) == "3")
                {
                    usedsum = "";
                }
                if (CardID.Substring(0, 1) != "3")
                {
                    // The update matches only while UsedSum still equals the value read above; if
                    // another payment changed it in between, no row is updated and Nab falls back
                    // to 0, so a return of 0 means nothing was deducted.
                    string SetWhere = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                        + " and UsedSum=" + Convert.ToString(dt.Rows[0]["UsedSum"], System.Globalization.CultureInfo.InvariantCulture);
                    if (Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Update(usedsum, SetWhere) == 0)
                    {
                        Nab = 0;
                    }
                }
            }
            return Nab;
        }

        /// <summary>
        /// 检查用户对应的卡余额
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <param name="IntNab"></param>
        /// <returns></returns>
        public static double Check_Pay_Card(string CardID, string CardPass, double IntNab)
        {
            double Nab = 0;
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "'"
                + " and CardSum>0 and UsedSum<CardSum and EndTime>'" + System.DateTime.Now.ToString("s") + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Applies the same balance rule as Pay_Card but only reads: 70 remaining with 50
                // requested gives 50, 70 remaining with 90 requested gives 70, and an unusable
                // card gives 0, while UsedSum is left untouched.
                Nab = Convert.ToDouble(dt.Rows[0]["CardSum"]) - Convert.ToDouble(dt.Rows[0]["UsedSum"]);
                if (IntNab < Nab)
                {
                    Nab = IntNab;
                }
            }
            return Nab;
        }

 

        /// <summary>
        /// 查询某卡的余额
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <returns></returns>
        public static double Select_KaMoney(string CardID, string CardPass)
        {
            double KaMoneys = 0;
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "'"
                + " and CardSum>0 and UsedSum<CardSum and EndTime>'" + System.DateTime.Now.ToString("s") + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCard.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The filter already requires UsedSum<CardSum, so a matched card has a positive
                // remainder; the zero default stands for a card that fails the filter.
                if (Convert.ToDouble(dt.Rows[0]["CardSum"]) - Convert.ToDouble(dt.Rows[0]["UsedSum"]) > 0)
                {
                    KaMoneys = Convert.ToDouble(dt.Rows[0]["CardSum"]) - Convert.ToDouble(dt.Rows[0]["UsedSum"]);
                }
            }
            return KaMoneys;
        }



        /// <summary>
        /// 查询某卡的余额变化情况
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="CardPass"></param>
        /// <returns></returns>
        //OperTime,Direction,MoneySum,FormCode
        public static string Select_CardIO(string CardID, string CardPass)
        {
            string CardIO = "";
            // The password is checked through a subquery on GiftCard, so only records whose card
            // ID carries that password are returned.
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'"
                + " and CardID in (select CardID from GiftCard where CardPass='" + Selnotec.PMethod.StringOper.SqlSafeString(CardPass, true) + "')";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCardIO.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Records are joined in the order the rows come back, with four comma-separated
                // fields per record and "$" between records, e.g. two records give
                // "t1,d1,m1,f1$t2,d2,m2,f2"; no match gives an empty string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (CardIO != "")
                    {
                        CardIO = CardIO + "$" + dt.Rows[i]["OperTime"] + "," + dt.Rows[i]["Direction"] + "," + dt.Rows[i]["MoneySum"] + "," + dt.Rows[i]["FormCode"];
                    }
                    else
                    {
                        CardIO = CardIO + dt.Rows[i]["OperTime"] + "," + dt.Rows[i]["Direction"] + "," + dt.Rows[i]["MoneySum"] + "," + dt.Rows[i]["FormCode"];
                    }
                }
            }
            return CardIO;
        }

        /// <summary>
        /// 插入卡收支记录
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="UserID"></param>
        /// <param name="FormCode"></param>
        /// <param name="Money"></param>
        /// <param name="b"></param>
        /// <param name="Times"></param>
        /// <returns></returns>
        public static bool Insert_CardIO(string CardID, int UserID,long FormCode, double Money, int b, DateTime Times)
        {
            bool ReBool = false;
            // Only CardID, UserID, FormCode, MoneySum, Direction (taken from b) and OperTime are
            // set, and the other fields keep the new object's defaults; the result of
            // GiftCardIO.Insert is passed back unchanged.
            Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO gift = new Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.GiftCardIO();
            gift.CardID = CardID;
            gift.UserID = UserID;
            gift.FormCode = FormCode;
            gift.MoneySum = Money;
            gift.Direction = b;
            gift.OperTime = Times;
            ReBool = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.GiftCardIO.Insert(gift);
            return ReBool;
        }


        #endregion

        #region 余额接口
        /// <summary>
        /// 查询某用户的余额
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static double SelectBankPrice(int UserID)
        {
            double UserMoney = 0;
            string Where = "UserID=" + UserID + "";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.Bank.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Takes UserMoney from the first matching Bank row; a user with no row reads as 0.
                UserMoney = Convert.ToDouble(dt.Rows[0]["UserMoney"]);
            }
            return UserMoney;
        }

        /// <summary>
        /// 查询某用户的余额操作情况
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static string SelectBankIO(int UserID)
        {
            string BankIO = "";
            string Where = "UserID=" + UserID + "";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.BankIO.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Uses the same "$"-and-comma layout as Select_CardIO but with five fields in the
                // order UserID, Direction, OperTime, MoneySum, FormCode; only the first record has
                // no leading "$".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (BankIO != "")
                    {
                        BankIO = BankIO + "$" + dt.Rows[i]["UserID"];
                        BankIO = BankIO + "," + dt.Rows[i]["Direction"];
                        BankIO = BankIO + "," + dt.Rows[i]["OperTime"];
                        BankIO = BankIO + "," + dt.Rows[i]["MoneySum"];
                        BankIO = BankIO + "," + dt.Rows[i]["FormCode"];
                    }
                    else
                    {
                        BankIO = BankIO + "" + dt.Rows[i]["UserID"];
                        BankIO = BankIO + "," + dt.Rows[i]["Direction"];
                        BankIO = BankIO + "," + dt.Rows[i]["OperTime"];
                        BankIO = BankIO + "," + dt.Rows[i]["MoneySum"];
                        BankIO = BankIO + "," + dt.Rows[i]["FormCode"];
                    }
                }
            }
            return BankIO;
        }


        #endregion

        #region CNCVIP卡 接口
        /// <summary>
        /// 激活序列号(卡号)
        /// </summary>
        /// <param name="CardID"></param>
        /// <returns></returns>
        public static int Check_CNCVIPCard(string CardID)
        {
            // -1 is returned when no row has this card ID; otherwise the IsUsed value of the first
            // row, read through the CNCVIPCard model, is returned as it is.
            int IsUsed = -1;
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'";
            System.Data.DataTable dt = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.CNCVIPCard.Select(Where);
            if (dt != null && dt.Rows.Count > 0)
            {
                Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.CNCVIPCard model = new Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.CNCVIPCard(dt.Rows[0]);
                IsUsed = model.IsUsed;
            }
            return IsUsed;
        }

        /// <summary>
        /// 更新卡激活人(卡号,用户ID)
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static bool Update_CNCVIPCard(string CardID, int UserID)
        {
            bool reBool = false;
            // Sets ActiveTime to now and records the user, matching by card ID only; IsUsed is
            // neither checked nor changed here.
            string Values = "ActiveTime='" + System.DateTime.Now.ToString("s") + "',UserID=" + UserID + "";
            string Where = "CardID='" + Selnotec.PMethod.StringOper.SqlSafeString(CardID, true) + "'";
            int i = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper.CNCVIPCard.Update(Values, Where);
            // Success means exactly one row was updated; an unknown card gives 0 and therefore
            // false, as would a count above one.
            if (i == 1)
            {
                reBool = true;
            }
            return reBool;
        }
        #endregion
    }
}
