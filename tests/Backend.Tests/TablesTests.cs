using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;
using DB = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper;
using DC = Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;

namespace Backend.Tests
{
    public class TablesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. The Lazy
        /// inside StandIn makes only the first call start the server and set the connection string.
        /// </summary>
        public TablesTests() => StandIn.Start();

        static SqlCommand Set(string name, SqlDbType type, object value)
        {
            var cmd = new SqlCommand();
            cmd.Parameters.Add(name, type).Value = value;
            return cmd;
        }

        // A first page of one row, first being its key, out of the two rows a test wrote.
        static void AssertPage(DataTable page, int recordCount, string key, object first)
        {
            // recordCount is the total the paged call wrote to its ref argument, not the page
            // length. Two matching rows shown one per page give 2 here and a single row in page.
            Assert.Equal(2, recordCount);
            Assert.Single(page.Rows);
            Assert.Equal(first, page.Rows[0][key]);
        }

        [Fact]
        public void T1_Bank()
        {
            // NextId increments a shared counter atomically, so a < b and neither equals a key
            // used by another test; both matches exactly these two rows.
            int a = StandIn.NextId(), b = StandIn.NextId();
            string both = "UserID in (" + a + "," + b + ")";
            Assert.True(DB.Bank.Insert(new DC.Bank { UserID = a, UserMoney = 10.25, Points = 5, ConsumeSum = 1, ConsumeTimes = 2, GiftPoints = 3 }));
            // The second insert passes the extra true flag and leaves the other money fields
            // unset, so each insert overload is exercised once.
            Assert.True(DB.Bank.Insert(new DC.Bank { UserID = b, UserMoney = 20 }, true));
            DataTable rows = DB.Bank.Select(both, "UserID desc");
            // Descending order puts the larger key b first.
            Assert.Equal(b, rows.Rows[0]["UserID"]);
            var bank = new DC.Bank(DB.Bank.Select("UserID=" + a).Rows[0]);
            // The raw cell is compared as an object, so this passes only if the column comes back
            // as a boxed decimal 10.25; a boxed double would not be equal.
            Assert.Equal(10.25m, DB.Bank.Select("UserID=" + a).Rows[0]["UserMoney"]);
            Assert.Equal(3, bank.GiftPoints);
            bank.UserMoney = 99.5;
            // Both Update overloads are called on the same object, and each must report one
            // affected row.
            Assert.Equal(1, DB.Bank.Update(bank));
            Assert.Equal(1, DB.Bank.Update(bank, true));
            Assert.Equal(99.5, new DC.Bank(DB.Bank.Select("UserID=" + a).Rows[0]).UserMoney);
            Assert.Equal(2, DB.Bank.Update("Points=Points+1", both));
            Assert.Equal(2, DB.Bank.Update("Points=@p", Set("@p", SqlDbType.Int, 40), both));
            Assert.Equal(2, DB.Bank.Update_Row("Points=Points+1", both, true));
            Assert.Equal(1, DB.Bank.Update_Row("GiftPoints=@g", Set("@g", SqlDbType.Int, 8), "UserID=" + b, true));
            // Trace for b: Points+1, then set to 40 for both rows, then Points+1 again gives 41.
            // The first increment is overwritten by the assignment.
            Assert.Equal(41, new DC.Bank(DB.Bank.Select("UserID=" + b).Rows[0]).Points);
            int count = 0;
            // Page one of size one in descending order holds b, while count must still report both
            // rows.
            AssertPage(DB.Bank.Select_(both, "UserID desc", 1, 1, ref count), count, "UserID", b);
            // Without a filter the page covers the whole table, which other tests share, so only
            // count >= 2 can be checked.
            Assert.Single(DB.Bank.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.Bank.Select().Rows.Count >= 2);
            // Deleting by the same filter removes both rows, and the next select confirms that
            // none are left.
            Assert.Equal(2, DB.Bank.Delete(both));
            Assert.Empty(DB.Bank.Select(both).Rows);
        }

        [Fact]
        public void T2_BankIO()
        {
            int user = StandIn.NextId();
            string mine = "UserID=" + user;
            // 7000000001 exceeds int.MaxValue (2147483647), so reading it back checks that the
            // form code survives as a long.
            Assert.True(DB.BankIO.Insert(new DC.BankIO { UserID = user, FormCode = 7000000001, MoneySum = 15.5, Direction = 1, Remark = "充值", IP = "127.0.0.1" }));
            Assert.True(DB.BankIO.Insert(new DC.BankIO { UserID = user, MoneySum = 3, OperTime = new DateTime(2026, 1, 1) }, true));
            DataTable rows = DB.BankIO.Select(mine, "AutoID desc");
            // Rows are ordered by AutoID descending, so Rows[1] is the first insert, the one that
            // gave no OperTime. The test expects it to come back stamped with a time from the last
            // minute.
            var io = new DC.BankIO(rows.Rows[1]);
            Assert.Equal(7000000001L, io.FormCode);
            Assert.Equal("充值", io.Remark);
            Assert.True(io.OperTime > DateTime.Now.AddMinutes(-1));
            // The second insert set OperTime explicitly and must keep it.
            Assert.Equal(new DateTime(2026, 1, 1), new DC.BankIO(rows.Rows[0]).OperTime);
            io.MoneySum = 16;
            io.InputMan = "admin";
            Assert.Equal(1, DB.BankIO.Update(io));
            Assert.Equal(1, DB.BankIO.Update(io, true));
            Assert.Equal("admin", new DC.BankIO(DB.BankIO.Select("AutoID=" + io.AutoID).Rows[0]).InputMan);
            // Both rows share the user id, so every update by mine affects 2 rows. Single-row
            // changes filter by AutoID instead.
            Assert.Equal(2, DB.BankIO.Update("GiftSum=1", mine));
            Assert.Equal(2, DB.BankIO.Update("ByPeople=@b", Set("@b", SqlDbType.VarChar, "li"), mine));
            Assert.Equal(2, DB.BankIO.Update_Row("GiftSum=GiftSum+1", mine, true));
            // An NVarChar parameter carries the non-ASCII remark, which the next line reads back
            // unchanged.
            Assert.Equal(1, DB.BankIO.Update_Row("Remark=@r", Set("@r", SqlDbType.NVarChar, "退款"), "AutoID=" + io.AutoID, true));
            Assert.Equal("退款", new DC.BankIO(DB.BankIO.Select("AutoID=" + io.AutoID).Rows[0]).Remark);
            int count = 0;
            // Ascending AutoID puts io, the earlier insert, on page one.
            AssertPage(DB.BankIO.Select_(mine, "AutoID", 1, 1, ref count), count, "AutoID", io.AutoID);
            Assert.Single(DB.BankIO.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.BankIO.Select().Rows.Count >= 2);
            Assert.Equal(2, DB.BankIO.Delete(mine));
        }

        [Fact]
        public void T3_CNCVIPCard()
        {
            // The c prefix turns numeric ids into string card keys, which the filter then quotes.
            string a = "c" + StandIn.NextId(), b = "c" + StandIn.NextId();
            string both = "CardID in ('" + a + "','" + b + "')";
            Assert.True(DB.CNCVIPCard.Insert(new DC.CNCVIPCard { CardID = a, IsUsed = 0, CsNo = "cs1" }));
            Assert.True(DB.CNCVIPCard.Insert(new DC.CNCVIPCard { CardID = b, IsUsed = 1, UserID = 5, ActiveTime = new DateTime(2026, 2, 3) }, true));
            Assert.Equal(b, DB.CNCVIPCard.Select(both, "CardID desc").Rows[0]["CardID"]);
            var card = new DC.CNCVIPCard(DB.CNCVIPCard.Select("CardID='" + a + "'").Rows[0]);
            // Card a was inserted without ActiveTime, and the test expects the unset column to
            // read back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, card.ActiveTime);
            card.CsNo = "cs2";
            Assert.Equal(1, DB.CNCVIPCard.Update(card));
            card.IsUsed = 1;
            Assert.Equal(1, DB.CNCVIPCard.Update(card, true));
            Assert.Equal("cs2", new DC.CNCVIPCard(DB.CNCVIPCard.Select("CardID='" + a + "'").Rows[0]).CsNo);
            Assert.Equal(2, DB.CNCVIPCard.Update("UserID=9", both));
            Assert.Equal(2, DB.CNCVIPCard.Update("CsNo=@c", Set("@c", SqlDbType.NVarChar, "x"), both));
            Assert.Equal(2, DB.CNCVIPCard.Update_Row("UserID=UserID+1", both, true));
            // A Bit parameter of false is expected to read back as the integer 0 on card b.
            Assert.Equal(1, DB.CNCVIPCard.Update_Row("IsUsed=@u", Set("@u", SqlDbType.Bit, false), "CardID='" + b + "'", true));
            Assert.Equal(0, new DC.CNCVIPCard(DB.CNCVIPCard.Select("CardID='" + b + "'").Rows[0]).IsUsed);
            int count = 0;
            // String order of the two keys decides page one here, and the test expects card a.
            AssertPage(DB.CNCVIPCard.Select_(both, "CardID", 1, 1, ref count), count, "CardID", a);
            Assert.Single(DB.CNCVIPCard.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.CNCVIPCard.Select().Rows.Count >= 2);
            Assert.Equal(2, DB.CNCVIPCard.Delete(both));
        }

        [Fact]
        public void T4_GiftCard()
        {
            string a = "2" + StandIn.NextId(), b = "2" + StandIn.NextId();
            string both = "CardID in ('" + a + "','" + b + "')";
            DateTime t = new DateTime(2026, 5, 6, 7, 8, 9);
            // One object is inserted twice, with only CardID changed between the calls, so both
            // rows carry the same values apart from the key.
            var gift = new DC.GiftCard { CardID = a, CardPass = "p", CardSum = 50, CardType = 1, IsRealThing = 1, UserID = 3, FormCode = 77, CreateTime = t, BeginTime = t, EndTime = t.AddYears(1), UsedTime = t, SendTime = t, Underwrite = "boss" };
            Assert.True(DB.GiftCard.Insert(gift));
            gift.CardID = b;
            Assert.True(DB.GiftCard.Insert(gift, true));
            Assert.Equal(b, DB.GiftCard.Select(both, "CardID desc").Rows[0]["CardID"]);
            var card = new DC.GiftCard(DB.GiftCard.Select("CardID='" + a + "'").Rows[0]);
            Assert.Equal(1, card.IsRealThing);
            // EndTime is one year after t and must read back exactly, including its seconds.
            Assert.Equal(t.AddYears(1), card.EndTime);
            card.UsedSum = 12.5;
            Assert.Equal(1, DB.GiftCard.Update(card));
            Assert.Equal(1, DB.GiftCard.Update(card, true));
            Assert.Equal(12.5, new DC.GiftCard(DB.GiftCard.Select("CardID='" + a + "'").Rows[0]).UsedSum);
            Assert.Equal(2, DB.GiftCard.Update("Status=1", both));
            Assert.Equal(2, DB.GiftCard.Update("Underwrite=@u", Set("@u", SqlDbType.NVarChar, "li"), both));
            // Status goes to 1 for both rows and then to 2 by this increment; only the row count
            // is asserted.
            Assert.Equal(2, DB.GiftCard.Update_Row("Status=Status+1", both, true));
            // A DateTime parameter moves SendTime on card b a day past t, which the next read
            // checks.
            Assert.Equal(1, DB.GiftCard.Update_Row("SendTime=@s", Set("@s", SqlDbType.DateTime, t.AddDays(1)), "CardID='" + b + "'", true));
            Assert.Equal(t.AddDays(1), new DC.GiftCard(DB.GiftCard.Select("CardID='" + b + "'").Rows[0]).SendTime);
            int count = 0;
            AssertPage(DB.GiftCard.Select_(both, "CardID desc", 1, 1, ref count), count, "CardID", b);
            Assert.Single(DB.GiftCard.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.GiftCard.Select().Rows.Count >= 2);
            Assert.Equal(2, DB.GiftCard.Delete(both));
        }

        [Fact]
        public void T5_GiftCardIO()
        {
            string cardId = "2" + StandIn.NextId();
            string mine = "CardID='" + cardId + "'";
            Assert.True(DB.GiftCardIO.Insert(new DC.GiftCardIO { CardID = cardId, UserID = 4, FormCode = 8000000001, MoneySum = 9.99, Direction = 1 }));
            // This is the only row given an IP, so after descending AutoID order it is Rows[0].
            Assert.True(DB.GiftCardIO.Insert(new DC.GiftCardIO { CardID = cardId, MoneySum = 1, OperTime = new DateTime(2026, 1, 1), IP = "127.0.0.1" }, true));
            DataTable rows = DB.GiftCardIO.Select(mine, "AutoID desc");
            var io = new DC.GiftCardIO(rows.Rows[1]);
            Assert.Equal(8000000001L, io.FormCode);
            Assert.True(io.OperTime > DateTime.Now.AddMinutes(-1));
            Assert.Equal("127.0.0.1", new DC.GiftCardIO(rows.Rows[0]).IP);
            io.Remark = "买卡";
            Assert.Equal(1, DB.GiftCardIO.Update(io));
            Assert.Equal(1, DB.GiftCardIO.Update(io, true));
            Assert.Equal("买卡", new DC.GiftCardIO(DB.GiftCardIO.Select("AutoID=" + io.AutoID).Rows[0]).Remark);
            Assert.Equal(2, DB.GiftCardIO.Update("UserID=6", mine));
            Assert.Equal(2, DB.GiftCardIO.Update("ByPeople=@b", Set("@b", SqlDbType.NVarChar, "li"), mine));
            Assert.Equal(2, DB.GiftCardIO.Update_Row("UserID=UserID+1", mine, true));
            // A decimal 2.5m parameter is expected to read back through the object as the double
            // 2.5.
            Assert.Equal(1, DB.GiftCardIO.Update_Row("MoneySum=@m", Set("@m", SqlDbType.Decimal, 2.5m), "AutoID=" + io.AutoID, true));
            Assert.Equal(2.5, new DC.GiftCardIO(DB.GiftCardIO.Select("AutoID=" + io.AutoID).Rows[0]).MoneySum);
            int count = 0;
            AssertPage(DB.GiftCardIO.Select_(mine, "AutoID", 1, 1, ref count), count, "AutoID", io.AutoID);
            Assert.Single(DB.GiftCardIO.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.GiftCardIO.Select().Rows.Count >= 2);
            // Both rows share the card id, so the filter deletes 2.
            Assert.Equal(2, DB.GiftCardIO.Delete(mine));
        }

        [Fact]
        public void T6_UnionCardSource()
        {
            string a = "u" + StandIn.NextId(), b = "u" + StandIn.NextId();
            string both = "CardID in ('" + a + "','" + b + "')";
            Assert.True(DB.UnionCardSource.Insert(new DC.UnionCardSource { CardID = a, Source = "one" }));
            Assert.True(DB.UnionCardSource.Insert(new DC.UnionCardSource { CardID = b, Source = "two" }, true));
            Assert.Equal(b, DB.UnionCardSource.Select(both, "CardID desc").Rows[0]["CardID"]);
            var source = new DC.UnionCardSource(DB.UnionCardSource.Select("CardID='" + a + "'").Rows[0]);
            source.Source = "changed";
            // Source is read back after each Update overload, so a change made by one call can't
            // hide a failure of the other.
            Assert.Equal(1, DB.UnionCardSource.Update(source));
            Assert.Equal("changed", new DC.UnionCardSource(DB.UnionCardSource.Select("CardID='" + a + "'").Rows[0]).Source);
            source.Source = "again";
            Assert.Equal(1, DB.UnionCardSource.Update(source, true));
            Assert.Equal("again", new DC.UnionCardSource(DB.UnionCardSource.Select("CardID='" + a + "'").Rows[0]).Source);
            Assert.Equal(2, DB.UnionCardSource.Update("Source='s'", both));
            Assert.Equal(2, DB.UnionCardSource.Update("Source=@s", Set("@s", SqlDbType.NVarChar, "p"), both));
            // Literal and parameter assignments both report 2 rows. The last call changes card b
            // alone and leaves it with the non-ASCII source that is read back below.
            Assert.Equal(2, DB.UnionCardSource.Update_Row("Source='r'", both, true));
            Assert.Equal(1, DB.UnionCardSource.Update_Row("Source=@s", Set("@s", SqlDbType.NVarChar, "分销"), "CardID='" + b + "'", true));
            Assert.Equal("分销", new DC.UnionCardSource(DB.UnionCardSource.Select("CardID='" + b + "'").Rows[0]).Source);
            int count = 0;
            AssertPage(DB.UnionCardSource.Select_(both, "CardID", 1, 1, ref count), count, "CardID", a);
            Assert.Single(DB.UnionCardSource.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.UnionCardSource.Select().Rows.Count >= 2);
            Assert.Equal(2, DB.UnionCardSource.Delete(both));
        }

        [Fact]
        public void T7_UserLevel()
        {
            int a = StandIn.NextId(), b = StandIn.NextId();
            string both = "LevelID in (" + a + "," + b + ")";
            // The test supplies LevelID itself, so both keys are known before insert.
            Assert.True(DB.UserLevel.Insert(new DC.UserLevel { LevelID = a, LevelName = "gold", Discount = 0.9 }));
            Assert.True(DB.UserLevel.Insert(new DC.UserLevel { LevelID = b, LevelName = "silver", Discount = 0.95 }, true));
            Assert.Equal(b, DB.UserLevel.Select(both, "LevelID desc").Rows[0]["LevelID"]);
            var level = new DC.UserLevel(DB.UserLevel.Select("LevelID=" + a).Rows[0]);
            Assert.Equal(0.9, level.Discount);
            level.Discount = 0.85;
            Assert.Equal(1, DB.UserLevel.Update(level));
            level.LevelName = "platinum";
            Assert.Equal(1, DB.UserLevel.Update(level, true));
            Assert.Equal("platinum", new DC.UserLevel(DB.UserLevel.Select("LevelID=" + a).Rows[0]).LevelName);
            Assert.Equal(2, DB.UserLevel.Update("Discount=1", both));
            Assert.Equal(2, DB.UserLevel.Update("LevelName=@n", Set("@n", SqlDbType.VarChar, "n"), both));
            // Trace: Discount becomes 1 for both rows, then 0.5 after this decrement. The next
            // call sets b alone to 0.7, which the read-back checks.
            Assert.Equal(2, DB.UserLevel.Update_Row("Discount=Discount-0.5", both, true));
            Assert.Equal(1, DB.UserLevel.Update_Row("Discount=@d", Set("@d", SqlDbType.Decimal, 0.7m), "LevelID=" + b, true));
            Assert.Equal(0.7, new DC.UserLevel(DB.UserLevel.Select("LevelID=" + b).Rows[0]).Discount);
            int count = 0;
            AssertPage(DB.UserLevel.Select_(both, "LevelID desc", 1, 1, ref count), count, "LevelID", b);
            Assert.Single(DB.UserLevel.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.UserLevel.Select().Rows.Count >= 2);
            Assert.Equal(2, DB.UserLevel.Delete(both));
        }

        [Fact]
        public void T8_Users()
        {
            // UserID is not chosen by the test, so a prefix built from a fresh id ties both users
            // to this test, and mine matches them with LIKE prefix%.
            string prefix = "t8_" + StandIn.NextId() + "_";
            string mine = "UserName like '" + prefix + "%'";
            DateTime t = new DateTime(2026, 6, 7, 8, 9, 10);
            Assert.True(DB.Users.Insert(new DC.Users { UserName = prefix + "a", UserPwd = "pw", TrueName = "张三", Source = 2, IsOld = 1, Sex = 1, RegTime = t, LastLogin = t, FirstShopping = t }));
            Assert.True(DB.Users.Insert(new DC.Users { UserName = prefix + "b", UserPwd = "pw", RegTime = t, LastLogin = t, FirstShopping = t }, true));
            // Descending UserID puts the second insert first, so Rows[1] is user a.
            DataTable rows = DB.Users.Select(mine, "UserID desc");
            Assert.Equal(prefix + "b", rows.Rows[0]["UserName"]);
            var user = new DC.Users(rows.Rows[1]);
            Assert.Equal("张三", user.TrueName);
            Assert.Equal(2, user.Source);
            Assert.Equal(t, user.RegTime);
            user.Email = "a@shop.example";
            Assert.Equal(1, DB.Users.Update(user));
            user.LastLogin = t.AddDays(1);
            // The flagged update must also write LastLogin moved a day on, which the read into
            // again checks along with Email.
            Assert.Equal(1, DB.Users.Update(user, true));
            var again = new DC.Users(DB.Users.Select("UserID=" + user.UserID).Rows[0]);
            Assert.Equal("a@shop.example", again.Email);
            Assert.Equal(t.AddDays(1), again.LastLogin);
            Assert.Equal(2, DB.Users.Update("LevelID=2", mine));
            Assert.Equal(2, DB.Users.Update("City=@c", Set("@c", SqlDbType.NVarChar, "上海"), mine));
            Assert.Equal(2, DB.Users.Update_Row("LevelID=LevelID+1", mine, true));
            Assert.Equal(1, DB.Users.Update_Row("Mobile=@m", Set("@m", SqlDbType.NVarChar, "139"), "UserID=" + user.UserID, true));
            Assert.Equal("139", new DC.Users(DB.Users.Select("UserID=" + user.UserID).Rows[0]).Mobile);
            int count = 0;
            // Ascending UserID puts user a on page one.
            AssertPage(DB.Users.Select_(mine, "UserID", 1, 1, ref count), count, "UserID", user.UserID);
            Assert.Single(DB.Users.Select_(1, 1, ref count).Rows);
            Assert.True(count >= 2 && DB.Users.Select().Rows.Count >= 2);
            Assert.Equal(2, DB.Users.Delete(mine));
        }

        [Fact]
        public void Paging_SecondPageAndDefaultKey()
        {
            // Keys rise a < b < c, but the inserts go in the order c, a, b. The paged results
            // therefore depend on sorting, not on insert order.
            int a = StandIn.NextId(), b = StandIn.NextId(), c = StandIn.NextId();
            string mine = "LevelID in (" + a + "," + b + "," + c + ")";
            foreach (int id in new[] { c, a, b })
                Assert.True(DB.UserLevel.Insert(new DC.UserLevel { LevelID = id, LevelName = "l" + id, Discount = 1 }));
            int count = 0;
            // This overload takes the key column, a field list and an empty order. With a, b and c
            // sorted by the key into pages of two, page two holds only c, and count must be 3, the
            // full match.
            DataTable second = DB.UserLevel.Select_("LevelID", "LevelName,Discount,LevelID", mine, "", 2, 2, ref count);
            Assert.Equal(3, count);
            Assert.Equal(c, ((DataRow)Assert.Single(second.Rows))["LevelID"]);
            // The columns come back in the order of the field list, not in the table's order.
            Assert.Equal(new[] { "LevelName", "Discount", "LevelID" }, new[] { second.Columns[0].ColumnName, second.Columns[1].ColumnName, second.Columns[2].ColumnName });
            // With the table named and descending order, c, b, a split into pages of one puts b on
            // page two.
            Assert.Equal(b, DB.UserLevel.Select_("UserLevel", "LevelID", "*", mine, "LevelID desc", 2, 1, ref count).Rows[0]["LevelID"]);
            // An empty order string is expected to give ascending key order, so page one of one is
            // a.
            Assert.Equal(a, DB.UserLevel.Select_(mine, "", 1, 1, ref count).Rows[0]["LevelID"]);
        }

        [Fact]
        public void Insert_DuplicateKeyReturnsFalse()
        {
            int id = StandIn.NextId();
            // The first insert leaves UserMoney unset.
            Assert.True(DB.Bank.Insert(new DC.Bank { UserID = id }));
            // A second insert with the same key must return false rather than throw. The check
            // below shows that the original row, with UserMoney 0, is left as it was.
            Assert.False(DB.Bank.Insert(new DC.Bank { UserID = id, UserMoney = 5 }));
            Assert.Equal(0, new DC.Bank(DB.Bank.Select("UserID=" + id).Rows[0]).UserMoney);
        }
    }
}
