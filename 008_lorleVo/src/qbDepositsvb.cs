/*
 * Shows the deposits of one corporate division in a grid and lets the user reload them, send the
 * selected rows, or mark the selected rows as sent. The constructor puts a grid template in the
 * panel, takes over its grid through QBGrid so that double-click gets wired, and fills the
 * division combo before choosing a division in it. Toolbar clicks and combo changes go to the two
 * tool handlers, and every action ends with LoadOrders reloading the grid. LoadOrders is also
 * subscribed to Subs.InvoiceListChanged here and removed in Dispose.
 */
namespace lorleVo
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using QBPIntegration;
    using System;
    using System.Data.SqlClient;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class qbDepositsvb : UserControl
    {
        /// <summary>
        /// These keys must match the tool keys set in InitializeComponent, or the Tools lookups and
        /// the switch cases will not find their tools.
        /// </summary>
        private const string ComboBoxToolName = "Corporate Division";
        private const string ProjectDepViewName = "ProjectDepositsViewV72";
        private const string InvoicesBandName = "Invoices";
        private const string SendToQuickBooksToolName = "Send To QuickBooks";
        private const string RefreshToolName = "btnRefresh";
        private const string MarkAsSentToolName = "btnMarkAsSent";

        // Constructors

        public qbDepositsvb()
        {
            InitializeComponent();

            QBControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            // Setting the property rather than the field is what attaches QBGrid_DoubleClickRow to
            // this grid.
            QBGrid = QBControl.grid;

            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools[ComboBoxToolName];
            // The combo must be filled before the next line, because FindByDataValue only searches
            // what is already in the ValueList.
            Subs.FillQBDivisionDropDown(cboCorp);
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);

            Subs.InvoiceListChanged += LoadOrders;
        }
        /// <summary>
        /// The default constructor runs first, so the user's default division is then replaced by
        /// the given one, and the combo is hidden to keep the view fixed on it.
        /// </summary>
        public qbDepositsvb(CorporateDivision corpDiv) : this()
        {
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            cboCorp.SharedProps.Visible = false;
        }

        /// <summary>
        /// Reloads the grid from the view for the chosen division, ordered by txnDate. For a combo
        /// value of 3 the query ends in "WHERE corporateDivisionID = 3 ORDER BY txnDate". With no
        /// value it shows a message, puts the cursor back and leaves the grid as it was.
        /// </summary>
        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            if (((ComboBoxTool)UltraToolbarsManager1.Tools[ComboBoxToolName]).Value == null)
            {
                Interaction.MsgBox("Please supply a corporate division to view the listing of Deposits to send to quickbooks", MsgBoxStyle.OkOnly);
                Cursor = Cursors.Default;
                return;
            }
            
           
            QBGrid.DataSource = Subs.CreateDataTable("SELECT * FROM " + ProjectDepViewName + "  WHERE corporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools[ComboBoxToolName]).Value).ToString() + " ORDER BY txnDate");
            QBControl.GridName = "QB Deposit View";

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Only data rows of the Invoices band open an editor. The payment ID and job number come
        /// from the grid's ActiveRow, and the division comes from the combo.
        /// </summary>
        private void QBGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                if (e.Row.Band.Key == InvoicesBandName)
                {
                    var newOrderLine = new ProjectInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["ProjectPaymentID"].Value),Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools[ComboBoxToolName]).Value), Conversions.ToString(QBGrid.ActiveRow.Cells["JobNumber"].Value));
                    Subs.AddV7ToolWindow(newOrderLine, "Modify Existing Invoice");
                    newOrderLine.AxAeEntryBox7.Focus();

                }
            }
        }
        /// <summary>
        /// Resolves the QuickBooks path for the chosen division, then walks the selected data rows
        /// over one open connection. A failure on one row is reported and the loop goes on, while
        /// resale number errors are collected and shown once after the loop.
        /// </summary>
        private async Task SendSelectedReceivables()
        {

            Cursor = Cursors.WaitCursor;
            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools[ComboBoxToolName]).Value));
                var dCon = new SqlConnection(Functions.ADONet);
                var dCom = new SqlCommand("", dCon);
                dCon.Open();

                var inv = new Invoice();
                var ResaleNumPopUpStr = new ResaleNumError();

                foreach (UltraGridRow x in QBGrid.Selected.Rows)
                {
                    if (x.IsDataRow)
                    {
                        try
                        {
                        }
                        catch (Exception ex)
                        {
                            // The cursor is reset here so it stays normal while the message box is
                            // open.
                            Cursor = Cursors.Default;
                            Console.WriteLine("Error received from QB during AddDepositInvoice:" + Environment.NewLine + ex.Message);
                            XtraMessageBox.Show("Error received from QB during AddDepositInvoice:" + Environment.NewLine + ex.Message);
                        }

                        
                    }
                }
                if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                {
                    XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                }
                dCon.Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occured during SendSelectedReceivables in Customer Deposits:" + Environment.NewLine + ex.Message);

            }
            finally
            {
                // Runs on success and on failure, so the grid is always reloaded after a send.
                LoadOrders();
            };
            Cursor = Cursors.Default;

        }
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case SendToQuickBooksToolName:
                    {
                        // This handler does not await the helper's call, so ms runs through
                        // AsyncButtonHelper.
                        AsyncButtonHelper.RunAsync(e.Tool.SharedProps, ms, "Processing..."); 
                        break;
                    }

                case RefreshToolName:
                    {
                        LoadOrders();
                        break;
                    }

                case MarkAsSentToolName:
                    {
                        // Only a No answer cancels. Yes goes on to update every selected data row.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") 
                              == MsgBoxResult.No) 
                        { 
                            break;
                        }

                        // One command is reused for every row. Clearing its parameters on each
                        // pass keeps a single @DepositID, the current row's.
                        var cmd = new SqlCommand();
                        foreach (UltraGridRow selectedRow in QBGrid.Selected.Rows)
                        {
                            if (selectedRow.IsDataRow)
                            {
                                cmd.CommandText = "Update Deposits Set SentToQB = 1 where DepositID = @DepositID";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@DepositID", selectedRow.Cells["DepositID"].Value);
                                Subs.PerformUpdateQry(cmd);
                            }
                        }

                        // Reloads so the grid shows the updated SentToQB flags.
                        LoadOrders(); //#23049 refresh the deposits list
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case ComboBoxToolName:
                    {
                        // An index of -1 means nothing is selected, and then no reload runs. This
                        // avoids the no-division message in LoadOrders.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Wraps the send as a method that returns a Task, so it can be passed to
        /// AsyncButtonHelper.RunAsync.
        /// </summary>
        private async Task ms() => await SendSelectedReceivables();
    }
}
