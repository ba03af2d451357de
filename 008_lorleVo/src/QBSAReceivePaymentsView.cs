/*
 * Shows received service agreement payments for one corporate division in a grid and lets the user
 * flag selected ones as sent to accounting. The constructor builds the designer layout, hosts a
 * GridTemplate in the panel, fills the division combo and subscribes LoadOrders to
 * Subs.InvoiceListChanged, which Dispose removes again. LoadOrders is the one refresh path: it
 * queries the payments view filtered by the combo's value and rebinds the grid. Toolbar clicks and
 * division changes all end by calling LoadOrders, so the grid is reread from the database after
 * each action.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

namespace lorleVo
{
    public partial class QBSAReceivePaymentsView : UserControl
    {
        public QBSAReceivePaymentsView()
        {
            // Must run first, because UltraPanel1 and the toolbar tools used below are created
            // there.
            InitializeComponent();
            QBControl = new GridTemplate(null, "", DragRecordType.None)
            {
                Dock = DockStyle.Fill
            };
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            // Assigning through the property rather than the field attaches the DoubleClickRow
            // handler in its setter.
            QBGrid = QBControl.grid;
            var bx = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(bx);
            // When exactly one division is available it is preselected, so the user does not have
            // to pick it.
            if (bx.ValueList.ValueListItems.Count == 1)
                bx.SelectedIndex = 0;
            Subs.InvoiceListChanged += LoadOrders;
        }

        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            var cn = new SqlConnection(Functions.ADONet);
            var dt = new DataTable("Payments");
            var da = new SqlDataAdapter("SELECT * FROM QBSAReceivedPaymentsViewV7 where CorporateDivisionID = @CorporateDivisionID", cn);
            // With no division chosen the parameter is DBNull, and under standard SQL NULL
            // comparison the filter then matches no rows, so the grid is left empty.
            da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value);
            da.Fill(dt);
            // The table is named Payments, which is the band key the row checks in the handlers
            // compare against.
            QBGrid.DataSource = dt;
            QBControl.GridName = "New QBSA Received Payments";
            Cursor = Cursors.Default;
        }

        void QBGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.Band.Key == "Payments")
            {
            }
        }

        void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                            var RC = new ReceivePayment();
                            var cmd = new SqlCommand();
                            // Each selected data row in the Payments band gets its
                            // SentToAccounting2 flag set. One command object is reused for every
                            // row, so its parameters are cleared before each one.
                            foreach (UltraGridRow r in QBGrid.Selected.Rows)
                            {
                                if (r.IsDataRow && r.Band.Key == "Payments")
                                {
                                    cmd.CommandText = "UPDATE ProjectPayments Set SentToAccounting2 = 1 WHERE ProjectPaymentID = @ProjectPaymentID";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ProjectPaymentID", r.Cells["ProjectPaymentID"].Value ?? DBNull.Value);
                                    Subs.PerformUpdateQry(cmd);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure is shown to the user, and the finally block reloads the
                            // grid whether or not an error occurred.
                            Interaction.MsgBox(ex.Message);
                        }
                        finally
                        {
                            LoadOrders();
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
                        // Answering No returns before any update. The cursor was never changed on
                        // this path, so nothing needs resetting.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                            return;
                        var cmd2 = new SqlCommand();
                        foreach (UltraGridRow r in QBGrid.Selected.Rows)
                        {
                            // Unlike the send path, rows here are not filtered by band key.
                            if (r.IsDataRow)
                            {
                                cmd2.CommandText = "UPDATE ProjectPayments Set SentToAccounting2 = 1 WHERE ProjectPaymentID = @ProjectPaymentID";
                                cmd2.Parameters.Clear();
                                cmd2.Parameters.AddWithValue("@ProjectPaymentID", r.Cells["ProjectPaymentID"].Value ?? DBNull.Value);
                                Subs.PerformUpdateQry(cmd2);
                            }
                        }

                        LoadOrders();
                        break;
                    }
            }

            // Restores the cursor for every case, including the send path, whose LoadOrders call
            // also resets it.
            Cursor = Cursors.Default;
        }

        void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        // A SelectedIndex of -1 means no list item is chosen, so no reload is
                        // attempted.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                            LoadOrders();
                        break;
                    }
            }
        }
    }
}
