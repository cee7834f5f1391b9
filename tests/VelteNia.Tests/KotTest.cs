/*
 * Follows a kitchen order from the order form to the bill. It covers the form's validation
 * messages, saving an order with two lines, listing it on the bill, and filtering pending orders
 * by table and waiter. It then adds and removes the order's lines by checking its box, and marks
 * the order processed when the bill is saved. A second table, T2, is seeded beside the shop data
 * so the filter has a table with no orders.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelteNia.Tests
{
    public class KotTest
    {
        [Fact]
        public void OrderGoesOntoTheBillAndIsProcessed()
        {
            Harness.FreshDb(Harness.Shop, "INSERT INTO tblTable VALUES (2,2,'T2','True')");
            frmMain main;
            frmRBill bill = Harness.OpenBill(out main);
            Harness.Click(Harness.Get<Button>(bill, "btnKot"));
            frmKOT kot = main.MdiChildren.OfType<frmKOT>().Single();
            ComboBox table = (ComboBox)Harness.Find(kot, "cmbTable"), waiter = (ComboBox)Harness.Find(kot, "cmbWaiter"), item = (ComboBox)Harness.Find(kot, "cmbItem");
            Control save = Harness.Find(kot, "btnSave"), add = Harness.Find(kot, "btnAdd");

            // Save checks the table, then the waiter, then the items, giving one message per
            // click, and nothing reaches tblOrder while any of them is missing.
            Assert.Equal(new[] { "Please select a Table" }, Harness.WithDialogs(() => Harness.Click(save)));
            table.SelectedIndex = 0;
            Assert.Equal(new[] { "Please select a Waiter" }, Harness.WithDialogs(() => Harness.Click(save)));
            waiter.SelectedIndex = 0;
            Assert.Equal(new[] { "No Items in the Order!!!" }, Harness.WithDialogs(() => Harness.Click(save)));
            Assert.Empty(Harness.Rows("SELECT * FROM tblOrder"));
            Assert.Equal(new[] { "Please select a Item" }, Harness.WithDialogs(() => Harness.Click(add)));
            item.SelectedIndex = 1;
            Harness.Find(kot, "txtQty").Text = "0";
            // A quantity of 0 is refused before the line is added.
            Assert.Equal(new[] { "Please enter a valid Qty" }, Harness.WithDialogs(() => Harness.Click(add)));
            Harness.Find(kot, "txtQty").Text = "2";
            Harness.Click(add);
            item.SelectedIndex = 0;
            // The second item is added at quantity 2, then the first item. The detail rows below
            // keep that order, and the second add is stored with quantity 1.
            Harness.Click(add);
            Harness.Click(save);
            // The order is stored once, with number 1, the chosen table and waiter ids and
            // Processed "No", and the form's grid is emptied after saving.
            Assert.Equal(new object[] { 1L, 1L, "T1", 1L, 1L, "No" }, Harness.Rows("SELECT OrderId, OrderNo, [Table], TableID, WaiterId, Processed FROM tblOrder").Single());
            Assert.Equal(new[] { "1 1 2 118", "1 2 1 100" }, Harness.Rows("SELECT OrderId, ItemId, Qty, Rate FROM tblOrderDetail ORDER BY ID").Select(r => string.Join(" ", r)));
            Assert.Equal(0, ((DataGridView)Harness.Find(kot, "dgv")).Rows.Count);
            kot.Close();
            // After the order form closes, the pending order's number is listed on the bill.
            Assert.Equal(new[] { "1" }, Harness.Get<CheckedListBox>(bill, "clbKOT").Items.Cast<object>().Select(o => o.ToString()));

            FlowLayoutPanel flpCategory = Harness.Get<FlowLayoutPanel>(bill, "flpCategory"), flp = Harness.Get<FlowLayoutPanel>(bill, "flp");
            DataGridView dgv = Harness.Get<DataGridView>(bill, "dgv");
            // One line is put on the bill directly before any order, so the order's lines must
            // arrive after it.
            ClickItemRice(bill);
            Harness.Click(Harness.Get<Button>(bill, "button2"));
            // T2 with this waiter has no pending orders, so no box appears. T1 with the same
            // waiter then shows the order as a check box named by its number.
            Harness.Click(Harness.ButtonIn(flpCategory, "T2"));
            Harness.Click(Harness.ButtonIn(flpCategory, "Ravi"));
            Assert.Empty(flp.Controls);
            Harness.Click(Harness.Get<Button>(bill, "button2"));
            Harness.Click(Harness.ButtonIn(flpCategory, "T1"));
            Harness.Click(Harness.ButtonIn(flpCategory, "Ravi"));
            CheckBox order = flp.Controls.OfType<CheckBox>().Single();
            Assert.Equal("1", order.Name);

            Harness.Click(order);
            // Checking the order appends its lines after the direct line, with OrderId 1 where the
            // direct line has 0. The amount is 105 + 2 × 118 + 105 = 446.
            Assert.Equal(new[] { "Rice 0", "Tea 1", "Rice 1" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemName"].Value + " " + r.Cells["OrderId"].Value));
            Assert.Equal("2.00", Harness.Cell(dgv, 1, "Qty"));
            Assert.Equal("446.00", Harness.Get<Label>(bill, "lblAmount").Text);
            Harness.Click(order);
            // Unchecking removes only the order's lines and leaves the direct line's 105.
            Assert.Equal(new[] { "Rice" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemName"].Value.ToString()));
            Assert.Equal("105.00", Harness.Get<Label>(bill, "lblAmount").Text);

            // Setting select-all checks every order box, which brings the three lines back.
            Harness.Get<CheckBox>(bill, "chkSelectAll").Checked = true;
            Assert.True(order.Checked);
            Assert.Equal(3, dgv.Rows.Count);
            Harness.Click(Harness.Get<Button>(bill, "btnSave"));
            // Saving the bill marks the order processed and clears the pending list, the order
            // boxes and select-all.
            Assert.Equal("Yes", Harness.Rows("SELECT Processed FROM tblOrder").Single()[0]);
            Assert.Empty(Harness.Get<CheckedListBox>(bill, "clbKOT").Items);
            Assert.Empty(flp.Controls.OfType<CheckBox>());
            Assert.False(Harness.Get<CheckBox>(bill, "chkSelectAll").Checked);
            main.Close();
        }

        static void ClickItemRice(frmRBill bill)
        {
            Harness.Click(Harness.ButtonIn(Harness.Get<FlowLayoutPanel>(bill, "flpCategory"), "Food"));
            Harness.Click(Harness.ButtonIn(Harness.Get<FlowLayoutPanel>(bill, "flp"), "Rice"));
        }
    }
}
