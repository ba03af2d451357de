/*
 * Handles the events of a user control that shows a project's orders, each order's invoices and
 * each invoice's payments and credits in DevExpress grids, with ribbon buttons for the same
 * actions. Focusing an order row sets CurrentOrder and reloads the invoice grid. Clicking,
 * right-clicking or pressing keys in the invoice and payment grids sets CurrentInvoice or opens
 * editor windows hosted through subs.AddDXToolWindow. Grid edits and ribbon actions write through
 * repositories, each call building its own EMDataContext from conn and UserID and disposing it
 * afterwards. Many create, edit and delete paths end in RefreshOnCreateDeleteUpdate, either
 * directly or as the close callback of the hosted window. A shared isRunning flag makes the
 * cell-changing and bill-to handlers return early while it is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Project.Modules.Accounting;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlCustomerInvoices : XtraUserControl
    {
        #region Security

        /// <summary>
        /// Uses one right check to enable or disable all seven invoice and payment buttons. When
        /// the right is missing, each of those buttons also gets a tooltip naming the right to
        /// request. The granted branch leaves the existing tooltips unchanged.
        /// </summary>
        private void ApplyRights()
        {
            if (Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"))
            {
                btnNewInvoice.Enabled = true;
                btnDeleteInvoice.Enabled = true;
                btnEditInvoice.Enabled = true;
                btnApplyPayment.Enabled = true;
                btnDeletePaymentCredit.Enabled = true;
                btnApplyCredit.Enabled = true;
                btnEditPaymentCredit.Enabled = true;
            }
            else
            {
                btnNewInvoice.Enabled = false;
                btnDeleteInvoice.Enabled = false;
                btnEditInvoice.Enabled = false;
                btnApplyPayment.Enabled = false;
                btnDeletePaymentCredit.Enabled = false;
                btnApplyCredit.Enabled = false;
                btnEditPaymentCredit.Enabled = false;

                // The chained assignment builds one SuperToolTip and gives that same instance to
                // all seven buttons.
                btnDeleteInvoice.SuperTip
                    = btnEditInvoice.SuperTip
                    = btnApplyPayment.SuperTip
                    = btnDeletePaymentCredit.SuperTip
                    = btnApplyCredit.SuperTip
                    = btnEditPaymentCredit.SuperTip
                    = btnNewInvoice.SuperTip = subs.CreateSuperToolTip(
                        "You do not have the right to edit invoices or payments.\n\n" +
                        "Please ask your Administrator for the Right:\n" +
                        "Can Schedule Invoices and Payments",
                        "Insufficient Rights");
            }
        }
        #endregion
        #region Order Grid
        /// <summary>
        /// Selecting an order reloads only its invoices (no reselection) and labels the
        /// invoice group with that order's name and ID. With no order focused, the label falls back
        /// to the plain "Invoices".
        /// </summary>
        private async void viewInvoiceOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The as-cast gives null when the focused row is not an EMOrder, and that sends
            // control to the plain "Invoices" label.
            CurrentOrder = (sender as GridView)
                .GetRow(e.FocusedRowHandle) as EMOrder;

            if (CurrentOrder != null)
            {
                PopulateOrderDetails(CurrentOrder);
                // The label is set after the awaited load. Because the handler is async void, it
                // reads CurrentOrder as it stands once the load finishes.
                await LoadInvoiceGrid(reselect: false);

                layoutGroupInvoices.Text = $"Invoices for Order: {CurrentOrder.Name} (ID: {CurrentOrder.ID})";
            }
            else
                layoutGroupInvoices.Text = "Invoices";

        }

        /// <summary>
        /// A double-click on an order opens its ratings and reference window, but only for users
        /// with the ratings right. RowClickEventArgs derives from MouseEventArgs, so the cast is
        /// valid and gives access to the click count.
        /// </summary>
        private void viewInvoiceOrders_RowClick(object sender, RowClickEventArgs e)
        {
            if (((MouseEventArgs)e).Clicks == 2)
            { 
                // CurrentOrder is reassigned on a double-click even when the right check then
                // blocks the window.
                CurrentOrder = (sender as GridView)
                .GetRow(e.RowHandle) as EMOrder;

                if (CurrentOrder != null && Globals.LoggedInUser.CheckRight("Can Enter / Edit Reference Description and Ratings"))
                {
                    ctlOrderRatings ratings = new ctlOrderRatings(CurrentOrder.ID);
                    subs.AddDXToolWindow(ratings, $"Enter / Edit Ratings and Reference Description for {CurrentOrder.Name}", null);
                }
            }
            
        }
        
        /// <summary>
        /// Fires while an order cell is being edited. A checked AllProductReceived box stamps the
        /// current time on AllProductReceivedDate, and an unchecked one clears it. The change is
        /// made only on the in-memory order, and the save in viewInvoiceOrders_CellValueChanged
        /// persists it. isRunning blocks re-entry and is reset on the null-row exit as well as at
        /// the end.
        /// </summary>
        private void viewInvoiceOrders_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            isRunning = true;
            GridView view = sender as GridView;
            var curOrder = view.GetRow(e.RowHandle) as EMOrder;
            if (curOrder == null)
            {
                isRunning = false;
                return;
            }

            switch (e.Column.FieldName)
            {
                case "AllProductReceived":
                    {
                        // The cast assumes the column editor supplies a boxed bool and will throw
                        // if the value is null.
                        if ((bool)e.Value)
                            curOrder.AllProductReceivedDate = DateTime.Now;
                        else
                            curOrder.AllProductReceivedDate = null;
                    }
                    break;
                default:
                    break;
            }
            isRunning = false;
        }

        /// <summary>
        /// Runs after an order cell value is committed. The Complete and CompletedOn columns get a
        /// rights check and a confirmation step. Every path that reaches the end saves the whole
        /// order through UpdateOrderFromOrderGrid, and that includes edits to other columns through
        /// the default branch.
        /// </summary>
        private void viewInvoiceOrders_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            var curOrder = view.GetRow(e.RowHandle) as EMOrder;
            if (curOrder == null)
                return;
            switch (e.Column.FieldName)
            {
                case "Complete":
                    if (!Globals.LoggedInUser.CheckRight("Can Complete Projects"))
                    {
                        XtraMessageBox.Show("You do not have the right to complete orders.\n\n" +
                            "Please ask your Administrator for the Right:\n" +
                            "Can Complete Projects.",
                            "Insufficient Rights",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        // With the right missing, Complete is forced to false and the grid is
                        // refreshed. The return skips the save, so nothing is persisted.
                        curOrder.Complete = false;
                        gridCustomerInvoiceOrders.RefreshDataSource();
                        return;
                    }

                    if ((bool)e.Value)
                    {
                        // updateDate: true lets the helper fill CompletedOn in the grid with the
                        // current time when it is empty. If the user declines, the order is
                        // reverted and the method returns before saving.
                        if (!UpdateOrderCompleteFromGrid(curOrder, view, e.RowHandle, updateDate: true))
                        {
                            curOrder.Complete = false;
                            curOrder.CompletedOn = null;
                            gridCustomerInvoiceOrders.RefreshDataSource();
                            return;
                        }
                    }
                    else
                    {
                        // Unchecking Complete clears the date only when one is set. The order is
                        // then saved through the code that follows the switch.
                        if (curOrder.CompletedOn.HasValue)
                        {
                            curOrder.Complete = false;
                            curOrder.CompletedOn = null;
                        }
                    }
                    break;
                // A date typed on an incomplete order goes through the same confirmation, with no
                // automatic date stamp, and then marks the order complete with that date. On an
                // order that is already complete, clearing the date uncompletes it, and a changed
                // date is kept as entered.
                case "CompletedOn":
                    {

                        // This check repeats the one in the Complete case. A denied user has the
                        // date cleared and nothing saved.
                        if (!Globals.LoggedInUser.CheckRight("Can Complete Projects"))
                        {
                            XtraMessageBox.Show("You do not have the right to complete orders.\n\n" +
                                "Please ask your Administrator for the Right:\n" +
                                "Can Complete Projects.",
                                "Insufficient Rights",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            curOrder.CompletedOn = null;
                            gridCustomerInvoiceOrders.RefreshDataSource();
                            return;
                        }

                        if (!curOrder.Complete)
                        {
                            if (UpdateOrderCompleteFromGrid(curOrder, view, e.RowHandle, updateDate: false))
                            {
                                curOrder.Complete = true;
                                // This stores whatever the cell holds, so a null value here gives
                                // a completed order with no date.
                                curOrder.CompletedOn = (DateTime?)e.Value;

                            }
                            else
                            {
                                curOrder.Complete = false;
                                curOrder.CompletedOn = null;
                                gridCustomerInvoiceOrders.RefreshDataSource();
                                return;
                            }
                        }
                        else
                        {
                            var date = (DateTime?)e.Value;
                            if (!date.HasValue)
                            {
                                curOrder.Complete = false;
                                curOrder.CompletedOn = null;
                            }
                        }
                    }

                    break;
                default:
                    break;
            }
            // The context lives only for this one save and is disposed before the grids refresh.
            using (var context = new EMDataContext(conn, UserID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);
                orderRepo.UpdateOrderFromOrderGrid(curOrder);
            }
            // RefreshData redraws the view from its current rows, and RefreshDataSource then makes
            // the grid re-read its bound source.
            viewInvoiceOrders.RefreshData();
            gridCustomerInvoiceOrders.RefreshDataSource();
        }
        #endregion
        #region Invoice Grid
        /// <summary>
        /// A single click on an invoice only sets CurrentInvoice. A double-click also opens the
        /// invoice editor, provided CheckInvoiceRight passes.
        /// </summary>
        private void viewCustomerInvoices_RowClick(object sender, RowClickEventArgs e)
        {
            CurrentInvoice = (sender as GridView)
                .GetRow(e.RowHandle) as EMCustomerInvoice;

            if (((MouseEventArgs)e).Clicks == 2
                && CurrentInvoice != null
                && CheckInvoiceRight())
            {
                // For an invoice with no order, GetValueOrDefault passes 0 as orderId. This window
                // gets no close callback, while the ribbon Edit button passes one that refreshes
                // the grids.
                ctlCustomerInvoice InvoicesWin = new ctlCustomerInvoice(
                    invoiceId: CurrentInvoice.ID,
                    projectId: ParentProject.ID,
                    orderId: CurrentInvoice.ProjectOrderID.GetValueOrDefault(),
                    corpDivId: ParentProject.CorporateDivision.ID,
                    projectWindow: ProjMainForm);
                subs.AddDXToolWindow(InvoicesWin, "Update Project Invoice", null);
                // The button caption is changed after the window is hosted, so the editor opens in
                // update mode.
                InvoicesWin.btnSaveAndClose.Text = "Update";
            }
        }

        /// <summary>
        /// A double-click on a payment row opens an editor that depends on IsCredit. Payments open
        /// as a hosted ProjectPayment tool window, and credits open as a separate CustomerCredit
        /// form through Show.
        /// </summary>
        private void viewCustomerInvoicePayments_RowClick(object sender, RowClickEventArgs e)
        {
            if (((MouseEventArgs)e).Clicks == 2 && CheckInvoiceRight())
            {
                var curPayment = (sender as GridView)
                .GetRow(e.RowHandle) as EMCustomerPayment;

                if (curPayment == null)
                    return;

                if (!curPayment.IsCredit)
                {
                    var payWin = new ProjectPayment(
                        InvoiceID: curPayment.InvoiceID,
                        PaymentID: curPayment.ID,
                        ProjectID: ParentProject.ID,
                        corpDivID: ParentProject.CorporateDivision.ID);
                    subs.AddDXToolWindow(payWin, "View / Edit Received Payment", null);
                    payWin.Button5.Text = "Update";
                }
                else
                {
                    var creditWin = new CustomerCredit(
                        curPayment.InvoiceID, 
                        ParentProject.ID, 
                        ParentProject.CorporateDivision.ID, 
                        curPayment.ID);
                    creditWin.Show();
                }
            }
        }

        /// <summary>
        /// Invoice cell edits are saved right away through UpdateFromCustomerInvoiceGrid. A null
        /// row or a failed CheckInvoiceRight returns without saving.
        /// </summary>
        private void viewCustomerInvoices_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var curInvoice = (sender as GridView)
                .GetRow(e.RowHandle) as EMCustomerInvoice;
            if (curInvoice == null || !CheckInvoiceRight())
                return;

            using (var context = new EMDataContext(conn, UserID))
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                invRepo.UpdateFromCustomerInvoiceGrid(curInvoice);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Handles the delete button embedded in a payment row. If EditValue is not an
        /// EMCustomerPayment, the null reaches DeleteCustomerPaymentCredit, which shows its "select
        /// a valid payment" message.
        /// </summary>
        private async void btnGridPaymentsDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var curPayment = ((ButtonEdit)sender).EditValue as EMCustomerPayment;
            await DeleteCustomerPaymentCredit(curPayment);
        }

        /// <summary>
        /// Removes the cell button area on invoice rows that have no payments, by setting
        /// CellButtonRect to an empty rectangle. Negative row handles, which are not data rows, are
        /// skipped.
        /// </summary>
        private void viewCustomerInvoices_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                var curInvoice = view.GetRow(e.RowHandle) as EMCustomerInvoice;
                if (curInvoice != null && !curInvoice.CustomerPayments.Any())
                    (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).CellButtonRect = Rectangle.Empty;
            }
        }

        /// <summary>
        /// The Delete key removes the current invoice, which goes through the same checks and
        /// confirmation as the ribbon Delete button.
        /// </summary>
        private async void viewCustomerInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && CheckInvoiceRight())
            {
                await DeleteInvoice();
            }
        }

        /// <summary>
        /// In the payments detail view, the Delete key acts on the focused row of that view and not
        /// on the row under the mouse.
        /// </summary>
        private async void viewCustomerInvoicePayments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete
                && CheckInvoiceRight())
            {
                var curPayment = (sender as GridView).GetFocusedRow() as EMCustomerPayment;
                if (curPayment != null)
                {
                    await DeleteCustomerPaymentCredit(curPayment);
                }
            }
        }

        private void viewCustomerInvoices_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row menus are extended. Users who fail CheckInvoiceRight see the default menu
            // unchanged.
            if (e.MenuType != GridMenuType.Row)
                return;

            if (!CheckInvoiceRight())
                return;

            // Right-clicking moves CurrentInvoice to the row under the cursor, so the menu
            // items act on that invoice.
            CurrentInvoice = viewCustomerInvoices.GetRow(e.HitInfo.RowHandle) as EMCustomerInvoice;

            // The three items call the same methods as the ribbon buttons. BeginGroup draws a
            // separator above Delete Invoice.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Apply Payment"
                , (s, ev) => ApplyPaymentToInvoice()));

            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Apply Credit"
                , (s, ev) => ApplyCreditToInvoice()));

            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Delete Invoice"
                , async (s, ev) => await DeleteInvoice()) { BeginGroup = true });
        }

        /// <summary>
        /// Writes the chosen bill-to company to the current order and saves it. isRunning lets
        /// other code change cboBillTo without triggering a save. The handler expects CurrentOrder
        /// to be set.
        /// </summary>
        private async void cboBillTo_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning)
                return;

            // A cleared editor, or a value that is not an EMCompany, leaves BillTo null, and
            // UpdateOrderBillTo then sends 0 as the company ID.
            CurrentOrder.BillTo = cboBillTo.EditValue as EMCompany;

            using (var context = new EMDataContext(conn, UserID))
            {
                await UpdateOrderBillTo(context);
            }
            viewInvoiceOrders.RefreshData();
        }

        private void btnDeposit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentOrder == null)
            {
                XtraMessageBox.Show("Please select a valid Order before trying to Apply or Modify a Deposit.");
            }
            else
            {
                // When the order has no deposit, 0 is passed as the ID, for example for a new
                // order with Deposit null. Otherwise the existing deposit's ID is passed so it can
                // be edited.
                var invoiceId = CurrentOrder.Deposit != null ? CurrentOrder.Deposit.ID : 0;

                ProjectDeposit win = new ProjectDeposit(
                    CurrentOrder.ID,
                    invoiceId,
                    ParentProject.CorporateDivision.ID,
                    ParentProject.ID,
                    CurrentOrder.TermsOfSale,
                    Convert.ToDouble(CurrentOrder.TotalSaleWithTax));

                // The deposit window refreshes the grids when it closes, so a new or changed
                // deposit shows up in them.
                subs.AddDXToolWindow(win, "Add Customer Deposit", async (_, __) => await RefreshOnCreateDeleteUpdate());
            }
        }

        /// <summary>
        /// Before a new invoice is created, the order is checked for inventoried items. If the user
        /// agrees to issue them, the invoice window opens only after the Inventory Issuance window
        /// closes, through its close callback. Otherwise the invoice window opens at once.
        /// </summary>
        private async void btnNewInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentOrder == null)
            {
                XtraMessageBox.Show("Please ensure you have selected a valid Order in the top grid.", "No Order Selected.");
                return;
            }

            using (var context = new EMDataContext(conn, UserID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);

                var hasInv = await orderRepo.CheckInventoryOnOrderAsync(CurrentOrder.ID);

                if(hasInv)
                {
                    if(XtraMessageBox.Show("There are inventoried items on this order. Would you like to issue them now?", "Issue inventory", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        InventoryIssuance win = new InventoryIssuance();
                        subs.AddDXToolWindow(win,
                            "Inventory Issuance",
                            (_, __) => OpenAddNewInvoiceWindow());
                        // Returning inside the using disposes the context now. The close callback
                        // does not use it.
                        return;
                    }
                }
            }
            OpenAddNewInvoiceWindow();
        }

        private void btnEditInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentInvoice == null)
            {
                XtraMessageBox.Show("Please select an invoice to edit", "No Selection");
            }
            else
            {
                // This opens the same editor as a double-click, but the close callback refreshes
                // the grids after the update.
                ctlCustomerInvoice InvoicesWin = new ctlCustomerInvoice(
                    invoiceId: CurrentInvoice.ID,
                    projectId: ParentProject.ID,
                    orderId: CurrentInvoice.ProjectOrderID.GetValueOrDefault(),
                    corpDivId: ParentProject.CorporateDivision.ID,
                    projectWindow: ProjMainForm);
                subs.AddDXToolWindow(InvoicesWin,
                    $"Update Invoice {CurrentInvoice.InvoiceNumber} on Project {ParentProject.ID}",
                    async (_, __) => await RefreshOnCreateDeleteUpdate());
                InvoicesWin.btnSaveAndClose.Text = "Update";
            }
        }

        private async void btnPrintInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentInvoice == null)
            {
                XtraMessageBox.Show("Please select an invoice before trying to print.", "No Invoice Selected");
                return;
            }
            // printByLine stays false unless the repository says this order's invoice should print
            // by line item.
            var printByLine = false;
            using (var context = new EMDataContext(conn, UserID))
            {
                EMCustomerInvoiceRepository invoiceRepo = new EMCustomerInvoiceRepository(context);

                // An invoice with no order ID uses the summary report. Otherwise the result picks
                // between the line-item report and the summary report.
                if (CurrentInvoice.ProjectOrderID.HasValue)
                    printByLine = await invoiceRepo.PrintInvoiceByLineItem(CurrentInvoice.ProjectOrderID.Value, CurrentInvoice.ID);
            }

            // The report name picks the layout. User ID, invoice ID and project ID are passed as
            // strings, followed by a title and a description.
            subs.OpenReport(
                printByLine ? "InvoiceByLineItem" : "Invoice",
                UserID.ToString(),
                CurrentInvoice.ID.ToString(),
                ParentProject.ID.ToString(),
                $"Invoice {CurrentInvoice.InvoiceNumber}",
                $"Invoice {CurrentInvoice.InvoiceNumber} for Project {ParentProject.ID}");
        }

        private async void btnDeleteInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DeleteInvoice();
        }

        private void btnApplyPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplyPaymentToInvoice();
        }

        private void btnApplyCredit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplyCreditToInvoice();
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/wiki/x/WwObDQ");
        }

        private async void btnDeletePaymentCredit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a focused detail view at the CustomerPayments level counts as a valid
            // selection. A focused invoice or order row shows the "No Selection" message.
            var view = gridProjectCustomerInvoices.FocusedView as GridView;
            if (view == null
                || !view.IsDetailView
                || view.LevelName != "CustomerPayments")
            {
                XtraMessageBox.Show("Please ensure you have selected a Payment or Credit in the grid.", "No Selection");
                return;
            }

            // A null focused row is passed on, and DeleteCustomerPaymentCredit turns it into its
            // own selection message.
            var curPaymentCredit = ((GridView)view).GetFocusedRow() as EMCustomerPayment;
            await DeleteCustomerPaymentCredit(curPaymentCredit);
        }

        /// <summary>
        /// Uses the same focused-view check as the delete button, then opens the same editors as a
        /// double-click on a payment row. The rights check here comes from the button's enabled
        /// state and not from CheckInvoiceRight.
        /// </summary>
        private void btnEditPaymentCredit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridProjectCustomerInvoices.FocusedView as GridView;
            if (view == null
                || !view.IsDetailView
                || view.LevelName != "CustomerPayments")
            {
                XtraMessageBox.Show("Please ensure you have selected a Payment or Credit in the grid.", "No Selection");
                return;
            }

            var curPaymentCredit = ((GridView)view).GetFocusedRow() as EMCustomerPayment;
            if (curPaymentCredit == null)
                XtraMessageBox.Show("Please ensure you have selected a Payment or Credit in the grid.", "No Selection");
            else
            {
                if (!curPaymentCredit.IsCredit)
                {
                    var payWin = new ProjectPayment(
                        InvoiceID: curPaymentCredit.InvoiceID,
                        PaymentID: curPaymentCredit.ID,
                        ProjectID: ParentProject.ID,
                        corpDivID: ParentProject.CorporateDivision.ID);
                    subs.AddDXToolWindow(payWin, "View / Edit Received Payment", null);
                    payWin.Button5.Text = "Update";
                }
                else
                {
                    var creditWin = new CustomerCredit(
                        curPaymentCredit.InvoiceID,
                        ParentProject.ID,
                        ParentProject.CorporateDivision.ID,
                        curPaymentCredit.ID);
                    creditWin.Show();
                }
            }
        }

        private void btnConfigureCustomInvoiceItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentOrder == null)
            {
                XtraMessageBox.Show("Please ensure you have selected a valid Order in the top grid.", "No Order Selected.");
                return;
            }
            // The order, project and main form are passed into the configuration window, which
            // gets no close callback.
            ctlConfigureInvoiceItems ratings = new ctlConfigureInvoiceItems(CurrentOrder, ParentProject, ProjMainForm);
            subs.AddDXToolWindow(
                ratings,
                $"Configure Custom Invoice Items for {CurrentOrder.Name}", null);
        }
        #endregion

        #region Private

        /// <summary>
        /// Opens the invoice editor in create mode, with invoiceId 0, for the current order. Every
        /// caller checks that CurrentOrder is not null first. The invoice date is set to now and
        /// focus goes to the billing type only after the window is hosted.
        /// </summary>
        private void OpenAddNewInvoiceWindow()
        {
            ctlCustomerInvoice InvoicesWin = new ctlCustomerInvoice(
                    invoiceId: 0,
                    projectId: ParentProject.ID,
                    orderId: CurrentOrder.ID,
                    corpDivId: ParentProject.CorporateDivision.ID,
                    projectWindow: ProjMainForm);
            subs.AddDXToolWindow(InvoicesWin,
                "Add Customer Invoice",
                async (_, __) => await RefreshOnCreateDeleteUpdate());

            InvoicesWin.dtInvoiceDate.DateTime = DateTime.Now;
            InvoicesWin.cboBillingType.Focus();
        }

        /// <summary>
        /// Deletion is blocked when nothing is selected, when the invoice is flagged as sent, or
        /// when the delete right is missing. The sent reason is reported first when both apply.
        /// Otherwise the user confirms, the repository deletes the invoice using the order's Locked
        /// flag, and the grids are refreshed. The method expects CurrentOrder to be set.
        /// </summary>
        private async Task DeleteInvoice()
        {
            if (CurrentInvoice == null)
            {
                XtraMessageBox.Show("Please select a valid Invoice to delete.", "No Selection");
                return;
            }

            if (CurrentInvoice.SentToQuickBooks 
                || !Globals.LoggedInUser.CheckRight("Can Delete Customer Invoices"))
            {
                string error = CurrentInvoice.SentToQuickBooks 
                    ? "This Invoice has been sent to QuickBooks and can not be deleted.\n\n" +
                    "If you still want to delete it, please uncheck the Sent to QuickBooks checkbox " +
                    "and ensure it has been deleted in QB as well."
                    : "You do not have the User Right:\nCan Delete Customer Invoices\n\n" +
                    "Please ask your Administrator for this right.";
                XtraMessageBox.Show(error);
                return;
            }


            if (XtraMessageBox.Show("Are you sure you'd like to delete Invoice " + CurrentInvoice.InvoiceNumber + "?",
                    "Confirm Delete",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            using (var context = new EMDataContext(conn, UserID))
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);

                await invRepo.DeleteCustomerInvoiceAsync(CurrentInvoice, CurrentOrder.Locked);
            }
            // CurrentInvoice is cleared after the refresh completes, so it ends up null whatever
            // the refresh left in it.
            await RefreshOnCreateDeleteUpdate();
            CurrentInvoice = null;
            // Only the in-memory project count is lowered, for example from 5 to 4. It is not
            // reloaded from the store.
            ParentProject.TotalInvoiceCount -= 1;
        }
        /// <summary>
        /// The caller owns the context and disposes it. A null BillTo is sent as company ID 0.
        /// </summary>
        private async Task UpdateOrderBillTo(EMDataContext context)
        {
            EMOrderRepository orderRepo = new EMOrderRepository(context);
            await orderRepo.UpdateOrderBillToAsync(CurrentOrder.ID, CurrentOrder.BillTo?.ID ?? 0);
        }

        private async Task DeleteCustomerPaymentCredit(EMCustomerPayment payment)
        {
            if (payment == null)
            {
                XtraMessageBox.Show("Please select a valid payment or credit to delete.", "No Selection");
                return;
            }

            // Credits show CreditAmount and payments show Amount. For example, a credit with
            // CreditAmount 150.00 is confirmed as "Amount: $150.00".
            decimal amt = payment.IsCredit ? payment.CreditAmount : payment.Amount;

            if (XtraMessageBox.Show($"Are you sure you want to delete the {payment.Type}" +
                $"\n\nRef: {payment.ReferenceNumber}\nAmount: ${amt}",
                 "Confirm Delete",
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            using (var context = new EMDataContext(conn, UserID))
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);

                // IsCredit tells the repository whether the ID refers to a credit or a payment.
                await invRepo.DeleteCustomerPaymentCreditAsync(payment.ID, payment.IsCredit);

            }

            await RefreshOnCreateDeleteUpdate();
        }

        /// <summary>
        /// Confirms completion of an order and returns false if the user declines, after which the
        /// caller reverts the order. The not-completed count is read before the caller saves this
        /// order, so a count of 1 treats this order as the project's last open one. Choosing to
        /// complete the project too calls CompleteProject and relabels the main form button. The
        /// method returns true whether or not the project is completed.
        /// </summary>
        private bool UpdateOrderCompleteFromGrid(EMOrder order, GridView view, int rowHandle, bool updateDate)
        {
            using (var context = new EMDataContext(conn, UserID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);
                var uncompletedOrders = orderRepo.GetProjectOrderNotCompletedCount(ParentProject.ID);

                if (XtraMessageBox.Show("Marking this order complete will set the Unbilled Cost to $0.00." +
                    "\n\nBe sure that you have received all vendor bills before marking an order Complete." +
                    "\n\nWould you like to continue?", 
                    "Confirm",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return false;
                else
                {
                    // The date is stamped only when updateDate is true and no date exists, so an
                    // existing CompletedOn is kept.
                    if (!order.CompletedOn.HasValue && updateDate)
                        view.SetRowCellValue(rowHandle, "CompletedOn", DateTime.Now);

                    if (uncompletedOrders == 1)
                    {
                        var msg = XtraMessageBox.Show("This is the last order on this Project to complete. Would you also like to mark the Project as complete?",
                            "Complete Project",
                            MessageBoxButtons.YesNo);

                        // Declining the project prompt still returns true, so the order itself
                        // stays complete.
                        if (msg != DialogResult.Yes)
                            return true;

                        EMProjectRepository projRepo = new EMProjectRepository(context);
                        projRepo.CompleteProject(ParentProject.ID, complete: true);

                        // ProjMainForm can be null. The project is then still completed, but no
                        // button is relabeled.
                        if (ProjMainForm != null)
                        {
                            ProjMainForm.BtnCompleteProject.Hint = "Undo Complete Project";
                            ProjMainForm.BtnCompleteProject.Caption = "Undo Complete Project";
                        }
                    }
                    return true;
                }
            }
        }

        #endregion
    }
}
