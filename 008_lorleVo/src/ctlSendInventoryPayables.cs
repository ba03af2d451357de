/*
 * Lists the inventory payables waiting for QuickBooks for the chosen corporate division, and lets
 * the user open one, send the selected ones as bills, or mark them as sent by hand. The
 * constructor places a GridTemplate grid in the fill panel, fills the division drop-down, restores
 * the saved "do not update vendor" state and subscribes LoadOrders to Subs.POInvoiceListChanged,
 * which Dispose later removes. LoadOrders rebuilds a two-table DataSet for the grid. Both the send
 * path and the mark-as-sent path set SendToAccounting = 1 on each handled invoice and then reload
 * the grid.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;
using jalvoTec;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;

namespace lorleVo
{
    public partial class ctlSendInventoryPayables : UserControl
    {
        /// <summary>
        /// True only while a send is running. The ToolClick handler is async void and returns to
        /// the message loop at its first await, so a second click meanwhile would otherwise start
        /// an overlapping send over the same selected rows.
        /// </summary>
        private bool sendInProgress;

        public ctlSendInventoryPayables()
        {
            InitializeComponent();

            // The grid is built in code rather than by the designer, and QBGrid is assigned after
            // it. The QBGrid setter is what attaches the DoubleClickRow handler.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            this.ctlSendInventoryPayables_Fill_Panel.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            ComboBoxTool CorporateDivisions = ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]);
            Subs.FillQBDivisionDropDown(CorporateDivisions);
            // When exactly one division exists it is preselected. Otherwise the list starts with
            // nothing selected, and the grid loads only once the user picks a division (see
            // ToolValueChanged).
            if (CorporateDivisions.ValueList.ValueListItems.Count == 1)
            {
                CorporateDivisions.SelectedIndex = 0;
            }
            // The setting is stored as the text "True" or "False", defaulting to "False". The
            // handler is detached around the Checked change so restoring the state cannot reach
            // the chkDoNotUpdate branch and write the setting back.
            if (Conversions.ToBoolean(Interaction.GetSetting("mirevik", "Startup", "DoNotUpdateQBVendor", "False")))
            {
                UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                ((StateButtonTool)((UltraToolbar)UltraToolbarsManager1.Toolbars[0]).Tools["chkDoNotUpdate"]).Checked = true;
                UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            }
            // Any other code that raises POInvoiceListChanged reloads this grid. The subscription
            // is removed in Dispose.
            Subs.POInvoiceListChanged += LoadOrders;
        }

        /// <summary>
        /// The grid is detached first so it never shows a DataSet that is half rebuilt. If no
        /// division is selected, the parameter becomes DBNull, and under default SQL null
        /// comparison "= NULL" matches no rows, leaving the grid empty.
        /// </summary>
        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            QBGrid.DataSource = null;
            SqlConnection connection = new SqlConnection(Functions.ADONet);
            DataSet invoices = new DataSet("Invoices");
            DataTable pos = new DataTable("POs");
            DataTable items = new DataTable("Items");
            object corporateDivisionID = ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value;
            SqlDataAdapter posAdapter = new SqlDataAdapter("SELECT * FROM QBinventoryPayables " + " WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID" + " Order By POInvoiceID", connection);
            posAdapter.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", corporateDivisionID);
            posAdapter.Fill(pos);
            // This column is appended empty to every PO row and is not filled by this method.
            pos.Columns.Add("Status", typeof(string));
            SqlCommand itemsCommand = new SqlCommand();
            SqlDataAdapter itemsAdapter = new SqlDataAdapter();
            itemsCommand.Connection = connection;
            // The child rows are selected through a different view from the parent query, so some
            // item rows may have no parent in the POs table.
            itemsCommand.CommandText = "SELECT * FROM ProjectVendorInvoiceItemAccountViewV7 WHERE VendorInvoiceID in (SELECT POInvoiceID FROM PendingQBPOInvoicesViewV7 " + " WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID)";
            itemsCommand.Parameters.AddWithValue("@CorporateDivisionID", corporateDivisionID);
            itemsAdapter.SelectCommand = itemsCommand;
            itemsAdapter.Fill(items);
            invoices.Tables.Add(pos);
            invoices.Tables.Add(items);
            // With createConstraints set to false, no unique key or foreign key is enforced, so
            // unmatched child rows load without error. For example, item rows with VendorInvoiceID
            // 42 appear under the PO row whose POInvoiceID is 42.
            invoices.Relations.Add("Accounts", pos.Columns["POInvoiceID"], items.Columns["VendorInvoiceID"], false);
            QBGrid.DataSource = invoices;
            // "POs" becomes the root band, and that band key is what the double-click handler
            // checks.
            QBGrid.DataMember = "POs";
            QBControl.GridName = "New QBPO Invoices";
            Cursor = Cursors.Default;
        }

        private void QBGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                // Only rows in the parent band open the editor; double-clicking an Accounts child
                // row does nothing. The ids are read from the ActiveRow cells.
                if (((UltraGridBand)e.Row.Band).Key == "POs")
                {
                    POInvoice invoiceWindow = new POInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POInvoiceID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["Projectid"].Value));
                    Subs.AddV7ToolWindow(invoiceWindow, "Add / Edit Purchase Order Payable");
                    invoiceWindow.Show();
                    invoiceWindow.LoadQBAccountList();
                    invoiceWindow.LoadExisting();
                }
            }
        }

        private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null key is mapped to "" so it falls through every case.
            switch ((e.Tool.Key ?? ""))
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
                        // Answering No leaves without reloading. A single command is reused, and
                        // its parameters are cleared for each row so only one @POInvoiceID is ever
                        // bound.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually " + "applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                            return;
                        var dCom = new SqlCommand();
                        foreach (UltraGridRow x in QBGrid.Selected.Rows)
                        {
                            if (x.IsDataRow)
                            {
                                dCom.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = @POInvoiceID";
                                dCom.Parameters.Clear();
                                dCom.Parameters.AddWithValue("@POInvoiceID", x.Cells["POInvoiceID"].Value ?? DBNull.Value);
                                Subs.PerformUpdateQry(dCom);
                            }
                        }

                        // Reloads the grid so it shows the updated SendToAccounting values.
                        LoadOrders();
                        break;
                    }

                case "chkDoNotUpdate":
                    {
                        // Writes "True" or "False", which the constructor reads back with
                        // Conversions.ToBoolean.
                        Interaction.SaveSetting("mirevik", "Startup", "DoNotUpdateQBVendor", ((StateButtonTool)e.Tool).Checked.ToString());
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch ((e.Tool.Key ?? ""))
            {
                case "Corporate Division":
                    {
                        // A SelectedIndex of -1 means no item is selected, so there is nothing to
                        // load.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Resolves the QuickBooks path for the division first, then sends each selected row as a
        /// bill. One Bill, carrying the do-not-update flag, serves every row. One ResaleNumError
        /// gathers messages from all rows so they can be shown together at the end.
        /// </summary>
        private async System.Threading.Tasks.Task SendSelectedReceivables()
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // The division value is converted to an integer inside the try block, so a failed
                // conversion or path lookup is handled by the error handling.
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                var dCOm = new SqlCommand();
                var bill = new Bill(((StateButtonTool)((UltraToolbar)UltraToolbarsManager1.Toolbars[0]).Tools["chkDoNotUpdate"]).Checked);
                var ResaleNumPopUpStr = new ResaleNumError();

                foreach (UltraGridRow x in QBGrid.Selected.Rows)
                {
                    if (x.IsDataRow)
                    {
                        // Rows with no child bands, such as rows from the Accounts band, are
                        // skipped.
                        if (x.ChildBands.Count > 0)
                        {
                            // Send the individual bill to QuickBooks
                            if (await bill.AddBillAsync(ResaleNumPopUpStr, await Subs.GetVendorInvoiceAsync(Conversions.ToInteger(x.Cells["POInvoiceID"].Value))))
                            {
                                // The invoice is flagged as sent only when AddBillAsync returns
                                // true, so failed bills stay pending and appear again after the
                                // reload.
                                dCOm.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = @POInvoiceID";
                                dCOm.Parameters.Clear();
                                dCOm.Parameters.AddWithValue("@POInvoiceID", x.Cells["POInvoiceID"].Value ?? DBNull.Value);
                                Subs.PerformUpdateQry(dCOm);
                            }
                        }
                    }
                }

                // Show error popup if any resale number issues occurred
                if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                {
                    XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the modal message so the user is not left with a wait
                // cursor while reading the error.
                Cursor = Cursors.Default;
                Interaction.MsgBox(ex.Message);
            }
            finally
            {
                // Reloads after success and after failure, so rows flagged before an exception
                // drop out of the pending list.
                LoadOrders();
            }
            Cursor = Cursors.Default;
        }
    }
}
