/*
 * Handles the toolbar actions for completing orders and projects and for applying credits to
 * selected invoices, plus the phone-message grid's open, save-on-edit and Notes-editor sizing
 * behaviour. Both completion handlers first pass the selection through GetSingleSelectedProjectId,
 * then open their own EMDataContext, run queries through Task.Run, ask the user to confirm and
 * call the order and project repositories. Credit windows call ReloadAfterProcessAsync when they
 * close so the invoice grid reflects the new credit. Phone-message edits are written back one
 * column at a time, each through a fresh context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.Project.Modules.Accounting;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;

namespace mirevik.Finance
{
    public partial class ctlBatchCustomerPayments : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns null after showing a warning if the selection is empty, if any row is not a
        /// Project invoice with a positive ParentID, or if the rows span several projects; for
        /// example ParentIDs 7, 7, 9 give the distinct list {7, 9} and are rejected.
        /// </summary>
        private int? GetSingleSelectedProjectId(List<EMCollectionsInvoiceRow> selected)
        {
            // Short-circuit order matters: the null check on ParentID runs before the .Value
            // access when the distinct IDs are built below.
            if (selected.Count == 0 || selected.Any(r => r.ParentType != CollectionsParentType.Project || r.ParentID == null || r.ParentID <= 0))
            {
                XtraMessageBox.Show(
                    "Please select at least one Project invoice. This action is only available for Project invoices.",
                    "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            var projectIds = selected.Select(r => r.ParentID.Value).Distinct().ToList();
            if (projectIds.Count > 1)
            {
                XtraMessageBox.Show(
                    "The selected invoices belong to more than one Project. Please select invoices from a single Project.",
                    "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // Safe to index here because the earlier check guarantees at least one row and one
            // distinct ID.
            return projectIds[0];
        }

        private async void btnCompleteOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns silently, with no message, when CanCompleteProjects is false.
            if (!CanCompleteProjects) return;

            var selected = GetSelectedInvoiceRows();
            var projectId = GetSingleSelectedProjectId(selected);
            if (projectId == null) return;

            // Rows without an Order or with an Order ID of 0 or less are dropped, and duplicates
            // collapse; rows on orders 12, 12 and 15 plus one with no order give [12, 15].
            var orderIds = selected
                .Where(r => r.Order != null && r.Order.ID > 0)
                .Select(r => r.Order.ID)
                .Distinct()
                .ToList();

            if (orderIds.Count == 0)
            {
                XtraMessageBox.Show(
                    "The selected invoice(s) are not tied to a valid Order.",
                    "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (var context = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);

                    // Keeps only orders whose OrderComplete is not 1, so orders that are already
                    // complete are neither counted nor completed again.
                    var notCompleteOrders = await System.Threading.Tasks.Task.Run(() =>
                        context.ProjectOrderEntry
                            .Where(o => orderIds.Contains(o.ProjectOrderId) && o.OrderComplete != 1)
                            .Select(o => o.ProjectOrderId)
                            .ToList());

                    if (notCompleteOrders.Count == 0)
                    {
                        XtraMessageBox.Show("The selected Order(s) are already marked complete.", "Complete Order",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Taken before any order is completed so the comparison further down can tell
                    // whether this batch finishes the project.
                    var notCompleteBefore = await System.Threading.Tasks.Task.Run(() =>
                        orderRepo.GetProjectOrderNotCompletedCount(projectId.Value));

                    // Declining here returns before anything is written.
                    if (XtraMessageBox.Show(
                        "Marking this order complete will set the Unbilled Cost to $0.00.\n\nBe sure that you have received all vendor bills before marking an order Complete.\n\nWould you like to continue?",
                        "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;

                    // Orders are completed one at a time with flag 1 and the local time; if one
                    // throws, the earlier ones stay completed and the catch block reports the
                    // error.
                    foreach (var orderId in notCompleteOrders)
                        await orderRepo.CompleteOrder(orderId, 1, DateTime.Now);

                    // Equal counts mean the selected orders were all the project had left; with 2
                    // incomplete orders both selected, 2 == 2 offers project completion, while
                    // selecting 2 of 3 does not.
                    if (notCompleteBefore == notCompleteOrders.Count)
                    {
                        if (XtraMessageBox.Show(
                            "This is the last order on this Project to complete. Would you also like to mark the Project as complete?",
                            "Complete Project", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var projRepo = new EMProjectRepository(context);
                            await System.Threading.Tasks.Task.Run(() => projRepo.CompleteProject(projectId.Value, true));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown instead of rethrown because an exception escaping an async void
                // handler would reach the UI thread unhandled.
                XtraMessageBox.Show(
                    "An error occurred while completing the order.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void btnCompleteProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns silently, with no message, when CanCompleteProjects is false.
            if (!CanCompleteProjects) return;

            var selected = GetSelectedInvoiceRows();
            var projectId = GetSingleSelectedProjectId(selected);
            if (projectId == null) return;

            try
            {
                using (var context = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);
                    var projRepo = new EMProjectRepository(context);

                    // If no project row matches, FirstOrDefault yields the default value, which is
                    // not 1, so the handler carries on.
                    var projectCompleted = await System.Threading.Tasks.Task.Run(() =>
                        context.Projects.Where(p => p.ProjectId == projectId.Value).Select(p => p.Completed).FirstOrDefault());

                    if (projectCompleted == 1)
                    {
                        XtraMessageBox.Show("This Project is already marked complete.", "Complete Project",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    var notCompleteCount = await System.Threading.Tasks.Task.Run(() =>
                        orderRepo.GetProjectOrderNotCompletedCount(projectId.Value));

                    // A project is only completed after all its orders are, so any open order
                    // forces the user to agree to completing them all first.
                    if (notCompleteCount > 0)
                    {
                        if (XtraMessageBox.Show(
                            "You can not complete a project until all orders are complete.\n\nWould you like to mark all orders Complete?",
                            "Complete Project", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;

                        // Queries every incomplete order on the project, not only the ones tied to
                        // the selected invoices.
                        var incompleteOrderIds = await System.Threading.Tasks.Task.Run(() =>
                            context.ProjectOrderEntry
                                .Where(o => o.ProjectId == projectId.Value && o.OrderComplete != 1)
                                .Select(o => o.ProjectOrderId)
                                .ToList());

                        foreach (var orderId in incompleteOrderIds)
                            await orderRepo.CompleteOrder(orderId, 1, DateTime.Now);
                    }
                    else
                    {
                        if (XtraMessageBox.Show(
                            "Are you sure you want to mark this Project as complete?",
                            "Complete Project", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                    }

                    // Reached only after the user answered Yes in whichever branch ran.
                    await System.Threading.Tasks.Task.Run(() => projRepo.CompleteProject(projectId.Value, true));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "An error occurred while completing the project.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnApplyCredit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads the grid selection directly instead of through GetSelectedInvoiceRows.
            if (this.viewInvoices.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice to edit.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // One credit window opens per qualifying selected row, so selecting three invoices
            // opens three windows.
            foreach (int rowHandle in this.viewInvoices.GetSelectedRows())
            {
                // Handles whose row is not an EMCollectionsInvoiceRow are skipped.
                if (!(this.viewInvoices.GetRow(rowHandle) is EMCollectionsInvoiceRow row))
                    continue;

                // Skip rows that don't have a valid invoice or parent
                if (row.InvoiceID <= 0 || row.ParentID <= 0)
                    continue;

                // The parent type decides which credit form opens; any other parent type is
                // ignored.
                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        // Project invoices require a corporate division
                        if (row.CorporateDivisionID > 0)
                        {
                            // Project rows whose CorporateDivisionID is 0 or less are skipped
                            // without a message.
                            var customerCredit = new mirevik.Project.Modules.Accounting.CustomerCredit(row.InvoiceID, row.ParentID.GetValueOrDefault(), row.CorporateDivisionID, 0);
                            customerCredit.FormClosed += async (_, __) => await ReloadAfterProcessAsync();
                            customerCredit.Show();
                        }
                        break;
                    case CollectionsParentType.ServiceTicket:
                        // The tool window's callback reloads the invoices after it closes.
                        var ticketCredit = new STCredit(row.InvoiceID, row.ParentID.GetValueOrDefault(), null);
                        subs.AddDXToolWindow(ticketCredit, "Add Service Ticket Credit", async (_, __) => await ReloadAfterProcessAsync());
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        // Takes the agreement ID in the third argument with 0 in the second,
                        // unlike STCredit, which takes it second.
                        var agreementCredit = new mirevik.ProjectCredit(row.InvoiceID, 0, row.ParentID.GetValueOrDefault(), null);
                        subs.AddDXToolWindow(agreementCredit, "Add Service Agreement Credit", async (_, __) => await ReloadAfterProcessAsync());
                        break;
                }
            }
        }
        /// <summary>
        /// A single click does nothing here; only a double click acts.
        /// </summary>
        private void viewPhoneMessages_RowClick(object sender, RowClickEventArgs e)
        {
            var phoneMessageView = sender as GridView;
            if (phoneMessageView == null) return;

            var selectedItem = phoneMessageView.GetRow(e.RowHandle) as EMPhoneMessage;
            if (selectedItem == null) return;

            // Handle double-click for opening message
            if (e.Clicks == 2)
            {
                ctlMessage message = new ctlMessage(selectedItem.ID);
                // No close callback is passed, so the grid is not reloaded after the message
                // window is used.
                subs.AddDXToolWindow(message, "Phone Message", null);
            }
        }

        /// <summary>
        /// Each edit is saved at once: a stub holding only the key is attached and just the edited
        /// property is marked modified, so SaveChangesAsync updates that one column and leaves the
        /// other columns untouched.
        /// </summary>
        private async void viewPhoneMessages_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            var currentMessage = view.GetRow(e.RowHandle) as EMPhoneMessage;
            if (currentMessage == null) return;

            try
            {
                using (var context = new EMDataContext())
                {
                    // Columns not listed here are edited in the grid but never saved.
                    switch (e.Column.FieldName)
                    {
                        case nameof(EMPhoneMessage.HighPriority):
                            var stubByBool = new PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(stubByBool);
                            var entryByBool = context.Entry(stubByBool);
                            // The row's bool is stored as a nullable short, true as 1 and false as
                            // 0.
                            entryByBool.Property(x => x.HighPriority).CurrentValue = currentMessage.HighPriority ? (short?)1 : (short?)0;
                            entryByBool.Property(x => x.HighPriority).IsModified = true;
                            await context.SaveChangesAsync();
                            break;

                        case "RequiredCallBackDate":
                            var stubCallBackRequiredDate = new PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(stubCallBackRequiredDate);
                            var entryByCallBackRequiredDate = context.Entry(stubCallBackRequiredDate);
                            entryByCallBackRequiredDate.Property(x => x.RequiredCallBackDate).CurrentValue = currentMessage.RequiredCallBackDate;
                            entryByCallBackRequiredDate.Property(x => x.RequiredCallBackDate).IsModified = true;
                            await context.SaveChangesAsync();
                            break;

                        // The grid field is CallBackDateTime, while the entity property it writes
                        // is spelled CallbackDateTime.
                        case "CallBackDateTime":
                            var stubCallBackDateTime = new PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(stubCallBackDateTime);
                            var entryByCallBackDateTime = context.Entry(stubCallBackDateTime);
                            entryByCallBackDateTime.Property(x => x.CallbackDateTime).CurrentValue = currentMessage.CallBackDateTime;
                            entryByCallBackDateTime.Property(x => x.CallbackDateTime).IsModified = true;
                            await context.SaveChangesAsync();
                            break;

                        case nameof(EMPhoneMessage.Notes):
                            var stubByNotes = new PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(stubByNotes);
                            var entryByNotes = context.Entry(stubByNotes);
                            entryByNotes.Property(x => x.Notes).CurrentValue = currentMessage.Notes;
                            entryByNotes.Property(x => x.Notes).IsModified = true;
                            await context.SaveChangesAsync();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the edited value, since nothing here reverts it.
                XtraMessageBox.Show("An error occurred while saving your changes.\n\nDetails: " + ex.Message,
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void viewPhoneMessages_ShownEditor(object sender, EventArgs e)
        {
            var phoneMessageGridView = sender as GridView;
            if (phoneMessageGridView == null) return;

            // Only the Notes column gets the enlarged editor.
            if (phoneMessageGridView.FocusedColumn.FieldName != nameof(EMPhoneMessage.Notes)) return;

            var memoEdit = phoneMessageGridView.ActiveEditor as DevExpress.XtraEditors.MemoEdit;
            if (memoEdit != null)
            {
                // The Tag marks an editor that has already been resized, so the same editor
                // instance grows only once; for example 100×20 becomes 200×120.
                if (memoEdit.Tag == null)
                {
                    memoEdit.Width *= 2;
                    memoEdit.Height *= 6;
                    memoEdit.Tag = @"Resized";
                }

                int gridBottomEdge = phoneMessageGridView.GridControl.Height;
                int memoBottomEdge = memoEdit.Bottom;

                // If the enlarged editor extends past the grid control's height it is moved up by
                // the overflow; a bottom edge at 450 in a grid 400 high moves it up 50.
                if (memoBottomEdge > gridBottomEdge)
                {
                    int overflow = memoBottomEdge - gridBottomEdge;
                    var currentLocation = memoEdit.Location;
                    memoEdit.Location = new Point(currentLocation.X, currentLocation.Y - overflow);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base control's own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
