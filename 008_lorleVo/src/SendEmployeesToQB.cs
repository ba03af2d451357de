/*
 * Lists active employees of the chosen corporate division that have no QuickBooks list ID yet. The
 * constructor places a GridTemplate in the panel and fills the division combo. Choosing a division
 * or clicking Refresh calls LoadOrders, which queries by that division and binds the rows to the
 * grid. Send To QuickBooks runs SendSelectedReceivables through AsyncButtonHelper, which awaits
 * Subs.GetQBPath for the division, drops the selected rows and reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using System.Threading.Tasks;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Font = System.Drawing.Font;

namespace lorleVo
{
    public partial class SendEmployeesToQB
    {
        public SendEmployeesToQB() : base()
        {

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);

            // QBGrid is the template's grid, so the other methods bind and delete through the
            // template.
            QBGrid = QBControl.grid;
            var cboQBDiv = ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]);
            Subs.FillQBDivisionDropDown(cboQBDiv);

            // With exactly one division there is nothing to choose, so it is preselected.
            if (cboQBDiv.ValueList.ValueListItems.Count == 1) // Only one item, we can't have nothing selected
                cboQBDiv.SelectedIndex = 0;
        }

        public void LoadOrders()
        {
            // With no division selected this method does nothing, and the grid keeps whatever it
            // showed before.
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value is object)
            {
                Cursor = Cursors.WaitCursor;

                var SQLConn = new SqlConnection(Functions.ADONet);
                var tmpSet = new DataTable("Employees");
                var dAdapter = new SqlDataAdapter("Select * from EmployeesByDivision where (QBListID is null or QBListID = '') and TerminationDate IS NULL and CorporateDivisionID = @CorporateDivisionID", SQLConn);
                // When the online proxy is active, the filter uses QBListIDQBO instead of
                // QBListID. In either case an empty string counts the same as null.
                if (QBPIntegration.QBOProxy.qboActive)
                    dAdapter = new SqlDataAdapter("Select * from EmployeesByDivision where (QBListIDQBO is null or QBListIDQBO = '') and TerminationDate IS NULL and CorporateDivisionID = @CorporateDivisionID", SQLConn);
                // The division value is passed as a string parameter rather than concatenated into
                // the SQL.
                dAdapter.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString());
                dAdapter.Fill(tmpSet);

                QBGrid.DataSource = tmpSet;
                QBControl.GridName = "QB Send Employees";
                Cursor = Cursors.Default;
            }
        }

        private async Task SendSelectedReceivables()
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                // This line is reached only if GetQBPath returned without throwing. On an error
                // the rows stay selected, but the reload in finally rebuilds the grid anyway.
                QBGrid.DeleteSelectedRows(false); // They are part of our grid, but we are going to be loading the grid when finished so get rid of them.
            }
            catch (Exception ex)
            {
                // A message starting with the QueryParserError prefix gets a plain explanation;
                // any other error shows its raw message.
                if (ex.Message.StartsWith("BadRequest. Details: QueryParserError"))
                    Interaction.MsgBox("This employee's name contains special characters.\nPlease remove any special characters and try again.", MsgBoxStyle.OkOnly, null);
                else
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
            finally
            {
                // Running in finally refreshes the grid whether the send succeeded or failed.
                LoadOrders();
            }
            Cursor = Cursors.Default;
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        AsyncButtonHelper.RunAsync(e.Tool.SharedProps, () => SendSelectedReceivables(), "Processing...");
                        break;
                    }
                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            string argKey = e.Tool.Key ?? "";
            switch (argKey ?? "")
            {
                case "Corporate Division":
                    {
                        // A SelectedIndex of -1 means the selection was cleared, so no reload
                        // happens.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                            LoadOrders();

                        break;
                    }
            }
        }
    }
}
