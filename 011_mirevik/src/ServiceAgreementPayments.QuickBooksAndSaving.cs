/*
 * Sets up the QB account panel of a service agreement's billing view, then loads, saves and
 * deletes that agreement's invoices and payments in ProjectPayments. InitializeQuickBooks fills
 * the account, class, tax-code and sales-tax-item lists for division cDivID and binds the GLList
 * table to the applied-accounts grid, whose events the aListGrid property wires up. Picking an
 * invoice row runs LoadOneInvoice, which sets currentInvoiceID. SaveInvoice, SavePayment and the
 * grid's tax-cell edits all key their updates on that field, so an invoice has to be loaded or
 * inserted before a payment or a tax flag can be saved against it.
 */
using DevExpress.XtraSpellChecker;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ServiceAgreementPayments : UserControl
    {
        /// <summary>
        /// All queries here share one open connection and one command, so each reader is closed
        /// before the next ExecuteReader on it. The grid, its control and the GLList table are
        /// built only on the first call; every later call binds the grid and reloads the lists
        /// again.
        /// </summary>
        public void InitializeQuickBooks()
        {
            // With QB turned off, only the panel and the accounts button are hidden; no lists are
            // filled and no connection is opened.
            if (!Functions.UseQuickBooks)
            {
                Panel2.Visible = false;
                btnQBAccounts.Visible = false;
            }
            else
            {
                // HideAccountNumber is reset on every call and set back to true by the reader loop
                // as soon as one account row has an empty first text column.
                HideAccountNumber = false;
                // Created only once and docked into pnlQB; assigning aListGrid hooks the grid's
                // AfterCellUpdate and MouseUp handlers through the property setter.
                if (aList is null)
                {
                    aList = new GridTemplate(null, "", DragRecordType.None);
                    aList.Dock = DockStyle.Fill;
                    aListGrid = aList.grid;
                    pnlQB.Controls.Add(aList);
                }

                if (GLList is null)
                {
                    // Shape of the applied-accounts table bound to the grid. Taxable is an Int16
                    // and TaxCode a string, and both are made editable below.
                    GLList = new DataTable("AccountList");
                    GLList.Columns.Add("Amount", Type.GetType("System.Decimal"));
                    GLList.Columns.Add("AccountID", Type.GetType("System.Int32"));
                    GLList.Columns.Add("AccountNum", Type.GetType("System.String"));
                    GLList.Columns.Add("Name", Type.GetType("System.String"));
                    GLList.Columns.Add("AccountType", Type.GetType("System.String"));
                    GLList.Columns.Add("ClassName", Type.GetType("System.String"));
                    GLList.Columns.Add("ClassID", Type.GetType("System.Int32"));
                    GLList.Columns["ClassID"].AllowDBNull = true;
                    GLList.Columns.Add("Taxable", Type.GetType("System.Int16"));
                    GLList.Columns.Add("TaxCode", Type.GetType("System.String"));
                }

                // The grid is rebound on every call, and the Taxable and TaxCode column settings
                // are applied afterwards. They rely on band 0 having those columns, which the
                // GLList schema guarantees.
                aListGrid.DataSource = GLList;
                aList.GridName = "New Applied Accounts";
                aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.EditAndSelectText;
                aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.EditAndSelectText;
                var adoCon = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand();
                com.Connection = adoCon;
                adoCon.Open();
                // AccountDisplay only swaps the second and third columns and the sort. When it is
                // on, rdr[1] is the account number and the list is ordered by number; when it is
                // off, rdr[1] is the name and the list is ordered by name. Both queries keep only
                // active, receivable accounts flagged for eManage in division cDivID.
                if (em7User.CurrentUser.AccountDisplay)
                {
                    com.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInEmanage = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + cDivID + " ORDER BY AccountNumber";
                }
                else
                {
                    com.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInEmanage = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + cDivID + " ORDER BY Name";
                }

                SqlDataReader rdr = com.ExecuteReader(CommandBehavior.Default);
                // The four lists are cleared before the loops so repeated calls do not pile up
                // duplicates. The two account lists are filled here, and the two class lists from
                // the class query below.
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                TextComboBox1.Items.Clear();
                cboClass.Items.Clear();
                while (rdr.Read())
                {
                    string field;
                    // A text compare greater than "" means the first text column is non-empty. The
                    // item then shows both columns, for example "4000 - Sales" when numbers come
                    // first. Otherwise only the second column is shown and account numbers are
                    // marked hidden.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr[1], "", false)))
                    {
                        field = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(rdr[1], " - "), rdr[2]));
                    }
                    else
                    {
                        field = Conversions.ToString(rdr[2]);
                        HideAccountNumber = true;
                    }

                    // Items are keyed by AccountID, so a selected item's value is the ID, while
                    // the built string is only its display text.
                    glAccount.Items.Add(rdr[0], field);
                    cboAccount.Items.Add(rdr[0], field);
                }

                rdr.Close();
                // Classes of the same division come in ClassID order, and both class lists receive
                // identical items keyed by ClassID.
                com.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = " + cDivID + " and UseInEmanage = 1 order by ClassID";
                rdr = com.ExecuteReader();
                while (rdr.Read())
                {
                    TextComboBox1.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
                    cboClass.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
                }

                rdr.Close();
                // Only the entry for cDivID counts. UseQBTax sets qbTax and the panel layout: with
                // tax, the panel starts at y 33 and is 158 high; without it, it starts at y 6 and
                // is 185 high. If no division matches, qbTax and the layout keep their earlier
                // values.
                foreach (CorporateDivision cd in em7User.CurrentUser.AllCorporateDivisions)
                {
                    if (cd.CorporateDivisionID == cDivID)
                    {
                        if (cd.UseQBTax)
                        {
                            qbTax = true;
                            pnlQB.Location = new Point(5, 33);
                            pnlQB.Size = new Size(662, 158);
                            lblSalesTaxItem.Visible = true;
                            cboSalesTaxItem.Visible = true;
                        }
                        else
                        {
                            qbTax = false;
                            pnlQB.Location = new Point(5, 6);
                            pnlQB.Size = new Size(662, 185);
                            lblSalesTaxItem.Visible = true;
                            cboSalesTaxItem.Visible = true;
                        }

                        break;
                    }
                }

                // Tax codes and sales tax items are read only for a tax-using division. The
                // TaxCode cells then edit through the cboTaxCode drop-down instead of free text.
                if (qbTax == true)
                {
                    com.CommandText = "Select TaxCodeName from QBTaxCodes where CorporateDivisionID = " + cDivID + " order by TaxCodeName";
                    rdr = com.ExecuteReader();
                    while (rdr.Read())
                        cboTaxCode.Items.Add(rdr[0]);
                    rdr.Close();
                    com.CommandText = "Select SalesTaxItemName from QBSalesTaxItems where CorporateDivisionID = " + cDivID + " order by SalesTaxItemName";
                    rdr = com.ExecuteReader();
                    while (rdr.Read())
                        cboSalesTaxItem.Items.Add(rdr[0]);
                    rdr.Close();
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = cboTaxCode;
                    // When the division has exactly one sales tax item, it is selected, so the
                    // user never has to pick it.
                    if (cboSalesTaxItem.Items.Count == 1)
                    {
                        cboSalesTaxItem.SelectedIndex = 0;
                    }
                }

                adoCon.Close();
                // When TypeAccount is false, the three lists only allow picking. When it is true,
                // the two account lists accept typing and suggest items that contain the typed
                // text anywhere, not only at the start.
                if (Functions.TypeAccount == false)
                {
                    glAccount.DropDownStyle = DropDownStyle.DropDownList;
                    TextComboBox1.DropDownStyle = DropDownStyle.DropDownList;
                    cboAccount.DropDownStyle = DropDownStyle.DropDownList;
                }
                else
                {
                    glAccount.DropDownStyle = DropDownStyle.DropDown;
                    glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    glAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                    cboAccount.DropDownStyle = DropDownStyle.DropDown;
                    cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    cboAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                }
            }
        }

        /// <summary>
        /// The setter moves the AfterCellUpdate and MouseUp handlers from the old grid to the new
        /// one, so only the grid currently assigned raises them. Synchronized makes the getter and
        /// setter lock on this instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid aListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _aListGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_aListGrid is not null)
                {
                    _aListGrid.AfterCellUpdate -= aListGrid_AfterCellUpdate;
                    _aListGrid.MouseUp -= aListGrid_MouseUp;
                }

                _aListGrid = value;
                if (_aListGrid is not null)
                {
                    _aListGrid.AfterCellUpdate += aListGrid_AfterCellUpdate;
                    _aListGrid.MouseUp += aListGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Reads one row from the LoadOneProjectPayment procedure and fills the billing and payment
        /// fields from it. currentInvoiceID is taken from that row. If no row comes back, a message
        /// is shown and the fields and currentInvoiceID keep their previous values.
        /// </summary>
        private void LoadOneInvoice(int invoiceID)
        {
            var ado = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("LoadOneProjectPayment " + invoiceID, ado);
            SqlDataReader dr;
            string salesTaxItem = "";
            ado.Open();
            dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                currentInvoiceID = Conversions.ToInteger(dr["ProjectPaymentID"]);
                dtBillingDate.Value = dr["InvoiceDate"];
                // Concatenating the column with "" turns a DBNull into an empty string before
                // RTrim, so a null column gives empty text.
                cboBillingType.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["PaymentType"], "")));
                crAmount.Value = Conversions.ToDecimal(dr["InvoiceAmount"]);
                crTax.Value = Conversions.ToDecimal(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Tax"], ""))));
                dtDueDate.Value = dr["DueBy"];
                // The stored integer is cast straight to CheckState: 0 is Unchecked, 1 is Checked
                // and 2 is Indeterminate.
                chkQB.CheckState = (CheckState)Conversions.ToInteger(dr["QBInvoice"]);
                if (dr["QBSalesTaxItem"] is not DBNull)
                {
                    salesTaxItem = Conversions.ToString(dr["QBSalesTaxItem"]);
                }

                // The handler is detached while the box is set from the row, so loading an invoice
                // does not run CheckBoxEx1_CheckedChanged; it is attached again right after.
                CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
                CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(dr["SentToAccounting"]);
                CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
                crPaymentAmount.Value = Conversions.ToDecimal(Operators.ConcatenateObject(dr["PaymentAmount"], ""));
                cboPaidBy.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["PaidBy"], "")));
                txtReference.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ReferenceNumber"], "")));
                // A null received date clears the date control. SavePayment then sees the date as
                // missing and refuses to save until one is entered.
                if (dr["Received"] is not DBNull)
                {
                    dtReceivedDate.Value = dr["Received"];
                }
                else
                {
                    dtReceivedDate.Value = null;
                }

                chkPaymentSentToAccounting.CheckState = (CheckState)Conversions.ToInteger(dr["SentToAccounting2"]);
                txtInvoiceNumber.Text = Strings.RTrim(Conversions.ToString(dr["InvoiceNumber"]));
                txtSpecialText.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["SpecialText"], "")));
                // The enable methods and LoadAccounts run only after every field is set. The
                // stored sales tax item is applied after LoadAccounts so that it is the last value
                // set.
                EnablePayment();
                EnableBilling();
                LoadAccounts();
                // A string compare greater than zero means the stored item is non-empty. Only then
                // is the current sales tax selection replaced.
                if (Operators.CompareString(salesTaxItem, "", false) > 0)
                {
                    cboSalesTaxItem.Value = salesTaxItem;
                }
            }
            else
            {
                Interaction.MsgBox("There was a problem loading this invoice. You may need to rebuild invoice", MsgBoxStyle.Critical, "Error");
            }

            // The reader and connection are closed on both branches, whether or not a row was
            // found.
            dr.Close();
            ado.Close();
        }

        /// <summary>
        /// Writes an edited Taxable or TaxCode cell back to the ProjectInvoiceItemAccount row of
        /// currentInvoiceID and that grid row's AccountID, through parameters. DBNull values and
        /// edits to any other column are not written.
        /// </summary>
        private void aListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Taxable" && e.Cell.Value is not DBNull)
            {
                var updQry = new SqlCommand();
                updQry.CommandText = "Update ProjectInvoiceItemAccount set Taxable = @Taxable where InvoiceID = @InvoiceID and AccountID = @AccountID";
                updQry.Parameters.AddWithValue("@Taxable", e.Cell.Value);
                updQry.Parameters.AddWithValue("@InvoiceID", currentInvoiceID);
                updQry.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value);
                subs.PerformUpdateQry(updQry);
            }
            else if (e.Cell.Column.Key == "TaxCode" && e.Cell.Value is not DBNull)
            {
                var updQry2 = new SqlCommand();
                updQry2.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @TaxCode where InvoiceID = @InvoiceID and AccountID = @AccountID";
                updQry2.Parameters.AddWithValue("@TaxCode", Conversions.ToString(e.Cell.Value));
                updQry2.Parameters.AddWithValue("@InvoiceID", currentInvoiceID);
                updQry2.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value);
                subs.PerformUpdateQry(updQry2);
            }
        }

        /// <summary>
        /// Only when aList reports no current column, a right-click on a current data row opens
        /// ClassContextMenu over the grid. Other buttons, and rows that are not data rows, do
        /// nothing.
        /// </summary>
        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (aList.currentColumn is null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (aList.currentRow is not null && aList.currentRow.IsDataRow)
                    {
                        UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
                    }
                }
            }
        }

        /// <summary>
        /// Needs a billing date, a billing type and a due date; otherwise it only shows a message.
        /// A positive currentInvoiceID updates through UpdateBilling2. Otherwise the invoice is
        /// inserted through InsertServiceAgreementInvoice2, whose new ID becomes currentInvoiceID.
        /// Both paths then run the two ProjectPayments updates and reload the invoice list.
        /// </summary>
        private void SaveInvoice()
        {
            if (dtBillingDate.Value is not null && !string.IsNullOrEmpty(cboBillingType.Text) && dtDueDate.Value is not null)
            {
                var ado = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = ado;
                ado.Open();
                string accountNumber = null;
                // For the placeholder text, the number is the agreement ID, a dash and the
                // agreement's payment count plus one. For example, agreement 42 with 3 payments
                // gives "42-4". This value is used only by the insert path.
                if (txtInvoiceNumber.Text == "[Use Agreement Number]")
                {
                    cmd.CommandText = "select count(ProjectPaymentID) + 1 from Projectpayments where ServiceAgreementID = " + serviceAgreementID;
                    accountNumber = Conversions.ToString(Operators.ConcatenateObject(serviceAgreementID + "-", cmd.ExecuteScalar()));
                }

                var updQry = new StringBuilder();
                if (currentInvoiceID > 0)
                {
                    // Text values are wrapped in single quotes with embedded quotes doubled. Dates
                    // are written with ToShortDateString in the current culture.
                    updQry.Append("UpdateBilling2 " + currentInvoiceID + ",'" + Conversions.ToDate(dtBillingDate.Value).ToShortDateString() + "','" + cboBillingType.Text.Replace("'", "''") + "'," + crAmount.Value + "," + crTax.Value + ",'" + Conversions.ToDate(dtDueDate.Value).ToShortDateString() + "','" + txtInvoiceNumber.Text.Replace("'", "''") + "','" + txtSpecialText.Text.Replace("'", "''") + "'");
                }
                else
                {
                    updQry.Append("InsertServiceAgreementInvoice2 ");
                    updQry.Append(serviceAgreementID);
                    updQry.Append(",");
                    updQry.Append(crAmount.Value);
                    updQry.Append(",'");
                    updQry.Append(cboBillingType.Text.Replace("'", "''"));
                    updQry.Append("','");
                    updQry.Append(Conversions.ToDate(dtBillingDate.Value).ToShortDateString());
                    updQry.Append("','");
                    updQry.Append(Conversions.ToDate(dtDueDate.Value).ToShortDateString());
                    updQry.Append("',");
                    updQry.Append(crTax.Value);
                    updQry.Append(",");
                    updQry.Append(Functions.UserID);
                    updQry.Append(",'");
                    if (txtInvoiceNumber.Text == "[Use Agreement Number]")
                    {
                        updQry.Append(accountNumber);
                    }
                    else
                    {
                        updQry.Append(Strings.Replace(txtInvoiceNumber.Text, "'", "''", 1, -1, CompareMethod.Binary));
                    }

                    updQry.Append("','");
                    updQry.Append(txtSpecialText.Text.Replace("'", "''"));
                    // The trailing Select @@IDENTITY makes the batch return the new row's ID,
                    // which ExecuteScalar reads below.
                    updQry.Append("'; Select @@IDENTITY");
                }

                cmd.CommandText = updQry.ToString();
                if (currentInvoiceID == 0)
                {
                    // Storing the new ID means the next save of this invoice takes the update path
                    // instead of inserting again.
                    currentInvoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
                }
                else
                {
                    cmd.ExecuteNonQuery();
                }

                // AND binds before OR, so both halves stay limited to this agreement. Any of its
                // rows with an empty or null InvoiceNumber gets its own ProjectPaymentID as the
                // number.
                cmd.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where serviceagreementID = " + serviceAgreementID + " and InvoiceNumber = '' or ServiceAgreementID = " + serviceAgreementID + " and invoicenumber is null";
                cmd.ExecuteNonQuery();
                // Tags the saved row as a Service Agreement record and stores the QB checkbox
                // state (0, 1 or 2) and EndUserID on it.
                cmd.CommandText = "Update ProjectPayments set RecordType = 'Service Agreement', QBInvoice = " + ((int)chkQB.CheckState) + ", EndUserID = " + EndUserID + " where projectpaymentID = " + currentInvoiceID;
                cmd.ExecuteNonQuery();
                ado.Close();
                // After a save the accounts button is shown, and the list reloads in History or
                // Current mode to match chkFullHistory.
                btnQBAccounts.Visible = true;
                LoadServiceAgreementInvoices((InvoiceDisplayType)Conversions.ToInteger(Interaction.IIf(chkFullHistory.Checked, InvoiceDisplayType.History, InvoiceDisplayType.Current)));
            }
            else
            {
                Interaction.MsgBox("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// The single &amp; evaluates all three checks, and all three must pass: a paid-by name, a
        /// reference and a received date. A loaded or saved invoice (currentInvoiceID greater than
        /// 0) is also required.
        /// </summary>
        private void SavePayment()
        {
            if (cboPaidBy.TextLength > 0 & txtReference.TextLength > 0 & dtReceivedDate.Value is not null)
            {
                if (currentInvoiceID > 0)
                {
                    var adoCon = new SqlConnection(Functions.ADONet);
                    var upDate = new SqlCommand();
                    upDate.Connection = adoCon;
                    adoCon.Open();
                    var updQry = new StringBuilder();
                    // Passes the invoice ID, billing type, payment amount, payer, received date,
                    // the current user's full name and the reference, with quotes doubled in each
                    // text value.
                    updQry.Append("UpdateProjectPayment " + currentInvoiceID + ",'" + cboBillingType.Text.Replace("'", "''") + "'," + crPaymentAmount.Value + ",'" + cboPaidBy.Text.Replace("'", "''") + "','" + Conversions.ToDate(dtReceivedDate.Value).ToShortDateString() + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "','" + txtReference.Text.Replace("'", "''") + "'");
                    upDate.CommandText = updQry.ToString();
                    // The ID the procedure returns replaces currentInvoiceID, and the
                    // SentToAccounting2 update below is keyed on that returned ID.
                    currentInvoiceID = Conversions.ToInteger(upDate.ExecuteScalar());
                    upDate.CommandText = "Update ProjectPayments set SentToAccounting2 = " + ((int)chkPaymentSentToAccounting.CheckState) + " where ProjectPaymentID = " + currentInvoiceID;
                    upDate.ExecuteNonQuery();
                    adoCon.Close();
                    // Reloads the payments history and resets the grid name, then re-applies
                    // EnablePayment for the saved state.
                    LoadSAPaymentsHistory();
                    invoiceCTL.GridName = "Service Agreement Payments";
                    EnablePayment();
                }
                else
                {
                    Interaction.MsgBox("No invoice selected to apply/update payment", MsgBoxStyle.OkOnly);
                }
            }
            else
            {
                Interaction.MsgBox("There is a problem with one or more of the fields of information.  Please make sure all fields are filled out with the proper data type.  All fields are required", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Only the first selected row is loaded. UltraGroupBox3 is shown only when ReceivedBy is
        /// set and ProjectPaymentReceivedID is null; in every other case it is hidden.
        /// </summary>
        private void InvoiceGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (InvoiceGrid.Selected.Rows.Count > 0)
            {
                LoadOneInvoice(Conversions.ToInteger(InvoiceGrid.Selected.Rows[0].Cells["ProjectPaymentID"].Value));
                if (InvoiceGrid.Selected.Rows[0].Cells["ReceivedBy"].Value is DBNull || InvoiceGrid.Selected.Rows[0].Cells["ProjectPaymentReceivedID"].Value is not DBNull)
                {
                    UltraGroupBox3.Visible = false;
                }
                else
                {
                    UltraGroupBox3.Visible = true;
                }
            }
        }

        /// <summary>
        /// Asks first and needs a selection. Only the first selected row's ProjectPaymentID is
        /// deleted, and totals are reloaded. On No or with no selection, the grid's delete is
        /// cancelled. A failing delete shows a message and the grid deletion still goes ahead.
        /// </summary>
        private void InvoiceGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete this invoice?", "Delete Invoice", MessageBoxButtons.YesNo) == DialogResult.Yes && InvoiceGrid.Selected.Rows.Count > 0)
            {
                var adoCon = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand(Conversions.ToString(Operators.ConcatenateObject("DELETE FROM ProjectPayments WHERE ProjectPaymentID = ", InvoiceGrid.Selected.Rows[0].Cells["ProjectPaymentID"].Value)), adoCon);
                adoCon.Open();
                try
                {
                    cmd.ExecuteScalar();
                    LoadTotals(Conversions.ToBoolean(serviceAgreementID), AgreementStartDate);
                }
                catch
                {
                    Interaction.MsgBox("The inoivce can not be deleted at this time");
                }

                adoCon.Close();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rows of the Invoices band do nothing on double-click. Rows of InvoicePayments2 open the
        /// credit editor when IsCredit equals 1 and the payment editor otherwise, each with its
        /// button relabelled Update.
        /// </summary>
        private void InvoiceGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            switch (e.Row.Band.Key ?? "")
            {
                case "Invoices":
                    {
                        break;
                    }

                case "InvoicePayments2":
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Row.Cells["IsCredit"].Value, 1, false)))
                        {
                            var c = new ProjectCredit(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), serviceAgreementID, this);
                            subs.AddV7ToolWindow(c, "Edit Service Agreement Credit");
                            c.UltraButton1.Text = "Update";
                        }
                        else
                        {
                            var p = new ProjectPayment(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), serviceAgreementID, serviceAgreementID, cDivID, this);
                            subs.AddV7ToolWindow(p, "View / Edit Received Payment");
                            p.Button5.Text = "Update";
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// When no column is current, the row under the pointer becomes active and is selected if
        /// nothing else is; errors from selecting are ignored. A right-click then picks the menu:
        /// PaymentContextMenu for child-band rows, and InvoiceContextMenu for top-level rows or
        /// when no row is active.
        /// </summary>
        private void InvoiceGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (InvoiceCTL.currentColumn is null)
            {
                if (InvoiceCTL.currentRow is not null)
                {
                    InvoiceGrid.ActiveRow = InvoiceCTL.currentRow;
                    if (InvoiceGrid.Selected.Rows.Count == 0)
                    {
                        try
                        {
                            InvoiceGrid.ActiveRow.Selected = true;
                        }
                        catch
                        {
                        }
                    }
                }

                if (e.Button == MouseButtons.Right)
                {
                    if (InvoiceGrid.ActiveRow?.Band.ParentBand is not null)
                    {
                        UltraToolbarsManager1.SetContextMenuUltra(_InvoiceGrid, "PaymentContextMenu");
                    }
                    else
                    {
                        UltraToolbarsManager1.SetContextMenuUltra(_InvoiceGrid, "InvoiceContextMenu");
                    }
                }
            }
        }

        /// <summary>
        /// Checked shows the full invoice history, and any other state shows only current invoices.
        /// </summary>
        private void chkFullHistory_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkFullHistory.CheckState == CheckState.Checked)
            {
                LoadServiceAgreementInvoices(InvoiceDisplayType.History);
            }
            else
            {
                LoadServiceAgreementInvoices(InvoiceDisplayType.Current);
            }
        }

        /// <summary>
        /// Opens one ServiceAgreementInvoice report per selected row, passing the user ID, that
        /// row's ProjectPaymentID and the agreement ID.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (InvoiceGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow r in InvoiceGrid.Selected.Rows)
                {
                    subs.OpenReport("ServiceAgreementInvoice", em7User.CurrentUser.UserID.ToString(), Conversions.ToString(r.Cells["ProjectPaymentID"].Value), serviceAgreementID.ToString(), string.Format("Invoice Service Agreement {0}", serviceAgreementID), "Service Agreement Invoice for " + serviceAgreementID);
                }
            }
        }
    }
}
