/*
 * Drives the restaurant bill form through a test harness against a database rebuilt for each test.
 * Open seeds the shared shop data plus each test's extra SQL, opens the bill inside the main form,
 * and caches the line grid. Tests press buttons by name or by caption inside the flow panels, call
 * the form's protected event methods directly, and capture message boxes with WithDialogs.
 * Assertions compare control text and grid cells, read by column name, against figures worked out
 * from the shop's Tea and Rice prices.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace VelteNia.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every Fact and calls Dispose after it. Each test therefore
    /// gets its own forms and its own freshly seeded database.
    /// </summary>
    public class BillTest : IDisposable
    {
        frmMain main;
        frmRBill bill;
        DataGridView dgv;

        /// <summary>
        /// Every test must call this first, because Dispose uses main. Extra rows run after the
        /// shop seed, so they can update its rows, for example giving item 1 a subcategory.
        /// </summary>
        void Open(params string[] rows)
        {
            Harness.FreshDb(new[] { Harness.Shop }.Concat(rows).ToArray());
            bill = Harness.OpenBill(out main);
            dgv = Harness.Get<DataGridView>(bill, "dgv");
        }

        /// <summary>
        /// Looks a member up by name on the bill form. It is also used for non-control members,
        /// such as the dbConnection field obj.
        /// </summary>
        T C<T>(string name) { return Harness.Get<T>(bill, name); }
        string Text(string name) { return Harness.Get<Control>(bill, name).Text; }

        /// <summary>
        /// The category is clicked first because item buttons appear in flp only after a category
        /// has been chosen.
        /// </summary>
        void ClickItem(string category, string item)
        {
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flpCategory"), category));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flp"), item));
        }

        /// <summary>
        /// Closing the main form also takes down the bill opened inside it.
        /// </summary>
        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void LoadFillsTheScreen()
        {
            // Order 4 is open ('No') and order 5 is processed ('Yes'), so only "4" is expected in
            // clbKOT. The highest SalesNo, 154, gives a next bill number of 155.
            Open("INSERT INTO tblOrder VALUES (4, 4, 'T1', 1, 1, 'No'), (5, 5, 'T1', 1, 1, 'Yes');",
                "INSERT INTO tblSales (ID, SalesNo) VALUES (1, 154);");
            Assert.Equal("155", Text("lblBillNo"));
            Assert.Equal(new[] { "<Table>", "T1" }, C<ComboBox>("cmbTable").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "Rice", "Tea" }, C<ComboBox>("cmbItem").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "Drinks", "Food" }, C<FlowLayoutPanel>("flpCategory").Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal(new[] { "Cash", "Credit", "Card" }, C<ComboBox>("cmbMOP").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "4" }, C<CheckedListBox>("clbKOT").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal("Normal", Text("cmbCharge"));
            Assert.False(C<Label>("lblTaxAmt").Visible);
        }

        [Fact]
        public void ItemsMakeLinesAndTotals()
        {
            Open();
            ClickItem("Drinks", "Tea");
            ClickItem("Food", "Rice");
            Assert.Equal(2, dgv.Rows.Count);
            // Tea: 118 with 18% inside; Rice: 100 with 5% on top
            Assert.Equal(new[] { "118.00", "18.00", "100.00", "118.00" }, new[] { "Rate", "TaxAmt", "NetAmt", "Amount" }.Select(c => Harness.Cell(dgv, 0, c)));
            // Tea's net is 118 / 1.18 = 100 with 18 inside. Rice adds 5 on top of 100, giving 105,
            // and its TaxAmt is expected unformatted as "5".
            Assert.Equal(new[] { "100.00", "5", "100.00", "105.00" }, new[] { "Rate", "TaxAmt", "NetAmt", "Amount" }.Select(c => Harness.Cell(dgv, 1, c)));
            // The gross is the sum of the net amounts, 100 + 100. The tax label holds only Rice's
            // added 5, because Tea's tax is already inside its 118.
            Assert.Equal("200.00", Text("lblGrossAmt"));
            Assert.Equal("5.00", Text("lblTaxAmt"));
            // The amount is 118 + 105 = 223.
            Assert.Equal("223.00", Text("lblAmount"));
            // service tax 10% of rate x qty over all lines: 21.80
            Assert.Equal("21.80", Text("lblServiceTax"));
            // The total is 223 + 21.80 = 244.80, where 21.80 is 10% of (118 + 100).
            Assert.Equal("244.80", Text("lblTotal"));
        }

        [Fact]
        public void SubCategoriesListTheirItems()
        {
            // one settings row, in other case, serves both item lists' DISPLAYITEMCODE lookups
            Open("INSERT INTO tblApplicationSettings (KeyName,KeyValue) VALUES ('SubCategory','True'), ('DISPLAYITEMCODE','true');",
                "INSERT INTO tblSubCategory VALUES (7,'Hot','Drinks','Yes'); UPDATE tblItem SET SubCategory = 7 WHERE ID = 1;");
            FlowLayoutPanel flpCategory = C<FlowLayoutPanel>("flpCategory"), flp = C<FlowLayoutPanel>("flp");
            Harness.Click(Harness.ButtonIn(flpCategory, "Drinks"));
            // With subcategories on, clicking a category that has them swaps the category buttons
            // for its subcategories and leaves the item panel empty.
            Assert.Equal(new[] { "Hot" }, flpCategory.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Empty(flp.Controls);
            Harness.Click(C<Button>("btnCategoryLoad"));
            Assert.Equal(new[] { "Drinks", "Food" }, flpCategory.Controls.Cast<Control>().Select(c => c.Text));
            Harness.Click(Harness.ButtonIn(flpCategory, "Food"));
            // Food has no subcategories, so clicking it keeps the category buttons and lists its
            // items straight away.
            Assert.Equal(new[] { "Drinks", "Food" }, flpCategory.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal(new[] { "RICE" }, flp.Controls.Cast<Control>().Select(c => c.Text));
            Harness.Click(Harness.ButtonIn(flpCategory, "Drinks"));
            Harness.Click(Harness.ButtonIn(flpCategory, "Hot"));
            Assert.Equal(new[] { "TEA" }, flp.Controls.Cast<Control>().Select(c => c.Text));
        }

        [Fact]
        public void MergingAndParcel()
        {
            Open("INSERT INTO tblApplicationSettings (KeyName,KeyValue) VALUES ('Merging','True');");
            ClickItem("Drinks", "Tea");
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flp"), "Tea"));
            // With Merging on, a second click on the same item raises the existing line's quantity
            // instead of adding a line. The amount becomes 2 × 118 = 236.
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("2.00", Harness.Cell(dgv, 0, "Qty"));
            Assert.Equal("236.00", Harness.Cell(dgv, 0, "Amount"));

            Harness.Click(C<Button>("btnOrder"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flpCategory"), "Parcel"));
            Assert.Equal("Parcel", Text("lblOrderMode"));
            ClickItem("Drinks", "Tea");
            // In Parcel mode the item is named "Tea(P)" and priced at 130, so it does not merge
            // with the plain Tea line. A second parcel Tea merges into the Tea(P) line.
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal(new[] { "Tea(P)", "130.00" }, new[] { "ItemName", "Rate" }.Select(c => Harness.Cell(dgv, 1, c)));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flp"), "Tea"));
            Assert.Equal(new[] { "Tea(P)", "2.00" }, new[] { "ItemName", "Qty" }.Select(c => Harness.Cell(dgv, 1, c)));

            Harness.Click(C<Button>("btnOrder"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flpCategory"), "AC"));
            ClickItem("Food", "Rice");
            // In AC mode, Rice is expected at 105 instead of 100.
            Assert.Equal("105.00", Harness.Cell(dgv, 2, "Rate"));
        }

        [Fact]
        public void LineButtonsAndPermission()
        {
            Open();
            ClickItem("Drinks", "Tea");
            ClickItem("Food", "Rice");
            Harness.Click(C<Button>("btnUp"));
            Assert.True(dgv.Rows[0].Selected);
            Harness.Click(C<Button>("btnQtyPlus"));
            Assert.Equal("2.00", Harness.Cell(dgv, 0, "Qty"));
            // Tea is now at quantity 2, so the amount is 2 × 118 + 105 = 341.
            Assert.Equal("341.00", Text("lblAmount"));
            Harness.Click(C<Button>("btnQtyMinus"));
            Harness.Click(C<Button>("btnQtyMinus"));
            // The second minus leaves the quantity at 1 rather than taking it to 0.
            Assert.Equal("1.00", Harness.Cell(dgv, 0, "Qty"));
            // a fractional quantity goes down while it is above 1, never to 0 or below
            Harness.Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(5, 0));
            // Clicking column 5 opens the keypad, and 1 . 5 Enter sets the quantity to 1.5. The
            // first minus gives 0.5, and the second leaves it at 0.5.
            foreach (string key in new[] { "btnQ1", "btnQdot", "btnQ5", "btnQEnter", "btnQtyMinus", "btnQtyMinus" })
                Harness.Click(C<Button>(key));
            Assert.Equal("0.50", Harness.Cell(dgv, 0, "Qty"));
            Harness.Click(C<Button>("btnDown"));
            Assert.True(dgv.Rows[1].Selected);

            // Without a permission row, removal only shows the message and keeps both lines.
            var msgs = Harness.WithDialogs(() => Harness.Click(C<Button>("btnRemove")));
            Assert.Equal(new[] { "You have no permission to do this !!!" }, msgs);
            Assert.Equal(2, dgv.Rows.Count);
            // A DELETE grant for user group 0 on 'RBill' lets the same button remove the selected
            // Rice line. That leaves Tea at 0.5 × 118 = 59.00.
            Harness.Exec("INSERT INTO tblPermission (UserGroupId, Permission, [DELETE]) VALUES (0, 'RBill', 1)");
            Harness.Click(C<Button>("btnRemove"));
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("Tea", Harness.Cell(dgv, 0, "ItemName"));
            Assert.Equal("59.00", Text("lblAmount"));
        }

        [Fact]
        public void PickerAddsWithItsChecks()
        {
            Open();
            ComboBox cmbItem = C<ComboBox>("cmbItem");
            Button add = C<Button>("btnAdd");
            Assert.Equal(new[] { "Please select a Item" }, Harness.WithDialogs(() => Harness.Click(add)));
            cmbItem.SelectedIndex = 1;
            // Choosing Tea at index 1 fills in its rate and a quantity of 1. The checks then run
            // in order: item, quantity, and finally rate.
            Assert.Equal(new[] { "118", "1" }, new[] { Text("txtRate"), Text("txtQty") });
            C<TextBox>("txtQty").Text = "";
            Assert.Equal(new[] { "Please enter a valid Qty" }, Harness.WithDialogs(() => Harness.Click(add)));
            C<TextBox>("txtQty").Text = "0";
            Assert.Equal(new[] { "Please enter a valid Qty" }, Harness.WithDialogs(() => Harness.Click(add)));
            C<TextBox>("txtQty").Text = "2";
            C<TextBox>("txtRate").Text = "";
            Assert.Equal(new[] { "Please enter a valid Rate" }, Harness.WithDialogs(() => Harness.Click(add)));
            C<TextBox>("txtRate").Text = "-1";
            Assert.Equal(new[] { "Please enter a valid Rate" }, Harness.WithDialogs(() => Harness.Click(add)));
            Assert.Equal(0, dgv.Rows.Count);
            C<TextBox>("txtRate").Text = "50";
            // The amount follows the text boxes before Add is pressed: 2 × 50 = 100.
            Assert.Equal("100.00", Text("txtAmount"));
            Harness.Click(add);
            Assert.Equal(new[] { "Tea", "2.00", "50.00", "100.00" }, new[] { "ItemName", "Qty", "Rate", "Amount" }.Select(c => Harness.Cell(dgv, 0, c)));
            // After adding, the quantity box is expected to be empty.
            Assert.Equal("", Text("txtQty"));
        }

        [Fact]
        public void BarcodeFillsItemAndQuantity()
        {
            Open("INSERT INTO tblApplicationSettings (KeyName,KeyValue) VALUES ('BarConst','2'), ('BarIndx','4'), ('BarConstLen','1');");
            ComboBox cmbItem = C<ComboBox>("cmbItem");
            // prefix 2, item barcode 1001, 01250 thousandths: 1.25
            cmbItem.Text = "2100101250";
            Harness.Raise(cmbItem, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("Tea", cmbItem.Text);
            Assert.Equal("1.25", Text("txtQty"));
            // A code without the prefix is looked up directly, and the quantity stays at 1.
            cmbItem.Text = "1002";
            Harness.Raise(cmbItem, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("Rice", cmbItem.Text);
            Assert.Equal("1", Text("txtQty"));
            // a code shorter than a two-character prefix is looked up as it is
            Harness.Exec("UPDATE tblApplicationSettings SET KeyValue = '2' WHERE KeyName = 'BarConstLen'");
            // The setting is changed directly in the database, and LoadScale is called on the
            // form's own obj before the next scan.
            C<dbConnection>("obj").LoadScale();
            cmbItem.Text = "7";
            Harness.Raise(cmbItem, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("7", cmbItem.Text);
        }

        [Fact]
        public void NumberPadDiscountAndExpense()
        {
            Open("INSERT INTO tblApplicationSettings (KeyName,KeyValue) VALUES ('RBILLDISCOUNT','True');");
            ClickItem("Food", "Rice");
            Harness.Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(6, 0));
            // Clicking column 6 leaves the keypad hidden, and only column 5 opens it.
            Assert.False(C<GroupBox>("gpxCalculator1").Visible);
            Harness.Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(5, 0));
            Assert.True(C<GroupBox>("gpxCalculator1").Visible);
            foreach (string key in new[] { "btnQ2", "btnQdot", "btnQ5", "btnQ0", "btnQClear" })
                Harness.Click(C<Button>(key));
            Harness.Click(C<Button>("btnQEnter"));
            Assert.False(C<GroupBox>("gpxCalculator1").Visible);
            Assert.Equal("2.50", Harness.Cell(dgv, 0, "Qty"));
            // The amount is 2.5 × 105 = 262.50. The total adds 10% service on 2.5 × 100, which is
            // 25, giving 287.50.
            Assert.Equal("262.50", Text("lblAmount"));
            Assert.Equal("287.50", Text("lblTotal"));

            C<TextBox>("txtDisPer").Text = "10";
            // The discount is 10% of 287.50 = 28.75, so the total becomes 287.50 − 28.75 = 258.75.
            Assert.Equal("28.75", Text("txtDiscount"));
            Assert.Equal("258.75", Text("lblTotal"));
            C<TextBox>("txtOtherExpense").Text = "50";
            Assert.Equal("308.75", Text("lblTotal"));
            // the expense stays in the total when the lines or the discount change
            ClickItem("Food", "Rice");
            // A second Rice line raises the pre-discount total to 367.50 + 35 = 402.50. The
            // discount amount is expected to stay at 28.75: 402.50 − 28.75 + 50 = 423.75.
            Assert.Equal("423.75", Text("lblTotal"));
            C<TextBox>("txtDisPer").Text = "20";
            // Changing the percentage recomputes the discount: 20% of 402.50 is 80.50, giving
            // 402.50 − 80.50 + 50 = 372.00.
            Assert.Equal("372.00", Text("lblTotal"));
        }

        [Fact]
        public void ModeWaiterAndTableButtons()
        {
            Open();
            Harness.Click(C<Button>("btnPayMode"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flpCategory"), "Card"));
            Assert.Equal(new[] { "Card", "Card" }, new[] { Text("lblPayMode"), Text("cmbMOP") });
            // Picking a pay mode sets both the label and the combo, then puts the category buttons
            // back.
            Assert.Equal(new[] { "Drinks", "Food" }, C<FlowLayoutPanel>("flpCategory").Controls.Cast<Control>().Select(c => c.Text));
            Harness.Click(C<Button>("btnWaiters"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flpCategory"), "Ravi"));
            Assert.Equal(new[] { "Ravi", "Ravi" }, new[] { Text("lblWaiter"), Text("cmbWaiter") });
            Harness.Click(C<Button>("btnTables"));
            Harness.Click(Harness.ButtonIn(C<FlowLayoutPanel>("flpCategory"), "T1"));
            // The chosen table is shown in lblCustomer.
            Assert.Equal(new[] { "T1", "T1" }, new[] { Text("lblCustomer"), Text("cmbTable") });
        }

        [Fact]
        public void KeyboardCloseAndMinimize()
        {
            Open();
            Harness.Click(C<Button>("btnKeyboard"));
            Assert.True(C<GroupBox>("gbKeyboard").Visible);
            foreach (string key in new[] { "btnR", "btnCaps", "btnI", "btnCaps", "btnC", "btnK4", "btnBack", "btnSpace", "btnE" })
                Harness.Click(C<Button>(key));
            // Caps toggles case for one letter, so the keys give r, I, c and 4. Back then deletes
            // the 4, and a space and e follow.
            Assert.Equal("rIc e", Text("cmbItem"));
            Harness.Click(C<Button>("button1"));
            Assert.False(C<GroupBox>("gbKeyboard").Visible);

            Harness.Click(C<Button>("btnPageminimize"));
            Assert.Equal(FormWindowState.Minimized, bill.WindowState);
            Harness.Click(C<Button>("btnPageClose"));
            // Closing the page closes the bill form, so the main form has no MDI children left.
            Assert.Empty(main.MdiChildren);
        }

        [Fact]
        public void PoleDisplayGetsTheLine()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pole" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Requires socat on the path. socat links two pseudo-terminals, A and B: the form
            // writes to A and the test reads what arrives at B.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + dir + "/A pty,raw,echo=0,link=" + dir + "/B");
            try
            {
                // Waits up to 50 × 100 ms for socat to create the link before opening it.
                for (int i = 0; i < 50 && !File.Exists(dir + "/B"); i++) System.Threading.Thread.Sleep(100);
                Open("INSERT INTO tblApplicationSettings (KeyName,KeyValue) VALUES ('PoleDisplay','True'), ('PoleDisplayPort','" + dir + "/A');");
                using (FileStream display = new FileStream(dir + "/B", FileMode.Open, FileAccess.Read))
                {
                    ClickItem("Drinks", "Tea");
                    byte[] buffer = new byte[40];
                    int got = 0;
                    // Reads exactly 40 bytes, the name padded to 34 plus "118.00". The read runs
                    // on a task with a 5-second wait, so a missing write fails the test instead of
                    // blocking it.
                    Task read = Task.Run(() => { while (got < 40) got += display.Read(buffer, got, 40 - got); });
                    Assert.True(read.Wait(5000));
                    Assert.Equal("Tea".PadRight(34) + "118.00", System.Text.Encoding.ASCII.GetString(buffer));
                }
            }
            finally
            {
                // Killing socat in finally frees the terminal pair even when an assertion fails.
                socat.Kill();
            }
        }
    }
}
