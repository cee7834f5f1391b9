/*
 * Builds the lines of a restaurant bill in the grid dgv, works out each line's figures and the
 * bill's totals, saves the bill to the database and prints it. Items come in from item buttons,
 * one unit per click, or from the item box with a typed quantity and rate. Both paths read the
 * item from tblItem, pick a rate by the charge type (AC, Parcel or the sales rate), and either
 * merge into a matching line or add a new one. Every change to a line runs Calculation on that row
 * and then Summaton, which sums all rows into the labels and the tmp fields; saving and printing
 * read those labels, so the order matters. Up, Down, Plus, Minus and Remove act on the first
 * selected row, and when the pole display setting is on each added item is also written out as a
 * 40-character line.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace VelteNia
{
    public partial class frmRBill : Form
    {
        /// <summary>
        /// Item buttons carry the item's ID as their Name, so one click adds one unit of that item.
        /// When the query returns no row, nothing is added.
        /// </summary>
        private void btnItem_Click(object sender, EventArgs e)
        {
            Button btnSender = (Button)sender;

            DataSet dsItem = new DataSet();
            // The ID is read from the button's Name; a Name that is not a number throws before any
            // row is touched.
            string strSql = "SELECT [ID]," +
                        "[ItemCode]," +
                        "[ItemName]," +
                        "[CategoryId]," +
                        "[Category]," +
                        "[PRate]," +
                        "[SRate]," +
                        "[MRP]," +
                        "[ParcelRate]," +
                        "[ACRate]," +
                        "[PriceListId]," +
                        "[InputTax]," +
                        "[OutPutTax]," +
                        "[CST]," +
                        "[SalesInc]," +
                        "[PurchaseInc]," +
                        "[Description]," +
                        "[Active]" +
                " FROM [tblItem] WHERE [ID]=" + Convert.ToInt32(btnSender.Name);
            dsItem = obj.ExecuteSelectQuery(strSql);

            foreach (DataRow dr1 in dsItem.Tables[0].Rows)
            {
                // The rate starts as the sales rate and is replaced by the AC or Parcel rate for
                // those charge types. It is kept as "0.00" text because the merge below compares
                // it as a string with the grid's rate cell.
                string SRate = "0";
                SRate = Convert.ToDouble(dr1["SRate"]).ToString("0.00");
                if (cmbCharge.Text == "AC")
                {
                    SRate = Convert.ToDouble(dr1["ACRate"]).ToString("0.00");
                }
                if (cmbCharge.Text == "Parcel")
                {
                    SRate = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.00");
                }

                // With merging on, a click on an item already on the bill at the same rate adds to
                // that line: a line with rate "120.00" at quantity "2.00" goes to "3.00". The same
                // item at another rate, such as its AC rate, starts a new line.
                if (obj.Merging)
                {
                    if (dgv.Rows.Count > 0)
                    {
                        int i;
                        for (i = 0; i < dgv.Rows.Count; i++)
                        {
                            if (dr1["ItemCode"].ToString() == dgv.Rows[i].Cells[3].Value.ToString() && SRate == dgv.Rows[i].Cells[6].Value.ToString())
                            {
                                if (cmbCharge.Text == "Parcel")
                                {
                                    string itemname = dgv.Rows[i].Cells[4].Value.ToString();

                                    // A "(P)" already at the end is taken off before "(P)" is
                                    // appended, so the name keeps a single suffix.
                                    string tmp1 = itemname.EndsWith("(P)") ? itemname.Substring(0, itemname.Length - 3) : itemname;

                                    dgv.Rows[i].Cells[4].Value = tmp1 + "(P)";
                                }
                                dgv.Rows[i].Cells[5].Value = (Convert.ToDouble(dgv.Rows[i].Cells[5].Value) + 1).ToString("0.00");

                                dgv.Rows[i].Selected = true;

                                // Calculation must run before Summaton, as the totals sum the
                                // row's computed GrossAmt, NetAmt, TaxAmt and Amount cells.
                                Calculation(i);

                                Summaton();
                                // Pole line, worked: a rate of "120.00" is 6 characters, so the
                                // space-padded name is cut to 34 characters and the rate follows,
                                // giving exactly 40. A longer name loses its end.
                                if (obj.ApplicationSettings("PoleDisplay"))
                                {
                                    string strDisplay = dgv.Rows[i].Cells["ItemName"].Value.ToString();
                                    strDisplay += "                                                            ";
                                    string strRate = dgv.Rows[i].Cells["Rate"].Value.ToString();
                                    strDisplay = strDisplay.Substring(0, 40 - strRate.Length);
                                    strDisplay += strRate;
                                    WritePoleDisplay(strDisplay);
                                }
                                dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1; 
                                // Returning here keeps the code below from adding a second line
                                // for the same item.
                                return;
                            }
                        }
                    }
                }
                // New line: cells 0 to 6 hold the item ID, category ID, category, item code, name,
                // quantity and rate; saving reads the first five by these indexes.
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr1["CategoryId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr1["Category"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr1["ID"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr1["ItemCode"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = dr1["ItemName"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = "1.00";
                dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = Convert.ToDouble(dr1["SRate"]).ToString("0.00");
                if (cmbCharge.Text == "AC")
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = Convert.ToDouble(dr1["ACRate"]).ToString("0.00");
                }
                // A Parcel line gets "(P)" on its name and the parcel rate in place of the sales
                // rate.
                if (cmbCharge.Text == "Parcel")
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value += "(P)";

                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.00");
                }
                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr1["OutputTax"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr1["SalesInc"].ToString();
                // OrderId 0 marks a line that came from no order; saving marks tblOrder processed
                // only for non-zero ids.
                dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = Convert.ToDouble(dr1["PRate"]).ToString("0.00");
                dgv.Rows[dgv.Rows.Count - 1].Selected = true;

                Calculation(dgv.Rows.Count - 1);

                Summaton();
                if (obj.ApplicationSettings("PoleDisplay"))
                {
                    string strDisplay = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                    strDisplay += "                                                            ";
                    string strRate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                    strDisplay = strDisplay.Substring(0, 40 - strRate.Length);
                    strDisplay += strRate;
                    WritePoleDisplay(strDisplay);
                }
                dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
            }
        }

        /// <summary>
        /// Works out one row's figures from its Rate, Qty, Discount, TaxPer and SalesInc cells.
        /// Gross is rate times quantity and Net is gross less discount. With SalesInc true the rate
        /// already includes tax, which is split out of Net: rate 100, quantity 2, no discount and
        /// 5% give tax round(200*5/105, 2) = 9.52, Net 190.48, Gross 190.48, Amount 200.00.
        /// Otherwise tax is added on top: 200*5/100 = 10, Amount 210.00.
        /// </summary>
        private void Calculation(int RowIndex)
        {
            double rate = Convert.ToDouble(dgv.Rows[RowIndex].Cells["Rate"].Value);

            dgv.Rows[RowIndex].Cells["GrossAmt"].Value = (rate * Convert.ToDouble(dgv.Rows[RowIndex].Cells["Qty"].Value)).ToString("0.00");

            dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString("0.00");

            bool SaleIncl = Convert.ToBoolean(dgv.Rows[RowIndex].Cells["SalesInc"].Value);
            if (SaleIncl)
            {
                dgv.Rows[RowIndex].Cells["TaxAmt"].Value = Math.Round(((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / (100 + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value))), 2).ToString("0.00");
                dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value)).ToString("0.00");
                // Gross is written back as a number rather than "0.00" text, and it leaves out the
                // tax as Net does.
                dgv.Rows[RowIndex].Cells["GrossAmt"].Value = (rate * Convert.ToDouble(dgv.Rows[RowIndex].Cells["Qty"].Value)) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value);
            }
            else
            {
                dgv.Rows[RowIndex].Cells["TaxAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / 100).ToString();
                dgv.Rows[RowIndex].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value)).ToString("0.00");
            }
            // Amount is net plus tax for both kinds of line, so an inclusive line's Amount equals
            // its discounted price.
            dgv.Rows[RowIndex].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value)).ToString("0.00");
            // amt stays rate times quantity with no discount or tax; the printed bill shows it in
            // its Amount column.
            dgv.Rows[RowIndex].Cells["amt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["Rate"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["Qty"].Value)).ToString("0.00");
        }

        /// <summary>
        /// Sums every row into the bill labels and the tmpSum, tmpTSum and tmpTotal fields, and
        /// keeps the tax held inside inclusive rates in the temTotalTax field for saving. The tax
        /// label shows only tax added on top: an inclusive 9.52 and an exclusive 10.00 give a label
        /// of 10.00.
        /// </summary>
        private void Summaton()
        {
            double Gross = 0, Discount = 0, Net = 0, Tax = 0, Amt = 0;
            double temTotalTax = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Gross = Gross + Convert.ToDouble(dgv.Rows[i].Cells["GrossAmt"].Value);
                Discount = Discount + Convert.ToDouble(dgv.Rows[i].Cells["Discount"].Value);
                Net = Net + Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                Tax = Tax + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value);
                Amt = Amt + Convert.ToDouble(dgv.Rows[i].Cells["Amount"].Value);
                bool SaleIncl = Convert.ToBoolean(dgv.Rows[i].Cells["SalesInc"].Value);
                if (SaleIncl)
                {
                    temTotalTax += Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value);
                }
            }

            lblGrossAmt.Text = Gross.ToString("0.00");
            lblDiscount.Text = Discount.ToString("0.00");
            lblNetAmt.Text = Net.ToString("0.00");
            lblTaxAmt.Text = (Tax-temTotalTax).ToString("0.00");
            this.temTotalTax = temTotalTax;
            lblAmount.Text = Amt.ToString("0.00");
            
            double dec = 0;
            dec = Convert.ToDouble(txtDiscount.Text);

            // The service charge is on gross plus inclusive tax, so inclusive lines count at full
            // price: gross 190.48 plus 9.52 at a 10% rate gives 20.00.
            lblServiceTax.Text = (((Gross + temTotalTax) * obj.ServiceTax) / 100).ToString("0.00");
            // The total reads the service charge back from its label, so it uses the value already
            // rounded to two places. The other expense in its box is added on top of tmpTotal.
            lblTotal.Text = (Amt - dec + (Convert.ToDouble(lblServiceTax.Text)) + Convert.ToDouble(txtOtherExpense.Text)).ToString("0.00");
            // tmpSum is the summed amount, tmpTSum adds the service charge, and tmpTotal also
            // takes off the bill discount but leaves out the other expense.
            tmpSum = Amt;
            tmpTSum = (Amt + Convert.ToDouble(lblServiceTax.Text));
            tmpTotal = (Amt - dec + (Convert.ToDouble(lblServiceTax.Text)));

            if(lblServiceTax.Text=="")
            {
                lblServiceTax.Text="0.00";
            }
        }

        /// <summary>
        /// Keeps the amount preview at quantity times rate while either box is typed in. Text that
        /// does not parse, such as an empty box, is ignored and the preview keeps its last value.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.00");
            }
            catch { }
        }

        /// <summary>
        /// Same preview as for the rate box, so editing either figure updates it.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.00");
            }
            catch { }
        }

        /// <summary>
        /// Fills the rate and item name for the chosen item; setting txtRate's text raises its
        /// TextChanged, which refreshes the amount preview. Errors, such as no item being selected,
        /// are swallowed.
        /// </summary>
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds1 = new DataSet();
                string strSql1 = "SELECT [ItemId]," +
                        "[ItemCode]," +
                        "[ItemName]," +
                        "[CategoryId]," +
                        "[Category]," +
                        "[PRate]," +
                        "[SRate]," +
                        "[MRP]," +
                        "[ParcelRate]," +
                        "[ACRate]," +
                        "[PriceListId]," +
                        "[InputTax]," +
                        "[OutPutTax]," +
                        "[CST]," +
                        "[SalesInc]," +
                        "[PurchaseInc]," +
                        "[Description]," +
                        "[Active]" +
                     " FROM [tblItem] WHERE [ID]=" + ((Item)cmbItem.SelectedItem).ItemId;
                ds1 = obj.ExecuteSelectQuery(strSql1);

                // Here the AC, Parcel or sales rate is shown as stored, without the "0.00"
                // formatting the item buttons use.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (cmbCharge.Text == "AC")
                    {
                        txtRate.Text = dr["ACRate"].ToString();
                    }
                    else if (cmbCharge.Text == "Parcel")
                    {
                        txtRate.Text = dr["ParcelRate"].ToString();
                    }
                    else
                    {
                        txtRate.Text = dr["SRate"].ToString();
                    }

                    lblItemName.Text = dr["ItemName"].ToString();
                }
                // A qty of 0 means no quantity was carried in, so one unit is suggested; otherwise
                // the carried quantity is shown. Focus moves to the quantity box for the next
                // entry.
                if(qty==0)
                {
                    txtQty.Text = "1";
                }
                else
                {
                    txtQty.Text = Convert.ToString(qty);
                }
                txtQty.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Adds the item chosen in cmbItem with the typed quantity and rate, which may differ from
        /// the item's stored rates.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validation
                if (cmbItem.Text == "")
                {
                    MessageBox.Show("Please select a Item");
                    return;
                }
                if (txtQty.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a valid Qty");
                    return;
                }
                if (txtRate.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a valid Rate");
                    return;
                }
                // A zero quantity is rejected, but a zero rate is allowed. Text that is not a
                // number throws, and the outer catch ends the add with the error's message.
                if (Convert.ToDouble(txtQty.Text) <= 0)
                {
                    MessageBox.Show("Please enter a valid Qty");
                    return;
                }
                if (Convert.ToDouble(txtRate.Text) < 0)
                {
                    MessageBox.Show("Please enter a valid Rate");
                    return;
                }
                #endregion

                DataSet ds1 = new DataSet();
                string strSql1 = "SELECT [ID]," +
                            "[ItemCode]," +
                            "[ItemName]," +
                            "[CategoryId]," +
                            "[Category]," +
                            "[PRate]," +
                            "[SRate]," +
                            "[MRP]," +
                            "[ParcelRate]," +
                            "[ACRate]," +
                            "[PriceListId]," +
                            "[InputTax]," +
                            "[OutPutTax]," +
                            "[CST]," +
                            "[SalesInc]," +
                            "[PurchaseInc]," +
                            "[Description]," +
                            "[Active]" +
                    " FROM [tblItem] WHERE [ID]=" + ((Item)cmbItem.SelectedItem).ItemId;
                ds1 = obj.ExecuteSelectQuery(strSql1);

                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {

                    // This merge compares rates as numbers, so a typed "120" matches a line
                    // showing "120.00". The typed quantity is added, such as 2.00 plus 1.5 making
                    // 3.5, stored as a number rather than "0.00" text.
                    if (obj.Merging)
                    {
                        if (dgv.Rows.Count > 0)
                        {
                            int i;
                            for (i = 0; i < dgv.Rows.Count; i++)
                            {
                                if (dr1["ItemCode"].ToString() == dgv.Rows[i].Cells[3].Value.ToString() && Convert.ToDouble(dgv.Rows[i].Cells[6].Value) == Convert.ToDouble(txtRate.Text))
                                {
                                    dgv.Rows[i].Cells[5].Value = Convert.ToDouble(dgv.Rows[i].Cells[5].Value) + Convert.ToDouble(txtQty.Text);

                                    dgv.Rows[i].Selected = true;
                                   
                                    Calculation(i);

                                    Summaton();
                                    if (obj.ApplicationSettings("PoleDisplay"))
                                    {
                                        string strDisplay = dgv.Rows[i].Cells["ItemName"].Value.ToString();
                                        strDisplay += "                                                            ";
                                        string strRate = dgv.Rows[i].Cells["Rate"].Value.ToString();
                                        strDisplay = strDisplay.Substring(0, 40 - strRate.Length);
                                        strDisplay += strRate;
                                        WritePoleDisplay(strDisplay);
                                    }
                                    dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                                    // The entry boxes are cleared for the next item; with the
                                    // Keyboard setting the quantity box is refilled with 1.
                                    cmbItem.Text = "";
                                    txtQty.Text = "";
                                    txtRate.Text = "";
                                    txtAmount.Text = "";
                                    lblItemName.Text = "";
                                    dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                                    if (obj.ApplicationSettings("Keyboard"))
                                    {
                                        txtQty.Text = "1";
                                    }
                                    qty = 0;
                                    return;
                                }
                            }
                        }
                    }
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr1["CategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr1["ID"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr1["Category"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr1["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = dr1["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = Convert.ToDouble(txtQty.Text).ToString("0.00");
                    // The new line's rate is the typed one; for Parcel only "(P)" is added to the
                    // name, and the rate stays whatever txtRate holds.
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = Convert.ToDouble(txtRate.Text).ToString("0.00");
                    if (cmbCharge.Text=="Parcel")
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value += "(P)";
                    }
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr1["OutputTax"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr1["SalesInc"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr1["PRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                    // With the Keyboard setting, focus goes back to the item box; otherwise the
                    // new line is selected for the Up, Down and quantity buttons.
                    if (obj.ApplicationSettings("Keyboard"))
                    {
                        cmbItem.Focus();
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                    }
                    Calculation(dgv.Rows.Count - 1);

                    Summaton();
                    if (obj.ApplicationSettings("PoleDisplay"))
                    {
                        string strDisplay = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                        strDisplay += "                                                            ";
                        string strRate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                        strDisplay = strDisplay.Substring(0, 40 - strRate.Length);
                        strDisplay += strRate;
                        WritePoleDisplay(strDisplay);
                    }
                }
                // Reached also when the query returns no row, so the entry boxes are cleared then
                // too.
                cmbItem.Text = "";
                cmbItem.Focus();
                txtQty.Text = "";
                txtRate.Text = "";
                txtAmount.Text = "";
                lblItemName.Text = "";
                dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                if (obj.ApplicationSettings("Keyboard"))
                {
                     txtQty.Text = "1";
                }
                // The merge path resets qty the same way before it returns.
                qty = 0;
            }
            catch (Exception ex)
            {
                // Any failure, including a quantity or rate that is not a number, ends the add
                // with the error's message; grid changes made before it stay.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves the selection one row down from the first selected row; nothing happens at the
        /// last row or with no selection.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                bool isExist = false;
                int i;
                for (i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Selected)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (isExist)
                {
                    if (i != dgv.Rows.Count - 1)
                    {
                        dgv.Rows[i + 1].Selected = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds one unit to the first selected row, then recomputes that row and the totals.
        /// </summary>
        private void btnQtyPlus_Click(object sender, EventArgs e)
        {
            bool isExist = false;
            int i;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected)
                {
                    isExist = true;
                    break;
                }
            }
            if (isExist)
            {
                dgv.Rows[i].Cells[5].Value =  (Convert.ToDouble(dgv.Rows[i].Cells[5].Value) + 1).ToString("0.00");
                Calculation(i);
                Summaton();
            }
        }

        /// <summary>
        /// Removing a line needs the RBill DELETE permission; only the first selected row is
        /// removed, then the totals are recomputed.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (!obj.HasPermission("RBill", "DELETE"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            bool isExist = false;
            int i;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected)
                {
                    isExist = true;
                    break;
                }
            }
            if (isExist)
            {
                dgv.Rows.RemoveAt(i);
                Summaton();
            }
        }

        private void btnQtyMinus_Click(object sender, EventArgs e)
        {
            bool isExist = false;
            int i;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected)
                {
                    isExist = true;
                    break;
                }
            }
            if (isExist)
            {
                // Only a quantity above 1 is decreased, so it never drops to zero or below. The
                // Remove button takes a line out.
                if (Convert.ToDouble(dgv.Rows[i].Cells[5].Value) > 1)
                {
                    dgv.Rows[i].Cells[5].Value = (Convert.ToDouble(dgv.Rows[i].Cells[5].Value) - 1).ToString("0.00");
                    Calculation(i);
                    Summaton();
                }
            }
        }

        /// <summary>
        /// Moves the selection one row up from the first selected row; nothing happens at the top
        /// row or with no selection.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                bool isExist = false;
                int i;
                for (i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Selected)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (isExist)
                {
                    if (i != 0)
                    {
                        dgv.Rows[i - 1].Selected = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Reprinting checks the same RBill DELETE permission as removing a line, and prints
        /// POSPrintNos copies of the bill as it stands on screen, only when POSPrinterStatus is on.
        /// </summary>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            if (!obj.HasPermission("RBill", "DELETE"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            if (POSPrinterStatus)
            {
                    for (int i = 0; i < POSPrintNos; i++)
                    {
                        PrintBill();
                    }
                
            }
        }

        /// <summary>
        /// The pole display shows the 40-character line on the serial port named by the
        /// PoleDisplayPort setting; the port is opened on first use.
        /// </summary>
        private void WritePoleDisplay(string strDisplay)
        {
            if (!sp.IsOpen)
            {
                sp.PortName = dbConnection.PoleDisplayPort;
                sp.Open();
            }
            sp.Write(strDisplay);
        }

        /// <summary>
        /// Stores the bill: one tblSales row and one tblSalesDetail row per grid line. In edit mode
        /// the loaded bill is updated and its lines replaced. KOT orders on the bill are marked
        /// processed, the bill is printed when RBillPrint is on, and the screen is reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty bill is never saved.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("No Items to Save!!!");
                return;
            }
            // Either selection may be missing; a null table or customer is saved as id 0 with an
            // empty name, and the placeholder texts are saved as empty.
            Table table = cmbTable.SelectedItem as Table;
            Customer customer = cmbCustomer.SelectedItem as Customer;
            // The whole tax: the label shows only the tax on top of exclusive rates.
            double TaxAmount = Convert.ToDouble(lblTaxAmt.Text) + temTotalTax;
            // The 22 values follow the order of the ? markers in both statements, which are bound
            // by position.
            object[] values = { Convert.ToInt32(lblBillNo.Text), dtpDate.Value, cmbMOP.Text, cmbCharge.Text,
                table == null ? 0 : table.Id, table == null || table.Id == 0 ? "" : table.Name,
                lblWaiter.Text == "<WAITER>" ? "" : lblWaiter.Text, customer == null ? 0 : customer.Id,
                lblCust.Text == "<CUSTOMER>" ? "" : lblCust.Text, txtPax.Text,
                Convert.ToDouble(lblGrossAmt.Text), Convert.ToDouble(lblDiscount.Text), Convert.ToDouble(lblNetAmt.Text),
                TaxAmount, Convert.ToDouble(lblServiceTax.Text), Convert.ToDouble(lblAmount.Text),
                Convert.ToDouble(txtOtherExpense.Text), Convert.ToDouble(txtDiscount.Text), Convert.ToDouble(lblTotal.Text),
                txtNarration.Text, dbConnection.GUserId, DateTime.Now };
            string Qry;
            if (EditMode)
            {
                // In edit mode the loaded bill's detail rows are deleted first, then rewritten
                // from the grid below.
                SalesId = Id;
                Qry = "UPDATE [tblSales] SET [SalesNo]=?,[SalesDate]=?,[MOP]=?,[Type]=?,[TableId]=?,[Table]=?,[WaiterName]=?,[CustomerId]=?,[CustomerName]=?,[PAX]=?,[GrossAmount]=?,[Discount]=?,[NetAmount]=?,[TaxAmount]=?,[ServiceTax]=?,[Amount]=?,[OtherExpense]=?,[BillDiscount]=?,[TotalAmount]=?,[Narration]=?,[UserId]=?,[Date]=? WHERE [ID]=?";
                obj.ExecuteQuery("DELETE FROM [tblSalesDetail] WHERE [SalesId]=?", SalesId);
            }
            else
            {
                // A new bill gets its ID from GetNewID before the insert, so the detail rows can
                // refer to it.
                SalesId = obj.GetNewID("tblSales", "ID", "");
                Qry = "INSERT INTO [tblSales] ([SalesNo],[SalesDate],[MOP],[Type],[TableId],[Table],[WaiterName],[CustomerId],[CustomerName],[PAX],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[ID]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            }
            // The header's values, then its ID: the WHERE of the update, the last column of the insert.
            obj.ExecuteQuery(Qry, values.Concat(new object[] { SalesId }).ToArray());

            Qry = "INSERT INTO [tblSalesDetail] ([SalesId],[CategoryId],[Category],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[PRate],[GrossAmount],[Discount],[NetAmount],[TaxPer],[TaxAmount],[Amount],[Order]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            // Each grid line becomes one detail row, with Order as its 1-based position: the third
            // line gets 3. Item fields are read by cell index, figures by column name.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = dgv.Rows[i].Cells;
                obj.ExecuteQuery(Qry, SalesId, Convert.ToInt32(cells[1].Value), cells[2].Value.ToString(), Convert.ToInt32(cells[0].Value),
                    cells[3].Value.ToString(), cells[4].Value.ToString(), Convert.ToDouble(cells["Qty"].Value), Convert.ToDouble(cells["Rate"].Value),
                    Convert.ToDouble(cells["PRate"].Value), Convert.ToDouble(cells["GrossAmt"].Value), Convert.ToDouble(cells["Discount"].Value),
                    Convert.ToDouble(cells["NetAmt"].Value), Convert.ToDouble(cells["TaxPer"].Value), Convert.ToDouble(cells["TaxAmt"].Value),
                    Convert.ToDouble(cells["Amount"].Value), i + 1);
                // A line carrying an order id marks that order processed.
                if (Convert.ToInt32(cells["OrderId"].Value) != 0)
                {
                    obj.ExecuteQuery("UPDATE [tblOrder] SET [Processed]='Yes' WHERE [OrderId]=?", Convert.ToInt32(cells["OrderId"].Value));
                    // The billed order's check box leaves the item panel.
                    if (flp.Controls[cells["OrderId"].Value.ToString()] is CheckBox)
                    {
                        flp.Controls.RemoveByKey(cells["OrderId"].Value.ToString());
                    }
                }
            }

            // Printing comes before the reset, as the page handler reads the grid and labels.
            if (POSPrinterStatus)
            {
                for (int i = 0; i < POSPrintNos; i++)
                {
                    PrintBill();
                }
            }

            // Edit state is cleared and the other expense set to 0 before Summaton, which parses
            // that box.
            EditMode = false;
            Id = 0;
            txtOtherExpense.Text = "0";
            Reset();
            Summaton();
            // The next bill starts with the charge type a newly opened bill has.
            GetWindow();
            lblOrderMode.Text = cmbCharge.Text;
            chkSelectAll.Checked = false;
        }

        /// <summary>
        /// Prints one copy through the page handler below, on POSPrinterName or, when it is empty,
        /// the default printer. An InvalidPrinterException is caught with no message, so the bill
        /// is then not printed; the document is disposed either way.
        /// </summary>
        private void PrintBill()
        {
            PrintDocument pd = new PrintDocument();
            if (POSPrinterName != "")
            {
                pd.PrinterSettings.PrinterName = POSPrinterName;
            }
            pd.PrintPage += new PrintPageEventHandler(this.printBill_PrintPage);
            try
            {
                pd.Print();
            }
            catch (InvalidPrinterException)
            {
            }
            finally
            {
                pd.Dispose();
            }
        }

        /// <summary>
        /// The bill page: restaurant header, bill details, the lines and the figures, each part
        /// that a print setting names only when that setting is on.
        /// </summary>
        private void printBill_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Everything is drawn in one pass and HasMorePages is left false, so the bill prints
            // on a single page.
            Font printFont = new Font("Arial", 9, FontStyle.Bold);
            Brush myBrush = Brushes.Black;
            // _ypos is raised before each line is drawn: the name at 30, address lines at 45, 60
            // and so on, then 20 more before the bill details.
            float _ypos = 10;
            string Line = "------------------------------------------------------------------------";

            DataSet ds = obj.ExecuteSelectQuery("SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                e.Graphics.DrawString(dr["RestaurantName"].ToString(), printFont, myBrush, 10, _ypos += 20);
                // Address lines are split on line feeds; Trim drops any carriage return left at
                // their ends.
                foreach (string s in dr["Address"].ToString().Split('\n'))
                {
                    e.Graphics.DrawString(s.Trim(), new Font("Arial", 7, FontStyle.Regular), myBrush, 10, _ypos += 15);
                }
            }

            printFont = new Font("Arial", 8, FontStyle.Regular);
            // With BillTime on, date and time are printed; otherwise only the short date.
            string date = obj.BillTime ? dtpDate.Value.ToString() : dtpDate.Value.ToShortDateString();
            e.Graphics.DrawString("Bill No : " + lblBillNo.Text + "      Date : " + date, printFont, myBrush, 10, _ypos += 20);
            if (obj.BillTable)
            {
                e.Graphics.DrawString("Table : " + cmbTable.Text, printFont, myBrush, 10, _ypos += 15);
            }
            if (obj.BillWaiter)
            {
                e.Graphics.DrawString("Waiter : " + lblWaiter.Text, printFont, myBrush, 10, _ypos += 15);
            }
            if (obj.BillPAX)
            {
                e.Graphics.DrawString("PAX : " + txtPax.Text, printFont, myBrush, 10, _ypos += 15);
            }
            if (obj.CustomerName)
            {
                e.Graphics.DrawString("Customer : " + lblCust.Text, printFont, myBrush, 10, _ypos += 15);
            }
            e.Graphics.DrawString(Line, printFont, myBrush, 10, _ypos += 15);
            // X positions 10, 160, 210 and 270 hold item, quantity, rate and amount; the columns
            // of one line share its y.
            e.Graphics.DrawString("Item", printFont, myBrush, 10, _ypos += 15);
            e.Graphics.DrawString("Qty", printFont, myBrush, 160, _ypos);
            e.Graphics.DrawString("Rate", printFont, myBrush, 210, _ypos);
            e.Graphics.DrawString("Amount", printFont, myBrush, 270, _ypos);
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                e.Graphics.DrawString(dgv.Rows[i].Cells["ItemName"].Value.ToString(), printFont, myBrush, 10, _ypos += 15);
                e.Graphics.DrawString(dgv.Rows[i].Cells["Qty"].Value.ToString(), printFont, myBrush, 160, _ypos);
                e.Graphics.DrawString(dgv.Rows[i].Cells["Rate"].Value.ToString(), printFont, myBrush, 210, _ypos);
                // The Amount column prints amt, rate times quantity before discount and tax.
                e.Graphics.DrawString(dgv.Rows[i].Cells["amt"].Value.ToString(), printFont, myBrush, 270, _ypos);
            }
            e.Graphics.DrawString(Line, printFont, myBrush, 10, _ypos += 15);
            e.Graphics.DrawString("Gross : " + lblGrossAmt.Text, printFont, myBrush, 10, _ypos += 15);
            // Discount prints the bill discount box, and Tax prints the label that leaves out
            // inclusive tax.
            e.Graphics.DrawString("Discount : " + txtDiscount.Text, printFont, myBrush, 10, _ypos += 15);
            if (obj.BillTax)
            {
                e.Graphics.DrawString("Tax : " + lblTaxAmt.Text, printFont, myBrush, 10, _ypos += 15);
            }
            if (obj.BillServiceTax)
            {
                e.Graphics.DrawString("Service Tax : " + lblServiceTax.Text, printFont, myBrush, 10, _ypos += 15);
            }
            if (obj.OtherExpense)
            {
                e.Graphics.DrawString("Other Expense : " + txtOtherExpense.Text, printFont, myBrush, 10, _ypos += 15);
            }
            e.Graphics.DrawString("Total : " + lblTotal.Text, new Font("Arial", 9, FontStyle.Bold), myBrush, 10, _ypos += 20);
            if (obj.BillNarration)
            {
                e.Graphics.DrawString(txtNarration.Text, printFont, myBrush, 10, _ypos += 20);
            }
            if (obj.CustSign)
            {
                e.Graphics.DrawString("Customer Signature : ____________________", printFont, myBrush, 10, _ypos += 30);
            }
        }
    }
}
