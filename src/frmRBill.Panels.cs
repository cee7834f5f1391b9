/*
 * Handles the billing form's side panels, on-screen keyboards and totals. Small nested item types
 * pair a database id with a display name for the combo boxes. Loader methods fill flpCategory with
 * generated buttons for waiters, tables, payment modes and order modes, and btnWaiterKOT_Click
 * fills flp with check boxes for pending orders. Ticking a box pulls that order's lines into dgv
 * and unticking removes them, each followed by Calculation and Summaton. Shared fields carry state
 * between handlers: dgv_CellClick sets clm and Row for the numeric pad, and btnTableKOT_Click sets
 * KOTtblId before WaiterLoadKOT's waiter buttons query by it. The discount handlers keep tmpTotal
 * and tmpDiscount in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;

using System.Data;
using System.Data.OleDb;
using System.Configuration.Install;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using cyronia;
using VelteNia.Properties;

namespace VelteNia
{
    public partial class frmRBill : Form
    {
        #region "class"
        /// <summary>
        /// Combo box item for a waiter; btnWaiter_Click builds it from tblWaiter's [ID] and
        /// [WaiterName], and ToString returns Name so the combo box shows the name while Id stays
        /// available on the selected item.
        /// </summary>
        public class Waiter
        {
            public int Id { get; set; }
            public string Name { get; set; }

            public Waiter(int id, string name)
            {
                //get employee id
                Id = id;
                //get full name. 
                Name = name;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Combo box item for a table.
        /// </summary>
        public class Table
        {
            /// <summary>
            /// btnTable_Click fills this from tblTable's [ID]; the placeholder item "&lt;Table&gt;"
            /// carries 0.
            /// </summary>
            public int Id { get; set; }
            public string Name { get; set; }

            public Table(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Combo box item for a customer.
        /// </summary>
        public class Customer
        {
            /// <summary>
            /// btnCust_Click fills this from tblCustomer's [ID], and its placeholder carries 0;
            /// btnWaiter_Click also uses a Customer with Id 0 as cmbWaiter's placeholder, so
            /// cmbWaiter can hold items of both this type and Waiter.
            /// </summary>
            public int Id { get; set; }
            public string Name { get; set; }

            public Customer(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Combo box item for an item; ItemId is tblItem's [ID].
        /// </summary>
        public class Item
        {
            public int ItemId { get; set; }
            public string Name { get; set; }

            public Item(int itemId, string name)
            {
                ItemId = itemId;
                Name = name;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// List item for a pending kitchen order ticket.
        /// </summary>
        public class KOT
        {
            public int Id { get; set; }
            public string Name { get; set; }

            public KOT(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public override string ToString()
            {
                return Name;
            }
        }
        #endregion

        #region "virtual keyboard"

        /// <summary>
        /// Appends the pressed button's own caption rather than a fixed letter, so whatever case
        /// btnCaps_Click last gave the caption is what gets typed; every letter handler below works
        /// the same way.
        /// </summary>
        private void btnJ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        /// <summary>
        /// Same as btnJ_Click: the sender's current caption is appended to cmbItem's text.
        /// </summary>
        private void btnK_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnL_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnM_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnV_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        private void btnZ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }

        /// <summary>
        /// Toggles the case of the 26 letter keys by shifting each caption's character code by 32,
        /// the gap between ASCII lower and upper case: 'q' (113) minus 32 gives 'Q' (81), and plus
        /// 32 gives 'q' back. KFlag false means the captions are currently lower case, so the
        /// captions must start in lower case while KFlag is false. Each caption must be exactly one
        /// character, because Convert.ToChar on a string of any other length throws.
        /// </summary>
        private void btnCaps_Click(object sender, EventArgs e)
        {
            if (!this.KFlag)
            {
                this.btnQ.Text = Convert.ToChar(Convert.ToChar(this.btnQ.Text) - 32).ToString();
                this.btnW.Text = Convert.ToChar(Convert.ToChar(this.btnW.Text) - 32).ToString();
                this.btnE.Text = Convert.ToChar(Convert.ToChar(this.btnE.Text) - 32).ToString();
                this.btnR.Text = Convert.ToChar(Convert.ToChar(this.btnR.Text) - 32).ToString();
                this.btnT.Text = Convert.ToChar(Convert.ToChar(this.btnT.Text) - 32).ToString();
                this.btnY.Text = Convert.ToChar(Convert.ToChar(this.btnY.Text) - 32).ToString();
                this.btnU.Text = Convert.ToChar(Convert.ToChar(this.btnU.Text) - 32).ToString();
                this.btnI.Text = Convert.ToChar(Convert.ToChar(this.btnI.Text) - 32).ToString();
                this.btnO.Text = Convert.ToChar(Convert.ToChar(this.btnO.Text) - 32).ToString();
                this.btnP.Text = Convert.ToChar(Convert.ToChar(this.btnP.Text) - 32).ToString();
                this.btnA.Text = Convert.ToChar(Convert.ToChar(this.btnA.Text) - 32).ToString();
                this.btnS.Text = Convert.ToChar(Convert.ToChar(this.btnS.Text) - 32).ToString();
                this.btnD.Text = Convert.ToChar(Convert.ToChar(this.btnD.Text) - 32).ToString();
                this.btnF.Text = Convert.ToChar(Convert.ToChar(this.btnF.Text) - 32).ToString();
                this.btnG.Text = Convert.ToChar(Convert.ToChar(this.btnG.Text) - 32).ToString();
                this.btnH.Text = Convert.ToChar(Convert.ToChar(this.btnH.Text) - 32).ToString();
                this.btnJ.Text = Convert.ToChar(Convert.ToChar(this.btnJ.Text) - 32).ToString();
                this.btnK.Text = Convert.ToChar(Convert.ToChar(this.btnK.Text) - 32).ToString();
                this.btnL.Text = Convert.ToChar(Convert.ToChar(this.btnL.Text) - 32).ToString();
                this.btnZ.Text = Convert.ToChar(Convert.ToChar(this.btnZ.Text) - 32).ToString();
                this.btnX.Text = Convert.ToChar(Convert.ToChar(this.btnX.Text) - 32).ToString();
                this.btnC.Text = Convert.ToChar(Convert.ToChar(this.btnC.Text) - 32).ToString();
                this.btnV.Text = Convert.ToChar(Convert.ToChar(this.btnV.Text) - 32).ToString();
                this.btnB.Text = Convert.ToChar(Convert.ToChar(this.btnB.Text) - 32).ToString();
                this.btnN.Text = Convert.ToChar(Convert.ToChar(this.btnN.Text) - 32).ToString();
                this.btnM.Text = Convert.ToChar(Convert.ToChar(this.btnM.Text) - 32).ToString();
                // Set only after every caption has changed, so the next press takes the opposite
                // branch.
                this.KFlag = true;
            }
            else
            {
                this.btnQ.Text = Convert.ToChar(Convert.ToChar(this.btnQ.Text) + 32).ToString();
                this.btnW.Text = Convert.ToChar(Convert.ToChar(this.btnW.Text) + 32).ToString();
                this.btnE.Text = Convert.ToChar(Convert.ToChar(this.btnE.Text) + 32).ToString();
                this.btnR.Text = Convert.ToChar(Convert.ToChar(this.btnR.Text) + 32).ToString();
                this.btnT.Text = Convert.ToChar(Convert.ToChar(this.btnT.Text) + 32).ToString();
                this.btnY.Text = Convert.ToChar(Convert.ToChar(this.btnY.Text) + 32).ToString();
                this.btnU.Text = Convert.ToChar(Convert.ToChar(this.btnU.Text) + 32).ToString();
                this.btnI.Text = Convert.ToChar(Convert.ToChar(this.btnI.Text) + 32).ToString();
                this.btnO.Text = Convert.ToChar(Convert.ToChar(this.btnO.Text) + 32).ToString();
                this.btnP.Text = Convert.ToChar(Convert.ToChar(this.btnP.Text) + 32).ToString();
                this.btnA.Text = Convert.ToChar(Convert.ToChar(this.btnA.Text) + 32).ToString();
                this.btnS.Text = Convert.ToChar(Convert.ToChar(this.btnS.Text) + 32).ToString();
                this.btnD.Text = Convert.ToChar(Convert.ToChar(this.btnD.Text) + 32).ToString();
                this.btnF.Text = Convert.ToChar(Convert.ToChar(this.btnF.Text) + 32).ToString();
                this.btnG.Text = Convert.ToChar(Convert.ToChar(this.btnG.Text) + 32).ToString();
                this.btnH.Text = Convert.ToChar(Convert.ToChar(this.btnH.Text) + 32).ToString();
                this.btnJ.Text = Convert.ToChar(Convert.ToChar(this.btnJ.Text) + 32).ToString();
                this.btnK.Text = Convert.ToChar(Convert.ToChar(this.btnK.Text) + 32).ToString();
                this.btnL.Text = Convert.ToChar(Convert.ToChar(this.btnL.Text) + 32).ToString();
                this.btnZ.Text = Convert.ToChar(Convert.ToChar(this.btnZ.Text) + 32).ToString();
                this.btnX.Text = Convert.ToChar(Convert.ToChar(this.btnX.Text) + 32).ToString();
                this.btnC.Text = Convert.ToChar(Convert.ToChar(this.btnC.Text) + 32).ToString();
                this.btnV.Text = Convert.ToChar(Convert.ToChar(this.btnV.Text) + 32).ToString();
                this.btnB.Text = Convert.ToChar(Convert.ToChar(this.btnB.Text) + 32).ToString();
                this.btnN.Text = Convert.ToChar(Convert.ToChar(this.btnN.Text) + 32).ToString();
                this.btnM.Text = Convert.ToChar(Convert.ToChar(this.btnM.Text) + 32).ToString();
                this.KFlag = false;

            }
        }

        /// <summary>
        /// The length check keeps Remove from being called with index -1 on an empty box.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (cmbItem.Text.Length > 0)
            {
                cmbItem.Text = cmbItem.Text.Remove(cmbItem.Text.Length - 1, 1);
            }
        }

        /// <summary>
        /// Appends whatever the space button's caption holds, in the same way as the letter keys.
        /// </summary>
        private void btnSpace_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.cmbItem.Text = cmbItem.Text + btn.Text;
        }


        /// <summary>
        /// Hides the keyboard panel; the typed text stays in cmbItem.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.gbKeyboard.Visible = false;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            this.gbKeyboard.Visible = true;
            // BringToFront draws the panel over the grid and other controls it overlaps.
            this.gbKeyboard.BringToFront();
        }

        #endregion

        #region "grid"
        /// <summary>
        /// The row buttons act on the first selected row, so selecting a row must leave it the only
        /// one selected, as a single-select grid does on Windows; Mono's grid adds it to the
        /// selection instead.
        /// </summary>
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // StateChanged is a flags value, so the Selected bit is tested on its own. Requiring
            // e.Row.Selected means deselecting the other rows, which raises this event again with
            // Selected false, does not cause further passes.
            if ((e.StateChanged & DataGridViewElementStates.Selected) != 0 && e.Row.Selected)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row != e.Row && row.Selected)
                    {
                        row.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the numeric pad for the quantity column (5) on any data row and for the rate
        /// column (6) only when obj.EditRateOnBilling is true; RowIndex -1 is the header row. clm
        /// and Row record the target cell, which btnQEnter_Click writes to when the pad's Enter is
        /// pressed.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex != -1)
            {
                gpxCalculator1.Visible = true;
                gpxCalculator1.BringToFront();
                clm = e.ColumnIndex;
                Row = e.RowIndex;
            }
            if (e.ColumnIndex == 6 && e.RowIndex != -1)
            {
                if (obj.EditRateOnBilling == true)
                {
                    gpxCalculator1.Visible = true;
                    clm = e.ColumnIndex;
                    Row = e.RowIndex;
                }
            }
        }

        #endregion

        #region "controls"

        private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns the percentage in txtDisPer into an amount of tmpTSum and writes it to
        /// txtDiscount, whose TextChanged handler then reworks the total. For example, tmpTSum 500
        /// and 10 percent give "50". The amount is written without formatting, so 1/3 percent of
        /// 100 shows many decimals.
        /// </summary>
        private void txtDisPer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double x = 0;
                try
                {
                    x = Convert.ToDouble(txtDisPer.Text);
                }
                catch
                {
                    x = 0;
                }
                

                // With the percentage box emptied, the current discount is saved and the discount
                // box is reset to "0.00". txtDiscount_TextChanged runs during that assignment and
                // adds the saved amount back to tmpTotal. tmpDiscount is then read again as 0, and
                // converting the empty percentage throws, so the outer catch ends the handler.
                if (txtDisPer.Text.Trim()=="")
                {
                    tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                    txtDiscount.Text = "0.00";
                }
                // Saving the old discount before txtDiscount is rewritten lets
                // txtDiscount_TextChanged add it back before taking off the new amount.
                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                txtDiscount.Text = (tmpTSum * (Convert.ToDouble(txtDisPer.Text) / 100)).ToString();
            }
            catch { }
        }

        /// <summary>
        /// Keeps tmpTotal net of the discount by first undoing the previous discount held in
        /// tmpDiscount and then subtracting the new one. For example, tmpTotal 450 with an old
        /// discount of 50 and a new discount of 30 becomes 450 + 50 - 30 = 470. With other expense
        /// 20, lblTotal shows "490.00". tmpDiscount must hold the previous amount when this runs;
        /// txtDisPer_TextChanged and txtDiscount_KeyDown set it.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Conversion is tried first so non-numeric text jumps to the catch before tmpTotal
                // is touched.
                Convert.ToDouble(txtDiscount.Text);
                tmpTotal = tmpTotal+tmpDiscount;
                tmpTotal = tmpTotal - Convert.ToDouble(txtDiscount.Text);
                lblTotal.Text = (tmpTotal + Convert.ToDouble(txtOtherExpense.Text)).ToString("0.00");
            }
            catch ( Exception)
            {
                // Resetting to "0" raises this handler again with a valid value.
                txtDiscount.Text = "0";
            }
        }

        private void txtDisPer_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtDisPer.SelectAll();
        }

        /// <summary>
        /// KeyDown fires before the keystroke changes the text, so this records the discount that
        /// TextChanged will add back. Unparsable text counts as 0.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
            }
            catch
            {
                tmpDiscount = 0;
            }
        }

        /// <summary>
        /// tmpTotal never includes the other expense, so the expense is added fresh each time
        /// instead of accumulating. With tmpTotal 470 and an expense of 20, the label shows
        /// "490.00" however many times the text changes.
        /// </summary>
        private void txtOtherExpense_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(txtOtherExpense.Text);
                lblTotal.Text = (tmpTotal - tmpOtherExpense).ToString();
                lblTotal.Text = (tmpTotal + Convert.ToDouble(txtOtherExpense.Text)).ToString("0.00");
            }
            catch (Exception)
            {
                // Non-numeric input is replaced with "0", which raises this handler again and
                // shows tmpTotal alone.
                txtOtherExpense.Text = "0";
            }

        }

        /// <summary>
        /// Enter moves on from quantity to rate, and from rate to the Add button, so items can be
        /// keyed in without the mouse. SuppressKeyPress keeps the Enter key from reaching the text
        /// box.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtRate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd.Focus();
                e.SuppressKeyPress = true;
            }
        }


        private void btnPageminimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPageClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region "kot"
        /// <summary>
        /// Setting Checked from code does not raise a check box's Click event, so KotListClick is
        /// called directly to add or remove each order's lines. Boxes already ticked are skipped
        /// when selecting all, so their lines are not added to the grid a second time.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked == true)
            {
                foreach (Control cntrl in flp.Controls)
                {
                    if (cntrl is CheckBox)
                    {
                        if (((CheckBox)cntrl).Checked == true)
                        {
                            continue;
                        }
                        else
                        {
                            ((CheckBox)cntrl).Checked = true;
                            KotListClick((CheckBox)cntrl, new EventArgs());
                        }
                    }

                }
            }
            else
            {
                // Every box is cleared and passed to KotListClick. A box that was already unticked
                // only triggers a search that finds no rows with its OrderId.
                foreach (Control cntrl in flp.Controls)
                {
                    if (cntrl is CheckBox)
                    {
                        ((CheckBox)cntrl).Checked = false;
                        KotListClick((CheckBox)cntrl, new EventArgs());
                    }

                }
            }
        }

        /// <summary>
        /// A ticked order's lines go onto the bill with its OrderId; an unticked order's lines come
        /// off again.
        /// </summary>
        private void KotListClick(object sender, EventArgs e)
        {
            // The check box's Name holds the order's OrderId, as set in btnWaiterKOT_Click, so
            // Convert.ToInt32 throws on any other name.
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                // Joins the order's lines to tblItem for the item's code, name, category, purchase
                // rate and tax. The order's own quantity and rate are used, kept in line-entry
                // order by the detail [ID]. The order id is passed as a parameter rather than
                // joined into the text.
                string Qry = "SELECT b.[ID],b.[ItemCode],b.[ItemName],b.[CategoryId],b.[Category],b.[PRate],b.[OutPutTax],b.[SalesInc],a.[Qty],a.[Rate] FROM [tblOrderDetail] a INNER JOIN [tblItem] b ON a.[ItemId]=b.[ID] WHERE a.[OrderId]=? ORDER BY a.[ID]";
                DataSet dset = obj.SelectWithParameters(Qry, Convert.ToInt32(chk.Name));
                foreach (DataRow dr in dset.Tables[0].Rows)
                {
                    // Columns 0 to 6 are filled by position: item ID, category id, category, item
                    // code, item name, quantity and rate. The rest are filled by name. Quantity
                    // and rate go in as "0.00" strings, which btnQEnter_Click later converts back.
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ID"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr["CategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["Category"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = Convert.ToDouble(dr["Qty"]).ToString("0.00");
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = Convert.ToDouble(dr["Rate"]).ToString("0.00");
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                    // Tagging each line with its order id is what lets unticking the box remove
                    // exactly these lines.
                    dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = chk.Name;
                    dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = Convert.ToDouble(dr["PRate"]).ToString("0.00");
                    // Each new row gets its own Calculation; the bill-wide Summaton runs once
                    // after the loop.
                    Calculation(dgv.Rows.Count - 1);
                }
            }
            else
            {
                // Walks backwards so RemoveAt does not shift rows not yet visited. For example,
                // with rows 1 and 2 from this order among rows 0 to 3, removing 2 and then 1
                // leaves rows 0 and 3 in place.
                for (int i = dgv.Rows.Count - 1; i >= 0; i--)
                {
                    if (Convert.ToString(dgv.Rows[i].Cells["OrderId"].Value) == chk.Name)
                    {
                        dgv.Rows.RemoveAt(i);
                    }
                }
            }
            // Runs for both ticking and unticking, so the totals reflect the grid after rows are
            // added or removed.
            Summaton();
        }

        /// <summary>
        /// The table button's Name is tblTable's [ID]. It is stored in KOTtblId before the waiter
        /// list is built, because btnWaiterKOT_Click filters pending orders by it.
        /// </summary>
        private void btnTableKOT_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            KOTtblId = Convert.ToInt32(btn.Name);
            WaiterLoadKOT();
        }

        /// <summary>
        /// Starts the pending-order flow: table buttons, then waiter buttons, then order check
        /// boxes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            TableLoadKOT();
        }

        #endregion


        private void btnKot_Click(object sender, EventArgs e)
        {
            // Giving it this form's MdiParent opens it as a sibling MDI child instead of a
            // separate window.
            frmKOT frm = new frmKOT();
            frm.MdiParent = this.MdiParent;
            // The pending list takes in the orders saved there.
            frm.FormClosed += delegate { KOTLoad(); };
            frm.Show();
        }

        private void btnCategoryLoad_Click(object sender, EventArgs e)
        {
            CategoryLoad();
        }

        /// <summary>
        /// Numeric pad key: appends the button's caption to txt1; the other digit and dot keys do
        /// the same.
        /// </summary>
        private void btnQ1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ5_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ6_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ7_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ8_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ9_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQdot_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        private void btnQ0_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt1.Text = txt1.Text + btn.Text;
        }

        /// <summary>
        /// The empty check keeps Substring from being asked for length -1.
        /// </summary>
        private void btnQClear_Click(object sender, EventArgs e)
        {
            if (txt1.Text != "")
            {
                int l = txt1.Text.Length;
               txt1.Text= txt1.Text.Substring(0, l - 1);
            }
        }

        /// <summary>
        /// Discards the typed value and hides the pad without touching the grid.
        /// </summary>
        private void btnQClose_Click(object sender, EventArgs e)
        {
            txt1.Text = "";
            gpxCalculator1.Visible = false;
        }

        /// <summary>
        /// Writes the pad's value into the cell saved by dgv_CellClick and recomputes that line.
        /// Cell 12 becomes quantity times rate, for example 3 × 12.50 = "37.50". Calculation and
        /// Summaton then run. Blank input leaves the cell as it was, but the line is still
        /// recomputed. A conversion error is shown in a message box after the pad is already
        /// hidden, and txt1 keeps its text because it is cleared only on success.
        /// </summary>
        private void btnQEnter_Click(object sender, EventArgs e)
        {
            try
            {
                gpxCalculator1.Visible = false;
                if (txt1.Text.Trim() == "")
                {

                }
                else
                {
                    dgv.Rows[Row].Cells[clm].Value =
                        Convert.ToDouble(txt1.Text).ToString("0.00");
                }
                dgv.Rows[Row].Cells[12].Value = (Convert.ToDouble(dgv.Rows[Row].Cells[5].Value) *
                    Convert.ToDouble(dgv.Rows[Row].Cells[6].Value)).ToString("0.00");

                Calculation(Row);
                Summaton();
                txt1.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Splits a prefixed scale barcode when obj.constLen is non-zero. The first constLen
        /// characters are compared with obj.BarConst. Bar is the BarIndx characters after the
        /// prefix, and five characters starting at index BarIndx + 1 give the quantity in
        /// thousandths. With constLen 1, BarIndx 5 and text "2123450150009", Bar is "12345" and
        /// "01500" gives 1.5. The text must be long enough for both substrings or Substring throws.
        /// </summary>
        private void Get_item()
        {
            if (obj.constLen != 0)
            {
                DataSet xds;
                double xqty;
                string xxqty, xquery;
                OleDbDataAdapter xDa;
                if (cmbItem.Text.Substring(0, obj.constLen) == obj.BarConst)
                {
                    xds = new DataSet();
                    xqty = Convert.ToDouble(cmbItem.Text.
                        Substring(Convert.ToInt32(obj.BarIndx) + 1,
                        5));
                    // Rounding through a "0.00" string keeps qty at two decimals, so 1234 becomes
                    // 1.23.
                    xxqty = (xqty / 1000).ToString("0.00");
                    qty = Convert.ToDouble(xxqty);
                    Bar = cmbItem.Text.Substring(obj.constLen, Convert.ToInt32(obj.BarIndx));
                    // Single quotes in the barcode are doubled so they stay inside the SQL string
                    // literal; the matching tblItem rows are filled into the xdt field.
                    xquery = "select ID,Barcode,Class from tblItem where barcode='" + Bar.Replace("'", "''") + "'";
                    xDa = new OleDbDataAdapter(xquery, obj.cn);
                    xDa.Fill(xdt);
                }
                else
                {
                    Bar = cmbItem.Text.Trim();

                    xquery = "select ID,Barcode,Class from tblItem where barcode='"
                        + cmbItem.Text.Trim().Replace("'", "''") + "'";
                    xDa = new OleDbDataAdapter(xquery, obj.cn);
                    xDa.Fill(xdt);
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// On Enter, prefixed scale codes go through Get_item and the box is replaced by the
        /// extracted barcode. Any other text is taken whole as the barcode with a quantity of 1.
        /// The barcode is then looked up in tblItem, and on a match the box shows the item code or
        /// the item name depending on the DISPLAYITEMCODE setting. With no match the text is left
        /// as typed.
        /// </summary>
        private void cmbItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmbItem.Text == "")
                {
                    return;
                }
                // Text shorter than constLen cannot carry the prefix.
                if (cmbItem.Text.Length >= obj.constLen && (cmbItem.Text.Substring(0, obj.constLen) == obj.BarConst))
                {
                    Get_item();
                    cmbItem.Text = Bar;
                }
                else
                {
                    Bar = cmbItem.Text.Trim();
                    qty = 1;
                }
                DataSet dt = new DataSet();
                string xquery;
                xquery = "select [ID],[ItemName],[itemCode] from tblItem where [barcode]='" + cmbItem.Text.Trim().Replace("'", "''") + "'";
                dt = obj.ExecuteSelectQuery(xquery);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    if (obj.ApplicationSettings("DISPLAYITEMCODE") == true)
                    {
                        cmbItem.Text = dt.Tables[0].Rows[0][2].ToString();
                    }
                    else
                    {
                        cmbItem.Text = dt.Tables[0].Rows[0][1].ToString();
                    }

                }
            }
        }

        /// <summary>
        /// Replaces both panels with three payment-mode buttons; each button's Name is its index in
        /// the array, and btnPayMode_Click reads only its caption.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            flp.Controls.Clear();
            flpCategory.Controls.Clear();
            Button btnCategory;
            string[] mode = { "Cash", "Card", "Credit" };
            for (int i = 0; i <= mode.Length - 1; i++)
            {
                btnCategory = new Button();
                btnCategory.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                btnCategory.Size = new System.Drawing.Size(97, 70);
                btnCategory.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                btnCategory.Name = i.ToString();
                btnCategory.Text = mode[i];
                btnCategory.ForeColor = Color.White;
                btnCategory.FlatStyle = FlatStyle.Flat;
                btnCategory.FlatAppearance.BorderSize = 0;
                btnCategory.Click += new EventHandler(btnPayMode_Click);
                flpCategory.Controls.Add(btnCategory);
            }
        }

        /// <summary>
        /// Copies the chosen mode into the label and cmbMOP, then puts the category buttons back
        /// into the panel.
        /// </summary>
        private void btnPayMode_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            lblPayMode.Text = btn.Text;
            cmbMOP.Text = btn.Text;
            CategoryLoad();
        }


        /// <summary>
        /// Builds the order-mode buttons in the same way as button5_Click, wired to
        /// btnOrderMode_Click.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            flp.Controls.Clear();
            flpCategory.Controls.Clear();
            Button btnCategory;
            string[] mode = { "Normal", "AC", "Parcel" };
            for (int i = 0; i <= mode.Length - 1; i++)
            {
                btnCategory = new Button();
                btnCategory.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                btnCategory.Size = new System.Drawing.Size(97, 70);
                btnCategory.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                btnCategory.Name = i.ToString();
                btnCategory.Text = mode[i];
                btnCategory.ForeColor = Color.White;
                btnCategory.FlatStyle = FlatStyle.Flat;
                btnCategory.FlatAppearance.BorderSize = 0;
                btnCategory.Click += new EventHandler(btnOrderMode_Click);
                flpCategory.Controls.Add(btnCategory);
            }
        }

        /// <summary>
        /// The chosen mode goes to lblOrderMode and cmbCharge before the category buttons return.
        /// </summary>
        private void btnOrderMode_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            lblOrderMode.Text = btn.Text;
            cmbCharge.Text = btn.Text;
            CategoryLoad();
        }

        /// <summary>
        /// Fills flpCategory with one button per active waiter ([Status]='Yes'), sorted by name.
        /// Each button's Name holds tblWaiter's [ID] and its caption holds the name, which
        /// btnWaiter_Click reads back. With no active waiters, a single "&lt;Waiter&gt;" button
        /// with Name "0" is shown instead. flp is cleared as well.
        /// </summary>
        public void WaiterLoad()
        {
            flp.Controls.Clear();
            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [ID],[WaiterId],[WaiterName] FROM " +
                "[tblWaiter] WHERE [Status]='Yes' ORDER BY [WaiterName]";
            dt = obj.ExecuteSelectQuery(xquery);
            flpCategory.Controls.Clear();

            Button btnWaiter;
            if (dt.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow xrow in dt.Tables[0].Rows)
                {
                    btnWaiter = new Button();
                    btnWaiter.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                    btnWaiter.Size = new System.Drawing.Size(97, 70);
                    btnWaiter.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                    btnWaiter.Name = xrow[0].ToString();
                    btnWaiter.Text = xrow[2].ToString();
                    btnWaiter.ForeColor = Color.White;
                    btnWaiter.FlatStyle = FlatStyle.Flat;
                    btnWaiter.FlatAppearance.BorderSize = 0;
                    btnWaiter.Click += new EventHandler(btnWaiter_Click);
                    flpCategory.Controls.Add(btnWaiter);
                }
            }
            else
            {
                btnWaiter = new Button();
                btnWaiter.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                btnWaiter.Size = new System.Drawing.Size(97, 70);
                btnWaiter.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                btnWaiter.Name = "0";
                btnWaiter.Text = "<Waiter>";
                btnWaiter.ForeColor = Color.White;
                btnWaiter.FlatStyle = FlatStyle.Flat;
                btnWaiter.FlatAppearance.BorderSize = 0;
                btnWaiter.Click += new EventHandler(btnWaiter_Click);
                flpCategory.Controls.Add(btnWaiter);
            }
        }

        /// <summary>
        /// Records the chosen waiter in wtrId and wtrName, shows the category buttons, and rebuilds
        /// cmbWaiter as a placeholder plus this one waiter. wtrId comes from the button Name, which
        /// holds a numeric id, and is joined straight into the query. For the "0" placeholder
        /// button no row matches, so after Items.Clear nothing is selected.
        /// </summary>
        private void btnWaiter_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            wtrId = btn.Name;
            wtrName = btn.Text;
            lblWaiter.Text = wtrName;
            this.CategoryLoad();

            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [ID],[WaiterName] FROM " +
                "[tblWaiter] WHERE [ID]=" + wtrId + "";
            dt = obj.ExecuteSelectQuery(xquery);
            cmbWaiter.Items.Clear();
            cmbWaiter.Items.Add(new Customer(0, "<WAITER>"));
            foreach (DataRow row in dt.Tables[0].Rows)
            {
                cmbWaiter.Items.Add(new Waiter(Convert.ToInt32(row["ID"]), row["WaiterName"].ToString()));
                cmbWaiter.SelectedIndex = 1;
            }
        }

        private void btnWaiters_Click(object sender, EventArgs e)
        {
            this.WaiterLoad();
        }

        /// <summary>
        /// Only an OK result from the customer dialog changes anything. The chosen custId is looked
        /// up, and cmbCustomer is rebuilt as a placeholder plus that customer, with lblCust showing
        /// the name.
        /// </summary>
        private void btnCust_Click(object sender, EventArgs e)
        {
            frmCustomer frmCustomer = new frmCustomer();
            if (frmCustomer.ShowDialog() == DialogResult.OK)
            {
                DataSet dt = new DataSet();
                string xquery;
                xquery = "SELECT [ID],[CustomerName] FROM " +
                    "[tblCustomer] WHERE [id]=" + frmCustomer.custId;
                dt = obj.ExecuteSelectQuery(xquery);
                cmbCustomer.Items.Clear();
                cmbCustomer.Items.Add(new Customer(0, "<CUSTOMER>"));
                foreach (DataRow row in dt.Tables[0].Rows)
                {
                    cmbCustomer.Items.Add(new Customer(Convert.ToInt32(row["ID"]), row["CustomerName"].ToString()));
                    cmbCustomer.SelectedIndex = 1;
                    lblCust.Text = row["CustomerName"].ToString();
                }
            }
        }

        private void btnTables_Click(object sender, EventArgs e)
        {
            TableLoad();
        }

        /// <summary>
        /// Fills flpCategory with one button per active table ([Active]='True'), ordered by table
        /// name. The Name holds [ID] and the caption holds [Table]; an empty result gives a single
        /// "&lt;Table&gt;" button with Name "0". flp is left as it is here.
        /// </summary>
        public void TableLoad()
        {
            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [ID],[TableId],[Table] FROM " +
                "[tblTable] WHERE [Active]='True' ORDER BY [Table]";
            dt = obj.ExecuteSelectQuery(xquery);
            flpCategory.Controls.Clear();
            Button btnTable;
            if (dt.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow xrow in dt.Tables[0].Rows)
                {
                    btnTable = new Button();
                    btnTable.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                    btnTable.Size = new System.Drawing.Size(97, 70);
                    btnTable.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                    btnTable.Name = xrow[0].ToString();
                    btnTable.Text = xrow[2].ToString();
                    btnTable.ForeColor = Color.White;
                    btnTable.FlatStyle = FlatStyle.Flat;
                    btnTable.FlatAppearance.BorderSize = 0;
                    btnTable.Click += new EventHandler(btnTable_Click);
                    flpCategory.Controls.Add(btnTable);
                }
            }
            else
            {
                btnTable = new Button();
                btnTable.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                btnTable.Size = new System.Drawing.Size(97, 70);
                btnTable.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                btnTable.Name = "0";
                btnTable.Text = "<Table>";
                btnTable.ForeColor = Color.White;
                btnTable.FlatStyle = FlatStyle.Flat;
                btnTable.FlatAppearance.BorderSize = 0;
                btnTable.Click += new EventHandler(btnTable_Click);
                flpCategory.Controls.Add(btnTable);
            }

        }

        /// <summary>
        /// Records the table in tbl and tbl1 and shows its name in lblCustomer. cmbTable is then
        /// rebuilt as a placeholder plus the selected table, in the same pattern as
        /// btnWaiter_Click.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            tbl = btn.Name;
            tbl1 = btn.Text;
            lblCustomer.Text = tbl1;
            this.CategoryLoad();

            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [ID],[Table] FROM " +
                "[tblTable] WHERE [ID]=" + tbl + "";
            dt = obj.ExecuteSelectQuery(xquery);
            cmbTable.Items.Clear();
            cmbTable.Items.Add(new Table(0, "<Table>"));
            foreach (DataRow row in dt.Tables[0].Rows)
            {
                cmbTable.Items.Add(new Table(Convert.ToInt32(row["ID"]), row["Table"].ToString()));
                cmbTable.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Same waiter query and buttons as WaiterLoad, but wired to btnWaiterKOT_Click. With no
        /// active waiters the panel is simply left empty, with no placeholder button.
        /// </summary>
        private void WaiterLoadKOT()
        {
            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [ID],[WaiterId],[WaiterName] FROM " +
                "[tblWaiter] WHERE [Status]='Yes' ORDER BY [WaiterName]";
            dt = obj.ExecuteSelectQuery(xquery);
            flpCategory.Controls.Clear();
            if (dt.Tables[0].Rows.Count > 0)
            {
                Button btnWaiter;
                foreach (DataRow xrow in dt.Tables[0].Rows)
                {
                    btnWaiter = new Button();
                    btnWaiter.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                    btnWaiter.Size = new System.Drawing.Size(97, 70);
                    btnWaiter.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                    btnWaiter.Name = xrow[0].ToString();
                    btnWaiter.Text = xrow[2].ToString();
                    btnWaiter.ForeColor = Color.White;
                    btnWaiter.FlatStyle = FlatStyle.Flat;
                    btnWaiter.FlatAppearance.BorderSize = 0;
                    btnWaiter.Click += new EventHandler(btnWaiterKOT_Click);
                    flpCategory.Controls.Add(btnWaiter);
                }
            }
        }

        /// <summary>
        /// Lists the unprocessed orders ([Processed]='No') for this waiter at the table held in
        /// KOTtblId. Each order becomes a check box whose Name is the OrderId that KotListClick
        /// parses, with OrderNo in the tooltip. The box is wired to Click, and a check box flips
        /// Checked before raising Click, so KotListClick sees the new state. Clearing flp drops
        /// earlier boxes, but lines they already added stay in dgv.
        /// </summary>
        private void btnWaiterKOT_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int xWaiterId = Convert.ToInt32(btn.Name);

            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE " +
                "[Processed]='No' and [WaiterId]="
                + xWaiterId + " and [TableID]=" + KOTtblId + "";
            dt = obj.ExecuteSelectQuery(xquery);
            flp.Controls.Clear();
            CheckBox chkKot;
            foreach (DataRow xrow in dt.Tables[0].Rows)
            {
                chkKot = new CheckBox();
                chkKot.Size = new System.Drawing.Size(100, 50);
                chkKot.Margin = new System.Windows.Forms.Padding(13, 5, 5, 3);
                chkKot.Name = xrow["OrderId"].ToString();
                toolTip.SetToolTip(chkKot, xrow["OrderNo"].ToString());
                chkKot.Text = "KOT:  "
                    + xrow["OrderId"].ToString() + Environment.NewLine + "Table:  " +
                    xrow["Table"].ToString();
                chkKot.ForeColor = Color.White;
                chkKot.BackgroundImage = global::VelteNia.Properties.Resources.item2;
                chkKot.BackgroundImageLayout = ImageLayout.Stretch;
                chkKot.Click += new EventHandler(KotListClick);
                flp.Controls.Add(chkKot);
            }
        }

        /// <summary>
        /// Same table query as TableLoad, wired to btnTableKOT_Click, with no placeholder when no
        /// table is active.
        /// </summary>
        private void TableLoadKOT()
        {
            DataSet dt = new DataSet();
            string xquery;
            xquery = "SELECT [ID],[TableId],[Table] FROM " +
                "[tblTable] WHERE [Active]='True' ORDER BY [Table]";
            dt = obj.ExecuteSelectQuery(xquery);
            flpCategory.Controls.Clear();
            if (dt.Tables[0].Rows.Count > 0)
            {
                Button btnTable;
                foreach (DataRow xrow in dt.Tables[0].Rows)
                {
                    btnTable = new Button();
                    btnTable.Margin = new System.Windows.Forms.Padding(10, 5, 2, 3);
                    btnTable.Size = new System.Drawing.Size(97, 70);
                    btnTable.BackgroundImage = global::VelteNia.Properties.Resources.categoryicon2;
                    btnTable.Name = xrow[0].ToString();
                    btnTable.Text = xrow[2].ToString();
                    btnTable.ForeColor = Color.White;
                    btnTable.FlatStyle = FlatStyle.Flat;
                    btnTable.FlatAppearance.BorderSize = 0;
                    btnTable.Click += new EventHandler(btnTableKOT_Click);
                    flpCategory.Controls.Add(btnTable);
                }
            }
        }
    }
}
