/*
 * Shows a report in a read-only full-screen grid and lets the user save it as an .xlsx workbook,
 * mail it as an HTML table or print it. A caller first supplies the data, either a ready DataSet
 * through LoadDs with the title "Hourly" or a SQL query through LoadWindow, and then shows the
 * form. The Load handler reads those fields, builds the grid columns and rows, formats dates and
 * doubles, and appends a bold totals row. The export, mail and print handlers all read back from
 * the grid rather than from the data source, so each of them includes the totals row. Printing
 * goes through NormalPrint, whose page handler also queries the restaurant settings table for a
 * page header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using Microsoft.VisualBasic;

namespace VelteNia
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Database helper for this form: Load takes the background image from it and runs strQuery
        /// through it, and ThemeLoad and the page handler run their own settings queries through
        /// it.
        /// </summary>
        dbConnection obj = new dbConnection();
        /// <summary>
        /// SQL text stored by LoadWindow and run by Load whenever Title is not "Hourly".
        /// </summary>
        string strQuery = "";
        /// <summary>
        /// Set by LoadDs or LoadWindow; the exact value "Hourly" makes Load show dsh instead of
        /// running strQuery, and the title also names the saved workbook and its sheet.
        /// </summary>
        string Title = "";

        /// <summary>
        /// Set only by LoadWindow and shown in brackets after Title in the heading; after LoadDs
        /// alone it stays empty, so the heading reads "Hourly()".
        /// </summary>
        string DayendType = "";

        /// <summary>
        /// Holds the reference LoadDs receives, so the Hourly path shows the caller's table as it
        /// stands at Load time; until LoadDs runs it has no tables.
        /// </summary>
        DataSet dsh = new DataSet();

        /// <summary>
        /// Only builds the controls; the report data must be given through LoadDs or LoadWindow
        /// after construction and before the form is shown, because Load reads those fields.
        /// </summary>
        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid once per load: grid columns follow the source table's columns in order,
        /// so index _j means the same column in both, then one grid row per table row, then a bold
        /// totals row if there is at least one data row.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {

            this.Location = new Point(0, 0);
            // Covers the primary screen's working area from its top-left corner, so the window
            // leaves out the taskbar whatever size the designer set.
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            this.BackgroundImage = obj.img();
            // Runs on every load and appends to whatever the printer list already holds.
            GetPrinters();
            if (Title == "Hourly")
            {
                for( int _i=0;_i<dsh.Tables[0].Columns.Count;_i++)
                {
                    dgv.Columns.Add(dsh.Tables[0].Columns[_i].ColumnName, dsh.Tables[0].Columns[_i].ColumnName);
                    dgv.Columns[_i].ReadOnly = true;
                    // Comparing the type name matches only double columns, whose headers are
                    // right-aligned to sit over their right-aligned cells; float or decimal
                    // columns go to the text branch.
                    if (dsh.Tables[0].Columns[_i].DataType.ToString() == "System.Double")
                    {
                        dgv.Columns[_i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }

                for (int _i = 0; _i < dsh.Tables[0].Rows.Count; _i++)
                {
                    // AllowUserToAddRows is off, so the grid has no placeholder row and the new
                    // row's index equals _i.
                    dgv.Rows.Add();
                    for ( int _j = 0; _j < dsh.Tables[0].Columns.Count; _j++)
                    {
                        if (dsh.Tables[0].Columns[_j].DataType.ToString() == "System.DateTime")
                        {
                            // The month abbreviation comes from the current culture. A database
                            // null shows as an empty cell.
                            dgv.Rows[_i].Cells[_j].Value = dsh.Tables[0].Rows[_i][_j] is DateTime ? Convert.ToDateTime(dsh.Tables[0].Rows[_i][_j]).ToString("dd-MMM-yyyy") : "";

                        }
                        else if (dsh.Tables[0].Columns[_j].DataType.ToString() == "System.Double")
                        {
                            // A DBNull turns into an empty string, which is how a null is found
                            // here; such a cell holds the integer 0, not the text "0.00".
                            if (dsh.Tables[0].Rows[_i][_j].ToString() != "")
                            {
                                // Math.Round on a decimal rounds a midpoint to even, so 2.345
                                // shows as "2.34" and 2.355 as "2.36".
                                dgv.Rows[_i].Cells[_j].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[_i][_j]), 2).ToString("0.00");
                                dgv.Rows[_i].Cells[_j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                            else
                            {
                                dgv.Rows[_i].Cells[_j].Value = 0;
                            }
                        }
                        else
                        {
                            if (dsh.Tables[0].Rows[_i][_j].ToString() != "")
                            {
                                dgv.Rows[_i].Cells[_j].Value = (dsh.Tables[0].Rows[_i][_j].ToString());
                            }
                            else
                            {
                                // In this path a null in a text column shows 0 as well.
                                dgv.Rows[_i].Cells[_j].Value = 0;
                            }
                        }

                    }
                }

                lblHeading.Text = Title + "(" + DayendType + ")";
                // The totals row is built only for a non-empty table, because the next step styles
                // the last data row.
                if (dsh.Tables[0].Rows.Count > 0)
                {

                    // A one-pixel divider under the last data row marks it off from the totals row
                    // added next.
                    dgv.Rows[dgv.Rows.Count-1].DividerHeight= 1;
                    dgv.Rows.Add();
                    System.Drawing.Font _TotalFont = new System.Drawing.Font("Microsoft Sans serif", 9, FontStyle.Bold);

                    // Each double column gets a sum; every other column, dates and text included,
                    // shows "-".
                    for (int _j = 0; _j < dsh.Tables[0].Columns.Count; _j++)
                    {
                        if (dsh.Tables[0].Columns[_j].DataType.ToString() == "System.Double")
                        {
                            string _Column = dsh.Tables[0].Columns[_j].ColumnName;
                            double _TotalCost = 0;
                            for (int _i = 0; _i < dsh.Tables[0].Rows.Count; _i++)
                            {
                                // A DBNull counts as the 0 its cell shows.
                                _TotalCost = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Value) + (dsh.Tables[0].Rows[_i][_Column] as double? ?? 0);
                                // The cell is found by name because grid columns were named after
                                // the table columns; the running total is saved as a two-place
                                // string and read back on the next pass, so it is rounded after
                                // each addition, and 0.004 plus 0.004 gives "0.00", not the "0.01"
                                // of their true sum.
                                dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Value = _TotalCost.ToString("0.00") ;
                                dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Style.Font = _TotalFont;
                                dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }

                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells[_j].Value = "-";
                        }

                    }
                }
            }
            else
            {
                // Non-Hourly reports run strQuery again on every load, and only the first table of
                // the result feeds the grid.
                DataSet ds = new DataSet();
                ds = obj.ExecuteSelectQuery(strQuery);

                for (int _i = 0; _i < ds.Tables[0].Columns.Count; _i++)
                {
                    dgv.Columns.Add(ds.Tables[0].Columns[_i].ColumnName, ds.Tables[0].Columns[_i].ColumnName);
                    dgv.Columns[_i].ReadOnly = true;
                    if (ds.Tables[0].Columns[_i].DataType.ToString() == "System.Double")
                    {
                        dgv.Columns[_i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }

                for (int _i = 0; _i < ds.Tables[0].Rows.Count; _i++)
                {
                    dgv.Rows.Add();
                    for (int _j = 0; _j < ds.Tables[0].Columns.Count; _j++)
                    {
                        if (ds.Tables[0].Columns[_j].DataType.ToString() == "System.DateTime")
                        {
                            dgv.Rows[_i].Cells[_j].Value = ds.Tables[0].Rows[_i][_j] is DateTime ? Convert.ToDateTime(ds.Tables[0].Rows[_i][_j]).ToString("dd-MMM-yyyy") : "";

                        }
                        else if (ds.Tables[0].Columns[_j].DataType.ToString() == "System.Double")
                        {
                            // A database null shows as 0.00.
                            dgv.Rows[_i].Cells[_j].Value = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[_i][_j] as double? ?? 0) , 2).ToString("0.00") ;
                            dgv.Rows[_i].Cells[_j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else
                        {
                            // Unlike the Hourly path, a null in a text column shows as an empty
                            // cell here, not 0.
                            dgv.Rows[_i].Cells[_j].Value = (ds.Tables[0].Rows[_i][_j].ToString());
                        }

                    }
                }

                lblHeading.Text = Title + "(" + DayendType + ")";
                if (ds.Tables[0].Rows.Count > 0)
                {

                    dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                    dgv.Rows.Add();
                    System.Drawing.Font _TotalFont = new System.Drawing.Font("Microsoft Sans serif", 9, FontStyle.Bold);

                    for (int _j = 0; _j < ds.Tables[0].Columns.Count; _j++)
                    {
                        if (ds.Tables[0].Columns[_j].DataType.ToString() == "System.Double")
                        {
                            string _Column = ds.Tables[0].Columns[_j].ColumnName;
                            double _TotalCost = 0;
                            for (int _i = 0; _i < ds.Tables[0].Rows.Count; _i++)
                            {
                                // This is the same read-back total as the Hourly path: the empty
                                // starting cell counts as 0, and the raw, unrounded values are
                                // summed, a DBNull as 0.
                                _TotalCost = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Value) + (ds.Tables[0].Rows[_i][_Column] as double? ?? 0);
                                // Same per-addition rounding as the Hourly totals.
                                dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Value = _TotalCost.ToString("0.00");
                                dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Style.Font = _TotalFont;
                                dgv.Rows[dgv.Rows.Count - 1].Cells[_Column].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }

                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells[_j].Value = "-";
                        }

                    }
                }
            }

        }
        
        /// <summary>
        /// Reads the ThemeName setting and sets one of four bundled images as the background; the
        /// last row read wins, and an empty or unmatched value keeps the current background. Any
        /// exception, a failed query for one, is shown in a message box instead of being thrown.
        /// </summary>
        public void ThemeLoad()
        {
            try
            {
                string Qry = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                string KeyName = "";
                string theme = "";
                DataSet ds = new DataSet();
                KeyName = "ThemeName";

                ds = obj.ExecuteSelectQuery(Qry + KeyName + "'");
                theme = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    theme = dr["KeyValue"].ToString();

                }
                if (theme != "")
                {
                    if (theme == "One")
                    {
                        this.BackgroundImage = Properties.Resources.Theme1;

                    }
                    else if (theme == "Two")
                    {
                        this.BackgroundImage = Properties.Resources.Theme2;

                    }
                    else if (theme == "Three")
                    {
                        this.BackgroundImage = Properties.Resources.Theme3;

                    }
                    else if (theme == "Four")
                    {
                        this.BackgroundImage = Properties.Resources.Theme4;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lists the printer names the system reports; NormalPrint later takes the combo box text
        /// as the printer name, and since the box keeps its default editable style, a typed name is
        /// accepted too and only checked when printing.
        /// </summary>
        public void GetPrinters()
        {
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbPrinter.Items.Add(printer);
            }
        }
        /// <summary>
        /// Readies an Hourly report from a ready dataset; Load uses it only when _Title is
        /// "Hourly", since any other title makes Load run strQuery instead.
        /// </summary>
        public void LoadDs(DataSet dsHour,string _Title)
        {
            dsh = dsHour;
            Title = _Title;
        }
        /// <summary>
        /// Readies a query-driven report; the query runs when the form loads, not here.
        /// </summary>
        public void LoadWindow(string _strQuery,string _Title,string _DayendType)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
        }

        /// <summary>
        /// Mails the grid as an HTML table to the address kept in the per-user Visual Basic
        /// settings store under Restaurant, Mail; nothing is sent when that setting is absent or
        /// empty.
        /// </summary>
        private void btnmailSend_Click(object sender, EventArgs e)
        {
                MailMessage mail = new MailMessage();

                mail.From = new MailAddress("report.sender@mail.example");
                string ToAddress = Interaction.GetSetting("Restaurant", "Mail", "ToAddress", "");
              
                if(ToAddress=="")
                {
                  MessageBox.Show("Email Id not Added in the Settings");
              
                }
                else
                {
                    // A malformed address throws FormatException here, before the try block below
                    // around sending.
                    mail.To.Add(ToAddress);

                    mail.Subject = this.Text;
                    mail.IsBodyHtml = true;
                    String strmail;
                    strmail = "<Table border=1>";
                    // start the table
                    strmail = strmail + "<caption>" + this.Text + "</caption>";
                    strmail = strmail + "<tr>";
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // add header to the table
                        strmail = strmail + "<th>";
                        strmail = strmail + dgv.Columns[i].HeaderText;
                        strmail = strmail + "</th>";
                    }
                    strmail = strmail + "</tr>";
                    // Every grid row is sent, the totals row included, and a cell's value is
                    // concatenated as its string form, with a null adding nothing.
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        strmail = strmail + "<tr>";
                        for (int k = 0; k < dgv.Columns.Count; k++)
                        {
                            strmail = strmail + "<td >";
                            strmail = strmail + dgv.Rows[j].Cells[k].Value;
                            strmail = strmail + "</td>";
                        }
                        strmail = strmail + "</tr>";
                    }
                    // end the table
                    strmail = strmail + "</Table>";
                    //take the HTML string
                    mail.Body = strmail;
                    SmtpClient smtp = new SmtpClient();
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = new System.Net.NetworkCredential("report.sender@mail.example", "<SMTP_PASSWORD>");
                    smtp.Port = 587;
                    smtp.EnableSsl = true;
                    // Port 587 with EnableSsl makes the client upgrade the connection with
                    // STARTTLS; the host comes from the same settings store and defaults to
                    // Gmail's server.
                    smtp.Host = Interaction.GetSetting("Restaurant", "Mail", "Host", "smtp.gmail.com");
                    // Send is synchronous, so the window waits for the server before showing the
                    // confirmation, or the error when the server cannot be reached or refuses.
                    try
                    {
                        smtp.Send(mail);
                        MessageBox.Show("Mail Sent");
                    }
                    catch (SmtpException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        smtp.Dispose();
                        mail.Dispose();
                    }
                }

        }           

        /// <summary>
        /// Writes the grid, headers and every row, to the .xlsx file the user names.
        /// </summary>
        private void btnConverToExcel_Click(object sender, EventArgs e)
        {
            // The totals row counts here, so only a report with no data rows stops; the message
            // text is the same one printing uses.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("No Data Available for Print!!!");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
            // Offers the title as the file name; the user may change it, and the path chosen in
            // the dialog is the one saved.
            sfd.FileName = Title + ".xlsx";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                {
                    // An empty Title falls back to "Report", since a sheet needs a name.
                    ClosedXML.Excel.IXLWorksheet ws = wb.Worksheets.Add(Title == "" ? "Report" : Title);
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        ws.Cell(1, i + 1).Value = dgv.Columns[i].HeaderText;
                        for (int j = 0; j < dgv.Rows.Count; j++)
                        {
                            // Headers fill row 1 and grid row j goes to sheet row j + 2, so 5 data
                            // rows plus totals fill rows 1 to 7; every value is written as text,
                            // so "12.50" lands as a string and a null as an empty cell.
                            ws.Cell(j + 2, i + 1).Value = Convert.ToString(dgv.Rows[j].Cells[i].Value);
                        }
                    }
                    wb.SaveAs(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// The form has no control box, so this button and the close button below stand in for the
        /// title-bar minimize and close.
        /// </summary>
        private void btnPageminimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;

        }

        private void btnPageClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
                // A report whose source had no rows has neither data rows nor a totals row, so its
                // count is 0.
                if (dgv.Rows.Count == 0)
                {
                    MessageBox.Show("No Data Available for Print!!!");

                }
                else
                    NormalPrint();
        }

        /// <summary>
        /// Prints on the printer named in cmbPrinter through a new PrintDocument on each call, with
        /// all four default margins set to 0.
        /// </summary>
        private void NormalPrint()
        {
                 

            if (cmbPrinter.Text == "")
            {
                MessageBox.Show("Select Installed Printer from the list");
            }
            else
            {
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrinterSettings.PrinterName = cmbPrinter.Text;
                pd.DefaultPageSettings.Margins.Left = 0;
                pd.DefaultPageSettings.Margins.Top = 0;
                pd.DefaultPageSettings.Margins.Right = 0;
                pd.DefaultPageSettings.Margins.Bottom = 0;
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
                try
                {
                    // Print raises PrintPage for each page before it returns; the handler never
                    // sets HasMorePages, so one page is produced and anything drawn below its
                    // bottom edge is clipped.
                    pd.Print();
                }
                catch (System.Drawing.Printing.InvalidPrinterException ex)
                {
                    // Only InvalidPrinterException is caught and shown; the document is disposed
                    // either way.
                    MessageBox.Show(ex.Message);
                }  
                finally
                {
                    pd.Dispose();
                }
            }
        }
        /// <summary>
        /// Draws one page top-down with _ypos as the running baseline: restaurant name and address
        /// from the settings table, an empty company line, a report-number and date line, a dashed
        /// rule, then the grid column by column, each column running from top to bottom before the
        /// next starts 120 units to the right.
        /// </summary>
        private void printDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string CompName = "";

            System.Drawing.Font printFont1 = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            System.Drawing.Brush myBrush = System.Drawing.Brushes.Black;
            string[] _Address = new string[0];
            int maxChar1 = 72;
            int strLength1 = 0;
            int _Position1 = 0;
            string _Pad1 = "                                                ";
            string _PrintHeader1 = "";
            string _PrintText1 = "";
            float _ypos = 10;
            float _xpos = 10;


            DataSet ds2 = new DataSet();
            string selectQry = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            ds2 = obj.ExecuteSelectQuery(selectQry);
            // Each settings row prints its name, but _Address keeps only the last row's address.
            foreach (DataRow dr2 in ds2.Tables[0].Rows)
            {
                _PrintText1 = dr2["RestaurantName"].ToString();

                _Address = dr2["Address"].ToString().Split('\n');

                strLength1 = _PrintText1.Length;
                _Position1 = (maxChar1 / 2 - strLength1);
                // Pads the name with 36 minus its length spaces as a rough centre on a
                // 72-character line, never fewer than 0: a 10-character name gets 26 spaces and a
                // 40-character one none.
                _PrintHeader1 = _Pad1.Substring(0, Math.Max(0, _Position1));
                _PrintHeader1 = _PrintHeader1 + _PrintText1;

                printFont1 = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                e.Graphics.DrawString(_PrintHeader1, printFont1, myBrush, 10, _ypos += 20);
            }

            string _address;
            foreach (string s in _Address)
            {
                strLength1 = s.Length;
                _Position1 = (maxChar1 / 2 - strLength1);
                // Address lines get 12 more spaces than the same centring gives and a smaller
                // font; a 20-character line gets 36 - 20 + 12 = 28 spaces, and each line moves the
                // baseline down 15.
                _PrintHeader1 = _Pad1.Substring(0, Math.Max(0, _Position1 + 12));
                _PrintHeader1 = _PrintHeader1 + s + "\n";

                _address = _PrintHeader1;
                printFont1 = new System.Drawing.Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(_address, printFont1, myBrush, 10, _ypos += 15);

            }

            printFont1 = new System.Drawing.Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // CompName is empty here, so this step only moves the baseline down 20.
            e.Graphics.DrawString(CompName, printFont1, myBrush, 10, _ypos += 20);

            // The date uses the current culture's long date pattern.
            string _Name = "Report No :                                                                             Date: " + DateTime.Now.ToLongDateString();


            printFont1 = new System.Drawing.Font("Arial", 7, FontStyle.Bold);
            e.Graphics.DrawString(_Name, printFont1, myBrush, 10, _ypos += 20);

            string Line = "------------------------------------------------------------------------------------------------------------------------------------";

            printFont1 = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Regular);
            e.Graphics.DrawString(Line, printFont1, myBrush, 5, _ypos += 10);
            // _yTop keeps the dashed rule's baseline so every column can restart from it, and _y
            // follows the row baselines for the closing rule.
            float _y = _ypos;
            float _yTop = _ypos;

            printFont1 = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            for (int _i = 0; _i < dgv.ColumnCount; _i++)
            {
                // Subtracting 10 from _xpos before each header and adding 120 after each column
                // places columns at x 0, 110, 220 and so on.
                e.Graphics.DrawString(dgv.Columns[_i].HeaderText, printFont1, myBrush, _xpos -= 10, _ypos += 20);
                for (int _j = 0; _j < dgv.Rows.Count; _j++)
                {
                    _y = _ypos;
                    string val = dgv.Rows[_j].Cells[_i].Value.ToString();
                    double number;
                    // Text that parses as a number in the current culture prints in full; anything
                    // else, the "-" cells of the totals row included, is cut to its first 18
                    // characters.
                    if (Double.TryParse(val, out number))
                    {
                       e.Graphics.DrawString(dgv.Rows[_j].Cells[_i].Value.ToString(), printFont1, myBrush, _xpos, _ypos += 20);
                    }
                    else
                    {
                        string _ColValue = dgv.Rows[_j].Cells[_i].Value.ToString();
                        if (_ColValue.Length > 18)
                        {
                          e.Graphics.DrawString(_ColValue.Substring(0, 18), printFont1, myBrush, _xpos, _ypos += 20);

                        }
                        else
                        {
                            e.Graphics.DrawString(dgv.Rows[_j].Cells[_i].Value.ToString(), printFont1, myBrush, _xpos, _ypos += 20);

                        }

                        
                    }
                  

                }
                _y = _ypos;
                _xpos = _xpos + 120;
                // Columns after the first restart here, just below the header block as the first
                // did, whose height grows with the number of address lines; with four lines their
                // headers sit at y 160 and their rows at 180, 200 and so on.
                _ypos = _yTop;
            }

            Line = "________________________________________________________________________________________________________________________";
            // _ypos equals _yTop here, so this underline lands 25 below the dashed rule, at 165 in
            // the four-line example, between the headers at 160 and the first row at 180.
            e.Graphics.DrawString(Line, printFont1, myBrush, 5, _ypos += 25);

            Line = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            float total = (dgv.Rows.Count - 1) * 25;
            // With more than one column, this draws the dashed rule 10 points above the last row
            // of the last column, which is the totals row when one exists. For example, with a
            // four-line address and 5 grid rows the last row is at 140 + 20 + 5 × 20 = 260 and the
            // rule is at 250.
            e.Graphics.DrawString(Line, printFont1, myBrush, 5, _y -= 10);   
            
        }

    }
}
