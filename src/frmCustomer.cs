using System;
using System.Data;
using System.Windows.Forms;

namespace VelteNia
{
    /// <summary>
    /// Picks a customer from tblCustomer or adds a new one; custId holds the chosen customer's ID
    /// when the dialog returns OK.
    /// </summary>
    public partial class frmCustomer : Form
    {
        dbConnection obj = new dbConnection();
        public int custId = 0;

        public frmCustomer()
        {
            InitializeComponent();
        }

        private void frmCustomer_Load(object sender, EventArgs e)
        {
            DataSet dset = obj.ExecuteSelectQuery("SELECT [ID],[CustomerName] FROM [tblCustomer] ORDER BY [CustomerName]");
            lstCustomer.Items.Clear();
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                lstCustomer.Items.Add(new frmRBill.Customer(Convert.ToInt32(dr["ID"]), dr["CustomerName"].ToString()));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A typed name is a new customer; otherwise the customer picked in the list is taken.
            if (txtCustomerName.Text.Trim() != "")
            {
                custId = obj.GetNewID("tblCustomer", "ID", "");
                obj.ExecuteQuery("INSERT INTO [tblCustomer] ([ID],[CustomerName]) VALUES (?,?)", custId, txtCustomerName.Text.Trim());
            }
            else if (lstCustomer.SelectedItem != null)
            {
                custId = ((frmRBill.Customer)lstCustomer.SelectedItem).Id;
            }
            else
            {
                MessageBox.Show("Select a Customer or enter a new Name");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
