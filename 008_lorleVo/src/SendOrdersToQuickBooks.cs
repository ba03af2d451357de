/*
 * A user control that lists one corporate division's orders from the QBSendOrdersV7 view in a
 * grid, and lets the user send the selected rows to QuickBooks or mark them as sent. The
 * constructor places a GridTemplate in the panel, fills the division combo and subscribes
 * LoadOrders to Subs.InvoiceListChanged. The division combo, looked up by its "Corporate Division"
 * key, supplies the ID for every query and send call. Toolbar clicks are routed by tool key, and
 * both the send and mark-as-sent paths finish by calling LoadOrders so the grid shows the view's
 * current rows.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    public partial class SendOrdersToQuickBooks : UserControl
    {
        public SendOrdersToQuickBooks()
            : base()
        {
            InitializeComponent();
            // The template is created with no source and an empty name; its grid becomes QBGrid,
            // so LoadOrders binds data to the hosted grid.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            // The handlers look the combo up by this same key, so cboCorp and Tools["Corporate
            // Division"] are the same tool.
            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(cboCorp);
            // If the user's default division is not in the list, FindByDataValue finds no item and
            // nothing is selected; LoadOrders then asks for a division.
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
            // Invoice changes announced through Subs reload this list.
            Subs.InvoiceListChanged += LoadOrders;
        }

        /// <summary>
        /// Selects the given division and hides the combo, so the control stays on that one
        /// division.
        /// </summary>
        public SendOrdersToQuickBooks(CorporateDivision corpDiv)
            : this()
        {
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            cboCorp.SharedProps.Visible = false;
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            // Synchronized on an instance member locks on this control for each get and set.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QBGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QBGrid = value;
            }
        }

        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;

            // Every query below needs a division ID, so a null value stops here with a message and
            // restores the cursor.
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value is null)
            {
                Interaction.MsgBox("Please supply a corporate division to view the listing of receivables to send to quickbooks");
                Cursor = Cursors.Default;
                return;
            }
            else
            {
                // The combo value is converted to an integer and appended to the SQL, and rows
                // come back ordered by OrderBookDate.
                var strSQL = Subs.CreateDataTable("SELECT * FROM QBSendOrdersV7 where corporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value).ToString() + " ORDER BY OrderBookDate");
                QBGrid.DataSource = (DataTable)strSQL;
                QBControl.GridName = "New QB Send Orders View";
                Cursor = Cursors.Default;
            }
        }

        private async Task SendSelectedReceivables()
        {
            // The QuickBooks path is fetched once for the division before any row is processed.
            await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

            QBPIntegration.Invoice inv = new QBPIntegration.Invoice(); ;

            // One error collector is shared by all rows and shown once after the loop.
            var ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();

            // Only selected rows are sent, and rows failing IsDataRow, such as group-by rows, are
            // skipped.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow x in QBGrid.Selected.Rows)
            {
                try
                {
                    if (x.IsDataRow == true)
                    {
                        var c = new QBPIntegration.Customer();

                        var job = new QBPIntegration.Job();

                        //check if QBO is active

                        if (QBPIntegration.QBOProxy.qboActive == true)
                        {

                            // When qboActive is true the custListIDQBO column is used, otherwise
                            // custListID; a DBNull ID calls the overload without a list ID. Either
                            // way the job is then handled for the row's ProjectID and
                            // ProjectOrderID.
                            if (x.Cells["custListIDQBO"].Value is DBNull)
                            {
                                await c.CExistsAsync(Conversions.ToInteger(x.Cells["CompanyID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), ResaleNumPopUpStr);
                            }
                            else
                            {
                                await c.CExistsAsync(x.Cells["custListIDQBO"].Value.ToString(), Conversions.ToInteger(x.Cells["CompanyID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), ResaleNumPopUpStr);
                            }
                            await job.HandleJobAsync(Conversions.ToInteger(x.Cells["ProjectID"].Value), Conversions.ToInteger(x.Cells["ProjectOrderID"].Value), ResaleNumPopUpStr);

                        }
                        else
                        {
                            if (x.Cells["custListID"].Value is DBNull)
                            {
                                await c.CExistsAsync(Conversions.ToInteger(x.Cells["CompanyID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), ResaleNumPopUpStr);
                            }
                            else
                            {
                                await c.CExistsAsync(x.Cells["custListID"].Value.ToString(), Conversions.ToInteger(x.Cells["CompanyID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), ResaleNumPopUpStr);
                            }
                            await job.HandleJobAsync(Conversions.ToInteger(x.Cells["ProjectID"].Value), Conversions.ToInteger(x.Cells["ProjectOrderID"].Value), ResaleNumPopUpStr);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failing row shows its message and the loop moves on to the next selected
                    // row.
                    MessageBox.Show(ex.Message);
                }
            }

            if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
            {
                XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
            }

            LoadOrders();
        }




        private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null key becomes "", which matches no case, so the click does nothing.
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        await SendSelectedReceivables();
                        break;
                    }

                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }

                case "btnMarkAsSent":
                    {
                        // Answering No returns before any update and without reloading.
                        if ((Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No))
                            return;

                        // One command is reused, and its parameters are cleared for each row so
                        // only that row's ProjectID is bound.
                        var dCom = new System.Data.SqlClient.SqlCommand();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                        {
                            if (row.IsDataRow == true)
                            {
                                dCom.CommandText = "Update Projects Set SentToQB = 1 where ProjectID = @ProjectID";
                                dCom.Parameters.Clear();
                                dCom.Parameters.AddWithValue("@ProjectID", row.Cells["ProjectID"].Value);
                                Subs.PerformUpdateQry(dCom);
                            }
                        }

                        LoadOrders();
                        break;
                    }
            }
        }




        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            string argstrKey = e.Tool.Key ?? "";
            switch (argstrKey ?? "")
            {
                case "Corporate Division":
                    {
                        // The list reloads only when an item in the list is selected; an index of
                        // -1 means none is, and nothing reloads.
                        if ((((ComboBoxTool)e.Tool).SelectedIndex > -1))
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }
    }
}
