/*
 * Lists vendor payables that are flagged for accounting export in the chosen corporate division,
 * with their account item rows nested under each one, and sends selected ones to QuickBooks as
 * bills. The constructor hosts a GridTemplate grid, fills the division picker and restores the
 * saved "do not update vendor" toggle. It also subscribes LoadOrders to Subs.POInvoiceListChanged,
 * and the designer's Dispose removes that subscription. Toolbar actions send, mark as sent or
 * refresh, and each ends by calling LoadOrders to rebuild the grid. Currency edits in the grid are
 * written back to the Companies table.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;
using lorleVo;
using QBPIntegration;

using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors;
using Functions = lorleVo.Functions;
using Microsoft.VisualBasic;
using POInvoice = lorleVo.POInvoice;
using Bill = QBPIntegration.Bill;


namespace lorleVo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlOtherPayables : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Guards the send, because the async ToolClick handler can receive a second Send To
        /// QuickBooks click while an earlier send is still awaiting; that click is then ignored.
        /// </summary>
        private bool sendInProgress;

        public ctlOtherPayables()
        {
            InitializeComponent();

            // Assigning QBGrid goes through the designer's property setter, which attaches the
            // edit-mode and double-click handlers to this grid.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            ctlSendInventoryPayables_Fill_Panel.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            ComboBoxTool DivisionPicker = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(DivisionPicker);
            // When only one division exists, it is preselected so the user does not have to pick
            // it.
            if (DivisionPicker.ValueList.ValueListItems.Count == 1)
            {
                DivisionPicker.SelectedIndex = 0;
            }

            // A missing setting defaults to "False". ToolClick is detached while Checked is set,
            // so restoring the state is not treated as a click that saves the setting again.
            if (Interaction.GetSetting("mirevik", "Startup", "DoNotUpdateQBVendor", "False").ToBoolean())
            {
                UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                ((StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked = true;
                UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            }

            // Any payable-list change raised elsewhere reloads this grid.
            Subs.POInvoiceListChanged += LoadOrders;
        }



        /// <summary>
        /// Rebuilds the grid data from scratch for the selected division: payables come from
        /// QBOtherPayables with QBInvoice = 1, and item rows come from the account view.
        /// </summary>
        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            // Detaches the old DataSet before the new tables are filled and bound.
            QBGrid.DataSource = null;
            using var sqlConnection1 = new SqlConnection(Functions.ADONet);
            var ds = new DataSet("Invoices");
            var POTable = new DataTable("POs");
            var ItemTable = new DataTable("Items");
            using var daOrders = new SqlDataAdapter(
                "SELECT * FROM QBOtherPayables  WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID Order By POInvoiceID",
                sqlConnection1);
            // With no division selected, DBNull is sent, and under standard SQL null comparison no
            // rows match, so the grid comes up empty.
            daOrders.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value);
            daOrders.Fill(POTable);
            // Unbound column added after the fill, so it holds no stored value.
            POTable.Columns.Add("Status", typeof(string));
            var cmdItems = new SqlCommand();
            using var daItems = new SqlDataAdapter();
            cmdItems.Connection = sqlConnection1;
            // The subquery repeats the parent filter, so every loaded item belongs to a loaded
            // payable.
            cmdItems.CommandText = "SELECT * FROM ProjectVendorInvoiceItemAccountViewV7 WHERE VendorInvoiceID in (SELECT POInvoiceID FROM QBOtherPayables  WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID)";
            cmdItems.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value);
            daItems.SelectCommand = cmdItems;
            daItems.Fill(ItemTable);
            ds.Tables.Add(POTable);
            ds.Tables.Add(ItemTable);
            // Passing false creates no foreign key constraint. The relation gives each POs row an
            // "Accounts" child band in the grid.
            ds.Relations.Add("Accounts", POTable.Columns["POInvoiceID"], ItemTable.Columns["VendorInvoiceID"], false);

            QBGrid.DataSource = ds;
            // Makes POs the root band; the "POs" band key is relied on below and in
            // QBGrid_DoubleClickRow.
            QBGrid.DataMember = "POs";
            QBControl.GridName = "New QBPO Other Invoices";
            // QBCurrency is the only column set up for editing here, as a dropdown of currencies.
            // Committed edits reach QBGrid_AfterCellUpdate.
            QBGrid.DisplayLayout.Bands["POs"]
                .Columns["QBCurrency"].CellActivation = Activation.AllowEdit;
            QBGrid.DisplayLayout.Bands["POs"]
                .Columns["QBCurrency"].CellClickAction = CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands["POs"]
                .Columns["QBCurrency"].ValueList =
                ddlists.LoadCurrencies();
            QBGrid.DisplayLayout.Bands["POs"]
                .Columns["QBCurrency"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;


            Cursor = Cursors.Default;
        }

        /// <summary>
        /// AfterCellUpdate is attached only while a cell is in edit mode, so only user edits
        /// trigger the database write, not value changes made outside edit mode.
        /// </summary>
        public void QBGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Removing the handler on each exit keeps only one subscription at a time between enter
        /// and exit.
        /// </summary>
        public void QBGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
        }

        private void QBGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Only payable rows open the editor; item rows in the Accounts band are ignored.
            if (e.Row.IsDataRow && e.Row.Band.Key == "POs")
            {
                var form1 = new POInvoice(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value.ToInteger(), QBGrid.ActiveRow.Cells["POInvoiceID"].Value.ToInteger(),
                    QBGrid.ActiveRow.Cells["POID"].Value.ToInteger(), 0);
                Subs.AddV7ToolWindow(form1, "Add / Edit Purchase Order Payable");
                form1.Show();
                // The form is shown before its account list and existing data are loaded.
                form1.LoadQBAccountList();
                form1.LoadExisting();
            }
        }

        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                {
                    if (sendInProgress)
                        break;
                    sendInProgress = true;
                    try
                    {
                        await SendSelectedReceivables();
                    }
                    finally
                    {
                        // Runs even if the send throws, so the button works again afterwards.
                        sendInProgress = false;
                    }
                    break;
                }
                case "btnRefresh":
                {
                    LoadOrders();
                    break;
                }
                case "btnMarkAsSent":
                {
                    // Answering No returns without any update or reload.
                    if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo,
                            "confirm Mark as Sent") == MsgBoxResult.No) return;
                    var dCom = new SqlCommand();

                    // Each selected data row gets SendToAccounting = 1. One command is reused, and
                    // its parameters are cleared on every pass so that only the current
                    // @POInvoiceID is bound.
                    foreach (UltraGridRow row in QBGrid.Selected.Rows)
                    {
                        if (row.IsDataRow)
                        {
                                    dCom.CommandText =
                                        "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = @POInvoiceID";
                                    dCom.Parameters.Clear();
                                    dCom.Parameters.AddWithValue("@POInvoiceID", row.Cells["POInvoiceID"].Value);
                                    Subs.PerformUpdateQry(dCom);
                        }
                    }

                    LoadOrders();
                    break;
                }
                case "chkDoNotUpdate":
                {
                    // Stores "True" or "False", which the constructor reads back.
                    Interaction.SaveSetting("mirevik", "Startup", "DoNotUpdateQBVendor", ((StateButtonTool)e.Tool).Checked.ToString());
                    break;
                }
                case "checkForPaidinvoices":
                {

                        break;
                }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        // SelectedIndex is -1 when nothing is selected, and only a real selection
                        // reloads the grid.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }


        /// <summary>
        /// Sends each selected payable that has item rows to the accounting package as a bill. A
        /// payable is marked as sent only when AddBillAsync returns true.
        /// </summary>
        private async Task SendSelectedReceivables()
        {
            // GetQBPath is awaited first with the division ID. If it fails, control jumps to catch
            // and no row is sent.
            Cursor = Cursors.WaitCursor;

            try
            {
                await Subs.GetQBPath(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToInteger());

                var dCOm = new SqlCommand();
                // The bill sender takes the current state of the Do Not Update Vendor Info toggle.
                var bill = new Bill(((StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked);
                // One error collector is shared by all rows, and its message is shown once after
                // the loop.
                var ResaleNumPopUpStr = new ResaleNumError();

                foreach (UltraGridRow x in QBGrid.Selected.Rows)
                {
                    if (x.IsDataRow)
                    {
                        // Item rows in the Accounts band have no child bands, so this keeps them
                        // from being sent as bills.
                        if (x.ChildBands.Count > 0)
                        {
                            // Rows are sent one at a time. A false result leaves the row unmarked
                            // for a later send. An exception ends the loop, and rows already
                            // marked stay marked.
                            if (await bill.AddBillAsync(ResaleNumPopUpStr, await Subs.GetVendorInvoiceAsync(x.Cells["POInvoiceID"].Value.ToInteger())))
                            {
                                dCOm.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = @POInvoiceID";
                                dCOm.Parameters.Clear();
                                dCOm.Parameters.AddWithValue("@POInvoiceID", x.Cells["POInvoiceID"].Value);
                                Subs.PerformUpdateQry(dCOm);
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                {
                    XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                }
            }
            catch (Exception ex)
            {
                // Resets the cursor before the blocking message box, so no wait cursor shows while
                // the error is read.
                Cursor = Cursors.Default;
                Interaction.MsgBox(ex.Message);
            }
            finally
            {

                // Reloads after both success and failure; LoadOrders also restores the default
                // cursor.
                LoadOrders();
            }

            Cursor = Cursors.Default;
        }

        private void QBGrid_AfterCellUpdate(object? sender, CellEventArgs e)
        {
            // Clearing the currency is refused with a message, and the cleared cell value stays in
            // the grid until the next reload.
            if (e.Cell.Value != DBNull.Value)
            {
                var cmdCurrency = new SqlCommand("Update Companies set qbCurrency = @qbCurrency where CompanyID = @CompanyID");
                cmdCurrency.Parameters.AddWithValue("@qbCurrency", e.Cell.Value);
                // The currency is stored on the company given by the row's RemitTo, not on the
                // payable itself.
                cmdCurrency.Parameters.AddWithValue("@CompanyID", e.Cell.Row.Cells["RemitTo"].Value);
                Subs.PerformUpdateQry(cmdCurrency);
            }
            else
            {
                Interaction.MsgBox("Once the currency has been set on a company, it can not be set to a null value. Database was not updated");
            }
        }
    }
}
