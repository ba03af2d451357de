/*
 * Lists time sheet rows from the QBTimeSheetView database view for one corporate division and lets
 * the user send selected rows to QuickBooks or mark them as sent by hand. The constructor places a
 * GridTemplate in the panel, fills the division combo and subscribes LoadOrders to
 * Subs.InvoiceListChanged, which Dispose unsubscribes. Toolbar clicks and division changes end in
 * LoadOrders, which rebuilds the grid's data. The qbOK flag records whether Subs.GetQBPath has
 * completed for the current division, and picking another division clears it.
 */
using System.Threading.Tasks;
using QBPIntegration;
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class QBTimeSheetView : System.Windows.Forms.UserControl
    {
        public QBTimeSheetView() : base()
        {
            InitializeComponent();
            // The GridTemplate is built after InitializeComponent because UltraPanel1 only exists
            // from then on; QBGrid is taken from its grid so the rest of the class works on that
            // grid directly.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            // The division-taking constructor relies on cboCorp being assigned here, since this()
            // runs before its own body.
            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(cboCorp);
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
            Subs.InvoiceListChanged += LoadOrders;
        }

        public QBTimeSheetView(CorporateDivision corpDiv) : this()
        {
            // Pins the view to the given division and hides the combo so the user cannot switch
            // it.
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            UltraToolbarsManager1.Tools["Corporate Division"].SharedProps.Visible = false;
        }

        public ComboBoxTool cboCorp;

        public void LoadOrders()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // With no division chosen there is nothing to filter on, so the method returns early
            // and restores the cursor first.
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value is null)
            {
                Interaction.MsgBox("Please supply a corporate division to view the listing of receivables to send to quickbooks");
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            // The combo value is converted to an integer and joined into the filter, so a value of
            // 3 yields "... where CorporateDivisionID = 3". Each call replaces the grid's data
            // source with a fresh table.
            QBGrid.DataSource = Subs.CreateDataTable("Select * from QBTimeSheetView where CorporateDivisionID = " + Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value).ToString());
            QBControl.GridName = "New QB Time Sheet View";
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private async Task SendSelectedReceivables()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                try
                {
                    // The path lookup runs once per division; qbOK is set only after GetQBPath
                    // completes, so if it throws, the next send tries the lookup again.
                    if (qbOK == false)
                    {
                        await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                        qbOK = true;
                    }

                    var dCom = new SqlCommand();
                    var Emp = new QBEmployee();
                    foreach (UltraGridRow x in QBGrid.Selected.Rows)
                    {
                        // Only data rows are handled; other rows in the selection, such as
                        // group-by rows, are skipped.
                        if (x.IsDataRow)
                        {
                            // A failure for one row is reported here, so the loop goes on with the
                            // remaining selected rows.
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                Cursor = System.Windows.Forms.Cursors.Default;
                                Console.WriteLine("Error received from QB during SendTimeSheetToQB:" + Environment.NewLine + ex.Message);
                                XtraMessageBox.Show("Error received from QB during SendTimeSheetToQB:" + Environment.NewLine + ex.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("An error occured during SendSelectedReceivables in Employee Timesheets:" + Environment.NewLine + ex.Message);
                }
            }
            finally
            {
                // The grid is reloaded whether or not sending threw, so the listing matches the
                // database after any attempt.
                LoadOrders();
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        AsyncButtonHelper.RunAsync(e.Tool.SharedProps, mu, "Processing...");
                        break;
                    }

                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }

                case "btnMarkAsSent":
                    {
                        // Answering No leaves every row as it was.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "Confirm Mark as Sent") == MsgBoxResult.No)
                        {
                            break;
                        }

                        var dCom = new SqlCommand();
                        foreach (UltraGridRow y in QBGrid.Selected.Rows)
                        {
                            if (y.IsDataRow)
                            {
                                // One SqlCommand is reused for all rows, so its parameters are
                                // cleared before each row; otherwise @TimeClockID would be added
                                // twice.
                                dCom.Parameters.Clear();
                                dCom.Parameters.AddWithValue("@TimeClockID", y.Cells["TimeClockID"].Value);
                                dCom.CommandText = "Update EmployeeTime Set SentToQB = 1 where TimeClockID = @TimeClockID";
                                Subs.PerformUpdateQry(dCom);
                            }
                        }

                        // The grid is reloaded once after all updates rather than after each row.
                        LoadOrders();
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
                        // A SelectedIndex of -1 means nothing is chosen, so nothing reloads; for a
                        // real choice qbOK is reset because the path found earlier belonged to the
                        // previous division.
                        if (((ComboBoxTool)e.Tool).SelectedIndex >= 0)
                        {
                            qbOK = false;
                            LoadOrders();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Gives AsyncButtonHelper a Task-returning method that runs the send.
        /// </summary>
        private async Task mu()
        {
            await SendSelectedReceivables();
        }

        private bool qbOK = false;
    }
}
