/*
 * Loads active tables, active waiters and active items into three drop-down lists, builds an order
 * in a read-only grid, and on Save writes one order header plus one detail row per grid line. The
 * grid is the only order state: btnAdd_Click appends to it, and btnSave_Click reads it back and
 * then clears it. Quantity and rate pass through the grid as "0.00" text and are parsed back on
 * save, and the hidden ItemId column carries the item key. After a save the form stays open,
 * emptied for the next order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VelteNia
{
    /// <summary>
    /// Takes a kitchen order for a table and a waiter: the picked items go into a list, and Save
    /// stores a tblOrder row, open (Processed 'No') until its bill is saved, with its lines in
    /// tblOrderDetail.
    /// </summary>
    public partial class frmKOT : Form
    {
        dbConnection obj = new dbConnection();

        public frmKOT()
        {
            InitializeComponent();
        }

        private void frmKOT_Load(object sender, EventArgs e)
        {
            // Only tables and items marked Active 'True' and waiters with Status 'Yes' are listed,
            // each sorted by name. All three lists are DropDownList, so these loaded entries are
            // the only values the user can pick.
            DataSet dset = obj.ExecuteSelectQuery("SELECT [ID],[Table] FROM [tblTable] WHERE [Active]='True' ORDER BY [Table]");
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                cmbTable.Items.Add(new frmRBill.Table(Convert.ToInt32(dr["ID"]), dr["Table"].ToString()));
            }
            dset = obj.ExecuteSelectQuery("SELECT [ID],[WaiterName] FROM [tblWaiter] WHERE [Status]='Yes' ORDER BY [WaiterName]");
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                cmbWaiter.Items.Add(new frmRBill.Waiter(Convert.ToInt32(dr["ID"]), dr["WaiterName"].ToString()));
            }
            dset = obj.ExecuteSelectQuery("SELECT [ID],[ItemName] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemName]");
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                cmbItem.Items.Add(new frmRBill.Item(Convert.ToInt32(dr["ID"]), dr["ItemName"].ToString()));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmRBill.Item item = cmbItem.SelectedItem as frmRBill.Item;
            double qty;
            if (item == null)
            {
                MessageBox.Show("Please select a Item");
                return;
            }
            // Text that does not parse, zero and negative numbers are all refused. For example,
            // both "" and "0" show this message.
            if (!double.TryParse(txtQty.Text, out qty) || qty <= 0)
            {
                MessageBox.Show("Please enter a valid Qty");
                return;
            }
            // The rate is read from the item's SRate each time a line is added. Adding the same
            // item twice gives two separate lines.
            DataSet dset = obj.SelectWithParameters("SELECT [SRate] FROM [tblItem] WHERE [ID]=?", item.ItemId);
            double rate = Convert.ToDouble(dset.Tables[0].Rows[0]["SRate"]);
            dgv.Rows.Add(item.ItemId.ToString(), item.Name, qty.ToString("0.00"), rate.ToString("0.00"));
            txtQty.Text = "1";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            frmRBill.Table table = cmbTable.SelectedItem as frmRBill.Table;
            frmRBill.Waiter waiter = cmbWaiter.SelectedItem as frmRBill.Waiter;
            if (table == null)
            {
                MessageBox.Show("Please select a Table");
                return;
            }
            if (waiter == null)
            {
                MessageBox.Show("Please select a Waiter");
                return;
            }
            // The grid does not allow user-added rows, so this count is exactly the number of
            // lines added with Add.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("No Items in the Order!!!");
                return;
            }
            int OrderId = obj.GetNewID("tblOrder", "OrderId", "");
            int OrderNo = obj.GetNewID("tblOrder", "OrderNo", "");
            obj.ExecuteQuery("INSERT INTO [tblOrder] ([OrderId],[OrderNo],[Table],[TableID],[WaiterId],[Processed]) VALUES (?,?,?,?,?,'No')", OrderId, OrderNo, table.Name, table.Id, waiter.Id);
            // Each line's text is parsed back into numbers, so "2.00" becomes 2.0. Every detail
            // row is stored under the header's OrderId.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                obj.ExecuteQuery("INSERT INTO [tblOrderDetail] ([OrderId],[ItemId],[Qty],[Rate]) VALUES (?,?,?,?)", OrderId,
                    Convert.ToInt32(row.Cells["ItemId"].Value), Convert.ToDouble(row.Cells["Qty"].Value), Convert.ToDouble(row.Cells["Rate"].Value));
            }
            dgv.Rows.Clear();
            cmbTable.SelectedIndex = -1;
            cmbWaiter.SelectedIndex = -1;
            cmbItem.SelectedIndex = -1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
