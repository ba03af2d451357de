/*
 * Handles the user events on a service agreement billing panel: it keeps an invoice amount and a
 * percent of the balance in step, builds the list of ledger accounts an invoice applies to, and
 * runs the toolbar commands of the invoice and payment history grid. When an invoice already
 * exists (currentInvoiceID above zero), account edits are written straight to
 * ProjectInvoiceItemAccount. Otherwise they are held only in the in-memory GLList table bound to
 * aListGrid. The Tags of the balance and tax labels hold the totals that the amount, percent and
 * tax fields are derived from, and UpdateBalance is called after each change to refresh the shown
 * totals. LoadSAPaymentsHistory binds the history grid to a data set of invoices with their
 * received payments nested beneath them.
 */
namespace mirevik
{
    using DevExpress.XtraEditors;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    
    public partial class ServiceAgreementPayments : UserControl
    {
        /// <summary>
        /// Sets the invoice amount and its tax as the chosen percent of the totals held in the
        /// label Tags; for example a balance Tag of 2000 at 25 percent gives 2000 * 25 / 100 = 500.
        /// </summary>
        private void nuPercentBalance_ValueChanged(object sender, EventArgs e)
        {
            // The amount handler is detached while the amount is written, so crAmount_ValueChanged
            // does not recompute the percent from it and feed back into this handler.
            this._crAmount.ValueChanged -= new EventHandler(this.crAmount_ValueChanged);
            this._crAmount.Value = Conversions.ToDecimal(Operators.MultiplyObject(this._lblBalance.Tag, Operators.DivideObject(this._nuPercentBalance.Value, 100)));
            this._crAmount.ValueChanged += new EventHandler(this.crAmount_ValueChanged);
            // Tax follows the same percent of the tax total; for example a tax Tag of 160 at 25
            // percent gives 40.
            this._crTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(this._lblTax.Tag, Operators.DivideObject(this._nuPercentBalance.Value, 100)));
            this.UpdateBalance();
        }

        /// <summary>
        /// Works the other way round: it derives the percent from a typed amount, then the tax from
        /// that percent.
        /// </summary>
        private void crAmount_ValueChanged(object sender, EventArgs e)
        {
            // The percent is derived only while the balance Tag is above zero, so a zero balance
            // is never used as a divisor; in that case only the balance display is refreshed.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.lblBalance.Tag, 0, false)))
            {
                this._nuPercentBalance.ValueChanged -= new EventHandler(this.nuPercentBalance_ValueChanged);
                // For example an amount of 500 against a balance of 2000 gives 500 / 2000 * 100 =
                // 25 percent. The percent handler is detached so it does not rewrite the amount
                // the user just typed.
                this._nuPercentBalance.Value = Operators.MultiplyObject(Operators.DivideObject(this._crAmount.Value, this._lblBalance.Tag), 100);
                this._nuPercentBalance.ValueChanged += new EventHandler(this.nuPercentBalance_ValueChanged);
                // Tax is recomputed from the new percent so that it stays proportional to the
                // amount.
                this._crTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(this._lblTax.Tag, Operators.DivideObject(this._nuPercentBalance.Value, 100)));
            }
            this.UpdateBalance();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole save, and Default is set again once SaveInvoice
            // returns.
            Cursor.Current = Cursors.WaitCursor;
            this.SaveInvoice();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts a fresh invoice. Billing fields are cleared and enabled, payment fields are
        /// cleared and disabled, and the part of the agreement not yet invoiced is proposed as the
        /// percent.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.ClearBilling();
            this.EnableBilling();
            this.ClearPayment();
            this.DisablePayment();
            // For example an invoiced-percent Tag of 40 proposes 100 - 40 = 60. Because the
            // percent handler stays attached here, this assignment also fills in the amount and
            // the tax.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this._lblInvoicedPercent.Tag, 0, false)))
            {
                this._nuPercentBalance.Value = Operators.SubtractObject(100, this._lblInvoicedPercent.Tag);
            }
            else
            {
                this._nuPercentBalance.Value = 100;
            }
            this._dtBillingDate.Focus();
            // The invoice number is blanked only when CheckSAAsInvoice returns false; otherwise
            // whatever the text box holds is kept.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(subs.CheckSAAsInvoice(), false, false)))
            {
                this._txtInvoiceNumber.Text = "";
            }
            if (Functions.UseQuickBooks)
            {
                this._chkQB.CheckState = CheckState.Checked;
            }
        }

        private void btnTextBuilder_Click(object sender, EventArgs e)
        {
            // Opens a text builder in a tool window, tied to the special-text box of the invoice.
            NewScopeBuilder builder = new NewScopeBuilder(this._txtSpecialText, "", "SAGInvoice");
            subs.AddV7ToolWindow(builder, "Service Agreement Invoice Special Text", null);
        }

        private void btnSavePayment_Click(object sender, EventArgs e)
        {
            this.SavePayment();
        }

        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            // The accounts button follows the checkbox. Accounts are reloaded only on checking;
            // unchecking leaves the loaded lists as they are.
            this._btnQBAccounts.Enabled = this._chkQB.Checked;
            if (this._chkQB.Checked)
            {
                this.LoadAccounts();
            }
        }

        /// <summary>
        /// Adds the selected account and amount to the invoice's applied accounts, either in the
        /// database or in the unsaved GLList table.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {
            // Without a selected account, nothing is written and only a message is shown.
            if (this._glAccount.SelectedIndex > -1)
            {
                SqlConnection connection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                connection.Open();
                // For a saved invoice the row is inserted directly and LoadAccounts rereads the
                // list. For an unsaved invoice the row goes into GLList and the applied total is
                // computed here.
                if (this.currentInvoiceID > 0)
                {
                    // With no class chosen, ClassID is left out of the insert. Both forms store
                    // Taxable as 0 and TaxCode as an empty string.
                    if (this._TextComboBox1.SelectedIndex == -1)
                    {
                        command.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + this.currentInvoiceID.ToString() + ", @AccountID, @Amount, 0, '')";
                        command.Parameters.AddWithValue("@AccountID", this._glAccount.Value ?? DBNull.Value);
                        command.Parameters.AddWithValue("@Amount", this._glAmount.Value);
                    }
                    else
                    {
                        command.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" + this.currentInvoiceID.ToString() + ", @AccountID, @Amount, @ClassID, 0, '')";
                        command.Parameters.AddWithValue("@AccountID", this._glAccount.Value ?? DBNull.Value);
                        command.Parameters.AddWithValue("@Amount", this._glAmount.Value);
                        command.Parameters.AddWithValue("@ClassID", this._TextComboBox1.Value ?? DBNull.Value);
                    }
                    command.ExecuteNonQuery();
                    // The inputs are reset before LoadAccounts runs, so the next entry starts
                    // empty.
                    this._glAccount.Value = null;
                    this._glAmount.Value = 0;
                    this.LoadAccounts();
                }
                else
                {
                    SqlDataReader reader;
                    // The account is looked up by its ID so that the grid row can show its number,
                    // name and type.
                    DataRow newRow = this.GLList.NewRow();
                    command.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                    command.Parameters.AddWithValue("@AccountID", this._glAccount.Value ?? DBNull.Value);
                    reader = command.ExecuteReader(CommandBehavior.SingleRow);
                    // If no Accounts row matches, the new row is still added below, but with none
                    // of these columns filled.
                    if (reader.Read())
                    {
                        newRow["AccountID"] = this._glAccount.Value;
                        newRow["Amount"] = this._glAmount.Value;
                        // Concatenating with an empty string turns DBNull into an empty string
                        // before RTrim, and RTrim strips the trailing blanks of padded columns.
                        newRow["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["AccountNumber"], "")));
                        newRow["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["Name"], "")));
                        newRow["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["AccountType"], "")));
                        // The class is copied only when the class combo shows some text.
                        if (this._TextComboBox1.TextLength > 0)
                        {
                            newRow["ClassName"] = this._TextComboBox1.Text;
                            newRow["ClassID"] = this._TextComboBox1.Value;
                        }
                        newRow["Taxable"] = 0;
                        newRow["TaxCode"] = "";
                    }
                    reader.Close();
                    this.GLList.Rows.Add(newRow);
                    // Rebinding the grid to GLList makes it show the row just added.
                    this.aListGrid.DataSource = this.GLList;
                    this.aList.GridName = "New Applied Accounts";
                    // The total is summed over every data row, not just the new one; for example
                    // rows of 300 and 200 put 500 in glAppliedAmount before UpdateBalance runs.
                    double appliedTotal = 0.0;
                    foreach (UltraGridRow row in this.aListGrid.Rows)
                    {
                        if (row.IsDataRow)
                        {
                            appliedTotal += Conversions.ToDouble(row.Cells["Amount"].Value);
                        }
                    }
                    this._glAccount.SelectedIndex = -1;
                    this._glAmount.Value = 0;
                    this._glAppliedAmount.Value = (decimal)appliedTotal;
                    this.UpdateBalance();
                    this._glAccount.Focus();
                }
                connection.Close();
            }
            else
            {
                Interaction.MsgBox("Please choose an item from the account drop down list box.");
            }
        }

        /// <summary>
        /// Moves every selected applied-account row to the account chosen in the combo, then clears
        /// the combo so the same account can be picked again.
        /// </summary>
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            if (this._cboAccount.SelectedIndex > -1)
            {
                // No connection is set on this command; it is handed whole to
                // subs.PerformUpdateQry for each row.
                SqlCommand command = new SqlCommand();
                foreach (UltraGridRow row in this.aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (this.currentInvoiceID > 0)
                        {
                            // Rows are matched by invoice and old AccountID, so every stored row
                            // of that invoice with the same account changes together.
                            command.CommandText = "Update ProjectInvoiceItemAccount set Accountid = @NewAccountID where InvoiceID = " + this.currentInvoiceID.ToString() + " and AccountID = @AccountID";
                            // The one command object is reused for each row, so its parameters are
                            // cleared first; otherwise AddWithValue would add a second parameter
                            // with the same name.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@NewAccountID", this._cboAccount.Value ?? DBNull.Value);
                            command.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(command);
                        }
                        // The grid cells change in both cases, so unsaved GLList rows are updated
                        // too; row.Update commits the cell edits to the bound row.
                        row.Cells["AccountID"].Value = this._cboAccount.Value;
                        row.Cells["Name"].Value = this._cboAccount.Text;
                        row.Update();
                    }
                }
                this.cboAccount.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Works like the account handler, but sets the class of each selected row instead.
        /// </summary>
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            if (this._cboClass.SelectedIndex > -1)
            {
                SqlCommand command = new SqlCommand();
                foreach (UltraGridRow row in this.aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (this.currentInvoiceID > 0)
                        {
                            // As with accounts, rows are matched by invoice and AccountID, so
                            // every stored row of that account on the invoice gets the class.
                            command.CommandText = "Update ProjectInvoiceItemAccount set ClassID = @ClassID where InvoiceID = " + this.currentInvoiceID.ToString() + " and AccountID = @AccountID";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ClassID", this._cboClass.Value ?? DBNull.Value);
                            command.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(command);
                        }
                        row.Cells["ClassID"].Value = this._cboClass.Value;
                        row.Cells["ClassName"].Value = this._cboClass.Text;
                    }
                }
                this._cboClass.SelectedIndex = -1;
            }
        }

        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter with a nonzero amount acts as a click on Apply; with a zero amount,
            // Enter is ignored.
            if ((e.KeyCode == Keys.Return) && (this._glAmount.Value != 0))
            {
                this._glApply.PerformClick();
            }
        }

        private void glDelete_Click(object sender, EventArgs e)
        {
            // The single & evaluates both sides, so the question appears even when no rows are
            // selected; deletion goes ahead only when rows are selected and the answer is Yes.
            if ((this.aListGrid.Selected.Rows.Count > 0) & (Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes))
            {
                SqlConnection connection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                connection.Open();
                foreach (UltraGridRow row in this.aListGrid.Selected.Rows)
                {
                    UltraGridRow item = row;
                    if (item.IsDataRow)
                    {
                        // For a saved invoice each selected row is deleted from the database by
                        // invoice and account. Unsaved rows only leave the grid.
                        if (this.currentInvoiceID > 0)
                        {
                            if (item.IsDataRow)
                            {
                                command.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + this.currentInvoiceID.ToString() + " AND AccountID = @AccountID";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@AccountID", item.Cells["AccountID"].Value ?? DBNull.Value);
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // The false argument removes the rows without the grid's own prompt, since the
                // user has already confirmed.
                this.aListGrid.DeleteSelectedRows(false);
                // The applied total is summed again from the rows that remain.
                double appliedTotal = 0.0;
                foreach (UltraGridRow row in this.aListGrid.Rows)
                {
                    UltraGridRow item = row;
                    if (item.IsDataRow)
                    {
                        appliedTotal += Conversions.ToDouble(item.Cells["Amount"].Value);
                    }
                }
                this._glAppliedAmount.Value = (decimal)appliedTotal;
                connection.Close();
                this.UpdateBalance();
            }
        }

        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            // Applies only to a saved record. The int cast of the check state stores 0 for
            // unchecked, 1 for checked and 2 for indeterminate in SentToAccounting of the row
            // whose ID is currentInvoiceID.
            if (this.currentInvoiceID > 0)
            {
                SqlCommand command = new SqlCommand();
                command.CommandText = "Update Projectpayments set SentToAccounting = " + ((int)this._CheckBoxEx1.CheckState).ToString() + " where ProjectpaymentID = " + this.currentInvoiceID.ToString();
                subs.PerformUpdateQry(command);
            }
        }

        private void txtReference_ValueChanged(object sender, EventArgs e)
        {
        }

        private void chkPaymentSentToAccounting_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the checkbox above, but the value is written to the SentToAccounting2
            // column.
            if (this.currentInvoiceID > 0)
            {
                SqlCommand command = new SqlCommand();
                command.CommandText = "Update ProjectPayments set SentToAccounting2 = " + ((int)this._chkPaymentSentToAccounting.CheckState).ToString() + " where ProjectPaymentID = " + this.currentInvoiceID.ToString();
                subs.PerformUpdateQry(command);
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches on the key of the clicked tool. A null key becomes an empty string and
            // matches no case.
            switch (e.Tool.Key ?? "")
            {
                case "Delete Payment":
                    bool paymentDeleted = false;
                    foreach (UltraGridRow row in this.InvoiceGrid.Selected.Rows)
                    {
                        string Prompt;
                        // A row whose IsCredit equals 0 is named a Payment in the prompt; any
                        // other value makes it a Credit.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["IsCredit"].Value, 0, false)))
                        {
                            Prompt = "Payment";
                        }
                        else
                        {
                            Prompt = "Credit";
                        }
                        // Each selected row gets its own confirmation, and the history reloads
                        // once after all rows are handled.
                        if (Interaction.MsgBox("Are you sure you want to delete this " + Prompt + "?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                        {
                            // Each confirmed row opens its own connection and deletes only that
                            // received payment.
                            SqlConnection connection = new SqlConnection(Functions.ADONet);
                            SqlCommand command = new SqlCommand();
                            command.Connection = connection;
                            connection.Open();
                            command.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
                            command.Parameters.AddWithValue("@ProjectPaymentReceivedID", row.Cells["ProjectPaymentReceivedID"].Value ?? DBNull.Value);
                            command.ExecuteNonQuery();
                            connection.Close();
                            paymentDeleted = true;
                        }
                    }
                    // The history is reloaded only if at least one row was actually deleted.
                    if (paymentDeleted)
                        this.LoadServiceAgreementInvoices(InvoiceDisplayType.History);
                    break;

                case "Delete Invoice":
                    // One confirmation covers all selected invoices.
                    if (Interaction.MsgBox("Are you sure you want to delete the selected Invoice(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        foreach (UltraGridRow row in this.InvoiceGrid.Selected.Rows)
                        {
                            SqlConnection connection = new SqlConnection(Functions.ADONet);
                            // Deletes the invoice, then its received payments, then its accounting
                            // line items. The one @ProjectPaymentID parameter serves all three
                            // statements, since only CommandText changes.
                            SqlCommand command = new SqlCommand("DELETE FROM ProjectPayments WHERE ProjectPaymentID = @ProjectPaymentID", connection);
                            command.Parameters.AddWithValue("@ProjectPaymentID", row.Cells["ProjectPaymentID"].Value ?? DBNull.Value);
                            connection.Open();
                            command.ExecuteNonQuery();
                            command.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentID = @ProjectPaymentID";
                            command.ExecuteNonQuery();
                            command.CommandText = "DELETE FROM AccountingInvoiceLineItems WHERE ProjectPaymentID = @ProjectPaymentID";
                            command.ExecuteNonQuery();
                            connection.Close();
                        }
                        // After all deletes, the history is reloaded and the invoice and payment
                        // list-change notifications are raised.
                        this.LoadServiceAgreementInvoices(InvoiceDisplayType.History);
                        subs.OnInvoiceListChanged();
                        subs.OnPaymentListChanged();
                    }
                    break;

                case "Apply Payment":
                    foreach (UltraGridRow row in this.InvoiceGrid.Selected.Rows)
                    {
                        if (row != null)
                        {
                            // A received-payment ID of 0 is passed here, unlike the edit command
                            // below, which passes the row's existing ID; a window opens for each
                            // selected row.
                            ProjectPayment payment = new ProjectPayment(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), 0, this.serviceAgreementID, this.serviceAgreementID, this.cDivID, this);
                            subs.AddV7ToolWindow(payment, "Apply A Received Payment", null);
                            payment.Button5.Text = "Save";
                            payment.AxAeEntrybox6.Value = DateTime.Now;
                            // For a row whose PaymentType, trimmed of trailing blanks, equals
                            // "Final" (case-sensitive compare), CheckBoxEx1 is ticked, but only
                            // when it is visible and not already ticked.
                            if ((Operators.CompareString(Strings.RTrim(Conversions.ToString(row.Cells["PaymentType"].Value)), "Final", false) == 0) & !payment.CheckBoxEx1.Checked & payment.CheckBoxEx1.Visible)
                            {
                                payment.CheckBoxEx1.Checked = true;
                            }
                        }
                    }
                    break;

                case "Open / Edit Payment":
                    foreach (UltraGridRow row in this.InvoiceGrid.Selected.Rows)
                    {
                        if (row != null)
                        {
                            // Passes the row's ProjectPaymentReceivedID so that the window opens
                            // that existing payment.
                            ProjectPayment payment = new ProjectPayment(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(row.Cells["ProjectPaymentReceivedID"].Value), this.serviceAgreementID, this.serviceAgreementID, this.cDivID, this);
                            subs.AddV7ToolWindow(payment, "Edit A Received Payment", null);
                            payment.Button5.Text = "Save";
                            payment.AxAeEntrybox6.Value = DateTime.Now;
                        }
                    }
                    break;

                case "Apply Credit":
                    foreach (UltraGridRow row in this.InvoiceGrid.Selected.Rows)
                    {
                        // The credit commands keep only data rows, while the payment commands
                        // check only for null.
                        if (row.IsDataRow)
                        {
                            ProjectCredit credit = new ProjectCredit(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), 0, this.serviceAgreementID, this);
                            subs.AddV7ToolWindow(credit, "Apply Service Agreement Credit", null);
                        }
                    }
                    break;

                case "Open / Edit Credit":
                    foreach (UltraGridRow row in this.InvoiceGrid.Selected.Rows)
                    {
                        if (row.IsDataRow)
                        {
                            // Opens the existing credit by its received ID, one window for each
                            // selected data row.
                            ProjectCredit credit = new ProjectCredit(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(row.Cells["ProjectPaymentReceivedID"].Value), this.serviceAgreementID, this);
                            subs.AddV7ToolWindow(credit, "Edit Service Agreement Credit", null);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the history grid host on the first call only; each call reloads and rebinds the
        /// data.
        /// </summary>
        public void LoadSAPaymentsHistory()
        {
            if (this.InvoiceCTL == null)
            {
                this.InvoiceCTL = new GridTemplate(null, "", DragRecordType.None);
                this.InvoiceCTL.Dock = DockStyle.Fill;
                this._pnlGrid.Controls.Add(this.InvoiceCTL);
                this.InvoiceGrid = this.InvoiceCTL.grid;
            }
            SqlConnection connection = new SqlConnection(Functions.ADONet);
            DataTable invoices = new DataTable("Invoices");
            // The stored procedure is called with the agreement ID appended as its argument, and
            // fills the parent invoice table.
            SqlDataAdapter adapter = new SqlDataAdapter("LoadServiceAgreementInvoiceHistory2 " + this.serviceAgreementID.ToString(), connection);
            adapter.Fill(invoices);
            // Reads every received payment and credit joined to its invoice for this agreement, to
            // serve as the child rows.
            adapter = new SqlDataAdapter("SELECT PPR.ProjectPaymentReceivedID, PP.ProjectPaymentID, PPR.PaymentAmount, PPR.CreditAmount, PPR.PaidBy, PPR.ReferenceNumber, PPR.Received, PPR.ReceivedBy, PPR.CreditReason, PPR.IsCredit, PP.ServiceAgreementID FROM ProjectPayments PP INNER JOIN ProjectPaymentsReceived PPR ON PP.ProjectPaymentID = PPR.ProjectPaymentID  where PP.ServiceAgreementID = " + this.serviceAgreementID.ToString(), connection);
            DataTable payments = new DataTable("Payments");
            adapter.Fill(payments);
            DataSet dataSet = new DataSet("InvoicePayments2");
            dataSet.Tables.Add(invoices);
            dataSet.Tables.Add(payments);
            // With constraints enabled, the relation requires unique invoice ProjectPaymentIDs and
            // a parent invoice for each payment row, or adding it throws; the grid then shows
            // payments as a child band under each invoice.
            dataSet.Relations.Add("InvoicePayments2", invoices.Columns["ProjectPaymentID"], payments.Columns["ProjectPaymentID"], true);
            // Binding to the Invoices member makes invoices the top-level rows.
            this.InvoiceGrid.SetDataBinding(dataSet, "Invoices");
            this.InvoiceCTL.GridName = "Service Agreement Payments";
        }

        /// <summary>
        /// Selects which set of invoices LoadServiceAgreementInvoices shows; the handlers here pass
        /// only History.
        /// </summary>
        public enum InvoiceDisplayType : int
        {
            History = 0,
            Current = 1,
        }
    }
}
