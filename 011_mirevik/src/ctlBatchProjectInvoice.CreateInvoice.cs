/*
 * Saves the batch invoice screen as a project billing record (ProjectPayments row) and returns
 * true on success or false when validation fails or the user cancels. Checks run first, then every
 * write up to the account-mapping rows shares one SqlTransaction on one connection, so a cancel in
 * the middle rolls back everything already written. After the commit, the same connection runs the
 * quantity-recording repository call, the project invoice and payment procedures, and the deposit
 * linking, each as a separate statement. The method reads and writes the control's _InvoiceID,
 * _ProjectID and _PendingInvoiceID fields. When _InvoiceID is 0 a new record is created and its id
 * is stored back, so a second save updates the record instead of inserting another.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinGrid;
namespace mirevik
{
    public partial class ctlBatchProjectInvoice : UserControl
    {
        /// <summary>
        /// Returns false without touching the database when a prompt is declined or required input
        /// is missing. Returns true only after the commit and every follow-up statement have run.
        /// </summary>
        public bool CreateInvoice()
        {
            // A sales tax item is required only when qbTax is set, Panel1 is showing and useQBO is
            // off. All four conditions must hold for the save to stop here.
            if (qbTax & Panel1.Visible & cboSalesTaxItem.SelectedIndex == -1 && !useQBO)
            {
                MessageBox.Show("You must supply a sales tax item to continue.", "Save aborted", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // These are the Billing Date, Billing Type and Due Date inputs marked with an asterisk
            // in the designer. If any is empty, control goes to the final else branch.
            if (AxAeEntrybox9.Value != null && !string.IsNullOrEmpty(AxAeEntryBox7.Text) && AxAeEntrybox6.Value != null)
            {
                // glTotalAmount is the "Remaining" box under the account grid. Any positive
                // remainder means part of the sale has no account.
                if (glTotalAmount.Value > 0m && !qbTax)
                {
                    if (MessageBox.Show("You have not mapped out the full amount of the sale to accounts, would you like to continue anyway?", "QB Accounts Not Fully Mapped", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }
                else if (glTotalAmount.Value - InvoiceTax.Value > 0m & qbTax)
                {
                    if (MessageBox.Show("You have not mapped out the full amount of the sale to accounts, would you like to continue anyway?", "QB Accounts Not Fully Mapped", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }

                dolApplyBreakout = false;
                // The transaction begun below covers every write up to the commit. The early
                // returns for duplicate invoice numbers roll it back, which also undoes the
                // final-invoice-date updates.
                var cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cnn);
                string jobNumber, invoiceSequence;

                cnn.Open();
                var tran = cnn.BeginTransaction();
                cmd.Transaction = tran;
                string jobNumberCmd = "Select rtrim(JobNumber) from projects where projectid = " + _ProjectID;
                cmd.CommandText = jobNumberCmd;
                jobNumber = Conversions.ToString(cmd.ExecuteScalar());
                // - start add for optional salesperson initials at end of auto-job-number
                string salespersonInitials = null;
                // Builds up to two initials from either the project manager or the salesperson
                // with the highest SalesCredit. They are later added to the job-number invoice.
                if (em7User.CurrentUser.UseSalespersonInitials == 1)
                {
                    cmd.CommandText = "Select rtrim(isnull(ProjectManager, '')) from Projects where projectid = " + _ProjectID;
                    string pm = Conversions.ToString(cmd.ExecuteScalar());
                    string[] pmInitials;
                    // CompareString(pm, "") > 0 holds only for a non-empty name, so a blank
                    // ProjectManager falls back to the salesperson query.
                    if (em7User.CurrentUser.PreferPM == 1 && Operators.CompareString(pm, "", false) > 0)
                    {
                        pmInitials = pm.Split(' ');
                    }
                    else
                    {
                        cmd.CommandText = "Select Top 1 rtrim(Salesperson) from ProjectSalespeople where ProjectID = " + _ProjectID + " order by SalesCredit Desc";
                        pmInitials = Strings.Split(Conversions.ToString(cmd.ExecuteScalar()), " ");
                    }

                    if (pmInitials != null && pmInitials.Count() > 0)
                    {
                        // Takes the first letter of the first word and of the second word. For
                        // example, "Jane Doe" gives "JD", and a single word gives one letter.
                        salespersonInitials = Strings.Mid(pmInitials[0], 1, 1);
                        if (pmInitials.Count() > 1)
                        {
                            salespersonInitials += Strings.Mid(pmInitials[1], 1, 1);
                        }

                        // A leading hyphen marks the initials as a suffix on the sequence, e.g.
                        // "-JD". Without AddToEnd they are placed before the job number later
                        // instead.
                        if (em7User.CurrentUser.AddToEnd == 1)
                        {
                            salespersonInitials = "-" + salespersonInitials;
                        }
                    }
                }
                // - end add

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 100, false)) & _InvoiceID == 0)
                {
                    // Asked only for a new invoice billing 100% of the balance. Answering Yes
                    // writes the billing date onto the order and the project inside the
                    // transaction.
                    if (MessageBox.Show("Would you like to make " + Conversions.ToString(AxAeEntrybox9.Value) + " the final invoice date on this order?", "Update Final Invoice Date", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectOrderEntry Set OrderInvoiceDate = '", AxAeEntrybox9.Value), "' where ProjectOrderID = "), _PendingInvoiceID));
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update Projects set InvoiceDate = '", AxAeEntrybox9.Value), "' where projectid = "), _ProjectID));
                        cmd.ExecuteNonQuery();
                    }
                }

                int invoiceID;
                if (_InvoiceID > 0)
                {
                    invoiceID = _InvoiceID;
                }

                // A zero _InvoiceID means nothing has been saved yet, so a record is inserted.
                // Otherwise the else branch updates the existing one.
                if (_InvoiceID == 0)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 100, false)))
                    {
                        // On a full-balance invoice, stock items allocated to Functions.ProjectID
                        // for this order are moved onto _ProjectID and their allocation is
                        // cleared. UpdateActualCosts8 then runs for the project.
                        cmd.CommandText = "Update InventoryStockItems set ProjectID = " + _ProjectID + ", allocatedtoproject = null where allocatedtoProject = " + Functions.ProjectID + " and ProjectOrderID = " + _PendingInvoiceID;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "UpdateActualCosts8 " + _ProjectID;
                        cmd.ExecuteNonQuery();
                    }

                    // "[Use Job Number]" is the designer default text of the invoice number box.
                    // It asks for a number of the form job-sequence.
                    if (TextBoxEx1.Text == "[Use Job Number]")
                    {
                        // The sequence is the project's existing payment count plus one. A job
                        // "J100" with two payments gives "J100-3", and that exact number is
                        // checked for duplicates below.
                        cmd.CommandText = "select count(ProjectPaymentID) + 1 from Projectpayments where ProjectID = " + _ProjectID;
                        invoiceSequence = Conversions.ToString(cmd.ExecuteScalar());
                        cmd.CommandText = "SELECT Count(ProjectPaymentID) FROM ProjectPayments WHERE InvoiceNumber = '" + Strings.Replace(Strings.RTrim(jobNumber) + "-" + invoiceSequence, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
                        {
                            if (MessageBox.Show("This Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?", null, MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                // The rollback comes before the close so that nothing written so
                                // far is kept.
                                tran.Rollback();
                                cnn.Close();
                                return false;
                            }
                        }

                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 100, false)))
                        {
                            if (string.IsNullOrEmpty(salespersonInitials))
                            {
                                // The six InsertBillingAutoJobNum3 variants differ in only two
                                // places. The flag after the chkQB value is 1 for a full-balance
                                // invoice and 0 otherwise, and the initials are placed
                                // differently. Dates use the current short date format, amounts
                                // use the invariant culture so the decimal mark is always '.', and
                                // text arguments have single quotes doubled.
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString() + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(jobNumber, "'", "''", 1, -1, CompareMethod.Binary) + "','" + invoiceSequence + "', ", Interaction.IIf(chkQB.Checked, 1, 0)), ",1,"), CheckBoxEx2.CheckState));
                            }
                            // - start add optional salesperson initials at end of auto-job-number 
                            else if (em7User.CurrentUser.AddToEnd == 1)
                            {
                                // Suffix form: initials "-JD" are appended to the sequence
                                // argument, so "3" is sent as "3-JD" while the job number stays
                                // unchanged.
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString() + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(jobNumber, "'", "''", 1, -1, CompareMethod.Binary) + "','" + invoiceSequence + salespersonInitials + "', ", Interaction.IIf(chkQB.Checked, 1, 0)), ",1,"), CheckBoxEx2.CheckState));
                            }
                            else
                            {
                                // Prefix form: initials "JD" are put before the escaped job
                                // number, so "J100" is sent as "JDJ100" with the sequence
                                // unchanged.
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString() + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + salespersonInitials + Strings.Replace(jobNumber, "'", "''", 1, -1, CompareMethod.Binary) + "','" + invoiceSequence + "', ", Interaction.IIf(chkQB.Checked, 1, 0)), ",1,"), CheckBoxEx2.CheckState));
                            }
                        }
                        else if (string.IsNullOrEmpty(salespersonInitials))
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString() + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(jobNumber, "'", "''", 1, -1, CompareMethod.Binary) + "','" + invoiceSequence + "', ", Interaction.IIf(chkQB.Checked, 1, 0)), ",0,"), CheckBoxEx2.CheckState));
                        }
                        else if (em7User.CurrentUser.AddToEnd == 1)
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString() + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(jobNumber, "'", "''", 1, -1, CompareMethod.Binary) + "','" + invoiceSequence + salespersonInitials + "', ", Interaction.IIf(chkQB.Checked, 1, 0)), ",0,"), CheckBoxEx2.CheckState));
                        }
                        else
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString() + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + salespersonInitials + Strings.Replace(jobNumber, "'", "''", 1, -1, CompareMethod.Binary) + "','" + invoiceSequence + "', ", Interaction.IIf(chkQB.Checked, 1, 0)), ",0,"), CheckBoxEx2.CheckState));
                        }

                        // The procedure's scalar result is taken as the new record id. Storing it
                        // in _InvoiceID makes any later save take the update path.
                        invoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
                        _InvoiceID = invoiceID;
                    }
                    else
                    {
                        // A typed invoice number is checked for duplicates only when it is
                        // non-empty. A blank number is filled in after the insert.
                        if (!string.IsNullOrEmpty(TextBoxEx1.Text))
                        {
                            cmd.CommandText = "SELECT Count(ProjectPaymentID) FROM ProjectPayments WHERE InvoiceNumber = '" + Strings.Replace(TextBoxEx1.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
                            {
                                if (MessageBox.Show("This Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?", null, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    tran.Rollback();
                                    cnn.Close();
                                    return false;
                                }
                            }
                        }

                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 100, false)))
                        {
                            // InsertBillingNoAutoJobNum2 takes the typed invoice number and ends
                            // with 1 for a full-balance invoice or 0 otherwise. Unlike the auto
                            // path, it passes no CheckBoxEx2 state. The billing date is parsed
                            // from the box text, and the due date value is concatenated as-is.
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingNoAutoJobNum2 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Strings.FormatDateTime(Conversions.ToDate(AxAeEntrybox9.Text), DateFormat.ShortDate) + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'", AxAeEntrybox6.Value), "'," ), Functions.UserID), ",'"), Strings.Replace(TextBoxEx1.Text, "'", "''", 1, -1, CompareMethod.Binary)), "','"), Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary)), "', "), Interaction.IIf(chkQB.Checked, 1, 0)), ",1"));
                        }
                        else
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertBillingNoAutoJobNum2 " + _PendingInvoiceID + "," + _ProjectID + ",'" + Strings.FormatDateTime(Conversions.ToDate(AxAeEntrybox9.Text), DateFormat.ShortDate) + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'", AxAeEntrybox6.Value), "',"), Functions.UserID), ",'"), Strings.Replace(TextBoxEx1.Text, "'", "''", 1, -1, CompareMethod.Binary)), "','"), Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary)), "', "), Interaction.IIf(chkQB.Checked, 1, 0)), ",0"));
                        }
                        invoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
                        _InvoiceID = invoiceID;
                        // AND binds tighter than OR, so both halves are limited to this project.
                        // Any of its payments with a blank or null invoice number get their own
                        // ProjectPaymentID as the number.
                        cmd.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where ProjectID = " + _ProjectID + " and InvoiceNumber = '' or ProjectID = " + _ProjectID + " and invoicenumber is null";
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    invoiceID = _InvoiceID;
                    // UpdateBilling4 rewrites the existing record from the same inputs as the
                    // insert path, plus the CheckBoxEx2 state, and returns nothing.
                    cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateBilling4 " + _InvoiceID + ",'" + Strings.FormatDateTime(Conversions.ToDate(AxAeEntrybox9.Text), DateFormat.ShortDate) + "','" + Strings.Replace(AxAeEntryBox7.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + InvoiceAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + InvoiceTax.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'", AxAeEntrybox6.Value), "','"), Strings.Replace(TextBoxEx1.Text, "'", "''", 1, -1, CompareMethod.Binary)), "','"), Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary)), "', "), Interaction.IIf(chkQB.Checked, 1, 0)), ","), CheckBoxEx2.CheckState));
                    cmd.ExecuteNonQuery();
                    if (TextBoxEx1.Text == "[Use Job Number]")
                    {
                        // Unlike the new-invoice path, no 1 is added to the payment count here.
                        // For example, three project payments give "J100-3".
                        cmd.CommandText = "select count(ProjectPaymentID) from Projectpayments where ProjectID = " + _ProjectID;
                        invoiceSequence = Conversions.ToString(cmd.ExecuteScalar());
                        cmd.CommandText = "Update ProjectPayments set InvoiceNumber = @InvoiceNumber where projectpaymentID = " + _InvoiceID;
                        // The number is passed as a parameter. Parameters are then cleared so the
                        // next command on this shared SqlCommand does not carry a stale
                        // @InvoiceNumber.
                        cmd.Parameters.AddWithValue("@InvoiceNumber", jobNumber + "-" + invoiceSequence);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }

                // The account-mapping section is saved only while Panel1 is shown. Otherwise
                // existing mapping rows are left untouched.
                if (Panel1.Visible)
                {
                    // The "Sent To Accounting" box is enabled only when Functions.UseQuickBooks is
                    // set.
                    CheckBoxEx1.Enabled = Functions.UseQuickBooks;

                    if (cboSalesTaxItem.SelectedIndex > -1)
                    {
                        // A sales tax item is saved only if one is selected. With no selection,
                        // the stored QBSalesTaxItem is left unchanged.
                        cmd.CommandText = "Update ProjectPayments set QBSalesTaxItem = @SalesTaxItem where ProjectPaymentID = " + _InvoiceID;
                        cmd.Parameters.AddWithValue("@SalesTaxItem", Convert.ToString(cboSalesTaxItem.Value));
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }

                    // Existing mapping rows for the invoice are deleted and rebuilt from the grid,
                    // so the grid fully replaces them. Saving twice does not duplicate rows.
                    cmd.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + invoiceID;
                    cmd.ExecuteNonQuery();
                    // CommandText is cleared before each row. A non-data row then leaves it empty,
                    // and the check below skips execution for that row.
                    cmd.CommandText = "";
                    foreach (UltraGridRow row in aListGrid.Rows)
                    {
                        // Only data rows produce inserts. A missing TaxCode becomes an empty
                        // string because it is concatenated with "" before quotes are doubled.
                        if (row.IsDataRow)
                        {
                            // A DBNull ClassID drops the ClassID column from the insert instead of
                            // writing a value.
                            if (!(row.Cells["ClassID"].Value == Convert.DBNull))
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" + invoiceID + ",", row.Cells["AccountID"].Value), ","), Conversions.ToDecimal(row.Cells["Amount"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture)), ","), row.Cells["ClassID"].Value), ","), row.Cells["Taxable"].Value), ",'"), Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(row.Cells["TaxCode"].Value, "")), "'", "''", 1, -1, CompareMethod.Binary)), "')"));
                            else
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + invoiceID + ",", row.Cells["AccountID"].Value), ","), Conversions.ToDecimal(row.Cells["Amount"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture)), ","), row.Cells["Taxable"].Value), ",'"), Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(row.Cells["TaxCode"].Value, "")), "'", "''", 1, -1, CompareMethod.Binary)), "')"));
                        }

                        // Executes only when this row built a statement. The reset afterwards
                        // keeps a previous row's insert from running twice.
                        if (Operators.CompareString(cmd.CommandText, "", false) > 0)
                            cmd.ExecuteNonQuery();
                        cmd.CommandText = "";
                    }
                }

                // Everything from the final-date prompt through the account rows becomes permanent
                // here.
                tran.Commit();
                // The command is detached from the finished transaction so it can keep running on
                // the same open connection. Each statement below commits on its own.
                cmd.Transaction = null;

                // Runs after the commit on its own data context, so the invoice rows it reads by
                // invoiceID are already saved. If it throws, the invoice still stays saved.
                using (EMDataContext ctx = new EMDataContext())
                {
                    EMCustomerInvoiceRepository repo = new EMCustomerInvoiceRepository(ctx);
                    repo.RecordInvoiceQuantitiesByPercent(invoiceID);
                }

                // Update Invoices
                cmd.CommandText = "Updateinvoices3 " + _ProjectID;
                // Updateinvoices3 runs for the whole project, outside the transaction, once the
                // new record exists.
                cmd.ExecuteNonQuery();

                // Update Payments
                cmd.CommandText = "UpdatePayment3 " + _ProjectID;
                // UpdatePayment3 follows the invoice update for the same project.
                cmd.ExecuteNonQuery();

                // Apply deposit if applicable
                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectPayments set DepositApplied = ", Interaction.IIf(chkApplyDeposit.Checked, 1, 0)), " where ProjectPaymentID = "), _InvoiceID));
                // DepositApplied is always written, as 1 or 0, so unchecking the box on a later
                // save clears the flag.
                cmd.ExecuteNonQuery();

                // Only a checked box links the order's deposits to this invoice. Unchecking does
                // not unlink deposits that were linked earlier.
                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {
                    cmd.CommandText = "Update Deposits set ProjectpaymentID = " + _InvoiceID + " where projectOrderID = " + _PendingInvoiceID;
                    cmd.ExecuteNonQuery();
                }

                // The connection is closed before listeners are notified, so handlers of
                // OnInvoiceListChanged do not share it.
                cnn.Close();
                subs.OnInvoiceListChanged();
                return true;
            }
            else
            {
                // Reached when the billing date, billing type or due date is empty. Nothing has
                // been opened or written at this point.
                Interaction.MsgBox("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", MsgBoxStyle.OkOnly);
                return false;
            }
        }
    }
}
