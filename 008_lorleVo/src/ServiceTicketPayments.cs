/*
 * Shows one service ticket's invoices in a grid, with the received payments nested under each
 * invoice, and fills labels with the ticket's money totals. The constructor runs
 * InitializeComponent, adds a bill-to label to Panel2 and calls StartMe. Only then does it read
 * the ticket's bill-to, division and company values. StartMe reloads the totals through LoadTotals
 * and rebinds the grid to a two-table DataSet related by ProjectPaymentID. Its first call also
 * creates the grid host and attaches the grid handlers. Buttons and the toolbar manager's context
 * menus either open editor windows, passing this control and CorpDivID, or delete rows and then
 * refresh.
 */
using Microsoft.VisualBasic;
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace lorleVo
{
    public partial class ServiceTicketPayments : UserControl
    {
            // UserControl overrides dispose to clean up the component list.
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void Dispose(bool disposing)
            {
                // Managed disposal releases the designer container, which owns the toolbars
                // manager built with it in InitializeComponent; the base call runs in both cases.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            //Required by the Designer
            private System.ComponentModel.IContainer components;

            /// <summary>
            /// The grid inside InvoiceCTL, set once by StartMe through the InvoiceGrid property so
            /// its handlers follow it.
            /// </summary>
            private Infragistics.Win.UltraWinGrid.UltraGrid _InvoiceGrid;

            /// <summary>
            /// The setter detaches DoubleClickRow and MouseUp from the old grid before attaching
            /// them to the new one, so a grid never holds two subscriptions from this control.
            /// Assigning null only detaches.
            /// </summary>
            internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvoiceGrid
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                get { return _InvoiceGrid; }

                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_InvoiceGrid != null)
                    {
                        _InvoiceGrid.DoubleClickRow -= InvoiceGrid_DoubleClickRow;
                        _InvoiceGrid.MouseUp -= InvoiceGrid_MouseUp;
                    }

                    _InvoiceGrid = value;
                    if (_InvoiceGrid != null)
                    {
                        _InvoiceGrid.DoubleClickRow += InvoiceGrid_DoubleClickRow;
                        _InvoiceGrid.MouseUp += InvoiceGrid_MouseUp;
                    }
                }
            }

            /// <summary>
            /// Grid host created on the first StartMe and docked in Panel1; its currentRow and
            /// currentColumn drive InvoiceGrid_MouseUp.
            /// </summary>
            private GridTemplate InvoiceCTL;


            private static ServiceTicketPayments instance;
            /// <summary>
            /// Bill-to picker hosted in Panel2; the constructor sets its ParentID, RecordID or
            /// defaults, attention text and EndUserID.
            /// </summary>
            private DropCompanyLabel btLabel;
            private int serviceTicketID;
            private decimal ticketTotal;
            private int currentRowIndex = 0;
            private int currentInvoiceID = 0;

            /// <summary>
            /// Corporate division of the ticket, left at 0 when the column is null or no ticket row
            /// is found; every invoice and payment editor opened here receives it.
            /// </summary>
            public int CorpDivID = 0;

            /// <summary>
            /// InitializeComponent must come first because Panel1 and Panel2, used below and in
            /// StartMe, are created there. CorpDivID is filled only after StartMe, which does not
            /// read it.
            /// </summary>
            public ServiceTicketPayments(int serviceTicketID)
                : base()
            {

                //This call is required by the Windows Form Designer.
                InitializeComponent();

                this.Dock = DockStyle.Fill;
                this.serviceTicketID = serviceTicketID;

                // ParentID ties the label to this ticket before it is placed in Panel2.
                btLabel = new DropCompanyLabel("Service Ticket Bill To", false);
                btLabel.UltraGroupBox1.Text = "Bill To";
                btLabel.ParentID = this.serviceTicketID;
                Panel2.Controls.Add(btLabel);

                // Loads the totals labels and binds the invoice grid before the ticket's bill-to
                // row is read.
                StartMe();

                SqlConnection myConnection;
                SqlCommand mycommand;
                SqlDataReader SqlDataReader;

                //Open a connection
                myConnection = new SqlConnection(Functions.ADONet);
                mycommand = new SqlCommand();
                mycommand.Connection = myConnection;
                myConnection.Open();

                // Reads at most one ticket row. Only the bill-to, attention, division and company
                // columns are used below.
                mycommand.CommandText = "Select BillToCompanyID, Attention, CorporateDivisionID, isnull(TaxCode, '') as TaxCode, CompanyID from ServiceTickets where Serviceticketid = " + this.serviceTicketID;
                SqlDataReader = mycommand.ExecuteReader(CommandBehavior.SingleRow);

                // With no matching row the label keeps its defaults and CorpDivID stays 0.
                if (SqlDataReader.Read())
                {
                    // A null bill-to company hands the label to Subs.LoadDefaultShipToST, and
                    // Attention is not read in that case.
                    if (SqlDataReader["BillToCompanyID"] is DBNull)
                    {
                        Subs.LoadDefaultShipToST(serviceTicketID, btLabel);
                    }
                    else
                    {
                        //this is the BILL TO info
                        btLabel.RecordID = Conversions.ToInteger(SqlDataReader["BillToCompanyID"]);
                        btLabel.txtBillToAttention.Text = Strings.RTrim(SqlDataReader["Attention"].ToString());
                    }
                    if (!(SqlDataReader["CorporateDivisionID"] is DBNull))
                    {
                        CorpDivID = Conversions.ToInteger(SqlDataReader["CorporateDivisionID"]);
                    }
                    else
                    {
                        CorpDivID = 0;
                    }

                    // CompanyID is converted without a DBNull check, so a null value makes
                    // Conversions.ToInteger throw here.
                    btLabel.EndUserID = Conversions.ToInteger(SqlDataReader["CompanyID"]);
                }
                // The reader is closed before its connection.
                SqlDataReader.Close();
                myConnection.Close();
            }

            /// <summary>
            /// Opens one frmReport per selected row. Each gets the user ID, that row's
            /// ProjectPaymentID and the ticket ID as strings, with default dates. A payment row
            /// also carries ProjectPaymentID, so selecting one prints its parent invoice. Nothing
            /// happens with no selection.
            /// </summary>
            private void UltraButton1_Click(System.Object sender, System.EventArgs e)
            {
                if (InvoiceGrid.Selected.Rows.Count > 0)
                {
                    foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                    {
                        frmReport frmReport = new frmReport();
                        frmReport.Initialize();
                        frmReport.RunReport("ServiceTicketInvoice", Functions.UserID.ToString(), myRow.Cells["ProjectPaymentID"].Value.ToString(), serviceTicketID.ToString(), default(DateTime), default(DateTime));
                    }
                }
            }

            /// <summary>
            /// Runs two reads on one open connection. The first sums the ticket's invoices from
            /// STPendingInvoicesView. The second calls LoadOneServiceTicket for the ticket's own
            /// type, status, sale and tax. The not-yet-invoiced label needs both, so their order
            /// matters.
            /// </summary>
            private void LoadTotals()
            {
                SqlConnection myConnection = new SqlConnection(Functions.ADONet);
                // SUM returns NULL when the ticket has no invoices, which is why each column is
                // checked for DBNull and otherwise left at 0.
                SqlCommand mycommand = new SqlCommand("Select Sum(isnull(InvoiceAmount,0)), Sum(isnull(Tax,0)), Sum(isnull(TotalPayments,0)) from STPendingInvoicesView Where ServiceTicketID = " + serviceTicketID, myConnection);

                myConnection.Open();

                SqlDataReader SqlDataReader;
                decimal InvoiceTotal = 0m;
                decimal PaidTotal = 0m;
                decimal TaxTotal = 0m;

                SqlDataReader = mycommand.ExecuteReader();
                // An aggregate without GROUP BY always yields exactly one row, even with no
                // invoices.
                if (SqlDataReader.Read())
                {
                    if (SqlDataReader[0] != DBNull.Value)
                    {
                        InvoiceTotal = Conversions.ToDecimal(SqlDataReader[0]);
                    }
                    if (SqlDataReader[2] != DBNull.Value)
                    {
                        PaidTotal = Conversions.ToDecimal(SqlDataReader[2]);
                    }
                    if (SqlDataReader[1] != DBNull.Value)
                    {
                        TaxTotal = Conversions.ToDecimal(SqlDataReader[1]);
                    }
                    // Invoiced with tax. For example, invoices of 900 with 100 tax show 1,000.
                    Label18.Text = Strings.FormatCurrency(InvoiceTotal + TaxTotal);
                    // Percent paid is paid over invoiced with tax. For example, 250 / (900 + 100)
                    // * 100 gives "25%". The zero test looks only at pre-tax InvoiceTotal.
                    // Math.Round on a double rounds halves to even, so 12.5 shows as "12%".
                    Label40.Text = Conversions.ToDouble(Strings.FormatCurrency(InvoiceTotal)) == 0.0d ? "0%" : Math.Round(Conversions.ToDouble(Strings.FormatCurrency(PaidTotal, 2)) / Conversions.ToDouble(Strings.FormatCurrency(InvoiceTotal + TaxTotal, 2)) * 100.0d) + "%";
                    Label10.Text = Strings.FormatCurrency(PaidTotal);
                    // Real balance is invoiced with tax minus payments, for example 1,000 - 250 =
                    // 750.
                    Label12.Text = Strings.FormatCurrency(InvoiceTotal + TaxTotal - PaidTotal, 2);
                }
                SqlDataReader.Close();

                // Reuses the same command and open connection. The first reader had to be closed
                // first, because a connection without multiple active result sets allows only one
                // open reader.
                mycommand.CommandText = "LoadOneServiceTicket " + serviceTicketID;
                SqlDataReader = mycommand.ExecuteReader(CommandBehavior.SingleRow);

                if (SqlDataReader.Read())
                {
                    // These labels are set only when the ticket row is found; otherwise they keep
                    // their previous text.
                    Label8.Text = serviceTicketID.ToString();
                    Label2.Text = SqlDataReader["ServiceTicketType"].ToString();
                    Label29.Text = SqlDataReader["ServiceTicketStatus"].ToString();
                    Label16.Text = Strings.FormatCurrency(SqlDataReader["sale"], 2);
                    // Ticket total is sale plus tax, added as doubles for display.
                    Label27.Text = Strings.FormatCurrency(Conversions.ToDouble(SqlDataReader["sale"]) + Conversions.ToDouble(SqlDataReader["tax"]), 2);
                    Label31.Text = Strings.FormatCurrency(SqlDataReader["Tax"], 2);
                    // This local decimal, not the class field, feeds the not-yet-invoiced figure
                    // below.
                    decimal ticketTotal = Conversions.ToDecimal(SqlDataReader["Sale"]) + Conversions.ToDecimal(SqlDataReader["Tax"]);

                    // Not yet invoiced is the ticket total minus the invoiced-with-tax figure from
                    // the first query. For example, 1,200 - 1,000 = 200.
                    Label5.Text = Strings.FormatCurrency(ticketTotal - (InvoiceTotal + TaxTotal), 2);
                }

                SqlDataReader.Close();
                myConnection.Close();
            }

            /// <summary>
            /// Called by the constructor and after deletes here. Each call refreshes the totals and
            /// replaces the grid's DataSet.
            /// </summary>
            public void StartMe()
            {
                LoadTotals();
                // The host and grid are created only once; later calls only rebind.
                if (InvoiceCTL == null)
                {
                    InvoiceCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
                    InvoiceCTL.Dock = DockStyle.Fill;
                    Panel1.Controls.Add(InvoiceCTL);

                    // Going through the property attaches the double-click and mouse-up handlers.
                    InvoiceGrid = InvoiceCTL.grid;
                }

                SqlConnection myConnection;
                myConnection = new SqlConnection(Functions.ADONet);
                SqlDataAdapter mydataAdapter;
                DataTable InvoiceDT;
                // Fill opens and closes the closed connection by itself, so this method never
                // opens it.
                mydataAdapter = new SqlDataAdapter("Select * from STPendingInvoicesView where ServiceTicketID = " + serviceTicketID, myConnection);
                InvoiceDT = new DataTable("Invoices");
                mydataAdapter.Fill(InvoiceDT);

                mydataAdapter = new SqlDataAdapter("Select * from STPaymentsView where ServiceTicketID = " + serviceTicketID, myConnection);
                DataTable PaymentDT;
                PaymentDT = new DataTable("Payments");
                mydataAdapter.Fill(PaymentDT);

                DataSet ds;
                ds = new DataSet("InvoicePayment");
                ds.Tables.Add(InvoiceDT);
                ds.Tables.Add(PaymentDT);

                // The relation is created with constraints, so every payment row must carry a
                // ProjectPaymentID present among the invoices or Add throws. The table name
                // "Invoices" and the relation name "InvoicePayments" become the band keys that
                // the double-click and menu handlers switch on.
                ds.Relations.Add("InvoicePayments", InvoiceDT.Columns["ProjectPaymentID"], PaymentDT.Columns["ProjectPaymentID"], true);
                // With DataMember "Invoices" the invoice table becomes the top band, and payments
                // appear under each invoice as the child band of the relation.
                InvoiceGrid.DataSource = ds;
                InvoiceGrid.DataMember = "Invoices";
                InvoiceCTL.GridName = "ServiceTicket Payments v7";
            }

            /// <summary>
            /// Uses the four-argument STInvoice constructor with 0 as its second value, unlike the
            /// edit paths, which pass an existing ProjectPaymentID.
            /// </summary>
            private void btnNew_Click(System.Object sender, System.EventArgs e)
            {

                STInvoice Invoice;

                Invoice = new STInvoice(serviceTicketID, 0, CorpDivID, this);
                Subs.AddV7ToolWindow(Invoice, "Add New Service Ticket Invoice");

            }


            private void btnDelete_Click(System.Object sender, System.EventArgs e)
            {

                // Does nothing when no rows are selected.
                if (InvoiceGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected invoices?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        SqlCommand myCommand = new SqlCommand();
                        foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                        {
                            // Deletes the invoice row, its received payments and its accounting line items.
                            myCommand.CommandText = "Delete from projectPayments where projectpaymentid = " + myRow.Cells["ProjectPaymentID"].Value.ToString();
                            Subs.PerformUpdateQry(myCommand);
                            myCommand.CommandText = "Delete from ProjectPaymentsReceived where projectpaymentid = @ProjectPaymentID";
                            myCommand.Parameters.Clear();
                            myCommand.Parameters.AddWithValue("@ProjectPaymentID", myRow.Cells["ProjectPaymentID"].Value);
                            Subs.PerformUpdateQry(myCommand);
                            myCommand.CommandText = "Delete from AccountingInvoiceLineItems where projectpaymentid = @ProjectPaymentID";
                            Subs.PerformUpdateQry(myCommand);
                        }
                        // These rows leave the grid without a reload, and the totals labels are
                        // then reloaded.
                        InvoiceGrid.DeleteSelectedRows();
                        // The totals are reloaded from the database after the rows have been
                        // removed from the grid.
                        LoadTotals();
                    }
                }
            }

            /// <summary>
            /// Opens an editor tool window for the double-clicked row, chosen by the row's band
            /// key. A key matching neither case does nothing.
            /// </summary>
            private void InvoiceGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
            {
                // The top band key is the Invoices table name; the child band key is the relation name.
                switch (Conversions.ToString(e.Row.Band.Key) ?? "")
                {
                    case "Invoices":
                        {
                            STInvoice Invoice;
                            // The three-argument STInvoice form opens the existing invoice named
                            // by the row's ProjectPaymentID.
                            Invoice = new STInvoice(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), CorpDivID, this);
                            Subs.AddV7ToolWindow(Invoice, "Modify Service Ticket Invoice");
                            break;
                        }
                    case "Payments":
                    // Payment rows pass both their parent invoice's ProjectPaymentID and their own
                    // ProjectPaymentReceivedID.
                    case "InvoicePayments":
                        {
                            ProjectPayment PP;
                            PP = new ProjectPayment(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), serviceTicketID, CorpDivID, this, 0);
                            Subs.AddV7ToolWindow(PP, "View / Edit Received Payment");
                            // The caption is changed after the window has been added.
                            PP.Button5.Text = "Update";
                            break;
                        }
                }
            }

            /// <summary>
            /// Runs only when the host reports no current column. The host's current row becomes
            /// the active row. It is selected only when nothing else is, so a click does not
            /// replace a multi-row selection. Any exception from selecting is swallowed.
            /// </summary>
            private void InvoiceGrid_MouseUp(object sender, MouseEventArgs e)
            {

                if (InvoiceCTL.currentColumn == null)
                {

                    if (InvoiceCTL.currentRow != null)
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

                    // A right-click picks the menu by band. A child-band row gets
                    // PaymentContextMenu, which holds only Delete Payment. A top-band row gets
                    // InvoiceContextMenu with Open / Edit, Apply Payment, Apply Credit and Delete
                    // Invoice. These key strings must match the PopupMenuTool keys built in
                    // InitializeComponent.
                    if (e.Button == MouseButtons.Right && InvoiceGrid.ActiveRow != null)
                    {
                        if (InvoiceGrid.ActiveRow.Band.ParentBand != null)
                        {
                            UltraToolbarsManager1.SetContextMenuUltra(InvoiceGrid, "PaymentContextMenu");
                        }
                        else
                        {
                            UltraToolbarsManager1.SetContextMenuUltra(InvoiceGrid, "InvoiceContextMenu");
                        }
                    }
                }
            }

            /// <summary>
            /// The keys are the ButtonTool keys from InitializeComponent. Each case acts on every
            /// selected row, not just the clicked one.
            /// </summary>
            private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
            {
                switch (Conversions.ToString(e.Tool.Key) ?? "")
                {
                    case "Delete Payment":
                        {
                            bool paymentDeleted = false;
                            foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                            {
                                string s;

                                // An IsCredit of 0 names the row a payment; any other value names
                                // it a credit. A null IsCredit makes ToShort throw.
                                if (Conversions.ToShort(myRow.Cells["IsCredit"].Value) == 0)
                                    s = "Payment";
                                else
                                    s = "Credit";
                                // Each selected row gets its own confirmation, and each confirmed
                                // delete uses its own connection.
                                if (Interaction.MsgBox("Are you sure you want to delete this " + s + "?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                                {
                                    SqlConnection myConnection;
                                    myConnection = new SqlConnection(Functions.ADONet);
                                    SqlCommand mycommand = new SqlCommand();
                                    mycommand.Connection = myConnection;
                                    myConnection.Open();
                                    mycommand.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
                                    mycommand.Parameters.AddWithValue("@ProjectPaymentReceivedID", myRow.Cells["ProjectPaymentReceivedID"].Value);
                                    mycommand.ExecuteNonQuery();
                                    myConnection.Close();
                                    // The grid is reloaded once after the loop, with one
                                    // confirmation per selected row.
                                    paymentDeleted = true;
                                }
                            }
                            // Reloads totals and grid once, and only if at least one row was
                            // actually deleted.
                            if (paymentDeleted)
                            {
                                StartMe();
                            }

                            break;
                        }
                    // Asks once and deletes invoice, received payments and line items per row,
                    // each row on a new connection. Unlike btnDelete, it reloads the whole grid
                    // from the database and then raises Subs' invoice-list and payment-list
                    // notifications.
                    case "Delete Invoice":
                        {
                            if (Interaction.MsgBox("Are you sure you want to delete the selected Invoice(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                                {
                                    SqlConnection DeleteConn;
                                    DeleteConn = new SqlConnection(Functions.ADONet);
                                    SqlCommand deleteCommand = new SqlCommand("DELETE FROM ProjectPayments WHERE ProjectPaymentID = @ProjectPaymentID", DeleteConn);
                                    deleteCommand.Parameters.AddWithValue("@ProjectPaymentID", myRow.Cells["ProjectPaymentID"].Value);
                                    DeleteConn.Open();
                                    deleteCommand.ExecuteNonQuery();

                                    deleteCommand.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentID = @ProjectPaymentID";
                                    deleteCommand.ExecuteNonQuery();

                                    deleteCommand.CommandText = "DELETE FROM AccountingInvoiceLineItems WHERE ProjectPaymentID = @ProjectPaymentID";
                                    deleteCommand.ExecuteNonQuery();

                                    DeleteConn.Close();
                                }
                                StartMe();
                                Subs.OnInvoiceListChanged();
                                Subs.OnPaymentListChanged();
                            }

                            break;
                        }
                    // Rows that are not data rows are skipped. Top-band rows open the invoice
                    // editor, and any other data row opens the payment editor.
                    case "Open / Edit":
                        {
                            foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                            {
                                if (myRow.IsDataRow)
                                {
                                    if (myRow.Band.Key == "Invoices")
                                    {
                                        STInvoice Invoice;
                                        Invoice = new STInvoice(Conversions.ToInteger(myRow.Cells["ProjectPaymentID"].Value), CorpDivID, this);
                                        Subs.AddV7ToolWindow(Invoice, "Edit Service Ticket Invoice");
                                        Invoice.Button5.Text = "Update";
                                    }

                                    else
                                    {
                                        ProjectPayment PP;
                                        PP = new ProjectPayment(Conversions.ToInteger(myRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(myRow.Cells["ProjectPaymentReceivedID"].Value), serviceTicketID, CorpDivID, this, 0);
                                        Subs.AddV7ToolWindow(PP, "View / Edit Received Payment");
                                        PP.Button5.Text = "Update";
                                    }
                                }
                            }

                            break;
                        }
                    // Opens one STCredit window per selected data row, keyed by that row's
                    // ProjectPaymentID and the ticket.
                    case "Apply Credit":
                        {

                            foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                            {
                                if (myRow.IsDataRow)
                                {
                                    STCredit STCRD;
                                    STCRD = new STCredit(Conversions.ToInteger(myRow.Cells["ProjectPaymentID"].Value), serviceTicketID, this);
                                    Subs.AddV7ToolWindow(STCRD, "Apply Service Ticket Credit");
                                }
                            }
                            break;
                        }
                    // Uses the five-argument ProjectPayment form, which takes no received-payment
                    // ID, to start a new payment for each selected row. The new payment's date
                    // entry is set to now.
                    case "Apply Payment":
                        {

                            foreach (UltraGridRow myRow in InvoiceGrid.Selected.Rows)
                            {
                                if (myRow != null)
                                {
                                    ProjectPayment proj;
                                    proj = new ProjectPayment(Conversions.ToInteger(myRow.Cells["ProjectPaymentID"].Value), serviceTicketID, CorpDivID, this, 0);
                                    Subs.AddV7ToolWindow(proj, "Apply A Received Payment");
                                    proj.Button5.Text = "Save";
                                    proj.AxAeEntrybox6.Value = DateTime.Now;

                                    // RTrim lets a padded "Final   " match "Final". The box is
                                    // ticked only when it is visible and not already ticked. The
                                    // non-short-circuit & evaluates all three parts.
                                    if (Strings.RTrim(myRow.Cells["PaymentType"].Value.ToString()) == "Final" & !proj.CheckBoxEx1.Checked & proj.CheckBoxEx1.Visible)
                                    {
                                        proj.CheckBoxEx1.Checked = true;
                                    }

                                }
                            }
                            break;
                        }
                }
            }
    }
}
