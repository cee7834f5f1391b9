/*
 * Builds a bill through the bill form, saves it and checks the stored sale and line rows. It then
 * reloads the saved bill to edit and save it again, and prints on save and on re-print, including
 * the permission check. The constructor reseeds the database before each test with the shop data,
 * a restaurant header and one customer. Each test opens the bill window and stores main for
 * Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace VelteNia.Tests
{
    public class SaveTest : IDisposable
    {
        frmMain main;
        frmRBill bill;

        public SaveTest()
        {
            Harness.FreshDb(Harness.Shop, "INSERT INTO tblRestaurantSettings (RestaurantName, Address) VALUES ('Velte Cafe', '1 Main Road'); INSERT INTO tblCustomer VALUES (1, 'Anu')");
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        /// <summary>
        /// A short form of Harness.Get that keeps control lookups on one line.
        /// </summary>
        T C<T>(frmRBill form, string name) { return Harness.Get<T>(form, name); }

        /// <summary>
        /// Adds one line from each of two categories, the drink first, so line orders 1 and 2 are
        /// fixed.
        /// </summary>
        void TwoLines(frmRBill form)
        {
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(form, "flpCategory"), "Drinks"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(form, "flp"), "Tea"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(form, "flpCategory"), "Food"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(form, "flp"), "Rice"));
        }

        [Fact]
        public void SaveStoresTheBillAndEditReplacesIt()
        {
            bill = Harness.OpenBill(out main);
            TwoLines(bill);
            Harness.Click(C<Button>(bill, "btnTables"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(bill, "flpCategory"), "T1"));
            Harness.Click(C<Button>(bill, "btnWaiters"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(bill, "flpCategory"), "Ravi"));
            C<TextBox>(bill, "txtPax").Text = "3";
            C<TextBox>(bill, "txtNarration").Text = "window seat";
            Harness.WithDialogs(() => Harness.Click(C<Button>(bill, "btnCust")), dialog =>
            {
                ((ListBox)Harness.Find(dialog, "lstCustomer")).SelectedIndex = 0;
                Harness.Click(Harness.Find(dialog, "btnOK"));
            });
            // The other-expense amount is set so the stored total shows it being added.
            C<TextBox>(bill, "txtOtherExpense").Text = "7.5";
            Harness.Click(C<Button>(bill, "btnSave"));

            var sale = Harness.Rows("SELECT ID, SalesNo, MOP, Type, TableId, [Table], WaiterName, CustomerId, CustomerName, PAX, Narration, GrossAmount, TaxAmount, ServiceTax, OtherExpense, TotalAmount, UserId FROM tblSales").Single();
            // The total is gross 200 + tax 23 (18 + 5) + service tax 21.8 + other 7.5 = 252.3. Pax
            // is stored as text and UserId is 0.
            Assert.Equal(new object[] { 1L, 1L, "Cash", "Normal", 1L, "T1", "Ravi", 1L, "Anu", "3", "window seat", 200.0, 23.0, 21.8, 7.5, 252.3, 0L }, sale);
            var lines = Harness.Rows("SELECT SalesId, ItemId, ItemName, Qty, Rate, TaxAmount, Amount, [Order] FROM tblSalesDetail ORDER BY [Order]");
            // The first line's rate of 118 already includes its 18 tax, so its amount is 118. The
            // second has a rate of 100 plus 5 tax, for an amount of 105.
            Assert.Equal(new object[] { 1L, 1L, "Tea", 1.0, 118.0, 18.0, 118.0, 1L }, lines[0]);
            Assert.Equal(new object[] { 1L, 2L, "Rice", 1.0, 100.0, 5.0, 105.0, 2L }, lines[1]);
            // After saving, the form clears and moves on to the next bill number.
            Assert.Equal("2", C<Label>(bill, "lblBillNo").Text);
            Assert.Equal(0, C<DataGridView>(bill, "dgv").Rows.Count);
            Assert.Equal("0.00", C<Label>(bill, "lblTotal").Text);

            frmRBill edit = new frmRBill();
            // LoadWindow runs before Show so the form opens on bill 1 instead of a new bill.
            edit.LoadWindow(1);
            edit.MdiParent = main;
            edit.Show();
            Application.DoEvents();
            DataGridView dgv = C<DataGridView>(edit, "dgv");
            Assert.Equal(new[] { "1", "Cash", "Normal", "T1", "Ravi", "3", "window seat", "7.5", "252.30", "5.00", "21.8" },
                new[] { "lblBillNo", "cmbMOP", "cmbCharge", "cmbTable", "lblWaiter", "txtPax", "txtNarration", "txtOtherExpense", "lblTotal", "lblTaxAmt", "lblServiceTax" }.Select(n => C<Control>(edit, n).Text));
            Assert.Equal(new[] { "Tea", "Rice" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemName"].Value.ToString()));

            // With the second row selected, the plus button raises that line's quantity to 2.
            dgv.Rows[1].Selected = true;
            Harness.Click(C<Button>(edit, "btnQtyPlus"));
            Harness.Click(C<Button>(edit, "btnOrder"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>(edit, "flpCategory"), "Parcel"));
            Harness.Click(C<Button>(edit, "btnSave"));
            // There is still one sale row with ID 1 and number 1, so saving an edited bill
            // replaces the row rather than adding one. Customer and other expense are kept, while
            // the type and total change.
            Assert.Equal(new object[] { 1L, 1L, "Parcel", 1L, "Anu", 7.5, 367.3 }, Harness.Rows("SELECT ID, SalesNo, Type, CustomerId, CustomerName, OtherExpense, TotalAmount FROM tblSales").Single());
            Assert.Equal(new[] { 1.0, 2.0 }, Harness.Rows("SELECT Qty FROM tblSalesDetail ORDER BY [Order]").Select(r => (double)r[0]));
            // the next bill starts as a newly opened one
            Assert.Equal(new[] { "2", "Normal", "Normal" }, new[] { "lblBillNo", "cmbCharge", "lblOrderMode" }.Select(n => C<Control>(edit, n).Text));
        }

        [Fact]
        public void SaveAndRePrintPrintTheBill()
        {
            // Printing on save is switched on and pointed at the PDF printer through the
            // Restaurant/Print settings.
            Interaction.SaveSetting("Restaurant", "Print", "RBillPrint", "True");
            Interaction.SaveSetting("Restaurant", "Print", "RBillPrinterName", "PDF");
            bill = Harness.OpenBill(out main);
            TwoLines(bill);
            // Clears the captured pages so the next call holds only the page printed on save.
            Harness.PrintedNew();
            Harness.Click(C<Button>(bill, "btnSave"));
            string page = Harness.PrintedNew().Single();
            Assert.Contains("Velte Cafe", page);
            Assert.Contains("Bill No : 1", page);
            Assert.Matches(@"Tea\s+1\.00\s+118\.00\s+118\.00", page);
            Assert.Matches(@"Rice\s+1\.00\s+100\.00\s+100\.00", page);
            // No other expense is set in this test, so the printed total is 200 + 23 + 21.8 =
            // 244.80.
            Assert.Contains("Total : 244.80", page);

            TwoLines(bill);
            // Re-print needs a permission this user group lacks, so the message appears and
            // nothing prints.
            Assert.Equal(new[] { "You have no permission to do this !!!" }, Harness.WithDialogs(() => Harness.Click(C<Button>(bill, "btnRePrint"))));
            Assert.Empty(Harness.PrintedNew());
            // ADMIN grants every permission, so the same click now prints the bill on screen,
            // number 2.
            dbConnection.GUserGroup = "ADMIN";
            Harness.Click(C<Button>(bill, "btnRePrint"));
            page = Harness.PrintedNew().Single();
            Assert.Contains("Bill No : 2", page);
            Assert.Contains("Rice", page);
        }
    }
}
