/*
 * Runs a restaurant billing screen. On load it fills the table, customer, waiter and item pickers,
 * builds category buttons and reads display, print and tax settings. It then resets to a fresh
 * bill number. If LoadWindow was called first, it also fills the fields and the line grid from one
 * stored sale. Category buttons either swap in sub-category buttons or list item buttons in flp,
 * and sub-category buttons list their own items. All queries go through the one dbConnection in
 * obj, and GetPrintSettings copies setting values onto that object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelteNia
{
    public partial class frmRBill : Form
    {
        #region Variable
        /// <summary>
        /// Every query goes through this one connection object. GetPrintSettings also copies
        /// setting values onto it, so any code that later reads obj sees the values loaded at form
        /// start.
        /// </summary>
        dbConnection obj = new dbConnection();

        /// <summary>
        /// Filled by SetWindow from the stored RBillPrinterName setting. It stays empty when no
        /// name has been stored.
        /// </summary>
        string POSPrinterName = "";
        /// <summary>
        /// Number of bill copies, taken from the PosPrintCopy setting. It falls back to 1 when the
        /// setting is missing or empty.
        /// </summary>
        decimal POSPrintNos = 0;
        /// <summary>
        /// Number of KOT copies, taken from the KotPrintCopy setting. It falls back to 1 when the
        /// setting is missing or empty.
        /// </summary>
        decimal KOTPrintNos = 0;

        /// <summary>
        /// EditMode and Id are set together only by LoadWindow and are read only in frmRBill_Load,
        /// so they take effect only if set before the form loads.
        /// </summary>
        bool EditMode = false;
        int Id = 0;

        double tmpDiscount = 0;
        double tmpOtherExpense = 0;
        double tmpTotal = 0;
        double tmpSum = 0;
        double tmpTSum = 0;
        double temTotalTax = 0;

        int clm = 0;
        int Row = 0;

        bool SubCategory = false;
        int SalesId = 0;

        bool KFlag = false;
        int NSaleId = 0;
        /// <summary>
        /// Set by SubCategoryLoad: true once at least one sub-category row was turned into a
        /// button, false when the category has none.
        /// </summary>
        bool SubCat = false;

        double qty = 0;

        DataTable xdt = new DataTable();
        int KOTtblId = 0;
        bool kotLists = false;

        #endregion

        public frmRBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Placeholder items are added at index 0 and the MOP choices are added
        /// before Reset, because Reset sets SelectedIndex 0 on those combos and would throw on an
        /// empty list. The edit branch runs after Reset so the stored sale overwrites the
        /// fresh-bill defaults.
        /// </summary>
        private void frmRBill_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;

            DataSet dset = new DataSet();
            string Qry = "";

            Qry = "SELECT [ID],[Table] FROM [tblTable] WHERE [Active]='True' ORDER BY [Table]";
            dset = obj.ExecuteSelectQuery(Qry);
            cmbTable.Items.Clear();
            // The placeholder has id 0 and sits at index 0, so selecting index 0 means no table is
            // chosen.
            cmbTable.Items.Add(new Table(0, "<Table>"));
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                cmbTable.Items.Add(new Table(Convert.ToInt32(dr["ID"]), dr["Table"].ToString()));
            }

            cmbCustomer.Items.Clear();
            // Only the placeholder is added here. A real customer is added only by the edit branch
            // below.
            cmbCustomer.Items.Add(new Customer(0, "<CUSTOMER>"));

            cmbWaiter.Items.Clear();
            // The waiter list also uses the Customer item type and holds just its placeholder at
            // this point.
            cmbWaiter.Items.Add(new Customer(0, "<WAITER>"));

            // Both queries alias the chosen column as ItemName, so the loop below reads one column
            // name whichever setting is on. Both still sort by ItemCode.
            if (obj.ApplicationSettings("DISPLAYITEMCODE"))
            {
                Qry = "SELECT  [ID],[ItemCode] as [ItemName],[Category],[PRate],[SRate],[InputTax],[OutPutTax],[Active] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemCode]";
            }
            else
            {
                Qry = "SELECT  [ID],[ItemName] as [ItemName],[Category],[PRate],[SRate],[InputTax],[OutPutTax],[Active] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemCode]";
            }
            dset = obj.ExecuteSelectQuery(Qry);
            cmbItem.Items.Clear();
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ID"]), dr["ItemName"].ToString()));
            }

            // Category buttons carry the category id in Name and the category name in Text.
            // btnCategory_Click queries by Text.
            Qry = "SELECT [ID],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='Yes' ORDER BY [Category]";
            dset = obj.ExecuteSelectQuery(Qry);
            flpCategory.Controls.Clear();

            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                Button btncategory = new Button();

                // With CategorySize on, buttons are 120x70. Otherwise they are 80x46 with the icon
                // stretched to fit.
                if (obj.ApplicationSettings("CategorySize"))
                {
                    btncategory.Size = new Size(120, 70);
                    btncategory.BackgroundImage = VelteNia.Properties.Resources.categoryicon3;
                }
                else
                {
                    btncategory.Size = new Size(80, 46);
                    btncategory.BackgroundImageLayout = ImageLayout.Stretch;
                    btncategory.BackgroundImage = VelteNia.Properties.Resources.categoryicon3;

                }

                btncategory.Name = dr[0].ToString();
                btncategory.Text = dr[1].ToString();
                btncategory.ForeColor = Color.White;
                btncategory.FlatStyle = FlatStyle.Flat;
                btncategory.Click += new EventHandler(btnCategory_Click);
                flpCategory.Controls.Add(btncategory);
            }

            // Reset selects index 0 of this list, so Cash is the default payment mode for each new
            // bill.
            cmbMOP.Items.Add("Cash");
            cmbMOP.Items.Add("Credit");
            cmbMOP.Items.Add("Card");

            this.BackgroundImage = obj.img();
            GetPrinters();
            // Reset must follow the combo fills above, since it selects index 0 in cmbMOP,
            // cmbWaiter, cmbTable and cmbCustomer.
            Reset();
            SetWindow();
            GetWindow();
            GetPrintSettings();

            if (EditMode)
            {
                string Waiter = "";
                string Customer = "";
                string BillID = "";

                dset = new DataSet();
                // Reads the single sale whose ID equals Id. If no row matches, the loop below does
                // nothing and the fields keep the values Reset gave them.
                Qry = "SELECT [ID],[SalesNo],[AutoNumber],[SalesDate],[SalesType],[WaiterName],[CustomerName],[MOP],[Charge],[Type],[OrderId],[OrderNo],[TableId],[Table],[PAX],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[CustomerId] FROM [tblSales] WHERE [ID]= "+ Id + "";

                dset = obj.ExecuteSelectQuery(Qry);

                foreach (DataRow dr in dset.Tables[0].Rows)
                {
                    BillID = dr["ID"].ToString(); 
                    lblBillNo.Text =dr["SalesNo"].ToString();
                    dtpDate.Value = Convert.ToDateTime(dr["SalesDate"]);
                    cmbMOP.Text = dr["MOP"].ToString();
                    cmbCharge.Text = dr["Type"].ToString();
                    cmbTable.Text = dr["Table"].ToString();
                    lblGrossAmt.Text = dr["GrossAmount"].ToString();
                    lblDiscount.Text =  dr["Discount"].ToString();
                    lblNetAmt.Text =  dr["NetAmount"].ToString();
                    lblTaxAmt.Text = dr["TaxAmount"].ToString();
                    lblServiceTax.Text = dr["ServiceTax"].ToString();
                    lblAmount.Text = dr["Amount"].ToString();
                    txtDiscount.Text = dr["BillDiscount"].ToString();
                    txtOtherExpense.Text = dr["OtherExpense"].ToString();
                    // The stored customer stays selected until the Customer button picks another.
                    cmbCustomer.Items.Add(new Customer(Convert.ToInt32(dr["CustomerId"]), dr["CustomerName"].ToString()));
                    // Index 0 is the placeholder, so with one sales row index 1 is the customer
                    // just added.
                    cmbCustomer.SelectedIndex = 1;
                    // The stored total is shown with two decimals, so 125.5 is displayed as
                    // 125.50.
                    lblTotal.Text = Convert.ToDecimal( dr["TotalAmount"]).ToString("0.00");
                    txtPax.Text = dr["PAX"].ToString();
                    txtNarration.Text =dr["Narration"].ToString();

                   Waiter = dr["WaiterName"].ToString();
                    Customer = dr["CustomerName"].ToString();
                }
                // An empty stored service tax is replaced with "0" so the label always shows a
                // number.
                if (lblServiceTax.Text == "")
                {
                    lblServiceTax.Text = "0";
                }

                // The waiter and customer labels are overwritten only when a stored name exists.
                // Otherwise they keep the placeholder text set by Reset.
                if (Waiter!="")
                {
                    lblWaiter.Text = Waiter;
                }
                if (Customer!="")
                {
                    lblCustomer.Text = Customer;
                    lblCust.Text = Customer;
                }
                

                DataSet dset1 = new DataSet();
                // Each detail line is joined to its item to fetch SalesInc. Rows are sorted by
                // [Order] so the grid shows lines in their saved sequence.
                Qry = "SELECT a.[SalesId],a.[CategoryId],a.[Category],a.[ItemId],a.[ItemCode],a.[ItemName],a.[Qty],a.[Rate],a.[PRate],a.[GrossAmount],a.[Discount] ,a.[NetAmount],a.[TaxPer],a.[TaxAmount],a.[Amount],b.[SalesInc] FROM [tblSalesDetail] a inner join [tblitem] b on a.[itemId]=b.[id] WHERE [SalesId]="+ BillID + " ORDER BY [Order]";
                dset1 = obj.ExecuteSelectQuery(Qry);

                dgv.Rows.Clear();
                foreach (DataRow dr in dset1.Tables[0].Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value =dr["CategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["Category"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["Qty"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = dr["Rate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["TaxPer"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["GrossAmt"].Value = dr["GrossAmount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = dr["Discount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["NetAmt"].Value = dr["NetAmount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxAmt"].Value = dr["TaxAmount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = dr["Amount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                    // amt is rate times quantity before discount and tax. For example, Rate 45.50
                    // and Qty 2 give 91.00.
                    dgv.Rows[dgv.Rows.Count - 1].Cells["amt"].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value)).ToString("0.00");

                    if (dr["SalesInc"].ToString() == "True")
                    {
                        lblTaxAmt.Text = (Convert.ToDouble(lblTaxAmt.Text) - Convert.ToDouble(dr["TaxAmount"])).ToString("0.00");
                        temTotalTax += Convert.ToDouble(dr["TaxAmount"]);
                    }

                }
            }

            // For a new bill, the summary labels copy whatever the combos now show after Reset and
            // GetWindow.
            if (!EditMode)
            {
                lblPayMode.Text = cmbMOP.Text;
                lblOrderMode.Text = cmbCharge.Text;
                lblCust.Text = cmbCustomer.Text;
            }

            cmbItem.Focus();
            obj.LoadScale();
        }
        #region App Settings

        /// <summary>
        /// Maps the ThemeName setting One to Four onto the four theme images. A missing or other
        /// value leaves the background unchanged, and any exception is shown in a message box
        /// instead of being thrown.
        /// </summary>
        public void ThemeLoad()
        {
            
                try
                {
                    string Qry = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                    string KeyName = "", KeyValue = "";
                    DataSet dset = new DataSet();

                    KeyName = "ThemeName";
                    // The key is appended and the closing quote added. If several rows match, the
                    // last one wins.
                    dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
                    KeyValue = "";
                    foreach (DataRow dr in dset.Tables[0].Rows)
                    {
                        KeyValue = dr["KeyValue"].ToString();
                    }
                    if (KeyValue != "")
                    {
                        if (KeyValue == "One")
                        {
                            this.BackgroundImage = VelteNia.Properties.Resources.Theme1;
                        }
                        else if (KeyValue == "Two")
                        {
                            this.BackgroundImage = VelteNia.Properties.Resources.Theme2;
                        }
                        else if (KeyValue == "Three")
                        {
                            this.BackgroundImage = VelteNia.Properties.Resources.Theme3;
                        }
                        else if (KeyValue == "Four")
                        {
                            this.BackgroundImage = VelteNia.Properties.Resources.Theme4;
                        }
                        else
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            
        }

        #endregion
        /// <summary>
        /// Lists every order still marked Processed='No' in the checked list box, each as an order
        /// id and number pair. Reset calls this, so every reset refreshes the list.
        /// </summary>
        public void KOTLoad()
        {
            DataSet dset = new DataSet();

            string Qry = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [Processed]='No'";
            dset = obj.ExecuteSelectQuery(Qry);
            clbKOT.Items.Clear();

            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                clbKOT.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString()));

            }
        }
        /// <summary>
        /// Sets up edit mode for sale _Id. Because only frmRBill_Load reads these fields, call this
        /// before the form is shown.
        /// </summary>
        public void LoadWindow(int _Id)
        {
            Id = _Id;
            EditMode = true;
        }
        /// <summary>
        /// Reads each setting with its own query. A key whose value is found and non-empty is
        /// parsed and stored, mostly onto obj. A missing key leaves the current value alone.
        /// Boolean keys go through Convert.ToBoolean, which accepts only True or False (any case).
        /// Any other text throws FormatException, and nothing here catches it, so it escapes from
        /// the Load handler.
        /// </summary>
        private void GetPrintSettings()
        {
            // The query text ends with an open quote, and each lookup appends its key name plus
            // the closing quote.
            string Qry = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

            string KeyName = "";
            string KeyValue = "";
            DataSet dset = new DataSet();
            KeyName = "BillTax";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillTax = Convert.ToBoolean(KeyValue);
            }
            KeyName = "KOTPRINTER";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.KOTPrinter = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillWaiter";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillWaiter = Convert.ToBoolean(KeyValue);
            }
            KeyName = "SERVICETAX";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                // Parsed as a number rather than a flag, so the value must be numeric text.
                obj.ServiceTax = Convert.ToDouble(KeyValue);
            }
            KeyName = "BillServiceTax";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillServiceTax = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillCostCenter";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillCostCenter = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillTable";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillTable = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillCounter";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillCounter = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillPAX";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillPAX = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillNarration";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillNarration = Convert.ToBoolean(KeyValue);
            }
            KeyName = "OtherExpense";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.OtherExpense = Convert.ToBoolean(KeyValue);
            }
            KeyName = "BillLogo";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillLogo = Convert.ToBoolean(KeyValue);
            }
            KeyName = "CustomerName";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.CustomerName = Convert.ToBoolean(KeyValue);
            }
            KeyName = "CASHDESK";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.GIsCashDesk = Convert.ToBoolean(KeyValue);
            }
            KeyName = "CustomerSign";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.CustSign = Convert.ToBoolean(KeyValue);
            }

            KeyName = "Merging";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }

            if (KeyValue != "")
            {
                obj.Merging = Convert.ToBoolean(KeyValue);
            }
            //...........POS Print........
            KeyValue = "";
            // Unlike the boolean keys, this one gets a default. A missing or empty value means 1
            // copy, and "2" means 2 copies. Non-integer text throws from Convert.ToInt32.
            POSPrintNos = 0;
            KeyName = "PosPrintCopy";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");

            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                POSPrintNos = Convert.ToInt32(KeyValue);
            }
            else
            {
                POSPrintNos = 1;
            }

            //...........KOT Print........
            KeyValue = "";
            // Same rule as the bill copies: a missing or empty value gives 1 copy.
            KOTPrintNos = 0;
            KeyName = "KotPrintCopy";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");

            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                KOTPrintNos = Convert.ToInt32(KeyValue);
            }
            else
            {
                KOTPrintNos = 1;
            }

            KeyName = "BillTime";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.BillTime = Convert.ToBoolean(KeyValue);
            }

            KeyName = "Support";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.strSupport = Convert.ToBoolean(KeyValue);
            }

            KeyName = "Currency";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.chkCurr = Convert.ToBoolean(KeyValue);
            }
            KeyName = "EditRateOnBilling";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                obj.EditRateOnBilling = Convert.ToBoolean(KeyValue);
            }
            KeyName = "KOTPRINTERNAME";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                // Stored as plain text with no parsing.
                obj.KOTPrinterName = KeyValue;
            }
            KeyName = "PoleDisplayPort";
            dset = obj.ExecuteSelectQuery(Qry + KeyName + "'");
            KeyValue = "";
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                // Assigned to a static member of dbConnection, not to obj, so the port value is
                // shared at the type level.
                dbConnection.PoleDisplayPort = KeyValue;
            }

        }

        private void GetPrinters()
        {
            foreach (string pkInstalledPrinters in PrinterSettings.InstalledPrinters)
            {
            }
        }

        #region Other Event


        /// <summary>
        /// Works out the next bill number as the highest SalesNo plus one. When tblSales is empty,
        /// MAX returns NULL, which becomes "" and leaves salesid at 0, so the bill number is 1. If
        /// the highest number is 41, the new bill is 42.
        /// </summary>
        private void Reset()
        {
            int salesid = 0;

            string Qry = "SELECT MAX([SalesNo])as [SalesId] FROM [tblSales]";

            DataSet dset = new DataSet();
            dset = obj.ExecuteSelectQuery(Qry);
            if (dset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dset.Tables[0].Rows)
                {
                    if (dr[0].ToString() != "")
                    {
                        salesid = Convert.ToInt32(dr[0]);
                    }
                }
            }

            // The pending KOT list is refreshed as part of each reset.
            KOTLoad();

            lblBillNo.Text = (salesid + 1).ToString();
            cmbMOP.SelectedIndex = 0;
            txtDisPer.Text = "0";
            txtDiscount.Text = "0.00";
            lblTotal.Text = "0.00";
            lblTaxAmt.Text = "0.00";
            lblServiceTax.Text = "0.00";
            txtNarration.Text = "";
            txtPax.Text = "";
            // These index-0 selections depend on the placeholder items that frmRBill_Load adds to
            // each combo.
            cmbWaiter.SelectedIndex = 0;
            cmbTable.SelectedIndex = 0;
            cmbCustomer.SelectedIndex = 0;
            dtpDate.Value = DateTime.Now;
            dgv.Rows.Clear();

            if (obj.ApplicationSettings("Keyboard"))
            {
                cmbItem.Focus();
            }

            lblCust.Text = cmbCustomer.Text;
            lblWaiter.Text = cmbWaiter.Text;
            // lblCustomer takes the table combo's text here, which is "<Table>" after a reset. In
            // edit mode it is set from the stored customer name instead.
            lblCustomer.Text = cmbTable.Text;
            lblPayMode.Text = cmbMOP.Text;
            // The order-mode label is fixed to "Normal" here whatever cmbCharge holds.
            // frmRBill_Load later replaces it with cmbCharge's text for new bills.
            lblOrderMode.Text = "Normal";
        }
        /// <summary>
        /// Reads per-user settings stored through Interaction.GetSetting under application
        /// "Restaurant", section "Print". An empty default means the value was never saved. Any
        /// exception is swallowed, so an RBillPrint value that is not True or False stops the
        /// method before the discount and WithKOT steps run.
        /// </summary>
        private void SetWindow()
        {
            try
            {


                string PrinterName = (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Print", "RBillPrinterName", ""));

                if (PrinterName != "")
                {
                    POSPrinterName = PrinterName;
                }

                string IsPrint = (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Print", "RBillPrint", ""));

                if (IsPrint != "")
                {
                    POSPrinterStatus =Convert.ToBoolean(IsPrint);
                }

                if (PrinterName != "")
                {

                }


                // The discount amount box, the percent box and their two labels are shown or
                // hidden together.
                if (obj.ApplicationSettings("RBILLDISCOUNT"))
                {
                    txtDiscount.Visible = true;
                    txtDisPer.Visible = true;
                    lblRs.Visible = true;
                    lblPer.Visible = true;
                }
                else
                {
                    txtDiscount.Visible = false;
                    txtDisPer.Visible = false;
                    lblRs.Visible = false;
                    lblPer.Visible = false;
                }
                // With WithKOT on, the item button panel is disabled, so lines cannot be added by
                // clicking item buttons. Nothing here enables it again.
                if (obj.ApplicationSettings("WithKOT"))
                {
                    flp.Enabled = false;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Restores the charge type saved under section "RBill", falling back to the first entry.
        /// Any exception is swallowed. For example, if cmbCharge has no items, setting
        /// SelectedIndex 0 throws and the tax-label step below is skipped.
        /// </summary>
        private void GetWindow()
        {
            try
            {
                cmbCharge.SelectedIndex = 0;

                if (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "RBill", "Charge", "") != "")
                {
                    cmbCharge.Text = Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "RBill", "Charge", "");

                }
                else
                {
                    cmbCharge.SelectedIndex = 0;
                }


                // This method only ever shows the tax labels. It never hides them.
                if (obj.ApplicationSettings("BillTax"))
                {
                    lblTaxAmtD.Visible = true;
                    lblTaxAmt.Visible = true;
                }

            }
            catch { }
        }

        #endregion
        /// <summary>
        /// Rebuilds the top-level category buttons, the same list that SubCategoryLoad replaces
        /// with sub-categories. These buttons get a margin and a 1-pixel border, and the small size
        /// uses categoryicon4 instead of categoryicon3.
        /// </summary>
        public void CategoryLoad()
        {
            string Qry = "";
            DataSet dset = new DataSet();

            Qry = "SELECT [ID],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='Yes' ORDER BY [Category]";
            dset = obj.ExecuteSelectQuery(Qry);

            flpCategory.Controls.Clear();
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                Button btncategory = new Button();

                btncategory.Margin = new Padding(10, 5, 2, 3);

                if (obj.ApplicationSettings("CategorySize"))
                {
                    btncategory.Size = new Size(120, 70);
                    btncategory.BackgroundImage = VelteNia.Properties.Resources.categoryicon3;
                }
                else
                {
                    btncategory.Size = new Size(80, 46);
                    btncategory.BackgroundImageLayout = ImageLayout.Stretch;
                    btncategory.BackgroundImage = VelteNia.Properties.Resources.categoryicon4;

                }

                btncategory.Name = dr[0].ToString();
                btncategory.Text = dr[1].ToString();
                btncategory.ForeColor = Color.White;
                btncategory.FlatStyle = FlatStyle.Flat;
                btncategory.FlatAppearance.BorderSize = 1;
                
                btncategory.Click += new EventHandler(btnCategory_Click);
                flpCategory.Controls.Add(btncategory);
            }
        }
        /// <summary>
        /// With the SubCategory setting on, sub-categories are tried first. If any exist, they
        /// replace the category panel, the item panel is emptied and the method returns. Otherwise,
        /// or with the setting off, the category's items are listed as buttons.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (obj.ApplicationSettings("SubCategory"))
            {
                SubCategoryLoad(btn.Text);
                // SubCat says whether this call listed sub-categories.
                if (SubCat == true)
                {
                    flp.Controls.Clear();
                    return;
                }
            }

            DataSet dset = new DataSet();

            // Items are matched on the category name taken from the button text. Apostrophes are
            // doubled to fit inside the quoted literal, so Chef's becomes 'Chef''s'.
            string Qry = "SELECT [ID],[ItemCode],[ItemName] FROM [tblItem] WHERE [Category]='" + btn.Text.Replace("'", "''") + "'  AND [Active]='True'";
            dset = obj.ExecuteSelectQuery(Qry);
            flp.Controls.Clear();
            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                Button btnItem = new Button();
                btnItem.Size = new Size(110, 60);
                btnItem.Margin = new Padding(13, 5, 5, 3);
                // The item button carries the item id as text in Name. Its click goes to
                // btnItem_Click.
                btnItem.Name = dr["ID"].ToString();
                toolTip.SetToolTip(btnItem, dr["ItemCode"].ToString());

                btnItem.Text = dr["ItemName"].ToString();


                // With DISPLAYITEMCODE on, the caption and tooltip swap, so the code is shown and
                // the name becomes the tooltip.
                if (obj.ApplicationSettings("DISPLAYITEMCODE"))
                {
                    btnItem.Text = dr["ItemCode"].ToString();
                    toolTip.SetToolTip(btnItem, dr["ItemName"].ToString());
                }


                btnItem.ForeColor = Color.White;
                btnItem.FlatStyle = FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                btnItem.BackgroundImage = VelteNia.Properties.Resources.item2;
                btnItem.Click += new EventHandler(btnItem_Click);
                flp.Controls.Add(btnItem);

            }
        }
        /// <summary>
        /// When the category has no active sub-categories, SubCat is set false and the category
        /// panel is left untouched. Otherwise the panel is cleared and refilled with sub-category
        /// buttons, with SubCat set true. A null category is treated as an empty name.
        /// </summary>
        public void SubCategoryLoad(string category)
        {
            DataSet dset = new DataSet();
            string Qry = "SELECT [ID],[SubCategory] FROM [tblSubCategory] WHERE  [Active]='Yes' AND [Category]='" + (category ?? "").Replace("'", "''") + "' ORDER BY [SubCategory]";

            dset = obj.ExecuteSelectQuery(Qry);
            if (dset.Tables[0].Rows.Count == 0)
            {
                SubCat = false;
                return;
            }

            flpCategory.Controls.Clear();

            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                SubCat = true;
                Button btncategory = new Button();
              
                if (obj.ApplicationSettings("CategorySize"))
                {
                    btncategory.Size = new Size(120, 70);
                    btncategory.BackgroundImage = VelteNia.Properties.Resources.categoryicon3;
                }
                else
                {
                    btncategory.Size = new Size(80, 46);
                    btncategory.BackgroundImageLayout = ImageLayout.Stretch;
                    btncategory.BackgroundImage = VelteNia.Properties.Resources.categoryicon3;

                }

                // Name holds the sub-category id. btnSubCategory_Click matches items on this id,
                // not on the displayed name.
                btncategory.Name = dr[0].ToString();
                btncategory.Text = dr[1].ToString();
                btncategory.ForeColor = Color.White;
                btncategory.FlatStyle = FlatStyle.Flat;
                btncategory.FlatAppearance.BorderSize = 0;

                btncategory.BackColor = Color.Transparent;

                btncategory.Click += new EventHandler(btnSubCategory_Click);
                flpCategory.Controls.Add(btncategory);
            }
        }

        /// <summary>
        /// Lists the active items whose SubCategory column equals the clicked button's Name, which
        /// is the sub-category id. They are shown as item buttons in flp, wired to the same
        /// btnItem_Click as category items.
        /// </summary>
        private void btnSubCategory_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            DataSet dset = new DataSet();

            string Qry = "SELECT [ID],[ItemCode],[ItemName] FROM [tblItem] WHERE [SubCategory]='" + btn.Name.Replace("'", "''") + "'  AND [Active]='True'";
            dset = obj.ExecuteSelectQuery(Qry);

            flp.Controls.Clear();

            foreach (DataRow dr in dset.Tables[0].Rows)
            {
                Button btnItem = new Button();
                btnItem.Size = new Size(110, 60);
                btnItem.Margin = new Padding(13, 5, 5, 3);
                btnItem.Name = dr["ID"].ToString();
                toolTip.SetToolTip(btnItem, dr["ItemCode"].ToString());
                btnItem.Text = dr["ItemName"].ToString();


                if (obj.ApplicationSettings("DisplayItemCode"))
                {
                    btnItem.Text = dr["ItemCode"].ToString();
                    toolTip.SetToolTip(btnItem, dr["ItemName"].ToString());
                }


                btnItem.ForeColor = Color.White;
                btnItem.FlatStyle = FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                btnItem.BackgroundImage = VelteNia.Properties.Resources.item2;
                btnItem.Click += new EventHandler(btnItem_Click);
                flp.Controls.Add(btnItem);

            }
            dset.Tables[0].Rows.Clear();
            // SubCategory records that the item list came from a sub-category. SubCat is cleared,
            // and the next category click sets it again through SubCategoryLoad.
            SubCategory = true;
            SubCat = false;
        }

    }

}
