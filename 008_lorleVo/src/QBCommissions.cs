/*
 * The control lists commission records for one corporate division and one commission type in a
 * grid, and lets the user mark selected rows as sent. The constructor places a GridTemplate in the
 * panel, caches the toolbar combo boxes, fills the division and commission-type lists, and
 * subscribes LoadOrders to Subs.InvoiceListChanged; Dispose removes that handler. LoadOrders reads
 * the division combo and the commission type, queries the matching view and binds the result to
 * QBGrid. The Refresh and Mark As Sent clicks, and changes to the division or commission type, all
 * end in LoadOrders.
 */
using Microsoft.VisualBasic;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;

namespace lorleVo
{
    public partial class QBCommissions : UserControl
    {
        /// <summary>
        /// The combo tools are created by InitializeComponent, so they can only be looked up by key
        /// after it runs, and each key must match a tool key set there.
        /// </summary>
        public QBCommissions() 
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            // QBGrid points at the template's own grid, so LoadOrders binds data through it.
            QBGrid = QBControl.grid;
            cWageTypes = (ComboBoxTool)UltraToolbarsManager1.Tools ["cboWageTypes"];
            cNonWageTypes = (ComboBoxTool)UltraToolbarsManager1.Tools ["cboNonWageTypes"];
            cCommTypes = (ComboBoxTool)UltraToolbarsManager1.Tools ["cboCommType"];
            // These three captions are the exact strings the switch in LoadOrders matches; a
            // caption with no matching case leaves the grid's previous data in place.
            cCommTypes.ValueList.ValueListItems.Add("Projects");
            cCommTypes.ValueList.ValueListItems.Add("Service Tickets");
            cCommTypes.ValueList.ValueListItems.Add("Service Agreements");
            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools ["Corporate Division"];
            Subs.FillQBDivisionDropDown(cboCorp);
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
            // This subscription is undone in Dispose, so a disposed control is not reloaded by
            // later list-change events.
            Subs.InvoiceListChanged += LoadOrders;
        }

        /// <summary>
        /// Chains to the parameterless constructor so all setup is done first, then fixes the
        /// division to the one passed in and hides the combo so it cannot be changed.
        /// </summary>
        public QBCommissions(CorporateDivision corpDiv) : this()
        {
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            cboCorp.SharedProps.Visible = false;
        }

        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            // Without a division there is nothing to filter on, so the user is told and the wait
            // cursor is reset before returning.
            if (((ComboBoxTool)UltraToolbarsManager1.Tools ["Corporate Division"]).Value is null)
            {
                Interaction.MsgBox("Please supply a corporate division to view the listing of receivables to send to quickbooks");
                Cursor = Cursors.Default;
                return;
            }

            // With no commission type selected this falls back to "Projects" and writes it back,
            // so the combo shows which listing was loaded.
            commType = cCommTypes.SelectedIndex != -1 ? cCommTypes.Value.ToString() : "Projects";
            cCommTypes.Value = commType;
            // Each case selects from a different view, filtered by the division value's text
            // appended straight into the SQL.
            switch ((commType ?? ""))
            {
                case "Projects":
                         {
                QBGrid.DataSource = Subs.CreateDataTable("Select * from QBCommissionView where CorporateDivisionID = " + ((ComboBoxTool)UltraToolbarsManager1.Tools ["Corporate Division"]).Value.ToString());
                        break;
                    }
                case "Service Tickets":
                        {
                QBGrid.DataSource = Subs.CreateDataTable("Select * from QBSTCommissionView where CorporateDivisionID = " + ((ComboBoxTool)UltraToolbarsManager1.Tools ["Corporate Division"]).Value.ToString());
                        break;
                    }
                case "Service Agreements":
                        {
                QBGrid.DataSource = Subs.CreateDataTable("Select * from QBSAGCommissionView where CorporateDivisionID = " + ((ComboBoxTool)UltraToolbarsManager1.Tools ["Corporate Division"]).Value.ToString());
                        break;
                    }
            }

            QBControl.GridName = "New QB Commission View";
            Cursor = Cursors.Default;
        }

        private async Task SendSelectedReceivables()
        {
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch ((e.Tool.Key ?? ""))
            {
                case "Send To QuickBooks":
                        {
                            AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () => await SendSelectedReceivables(), "Processing...");
                            break;
                        }
                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }
                case "btnMarkAsSent":
                        {
                        // Answering No leaves every row untouched.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "Confirm Mark as Sent") == MsgBoxResult.No)
                            break;

                            // One command is reused for all rows, and its parameters are cleared
                            // on each pass so every update carries only the current row's ID.
                            var DBCommand = new SqlCommand();
                            foreach (UltraGridRow row in QBGrid.Selected.Rows)
                            {
                                // IsDataRow skips non-data rows such as group-by rows, which have
                                // no ProjectCommissionID cell.
                                if (row.IsDataRow)
                                {
                                    DBCommand.CommandText = "Update ProjectCommissions Set SentToAccounting = 1 where ProjectCommissionID = @ProjectCommissionID";
                                    DBCommand.Parameters.Clear();
                                    DBCommand.Parameters.AddWithValue("@ProjectCommissionID", row.Cells ["ProjectCommissionID"].Value);
                                    Subs.PerformUpdateQry(DBCommand);
                                }
                            }

                            // Reloads so the grid reflects the rows just updated.
                            LoadOrders();
                            break;
                        }
            }
        }
        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch ((e.Tool.Key ?? ""))
            {
                case "Corporate Division":
                    {
                        // Value changes that leave no item selected do not trigger a reload or a
                        // wage-type query.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadOrders();
                            using var con = new SqlConnection(Functions.ADONet);
                            var cmd = new SqlCommand("", con);
                            con.Open();
                            // Both wage-type lists are cleared, but only cWageTypes is refilled
                            // below, with QBListID as the data value and Name as the display text.
                            cWageTypes.ValueList.ValueListItems.Clear();
                            cNonWageTypes.ValueList.ValueListItems.Clear();
                            cmd.CommandText = "Select * from QBWageTypes where corporatedivisionid = @CorporateDivisionID";
                            cmd.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)e.Tool).Value);
                            SqlDataReader rs = cmd.ExecuteReader();
                            while (rs.Read())
                                cWageTypes.ValueList.ValueListItems.Add(rs["QBListID"], rs["Name"].ToString());
                            rs.Close();
                        }

                        break;
                    }
                case "cboCommType":
                    {
                        if (cCommTypes.SelectedIndex > -1)
                            LoadOrders();
                        break;
                    }
            }
        }
    }
}
