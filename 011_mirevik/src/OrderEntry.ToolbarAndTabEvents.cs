/*
 * Handles the order-entry control's button, toolbar, grid and tab events. Most handlers read the
 * single selected row of OrderListingGrid for its ProjectOrderID. They then run SQL, either
 * through the subs helpers or a direct SqlConnection reader, and refresh a grid or open a tool
 * window. Duplicating an order runs a fixed chain of procedures keyed on the new order number,
 * then notifies the parent ProjectMainForm and every Create Purchase Orders document. Some
 * handlers unhook or hook grid events (AfterSelectChange, AfterCellUpdate) around programmatic
 * changes, so those handlers run only when intended.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class OrderEntry : UserControl
    {
        /// <summary>
        /// Grid template passed to subs.LoadProjectOrdersGrid with OrderListingGrid whenever the
        /// order list is reloaded, as after a duplicate.
        /// </summary>
        public GridTemplate OrderListingCTL;

        /// <summary>
        /// Popup that panelTimer_Tick hides; the timer gives it a limited display time.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;

        private Timer panelTimer;
        /// <summary>
        /// Passed unchanged to the ProjectDeposit window opened by btnAddDeposit_Click.
        /// </summary>
        private int CorpDivID;

        /// <summary>
        /// Copies the selected order into a new one; works only when exactly one order row is
        /// selected. Being async void, any exception from the awaited reloads is not returned to a
        /// caller.
        /// </summary>
        private async void btnDuplicate_Click(object sender, EventArgs e)
        {
            if (OrderListingGrid.Selected.Rows.Count == 1)
            {
                // A warning only; duplication still proceeds after the message box closes.
                if (Functions.UseQuickBooks)
                {
                    _ = Interaction.MsgBox("If you integrate with QuickBooks, you will need to create a new quote based on the existing quote set on the original order, or your accounts will not map properly.", MsgBoxStyle.Critical);
                }

                if (OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value is not null)
                {
                    var dCom = new SqlCommand();

                    dCom.CommandText = "InsertOrder4 @ProjectOrderID, @UserID";
                    dCom.Parameters.AddWithValue("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                    dCom.Parameters.AddWithValue("@UserID", Functions.UserID);
                    // The scalar result of InsertOrder4 is taken as the new order number, and
                    // every later step is keyed on it.
                    int NewOENum = Conversions.ToInteger(subs.PerformScalarQry(dCom));

                    dCom.Parameters.Clear();
                    // The new order gets the quote currently chosen in cboChosenQuote, not
                    // necessarily the source order's quote; an empty choice stores NULL.
                    dCom.CommandText = "Update ProjectOrderEntry set ProjectQuoteID = @ProjectQuoteID where ProjectOrderID = " + NewOENum;
                    dCom.Parameters.AddWithValue("@ProjectQuoteID", cboChosenQuote.Value ?? DBNull.Value);
                    subs.PerformUpdateQry(dCom);

                    dCom.Parameters.Clear();
                    // Source order ID is the parameter and the new number is the second argument,
                    // so items are copied from the selected order into the new one.
                    dCom.CommandText = "DuplicateOrderItems @ProjectOrderID, " + NewOENum;
                    dCom.Parameters.AddWithValue("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                    subs.PerformUpdateQry(dCom);

                    dCom.Parameters.Clear();
                    dCom.CommandText = "UpdateOrderItemAccountWithOrderItemID " + NewOENum;
                    dCom.ExecuteNonQuery();

                    dCom.CommandText = "UpdateOrderItemAccountWithOrderItemIDPhase " + NewOENum;
                    dCom.ExecuteNonQuery();

                    // Reuses the same command with parameters still cleared, so only the new order
                    // number is passed.
                    dCom.CommandText = "ImportOrderItemSifOptions2 " + NewOENum;

                    subs.PerformUpdateQry(dCom);

                    // Reloads the listing with the new order number before the parent form is told
                    // about the addition.
                    subs.LoadProjectOrdersGrid(NewOENum, ProjNumber, OrderListingGrid, OrderListingCTL);

                    ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, NewOENum, "Add");

                    // Docked and floating documents are walked separately; each matching Create
                    // Purchase Orders view reloads its orders, one after another.
                    foreach (BaseDocument document in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
                    {
                        if (document.Caption == "Create Purchase Orders")
                        {
                            await ((ctlCreateProjectPurchaseOrders)document.Control).ReloadOrders();
                        }
                    }

                    foreach (BaseDocument floatDocument in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
                    {
                        if (floatDocument.Caption == "Create Purchase Orders")
                        {
                            await ((ctlCreateProjectPurchaseOrders)floatDocument.Control).ReloadOrders();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the context menu for the next right click: top-band line items get none (empty
        /// key), while rows in child bands get OptionsMenu. The option tools below therefore act on
        /// option rows.
        /// </summary>
        private void LineItemGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (LineItemGrid.DataSource is not null)
            {
                if (LineItemGrid.Rows.Count > 0 && LineItemGrid.Selected.Rows.Count > 0)
                {
                    if (LineItemGrid.Selected.Rows[0].Band.Index == 0)
                    {
                        UltraToolbarsManager1.SetContextMenuUltra(LineItemGrid, "");
                    }
                    else
                        UltraToolbarsManager1.SetContextMenuUltra(LineItemGrid, "OptionsMenu");
                }
            }
        }

        /// <summary>
        /// Dispatches toolbar and context-menu tools by key; unknown keys fall through and do
        /// nothing.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "MultipleOptions":

                    {
                        // Assumes a selected order and a selected line item, since both are read
                        // at index 0 without a count check.
                        var c = new ctlMultiOrderOptions(Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value));
                        subs.AddDXToolWindow(c, "Change Options for Items");
                        // The old option number is filled in after the window is added, from the
                        // first selected line-item row.
                        c.txtOldON.Text = Conversions.ToString(LineItemGrid.Selected.Rows[0].Cells["OptionNumber"].Value);
                        break;
                    }

                case "NewOptionNumber":
                    {
                        if (LineItemGrid.Selected.Rows.Count > 0)
                        {
                            {
                                var cmd = new SqlCommand();
                                foreach (UltraGridRow item in LineItemGrid.Selected.Rows)
                                {
                                    cmd.Parameters.Clear();
                                    // Adds one option per selected item with a Priority 10 above
                                    // that item's current maximum. For example, a maximum of 30
                                    // gives 40. With no existing options, MAX is NULL and so is
                                    // the new Priority.
                                    cmd.CommandText = "Insert ProjectOrderItemsSifOptions(ProjectOrderItemID, Priority) Select @ProjectOrderItemID, Max(Priority) + 10 from ProjectOrderItemsSifOptions where ProjectOrderItemID = @ProjectOrderItemID";
                                    cmd.Parameters.AddWithValue("@ProjectOrderItemID", item.Cells["ProjectOrderItemID"].Value ?? DBNull.Value);
                                    subs.PerformUpdateQry(cmd);
                                }
                            }
                            if (OrderListingGrid.Selected.Rows.Count > 0)
                            {
                                // Runs only when an order is also selected; otherwise the inserts
                                // stay without this follow-up.
                                ChangeInvoiceInfo();
                            }
                        }

                        break;
                    }

                case "DeleteOption":
                    {
                        if (LineItemGrid.Selected.Rows.Count > 0)
                        {
                            // Nothing is deleted unless the user answers Yes.
                            if (Interaction.MsgBox("Are you sure you want to delete the selected option(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                {
                                    var cmd = new SqlCommand();
                                    foreach (UltraGridRow item in LineItemGrid.Selected.Rows)
                                    {
                                        cmd.Parameters.Clear();
                                        // Deletes by option row ID, so each selected grid row must
                                        // carry ProjectOrderItemSifOptionsID.
                                        cmd.CommandText = "Delete From ProjectOrderItemsSifOptions where ProjectOrderItemSifOptionsID = @ProjectOrderItemSifOptionsID";
                                        cmd.Parameters.AddWithValue("@ProjectOrderItemSifOptionsID", item.Cells["ProjectOrderItemSifOptionsID"].Value ?? DBNull.Value);
                                        subs.PerformUpdateQry(cmd);
                                    }
                                }

                                // The database rows are already gone, so the grid rows are removed
                                // without the grid's own confirmation prompt.
                                LineItemGrid.DeleteSelectedRows(false);
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Mirrors the checkbox into the selected order row and the database. Nothing happens
        /// unless exactly one order is selected.
        /// </summary>
        private void chkPortfolioItem_CheckedChanged(object sender, EventArgs e)
        {
            if (OrderListingGrid.Selected.Rows.Count == 1)
            {
                OrderListingGrid.Selected.Rows[0].Cells["PortfolioItem"].Value = chkPortfolioItem.CheckState;
                // Commits the cell change to the grid's data source before the SQL update.
                OrderListingGrid.Selected.Rows[0].Update();
                var dCom = new SqlCommand();
                // The CheckState is stored as its integer: Unchecked 0, Checked 1, Indeterminate
                // 2.
                dCom.CommandText = "Update ProjectOrderEntry set PortfolioItem = " + (int)chkPortfolioItem.CheckState + " where ProjectOrderID = @ProjectOrderID";
                dCom.Parameters.AddWithValue("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value ?? DBNull.Value);
                subs.PerformUpdateQry(dCom);
            }
        }

        /// <summary>
        /// Guards entry to the NewPart tab; other tab keys pass through untouched.
        /// </summary>
        private void UltraTabControl1_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Key == "NewPart")
            {
                if (OrderListingGrid.Selected.Rows.Count == 0)
                {
                    _ = Interaction.MsgBox("No order selected to add parts to. Please select an order from the order listing grid");
                    // Cancelling keeps the current tab selected.
                    e.Cancel = true;
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
                {
                    _ = Interaction.MsgBox("This order is locked because it has been fully invoiced. You cannot add parts to locked orders.");
                    e.Cancel = true;
                }
                else if (cboChosenQuote.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboChosenQuote.Value, 0, false)))
                {
                    if (cboChosenQuote.SelectedIndex > -1)
                    {
                        // Cleared first so repeated visits don't accumulate duplicate phases.
                        cboPhase.Items.Clear();
                        var c = new SqlConnection(Functions.ADONet);
                        var SQLcmd = new SqlCommand("", c);
                        c.Open();
                        SQLcmd.CommandText = "ProjectPhasesByQuoteID @ProjectQuoteID";
                        SQLcmd.Parameters.AddWithValue("@ProjectQuoteID", cboChosenQuote.Value ?? DBNull.Value);
                        SqlDataReader r = SQLcmd.ExecuteReader();
                        while (r.Read())
                            cboPhase.Items.Add(r[1], Conversions.ToString(r[2]));
                        r.Close();
                        c.Close();
                    }
                }
            }
        }

        private void txtTaxRate_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            DefTaxRate();
        }

        /// <summary>
        /// Fills txtTaxRate from the first column of GetTaxRate for ProjNumber. When the procedure
        /// returns no row, the rate is set to 0. Also callable from outside the control.
        /// </summary>
        public void DefTaxRate()
        {
            var c = new SqlConnection(Functions.ADONet);
            var SQLcmd = new SqlCommand("", c);
            c.Open();
            SQLcmd.CommandText = "GetTaxRate " + ProjNumber;
            SqlDataReader r = SQLcmd.ExecuteReader(CommandBehavior.SingleResult);
            if (r.Read())
            {
                txtTaxRate.Value = r[0];
            }
            else
            {
                txtTaxRate.Value = 0;
            }

            r.Close();
            c.Close();
        }

        /// <summary>
        /// When no order is selected, selects the active cell's row, or else the active row, before
        /// cboOrderType edits. The edit then applies to a selected order.
        /// </summary>
        private void cboOrderType_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (OrderListingGrid.Selected.Rows.Count == 0)
            {
                if (OrderListingGrid.ActiveCell is not null)
                {
                    // Unhooked while the selection is changed, so
                    // OrderListingGrid_AfterSelectChange does not run for this programmatic
                    // selection. It is hooked again immediately after.
                    OrderListingGrid.AfterSelectChange -= OrderListingGrid_AfterSelectChange;
                    OrderListingGrid.ActiveCell.Row.Activate();
                    OrderListingGrid.ActiveCell.Row.Selected = true;
                    OrderListingGrid.AfterSelectChange += OrderListingGrid_AfterSelectChange;
                }
                else if (OrderListingGrid.ActiveRow is not null)
                {
                    OrderListingGrid.AfterSelectChange -= OrderListingGrid_AfterSelectChange;
                    OrderListingGrid.ActiveRow.Activate();
                    OrderListingGrid.ActiveRow.Selected = true;
                    OrderListingGrid.AfterSelectChange += OrderListingGrid_AfterSelectChange;
                }
            }
        }

        /// <summary>
        /// Same selection rule as cboOrderType_BeforeEnterEditMode, but only selects and does not
        /// activate the row.
        /// </summary>
        private void cboOrderType_Enter(object sender, EventArgs e)
        {
            if (OrderListingGrid.Selected.Rows.Count == 0)
            {
                if (OrderListingGrid.ActiveCell is not null)
                {
                    OrderListingGrid.AfterSelectChange -= OrderListingGrid_AfterSelectChange;
                    OrderListingGrid.ActiveCell.Row.Selected = true;
                    OrderListingGrid.AfterSelectChange += OrderListingGrid_AfterSelectChange;
                }
                else if (OrderListingGrid.ActiveRow is not null)
                {
                    OrderListingGrid.AfterSelectChange -= OrderListingGrid_AfterSelectChange;
                    OrderListingGrid.ActiveRow.Selected = true;
                    OrderListingGrid.AfterSelectChange += OrderListingGrid_AfterSelectChange;
                }
            }
        }

        /// <summary>
        /// LineItemGrid_AfterCellUpdate is attached only while a cell is in edit mode, so only user
        /// edits reach it. Entering edit mode again without an exit would attach it twice.
        /// </summary>
        private void LineItemGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            LineItemGrid.AfterCellUpdate += LineItemGrid_AfterCellUpdate;
        }

        private void LineItemGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // Detached on leaving edit mode, so later programmatic cell changes do not run the
            // handler.
            LineItemGrid.AfterCellUpdate -= LineItemGrid_AfterCellUpdate;
        }

        private void OrderListingGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // Detaches the listing grid's cell-update handler once editing ends.
            OrderListingGrid.AfterCellUpdate -= OrderListingGrid_AfterCellUpdate;
        }

        private void btnAddDeposit_Click(object sender, EventArgs e)
        {
            if (OrderListingGrid.Rows.Count > 0 && OrderListingGrid.Selected.Rows.Count == 1)
            {
                // Terms of sale is concatenated with an empty string, so a null cell becomes an
                // empty string. The amount is SalePrice plus Tax; for example, 1000 and 80 give
                // 1080.
                var f = new ProjectDeposit(Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), 0, CorpDivID, ProjNumber, Conversions.ToString(Operators.ConcatenateObject(OrderListingGrid.Selected.Rows[0].Cells["TermsOfSale"].Value, "")), Conversions.ToDouble(Operators.AddObject(OrderListingGrid.Selected.Rows[0].Cells["SalePrice"].Value, OrderListingGrid.Selected.Rows[0].Cells["Tax"].Value)));
                subs.AddDXToolWindow(f, "Add Customer Deposit");
            }
            else
            {
                _ = Interaction.MsgBox("You must select an order to apply a deposit");
            }
        }

        private void pnlOrderListing_Paint(object sender, PaintEventArgs e)
        {
        }

        private void UltraButton7_Click(object sender, EventArgs e)
        {
            subs.AddDXToolWindow(new OrderSplit(), "Split Order");
        }

        /// <summary>
        /// Hides the flyout and stops the timer, so each start of panelTimer hides it once.
        /// </summary>
        private void panelTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            panelTimer.Stop();
        }

        private void btnBetaOE_Click(object sender, EventArgs e)
        {
            // Switches to the tab keyed qtNewOrderEntry, shown under the caption New Order Entry
            // (BETA).
            MainProjWindow.ActivateTab("qtNewOrderEntry", "New Order Entry (BETA)");
        }
    }
}
