/*
 * Sets up the batch project invoice control: the constructor restores the saved parts-on-invoice
 * choice and the QuickBooks flag, and InitializeQuickBooks either disables the GL panel and
 * shrinks the control or builds the applied-accounts grid and fills the account, class, tax code
 * and sales tax item lists for the current corporate division. Amount change handlers recompute
 * the invoice percentage and tax and then call UpdateBalance, which derives the amount due and the
 * GL amount still to apply. The qbTax flag set in InitializeQuickBooks changes how UpdateBalance
 * computes the GL total. Button5 closes the parent form only when CreateInvoice reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlBatchProjectInvoice : UserControl
    {
        public int DefClass = 0;
        public string DefClassText = "";

        /// <summary>
        /// Starts false and is set to true only in InitializeQuickBooks, when the matching
        /// corporate division uses QBO.
        /// </summary>
        private bool useQBO = false;

        public ctlBatchProjectInvoice()
        {
            InitializeComponent();

            dolApplyBreakout = false;
            glPostings = new Hashtable();
            if (Interaction.GetSetting("emanage", "Startup", "PartsOnInvoice", "1") == "1")
            {
                // The handler is detached while the saved preference is applied, so restoring the
                // state does not run CheckBoxEx2_CheckedChanged. The setting defaults to "1", so
                // the box starts checked when nothing is saved.
                CheckBoxEx2.CheckedChanged -= CheckBoxEx2_CheckedChanged;
                CheckBoxEx2.Checked = true;
                CheckBoxEx2.CheckedChanged += CheckBoxEx2_CheckedChanged;
            }

            // When jobs are not treated as invoices, TextBoxEx1 is cleared.
            if (!Functions.JobAsInvoice)
            {
                TextBoxEx1.Text = "";
            }
            chkQB.Checked = Functions.CompanyUsesQuickbooks;

            // Fills cboOrder with the batch search items stored under the "Orders" key.
            subs.LoadBatchSearchItems(this.cboOrder, "Orders");
        }

        public void LoadWIPBalances()
        {
        }

        public void InitializeQuickBooks()
        {
            // Create the grid and resize the form to hold the grid.
            if (Functions.UseQuickBooks == false)
            {
                // Without QuickBooks, the GL panel is disabled and the control shrinks to 684 by
                // 248, leaving out the grid area.
                Panel1.Enabled = false;
                this.Size = new Size(684, 248);
            }
            else
            {
                // Reset on each call; the account loop below sets it to true when any account's
                // first column is empty.
                HideAccountNumber = false;
                // The grid and its table are created only once, so calling this method again
                // reuses them instead of adding a second grid to Panel2.
                if (aList == null)
                {
                    aList = new GridTemplate(null, "", DragRecordType.None);
                    aList.Dock = DockStyle.Fill;
                    aListGrid = aList.grid;
                    Panel2.Controls.Add(aList);
                }

                if (GLList == null)
                {
                    GLList = new System.Data.DataTable("AccountList");
                    GLList.Columns.Add("Amount", System.Type.GetType("System.Decimal"));
                    GLList.Columns.Add("AccountID", System.Type.GetType("System.Int32"));
                    GLList.Columns.Add("AccountNum", System.Type.GetType("System.String"));
                    GLList.Columns.Add("Name", System.Type.GetType("System.String"));
                    GLList.Columns.Add("AccountType", System.Type.GetType("System.String"));
                    GLList.Columns.Add("ClassName", System.Type.GetType("System.String"));
                    GLList.Columns.Add("ClassID", System.Type.GetType("System.Int32"));
                    // ClassID accepts DBNull so that an account line can have no class.
                    GLList.Columns["ClassID"].AllowDBNull = true;
                    GLList.Columns.Add("Taxable", System.Type.GetType("System.Int16"));
                    GLList.Columns.Add("TaxCode", System.Type.GetType("System.String"));
                }

                aListGrid.DataSource = GLList;
                aList.GridName = "New Applied Accounts";
                aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.EditAndSelectText;
                aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.EditAndSelectText;
                // Populate the drop down lists that will be used as grid cell editors.
                SqlConnection myConn = new SqlConnection(Functions.ADONet);
                SqlCommand myCmd = new SqlCommand();
                myCmd.Connection = myConn;
                // One command and its @CorpDivID parameter are reused for every query below, so
                // all lists are limited to the current corporate division.
                myCmd.Parameters.AddWithValue("@CorpDivID", CorpDivID);
                myConn.Open();
                // AccountDisplay chooses the reader column order: number first and sorted by
                // number, or name first and sorted by name. Column 1 is always whichever field is
                // shown first.
                if (em7User.CurrentUser.AccountDisplay)
                {
                    myCmd.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInEmanage = 1 and ReceivableAccount = 1 and CorporateDivisionID = @CorpDivID ORDER BY AccountNumber";
                }
                else
                {
                    myCmd.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInEmanage = 1 and ReceivableAccount = 1 and CorporateDivisionID = @CorpDivID ORDER BY Name";
                }
                SqlDataReader myReader = myCmd.ExecuteReader(CommandBehavior.Default);

                // The four lists are cleared before loading, so a repeat call does not duplicate
                // accounts or classes.
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                TextComboBox1.Items.Clear();
                cboClass.Items.Clear();

                while (myReader.Read())
                {
                    string accountDesc;
                    // A non-empty first field gives "first - second", e.g. number "4000" and name
                    // "Sales" give "4000 - Sales". An empty first field shows only the second
                    // field.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myReader[1], "", false)))
                    {
                        accountDesc = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(myReader[1], " - "), myReader[2]));
                    }
                    else
                    {
                        accountDesc = Conversions.ToString(myReader[2]);
                        HideAccountNumber = true;
                    }
                    // The AccountID is the item value and the built description is its display
                    // text.
                    glAccount.Items.Add(myReader[0], accountDesc);
                    cboAccount.Items.Add(myReader[0], accountDesc);
                }
                // Each reader is closed before the next ExecuteReader, because a SqlConnection
                // allows one open reader at a time by default.
                myReader.Close();

                myCmd.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = @CorpDivID and UseInEmanage = 1 order by ClassID";
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    TextComboBox1.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                    cboClass.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                }
                myReader.Close();

                // A positive holdClass is preselected in the class combo.
                if (holdClass > 0)
                {
                    TextComboBox1.Value = holdClass;
                }

                // Only the first division with a matching ID is used. If none matches, useQBO and
                // qbTax keep their earlier values. Both branches enable the sales tax item label
                // and combo.
                foreach (CorporateDivision k in em7User.CurrentUser.AllCorporateDivisions)
                {
                    if (k.CorporateDivisionID == CorpDivID)
                    {
                        if (k.UseQBO)
                        {
                            useQBO = true;
                        }
                        if (k.UseQBTax)
                        {
                            qbTax = true;
                            this.lblSalesTaxItem.Enabled = true;
                            this.cboSalesTaxItem.Enabled = true;
                        }
                        else
                        {
                            qbTax = false;
                            this.lblSalesTaxItem.Enabled = true;
                            this.cboSalesTaxItem.Enabled = true;
                        }
                        break;
                    }
                }
                // Tax codes and sales tax items are loaded only for divisions that use QuickBooks
                // tax. The TaxCode grid column then edits through the cboTaxCode dropdown.
                if (qbTax)
                {
                    myCmd.CommandText = "Select TaxCodeName from QBTaxCodes where CorporateDivisionID = @CorpDivID order by TaxCodeName";
                    myReader = myCmd.ExecuteReader();
                    while (myReader.Read())
                        cboTaxCode.Items.Add(myReader[0]);
                    myReader.Close();

                    myCmd.CommandText = "Select SalesTaxItemName from QBSalesTaxItems where CorporateDivisionID = @CorpDivID order by SalesTaxItemName";
                    myReader = myCmd.ExecuteReader();
                    while (myReader.Read())
                        cboSalesTaxItem.Items.Add(myReader[0]);
                    myReader.Close();

                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = cboTaxCode;

                    // A non-empty QBTaxItem takes precedence. Otherwise the item is auto-selected
                    // only when exactly one exists.
                    if (Operators.CompareString(QBTaxItem, "", false) > 0)
                    {
                        cboSalesTaxItem.Value = QBTaxItem;
                    }
                    else if (cboSalesTaxItem.Items.Count == 1)
                    {
                        cboSalesTaxItem.SelectedIndex = 0;
                    }
                }
                myConn.Close();

                // With TypeAccount off, the account and class combos allow only list choices. With
                // it on, the two account combos accept typing and suggest items containing the
                // typed text.
                if (Functions.TypeAccount == false)
                {
                    this.glAccount.DropDownStyle = DropDownStyle.DropDownList;
                    this.TextComboBox1.DropDownStyle = DropDownStyle.DropDownList;
                    this.cboAccount.DropDownStyle = DropDownStyle.DropDownList;
                }
                else
                {
                    this.glAccount.DropDownStyle = DropDownStyle.DropDown;
                    this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    this.glAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                    this.cboAccount.DropDownStyle = DropDownStyle.DropDown;
                    this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    this.cboAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                }
            }
        }

        /// <summary>
        /// Recomputes the percentages and tax after an amount entry changes. For example, an
        /// InvoiceAmount of 250 against a _Total of 1000 gives a PercentofBalance of 25. A
        /// _TotalTax of 80 with a PercentofOrder of 25 gives an InvoiceTax of 80 × 25 / 100 = 20.
        /// </summary>
        private void AxAeEntryBox8_Change(object sender, EventArgs e)
        {
            if (_InvoiceTotal > 0.0d)
            {
                // The percentage is recomputed only for a positive amount. A zero amount leaves
                // the previous percentage in place.
                if (InvoiceAmount.Value > 0m)
                {
                    PercentofBalance.Value = (double)InvoiceAmount.Value / _Total * 100d;
                }
                InvoiceTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(_TotalTax, Operators.DivideObject(PercentofOrder.Value, 100)));
			}
			else
            {
                if (InvoiceAmount.Value > 0m)
                {
                    PercentofBalance.Value = (double)InvoiceAmount.Value / _Total * 100d;
                }
                InvoiceTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(_TotalTax, Operators.DivideObject(PercentofOrder.Value, 100)));
			}
            UpdateBalance();
        }

        public void UpdateBalance()
        {
            // AmountDue is amount plus tax, minus deposits (only when Apply Deposit is checked),
            // minus discounts and credits. For example, 1000 + 80 − 200 − 50 − 30 = 800.
            AmountDue.Value = Conversions.ToDecimal(Operators.SubtractObject(Operators.SubtractObject(Operators.SubtractObject(InvoiceAmount.Value + InvoiceTax.Value, Interaction.IIf(chkApplyDeposit.Checked == true, txtDeposits.Value, 0)), txtDiscounts.Value), txtCredits.Value));
            // The GL totals are updated only while the GL panel is visible.
            if (Panel1.Visible == true)
            {
                // With QuickBooks tax, tax is left out of the GL amount still to apply. For
                // example, an amount of 1000, tax of 80 and 600 already applied leave 400 under
                // qbTax and 480 otherwise. glAmount is then prefilled with that remainder.
                if (qbTax)
                {
                    glTotalAmount.Value = InvoiceAmount.Value - glAppliedAmount.Value;
                }
                else
                {
                    glTotalAmount.Value = InvoiceAmount.Value + InvoiceTax.Value - glAppliedAmount.Value;
                }
                glAmount.Value = glTotalAmount.Value;
            }
        }

        private void AxAeEntryBox10_Changed(object sender, EventArgs e)
        {
            UpdateBalance();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // The parent form closes only when CreateInvoice returns true. Otherwise it stays open
            // with its entries intact.
            if (CreateInvoice() == true)
            {
                ParentForm.Close();
            }
        }
    }
}
