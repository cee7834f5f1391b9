/*
 * Drives the customer dialog opened from the bill's customer button through three rounds on a
 * customer table seeded with two rows: picking an existing entry, typing a new name, and pressing
 * OK with neither. Each round checks the bill's customer label, and the table where it changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelteNia.Tests
{
    public class CustomerTest
    {
        [Fact]
        public void CustomerDialogPicksAddsAndCancels()
        {
            Harness.FreshDb("INSERT INTO tblCustomer VALUES (1, 'Anu'), (2, 'Bala')");
            frmMain main;
            frmRBill bill = Harness.OpenBill(out main);
            Button btnCust = Harness.Get<Button>(bill, "btnCust");
            Label lblCust = Harness.Get<Label>(bill, "lblCust");

            Harness.WithDialogs(() => Harness.Click(btnCust), dialog =>
            {
                ListBox list = (ListBox)Harness.Find(dialog, "lstCustomer");
                // The entry is found by its display text, so the pick does not depend on the order
                // in which the dialog loads its entries.
                list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "Bala");
                Harness.Click(Harness.Find(dialog, "btnOK"));
            });
            Assert.Equal("Bala", lblCust.Text);

            Harness.WithDialogs(() => Harness.Click(btnCust), dialog =>
            {
                Harness.Find(dialog, "txtCustomerName").Text = "Chitra";
                Harness.Click(Harness.Find(dialog, "btnOK"));
            });
            Assert.Equal("Chitra", lblCust.Text);
            // A typed name that is not in the list is stored as a new row, and with two rows
            // seeded it gets ID 3.
            Assert.Equal(new object[] { 3L, "Chitra" }, Harness.Rows("SELECT ID, CustomerName FROM tblCustomer WHERE ID = 3").Single());

            bool stayedOpen = false;
            var msgs = Harness.WithDialogs(() => Harness.Click(btnCust), dialog =>
            {
                Harness.Click(Harness.Find(dialog, "btnOK"));
                // Read before Cancel is pressed: an OK with nothing chosen must leave the dialog
                // visible.
                stayedOpen = dialog.Visible;
                ((Button)Harness.Find(dialog, "btnCancel")).PerformClick();
            });
            Assert.Equal(new[] { "Select a Customer or enter a new Name" }, msgs);
            Assert.True(stayedOpen);
            Assert.Equal("Chitra", lblCust.Text);
            // The row count is still three, so neither the empty OK nor Cancel added anything.
            Assert.Equal(3, Harness.Rows("SELECT ID FROM tblCustomer").Count);
            main.Close();
        }
    }
}
