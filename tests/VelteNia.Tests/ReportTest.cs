/*
 * Opens the sales report from the main menu and checks what it shows and what it produces. This
 * covers the grid with its total row, the heading, alignment and window buttons, printing, mailing
 * as an HTML table and saving to a spreadsheet. A report loaded from a hand-built data set is also
 * checked. Every test assigns main, because xUnit calls Dispose after each test and Dispose closes
 * that form.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace VelteNia.Tests
{
    public class ReportTest : IDisposable
    {
        /// <summary>
        /// Assigned by SalesReport or by the test itself, and closed and disposed in Dispose.
        /// </summary>
        frmMain main;

        /// <summary>
        /// Two bills on different days with different payment modes, amounts 100.5 and 200.25, plus
        /// one restaurant-settings row that printed pages use as their header.
        /// </summary>
        const string Sales = "INSERT INTO tblSales (ID, SalesNo, SalesDate, MOP, TotalAmount) VALUES " +
            "(1, 1, '2026-12-14 10:00:00', 'Cash', 100.5), (2, 2, '2026-12-15 11:30:00', 'Card', 200.25);" +
            "INSERT INTO tblRestaurantSettings (RestaurantName, Address) VALUES ('Velte Cafe', '1 Main Road');";

        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        /// <summary>
        /// Resets the database with the given statements and opens the bill window only to obtain
        /// the main form, then clicks the Sales Report menu item. DoEvents lets the report form
        /// load before the single report child is returned. A second call in the same test replaces
        /// main.
        /// </summary>
        frmReport SalesReport(params string[] rows)
        {
            Harness.FreshDb(rows);
            frmMain m;
            Harness.OpenBill(out m);
            main = m;
            ((ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Sales Report")).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmReport>().Single();
        }

        static string[][] Grid(frmReport report)
        {
            DataGridView dgv = Harness.Get<DataGridView>(report, "dgv");
            // Convert.ToString turns a null or DBNull cell into an empty string, which is how
            // missing dates appear in the expected rows.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        [Fact]
        public void SalesReportShowsBillsAndTotals()
        {
            // a bill with no date and no amount shows empty and 0.00
            frmReport report = SalesReport(Sales, "INSERT INTO tblSales (ID, SalesNo, MOP) VALUES (3, 3, 'Cash')");
            Assert.Equal("Sales(All)", Harness.Get<Label>(report, "lblHeading").Text);
            // The last row is the total: "-" in every column except the amount, which sums 100.50
            // + 200.25 + 0.00 = 300.75.
            Assert.Equal(new[] { new[] { "1", "14-Dec-2026", "Cash", "100.50" }, new[] { "2", "15-Dec-2026", "Card", "200.25" }, new[] { "3", "", "Cash", "0.00" }, new[] { "-", "-", "-", "300.75" } }, Grid(report));
            DataGridView dgv = Harness.Get<DataGridView>(report, "dgv");
            // Amount cells and their header are right-aligned.
            Assert.Equal(DataGridViewContentAlignment.MiddleRight, dgv.Rows[0].Cells[3].Style.Alignment);
            Assert.Equal(DataGridViewContentAlignment.MiddleRight, dgv.Columns[3].HeaderCell.Style.Alignment);

            Harness.Click(Harness.Get<Button>(report, "btnPageminimize"));
            Assert.Equal(FormWindowState.Minimized, report.WindowState);
            Harness.Click(Harness.Get<Button>(report, "btnPageClose"));
            // Closing removes the report from the MDI children; it does not just hide it.
            Assert.Empty(main.MdiChildren.OfType<frmReport>());

            // An empty database gives no rows at all, not even a total row, and both print and
            // Excel export refuse with a message.
            report = SalesReport();
            Assert.Empty(Grid(report));
            Assert.Equal(new[] { "No Data Available for Print!!!" }, Harness.WithDialogs(() => Harness.Click(Harness.Get<Button>(report, "btnPrint"))));
            Assert.Equal(new[] { "No Data Available for Print!!!" }, Harness.WithDialogs(() => Harness.Click(Harness.Get<Button>(report, "btnConverToExcel"))));
        }

        [Fact]
        public void HourlyDataSetAndTheme()
        {
            // Only a theme setting is seeded; it gives the report its background image.
            Harness.FreshDb("INSERT INTO tblApplicationSettings (KeyName, KeyValue) VALUES ('ThemeName', 'Two')");
            DataTable table = new DataTable();
            table.Columns.Add("Hour", typeof(string));
            table.Columns.Add("Day", typeof(DateTime));
            table.Columns.Add("Bills", typeof(int));
            table.Columns.Add("Amount", typeof(double));
            table.Rows.Add("10", new DateTime(2026, 3, 5), 2, 150.456);
            table.Rows.Add("", new DateTime(2026, 3, 5), 1, 49.5);
            table.Rows.Add("11", DBNull.Value, 0, DBNull.Value);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            frmMain m;
            Harness.OpenBill(out m);
            main = m;
            frmReport report = new frmReport();
            // LoadDs is called before Show so the form displays this table. The heading is the
            // name passed, followed by empty parentheses.
            report.LoadDs(ds, "Hourly");
            report.MdiParent = main;
            report.Show();
            Application.DoEvents();
            Assert.Equal("Hourly()", Harness.Get<Label>(report, "lblHeading").Text);
            // An empty hour shows as 0, a missing day as empty and a missing amount as 0 without
            // decimals. Amounts round to two places, so 150.456 shows as 150.46, and the total
            // 150.456 + 49.5 = 199.956 shows as 199.96.
            Assert.Equal(new[] { new[] { "10", "05-Mar-2026", "2", "150.46" }, new[] { "0", "05-Mar-2026", "1", "49.50" }, new[] { "11", "", "0", "0" }, new[] { "-", "-", "-", "199.96" } }, Grid(report));
            Assert.NotNull(report.BackgroundImage);
            report.BackgroundImage = null;
            // ThemeLoad can be called on an open report to set the background again after it was
            // cleared.
            report.ThemeLoad();
            Assert.NotNull(report.BackgroundImage);
        }

        [Fact]
        public void PrintGoesToThePrinter()
        {
            frmReport report = SalesReport(Sales);
            ComboBox printers = Harness.Get<ComboBox>(report, "cmbPrinter");
            // The printer list must include a PDF entry, which the test then prints to.
            Assert.Contains("PDF", printers.Items.Cast<object>().Select(o => o.ToString()));
            Button print = Harness.Get<Button>(report, "btnPrint");
            Assert.Equal(new[] { "Select Installed Printer from the list" }, Harness.WithDialogs(() => Harness.Click(print)));
            // Taking the pages captured so far makes the later call return only the page from this
            // print.
            Harness.PrintedNew();
            printers.Text = "PDF";
            Harness.Click(print);
            string page = Harness.PrintedNew().Single();
            Assert.Contains("Velte Cafe", page);
            foreach (string text in new[] { "SalesNo", "TotalAmount", "14-Dec-2026", "Card", "200.25", "300.75" })
                Assert.Contains(text, page);
            // the first column's rows stand level with the other columns' under a one-line address
            Assert.Matches(@"(?m)^\s*2\s+15-Dec-2026\s+Card\s+200\.25\s*$", page);

            // with no restaurant settings the page has no name and address
            Harness.Exec("DELETE FROM tblRestaurantSettings");
            Harness.Click(print);
            page = Harness.PrintedNew().Single();
            Assert.DoesNotContain("Velte Cafe", page);
            Assert.Contains("200.25", page);
        }

        [Fact]
        public void MailSendsTheTable()
        {
            frmReport report = SalesReport(Sales);
            Button mail = Harness.Get<Button>(report, "btnmailSend");
            // Without a recipient in the application settings, only a message appears.
            Assert.Equal(new[] { "Email Id not Added in the Settings" }, Harness.WithDialogs(() => Harness.Click(mail)));

            // The mail is expected to land as an .eml file in the directory this environment
            // variable names. Files are counted before sending so that exactly one new file can be
            // checked.
            string dir = Environment.GetEnvironmentVariable("VELTENIA_MAIL_DIR");
            int before = Directory.GetFiles(dir, "*.eml").Length;
            // The recipient and the SMTP host are read from the Restaurant/Mail settings section.
            Interaction.SaveSetting("Restaurant", "Mail", "ToAddress", "owner@shop.example");
            Interaction.SaveSetting("Restaurant", "Mail", "Host", "localhost");
            Assert.Equal(new[] { "Mail Sent" }, Harness.WithDialogs(() => Harness.Click(mail)));
            // The newest file by write time is taken as this test's message.
            string message = File.ReadAllText(Directory.GetFiles(dir, "*.eml").OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal(before + 1, Directory.GetFiles(dir, "*.eml").Length);
            Assert.Contains("owner@shop.example", message);
            string body = Decode(message);
            // The body holds the grid as an HTML table: the header cells, one row per bill, and
            // the total row that closes the table.
            Assert.Contains("<th>SalesNo</th><th>SalesDate</th><th>MOP</th><th>TotalAmount</th>", body);
            Assert.Contains("<tr><td >2</td><td >15-Dec-2026</td><td >Card</td><td >200.25</td></tr>", body);
            Assert.Contains("<tr><td >-</td><td >-</td><td >-</td><td >300.75</td></tr></Table>", body);
        }

        /// <summary>The message's body as text, whichever transfer encoding the client chose.</summary>
        static string Decode(string message)
        {
            // The header and body are separated by the first blank line, CR LF CR LF, so the body
            // starts four characters after it.
            int split = message.IndexOf("\r\n\r\n");
            string head = message.Substring(0, split), body = message.Substring(split + 4);
            if (Regex.IsMatch(head, "Content-Transfer-Encoding: base64", RegexOptions.IgnoreCase))
                return Encoding.UTF8.GetString(Convert.FromBase64String(body.Trim()));
            // Soft line breaks, "=" followed by CR LF, are removed first, then each =XX hex pair
            // becomes one character.
            if (Regex.IsMatch(head, "Content-Transfer-Encoding: quoted-printable", RegexOptions.IgnoreCase))
                return Regex.Replace(body.Replace("=\r\n", ""), "=([0-9A-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            // With neither encoding header, the body is returned unchanged.
            return body;
        }

        [Fact]
        public void ExcelWritesTheGrid()
        {
            frmReport report = SalesReport(Sales);
            // A unique temp name keeps runs apart, and the file is deleted at the end.
            string file = Path.Combine(Path.GetTempPath(), "sales" + Guid.NewGuid().ToString("N") + ".xlsx");
            Harness.WithDialogs(() => Harness.Click(Harness.Get<Button>(report, "btnConverToExcel")), dialog =>
            {
                // The save dialog's file-name box is the combo box whose text already ends in
                // .xlsx. It is overwritten with the temp path and Save is pressed.
                var boxes = dialog.Controls.OfType<ComboBox>().Where(c => c.Text.EndsWith(".xlsx")).ToList();
                boxes.Single().Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                var ws = wb.Worksheets.First();
                // Row 1 holds the column headers, row 3 the second bill and row 4 the total row.
                // The date cell holds a date value, not text.
                Assert.Equal(new[] { "SalesNo", "SalesDate", "MOP", "TotalAmount" }, Enumerable.Range(1, 4).Select(c => ws.Cell(1, c).GetString()));
                Assert.Equal(new[] { "2", "Card", "200.25" }, new[] { 1, 3, 4 }.Select(c => ws.Cell(3, c).GetFormattedString()));
                Assert.Equal(new DateTime(2026, 12, 15), ws.Cell(3, 2).GetDateTime());
                Assert.Equal("300.75", ws.Cell(4, 4).GetFormattedString());
            }
            File.Delete(file);
        }
    }
}
