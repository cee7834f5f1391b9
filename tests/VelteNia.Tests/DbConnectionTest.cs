/*
 * Calls the data-access class directly against a freshly reset database and checks what each
 * helper returns or writes. xUnit builds a new instance for every test, so the constructor's reset
 * gives each test an empty database and a new dbConnection. Static members such as the user group
 * and group id are set inside the tests that depend on them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.VisualBasic;
using Xunit;

namespace VelteNia.Tests
{
    public class DbConnectionTest
    {
        readonly dbConnection db;

        public DbConnectionTest()
        {
            Harness.FreshDb();
            db = new dbConnection();
        }

        [Fact]
        public void QueriesRunOnTheDatabase()
        {
            Assert.Equal(1, db.ExecuteQuery("INSERT INTO [tblCustomer] ([ID],[CustomerName]) VALUES (1,'Anu')"));
            // ExecuteQuery1 reports a failing statement as 0 affected rows, while ExecuteQuery
            // lets the SqliteException for the same statement escape.
            Assert.Equal(0, db.ExecuteQuery1("INSERT INTO [tblNoSuchTable] VALUES (1)"));
            Assert.Throws<Mono.Data.Sqlite.SqliteException>(() => db.ExecuteQuery("INSERT INTO [tblNoSuchTable] VALUES (1)"));
            // The {0},{1} placeholders take their values as arguments, so a name containing a
            // single quote goes in without escaping.
            Assert.Equal(1, db.ExecuteQuery("INSERT INTO [tblCustomer] ([ID],[CustomerName]) VALUES ({0},{1})", 2, "O'Neil"));
            DataSet ds = db.ExecuteSelectQuery("SELECT [CustomerName] FROM [tblCustomer] ORDER BY [ID]");
            Assert.Equal(new[] { "Anu", "O'Neil" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // The register query returns a table rather than a data set, and both seeded rows come
            // back.
            Assert.Equal(2, db.ExecuteSelectRegisterQuery("SELECT * FROM [tblCustomer]").Rows.Count);
        }

        [Fact]
        public void PermissionsAndSettings()
        {
            Harness.Exec("INSERT INTO tblPermission (UserGroupId, Permission, [CREATE], [VIEW], [UPDATE], [DELETE], [PRINT], [CANCEL]) VALUES (2, 'RBill', 0, 1, 0, 1, 0, 0)");
            // Group 2 has an RBill row granting only VIEW and DELETE, and no Report row at all, so
            // that lookup is false.
            dbConnection.GUserGroupId = 2;
            Assert.True(db.HasPermission("RBill", "DELETE"));
            Assert.False(db.HasPermission("RBill", "CREATE"));
            Assert.False(db.HasPermission("Report", "VIEW"));
            dbConnection.GUserGroupId = 3;
            Assert.False(db.HasPermission("RBill", "DELETE"));
            // The ADMIN group name overrides the table and grants any action on any permission
            // name.
            dbConnection.GUserGroup = "ADMIN";
            Assert.True(db.HasPermission("Anything", "CANCEL"));

            Harness.Setting("Merging", "True");
            Harness.Setting("Keyboard", "False");
            Assert.True(db.ApplicationSettings("Merging"));
            Assert.False(db.ApplicationSettings("Keyboard"));
            // A key with no settings row counts as false.
            Assert.False(db.ApplicationSettings("Missing"));
        }

        [Fact]
        public void NumbersFollowTheHighestId()
        {
            // On an empty table GetNewID starts at 1, and GetMaxID also gives 1 rather than 0.
            Assert.Equal(1, db.GetNewID("tblCustomer", "ID", ""));
            Assert.Equal(1, db.GetMaxID("tblCustomer", "ID"));
            Harness.Exec("INSERT INTO tblCustomer (ID, CustomerName) VALUES (41, 'A'), (7, 'B'), (12, 'B')");
            // The next ID is the highest plus one, whatever the insert order: 41 gives 42. With
            // the filter only rows 7 and 12 count, so the result is 13.
            Assert.Equal(42, db.GetNewID("tblCustomer", "ID", ""));
            Assert.Equal(13, db.GetNewID("tblCustomer", "ID", "[CustomerName]='B'"));
            Assert.Equal(41, db.GetMaxID("tblCustomer", "ID"));
            // A table that does not exist yields 0 instead of an exception.
            Assert.Equal(0, db.GetNewID("tblNoSuchTable", "ID", ""));
            Assert.Equal(0, db.GetUserMaxId());
            Harness.Exec("INSERT INTO tblUserGroup (ID, UserGroup) VALUES (3, 'ADMIN'), (5, 'CASHIER')");
            Assert.Equal(5, db.GetUserMaxId());
            // the day's numbers: dates stored as the bill stores them, a bound DateTime
            foreach (var sale in new[] { Tuple.Create(4, 14, 10), Tuple.Create(6, 14, 18), Tuple.Create(9, 15, 9) })
                db.ExecuteQuery("INSERT INTO [tblSales] ([SalesNo],[SalesDate]) VALUES ({0},{1})", sale.Item1, new DateTime(2026, 12, sale.Item2, sale.Item3, 30, 0));
            // GetDayID looks only at bills dated on the given month-day-year day. The first day
            // holds numbers 4 and 6, so the result is 7, and a day with no bills starts at 1.
            Assert.Equal(7, db.GetDayID("tblSales", "SalesNo", "12-14-2026", ""));
            Assert.Equal(1, db.GetDayID("tblSales", "SalesNo", "12-16-2026", ""));
        }

        [Fact]
        public void PostingWritesTwoLegsUnderOneSubId()
        {
            DateTime date = new DateTime(2024, 3, 5, 14, 7, 9);
            // The two postings differ in transaction id, number and amount, and the second has
            // empty narrations.
            db.AccountsPosting(7, "S7", date, "Sales", 10, 20, 1, "Bill 7", 250.5, "narr", "user narr");
            db.AccountsPosting(8, "S8", date, "Sales", 10, 20, 1, "Bill 8", 100, "", "");
            var rows = Harness.Rows("SELECT SubId, TrId, TrNo, TrDate, DrLId, CrLId, Particulars, CrDr, AmountD, AmountC, UserId FROM tblAccount ORDER BY ID");
            Assert.Equal(4, rows.Count);
            // The debit leg keeps the ledger pair as given, with CrDr 0, the amount in AmountD and
            // the bill text as Particulars. The date is stored as text in dd-MMM-yyyy hh:mm:ss tt
            // form.
            Assert.Equal(new object[] { 1L, 7L, "S7", "05-Mar-2024 02:07:09 PM", 10L, 20L, "Bill 7", 0L, 250.5, 0.0, 1L }, rows[0]);
            // The credit leg swaps the two ledger ids, sets CrDr 1, puts the amount in AmountC and
            // takes the user narration as Particulars. Both legs share SubId 1.
            Assert.Equal(new object[] { 1L, 7L, "S7", "05-Mar-2024 02:07:09 PM", 20L, 10L, "user narr", 1L, 0.0, 250.5, 1L }, rows[1]);
            // Both legs of the second posting share the next SubId, 2.
            Assert.Equal(2L, rows[2][0]);
            Assert.Equal(2L, rows[3][0]);

            // DeletePosting matches on transaction id and type together and returns the number of
            // rows removed. Both legs of 7 go, while 8 asked with the wrong type stays.
            Assert.Equal(2, db.DeletePosting(7, "Sales"));
            Assert.Equal(0, db.DeletePosting(8, "Purchase"));
            Assert.Equal(new[] { 8L, 8L }, Harness.Rows("SELECT TrId FROM tblAccount").Select(r => (long)r[0]));
        }

        [Fact]
        public void SourceFormatAndTheme()
        {
            // GetSource fills the connection fields; the expected values are the ones this test
            // environment supplies, including an empty password.
            db.GetSource();
            Assert.Equal(new[] { "localhost", "VelteNiaVAT", "admin", "", "Server" }, new[] { db.ServerName, db.Database, db.UserName, db.Password, db.ServerRole });

            // These check the process culture rather than dbConnection: default formats must give
            // day, abbreviated month and year with a 12-hour clock, the same form the posting rows
            // above are stored in.
            Assert.Equal("05-Mar-2024 02:07:09 PM", new DateTime(2024, 3, 5, 14, 7, 9).ToString());
            Assert.Equal("05-Mar-2024", new DateTime(2024, 3, 5).ToShortDateString());

            // With no theme setting img returns null, while every theme name, including one
            // outside the listed four, yields an image.
            Assert.Null(db.img());
            foreach (string theme in new[] { "One", "Two", "Three", "Four", "Other" })
            {
                // The settings table is cleared on each pass so only one ThemeName row exists at a
                // time.
                Harness.Exec("DELETE FROM tblApplicationSettings");
                Harness.Setting("ThemeName", theme);
                Assert.NotNull(db.img());
            }
        }

        [Fact]
        public void BarcodesAndScale()
        {
            Harness.Setting("BarConst", "2");
            Harness.Setting("BarIndx", "8");
            Harness.Setting("BarWtIndx", "7");
            Harness.Setting("BarConstLen", "1");
            Harness.Setting("WtScale", "True");
            // LoadScale copies the barcode settings into fields, parsing BarConstLen to an int and
            // WtScale to a bool; the other three stay strings.
            db.LoadScale();
            Assert.Equal(new object[] { "2", "8", "7", 1, true }, new object[] { db.BarConst, db.BarIndx, db.BarWtIndx, db.constLen, db.wtScale });

            // 'A' gives 10*2, then '1' doubles it and adds 1*4
            Assert.Equal("44", db.ItemCodeNumber("A1"));
            Assert.Equal("0", db.ItemCodeNumber("-"));
            // body 144 (Z1) + item count 0, behind the "200" prefix and zeros to 12 digits, then
            // the check digit of all 12
            Assert.Equal("200000001440" + "1", db.GenerateBarcode("Z1"));
            // a body of 12 or more is returned as it is
            Harness.Exec("INSERT INTO tblItem (ID, ItemName) VALUES (1, 'x')");
            // The expected value is built with ItemCodeNumber itself for the 32-character body.
            // With one item row, the text after the body is 1, where the short case above had an
            // item count of 0.
            Assert.Equal(db.ItemCodeNumber(new string('Z', 32)) + "1", db.GenerateBarcode(new string('Z', 32)));

            // Weighing items take the weight-barcode path. With BarConst 2 and BarIndx 8, a length
            // of 8 gives the prefix 2, the six-character body and one final digit, 5.
            db.ItemClass = "Weighing";
            Assert.Equal("21234565", db.WtBarcode("123456", 8));
            // padded with "2" to 7; the sums leave out the last character
            Assert.Equal("22212346", db.WtBarcode("1234", 8));
            // With BarIndx 13, the requested length changes the layout. At 11, a nine-character
            // body gets the prefix and a final digit; at 13, a twelve-character body gets only a
            // final digit and no prefix.
            db.BarIndx = "13";
            Assert.Equal("21234567890", db.WtBarcode("123456789", 11));
            Assert.Equal("1234567890124", db.WtBarcode("123456789012", 13));
            // With BarIndx 5, a length of 8 returns seven characters: the prefix and the body with
            // no digit after them.
            db.BarIndx = "5";
            Assert.Equal("2123456", db.WtBarcode("123456", 8));
        }

        [Fact]
        public void SchemaNetworkAndMachine()
        {
            // UpdateTable reports false until OpenConnection has run, then true.
            Assert.False(db.UpdateTable());
            db.OpenConnection();
            Assert.True(db.UpdateTable());

            // CheckInternet pings the host stored under the Restaurant/Net/PingHost setting.
            // Loopback succeeds, and a name under .invalid, which never resolves, fails.
            Interaction.SaveSetting("Restaurant", "Net", "PingHost", "127.0.0.1");
            Assert.True(db.CheckInternet());
            Interaction.SaveSetting("Restaurant", "Net", "PingHost", "no-such-host.invalid");
            Assert.False(db.CheckInternet());

            // The expected value is the last interface that is up, has a non-empty physical
            // address and is not described as virtual or pseudo. It is empty when no interface
            // qualifies.
            string mac = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && n.GetPhysicalAddress().ToString() != "" && !n.Description.Contains("Virtual") && !n.Description.Contains("Pseudo"))
                .Select(n => n.GetPhysicalAddress().ToString()).LastOrDefault() ?? "";
            Assert.Equal(mac, db.GetmacId());
        }
    }
}
