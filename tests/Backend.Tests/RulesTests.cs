/*
 * xUnit tests of the Users business rules. The constructor calls StandIn.Start, and xUnit runs it
 * before each test. Helpers insert users and gift cards through the data layer, using
 * StandIn.NextId so names and card numbers never clash between tests. Each test then calls one
 * rule and checks its return value or the row stored afterwards. A card number's first digit is
 * its type, and the payment tests show that type changing how Pay_Card records a payment.
 */
using System;
using System.Data;
using Xunit;
using Rules = Selnotec.XmlDll.Rules.Users.Users;
using DB = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper;
using DC = Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;

namespace Backend.Tests
{
    public class RulesTests
    {
        public RulesTests() => StandIn.Start();

        static int NewUser(string name, string mobile)
        {
            DateTime now = DateTime.Now;
            Assert.True(DB.Users.Insert(new DC.Users { UserName = name, UserPwd = "pw", Mobile = mobile, RegTime = now, LastLogin = now, FirstShopping = now }));
            // A quote in the name is doubled so the filter stays a single SQL literal, then the
            // new UserID is read back by name.
            return new DC.Users(DB.Users.Select("UserName='" + name.Replace("'", "''") + "'").Rows[0]).UserID;
        }

        // A gift card whose number starts with the given type digit.
        static string NewCard(char type, double sum, double used = 0, int status = 0, int validDays = 30)
        {
            // The type digit goes before a fresh number: if NextId gives 57, type '2' yields card
            // "257".
            string id = type + StandIn.NextId().ToString();
            DateTime now = DateTime.Now;
            // EndTime is now plus validDays, so validDays of -1 gives a card that has already
            // expired.
            Assert.True(DB.GiftCard.Insert(new DC.GiftCard
            {
                CardID = id, CardPass = "pass", CardSum = sum, UsedSum = used, Status = status,
                CreateTime = now, BeginTime = now, EndTime = now.AddDays(validDays), UsedTime = now, SendTime = now
            }));
            return id;
        }

        static DC.GiftCard Card(string id) => new DC.GiftCard(DB.GiftCard.Select("CardID='" + id + "'").Rows[0]);

        [Fact]
        public void R1_CheckUserName()
        {
            string name = "r1_" + StandIn.NextId();
            NewUser(name, null);
            Assert.True(Rules.Check_UserName(name));
            Assert.False(Rules.Check_UserName(name + "x"));
        }

        [Fact]
        public void R1_NameWithQuoteIsMatchedAsText()
        {
            string name = "O'Neil" + StandIn.NextId();
            NewUser(name, null);
            Assert.True(Rules.Check_UserName(name));
            // This injection-shaped text must match no row; it would match every row if the rule
            // placed it unescaped in its WHERE clause.
            Assert.False(Rules.Check_UserName("x' or '1'='1"));
        }

        [Fact]
        public void R2_SelectUserMobile()
        {
            int with = NewUser("r2_" + StandIn.NextId(), "13800138000");
            int without = NewUser("r2_" + StandIn.NextId(), null);
            Assert.Equal("13800138000", Rules.Select_User_Mobile(with));
            // A user without a mobile and an unknown ID both give an empty string, not null.
            Assert.Equal("", Rules.Select_User_Mobile(without));
            Assert.Equal("", Rules.Select_User_Mobile(-1));
        }

        [Fact]
        public void R3_CheckCard()
        {
            Assert.True(Rules.Check_Card(NewCard('2', 100, 40), "pass"));
        }

        [Fact]
        public void R3_R4_R9_InvalidCards()
        {
            string good = NewCard('2', 100, 40);
            // spent has UsedSum equal to CardSum with status 3; expired ended a day ago.
            string spent = NewCard('2', 100, 100, 3);
            string expired = NewCard('2', 100, 0, 0, -1);
            foreach (string id in new[] { spent, expired })
            {
                Assert.False(Rules.Check_Card(id, "pass"));
                Assert.False(Rules.Check_CardA(id, "pass"));
                Assert.Equal(0, Rules.Select_KaMoney(id, "pass"));
            }
            Assert.False(Rules.Check_Card(good, "wrong"));
            Assert.False(Rules.Check_CardA(good, "wrong"));
            Assert.Equal(0, Rules.Select_KaMoney(good, "wrong"));
        }

        [Fact]
        public void R4_CheckCardA_LooksAtStatusNotBalance()
        {
            // A type 1 card that is fully used with status 2 still passes Check_CardA.
            Assert.True(Rules.Check_CardA(NewCard('1', 100, 100, 2), "pass"));
        }

        [Fact]
        public void R5_CheckCardNotice()
        {
            string id = NewCard('2', 100);
            // NeedSum is set to 50 after the insert, and a purchase of 60 reaches it, so the check
            // passes with no message.
            DB.GiftCard.Update("NeedSum=50", "CardID='" + id + "'");
            Rules.Check_Card_Info ok = Rules.Check_Card_Notice(id, "pass", 60);
            Assert.True(ok.Istrue);
            Assert.Null(ok.ErroInfo);
        }

        [Fact]
        public void R5_Notices()
        {
            string id = NewCard('2', 100);
            DB.GiftCard.Update("NeedSum=50", "CardID='" + id + "'");
            Rules.Check_Card_Info under = Rules.Check_Card_Notice(id, "pass", 20);
            Assert.False(under.Istrue);
            // The message shows NeedSum with two decimals, so 50 appears as 50.00.
            Assert.Equal("对不起，您要买够50.00才能使用该卡", under.ErroInfo);
            Rules.Check_Card_Info invalid = Rules.Check_Card_Notice(id, "wrong", 60);
            Assert.False(invalid.Istrue);
            Assert.Equal("该卡无效", invalid.ErroInfo);
        }

        [Fact]
        public void R6_SelectCardWebSource()
        {
            string id = "u" + StandIn.NextId();
            Assert.True(DB.UnionCardSource.Insert(new DC.UnionCardSource { CardID = id, Source = "shop.example" }));
            Assert.Equal("shop.example", Rules.Select_Card_WebSource(id));
            Assert.Equal("", Rules.Select_Card_WebSource(id + "x"));
        }

        [Fact]
        public void R7_PayCard()
        {
            string id = NewCard('2', 100, 10);
            // One second of slack keeps the UsedTime check from failing on small clock or rounding
            // differences.
            DateTime before = DateTime.Now.AddSeconds(-1);
            // Type 2 card with 10 used: paying 30 returns 30 and raises UsedSum to 40, while the
            // status stays 0.
            Assert.Equal(30, Rules.Pay_Card(id, "pass", 30));
            DC.GiftCard card = Card(id);
            Assert.Equal(40, card.UsedSum);
            Assert.Equal(0, card.Status);
            Assert.True(card.UsedTime >= before);

            // payments at the same time never take more than the card holds, and each one taken is written
            string shared = NewCard('2', 100);
            double[] paid = new double[8];
            // The barrier releases all eight threads together so their payments overlap; 8 × 30 =
            // 240 exceeds the card's 100, so the payments must be cut short while the returned
            // amounts still add up to the stored UsedSum.
            var start = new System.Threading.Barrier(paid.Length);
            var payers = new System.Threading.Thread[paid.Length];
            for (int i = 0; i < paid.Length; i++)
            {
                int n = i;
                // n copies i so each thread writes only its own slot of paid.
                payers[n] = new System.Threading.Thread(() => { start.SignalAndWait(); paid[n] = Rules.Pay_Card(shared, "pass", 30); });
                payers[n].Start();
            }
            foreach (var payer in payers)
                payer.Join();
            double used = Card(shared).UsedSum;
            Assert.True(used <= 100);
            Assert.Equal(used, System.Linq.Enumerable.Sum(paid));
        }

        [Fact]
        public void R7_CardTypesAndCap()
        {
            string one = NewCard('1', 100);
            Assert.Equal(25, Rules.Pay_Card(one, "pass", 25));
            Assert.Equal(25, Card(one).UsedSum);
            // A type 1 card gets status 3 after a single payment of 25, even though 75 remain.
            Assert.Equal(3, Card(one).Status);

            string three = NewCard('3', 100);
            Assert.Equal(25, Rules.Pay_Card(three, "pass", 25));
            // A type 3 card returns the amount but leaves UsedSum at 0.
            Assert.Equal(0, Card(three).UsedSum);

            string capped = NewCard('2', 100, 30);
            // With 30 already used, asking for 500 takes only the 70 left, UsedSum reaches 100,
            // and a further payment gets 0.
            Assert.Equal(70, Rules.Pay_Card(capped, "pass", 500));
            Assert.Equal(100, Card(capped).UsedSum);
            Assert.Equal(0, Rules.Pay_Card(capped, "pass", 10));
        }

        [Fact]
        public void R8_CheckPayCard()
        {
            string id = NewCard('2', 100, 30);
            // Check_Pay_Card gives the payable amount the way Pay_Card would, capped at 70 here,
            // but writes nothing, so UsedSum stays 30.
            Assert.Equal(20, Rules.Check_Pay_Card(id, "pass", 20));
            Assert.Equal(70, Rules.Check_Pay_Card(id, "pass", 500));
            Assert.Equal(0, Rules.Check_Pay_Card(id, "wrong", 20));
            Assert.Equal(30, Card(id).UsedSum);
        }

        [Fact]
        public void R9_SelectKaMoney()
        {
            // 100 − 37.5 = 62.5 remains on the card.
            Assert.Equal(62.5, Rules.Select_KaMoney(NewCard('2', 100, 37.5), "pass"));
        }

        [Fact]
        public void R10_CardLedger()
        {
            string id = NewCard('2', 100);
            DateTime t1 = new DateTime(2026, 3, 1, 10, 0, 0), t2 = new DateTime(2026, 3, 2, 11, 30, 0);
            Assert.True(Rules.Insert_CardIO(id, 7, 9001, 12.5, 1, t1));
            Assert.True(Rules.Insert_CardIO(id, 7, 9002, 30, 0, t2));
            // Entries are joined with $ in insert order, each as time, direction as a bool, amount
            // with two decimals, then form code; the times use DateTime's default ToString, so the
            // expected text follows the current culture.
            Assert.Equal(t1 + ",True,12.50,9001$" + t2 + ",False,30.00,9002", Rules.Select_CardIO(id, "pass"));
            Assert.Equal("", Rules.Select_CardIO(id, "wrong"));
        }

        [Fact]
        public void R11_SelectBankPrice()
        {
            int user = StandIn.NextId();
            Assert.True(DB.Bank.Insert(new DC.Bank { UserID = user, UserMoney = 88.8 }));
            // The user ID comes from NextId, so no Users row is needed; an ID with no Bank row
            // gives 0.
            Assert.Equal(88.8, Rules.SelectBankPrice(user));
            Assert.Equal(0, Rules.SelectBankPrice(StandIn.NextId()));
        }

        [Fact]
        public void R12_AccountLedger()
        {
            int user = StandIn.NextId();
            DateTime t1 = new DateTime(2026, 4, 1, 9, 0, 0), t2 = new DateTime(2026, 4, 5, 18, 15, 0);
            Assert.True(DB.BankIO.Insert(new DC.BankIO { UserID = user, FormCode = 501, MoneySum = 100, Direction = 1, OperTime = t1 }));
            Assert.True(DB.BankIO.Insert(new DC.BankIO { UserID = user, FormCode = 502, MoneySum = 20.25, Direction = 0, OperTime = t2 }));
            // Same layout as the card ledger, but with the user ID first and the direction before
            // the time.
            Assert.Equal(user + ",True," + t1 + ",100.00,501$" + user + ",False," + t2 + ",20.25,502", Rules.SelectBankIO(user));
        }

        [Fact]
        public void R13_CNCVIPCardActivation()
        {
            string id = "v" + StandIn.NextId();
            int user = StandIn.NextId();
            Assert.True(DB.CNCVIPCard.Insert(new DC.CNCVIPCard { CardID = id, IsUsed = 0 }));
            // 0 means the card exists and is unused; R13_UnknownCard shows -1 for a card that does
            // not exist.
            Assert.Equal(0, Rules.Check_CNCVIPCard(id));
            DateTime before = DateTime.Now.AddSeconds(-1);
            // Activation writes the user ID and the current time into the card row.
            Assert.True(Rules.Update_CNCVIPCard(id, user));
            DC.CNCVIPCard card = new DC.CNCVIPCard(DB.CNCVIPCard.Select("CardID='" + id + "'").Rows[0]);
            Assert.Equal(user, card.UserID);
            Assert.True(card.ActiveTime >= before);
        }

        [Fact]
        public void R13_UnknownCard()
        {
            Assert.Equal(-1, Rules.Check_CNCVIPCard("none" + StandIn.NextId()));
            // Activating a card that does not exist returns false rather than throwing.
            Assert.False(Rules.Update_CNCVIPCard("none" + StandIn.NextId(), 1));
        }
    }
}
