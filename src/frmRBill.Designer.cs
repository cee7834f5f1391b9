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
        private System.Windows.Forms.Button btnPageminimize;
        private System.Windows.Forms.Button btnRePrint;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            lblBillNo = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            dtpDate = new System.Windows.Forms.DateTimePicker();
            label17 = new System.Windows.Forms.Label();
            cmbCharge = new System.Windows.Forms.ComboBox();
            cmbMOP = new System.Windows.Forms.ComboBox();
            cmbTable = new System.Windows.Forms.ComboBox();
            cmbWaiter = new System.Windows.Forms.ComboBox();
            cmbCustomer = new System.Windows.Forms.ComboBox();
            btnPageminimize = new System.Windows.Forms.Button();
            btnPageClose = new System.Windows.Forms.Button();
            flpCategory = new System.Windows.Forms.FlowLayoutPanel();
            flp = new System.Windows.Forms.FlowLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            cmbItem = new System.Windows.Forms.ComboBox();
            lblItemName = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txtQty = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtRate = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtAmount = new System.Windows.Forms.TextBox();
            btnAdd = new System.Windows.Forms.Button();
            dgv = new System.Windows.Forms.DataGridView();
            panel3 = new System.Windows.Forms.Panel();
            btnUp = new System.Windows.Forms.Button();
            btnDown = new System.Windows.Forms.Button();
            btnQtyPlus = new System.Windows.Forms.Button();
            btnQtyMinus = new System.Windows.Forms.Button();
            btnRemove = new System.Windows.Forms.Button();
            btnCategoryLoad = new System.Windows.Forms.Button();
            btnKeyboard = new System.Windows.Forms.Button();
            panel4 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            lblGrossAmt = new System.Windows.Forms.Label();
            lblDis = new System.Windows.Forms.Label();
            lblDiscount = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            lblNetAmt = new System.Windows.Forms.Label();
            lblTaxAmtD = new System.Windows.Forms.Label();
            lblTaxAmt = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblServiceTax = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            lblAmount = new System.Windows.Forms.Label();
            lblPer = new System.Windows.Forms.Label();
            txtDisPer = new System.Windows.Forms.TextBox();
            lblRs = new System.Windows.Forms.Label();
            txtDiscount = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            txtOtherExpense = new System.Windows.Forms.TextBox();
            panel9 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            lblTotal = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            txtPax = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtNarration = new System.Windows.Forms.TextBox();
            panel5 = new System.Windows.Forms.Panel();
            label12 = new System.Windows.Forms.Label();
            lblPayMode = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            lblOrderMode = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblCust = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            lblWaiter = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            lblCustomer = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            label23 = new System.Windows.Forms.Label();
            chkSelectAll = new System.Windows.Forms.CheckBox();
            clbKOT = new System.Windows.Forms.CheckedListBox();
            panel6 = new System.Windows.Forms.Panel();
            btnPayMode = new System.Windows.Forms.Button();
            btnOrder = new System.Windows.Forms.Button();
            btnTables = new System.Windows.Forms.Button();
            btnWaiters = new System.Windows.Forms.Button();
            btnCust = new System.Windows.Forms.Button();
            btnKot = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            btnRePrint = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            gpxCalculator1 = new System.Windows.Forms.GroupBox();
            txt1 = new System.Windows.Forms.TextBox();
            btnQ7 = new System.Windows.Forms.Button();
            btnQ8 = new System.Windows.Forms.Button();
            btnQ9 = new System.Windows.Forms.Button();
            btnQ4 = new System.Windows.Forms.Button();
            btnQ5 = new System.Windows.Forms.Button();
            btnQ6 = new System.Windows.Forms.Button();
            btnQ1 = new System.Windows.Forms.Button();
            btnQ2 = new System.Windows.Forms.Button();
            btnQ3 = new System.Windows.Forms.Button();
            btnQ0 = new System.Windows.Forms.Button();
            btnQdot = new System.Windows.Forms.Button();
            btnQClear = new System.Windows.Forms.Button();
            btnQClose = new System.Windows.Forms.Button();
            btnQEnter = new System.Windows.Forms.Button();
            gbKeyboard = new System.Windows.Forms.GroupBox();
            btnK1 = new System.Windows.Forms.Button();
            btnK2 = new System.Windows.Forms.Button();
            btnK3 = new System.Windows.Forms.Button();
            btnK4 = new System.Windows.Forms.Button();
            btnK5 = new System.Windows.Forms.Button();
            btnK6 = new System.Windows.Forms.Button();
            btnK7 = new System.Windows.Forms.Button();
            btnK8 = new System.Windows.Forms.Button();
            btnK9 = new System.Windows.Forms.Button();
            btnK0 = new System.Windows.Forms.Button();
            btnQ = new System.Windows.Forms.Button();
            btnW = new System.Windows.Forms.Button();
            btnE = new System.Windows.Forms.Button();
            btnR = new System.Windows.Forms.Button();
            btnT = new System.Windows.Forms.Button();
            btnY = new System.Windows.Forms.Button();
            btnU = new System.Windows.Forms.Button();
            btnI = new System.Windows.Forms.Button();
            btnO = new System.Windows.Forms.Button();
            btnP = new System.Windows.Forms.Button();
            btnA = new System.Windows.Forms.Button();
            btnS = new System.Windows.Forms.Button();
            btnD = new System.Windows.Forms.Button();
            btnF = new System.Windows.Forms.Button();
            btnG = new System.Windows.Forms.Button();
            btnH = new System.Windows.Forms.Button();
            btnJ = new System.Windows.Forms.Button();
            btnK = new System.Windows.Forms.Button();
            btnL = new System.Windows.Forms.Button();
            btnZ = new System.Windows.Forms.Button();
            btnX = new System.Windows.Forms.Button();
            btnC = new System.Windows.Forms.Button();
            btnV = new System.Windows.Forms.Button();
            btnB = new System.Windows.Forms.Button();
            btnN = new System.Windows.Forms.Button();
            btnM = new System.Windows.Forms.Button();
            btnCaps = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            btnSpace = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            panel8 = new System.Windows.Forms.Panel();
            xNumber1 = new BrametoControls.XNumber();
            pnlKeyBoard = new System.Windows.Forms.Panel();
            xKeyBoard1 = new BrametoControls.XKeyBoard();
            toolTip = new System.Windows.Forms.ToolTip(components);
            bsCategory = new System.Windows.Forms.BindingSource(components);
            bsItem = new System.Windows.Forms.BindingSource(components);
            imageList1 = new System.Windows.Forms.ImageList(components);
            sp = new System.IO.Ports.SerialPort(components);
            ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrossAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NetAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SalesInc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            OrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            temRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ((System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsItem)).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel11.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            gpxCalculator1.SuspendLayout();
            gbKeyboard.SuspendLayout();
            panel8.SuspendLayout();
            pnlKeyBoard.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1000, 40);
            panel1.TabIndex = 1;
            panel1.Controls.Add(label16);
            panel1.Controls.Add(lblBillNo);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(dtpDate);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(cmbCharge);
            panel1.Controls.Add(cmbMOP);
            panel1.Controls.Add(cmbTable);
            panel1.Controls.Add(cmbWaiter);
            panel1.Controls.Add(cmbCustomer);
            panel1.Controls.Add(btnPageminimize);
            panel1.Controls.Add(btnPageClose);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(5, 12);
            label16.Name = "label16";
            label16.TabIndex = 2;
            label16.Text = "Bill No";
            // 
            // lblBillNo
            // 
            lblBillNo.AutoSize = false;
            lblBillNo.Location = new System.Drawing.Point(55, 12);
            lblBillNo.Name = "lblBillNo";
            lblBillNo.Size = new System.Drawing.Size(50, 15);
            lblBillNo.TabIndex = 4;
            lblBillNo.Text = "1";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(110, 12);
            label19.Name = "label19";
            label19.TabIndex = 5;
            label19.Text = "Date";
            // 
            // dtpDate
            // 
            dtpDate.Location = new System.Drawing.Point(145, 8);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new System.Drawing.Size(120, 20);
            dtpDate.TabIndex = 6;
            dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(275, 12);
            label17.Name = "label17";
            label17.TabIndex = 7;
            label17.Text = "Charge";
            // 
            // cmbCharge
            // 
            cmbCharge.Location = new System.Drawing.Point(325, 8);
            cmbCharge.Name = "cmbCharge";
            cmbCharge.Size = new System.Drawing.Size(80, 21);
            cmbCharge.TabIndex = 8;
            cmbCharge.FormattingEnabled = true;
            cmbCharge.Items.AddRange(new object[] { "Normal", "AC", "Parcel" });
            // 
            // cmbMOP
            // 
            cmbMOP.Location = new System.Drawing.Point(415, 8);
            cmbMOP.Name = "cmbMOP";
            cmbMOP.Size = new System.Drawing.Size(75, 21);
            cmbMOP.TabIndex = 9;
            cmbMOP.FormattingEnabled = true;
            // 
            // cmbTable
            // 
            cmbTable.Location = new System.Drawing.Point(500, 8);
            cmbTable.Name = "cmbTable";
            cmbTable.Size = new System.Drawing.Size(100, 21);
            cmbTable.TabIndex = 10;
            cmbTable.FormattingEnabled = true;
            // 
            // cmbWaiter
            // 
            cmbWaiter.Location = new System.Drawing.Point(610, 8);
            cmbWaiter.Name = "cmbWaiter";
            cmbWaiter.Size = new System.Drawing.Size(100, 21);
            cmbWaiter.TabIndex = 11;
            cmbWaiter.FormattingEnabled = true;
            // 
            // cmbCustomer
            // 
            cmbCustomer.Location = new System.Drawing.Point(720, 8);
            cmbCustomer.Name = "cmbCustomer";
            cmbCustomer.Size = new System.Drawing.Size(130, 21);
            cmbCustomer.TabIndex = 12;
            cmbCustomer.FormattingEnabled = true;
            // 
            // btnPageminimize
            // 
            btnPageminimize.Location = new System.Drawing.Point(925, 5);
            btnPageminimize.Name = "btnPageminimize";
            btnPageminimize.Size = new System.Drawing.Size(30, 30);
            btnPageminimize.TabIndex = 13;
            btnPageminimize.Text = "";
            btnPageminimize.UseVisualStyleBackColor = true;
            btnPageminimize.Image = Properties.Resources.PageMinimize;
            btnPageminimize.Click += btnPageminimize_Click;
            // 
            // btnPageClose
            // 
            btnPageClose.Location = new System.Drawing.Point(960, 5);
            btnPageClose.Name = "btnPageClose";
            btnPageClose.Size = new System.Drawing.Size(30, 30);
            btnPageClose.TabIndex = 14;
            btnPageClose.Text = "";
            btnPageClose.UseVisualStyleBackColor = true;
            btnPageClose.Image = Properties.Resources.PageClose;
            btnPageClose.Click += btnPageClose_Click;
            // 
            // flpCategory
            // 
            flpCategory.Location = new System.Drawing.Point(5, 48);
            flpCategory.Name = "flpCategory";
            flpCategory.Size = new System.Drawing.Size(330, 250);
            flpCategory.TabIndex = 15;
            flpCategory.AutoScroll = true;
            flpCategory.BackColor = System.Drawing.Color.Transparent;
            // 
            // flp
            // 
            flp.Location = new System.Drawing.Point(5, 303);
            flp.Name = "flp";
            flp.Size = new System.Drawing.Size(330, 300);
            flp.TabIndex = 16;
            flp.AutoScroll = true;
            flp.BackColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Location = new System.Drawing.Point(340, 45);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(655, 35);
            panel2.TabIndex = 17;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(cmbItem);
            panel2.Controls.Add(lblItemName);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(txtQty);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(txtRate);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(txtAmount);
            panel2.Controls.Add(btnAdd);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(0, 9);
            label1.Name = "label1";
            label1.TabIndex = 18;
            label1.Text = "Item";
            // 
            // cmbItem
            // 
            cmbItem.Location = new System.Drawing.Point(35, 5);
            cmbItem.Name = "cmbItem";
            cmbItem.Size = new System.Drawing.Size(170, 21);
            cmbItem.TabIndex = 19;
            cmbItem.FormattingEnabled = true;
            cmbItem.SelectedIndexChanged += cmbItem_SelectedIndexChanged;
            cmbItem.KeyDown += cmbItem_KeyDown;
            // 
            // lblItemName
            // 
            lblItemName.AutoSize = false;
            lblItemName.Location = new System.Drawing.Point(210, 9);
            lblItemName.Name = "lblItemName";
            lblItemName.Size = new System.Drawing.Size(110, 15);
            lblItemName.TabIndex = 21;
            lblItemName.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(320, 9);
            label4.Name = "label4";
            label4.TabIndex = 22;
            label4.Text = "Qty";
            // 
            // txtQty
            // 
            txtQty.Location = new System.Drawing.Point(350, 5);
            txtQty.Name = "txtQty";
            txtQty.Size = new System.Drawing.Size(50, 20);
            txtQty.TabIndex = 23;
            txtQty.TextChanged += txtQty_TextChanged;
            txtQty.KeyDown += txtQty_KeyDown;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(405, 9);
            label5.Name = "label5";
            label5.TabIndex = 24;
            label5.Text = "Rate";
            // 
            // txtRate
            // 
            txtRate.Location = new System.Drawing.Point(440, 5);
            txtRate.Name = "txtRate";
            txtRate.Size = new System.Drawing.Size(60, 20);
            txtRate.TabIndex = 25;
            txtRate.TextChanged += txtRate_TextChanged;
            txtRate.KeyDown += txtRate_KeyDown;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(505, 9);
            label6.Name = "label6";
            label6.TabIndex = 26;
            label6.Text = "Amt";
            // 
            // txtAmount
            // 
            txtAmount.Location = new System.Drawing.Point(535, 5);
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(60, 20);
            txtAmount.TabIndex = 27;
            txtAmount.ReadOnly = true;
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(600, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(50, 27);
            btnAdd.TabIndex = 28;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // dgv
            // 
            dgv.Location = new System.Drawing.Point(340, 85);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Size = new System.Drawing.Size(655, 280);
            dgv.TabIndex = 29;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ItemId, CategoryId, Category, ItemCode, ItemName, Qty, Rate, GrossAmt, Discount, NetAmt, TaxPer, TaxAmt, Amt, Amount, SalesInc, OrderId, PRate, temRate });
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.CellClick += dgv_CellClick;
            dgv.CellContentClick += dgv_CellContentClick;
            dgv.RowStateChanged += dgv_RowStateChanged;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Transparent;
            panel3.Location = new System.Drawing.Point(340, 370);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(655, 40);
            panel3.TabIndex = 30;
            panel3.Controls.Add(btnUp);
            panel3.Controls.Add(btnDown);
            panel3.Controls.Add(btnQtyPlus);
            panel3.Controls.Add(btnQtyMinus);
            panel3.Controls.Add(btnRemove);
            panel3.Controls.Add(btnCategoryLoad);
            panel3.Controls.Add(btnKeyboard);
            // 
            // btnUp
            // 
            btnUp.Location = new System.Drawing.Point(0, 5);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(80, 30);
            btnUp.TabIndex = 31;
            btnUp.Text = "Up";
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += btnUp_Click;
            // 
            // btnDown
            // 
            btnDown.Location = new System.Drawing.Point(85, 5);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(80, 30);
            btnDown.TabIndex = 32;
            btnDown.Text = "Down";
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += btnDown_Click;
            // 
            // btnQtyPlus
            // 
            btnQtyPlus.Location = new System.Drawing.Point(170, 5);
            btnQtyPlus.Name = "btnQtyPlus";
            btnQtyPlus.Size = new System.Drawing.Size(80, 30);
            btnQtyPlus.TabIndex = 33;
            btnQtyPlus.Text = "Qty +";
            btnQtyPlus.UseVisualStyleBackColor = true;
            btnQtyPlus.Click += btnQtyPlus_Click;
            // 
            // btnQtyMinus
            // 
            btnQtyMinus.Location = new System.Drawing.Point(255, 5);
            btnQtyMinus.Name = "btnQtyMinus";
            btnQtyMinus.Size = new System.Drawing.Size(80, 30);
            btnQtyMinus.TabIndex = 34;
            btnQtyMinus.Text = "Qty -";
            btnQtyMinus.UseVisualStyleBackColor = true;
            btnQtyMinus.Click += btnQtyMinus_Click;
            // 
            // btnRemove
            // 
            btnRemove.Location = new System.Drawing.Point(340, 5);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(80, 30);
            btnRemove.TabIndex = 35;
            btnRemove.Text = "Remove";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += btnRemove_Click;
            // 
            // btnCategoryLoad
            // 
            btnCategoryLoad.Location = new System.Drawing.Point(425, 5);
            btnCategoryLoad.Name = "btnCategoryLoad";
            btnCategoryLoad.Size = new System.Drawing.Size(80, 30);
            btnCategoryLoad.TabIndex = 36;
            btnCategoryLoad.Text = "Categories";
            btnCategoryLoad.UseVisualStyleBackColor = true;
            btnCategoryLoad.Click += btnCategoryLoad_Click;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Location = new System.Drawing.Point(510, 5);
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new System.Drawing.Size(80, 30);
            btnKeyboard.TabIndex = 37;
            btnKeyboard.Text = "Keyboard";
            btnKeyboard.UseVisualStyleBackColor = true;
            btnKeyboard.Click += btnKeyboard_Click;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Transparent;
            panel4.Location = new System.Drawing.Point(340, 415);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(195, 110);
            panel4.TabIndex = 38;
            panel4.Controls.Add(label8);
            panel4.Controls.Add(lblGrossAmt);
            panel4.Controls.Add(lblDis);
            panel4.Controls.Add(lblDiscount);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(lblNetAmt);
            panel4.Controls.Add(lblTaxAmtD);
            panel4.Controls.Add(lblTaxAmt);
            panel4.Controls.Add(label11);
            panel4.Controls.Add(lblServiceTax);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(0, 5);
            label8.Name = "label8";
            label8.TabIndex = 39;
            label8.Text = "Gross";
            // 
            // lblGrossAmt
            // 
            lblGrossAmt.AutoSize = false;
            lblGrossAmt.Location = new System.Drawing.Point(90, 5);
            lblGrossAmt.Name = "lblGrossAmt";
            lblGrossAmt.Size = new System.Drawing.Size(90, 15);
            lblGrossAmt.TabIndex = 41;
            lblGrossAmt.Text = "0.00";
            lblGrossAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDis
            // 
            lblDis.AutoSize = true;
            lblDis.Location = new System.Drawing.Point(0, 25);
            lblDis.Name = "lblDis";
            lblDis.TabIndex = 42;
            lblDis.Text = "Discount";
            // 
            // lblDiscount
            // 
            lblDiscount.AutoSize = false;
            lblDiscount.Location = new System.Drawing.Point(90, 25);
            lblDiscount.Name = "lblDiscount";
            lblDiscount.Size = new System.Drawing.Size(90, 15);
            lblDiscount.TabIndex = 44;
            lblDiscount.Text = "0.00";
            lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(0, 45);
            label7.Name = "label7";
            label7.TabIndex = 45;
            label7.Text = "Net";
            // 
            // lblNetAmt
            // 
            lblNetAmt.AutoSize = false;
            lblNetAmt.Location = new System.Drawing.Point(90, 45);
            lblNetAmt.Name = "lblNetAmt";
            lblNetAmt.Size = new System.Drawing.Size(90, 15);
            lblNetAmt.TabIndex = 47;
            lblNetAmt.Text = "0.00";
            lblNetAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTaxAmtD
            // 
            lblTaxAmtD.AutoSize = true;
            lblTaxAmtD.Location = new System.Drawing.Point(0, 65);
            lblTaxAmtD.Name = "lblTaxAmtD";
            lblTaxAmtD.TabIndex = 48;
            lblTaxAmtD.Text = "Tax";
            lblTaxAmtD.Visible = false;
            // 
            // lblTaxAmt
            // 
            lblTaxAmt.AutoSize = false;
            lblTaxAmt.Location = new System.Drawing.Point(90, 65);
            lblTaxAmt.Name = "lblTaxAmt";
            lblTaxAmt.Size = new System.Drawing.Size(90, 15);
            lblTaxAmt.TabIndex = 50;
            lblTaxAmt.Text = "0.00";
            lblTaxAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTaxAmt.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(0, 85);
            label11.Name = "label11";
            label11.TabIndex = 51;
            label11.Text = "Service Tax";
            // 
            // lblServiceTax
            // 
            lblServiceTax.AutoSize = false;
            lblServiceTax.Location = new System.Drawing.Point(90, 85);
            lblServiceTax.Name = "lblServiceTax";
            lblServiceTax.Size = new System.Drawing.Size(90, 15);
            lblServiceTax.TabIndex = 53;
            lblServiceTax.Text = "0.00";
            lblServiceTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.Transparent;
            panel11.Location = new System.Drawing.Point(540, 415);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(195, 110);
            panel11.TabIndex = 54;
            panel11.Controls.Add(label3);
            panel11.Controls.Add(lblAmount);
            panel11.Controls.Add(lblPer);
            panel11.Controls.Add(txtDisPer);
            panel11.Controls.Add(lblRs);
            panel11.Controls.Add(txtDiscount);
            panel11.Controls.Add(label21);
            panel11.Controls.Add(txtOtherExpense);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(0, 5);
            label3.Name = "label3";
            label3.TabIndex = 55;
            label3.Text = "Amount";
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = false;
            lblAmount.Location = new System.Drawing.Point(90, 5);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new System.Drawing.Size(90, 15);
            lblAmount.TabIndex = 57;
            lblAmount.Text = "0.00";
            lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPer
            // 
            lblPer.AutoSize = true;
            lblPer.Location = new System.Drawing.Point(0, 28);
            lblPer.Name = "lblPer";
            lblPer.TabIndex = 58;
            lblPer.Text = "Disc %";
            // 
            // txtDisPer
            // 
            txtDisPer.Location = new System.Drawing.Point(90, 25);
            txtDisPer.Name = "txtDisPer";
            txtDisPer.Size = new System.Drawing.Size(90, 20);
            txtDisPer.TabIndex = 59;
            txtDisPer.Text = "0";
            txtDisPer.TextChanged += txtDisPer_TextChanged;
            txtDisPer.MouseClick += txtDisPer_MouseClick;
            // 
            // lblRs
            // 
            lblRs.AutoSize = true;
            lblRs.Location = new System.Drawing.Point(0, 53);
            lblRs.Name = "lblRs";
            lblRs.TabIndex = 60;
            lblRs.Text = "Disc Rs";
            // 
            // txtDiscount
            // 
            txtDiscount.Location = new System.Drawing.Point(90, 50);
            txtDiscount.Name = "txtDiscount";
            txtDiscount.Size = new System.Drawing.Size(90, 20);
            txtDiscount.TabIndex = 61;
            txtDiscount.Text = "0.00";
            txtDiscount.TextChanged += txtDiscount_TextChanged;
            txtDiscount.KeyDown += txtDiscount_KeyDown;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(0, 78);
            label21.Name = "label21";
            label21.TabIndex = 62;
            label21.Text = "Other Exp.";
            // 
            // txtOtherExpense
            // 
            txtOtherExpense.Location = new System.Drawing.Point(90, 75);
            txtOtherExpense.Name = "txtOtherExpense";
            txtOtherExpense.Size = new System.Drawing.Size(90, 20);
            txtOtherExpense.TabIndex = 63;
            txtOtherExpense.Text = "0";
            txtOtherExpense.TextChanged += txtOtherExpense_TextChanged;
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.Transparent;
            panel9.Location = new System.Drawing.Point(740, 415);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(255, 40);
            panel9.TabIndex = 64;
            panel9.Controls.Add(label2);
            panel9.Controls.Add(lblTotal);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(0, 10);
            label2.Name = "label2";
            label2.TabIndex = 65;
            label2.Text = "Total";
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = false;
            lblTotal.Location = new System.Drawing.Point(60, 5);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(180, 15);
            lblTotal.TabIndex = 67;
            lblTotal.Text = "0.00";
            lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            lblTotal.Size = new System.Drawing.Size(180, 28);
            lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.Color.Transparent;
            panel10.Location = new System.Drawing.Point(740, 460);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(255, 65);
            panel10.TabIndex = 68;
            panel10.Controls.Add(label9);
            panel10.Controls.Add(txtPax);
            panel10.Controls.Add(label10);
            panel10.Controls.Add(txtNarration);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(0, 8);
            label9.Name = "label9";
            label9.TabIndex = 69;
            label9.Text = "PAX";
            // 
            // txtPax
            // 
            txtPax.Location = new System.Drawing.Point(70, 5);
            txtPax.Name = "txtPax";
            txtPax.Size = new System.Drawing.Size(60, 20);
            txtPax.TabIndex = 70;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(0, 38);
            label10.Name = "label10";
            label10.TabIndex = 71;
            label10.Text = "Narration";
            // 
            // txtNarration
            // 
            txtNarration.Location = new System.Drawing.Point(70, 35);
            txtNarration.Name = "txtNarration";
            txtNarration.Size = new System.Drawing.Size(180, 20);
            txtNarration.TabIndex = 72;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.Transparent;
            panel5.Location = new System.Drawing.Point(340, 530);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(430, 75);
            panel5.TabIndex = 73;
            panel5.Controls.Add(label12);
            panel5.Controls.Add(lblPayMode);
            panel5.Controls.Add(label13);
            panel5.Controls.Add(lblOrderMode);
            panel5.Controls.Add(label14);
            panel5.Controls.Add(lblCust);
            panel5.Controls.Add(label15);
            panel5.Controls.Add(lblWaiter);
            panel5.Controls.Add(label22);
            panel5.Controls.Add(lblCustomer);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(0, 5);
            label12.Name = "label12";
            label12.TabIndex = 74;
            label12.Text = "Pay Mode:";
            // 
            // lblPayMode
            // 
            lblPayMode.AutoSize = false;
            lblPayMode.Location = new System.Drawing.Point(70, 5);
            lblPayMode.Name = "lblPayMode";
            lblPayMode.Size = new System.Drawing.Size(70, 15);
            lblPayMode.TabIndex = 76;
            lblPayMode.Text = "";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(0, 30);
            label13.Name = "label13";
            label13.TabIndex = 77;
            label13.Text = "Order Mode:";
            // 
            // lblOrderMode
            // 
            lblOrderMode.AutoSize = false;
            lblOrderMode.Location = new System.Drawing.Point(70, 30);
            lblOrderMode.Name = "lblOrderMode";
            lblOrderMode.Size = new System.Drawing.Size(70, 15);
            lblOrderMode.TabIndex = 79;
            lblOrderMode.Text = "";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(145, 5);
            label14.Name = "label14";
            label14.TabIndex = 80;
            label14.Text = "Customer:";
            // 
            // lblCust
            // 
            lblCust.AutoSize = false;
            lblCust.Location = new System.Drawing.Point(215, 5);
            lblCust.Name = "lblCust";
            lblCust.Size = new System.Drawing.Size(70, 15);
            lblCust.TabIndex = 82;
            lblCust.Text = "";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(145, 30);
            label15.Name = "label15";
            label15.TabIndex = 83;
            label15.Text = "Waiter:";
            // 
            // lblWaiter
            // 
            lblWaiter.AutoSize = false;
            lblWaiter.Location = new System.Drawing.Point(215, 30);
            lblWaiter.Name = "lblWaiter";
            lblWaiter.Size = new System.Drawing.Size(70, 15);
            lblWaiter.TabIndex = 85;
            lblWaiter.Text = "";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(290, 5);
            label22.Name = "label22";
            label22.TabIndex = 86;
            label22.Text = "Table:";
            // 
            // lblCustomer
            // 
            lblCustomer.AutoSize = false;
            lblCustomer.Location = new System.Drawing.Point(360, 5);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new System.Drawing.Size(70, 15);
            lblCustomer.TabIndex = 88;
            lblCustomer.Text = "";
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.Transparent;
            panel7.Location = new System.Drawing.Point(775, 530);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(220, 75);
            panel7.TabIndex = 89;
            panel7.Controls.Add(label23);
            panel7.Controls.Add(chkSelectAll);
            panel7.Controls.Add(clbKOT);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(0, 2);
            label23.Name = "label23";
            label23.TabIndex = 90;
            label23.Text = "KOT";
            // 
            // chkSelectAll
            // 
            chkSelectAll.AutoSize = true;
            chkSelectAll.Location = new System.Drawing.Point(60, 0);
            chkSelectAll.Name = "chkSelectAll";
            chkSelectAll.TabIndex = 91;
            chkSelectAll.Text = "Select All";
            chkSelectAll.UseVisualStyleBackColor = true;
            chkSelectAll.CheckedChanged += chkSelectAll_CheckedChanged;
            // 
            // clbKOT
            // 
            clbKOT.Location = new System.Drawing.Point(0, 20);
            clbKOT.Name = "clbKOT";
            clbKOT.Size = new System.Drawing.Size(220, 55);
            clbKOT.TabIndex = 92;
            clbKOT.FormattingEnabled = true;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.Transparent;
            panel6.Location = new System.Drawing.Point(5, 610);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(990, 45);
            panel6.TabIndex = 93;
            panel6.Controls.Add(btnPayMode);
            panel6.Controls.Add(btnOrder);
            panel6.Controls.Add(btnTables);
            panel6.Controls.Add(btnWaiters);
            panel6.Controls.Add(btnCust);
            panel6.Controls.Add(btnKot);
            panel6.Controls.Add(button2);
            panel6.Controls.Add(btnRePrint);
            panel6.Controls.Add(btnSave);
            // 
            // btnPayMode
            // 
            btnPayMode.Location = new System.Drawing.Point(0, 5);
            btnPayMode.Name = "btnPayMode";
            btnPayMode.Size = new System.Drawing.Size(100, 35);
            btnPayMode.TabIndex = 94;
            btnPayMode.Text = "Pay Mode";
            btnPayMode.UseVisualStyleBackColor = true;
            btnPayMode.Click += button5_Click;
            // 
            // btnOrder
            // 
            btnOrder.Location = new System.Drawing.Point(105, 5);
            btnOrder.Name = "btnOrder";
            btnOrder.Size = new System.Drawing.Size(100, 35);
            btnOrder.TabIndex = 95;
            btnOrder.Text = "Order Mode";
            btnOrder.UseVisualStyleBackColor = true;
            btnOrder.Click += btnOrder_Click;
            // 
            // btnTables
            // 
            btnTables.Location = new System.Drawing.Point(210, 5);
            btnTables.Name = "btnTables";
            btnTables.Size = new System.Drawing.Size(100, 35);
            btnTables.TabIndex = 96;
            btnTables.Text = "Tables";
            btnTables.UseVisualStyleBackColor = true;
            btnTables.Click += btnTables_Click;
            // 
            // btnWaiters
            // 
            btnWaiters.Location = new System.Drawing.Point(315, 5);
            btnWaiters.Name = "btnWaiters";
            btnWaiters.Size = new System.Drawing.Size(100, 35);
            btnWaiters.TabIndex = 97;
            btnWaiters.Text = "Waiters";
            btnWaiters.UseVisualStyleBackColor = true;
            btnWaiters.Click += btnWaiters_Click;
            // 
            // btnCust
            // 
            btnCust.Location = new System.Drawing.Point(420, 5);
            btnCust.Name = "btnCust";
            btnCust.Size = new System.Drawing.Size(100, 35);
            btnCust.TabIndex = 98;
            btnCust.Text = "Customer";
            btnCust.UseVisualStyleBackColor = true;
            btnCust.Click += btnCust_Click;
            // 
            // btnKot
            // 
            btnKot.Location = new System.Drawing.Point(525, 5);
            btnKot.Name = "btnKot";
            btnKot.Size = new System.Drawing.Size(100, 35);
            btnKot.TabIndex = 99;
            btnKot.Text = "KOT";
            btnKot.UseVisualStyleBackColor = true;
            btnKot.Click += btnKot_Click;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(630, 5);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(100, 35);
            button2.TabIndex = 100;
            button2.Text = "KOT Tables";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // btnRePrint
            // 
            btnRePrint.Location = new System.Drawing.Point(735, 5);
            btnRePrint.Name = "btnRePrint";
            btnRePrint.Size = new System.Drawing.Size(100, 35);
            btnRePrint.TabIndex = 101;
            btnRePrint.Text = "RePrint";
            btnRePrint.UseVisualStyleBackColor = true;
            btnRePrint.Click += btnRePrint_Click;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(840, 5);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 35);
            btnSave.TabIndex = 102;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // gpxCalculator1
            // 
            gpxCalculator1.Location = new System.Drawing.Point(560, 100);
            gpxCalculator1.Name = "gpxCalculator1";
            gpxCalculator1.Size = new System.Drawing.Size(200, 285);
            gpxCalculator1.TabIndex = 103;
            gpxCalculator1.Text = "Qty / Rate";
            gpxCalculator1.Visible = false;
            gpxCalculator1.Controls.Add(txt1);
            gpxCalculator1.Controls.Add(btnQ7);
            gpxCalculator1.Controls.Add(btnQ8);
            gpxCalculator1.Controls.Add(btnQ9);
            gpxCalculator1.Controls.Add(btnQ4);
            gpxCalculator1.Controls.Add(btnQ5);
            gpxCalculator1.Controls.Add(btnQ6);
            gpxCalculator1.Controls.Add(btnQ1);
            gpxCalculator1.Controls.Add(btnQ2);
            gpxCalculator1.Controls.Add(btnQ3);
            gpxCalculator1.Controls.Add(btnQ0);
            gpxCalculator1.Controls.Add(btnQdot);
            gpxCalculator1.Controls.Add(btnQClear);
            gpxCalculator1.Controls.Add(btnQClose);
            gpxCalculator1.Controls.Add(btnQEnter);
            // 
            // txt1
            // 
            txt1.Location = new System.Drawing.Point(10, 20);
            txt1.Name = "txt1";
            txt1.Size = new System.Drawing.Size(180, 20);
            txt1.TabIndex = 104;
            // 
            // btnQ7
            // 
            btnQ7.Location = new System.Drawing.Point(10, 48);
            btnQ7.Name = "btnQ7";
            btnQ7.Size = new System.Drawing.Size(55, 40);
            btnQ7.TabIndex = 105;
            btnQ7.Text = "7";
            btnQ7.UseVisualStyleBackColor = true;
            btnQ7.Click += btnQ7_Click;
            // 
            // btnQ8
            // 
            btnQ8.Location = new System.Drawing.Point(70, 48);
            btnQ8.Name = "btnQ8";
            btnQ8.Size = new System.Drawing.Size(55, 40);
            btnQ8.TabIndex = 106;
            btnQ8.Text = "8";
            btnQ8.UseVisualStyleBackColor = true;
            btnQ8.Click += btnQ8_Click;
            // 
            // btnQ9
            // 
            btnQ9.Location = new System.Drawing.Point(130, 48);
            btnQ9.Name = "btnQ9";
            btnQ9.Size = new System.Drawing.Size(55, 40);
            btnQ9.TabIndex = 107;
            btnQ9.Text = "9";
            btnQ9.UseVisualStyleBackColor = true;
            btnQ9.Click += btnQ9_Click;
            // 
            // btnQ4
            // 
            btnQ4.Location = new System.Drawing.Point(10, 93);
            btnQ4.Name = "btnQ4";
            btnQ4.Size = new System.Drawing.Size(55, 40);
            btnQ4.TabIndex = 108;
            btnQ4.Text = "4";
            btnQ4.UseVisualStyleBackColor = true;
            btnQ4.Click += btnQ4_Click;
            // 
            // btnQ5
            // 
            btnQ5.Location = new System.Drawing.Point(70, 93);
            btnQ5.Name = "btnQ5";
            btnQ5.Size = new System.Drawing.Size(55, 40);
            btnQ5.TabIndex = 109;
            btnQ5.Text = "5";
            btnQ5.UseVisualStyleBackColor = true;
            btnQ5.Click += btnQ5_Click;
            // 
            // btnQ6
            // 
            btnQ6.Location = new System.Drawing.Point(130, 93);
            btnQ6.Name = "btnQ6";
            btnQ6.Size = new System.Drawing.Size(55, 40);
            btnQ6.TabIndex = 110;
            btnQ6.Text = "6";
            btnQ6.UseVisualStyleBackColor = true;
            btnQ6.Click += btnQ6_Click;
            // 
            // btnQ1
            // 
            btnQ1.Location = new System.Drawing.Point(10, 138);
            btnQ1.Name = "btnQ1";
            btnQ1.Size = new System.Drawing.Size(55, 40);
            btnQ1.TabIndex = 111;
            btnQ1.Text = "1";
            btnQ1.UseVisualStyleBackColor = true;
            btnQ1.Click += btnQ1_Click;
            // 
            // btnQ2
            // 
            btnQ2.Location = new System.Drawing.Point(70, 138);
            btnQ2.Name = "btnQ2";
            btnQ2.Size = new System.Drawing.Size(55, 40);
            btnQ2.TabIndex = 112;
            btnQ2.Text = "2";
            btnQ2.UseVisualStyleBackColor = true;
            btnQ2.Click += btnQ2_Click;
            // 
            // btnQ3
            // 
            btnQ3.Location = new System.Drawing.Point(130, 138);
            btnQ3.Name = "btnQ3";
            btnQ3.Size = new System.Drawing.Size(55, 40);
            btnQ3.TabIndex = 113;
            btnQ3.Text = "3";
            btnQ3.UseVisualStyleBackColor = true;
            btnQ3.Click += btnQ3_Click;
            // 
            // btnQ0
            // 
            btnQ0.Location = new System.Drawing.Point(10, 183);
            btnQ0.Name = "btnQ0";
            btnQ0.Size = new System.Drawing.Size(55, 40);
            btnQ0.TabIndex = 114;
            btnQ0.Text = "0";
            btnQ0.UseVisualStyleBackColor = true;
            btnQ0.Click += btnQ0_Click;
            // 
            // btnQdot
            // 
            btnQdot.Location = new System.Drawing.Point(70, 183);
            btnQdot.Name = "btnQdot";
            btnQdot.Size = new System.Drawing.Size(55, 40);
            btnQdot.TabIndex = 115;
            btnQdot.Text = ".";
            btnQdot.UseVisualStyleBackColor = true;
            btnQdot.Click += btnQdot_Click;
            // 
            // btnQClear
            // 
            btnQClear.Location = new System.Drawing.Point(130, 183);
            btnQClear.Name = "btnQClear";
            btnQClear.Size = new System.Drawing.Size(55, 40);
            btnQClear.TabIndex = 116;
            btnQClear.Text = "<";
            btnQClear.UseVisualStyleBackColor = true;
            btnQClear.Click += btnQClear_Click;
            // 
            // btnQClose
            // 
            btnQClose.Location = new System.Drawing.Point(10, 230);
            btnQClose.Name = "btnQClose";
            btnQClose.Size = new System.Drawing.Size(55, 40);
            btnQClose.TabIndex = 117;
            btnQClose.Text = "Close";
            btnQClose.UseVisualStyleBackColor = true;
            btnQClose.Click += btnQClose_Click;
            // 
            // btnQEnter
            // 
            btnQEnter.Location = new System.Drawing.Point(70, 230);
            btnQEnter.Name = "btnQEnter";
            btnQEnter.Size = new System.Drawing.Size(115, 40);
            btnQEnter.TabIndex = 118;
            btnQEnter.Text = "Enter";
            btnQEnter.UseVisualStyleBackColor = true;
            btnQEnter.Click += btnQEnter_Click;
            // 
            // gbKeyboard
            // 
            gbKeyboard.Location = new System.Drawing.Point(5, 303);
            gbKeyboard.Name = "gbKeyboard";
            gbKeyboard.Size = new System.Drawing.Size(660, 250);
            gbKeyboard.TabIndex = 119;
            gbKeyboard.Text = "Keyboard";
            gbKeyboard.Visible = false;
            gbKeyboard.Controls.Add(btnK1);
            gbKeyboard.Controls.Add(btnK2);
            gbKeyboard.Controls.Add(btnK3);
            gbKeyboard.Controls.Add(btnK4);
            gbKeyboard.Controls.Add(btnK5);
            gbKeyboard.Controls.Add(btnK6);
            gbKeyboard.Controls.Add(btnK7);
            gbKeyboard.Controls.Add(btnK8);
            gbKeyboard.Controls.Add(btnK9);
            gbKeyboard.Controls.Add(btnK0);
            gbKeyboard.Controls.Add(btnQ);
            gbKeyboard.Controls.Add(btnW);
            gbKeyboard.Controls.Add(btnE);
            gbKeyboard.Controls.Add(btnR);
            gbKeyboard.Controls.Add(btnT);
            gbKeyboard.Controls.Add(btnY);
            gbKeyboard.Controls.Add(btnU);
            gbKeyboard.Controls.Add(btnI);
            gbKeyboard.Controls.Add(btnO);
            gbKeyboard.Controls.Add(btnP);
            gbKeyboard.Controls.Add(btnA);
            gbKeyboard.Controls.Add(btnS);
            gbKeyboard.Controls.Add(btnD);
            gbKeyboard.Controls.Add(btnF);
            gbKeyboard.Controls.Add(btnG);
            gbKeyboard.Controls.Add(btnH);
            gbKeyboard.Controls.Add(btnJ);
            gbKeyboard.Controls.Add(btnK);
            gbKeyboard.Controls.Add(btnL);
            gbKeyboard.Controls.Add(btnZ);
            gbKeyboard.Controls.Add(btnX);
            gbKeyboard.Controls.Add(btnC);
            gbKeyboard.Controls.Add(btnV);
            gbKeyboard.Controls.Add(btnB);
            gbKeyboard.Controls.Add(btnN);
            gbKeyboard.Controls.Add(btnM);
            gbKeyboard.Controls.Add(btnCaps);
            gbKeyboard.Controls.Add(btnBack);
            gbKeyboard.Controls.Add(btnSpace);
            gbKeyboard.Controls.Add(button1);
            // 
            // btnK1
            // 
            btnK1.Location = new System.Drawing.Point(10, 20);
            btnK1.Name = "btnK1";
            btnK1.Size = new System.Drawing.Size(60, 40);
            btnK1.TabIndex = 120;
            btnK1.Text = "1";
            btnK1.UseVisualStyleBackColor = true;
            btnK1.Click += btnJ_Click;
            // 
            // btnK2
            // 
            btnK2.Location = new System.Drawing.Point(74, 20);
            btnK2.Name = "btnK2";
            btnK2.Size = new System.Drawing.Size(60, 40);
            btnK2.TabIndex = 121;
            btnK2.Text = "2";
            btnK2.UseVisualStyleBackColor = true;
            btnK2.Click += btnJ_Click;
            // 
            // btnK3
            // 
            btnK3.Location = new System.Drawing.Point(138, 20);
            btnK3.Name = "btnK3";
            btnK3.Size = new System.Drawing.Size(60, 40);
            btnK3.TabIndex = 122;
            btnK3.Text = "3";
            btnK3.UseVisualStyleBackColor = true;
            btnK3.Click += btnJ_Click;
            // 
            // btnK4
            // 
            btnK4.Location = new System.Drawing.Point(202, 20);
            btnK4.Name = "btnK4";
            btnK4.Size = new System.Drawing.Size(60, 40);
            btnK4.TabIndex = 123;
            btnK4.Text = "4";
            btnK4.UseVisualStyleBackColor = true;
            btnK4.Click += btnJ_Click;
            // 
            // btnK5
            // 
            btnK5.Location = new System.Drawing.Point(266, 20);
            btnK5.Name = "btnK5";
            btnK5.Size = new System.Drawing.Size(60, 40);
            btnK5.TabIndex = 124;
            btnK5.Text = "5";
            btnK5.UseVisualStyleBackColor = true;
            btnK5.Click += btnJ_Click;
            // 
            // btnK6
            // 
            btnK6.Location = new System.Drawing.Point(330, 20);
            btnK6.Name = "btnK6";
            btnK6.Size = new System.Drawing.Size(60, 40);
            btnK6.TabIndex = 125;
            btnK6.Text = "6";
            btnK6.UseVisualStyleBackColor = true;
            btnK6.Click += btnJ_Click;
            // 
            // btnK7
            // 
            btnK7.Location = new System.Drawing.Point(394, 20);
            btnK7.Name = "btnK7";
            btnK7.Size = new System.Drawing.Size(60, 40);
            btnK7.TabIndex = 126;
            btnK7.Text = "7";
            btnK7.UseVisualStyleBackColor = true;
            btnK7.Click += btnJ_Click;
            // 
            // btnK8
            // 
            btnK8.Location = new System.Drawing.Point(458, 20);
            btnK8.Name = "btnK8";
            btnK8.Size = new System.Drawing.Size(60, 40);
            btnK8.TabIndex = 127;
            btnK8.Text = "8";
            btnK8.UseVisualStyleBackColor = true;
            btnK8.Click += btnJ_Click;
            // 
            // btnK9
            // 
            btnK9.Location = new System.Drawing.Point(522, 20);
            btnK9.Name = "btnK9";
            btnK9.Size = new System.Drawing.Size(60, 40);
            btnK9.TabIndex = 128;
            btnK9.Text = "9";
            btnK9.UseVisualStyleBackColor = true;
            btnK9.Click += btnJ_Click;
            // 
            // btnK0
            // 
            btnK0.Location = new System.Drawing.Point(586, 20);
            btnK0.Name = "btnK0";
            btnK0.Size = new System.Drawing.Size(60, 40);
            btnK0.TabIndex = 129;
            btnK0.Text = "0";
            btnK0.UseVisualStyleBackColor = true;
            btnK0.Click += btnJ_Click;
            // 
            // btnQ
            // 
            btnQ.Location = new System.Drawing.Point(10, 65);
            btnQ.Name = "btnQ";
            btnQ.Size = new System.Drawing.Size(60, 40);
            btnQ.TabIndex = 130;
            btnQ.Text = "q";
            btnQ.UseVisualStyleBackColor = true;
            btnQ.Click += btnJ_Click;
            // 
            // btnW
            // 
            btnW.Location = new System.Drawing.Point(74, 65);
            btnW.Name = "btnW";
            btnW.Size = new System.Drawing.Size(60, 40);
            btnW.TabIndex = 131;
            btnW.Text = "w";
            btnW.UseVisualStyleBackColor = true;
            btnW.Click += btnJ_Click;
            // 
            // btnE
            // 
            btnE.Location = new System.Drawing.Point(138, 65);
            btnE.Name = "btnE";
            btnE.Size = new System.Drawing.Size(60, 40);
            btnE.TabIndex = 132;
            btnE.Text = "e";
            btnE.UseVisualStyleBackColor = true;
            btnE.Click += btnJ_Click;
            // 
            // btnR
            // 
            btnR.Location = new System.Drawing.Point(202, 65);
            btnR.Name = "btnR";
            btnR.Size = new System.Drawing.Size(60, 40);
            btnR.TabIndex = 133;
            btnR.Text = "r";
            btnR.UseVisualStyleBackColor = true;
            btnR.Click += btnJ_Click;
            // 
            // btnT
            // 
            btnT.Location = new System.Drawing.Point(266, 65);
            btnT.Name = "btnT";
            btnT.Size = new System.Drawing.Size(60, 40);
            btnT.TabIndex = 134;
            btnT.Text = "t";
            btnT.UseVisualStyleBackColor = true;
            btnT.Click += btnJ_Click;
            // 
            // btnY
            // 
            btnY.Location = new System.Drawing.Point(330, 65);
            btnY.Name = "btnY";
            btnY.Size = new System.Drawing.Size(60, 40);
            btnY.TabIndex = 135;
            btnY.Text = "y";
            btnY.UseVisualStyleBackColor = true;
            btnY.Click += btnJ_Click;
            // 
            // btnU
            // 
            btnU.Location = new System.Drawing.Point(394, 65);
            btnU.Name = "btnU";
            btnU.Size = new System.Drawing.Size(60, 40);
            btnU.TabIndex = 136;
            btnU.Text = "u";
            btnU.UseVisualStyleBackColor = true;
            btnU.Click += btnJ_Click;
            // 
            // btnI
            // 
            btnI.Location = new System.Drawing.Point(458, 65);
            btnI.Name = "btnI";
            btnI.Size = new System.Drawing.Size(60, 40);
            btnI.TabIndex = 137;
            btnI.Text = "i";
            btnI.UseVisualStyleBackColor = true;
            btnI.Click += btnJ_Click;
            // 
            // btnO
            // 
            btnO.Location = new System.Drawing.Point(522, 65);
            btnO.Name = "btnO";
            btnO.Size = new System.Drawing.Size(60, 40);
            btnO.TabIndex = 138;
            btnO.Text = "o";
            btnO.UseVisualStyleBackColor = true;
            btnO.Click += btnJ_Click;
            // 
            // btnP
            // 
            btnP.Location = new System.Drawing.Point(586, 65);
            btnP.Name = "btnP";
            btnP.Size = new System.Drawing.Size(60, 40);
            btnP.TabIndex = 139;
            btnP.Text = "p";
            btnP.UseVisualStyleBackColor = true;
            btnP.Click += btnJ_Click;
            // 
            // btnA
            // 
            btnA.Location = new System.Drawing.Point(42, 110);
            btnA.Name = "btnA";
            btnA.Size = new System.Drawing.Size(60, 40);
            btnA.TabIndex = 140;
            btnA.Text = "a";
            btnA.UseVisualStyleBackColor = true;
            btnA.Click += btnJ_Click;
            // 
            // btnS
            // 
            btnS.Location = new System.Drawing.Point(106, 110);
            btnS.Name = "btnS";
            btnS.Size = new System.Drawing.Size(60, 40);
            btnS.TabIndex = 141;
            btnS.Text = "s";
            btnS.UseVisualStyleBackColor = true;
            btnS.Click += btnJ_Click;
            // 
            // btnD
            // 
            btnD.Location = new System.Drawing.Point(170, 110);
            btnD.Name = "btnD";
            btnD.Size = new System.Drawing.Size(60, 40);
            btnD.TabIndex = 142;
            btnD.Text = "d";
            btnD.UseVisualStyleBackColor = true;
            btnD.Click += btnJ_Click;
            // 
            // btnF
            // 
            btnF.Location = new System.Drawing.Point(234, 110);
            btnF.Name = "btnF";
            btnF.Size = new System.Drawing.Size(60, 40);
            btnF.TabIndex = 143;
            btnF.Text = "f";
            btnF.UseVisualStyleBackColor = true;
            btnF.Click += btnJ_Click;
            // 
            // btnG
            // 
            btnG.Location = new System.Drawing.Point(298, 110);
            btnG.Name = "btnG";
            btnG.Size = new System.Drawing.Size(60, 40);
            btnG.TabIndex = 144;
            btnG.Text = "g";
            btnG.UseVisualStyleBackColor = true;
            btnG.Click += btnJ_Click;
            // 
            // btnH
            // 
            btnH.Location = new System.Drawing.Point(362, 110);
            btnH.Name = "btnH";
            btnH.Size = new System.Drawing.Size(60, 40);
            btnH.TabIndex = 145;
            btnH.Text = "h";
            btnH.UseVisualStyleBackColor = true;
            btnH.Click += btnJ_Click;
            // 
            // btnJ
            // 
            btnJ.Location = new System.Drawing.Point(426, 110);
            btnJ.Name = "btnJ";
            btnJ.Size = new System.Drawing.Size(60, 40);
            btnJ.TabIndex = 146;
            btnJ.Text = "j";
            btnJ.UseVisualStyleBackColor = true;
            btnJ.Click += btnJ_Click;
            // 
            // btnK
            // 
            btnK.Location = new System.Drawing.Point(490, 110);
            btnK.Name = "btnK";
            btnK.Size = new System.Drawing.Size(60, 40);
            btnK.TabIndex = 147;
            btnK.Text = "k";
            btnK.UseVisualStyleBackColor = true;
            btnK.Click += btnK_Click;
            // 
            // btnL
            // 
            btnL.Location = new System.Drawing.Point(554, 110);
            btnL.Name = "btnL";
            btnL.Size = new System.Drawing.Size(60, 40);
            btnL.TabIndex = 148;
            btnL.Text = "l";
            btnL.UseVisualStyleBackColor = true;
            btnL.Click += btnL_Click;
            // 
            // btnZ
            // 
            btnZ.Location = new System.Drawing.Point(74, 155);
            btnZ.Name = "btnZ";
            btnZ.Size = new System.Drawing.Size(60, 40);
            btnZ.TabIndex = 149;
            btnZ.Text = "z";
            btnZ.UseVisualStyleBackColor = true;
            btnZ.Click += btnZ_Click;
            // 
            // btnX
            // 
            btnX.Location = new System.Drawing.Point(138, 155);
            btnX.Name = "btnX";
            btnX.Size = new System.Drawing.Size(60, 40);
            btnX.TabIndex = 150;
            btnX.Text = "x";
            btnX.UseVisualStyleBackColor = true;
            btnX.Click += btnX_Click;
            // 
            // btnC
            // 
            btnC.Location = new System.Drawing.Point(202, 155);
            btnC.Name = "btnC";
            btnC.Size = new System.Drawing.Size(60, 40);
            btnC.TabIndex = 151;
            btnC.Text = "c";
            btnC.UseVisualStyleBackColor = true;
            btnC.Click += btnC_Click;
            // 
            // btnV
            // 
            btnV.Location = new System.Drawing.Point(266, 155);
            btnV.Name = "btnV";
            btnV.Size = new System.Drawing.Size(60, 40);
            btnV.TabIndex = 152;
            btnV.Text = "v";
            btnV.UseVisualStyleBackColor = true;
            btnV.Click += btnV_Click;
            // 
            // btnB
            // 
            btnB.Location = new System.Drawing.Point(330, 155);
            btnB.Name = "btnB";
            btnB.Size = new System.Drawing.Size(60, 40);
            btnB.TabIndex = 153;
            btnB.Text = "b";
            btnB.UseVisualStyleBackColor = true;
            btnB.Click += btnB_Click;
            // 
            // btnN
            // 
            btnN.Location = new System.Drawing.Point(394, 155);
            btnN.Name = "btnN";
            btnN.Size = new System.Drawing.Size(60, 40);
            btnN.TabIndex = 154;
            btnN.Text = "n";
            btnN.UseVisualStyleBackColor = true;
            btnN.Click += btnN_Click;
            // 
            // btnM
            // 
            btnM.Location = new System.Drawing.Point(458, 155);
            btnM.Name = "btnM";
            btnM.Size = new System.Drawing.Size(60, 40);
            btnM.TabIndex = 155;
            btnM.Text = "m";
            btnM.UseVisualStyleBackColor = true;
            btnM.Click += btnM_Click;
            // 
            // btnCaps
            // 
            btnCaps.Location = new System.Drawing.Point(10, 155);
            btnCaps.Name = "btnCaps";
            btnCaps.Size = new System.Drawing.Size(60, 40);
            btnCaps.TabIndex = 156;
            btnCaps.Text = "Caps";
            btnCaps.UseVisualStyleBackColor = true;
            btnCaps.Click += btnCaps_Click;
            // 
            // btnBack
            // 
            btnBack.Location = new System.Drawing.Point(522, 155);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(124, 40);
            btnBack.TabIndex = 157;
            btnBack.Text = "Back";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += btnBack_Click;
            // 
            // btnSpace
            // 
            btnSpace.Location = new System.Drawing.Point(138, 200);
            btnSpace.Name = "btnSpace";
            btnSpace.Size = new System.Drawing.Size(320, 40);
            btnSpace.TabIndex = 158;
            btnSpace.Text = " ";
            btnSpace.UseVisualStyleBackColor = true;
            btnSpace.Click += btnSpace_Click;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(522, 200);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(124, 40);
            button1.TabIndex = 159;
            button1.Text = "Hide";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.Transparent;
            panel8.Location = new System.Drawing.Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(10, 10);
            panel8.TabIndex = 160;
            panel8.Visible = false;
            panel8.Controls.Add(xNumber1);
            panel8.Controls.Add(pnlKeyBoard);
            // 
            // xNumber1
            // 
            xNumber1.Location = new System.Drawing.Point(0, 0);
            xNumber1.Name = "xNumber1";
            xNumber1.Size = new System.Drawing.Size(10, 10);
            xNumber1.TabIndex = 161;
            // 
            // pnlKeyBoard
            // 
            pnlKeyBoard.Location = new System.Drawing.Point(0, 0);
            pnlKeyBoard.Name = "pnlKeyBoard";
            pnlKeyBoard.Size = new System.Drawing.Size(10, 10);
            pnlKeyBoard.TabIndex = 162;
            pnlKeyBoard.Controls.Add(xKeyBoard1);
            // 
            // xKeyBoard1
            // 
            xKeyBoard1.Location = new System.Drawing.Point(0, 0);
            xKeyBoard1.Name = "xKeyBoard1";
            xKeyBoard1.Size = new System.Drawing.Size(10, 10);
            xKeyBoard1.TabIndex = 163;
            // 
            // ItemId
            // 
            ItemId.HeaderText = "ItemId";
            ItemId.Name = "ItemId";
            ItemId.ReadOnly = true;
            ItemId.Visible = false;
            // 
            // CategoryId
            // 
            CategoryId.HeaderText = "CategoryId";
            CategoryId.Name = "CategoryId";
            CategoryId.ReadOnly = true;
            CategoryId.Visible = false;
            // 
            // Category
            // 
            Category.HeaderText = "Category";
            Category.Name = "Category";
            Category.ReadOnly = true;
            Category.Visible = false;
            // 
            // ItemCode
            // 
            ItemCode.HeaderText = "Code";
            ItemCode.Name = "ItemCode";
            ItemCode.ReadOnly = true;
            // 
            // ItemName
            // 
            ItemName.HeaderText = "Item";
            ItemName.Name = "ItemName";
            ItemName.ReadOnly = true;
            ItemName.Width = 200;
            // 
            // Qty
            // 
            Qty.HeaderText = "Qty";
            Qty.Name = "Qty";
            Qty.ReadOnly = true;
            // 
            // Rate
            // 
            Rate.HeaderText = "Rate";
            Rate.Name = "Rate";
            Rate.ReadOnly = true;
            // 
            // GrossAmt
            // 
            GrossAmt.HeaderText = "Gross";
            GrossAmt.Name = "GrossAmt";
            GrossAmt.ReadOnly = true;
            GrossAmt.Visible = false;
            // 
            // Discount
            // 
            Discount.HeaderText = "Discount";
            Discount.Name = "Discount";
            Discount.ReadOnly = true;
            Discount.Visible = false;
            // 
            // NetAmt
            // 
            NetAmt.HeaderText = "Net";
            NetAmt.Name = "NetAmt";
            NetAmt.ReadOnly = true;
            NetAmt.Visible = false;
            // 
            // TaxPer
            // 
            TaxPer.HeaderText = "Tax %";
            TaxPer.Name = "TaxPer";
            TaxPer.ReadOnly = true;
            // 
            // TaxAmt
            // 
            TaxAmt.HeaderText = "Tax";
            TaxAmt.Name = "TaxAmt";
            TaxAmt.ReadOnly = true;
            // 
            // Amt
            // 
            Amt.HeaderText = "Amt";
            Amt.Name = "Amt";
            Amt.ReadOnly = true;
            Amt.Visible = false;
            // 
            // Amount
            // 
            Amount.HeaderText = "Amount";
            Amount.Name = "Amount";
            Amount.ReadOnly = true;
            // 
            // SalesInc
            // 
            SalesInc.HeaderText = "SalesInc";
            SalesInc.Name = "SalesInc";
            SalesInc.ReadOnly = true;
            SalesInc.Visible = false;
            // 
            // OrderId
            // 
            OrderId.HeaderText = "OrderId";
            OrderId.Name = "OrderId";
            OrderId.ReadOnly = true;
            OrderId.Visible = false;
            // 
            // PRate
            // 
            PRate.HeaderText = "PRate";
            PRate.Name = "PRate";
            PRate.ReadOnly = true;
            PRate.Visible = false;
            // 
            // temRate
            // 
            temRate.HeaderText = "temRate";
            temRate.Name = "temRate";
            temRate.ReadOnly = true;
            temRate.Visible = false;
            // 
            // toolTip
            // 
            // 
            // sp
            // 
            sp.BaudRate = 9600;
            // 
            // lineShape1
            // 
            lineShape1.Name = "lineShape1";
            lineShape1.X1 = 0;
            lineShape1.X2 = 1000;
            lineShape1.Y1 = 42;
            lineShape1.Y2 = 42;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { lineShape1 });
            shapeContainer1.Size = new System.Drawing.Size(1000, 45);
            shapeContainer1.TabIndex = 164;
            shapeContainer1.TabStop = false;
            // 
            // frmRBill
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.White;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(1000, 660);
            ControlBox = false;
            Controls.Add(gpxCalculator1);
            Controls.Add(gbKeyboard);
            Controls.Add(panel1);
            Controls.Add(flpCategory);
            Controls.Add(flp);
            Controls.Add(panel2);
            Controls.Add(dgv);
            Controls.Add(panel3);
            Controls.Add(panel4);
            Controls.Add(panel11);
            Controls.Add(panel9);
            Controls.Add(panel10);
            Controls.Add(panel5);
            Controls.Add(panel7);
            Controls.Add(panel6);
            Controls.Add(panel8);
            Controls.Add(shapeContainer1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmRBill";
            Text = "Bill";
            Load += frmRBill_Load;
            ((System.ComponentModel.ISupportInitialize)(bsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            gpxCalculator1.ResumeLayout(false);
            gpxCalculator1.PerformLayout();
            gbKeyboard.ResumeLayout(false);
            gbKeyboard.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            pnlKeyBoard.ResumeLayout(false);
            pnlKeyBoard.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
