// What a caller of the library does: App.config points SqlConn at the database (here the SQL Server stand-in).
using System;
using System.Data;
using Rules = Selnotec.XmlDll.Rules.Users.Users;
using DB = Selnotec.XmlDll.DatasInfo.DataLayer.DBOper;
using DC = Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;

DateTime now = DateTime.Now;
const string card = "2000001", pass = "8888";
// Rows left by an earlier run for this user and card number are removed first, so each run starts
// from the same data.
DB.Users.Delete("UserName='demo'");
DB.GiftCard.Delete("CardID='" + card + "'");
DB.GiftCardIO.Delete("CardID='" + card + "'");

DB.Users.Insert(new DC.Users { UserName = "demo", UserPwd = "secret", Mobile = "13800138000", RegTime = now, LastLogin = now, FirstShopping = now });
// The new user's UserID is read back by name; Rows[0] throws if no row matches.
int userId = new DC.Users(DB.Users.Select("UserName='demo'").Rows[0]).UserID;
DB.Bank.Insert(new DC.Bank { UserID = userId, UserMoney = 120.5 });
DB.GiftCard.Insert(new DC.GiftCard { CardID = card, CardPass = pass, CardSum = 100, CreateTime = now, BeginTime = now, EndTime = now.AddYears(1), UsedTime = now, SendTime = now });

Console.WriteLine("Check_UserName(demo): " + Rules.Check_UserName("demo"));
Console.WriteLine("Check_Card: " + Rules.Check_Card(card, pass));
// Pay_Card returns the amount actually taken, which is then recorded in the card ledger by
// Insert_CardIO with form code 1001.
double paid = Rules.Pay_Card(card, pass, 30);
Console.WriteLine("Pay_Card(30): " + paid);
Console.WriteLine("Select_KaMoney: " + Rules.Select_KaMoney(card, pass));
Rules.Insert_CardIO(card, userId, 1001, paid, 0, now);
Console.WriteLine("Select_CardIO: " + Rules.Select_CardIO(card, pass));
Console.WriteLine("SelectBankPrice: " + Rules.SelectBankPrice(userId));
int count = 0;
// An empty filter selects all users; count is passed by ref and printed below as the total, next
// to the page's own row count.
DataTable page = DB.Users.Select_("", "UserID desc", 1, 5, ref count);
Console.WriteLine("Users, page 1: " + page.Rows.Count + " rows of " + count + ", first " + page.Rows[0]["UserName"]);
