/*
 * Event handlers and helpers for a project invoicing control. Picking an order in cboOrder loads
 * its sale, invoiced, tax, deposit and WIP figures into shared fields. The percent-of-order and
 * percent-of-balance boxes then derive the invoice amount and tax from those fields. Edits to the
 * account posting grid (class, account, taxable, tax code, deposit line) change the bound rows
 * and, once _InvoiceID is positive, the matching ProjectInvoiceItemAccount rows through
 * subs.PerformUpdateQry. The create buttons save the invoice and then call StartNew, which zeroes
 * the shared fields for the next order.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using mirevik;
namespace mirevik
{
    public partial class ctlBatchProjectInvoice : UserControl
    {
        #region Events

        /// <summary>
        /// Writes the checkbox state, cast to its CheckState integer (0 unchecked, 1 checked, 2
        /// indeterminate), into SentToAccounting. This happens only when a saved invoice is loaded;
        /// otherwise the click changes nothing in the database.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            if (_InvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update Projectpayments set SentToAccounting = " + ((int)CheckBoxEx1.CheckState).ToString() + " where ProjectpaymentID = " + _InvoiceID;
                subs.PerformUpdateQry(cmd);
            }
        }
        /// <summary>
        /// Opens the invoice text builder as a tool window that works on TextBoxEx2.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            NewScopeBuilder nsb = new NewScopeBuilder(TextBoxEx2, "", "ProjectInvoice");
            subs.AddV7ToolWindow(nsb, "Project Invoice Text Builder");
        }
        /// <summary>
        /// Creates the invoice and, only when that succeeds and leaves a positive _InvoiceID, opens
        /// the Invoice report for the current user, invoice and project.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (CreateInvoice())
            {
                if (_InvoiceID > 0)
                {
                    subs.OpenReport("Invoice", Functions.UserID.ToString(), Conversions.ToString(_InvoiceID), Conversions.ToString(_ProjectID), "", "Customer invoice for Project " + Conversions.ToString(_ProjectID));
                    // StartNew must come after OpenReport, because it zeroes _InvoiceID and
                    // _ProjectID, which the report call reads.
                    StartNew();
                }
            }
        }
        /// <summary>
        /// Clears all per-order totals and IDs so the percent and amount boxes compute from zero.
        /// With _TotalSale at 0, recalcPercBal sets PercentofOrder to 0. PercOrderChanged then sets
        /// InvoiceAmount and InvoiceTax to 0 and refreshes the balance and breakout. The second
        /// recalcPercBal runs after that pass, so PercentofOrder ends at 0.
        /// </summary>
        public void StartNew()
        {
            CorpDivID = 0;
            _PendingInvoiceID = 0;
            _InvoiceID = 0;
            _OrderSale = 0;
            _deposits = 0;
            _InvoiceTotal = 0;
            _Total = 0;
            _ProjectID = 0;
            _Total = 0; _TotalInvoicedTax = 0; _TotalSale = 0; _TotalTax = 0;
            recalcPercBal();
            PercOrderChanged();
            recalcPercBal();
            // Empties the order box and puts focus there, ready for the next order to be picked.
            cboOrder.Text = "";
            cboOrder.Focus();
        }
        /// <summary>
        /// Applies the chosen class to every selected data row in the account grid.
        /// </summary>
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex > -1)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        // The database row is keyed by invoice and the row's current AccountID.
                        // With no saved invoice, only the grid row changes.
                        if (_InvoiceID > 0)
                        {
                            cmd.CommandText = "Update ProjectInvoiceItemAccount set ClassID = @ClassID where InvoiceID = @InvoiceID and AccountID = @AccountID";
                            // One command object serves every selected row, so its parameters are
                            // cleared before each row's set is added.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ClassID", cboClass.Value ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                            cmd.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(cmd);
                        }
                        row.Cells["ClassID"].Value = cboClass.Value;
                        row.Cells["ClassName"].Value = cboClass.Text;
                    }
                }
                // Resetting the selection lets the same class be chosen again. The
                // SelectionChanged this raises is ignored by the index guard above.
                cboClass.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Pressing Enter in glAmount clicks glApply, but only for a nonzero amount.
        /// </summary>
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if ((decimal)glAmount.Value != 0m)
                {
                    glApply.PerformClick();
                }
            }
        }
        /// <summary>
        /// Creates the invoice and resets the control without opening the report.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (CreateInvoice())
            {
                StartNew();
            }
        }
        /// <summary>
        /// Each change to deposits, credits or discounts recomputes the balance.
        /// </summary>
        private void txtDeposits_ValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }
        private void txtCredits_ValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }
        private void txtDiscounts_ValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }
        /// <summary>
        /// Moves every selected data row to the chosen account.
        /// </summary>
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            if (cboAccount.SelectedIndex > -1)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (_InvoiceID > 0)
                        {
                            // The WHERE clause uses the row's old AccountID, so the update must
                            // run before the cell is overwritten below.
                            cmd.CommandText = "UPdate ProjectInvoiceItemAccount set Accountid = @NewAccountID where InvoiceID = @InvoiceID and AccountID = @AccountID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@NewAccountID", cboAccount.Value ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                            cmd.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(cmd);
                        }
                        row.Cells["AccountID"].Value = cboAccount.Value;
                        row.Cells["Name"].Value = cboAccount.Text;
                        // Commits the cell edits to the bound data source.
                        row.Update();
                    }
                }
                // Clearing the selection allows the same account to be picked again; the guard
                // above ignores the resulting event.
                cboAccount.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Fires when PercentofBalance changes, so the percent of order follows it.
        /// </summary>
        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            recalcPercBal();
        }
        /// <summary>
        /// Turns PercentofBalance into PercentofOrder. The amount is _Total times the balance
        /// percent, then divided by _TotalSale. Example: _Total 600 at 50% gives 300; with
        /// _TotalSale 1000 the percent of order is 30. A zero or negative sale total sets 0 and
        /// avoids dividing by zero.
        /// </summary>
        public void recalcPercBal()
        {
            decimal invoiceAmount = Conversions.ToDecimal(Operators.MultiplyObject(_Total, Operators.DivideObject(PercentofBalance.Value, 100)));
            if (_TotalSale > 0)
            {
                PercentofOrder.Value = (double)invoiceAmount / _TotalSale * 100;
            }
            else
            {
                PercentofOrder.Value = 0;
            }
        }
        /// <summary>
        /// Saves a Taxable or TaxCode edit for the edited row's account on the current invoice.
        /// DBNull values and edits to other columns are not written.
        /// </summary>
        private void aListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Taxable" && !ReferenceEquals(e.Cell.Value, DBNull.Value))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update ProjectInvoiceItemAccount set Taxable = @Taxable where InvoiceID = @InvoiceID and AccountID = @AccountID";
                cmd.Parameters.AddWithValue("@Taxable", e.Cell.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                cmd.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                subs.PerformUpdateQry(cmd);
            }
            else if (e.Cell.Column.Key == "TaxCode" && !ReferenceEquals(e.Cell.Value, DBNull.Value))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @TaxCode where InvoiceID = @InvoiceID and AccountID = @AccountID";
                // The tax code is sent as a string; a null conversion becomes an empty string.
                cmd.Parameters.AddWithValue("@TaxCode", Conversions.ToString(e.Cell.Value) ?? "");
                cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                cmd.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                subs.PerformUpdateQry(cmd);
            }
        }
        /// <summary>
        /// Blocks grid row deletion with a message unless fromButton is true.
        /// </summary>
        private void aListGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            if (!fromButton)
            {
                Interaction.MsgBox("Please use the delete button below this grid to delete account postings.");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Shows ClassContextMenu on a right click. This happens only when aList reports no current
        /// column and its current row is a data row.
        /// </summary>
        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if ((aList.currentColumn == null))
            {
                if (e.Button == MouseButtons.Right)
                {
                    if ((aList.currentRow != null) && aList.currentRow.IsDataRow)
                    {
                        UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
                    }
                }
            }
        }
        private void TextBoxEx3_ValueChanged(object sender, EventArgs e)
        {
            PercOrderChanged();
        }
        /// <summary>
        /// Derives the invoice amount, percent of balance and tax from PercentofOrder. The amount
        /// may exceed the remaining _Total by at most 0.05. Example: _TotalSale 1000 and _Total 600
        /// accept 60% (600) but reject 61% (610). A rejected value is left selected in the box for
        /// retyping.
        /// </summary>
        public void PercOrderChanged()
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.MultiplyObject(_TotalSale, Operators.DivideObject(PercentofOrder.Value, 100)), _Total + 0.05, false)))
            {
                Interaction.MsgBox("Percent of order chosen would be billing more than is owed.  Please try again.", MsgBoxStyle.Exclamation);
                PercentofOrder.SelectAll();
            }
            else
            {
                // Detaches the change handlers of the three boxes set below, so these programmatic
                // updates do not re-enter the percent calculations. They are attached again before
                // UpdateBalance runs.
                InvoiceAmount.ValueChanged -= new EventHandler(AxAeEntryBox8_Change);
                InvoiceTax.ValueChanged -= new EventHandler(AxAeEntryBox10_Changed);
                PercentofBalance.ValueChanged -= new EventHandler(AxAeEntryBox3_ValueChanged);
                InvoiceAmount.Value = Conversions.ToDecimal(Operators.MultiplyObject(_TotalSale, Operators.DivideObject(PercentofOrder.Value, 100)));
                // After earlier invoicing, the balance percent is relative to the remaining
                // _Total; otherwise it is relative to the sale. Example: sale 1000, remaining 600
                // and 30% of order give an amount of 300, which is 50% of the balance.
                if (_InvoiceTotal > 0 && _Total > 0)
                {
                    PercentofBalance.Value = (double)System.Math.Round(InvoiceAmount.Value, 2) / _Total * 100;
                }
                else
                {
                    if (_TotalSale > 0)
                    {
                        PercentofBalance.Value = (double)InvoiceAmount.Value / _TotalSale * 100;
                    }
                }

                // Billing the full balance takes all tax not yet invoiced, so rounding in earlier
                // partial invoices does not leave a remainder. Any other percentage takes that
                // share of the order's total tax.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 100, false)))
                {
                    InvoiceTax.Value = (decimal)(_TotalTax - _TotalInvoicedTax);
                }
                else
                {
                    InvoiceTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(_TotalTax, Operators.DivideObject(PercentofOrder.Value, 100)));
                }

                InvoiceAmount.ValueChanged += new EventHandler(AxAeEntryBox8_Change);
                InvoiceTax.ValueChanged += new EventHandler(AxAeEntryBox10_Changed);
                PercentofBalance.ValueChanged += new EventHandler(AxAeEntryBox3_ValueChanged);
                // Recomputes the balance and the account breakout from the new amount and tax.
                UpdateBalance();
                ApplyBreakout();
            }
        }
        /// <summary>
        /// Stores the QuickBooks-invoice checkbox state as an integer in QBInvoice, only for a
        /// saved invoice.
        /// </summary>
        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            if (_InvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update Projectpayments set QBInvoice = " + ((int)chkQB.CheckState).ToString() + " where ProjectpaymentID = " + _InvoiceID;
                subs.PerformUpdateQry(cmd);
            }
        }
        /// <summary>
        /// Saves the parts-on-invoice choice as a per-user setting with VB SaveSetting, under
        /// "mirevik", section "Startup", key "PartsOnInvoice".
        /// </summary>
        private void CheckBoxEx2_CheckedChanged(object sender, EventArgs e)
        {
            Interaction.SaveSetting("mirevik", "Startup", "PartsOnInvoice", ((int)CheckBoxEx2.CheckState).ToString());
        }
        /// <summary>
        /// Applies the column layout when the control loads.
        /// </summary>
        private void ProjectInvoice_Load(object sender, EventArgs e)
        {
            RemovedColumns();
        }
        /// <summary>
        /// Sets which account grid columns are visible and offered in the column chooser. Class
        /// columns are shown when cboClass has items. Otherwise the class label, combo and toolbar
        /// tool are hidden, along with the class columns if band 0 has them. AccountNum is hidden
        /// on that no-class path only, and only when HideAccountNumber is set.
        /// </summary>
        public void RemovedColumns()
        {
            if (aListGrid != null)
            {
                if (cboClass.Items.Count > 0)
                {
                    UltraLabel14.Text += " *";
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = false;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = false;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                }
                else
                {
                    UltraLabel14.Visible = false;
                    TextComboBox1.Visible = false;
                    UltraToolbarsManager1.Tools["Set QB Class"].SharedProps.Visible = false;
                    if (aListGrid.DisplayLayout.Bands[0].Columns.Exists("ClassName"))
                    {
                        aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = true;
                        aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                        aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = true;
                        aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                    }
                    if (HideAccountNumber)
                    {
                        aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].Hidden = true;
                        aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                    }
                }
                // Tax columns appear only with qbTax. TaxCode then becomes editable on click,
                // using cboTaxCode as its editor.
                if (!qbTax)
                {
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].Hidden = true;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].Hidden = true;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
                else
                {
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].Hidden = false;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].Hidden = false;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].EditorComponent = cboTaxCode;
                }
            }
        }
        /// <summary>
        /// Adds or removes the deposit line in GLList and, for a saved invoice, in
        /// ProjectInvoiceItemAccount.
        /// </summary>
        private void chkApplyDeposit_CheckedChanged(object sender, EventArgs e)
        {
            if ((chkApplyDeposit.CheckState == CheckState.Unchecked))
            {
                // Removes the first row posted to DepositAccountID. AcceptChanges drops it from
                // the table instead of leaving it marked deleted. The break stops the loop right
                // after the row collection has changed.
                foreach (DataRow dr in GLList.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["AccountID"], DepositAccountID, false)))
                    {
                        if (_InvoiceID > 0)
                        {
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = "Delete from ProjectInvoiceItemAccount where InvoiceID = @InvoiceID and AccountID = @AccountID";
                            cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                            cmd.Parameters.AddWithValue("@AccountID", dr["AccountID"]);
                            subs.PerformUpdateQry(cmd);
                        }
                        dr.Delete();
                        GLList.AcceptChanges();
                        break;
                    }
                }
            }
            else
            {
                SqlConnection adoConnection = new SqlConnection(Functions.ADONet);
                SqlCommand adoCommand = new SqlCommand("", adoConnection);
                adoConnection.Open();
                SqlDataReader adoReader;
                DataRow dr = GLList.NewRow();
                // Reads the pending order's deposit account and amount. The amount is stored
                // negative, so the deposit reduces the invoice total in the grid.
                adoCommand.CommandText = "Select * from InvoiceDepositV7 where ProjectOrderID = " + Conversions.ToString(_PendingInvoiceID);
                adoReader = adoCommand.ExecuteReader();
                if (adoReader.Read())
                {
                    dr["AccountID"] = adoReader["AccountID"];
                    dr["AccountNum"] = adoReader["AccountNumber"];
                    dr["Name"] = adoReader["AccountName"];
                    dr["AccountType"] = adoReader["AccountType"];
                    dr["Amount"] = -Conversions.ToDecimal(adoReader["depositAmount"]);
                    dr["ClassName"] = "";
                    dr["ClassID"] = DBNull.Value;
                    // New deposit lines start with no class, not taxable and an empty tax code,
                    // matching the database insert below.
                    dr["Taxable"] = 0;
                    dr["TaxCode"] = "";
                    GLList.Rows.Add(dr);
                }
                adoReader.Close();
                if (_InvoiceID > 0)
                {
                    // The amount is formatted with the invariant culture, so the SQL text always
                    // uses a period as the decimal separator.
                    adoCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + Conversions.ToString(_InvoiceID) + "," + Conversions.ToString(DepositAccountID) + "," + (-_deposits).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0, '')";
                    adoCommand.ExecuteNonQuery();
                }
                adoConnection.Close();
            }
            double invamt = 0;
            foreach (UltraGridRow row in aListGrid.Rows)
            {
                if (row.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(row.Cells["AccountID"].Value, DepositAccountID, false)))
                    {
                        invamt += Conversions.ToDouble(row.Cells["Amount"].Value);
                    }
                }
            }
            // Rebinds the grid to GLList, reapplies the column layout and recomputes the balance
            // after the deposit change.
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Accounts";
            RemovedColumns();
            UpdateBalance();
        }
        /// <summary>
        /// Opens the account postings viewer for the order. When no pending order is loaded, the
        /// order ID is looked up from the saved payment. A missing or null order becomes 0, and
        /// then no viewer opens.
        /// </summary>
        private void btnAcct_Click(object sender, EventArgs e)
        {
            int jobrec;
            if (_PendingInvoiceID > 0)
            {
                VendorAccountViewer av = new VendorAccountViewer(_PendingInvoiceID);
                subs.AddV7ToolWindow(av, "Vendor QB Payable Account Postings");
            }
            else if (_InvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select isnull(ProjectOrderID,0) from ProjectPayments where ProjectPaymentID = " + Conversions.ToString(_InvoiceID);
                using (SqlConnection adoConnection = new SqlConnection(Functions.ADONet))
                {
                    cmd.Connection = adoConnection;
                    adoConnection.Open();
                    jobrec = Conversions.ToInteger(cmd.ExecuteScalar());
                }
                if (jobrec > 0)
                {
                    VendorAccountViewer av = new VendorAccountViewer(jobrec);
                    subs.AddV7ToolWindow(av, "Vendor QB Payable Account Postings");
                }
            }
        }
        /// <summary>
        /// Rebuilds the account breakout when the WIP option is toggled.
        /// </summary>
        private void chkApplyWIP_CheckedChanged(object sender, EventArgs e)
        {
            ApplyBreakout();
        }
        /// <summary>
        /// Fills cboOrder with the batch search items of type "Orders".
        /// </summary>
        public void LoadCurrentOrders()
        {
            subs.LoadBatchSearchItems(cboOrder, "Orders");
        }
        /// <summary>
        /// The editor button opens the loaded project; it does nothing before an order is chosen.
        /// </summary>
        private void cboOrder_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (_ProjectID > 0)
            { 
                subs.openProject(_ProjectID);
            }
        }
        /// <summary>
        /// Loads the chosen order. Its value is split on "@" into pending order ID, project ID and
        /// corporate division ID; for example "123@45@2" gives 123, 45 and 2. Clearing the
        /// selection resets the control instead.
        /// </summary>
        private void cboOrder_SelectionChanged(object sender, EventArgs e)
        {
            if (cboOrder.SelectedIndex > -1)
            {
                bool showDepoit = false;
                string[] orderinfo = Conversions.ToString(cboOrder.Value).Split(Conversions.ToChar("@"));
                _PendingInvoiceID = Conversions.ToInteger(orderinfo[0]);
                _ProjectID = Conversions.ToInteger(orderinfo[1]);
                CorpDivID = Conversions.ToInteger(orderinfo[2]);
                // The billing-type combo is passed through a local by ref and assigned back.
                // Whatever instance LoadDropDownInfra leaves in the local is the one kept.
                UltraComboEditor cbl = AxAeEntryBox7;
                subs.LoadDropDownInfra(CorpDivID, ref cbl, "Project Billing Types");
                AxAeEntryBox7 = cbl;
                SqlConnection adoConnection = new SqlConnection(Functions.ADONet);
                SqlCommand adoCommand = new SqlCommand("Select * From ProjectPendingInvoiceViewV7 WHERE ProjectOrderID =  " + Conversions.ToString(_PendingInvoiceID), adoConnection);
                adoConnection.Open();
                SqlDataReader adoReader = adoCommand.ExecuteReader(CommandBehavior.SingleRow);
                if (adoReader.Read())
                {
                    AxAeEntryBox11.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(adoReader["Name"], "")));
                    // All money figures are rounded to two decimals before being held as doubles.
                    _TotalSale = Conversions.ToDouble(Math.Round(Conversions.ToDecimal(adoReader["TotalSale"]), 2));
                    _OrderSale = Conversions.ToDouble(Math.Round(Conversions.ToDecimal(adoReader["TotalSale"]), 2));
                    _InvoiceTotal = Conversions.ToDouble(Math.Round(Conversions.ToDecimal(adoReader["TotalInvoiced"]), 2));
                    _TotalInvoicedTax = Conversions.ToDouble(Math.Round(Conversions.ToDecimal(adoReader["TotalInvoicedTax"]), 2));
                    txtUnbilledCost.Value = Conversions.ToDecimal(adoReader["UnbilledCost"]);
                    _TotalTax = Conversions.ToDouble(Math.Round(Conversions.ToDecimal(adoReader["TotalTax"]), 2));
                    // _Total is what is left to bill: sale minus amount already invoiced plus tax
                    // already invoiced. Example: 1000 - 430 + 30 gives 600.
                    _Total = Math.Round(_TotalSale - _InvoiceTotal + _TotalInvoicedTax, 2);
                    _deposits = Conversions.ToDouble(adoReader["Deposits"]);
                    QBTaxItem = Conversions.ToString(Operators.ConcatenateObject(adoReader["QBTaxItem"], ""));
                    WIPAmount = Conversions.ToDouble(adoReader["WIP"]);
                    // Detached while WIPAmount decides the checkbox, so setting Checked does not
                    // run ApplyBreakout mid-load. If there is no WIP, the checkbox keeps its
                    // current state.
                    chkApplyWIP.CheckedChanged -= new EventHandler(chkApplyWIP_CheckedChanged);                    // Check for WIP
                    if (WIPAmount > 0)
                    {
                        chkApplyWIP.Enabled = true;
                        chkApplyWIP.Checked = true;
                    }
                    chkApplyWIP.CheckedChanged += new EventHandler(chkApplyWIP_CheckedChanged);
                    if (_deposits > 0)
                    {
                        showDepoit = true;
                    }

                    txtDeposits.Value = (decimal)_deposits;
                    // Starts at billing the full remaining balance. recalcPercBal turns that into
                    // a percent of order; for example, 600 of 1000 gives 60%. PercOrderChanged
                    // then sets the amount and tax.
                    PercentofBalance.Value = 100;
                    recalcPercBal();
                    PercOrderChanged();
                }
                adoReader.Close();

                // Get default class
                adoCommand.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = " + Conversions.ToString(CorpDivID);
                // A division with no default class gives 0.
                holdClass = Conversions.ToInteger(adoCommand.ExecuteScalar());

                // Get deposit Account if needed
                if (showDepoit)
                {
                    adoCommand.CommandText = "Select AccountID from Deposits where ProjectOrderID = " + Conversions.ToString(_PendingInvoiceID);
                    adoReader = adoCommand.ExecuteReader();
                    if (adoReader.Read())
                    {
                        DepositAccountID = Conversions.ToInteger(adoReader[0]);
                    }
                    adoReader.Close();
                }
                adoConnection.Close();

                // QB Setup if needed
                InitializeQuickBooks();
                // When Panel1 is visible, the default class comes from the user's granted division
                // matching CorpDivID, with the last match winning. The breakout is then rebuilt
                // with dolApplyBreakout set.
                if (Panel1.Visible)
                {
                    foreach (CorporateDivision cor in em7User.CurrentUser.GrantedCorporateDivisions)
                    {
                        if (cor.CorporateDivisionID == CorpDivID)
                        {
                            DefClass = cor.DefaultClassID;
                            DefClassText = cor.DefaultClassText;
                        }
                    }
                    dolApplyBreakout = true;
                    ApplyBreakout();
                }
            }
            else
            {
                StartNew();
            }
        }
        #endregion
    }
}
