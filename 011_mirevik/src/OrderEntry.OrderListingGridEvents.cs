/*
 * Saves inline edits from the order listing grid and deletes a customer order. Edits reach
 * OrderListingGrid_AfterCellUpdate through a subscription made when a cell enters edit mode. Each
 * handled column maps to one UPDATE on ProjectOrderEntry, keyed by the row's ProjectOrderID.
 * Completing an order also checks user rights, can complete the whole project and updates the
 * parent form's button. Pressing Delete runs a chain of dependency checks, and only when none
 * blocks does it unlink related rows, delete the order and its items in one transaction, and
 * recreate an order if the grid ends up empty.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.Repositories;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Operators = Microsoft.VisualBasic.CompilerServices.Operators;

namespace mirevik
{
    public partial class OrderEntry : UserControl
    {
        /// <summary>
        /// Picks the SQL by the edited cell's column key, so columns not listed here are never
        /// saved. The handler is async void so the purchase order view reloads can be awaited on
        /// the UI thread without blocking the grid.
        /// </summary>
        private async void OrderListingGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The command has no connection of its own. It only carries text and parameters and is
            // passed to subs.PerformUpdateQry in every branch. The @ProjectOrderID parameter is
            // shared by all cases, so a case adds at most @Value.
            var dCom = new SqlCommand() ;
            dCom.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value);
            // A null key becomes an empty string, which matches no case, so the edit is not
            // persisted.
            switch (e.Cell.Column.Key ?? "")
            {
                case "Name":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set Name = @Value where projectorderid = @ProjectOrderID";
                        // Convert.ToString gives empty text for a null or DBNull cell, so a
                        // cleared name is stored as an empty string.
                        dCom.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                        subs.PerformUpdateQry(dCom);
                        // After a rename, every open purchase order creation view is reloaded so
                        // it shows the new name. Tabs are matched by caption. Both docked and
                        // floating documents are searched because a floated tab is listed only in
                        // FloatDocuments. Reloads run one after another.
                        foreach (BaseDocument tDoc in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
                        {
                            if (tDoc.Caption == "Create Purchase Orders")
                                await ((ctlCreateProjectPurchaseOrders)tDoc.Control).ReloadOrders();
                        }

                        foreach (BaseDocument tDoc in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
                        {
                            if (tDoc.Caption == "Create Purchase Orders")
                                await ((ctlCreateProjectPurchaseOrders)tDoc.Control).ReloadOrders();
                        }

                        break;
                    }

                case "ImplementationCompletedOn":
                    {
                        // A cleared date cell holds DBNull. It gets a literal Null in the SQL
                        // instead of a @Value parameter.
                        if (e.Cell.Value != DBNull.Value)
                        {
                            dCom.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = @Value where projectorderid = @ProjectOrderID";
                            dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        else
                            dCom.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = Null where projectorderid = @ProjectOrderID";
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "OrderComplete":
                    {
                        // VB object comparison treats a value equal to 1 as checked. Any other
                        // value, such as 0, takes the uncheck branch at the end of this case.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                        {
                            // Both repositories share one data context built from the connection
                            // string and the current user's ID.
                            var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                            EMOrderRepository orderRepo = new EMOrderRepository(context);
                            EMProjectRepository projectRepo = new EMProjectRepository(context);
                            // The count of incomplete orders is read before this order is written
                            // as complete, so a count of 1 means this order is the last open one.
                            // With three orders, two of them complete, the count is 1 and the
                            // project completion prompt appears.
                            int notCompleteCount = orderRepo.GetProjectOrderNotCompletedCount(ProjNumber);
                            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Complete Projects"))
                            {
                                Interaction.MsgBox("You do not have the proper right to complete orders.  Please check with your administrator.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Insufficient Application Rights");
                                // Without the right, the checkbox is put back to 0 and nothing is
                                // written.
                                e.Cell.Value = 0;
                            }
                            else if (Interaction.MsgBox("Marking this order complete will set the Unbilled Cost to $0.00.  Be sure that you have received all vendor bills before marking an order Complete.  Would you like to continue?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Warning!") == MsgBoxResult.Yes)
                            {
                                // CompletedOn is stamped with the current time only when it is
                                // empty, so re-completing an order keeps its earlier date.
                                // Row.Update commits the changed cell to the grid's data source.
                                if (e.Cell.Row.Cells["CompletedOn"].Value == DBNull.Value)
                                {
                                    dCom.CommandText = "Update ProjectOrderEntry set OrderComplete = 1 where projectorderid = @ProjectOrderID";
                                    subs.PerformUpdateQry(dCom);
                                    e.Cell.Row.Cells["CompletedOn"].Value = DateAndTime.Now;
                                    e.Cell.Row.Update();
                                }
                                else
                                {
                                    dCom.CommandText = "Update ProjectOrderEntry set OrderComplete = 1 where projectorderid = @ProjectOrderID";
                                    subs.PerformUpdateQry(dCom);
                                }

                                if (notCompleteCount == 1)
                                {
                                    if (Interaction.MsgBox("This is the last order on this Project to complete. Would you also like to mark the Project as complete?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Warning!") == MsgBoxResult.Yes)
                                    {
                                        // After the project is completed, the main form's button
                                        // is switched to its undo caption and hint so it matches
                                        // the project's new state.
                                        projectRepo.CompleteProject(ProjNumber, true);
                                        ((ProjectMainForm)ParentForm).BtnCompleteProject.Hint = "Undo Complete Project";
                                        ((ProjectMainForm)ParentForm).BtnCompleteProject.Caption = "Undo Complete Project";
                                    }
                                }
                            }
                            else
                            {
                                // Answering No to the unbilled cost warning reverts the checkbox
                                // and leaves the database untouched.
                                e.Cell.Value = 0;
                            }
                        }
                        else
                        {
                            // The SQL writes only OrderComplete. CompletedOn is cleared in the
                            // grid row, which Row.Update then commits to the data source.
                            dCom.CommandText = "Update ProjectOrderEntry set OrderComplete = 0 where projectorderid = @ProjectOrderID";
                            subs.PerformUpdateQry(dCom);
                            e.Cell.Row.Cells["CompletedOn"].Value = DBNull.Value;
                            e.Cell.Row.Update();
                        }

                        break;
                    }

                case "AllProductReceived":
                    {
                        // The constant cases match only a boxed int 0 or 1. A value of another
                        // type, such as a bool, or a null turned into "", matches neither case and
                        // nothing is saved.
                        switch (e.Cell.Value ?? "")
                        {
                            case 0:
                                {
                                    dCom.CommandText = "Update ProjectOrderEntry set AllProductReceived = 0, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                                    subs.PerformUpdateQry(dCom);
                                    e.Cell.Row.Cells["AllProductReceivedDate"].Value = DBNull.Value;
                                    break;
                                }

                            case 1:
                                {
                                    // An existing received date is kept. The server's getdate()
                                    // supplies one only when none was set.
                                    if (e.Cell.Row.Cells["AllProductReceivedDate"].Value == DBNull.Value)
                                    {
                                        dCom.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = getdate() where projectorderid = @ProjectOrderID";
                                        subs.PerformUpdateQry(dCom);
                                    }
                                    else
                                    {
                                        dCom.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1 where projectorderid = @ProjectOrderID";
                                        subs.PerformUpdateQry(dCom);
                                    }

                                    break;
                                }
                        }
                        break;
                    }

                case "AllProductReceivedDate":
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            // Any edit to the received date, including clearing it, marks all
                            // product as received.
                            dCom.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = @Value where projectorderid = @ProjectOrderID";
                            dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        else
                            dCom.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "PortfolioItem":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set PortfolioItem = @Value where projectorderid = @ProjectOrderID";
                        dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(dCom);
                        // The form's checkbox is synced to the grid value. Integer values 0, 1 and
                        // 2 map to Unchecked, Checked and Indeterminate.
                        chkPortfolioItem.CheckState = (CheckState)Conversions.ToInteger(e.Cell.Value);
                        break;
                    }

                case "CompletedOn":
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            dCom.CommandText = "Update ProjectOrderEntry set CompletedOn = @Value where projectorderid = @ProjectOrderID";
                            dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        else
                            dCom.CommandText = "Update ProjectOrderEntry set CompletedOn = Null where projectorderid = @ProjectOrderID";
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "InstallersPerDay":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set InstallersPerDay = @Value where projectorderid = @ProjectOrderID";
                        dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "OrderNote":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set OrderNote = @Value where projectorderid = @ProjectOrderID";
                        // Concatenating with an empty string turns the cell value into text before
                        // it is stored.
                        dCom.Parameters.AddWithValue("@Value", Conversions.ToString(Operators.ConcatenateObject(e.Cell.Value, "")) ?? "");
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "InstallationDays":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set InstallationDays = @Value where projectorderid = @ProjectOrderID";
                        dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "Trucks":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set Trucks = @Value where projectorderid = @ProjectOrderID";
                        dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(dCom);
                        break;
                    }

                case "OrderStatus":
                    {
                        dCom.CommandText = "Update ProjectOrderEntry set OrderStatus = @Value where projectorderid = @ProjectOrderID";
                        dCom.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                        subs.PerformUpdateQry(dCom);
                        break;
                    }
            }
        }

        /// <summary>
        /// Attaches the save handler each time a cell enters edit mode; this is how edits reach
        /// OrderListingGrid_AfterCellUpdate.
        /// </summary>
        private void OrderListingGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            OrderListingGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(OrderListingGrid_AfterCellUpdate);
        }

        /// <summary>
        /// When the selection changes, the ParentID of btLabel, stLabel and DelToLabel is reset to
        /// 0 before ChangeInvoiceInfo runs for the new row.
        /// </summary>
        private void OrderListingGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            btLabel.ParentID = 0;
            stLabel.ParentID = 0;
            DelToLabel.ParentID = 0;
            ChangeInvoiceInfo();
        }

        private void OrderListingGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // IsDataRow skips group-by and other non-data rows. Users without the ratings right
            // get no response to a double-click.
            if (e.Row.IsDataRow && jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Enter / Edit Reference Description and Ratings"))
            {
                var ratings = new ctlOrderRatings(Conversions.ToInteger(e.Row.Cells["ProjectOrderID"].Value));
                subs.AddDXToolWindow(ratings, Conversions.ToString(Operators.ConcatenateObject("Enter / Edit Ratings and Reference Description for ", e.Row.Cells["Name"].Value)), null);
            }
        }

        private void OrderListingGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete acts only when exactly one row is selected. With several rows selected the
            // key is ignored.
            if (e.KeyCode == Keys.Delete)
            {
                if (OrderListingGrid.Selected.Rows.Count == 1)
                {
                    // The lock flag is read from the grid before any connection is opened, so a
                    // locked order needs no database round trip.
                    if (Convert.ToBoolean(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value))
                    {
                        XtraMessageBox.Show(
                            "This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will " +
                            "need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.",
                            "Order has Invoice(s)", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // One connection and one command serve every check and statement below, and
                    // @ProjectOrderID is set only once. Each early return closes the connection
                    // first.
                    var dbCon = new SqlConnection(Functions.ADONet);
                    var dcom = new SqlCommand("", dbCon);
                    dcom.Parameters.AddWithValue("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value ?? DBNull.Value);
                    dbCon.Open();
                    // The blocking checks run in this order: installation schedule, payments,
                    // deposits, purchase orders, commissions. The first table with any matching
                    // rows stops the delete with its own message.
                    dcom.CommandText = "Select Count(ProjectInstallationID) from ProjectinstallationSchedule where projectorderid = @ProjectOrderID";
                    if (Convert.ToInt32(dcom.ExecuteScalar()) > 0)
                    {
                        XtraMessageBox.Show(
                            "You have installation scheduled for this order, therefore it cannot be deleted. It may not be neccessary for you to " +
                            "delete this order, you can remove the order line items from this order and rename and reuse it without deleting it.", "Scheduled for Installation",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dbCon.Close();
                        return;
                    }

                    dcom.CommandText = "Select Count(ProjectPaymentID) from ProjectPayments where ProjectOrderID = @ProjectOrderID";
                    if (Convert.ToInt32(dcom.ExecuteScalar()) > 0)
                    {
                        XtraMessageBox.Show(
                            "You may not delete an order that has invoices associated with it." + Environment.NewLine +
                            "If your invoices have already been sent to quickbooks, you will need to delete the invoices from QuickBooks and e-manage before you can delete this order." +
                            Environment.NewLine + " It may not be neccessary for you to " + "delete this order, you can remove the order line items from this order and rename and reuse it without deleting it.", "Order has Invoice(s)", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dbCon.Close();
                        return;
                    }

                    dcom.CommandText = "Select Count(DepositID) from Deposits where ProjectOrderID = @ProjectOrderID";
                    if (Convert.ToInt32(dcom.ExecuteScalar()) > 0)
                    {
                        XtraMessageBox.Show("You may not delete an order that has Deposits Applied to it." + Environment.NewLine + "Please set the Deposit amount to $0 to remove the deposit.", "Order has Deposit", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dbCon.Close();
                        return;
                    }

                    // Only purchase orders with deleted = 0 block the delete, so soft-deleted ones
                    // are not counted.
                    dcom.CommandText = "Select Count(POID) from ProjectPurchaseOrders where ProjectOrderID = @ProjectOrderID and deleted = 0";
                    if (Convert.ToInt32(dcom.ExecuteScalar()) > 0)
                    {
                        XtraMessageBox.Show(
                            "You may not delete an order that has purchase orders associated with it." + Environment.NewLine + "It may not be neccessary for you to " +
                            "delete this order, you can remove the order line items from this order and rename and reuse it without deleting it." + Environment.NewLine +
                            "Please delete the corresponding purchase orders or create a new customer order and assign your existing purchase orders to the new customer " +
                            "order before deleting this customer order.", "Order has Purchase Orders", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dbCon.Close();
                        return;
                    }

                    dcom.CommandText = "Select Count(ProjectCommissionID) from Projectcommissions where ProjectOrderID = @ProjectOrderID";
                    if (Convert.ToInt32(dcom.ExecuteScalar()) > 0)
                    {
                        XtraMessageBox.Show(
                            $"You may not delete an order that has commissions associated with it{Environment.NewLine}It may not be neccessary for you to delete this order, you can remove the order line items from this order and rename and reuse it without deleting it.{Environment.NewLine}Please delete the corresponding scheduled commissions or create a new customer order and assign your existing commissions to the new customer order before deleting this customer order.",
                            "Order has Commissions", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dbCon.Close();
                        return;
                    }

                    if (XtraMessageBox.Show("Are you sure you want to delete this Customer Order and all of the items attached to it?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Need to clear out the BOM order, but not delete the BOM Item
                        dcom.CommandText = "Update ProjectBOMItems set Projectorderid = null where projectorderid = @ProjectOrderID";
                        dcom.ExecuteNonQuery();
                        // DelMSG records which kinds of billing entries exist. VB string
                        // comparison treats null as empty, so CompareString(...) > 0 means
                        // non-empty. With hours and parts both present it becomes " Billable Time
                        // entries and Part Usage entries"; with parts only it is " Part Usage
                        // enteries".
                        string DelMSG = null;
                        dcom.CommandText = "SELECT count(ProjectBillableHourID) FROM ProjectBillableHours WHERE ProjectOrderID = @ProjectOrderID";
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dcom.ExecuteScalar(), 0, false)))
                        {
                            DelMSG = " Billable Time entries";
                        }

                        dcom.CommandText = "SELECT count(ProjectBillablePartUsageID) FROM ProjectBillablePartUsage WHERE ProjectOrderID = @ProjectOrderID";
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dcom.ExecuteScalar(), 0, false)))
                        {
                            DelMSG = Conversions.ToString(Interaction.IIf(Operators.CompareString(DelMSG, "", false) > 0, DelMSG + " and Part Usage entries", " Part Usage enteries"));
                        }

                        // Any billing entries trigger an extra confirmation. Answering No closes
                        // the connection and stops before the transaction starts.
                        if (Operators.CompareString(DelMSG, "", false) > 0)
                        {
                            if (Interaction.MsgBox("This Customer Order was processed from Time Billing Entries. Upon deletion, you will need to manualy correct the Next Billing Date for the respective budget should you wish to process the budget again. Are you sure you want to continue?", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == MsgBoxResult.No)
                            {
                                dbCon.Close();
                                return;
                            }
                        }

                        // When a quote is chosen, BOM items of that quote are also unlinked. This
                        // adds @ProjectQuoteID to the shared command. These unlinks run outside
                        // the transaction below.
                        if (cboChosenQuote.SelectedIndex > -1)
                        {
                            // Need to clear out the BOM order, but not delete the BOM Item
                            dcom.CommandText = "Update ProjectBOMItems Set ProjectOrderID = Null where BOMItemID in (Select BOMItemID from ProjectQuoteBOMItems where ProjectQuoteID = @ProjectQuoteID)";
                            dcom.Parameters.AddWithValue("@ProjectQuoteID", cboChosenQuote.Value ?? DBNull.Value);
                            dcom.ExecuteNonQuery();
                        }

                        // Deletes run in one transaction, children before the rows they reference:
                        // item accounts, then sif options of the line items, then line items, then
                        // the order entry. Time and part usage entries are kept but unlinked from
                        // the order.
                        var deleteTran = dbCon.BeginTransaction();
                        dcom.Transaction = deleteTran;
                        try
                        {
                            dcom.CommandText = "Delete from ProjectOrderItemAccount where ProjectOrderID = @ProjectOrderID";
                            dcom.ExecuteNonQuery();
                            // Remove link of time entry to Customer Order
                            dcom.CommandText = "Update ProjectBillablePartUsage SET ProjectOrderID = null WHERE ProjectOrderID = @ProjectOrderID";
                            dcom.ExecuteNonQuery();
                            dcom.CommandText = "UPDATE ProjectBillableHours SET ProjectOrderID = null WHERE ProjectOrderID = @ProjectOrderID";
                            dcom.ExecuteNonQuery();
                            dcom.CommandText =
                                "Delete from ProjectOrderItemsSifOptions where ProjectOrderLineItemID in (Select ProjectOrderLineItemID from ProjectOrderItems where ProjectOrderID = @ProjectOrderID)";
                            dcom.ExecuteNonQuery();
                            dcom.CommandText = "Delete from ProjectOrderItems where ProjectOrderID = @ProjectOrderID";
                            dcom.ExecuteNonQuery();
                            dcom.CommandText = "Delete from ProjectOrderEntry where ProjectOrderID = @ProjectOrderID";
                            dcom.ExecuteNonQuery();
                            deleteTran.Commit();
                        }
                        catch
                        {
                            // On failure, all work in the transaction is rolled back, the
                            // connection is closed and the exception is rethrown. The grid rows
                            // are then left as they were.
                            deleteTran.Rollback();
                            dbCon.Close();
                            throw;
                        }
                        // The committed transaction is cleared so the same command can run the
                        // project update below. A command still holding a finished transaction
                        // fails when executed.
                        dcom.Transaction = null;
                        // The ID is read from the selected row before DeleteSelectedRows removes
                        // it. The false argument stops the grid from showing its own delete
                        // prompt.
                        OrderDeleted?.Invoke(Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value));
                        OrderListingGrid.DeleteSelectedRows(false);
                        ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, 0, "Delete");
                        ClearForm();
                        // A project is left with at least one order. When the last one is deleted,
                        // the project's job number and book date are cleared, a new order is
                        // created and loaded into the grid, and the parent form is told of the
                        // addition.
                        if (OrderListingGrid.Rows.Count == 0)
                        {
                            // Need to add a new Customer Order
                            dcom.CommandText = "Update Projects set jobnumber = '' ,BookDate = NULL where projectid = @ProjNumber";
                            dcom.Parameters.AddWithValue("@ProjNumber", ProjNumber);
                            dcom.ExecuteNonQuery();
                            int NewOrderID = subs.CreateNewOrder(ProjNumber);
                            subs.LoadProjectOrdersGrid(NewOrderID, ProjNumber, OrderListingGrid, OrderListingCTL);
                            ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, NewOrderID, "Add");
                        }
                    }

                    // Reached after a finished delete, or when the user declines the delete
                    // confirmation.
                    dbCon.Close();
                }
            }
        }
    }
}
