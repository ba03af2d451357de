/*
 * Lists the companies flagged for QuickBooks sync in the chosen corporate division and pushes the
 * selected ones through the QBPIntegration vendor or customer calls. The constructor hosts a
 * GridTemplate in the panel, fills the division combo and subscribes LoadOrders to
 * Subs.InvoiceListChanged; Dispose removes that subscription. LoadOrders binds the QBSync rows for
 * the division to the grid. Division changes, Refresh, Mark As Sent and the end of each send all
 * reload it. Sending or marking as sent clears MarkForQBSync on Companies, so handled rows drop
 * out on the next reload.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    public partial class QBCompanySync : UserControl
    {
        /// <summary>
        /// Wraps the grid. QBGrid points at its inner grid, so binding and selection go through
        /// QBGrid, while the view name is set through QBControl.
        /// </summary>
        GridTemplate QBControl;
        public QBCompanySync()
        {
            InitializeComponent();

            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            // QBGrid must be assigned before any LoadOrders call, because LoadOrders and both
            // toolbar actions read it.
            QBGrid = QBControl.grid;

            var box = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            lorleVo.Subs.FillQBDivisionDropDown(box);
            // With exactly one division available, it is preselected so the user does not have to
            // pick it.
            if (box.ValueList.ValueListItems.Count == 1)
            {
                box.SelectedIndex = 0;
            }
            // From here on, invoice-list changes elsewhere reload this view, including the
            // no-division prompt if no division is chosen yet.
            Subs.InvoiceListChanged += LoadOrders;
        }

        public void LoadOrders()
        {
            this.Cursor = Cursors.WaitCursor;

            // A null Value means no division is chosen. The query needs it, so the method prompts,
            // restores the cursor and stops.
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value == null)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Please supply a corporate division to view the listing of Deposits to send to quickbooks", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                this.Cursor = Cursors.Default;
                return;
            }
            var dtr = Subs.CreateDataTable("SELECT * FROM QBSync  WHERE corporateDivisionID = " + ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString() + " and MarkForQBSync = 1");

            // The send loop reads the CompanyID, CompanyType and DefaultBillToRemitTo columns of
            // these rows, so the QBSync source must supply them.
            QBGrid.DataSource = dtr;
            QBControl.GridName = "QB Company Sync View";
            this.Cursor = Cursors.Default;
        }

        private async Task SendSelectedReceivables()
        {
            // The QuickBooks path for the current division is fetched before any vendor or
            // customer call.
            await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
            SqlConnection dCon = new SqlConnection(Functions.ADONet);
            SqlCommand dCom = new SqlCommand("", dCon);

            QBPIntegration.Vendor Vend = new QBPIntegration.Vendor();
            QBPIntegration.Customer Cust = new QBPIntegration.Customer();
            // One connection serves every lookup and update in the loop, through the single reused
            // dCom, and is closed after it.
            dCon.Open();

            // Collects resale-number errors across all customer calls so they can be shown once at
            // the end.
            QBPIntegration.ResaleNumError ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();
            string qListID;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow x in QBGrid.Selected.Rows)
            {
                if (x.IsDataRow)
                {
                    int CompID;
                    // A positive bill-to/remit-to ID replaces the row's own ID for the QuickBooks
                    // lookup. The flag cleared later is still the row's own CompanyID. Example:
                    // CompanyID 10 with DefaultBillToRemitTo 25 syncs 25 and clears 10. A DBNull
                    // or 0 value syncs and clears 10.
                    if (!(x.Cells["DefaultBillToRemitTo"].Value == DBNull.Value) && Conversions.ToInteger(x.Cells["DefaultBillToRemitTo"].Value) > 0)
                    {
                        CompID = Conversions.ToInteger(x.Cells["DefaultBillToRemitTo"].Value);
                    }
                    else
                    {
                        CompID = Conversions.ToInteger(x.Cells["CompanyID"].Value);
                    }


                    // Any CompanyType other than "Vendor" is handled as a customer.
                    if (x.Cells["CompanyType"].Value.ToString() == "Vendor")
                    {
                        // qboActive picks the QBListIDQBO column instead of QBListID. Isnull turns
                        // a missing ID into an empty string.
                        if (QBPIntegration.QBOProxy.qboActive)
                        {
                            dCom.CommandText = "Select Isnull(QBListIDQBO, '') from NewCompanyCorpDivJoin where CompanyID = " + CompID + " and ISVendor = 1" +
                                    " and CorporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        }
                        else
                        {
                            dCom.CommandText = "Select Isnull(QBListID, '') from NewCompanyCorpDivJoin where CompanyID = " + CompID + " and ISVendor = 1" +
                                   " and CorporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        }
                        // ExecuteScalar gives null when no join row exists. CompareString treats
                        // null as empty, so a missing row and an empty ID both take the else
                        // branch.
                        qListID = dCom.ExecuteScalar()?.ToString();
                        if (Operators.CompareString(qListID, "", false) > 0)
                        {
                            // With a stored list ID, the ID-based overload is used. A non-empty
                            // result counts as success and clears the flag.
                            if (!string.IsNullOrEmpty(await Vend.VExistsAsync(qListID, CompID, Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value))))
                            {
                                dCom.CommandText = "Update Companies Set MarkForQBSync = 0 where CompanyID = " + x.Cells["CompanyID"].Value.ToString();
                                _ = dCom.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // With no list ID, the overload without one is used. Again, only a
                            // non-empty result clears the flag.
                            if (Operators.CompareString(await Vend.VExistsAsync(CompID, Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value)), "", false) > 0)
                            {
                                dCom.CommandText = "Update Companies Set MarkForQBSync = 0 where CompanyID = " + x.Cells["CompanyID"].Value.ToString();
                                _ = dCom.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        if (QBPIntegration.QBOProxy.qboActive)
                        {
                            dCom.CommandText = "Select Isnull(QBListIDQBO, '') from NewCompanyCorpDivJoin where CompanyID = " + CompID + " and ISVendor = 0" +
                                    " and CorporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        }
                        else
                        {
                            dCom.CommandText = "Select Isnull(QBListID, '') from NewCompanyCorpDivJoin where CompanyID = " + CompID + " and ISVendor = 0" +
                                   " and CorporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        }
                        // Same lookup as the vendor branch, but with ISVendor = 0 for the customer
                        // record.
                        qListID = dCom.ExecuteScalar()?.ToString();
                        if (Operators.CompareString(qListID, "", false) > 0)
                        {
                            // The customer calls also receive the shared error collector, which
                            // the vendor calls do not.
                            if (!string.IsNullOrEmpty(await Cust.CExistsAsync(qListID, CompID, Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), ResaleNumPopUpStr)))
                            {
                                dCom.CommandText = "Update Companies Set MarkForQBSync = 0 where CompanyID = " + x.Cells["CompanyID"].Value.ToString();
                                _ = dCom.ExecuteNonQuery();
                            }
                        }
                        else if (Operators.CompareString(await Cust.CExistsAsync(CompID, Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), ResaleNumPopUpStr), "", false) > 0)
                        {
                            dCom.CommandText = "Update Companies Set MarkForQBSync = 0 where CompanyID = " + x.Cells["CompanyID"].Value.ToString();
                            _ = dCom.ExecuteNonQuery();
                        }
                    }
                }
            }
            // Shown once after every row is processed, not per row.
            if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
            {
                XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
            }
            dCon.Close();
            // Reloads so the rows whose flag was cleared disappear.
            LoadOrders();
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    // The send runs through AsyncButtonHelper with the tool's shared props and a
                    // "Processing..." caption; this handler does not await it.
                    AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () =>
                    {
                        await SendSelectedReceivables();
                    }, "Processing...");
                    break;
                case "btnRefresh":

                    LoadOrders();

                    break;
                case "btnMarkAsSent":
                    // Only an explicit No cancels. The MsgBox result is converted to double for
                    // the comparison.
                    if (Conversions.ToDouble(Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "confirm Mark as Sent")) == (double)Microsoft.VisualBasic.MsgBoxResult.No)
                    {
                        return;
                    }
                    // One command is reused for every selected row with new text. No QuickBooks
                    // call is made here; the flag is only cleared.
                    var dCom = new SqlCommand();

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow x in QBGrid.Selected.Rows)
                    {
                        if (x.IsDataRow)
                        {
                            dCom.CommandText = "Update Companies Set MarkForQBSync = 0 where CompanyID = " + x.Cells["CompanyID"].Value.ToString();
                            Subs.PerformUpdateQry(dCom);
                        }
                    }
                    LoadOrders();
                    break;
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {

            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        // SelectedIndex -1 means the selection was cleared, so a reload happens
                        // only when a real division is chosen.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                            LoadOrders();
                        break;
                    }
            }
        }
    }
}
