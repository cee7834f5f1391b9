namespace VelteNia
{
    public partial class frmRBill : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.FlowLayoutPanel flpCategory;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbCharge;
        private System.Windows.Forms.CheckedListBox clbKOT;
        private System.Windows.Forms.ComboBox cmbWaiter;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.ComboBox cmbTable;
        private System.Windows.Forms.ComboBox cmbMOP;
        private System.Windows.Forms.Label lblTaxAmtD;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblTaxAmt;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDisPer;
        private System.Windows.Forms.TextBox txtOtherExpense;
        private System.Windows.Forms.GroupBox gpxCalculator1;
        private System.Windows.Forms.Button btnQClose;
        private System.Windows.Forms.Button btnQClear;
        private System.Windows.Forms.Button btnQEnter;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Button btnQdot;
        private System.Windows.Forms.Button btnQ0;
        private System.Windows.Forms.Button btnQ9;
        private System.Windows.Forms.Button btnQ8;
        private System.Windows.Forms.Button btnQ7;
        private System.Windows.Forms.Button btnQ6;
        private System.Windows.Forms.Button btnQ5;
        private System.Windows.Forms.Button btnQ4;
        private System.Windows.Forms.Button btnQ3;
        private System.Windows.Forms.Button btnQ2;
        private System.Windows.Forms.Button btnQ1;
        private System.Windows.Forms.Button btnQtyMinus;
        private System.Windows.Forms.FlowLayoutPanel flp;
        private System.Windows.Forms.Button btnQtyPlus;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnCategoryLoad;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPax;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnKeyboard;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource bsCategory;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.GroupBox gbKeyboard;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnK1;
        private System.Windows.Forms.Button btnCaps;
        private System.Windows.Forms.Button btnK6;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnK7;
        private System.Windows.Forms.Button btnK8;
        private System.Windows.Forms.Button btnSpace;
        private System.Windows.Forms.Button btnW;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.Button btnQ;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btnK5;
        private System.Windows.Forms.Button btnM;
        private System.Windows.Forms.Button btnK4;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Button btnK3;
        private System.Windows.Forms.Button btnB;
        private System.Windows.Forms.Button btnK2;
        private System.Windows.Forms.Button btnV;
        private System.Windows.Forms.Button btnU;
        private System.Windows.Forms.Button btnZ;
        private System.Windows.Forms.Button btnI;
        private System.Windows.Forms.Button btnL;
        private System.Windows.Forms.Button btnE;
        private System.Windows.Forms.Button btnF;
        private System.Windows.Forms.Button btnY;
        private System.Windows.Forms.Button btnG;
        private System.Windows.Forms.Button btnT;
        private System.Windows.Forms.Button btnH;
        private System.Windows.Forms.Button btnR;
        private System.Windows.Forms.Button btnD;
        private System.Windows.Forms.Button btnK9;
        private System.Windows.Forms.Button btnK;
        private System.Windows.Forms.Button btnK0;
        private System.Windows.Forms.Button btnJ;
        private System.Windows.Forms.Button btnO;
        private System.Windows.Forms.Button btnA;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblNetAmt;
        private System.Windows.Forms.BindingSource bsItem;
        private System.Windows.Forms.Label lblDis;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.Label lblRs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPageClose;
        private System.Windows.Forms.Panel panel1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblGrossAmt;
        private System.Windows.Forms.Label lblServiceTax;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblWaiter;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnKot;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnCust;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.Button btnTables;
        private System.Windows.Forms.Button btnWaiters;
        private System.Windows.Forms.Button btnPayMode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblPayMode;
        private System.Windows.Forms.Label lblOrderMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblCust;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ImageList imageList1;
        private BrametoControls.XNumber xNumber1;
        private System.Windows.Forms.Panel pnlKeyBoard;
        private BrametoControls.XKeyBoard xKeyBoard1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesInc;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn temRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private bool POSPrinterStatus;
        private string wtrName;
        private string wtrId;
        private string custId;
        private string custName;
        private frmMain obj1;
        private string Bar;
        private string tbl;
        private string tbl1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
