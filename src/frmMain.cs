using System;
using System.Windows.Forms;

namespace VelteNia
{
    /// <summary>
    /// The MDI parent: the billing screen opens inside it, and its menu opens more bills and the
    /// sales report.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            mnuBill_Click(sender, e);
        }

        private void mnuBill_Click(object sender, EventArgs e)
        {
            frmRBill frm = new frmRBill();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSalesReport_Click(object sender, EventArgs e)
        {
            frmReport frm = new frmReport();
            frm.LoadWindow("SELECT [SalesNo],[SalesDate],[MOP],[TotalAmount] FROM [tblSales] ORDER BY [SalesNo]", "Sales", "All");
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
