/*
 * Handles the billing and payment side of a service-agreement control: resetting and enabling the
 * invoice-entry and payment-entry inputs, loading an agreement's invoices with their received
 * payments into a master-detail grid, filling the summary labels, and generating instalment
 * invoices. LoadServiceAgreementInvoices reads the agreement first and stops if it has no start
 * date. It then picks invoice and payment queries by display type and billing increment, and links
 * the two tables on ProjectPaymentID. When no invoices come back it offers to run
 * GenerateInvoices, which inserts one invoice per billing cycle and then reloads history and
 * totals through LoadTotals. AgreementTotal and AgreementTax are shared state: GenerateInvoices
 * sets them, and LoadTotals queries the total only while it is still zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;

using DataTable = System.Data.DataTable;
using Color = System.Drawing.Color;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class ServiceAgreementPayments : UserControl
    {
        /// <summary>
        /// Puts the invoice-entry inputs back to a blank state, with currentInvoiceID at 0 and the
        /// billing date's Tag at 0 so no existing invoice counts as selected.
        /// </summary>
        public void ClearBilling()
        {
            this._dtBillingDate.Value = null;
            _dtBillingDate.Tag = (object) 0;
            this._cboBillingType.Text = "";
            // Functions.Perform is held false only while the invoice number, special text, percent
            // and amount are reset, then set back to true; the billing-date and due-date resets
            // fall outside that window.
            Functions.Perform = false;
            // Placeholder text that pairs with currentInvoiceID = 0 on the next line.
            this._txtInvoiceNumber.Text = "[Use Agreement Number]";
            this.currentInvoiceID = 0;
            this._txtSpecialText.Text = "";
            this._nuPercentBalance.Value = 0;
            this._crAmount.Value = 0.0m;
            Functions.Perform = true;
            _dtDueDate.Value = null;
        }

        /// <summary>
        /// Turns off every invoice-entry input plus the save and _btnQBAccounts buttons;
        /// EnableBilling toggles exactly the same eight controls, so a control added to one should
        /// be added to the other.
        /// </summary>
        public void DisableBilling()
        {
            this._dtBillingDate.Enabled = false;
            this._cboBillingType.Enabled = false;
            this._nuPercentBalance.Enabled = false;
            this._crAmount.Enabled = false;
            this._crTax.Enabled = false;
            _dtDueDate.Enabled = false;
            this._btnSave.Enabled = false;
            this._btnQBAccounts.Enabled = false;
        }

        public void EnableBilling()
        {
            this._dtBillingDate.Enabled = true;
            this._cboBillingType.Enabled = true;
            this._nuPercentBalance.Enabled = true;
            this._crAmount.Enabled = true;
            this._crTax.Enabled = true;
            _dtDueDate.Enabled = true;
            this._btnSave.Enabled = true;
            this._btnQBAccounts.Enabled = true;
        }

        /// <summary>
        /// Payment-entry counterpart of EnableBilling; DisablePayment switches off the same five
        /// controls.
        /// </summary>
        public void EnablePayment()
        {
            this._cboPaidBy.Enabled = true;
            this._crPaymentAmount.Enabled = true;
            this._txtReference.Enabled = true;
            this._dtReceivedDate.Enabled = true;
            this._btnSavePayment.Enabled = true;
        }

        public void DisablePayment()
        {
            this._cboPaidBy.Enabled = false;
            this._crPaymentAmount.Enabled = false;
            this._txtReference.Enabled = false;
            this._dtReceivedDate.Enabled = false;
            this._btnSavePayment.Enabled = false;
        }

        /// <summary>
        /// Resets the payment inputs without changing whether they are enabled; SelectedIndex -1
        /// leaves no paid-by choice selected.
        /// </summary>
        public void ClearPayment()
        {
            this._crPaymentAmount.Value = 0.0m;
            this._cboPaidBy.SelectedIndex = -1;
            this._txtReference.Text = "";
            this._dtReceivedDate.Value = null;
        }

        /// <summary>
        /// Shortcut that loads the current-cycle view.
        /// </summary>
        public void LoadAerviceAgreementInvoices()
        {
            LoadServiceAgreementInvoices(InvoiceDisplayType.Current);
        }

        /// <summary>
        /// Binds the invoice grid for one agreement and refreshes the totals. Current mode limits
        /// invoices to a window around the agreement start, and History mode shows all of them.
        /// </summary>
        public void LoadServiceAgreementInvoices(InvoiceDisplayType invoiceDisplayType)
        {
            SuspendLayout();
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("LoadOneServiceAgreement " + serviceAgreementID.ToString(), sqlConnection);
            SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection);
            sqlConnection.Open();
            // Only the first agreement row is read; if there is none, nothing is bound and the
            // method just closes the connection and restores layout.
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader.Read())
            {
                // Concatenating with an empty string turns a DBNull increment into "", which the
                // switch below treats as non-monthly.
                string billingIncrement = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["BillingIncrement"], "")));
                // Without a start date no invoice dates can be derived, so the control disposes
                // itself and clears the instance field before returning.
                if (sqlDataReader["AgreementStart"] == DBNull.Value)
                {
                    Interaction.MsgBox("This agreement does not have an agreement start date, this is required to create an invoice.  Please open the service agreement and add the start date of the agreement to continue", MsgBoxStyle.OkOnly);
                    Dispose();
                    instance = null;
                    return;
                }

                AgreementStartDate = Conversions.ToDate(sqlDataReader["AgreementStart"]);
                // The reader must be closed before the adapters below fill from the same
                // connection, because SqlClient allows only one open reader per connection unless
                // multiple active result sets are enabled.
                sqlDataReader.Close();
                // The grid host is built once and reused on later loads; InvoiceGrid points at its
                // inner grid.
                if (InvoiceCTL == null)
                {
                    InvoiceCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
                    InvoiceCTL.Dock = DockStyle.Fill;
                    _pnlGrid.Controls.Add(InvoiceCTL);
                    InvoiceGrid = InvoiceCTL.grid;
                }

                switch (invoiceDisplayType)
                {
                    case InvoiceDisplayType.Current:
                        // Non-monthly agreements take invoices from a stored procedure and
                        // payments through an 89-day look-back before AgreementStart. Monthly
                        // agreements use the view with a 29-day look-back for both, so an invoice
                        // dated 29 days before the start is included and one dated 30 days before
                        // is not.
                        if (billingIncrement.TrimEnd(new char[0]) != "Monthly")
                        {
                            sqlCommand.CommandText = "LoadServiceAgreementInvoiceCurrent3 " + serviceAgreementID.ToString();
                            sqlCommand2.CommandText = $"SELECT PPR.ProjectPaymentReceivedID, PP.ProjectPaymentID, PPR.PaymentAmount, PPR.CreditAmount, PPR.PaidBy, PPR.ReferenceNumber, PPR.Received, PPR.ReceivedBy, PPR.CreditReason, PPR.IsCredit, PP.ServiceAgreementID FROM ProjectPayments PP INNER JOIN ProjectPaymentsReceived PPR ON PP.ProjectPaymentID = PPR.ProjectPaymentID WHERE PP.ServiceAgreementID = {serviceAgreementID} AND PP.ProjectPaymentID IN (Select ProjectPaymentID FROM ServiceAgreementPaymentview2 WHERE InvoiceDate >= DATEADD(d, -89, AgreementStart))";
                        }

                        else
                        {
                            sqlCommand.CommandText = $"Select * from ServiceAgreementPaymentView2 where ServiceAgreementID = {serviceAgreementID} AND InvoiceDate >= dateadd(d, -29, AgreementStart)";
                            sqlCommand2.CommandText = $"SELECT PPR.ProjectPaymentReceivedID, PP.ProjectPaymentID, PPR.PaymentAmount, PPR.CreditAmount, PPR.PaidBy, PPR.ReferenceNumber, PPR.Received, PPR.ReceivedBy, PPR.CreditReason, PPR.IsCredit, PP.ServiceAgreementID FROM ProjectPayments PP INNER JOIN ProjectPaymentsReceived PPR ON PP.ProjectPaymentID = PPR.ProjectPaymentID WHERE PP.ServiceAgreementID = {serviceAgreementID} AND PP.ProjectPaymentID IN (Select ProjectPaymentID FROM ServiceAgreementPaymentview2 WHERE InvoiceDate >= DATEADD(d, -29, AgreementStart))";
                        }

                        break;
                    // History mode takes invoices from its own procedure and every payment
                    // recorded against the agreement, with no date window.
                    case InvoiceDisplayType.History:
                        sqlCommand.CommandText = "LoadServiceAgreementInvoiceHistory2 " + serviceAgreementID.ToString();
                        sqlCommand2.CommandText = "SELECT PPR.ProjectPaymentReceivedID, PP.ProjectPaymentID, PPR.PaymentAmount, PPR.CreditAmount, PPR.PaidBy, PPR.ReferenceNumber, PPR.Received, PPR.ReceivedBy, PPR.CreditReason, PPR.IsCredit, PP.ServiceAgreementID FROM ProjectPayments PP INNER JOIN ProjectPaymentsReceived PPR ON PP.ProjectPaymentID = PPR.ProjectPaymentID where PP.ServiceAgreementID = " + serviceAgreementID.ToString();
                        break;
                }
                DataTable dataTable = new DataTable("Invoices");
                // Only the command texts are reused; each adapter builds its own command on the
                // already open connection, and Fill leaves an open connection open.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand.CommandText, sqlConnection);
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter = new SqlDataAdapter(sqlCommand2.CommandText, sqlConnection);
                DataTable dataTable2 = new DataTable("Payments");
                sqlDataAdapter.Fill(dataTable2);
                DataSet dataSet = new DataSet("InvoicePayment2");
                dataSet.Tables.Add(dataTable);
                dataSet.Tables.Add(dataTable2);
                // With constraints enabled, invoice ProjectPaymentID values must be unique and
                // every payment row must match an invoice row, or adding the relation throws.
                dataSet.Relations.Add("InvoicePayments2", dataTable.Columns["ProjectPaymentID"], dataTable2.Columns["ProjectPaymentID"], true);
                // Binding to the Invoices member makes invoices the top band, with payments as
                // child rows through the relation.
                InvoiceGrid.SetDataBinding(dataSet, "Invoices");
                InvoiceCTL.GridName = "Service Agreement Payments2";
                // With no invoices, the totals are first shown in no-invoice mode so the labels
                // show the agreement value behind the prompt. On Yes, invoices are generated and
                // the totals are reloaded in invoice mode.
                if (dataTable.Rows.Count == 0)
                {
                    LoadTotals(false, AgreementStartDate);
                    if (Interaction.MsgBox("There are currently no invoices for this service agreement. Would you like to generate the invoice for the current billing cycle (" + Strings.RTrim(billingIncrement) + ")?", MsgBoxStyle.YesNo, "Generate Service Agreement Invoices") == MsgBoxResult.Yes)
                    {
                        GenerateInvoices(serviceAgreementID, AgreementStartDate, ref dataTable);
                        LoadTotals(true, AgreementStartDate);
                    }
                }

                else
                {
                    LoadTotals(true, AgreementStartDate);
                }
            }

            sqlConnection.Close();
            Cursor.Current = Cursors.Default;
            ResumeLayout();
        }

        /// <summary>
        /// Fills the summary labels. With invoices, it reads a balance row for the agreement and
        /// start date. Without invoices, it shows the agreement value and zeros.
        /// </summary>
        internal void LoadTotals(bool hasInvoices, DateTime agreementStartDate)
        {
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
            sqlConnection.Open();
            if (hasInvoices)
            {
                // AgreementTotal acts as a cache that is refetched only while it is zero, so an
                // agreement whose value really is zero is queried on every call.
                if (this.AgreementTotal == 0m)
                {
                    sqlCommand.CommandText = "loadServiceAgreementValues " + this.serviceAgreementID.ToString();
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read() && !sqlDataReader[0].Equals(DBNull.Value))
                    {
                        // The value goes through a string and a double before becoming decimal;
                        // for example 1200.50 becomes "1200.5", then 1200.5, then 1200.5m.
                        this.AgreementTotal = (decimal)double.Parse(Conversions.ToString(sqlDataReader[0]));
                    }

                    sqlDataReader.Close();
                }

                // A second connection is needed because a reader is opened on the first connection
                // while this one is still reading the balance row.
                SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
                // The start date is sent as quoted text in Conversions.ToString format, so the
                // server has to be able to parse that format.
                SqlCommand sqlCommand2 = new SqlCommand("LoadServiceAgreementBalance4 " + this.serviceAgreementID.ToString() + ", '" + Conversions.ToString(agreementStartDate) + "'", sqlConnection2);
                sqlConnection2.Open();
                SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
                if (sqlDataReader2.Read())
                {
                    sqlCommand.CommandText = "loadServiceAgreementValues " + this.serviceAgreementID.ToString();
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read() && !sqlDataReader[0].Equals(DBNull.Value))
                    {
                        // The TotalSale assignment just below overwrites this text, so the label
                        // ends up showing the balance row's TotalSale.
                        this.lblTotalSale.Text = Strings.FormatCurrency(sqlDataReader[0], 2);
                    }

                    sqlDataReader.Close();

                    this.lblTotalSale.Text = Strings.FormatCurrency(sqlDataReader2["TotalSale"]);
                    this.lblInvoiced.Text = Strings.FormatCurrency(sqlDataReader2["Invoiced"]);
                    // Zero TotalSale skips the division; the invoiced percent then reads 0% and
                    // its Tag holds 0.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlDataReader2["TotalSale"], 0, false)))
                    {
                        this.lblInvoicedPercent.Text = "0%";
                        this.lblInvoicedPercent.Tag = 0;
                    }

                    else
                    {
                        // Invoiced divided by TotalSale times 100, rounded to two places: 400 of
                        // 1200 gives 33.33%. The Tag gets the same rounded double, here 33.33.
                        this.lblInvoicedPercent.Text = Math.Round(double.Parse(Conversions.ToString(Operators.MultiplyObject(Operators.DivideObject(sqlDataReader2["Invoiced"], sqlDataReader2["TotalSale"]), 100))), 2).ToString() + "%";
                        this.lblInvoicedPercent.Tag = Math.Round(double.Parse(Conversions.ToString(Operators.MultiplyObject(Operators.DivideObject(sqlDataReader2["Invoiced"], sqlDataReader2["TotalSale"]), 100))), 2);
                        // Paid percent uses TotalPayments instead of Invoiced: 150 of 1200 gives
                        // 12.5%.
                        this.lblPaidPercent.Text = Math.Round(double.Parse(Conversions.ToString(Operators.MultiplyObject(Operators.DivideObject(sqlDataReader2["TotalPayments"], sqlDataReader2["TotalSale"]), 100))), 2).ToString() + "%";
                    }

                    // These two labels show counts as plain numbers rather than currency;
                    // remaining is TotalInvoices minus ReceivedPayments, so 4 and 1 give 3.
                    this.lblPaymentsReceived.Text = Conversions.ToString(sqlDataReader2["ReceivedPayments"]);
                    this.lblPaymentsRemaining.Text = Conversions.ToString(Operators.SubtractObject(sqlDataReader2["TotalInvoices"], sqlDataReader2["ReceivedPayments"]));

                    this.lblTax.Text = Strings.FormatCurrency(sqlDataReader2["TotalTax"], 2);
                    this.lblPaymentsTotalling.Text = Strings.FormatCurrency(sqlDataReader2["TotalPayments"], 2);
                    this.lblBalance.Text = Strings.FormatCurrency(sqlDataReader2["Balance"], 2);
                    // The Tag keeps the balance as a number string with no currency sign, for
                    // example 900 becomes "900.00".
                    this.lblBalance.Tag = Strings.FormatNumber(sqlDataReader2["Balance"], 2);
                    this._lblCredits.Text = Strings.FormatCurrency(sqlDataReader2["Credits"], 2);
                }

                sqlDataReader2.Close();
                sqlConnection2.Close();
            }

            else
            {
                // No-invoice mode: the whole agreement value counts as the balance, and every
                // invoiced, paid and tax figure is zero.
                sqlCommand.CommandText = "loadServiceAgreementValues " + this.serviceAgreementID.ToString();
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    if (!sqlDataReader[0].Equals(DBNull.Value))
                    {
                        this.lblTotalSale.Text = Strings.FormatCurrency(sqlDataReader[0]);
                        this.lblInvoiced.Text = "$0.00";
                        this.lblInvoicedPercent.Text = "0%";
                        this.lblPaidPercent.Text = "0%";
                        this.lblPaymentsReceived.Text = 0.ToString();
                        this.lblPaymentsRemaining.Text = 0.ToString();
                        this.lblTax.Text = "$0.00";
                        this.lblPaymentsTotalling.Text = "$0.00";
                        // Here the balance text is the raw value converted to a string rather than
                        // currency-formatted, and the Tag holds the raw value. The DBNull branch
                        // below leaves the Tag unchanged.
                        this.lblBalance.Text = Conversions.ToString(sqlDataReader[0]);
                        this.lblBalance.Tag = sqlDataReader[0];
                    }

                    else
                    {
                        this.lblTotalSale.Text = "$0.00";
                        this.lblInvoiced.Text = "$0.00";
                        this.lblInvoicedPercent.Text = "0%";
                        this.lblPaidPercent.Text = "0%";
                        this.lblPaymentsReceived.Text = 0.ToString();
                        this.lblPaymentsRemaining.Text = 0.ToString();
                        this.lblTax.Text = "$0.00";
                        this.lblPaymentsTotalling.Text = "$0.00";
                        this.lblBalance.Text = "$0.00";
                    }
                }

                sqlDataReader.Close();
            }

            sqlConnection.Close();
        }

        /// <summary>
        /// Creates all instalment invoices for an agreement. It reads the total and tax, derives
        /// the invoice count from the agreement length and cycle, and inserts each invoice with its
        /// date pair and share of amount and tax. It then numbers the new rows and reloads history
        /// and totals.
        /// </summary>
        protected void GenerateInvoices(int ServiceAgreementID, DateTime AgreementStartdate, ref DataTable dt)
        {
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
            sqlConnection.Open();
            double total = 0.0;
            double tax = 0.0;
            sqlCommand.CommandText = "loadServiceAgreementValues2 " + ServiceAgreementID;
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            // With no values row, the method returns before AgreementTotal or AgreementTax are
            // touched.
            if (!sqlDataReader.Read())
            {
                sqlConnection.Close();
                return;
            }

            if (!sqlDataReader[0].Equals(DBNull.Value))
            {
                total = Conversions.ToDouble(sqlDataReader[0]);
                tax = Conversions.ToDouble(sqlDataReader[1]);
            }

            sqlDataReader.Close();
            this.AgreementTotal = (decimal)total;
            this.AgreementTax = (decimal)tax;
            SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand2 = new SqlCommand("LoadOneServiceAgreement " + ServiceAgreementID.ToString(), sqlConnection2);
            sqlConnection2.Open();
            SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            // With no agreement row the hosting form is closed, but execution still falls through
            // to the history and totals reload below.
            if (!sqlDataReader2.Read())
            {
                sqlDataReader2.Close();
                sqlConnection2.Close();
                ParentForm.Close();
            }

            else if (sqlDataReader2["AgreementStart"].Equals(DBNull.Value))
            {
                // An agreement without a start date gets no invoices, but history and totals are
                // still reloaded.
                Interaction.MsgBox("Agreement has not yet been accepted.", MsgBoxStyle.OkOnly);
            }

            else
            {
                SqlConnection sqlConnection3 = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand3 = new SqlCommand();
                sqlCommand3.Connection = sqlConnection3;
                sqlConnection3.Open();
                StringBuilder stringBuilder = new StringBuilder();
                object billingType;
                // An empty combo sends SQL NULL as the billing type.
                if (this._cboBillingType.Value == null)
                {
                    billingType = DBNull.Value;
                }

                else
                {
                    billingType = Conversions.ToString(this._cboBillingType.Value);
                }

                // Without a cycle length no invoice count can be derived, so nothing is inserted.
                if (sqlDataReader2["BillingIncrementMonths"].Equals(DBNull.Value))
                {
                    Interaction.MsgBox("Please select a billing cycle for this agreement on the Service Agreement Information form.");
                    return;
                }

                // Both values are sent as parameters, while everything else is written into the
                // command text. The parameters stay on the reused command for every iteration,
                // because only CommandText changes.
                sqlCommand3.Parameters.AddWithValue("@BillingType", billingType);
                sqlCommand3.Parameters.AddWithValue("@BillToCompany", sqlDataReader2["BilltoCompany"]);

                short incrementMonths = short.Parse(Conversions.ToString(sqlDataReader2["BillingIncrementMonths"]));
                short agreementMonths = short.Parse(Conversions.ToString(sqlDataReader2["agreementlength"]));
                // Math.Round rounds halves to even: 12 months on a 3-month cycle gives 4 invoices,
                // 10 on 4 (2.5) gives 2, 14 on 4 (3.5) gives 4, and 1 on 3 gives 0, so the loop
                // does not run.
                short invoiceCount = (short)Math.Round((double)agreementMonths / (double)incrementMonths);
                for (short num6 = 1; num6 <= invoiceCount; num6++)
                {
                    // Each pass builds one procedure call whose positional arguments are agreement
                    // ID, amount, @BillingType, two dates, tax, user ID and @BillToCompany, in
                    // that order.
                    stringBuilder.Append("InsertServiceAgreementInvoice ");
                    stringBuilder.Append(ServiceAgreementID);
                    stringBuilder.Append(",");
                    // Each instalment is the total divided by the instalment count. For
                    // example, 1200 over 12 months on a 3-month cycle gives 300 per invoice. For
                    // 1000 over 10 months on a 3-month cycle, 3 invoices of 333.33 each.
                    stringBuilder.Append((double)this.AgreementTotal / invoiceCount);
                    stringBuilder.Append(",@BillingType,");
                    // Every instalment carries tax. The whole tax is spread by the same
                    // divisor as the amount.
                    if (num6 == 1)
                    {
                        // The first invoice spans from 30 days before AgreementStart to
                        // AgreementStart itself, because the zero-day DateAdd leaves the date
                        // unchanged.
                        stringBuilder.Append("'");
                        stringBuilder.Append(DateTime.Parse(Conversions.ToString(sqlDataReader2["AgreementStart"])).AddDays(-30.0).ToShortDateString());
                        stringBuilder.Append("','");
                        stringBuilder.Append(DateAndTime.DateAdd(DateInterval.Day, 0.0, DateTime.Parse(Conversions.ToString(sqlDataReader2["AgreementStart"]))).ToShortDateString());
                        stringBuilder.Append("',");
                        stringBuilder.Append((double)this.AgreementTax / invoiceCount);
                        stringBuilder.Append(",");
                    }

                    else
                    {
                        // Invoice n starts (n-1) cycles after the start minus 30 days and ends n
                        // cycles after it. On a 3-month cycle, invoice 2 runs from start plus 3
                        // months less 30 days to start plus 6 months. This first date is written
                        // as the full DateTime text, not a short date.
                        stringBuilder.Append("'");
                        stringBuilder.Append(DateAndTime.DateAdd(DateInterval.Month, (num6 - 1) * short.Parse(Conversions.ToString(sqlDataReader2["billingincrementmonths"])), DateTime.Parse(Conversions.ToString(sqlDataReader2["AgreementStart"]))).AddDays(-30.0));
                        stringBuilder.Append("','");

                        stringBuilder.Append(DateAndTime.DateAdd(DateInterval.Day, 0.0,
                            DateAndTime.DateAdd(DateInterval.Month, num6 * short.Parse(Conversions.ToString(sqlDataReader2["billingincrementmonths"])), DateTime.Parse(Conversions.ToString(sqlDataReader2["AgreementStart"])))).ToShortDateString());
                        stringBuilder.Append("',");
                        stringBuilder.Append((double)this.AgreementTax / invoiceCount);
                        stringBuilder.Append(",");
                    }

                    // Functions.UserID goes in as the seventh positional argument.
                    stringBuilder.Append(Functions.UserID.ToString() + ",");
                    stringBuilder.Append("@BillToCompany");
                    sqlCommand3.CommandText = stringBuilder.ToString();
                    sqlCommand3.ExecuteNonQuery();
                    // Emptying the builder keeps each command text to a single call.
                    stringBuilder.Remove(0, stringBuilder.Length);
                }

                // Because AND binds tighter than OR, both the empty and the null InvoiceNumber
                // tests apply only to this agreement; those rows take their ProjectPaymentID as
                // their number.
                sqlCommand3.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where ServiceAgreementID = " + ServiceAgreementID.ToString() + " and InvoiceNumber = '' or ServiceAgreementID = " + ServiceAgreementID.ToString() + " and invoicenumber is null";
                sqlCommand3.ExecuteNonQuery();
                sqlConnection3.Close();
            }

            sqlDataReader2.Close();
            sqlConnection2.Close();
            LoadSAPaymentsHistory();
            // AgreementTotal was set above, so LoadTotals does not refetch it unless the total was
            // zero.
            LoadTotals(hasInvoices: true, AgreementStartdate);
            sqlConnection.Close();
        }
    }
}
