/*
 * Saves the order editor's fields to the database, turns bill-of-materials items from a quote into
 * order lines, and clears an order's bookkeeping ID. SaveOrder works in stages: it fills a missing
 * expected-complete date, validates required fields, warns about quote reuse, and assigns or syncs
 * the job number. It then copies control values into CurrentOrder and persists them through the
 * order repository. After saving or processing, the entry in Orders with the same ID is swapped
 * for CurrentOrder so the grid shows the current object, and the main project form is told about
 * the update. Each database step opens its own short-lived data context.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpellChecker;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Repositories.Inventory;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using Telerik.Reporting.Processing;


namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        #region Save Order

        /// <summary>
        /// Returns false with nothing saved when there is no current order, validation fails, the
        /// user declines quote reuse, or no job number results; returns true only after the save
        /// and the main-form notifications.
        /// </summary>
        private async Task<bool> SaveOrder()
        {
            if (CurrentOrder == null)
                return false;


            #region Set Expected Complete

            // Only runs when a booked date exists and the expected date is empty, so a date the
            // user entered is never overwritten; for example, an order type mapped to 14 days sets
            // the expected date to the booked date plus 14 days.
            if (dtOrderBooked.EditValue != null && dtExpectedComplete.EditValue == null)
            {
                object? value = cboOrderType.EditValue;

                string orderType;
                int days;

                // EditValue may not be a string, so the pattern test rejects other values. The key
                // is trimmed before lookup, and an order type missing from the map leaves the
                // expected date empty.
                if ((orderType = value as string) is not null && !string.IsNullOrWhiteSpace(orderType) && ExpectedCompleteDays != null)
                {
                    if (ExpectedCompleteDays.TryGetValue(orderType.Trim(), out days))
                    {
                        dtExpectedComplete.EditValue = dtOrderBooked.DateTime.AddDays(days);
                    }
                }
            }



            #endregion

            #region Validation

            // ValidateControls marks the required controls, and any control the provider still
            // reports as invalid stops the save before any data is touched.
            ValidateControls(RequiredFields, layoutControlOrderEntryMain);

            if (dxValidationProvider1.GetInvalidControls().Count() > 0)
                return false;

            #endregion

            #region Warn about duplicate quote

            // The selected quote is also what gets stored as the order's ProjectQuoteID further
            // down.
            var curQuote = cboQuote.EditValue as EMQuote;

            // CurrentOrder is also a member of Orders, so it is excluded and only other orders
            // linked to the quote being saved raise this warning.
            if (curQuote != null && Orders.Any(x => x != CurrentOrder && x.ID != CurrentOrder.ID && x.ProjectQuoteID == curQuote.ID))
            {
                if (XtraMessageBox.Show("The selected Quote is already associated with another Order on this project.\n\nAre you sure you want to continue?",
                    "Reuse Quote", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false; // early exit before any save work
            }

            #endregion

            #region Save

            using (var db = new EMDataContext(Conn, UserID))
            {
                var orderRepo = new EMOrderRepository(db);

                #region Job Number Handling

                // An empty box or a value of zero means no job exists yet. The number then comes
                // from the repository's next-number counter, or from the project ID when projects
                // double as jobs, and the project is stamped with that number and the book date
                // and flagged as a job.
                if (txtJobNumber.Text.Length == 0 || txtJobNumber.Value == 0)
                {
                    if (!Functions.ProjectAsJob)
                    {
                        int nextNum = await orderRepo.AssignNextJobNumberManualAsync();
                        txtJobNumber.Text = nextNum.ToString();
                    }
                    else
                        txtJobNumber.Text = ParentProject.ID.ToString();

                    ParentProject.JobNumber = txtJobNumber.Value.ToString();
                    ParentProject.JobBookDate = dtJobBooked.DateTime;
                    ProjMainForm.IsJob = true;
                }
                else if (txtJobNumber.Value > 0)
                {
                    // The project's job fields and book date change only when the typed number
                    // differs from the stored one, so saving an unchanged order keeps the original
                    // book date.
                    if (ParentProject.JobNumber != txtJobNumber.Text)
                    {
                        ParentProject.JobNumber = txtJobNumber.Value.ToString();
                        ParentProject.JobBookDate = dtJobBooked.DateTime;
                        ProjMainForm.IsJob = true;
                    }
                }

                // Stops before any order field is written if the job number box is still empty at
                // this point.
                if (string.IsNullOrEmpty(txtJobNumber.Text))
                    return false;

                #endregion

                #region Populate CurrentOrder

                // Text fields are trimmed so stray spaces are not stored; the note is kept exactly
                // as typed.
                CurrentOrder.Name = txtName.Text?.Trim();
                CurrentOrder.OrderType = cboOrderType.Text?.Trim();
                CurrentOrder.ContractType = cboContractType.Text?.Trim();
                CurrentOrder.TermsOfSale = cboTermsOfSale.Text?.Trim();
                CurrentOrder.ShipVia = cboShipVia.Text?.Trim();
                CurrentOrder.CustomerPO = txtCustomerPO.Text?.Trim();
                CurrentOrder.ApprovedBy = txtApprovedBy.Text?.Trim();
                CurrentOrder.Note = txtOrderNote.Text;
                CurrentOrder.Status = cboOrderStatus.Text?.Trim();
                // Stores the tax code only when a code is selected; when UseTaxCodes is on, the
                // assignment below replaces this with the box text regardless.
                CurrentOrder.TaxCode = cboTaxCodes.EditValue != null ? cboTaxCodes.Text?.Trim() : null;
                // Each date editor's value is cast to a nullable date, so an empty editor stores
                // null.
                CurrentOrder.InstallationCompletedOn = (DateTime?)dtInstallCompleted.EditValue;
                CurrentOrder.RequestedShipDate = (DateTime?)dtRequestedShip.EditValue;
                CurrentOrder.ExpectedComplete = (DateTime?)dtExpectedComplete.EditValue;
                CurrentOrder.RequestedInstallStart = (DateTime?)dtRequestedInstall.EditValue;
                CurrentOrder.RequestedComplete = (DateTime?)dtRequestedComplete.EditValue;
                CurrentOrder.FinalInvoiceDate = (DateTime?)dtFinalInvoice.EditValue;
                CurrentOrder.OrderBookDate = (DateTime?)dtOrderBooked.EditValue;
                CurrentOrder.CompletedOn = (DateTime?)dtCompleted.EditValue;
                CurrentOrder.AllProductReceivedDate = (DateTime?)dtReceived.EditValue;
                // The received flag follows the received date: setting the date marks all product
                // received, and clearing it unmarks it.
                CurrentOrder.AllProductReceived = CurrentOrder.AllProductReceivedDate.HasValue;
                CurrentOrder.RequiresInstall = chkRequiresInstall.Checked;
                CurrentOrder.AutomationsOn = chkAutomations.Checked;
                CurrentOrder.UseForPortfolio = chkAddToPortfolio.Checked;

                // Quote
                CurrentOrder.ProjectQuoteID = curQuote?.ID;

                // BillTo
                var billTo = cboBillTo.EditValue as EMCompany;
                CurrentOrder.BillTo = billTo;
                CurrentOrder.CompanyId = billTo.ID;
                CurrentOrder.BillToAttention = txtBillToAttention.Text?.Trim();

                // ShipTo
                if (cboShipTo.EditValue is EMCompany shipTo)
                {
                    // Ship-to and deliver-to are only assigned when a company is selected;
                    // otherwise the order keeps its previous IDs and attention text.
                    CurrentOrder.ShipToID = shipTo.ID;
                    CurrentOrder.ShipToAttention = txtShipToAttention.Text?.Trim();
                }

                // DeliverTo
                if (cboDeliverTo.EditValue is EMCompany deliverTo)
                {
                    CurrentOrder.DeliverToID = deliverTo.ID;
                    CurrentOrder.DeliverToAttention = txtDeliverToAttention.Text?.Trim();
                }

                // TaxCodes
                if (UseTaxCodes)
                    CurrentOrder.TaxCode = cboTaxCodes.Text?.Trim();

                CurrentOrder.Complete = chkCompleted.Checked;
                CurrentOrder.BookingCredit = txtBookingCredit.Value;

                // Links the order to the project whose job number fields were set above before the
                // repository update runs.
                CurrentOrder.ParentProject = ParentProject;


                #endregion

                // Persists the populated order through the context opened above, which is disposed
                // when the using block ends.
                await orderRepo.UpdateOrderSettingsAsync(CurrentOrder);

                orderRepo = null;
                billTo = null;
                shipTo = null;
                deliverTo = null;
            }

            #endregion


            #region Replace original order

            // The comparison is by reference, so the list slot is replaced only when it holds a
            // different object with the same ID; this keeps the grid bound to the object just
            // saved.
            var origOrder = Orders.FirstOrDefault(o => o.ID == CurrentOrder.ID);

            if (origOrder != null && origOrder != CurrentOrder)
            {
                int index = Orders.IndexOf(origOrder);

                Orders[index] = CurrentOrder;                
            }

            // Only a valid focused handle is refreshed, so nothing happens when no order row is
            // focused.
            if (viewOrders.IsValidRowHandle(viewOrders.FocusedRowHandle)) viewOrders.RefreshRow(viewOrders.FocusedRowHandle);
            
            #endregion

            #region Update parent project

            // The project's order count is taken from the loaded list, so it matches what the grid
            // shows.
            ParentProject.NumberOfOrders = Orders.Count;

            ProjMainForm.OrderAddDeleteUpdate(this, CurrentOrder.ID, "Update");

            // The main form is notified first, and the purchase-order screens are then updated
            // with the same order ID.
            await ProjMainForm.UpdateOrdersInCreatePurchaseOrders(this, CurrentOrder.ID);

            #endregion

            return true;

        }

        #endregion


        #region Process BOM Items

        /// <summary>
        /// Runs when the processing popup returns a result. It saves the chosen options, asks how
        /// to treat existing lines, and builds items either per line item or per phase. The
        /// returned order then replaces CurrentOrder, and the items are reloaded.
        /// </summary>
        private async void popupProcessByLineItem_QueryResultValue(object sender, EventArgs e)
        {
            try
            {
                // The options are stored as "1" or "0" strings under the key names shown, so they
                // can be read back the next time the control starts.
                if (chkRememberSettings.Checked)
                {
                    string breakoutPhases = chkBreakoutPhases.Checked ? "1" : "0";
                    string ignoreZero = chkIgnoreZero.Checked ? "1" : "0";

                    subs.SaveRegistryString("mirevik", "StartUp", "DoNotGroup", breakoutPhases);
                    subs.SaveRegistryString("mirevik", "StartUp", "NoZerosProcessed", ignoreZero);
                }

                var curQuote = cboQuote.EditValue as EMQuote;
                bool overwriteItems = true;

                // Yes clears the current items and overwrites; No keeps them and passes overwrite
                // as false so only new items are added; Cancel returns early, but the finally
                // block still runs and closes the popup.
                if (viewItems.RowCount > 0)
                {
                    var dialogresult = XtraMessageBox.Show("This Order already has line items. Would you like to delete and reprocess them?\n\nIf not, new items will be added, but existing items will not be updated.",
                                                  "Existing Line Items", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dialogresult == DialogResult.Yes)
                    {
                        overwriteItems = true;
                        CurrentOrder.OrderItems.Clear();
                    }
                    else if (dialogresult == DialogResult.No)
                        overwriteItems = false;
                    else
                        return;
                }


                // Disabling the button while the call is awaited stops a second click from
                // starting another run.
                btnProcessBOMItems.Enabled = false;
                btnProcessBOMItems.Text = "Processing...";
                viewItems.LoadingPanelVisible = true;

                // Falls back to the code "Non" when no default non-taxable tax code is configured.
                string preorderTax = string.IsNullOrEmpty(Functions.DefNonTaxableTaxCode) ? "Non" : Functions.DefNonTaxableTaxCode;
                EMOrder processed = null;

                using (var db = new EMDataContext(Conn, UserID))
                {
                    var orderRepo = new EMOrderRepository(db);

                    string userInventoryMethod = em7User.CurrentUser.InventoryMethod;

                    // Only the "LineItem" choice passes the ignore-zero and overwrite flags and
                    // the pool company; any other value uses phase processing, which takes none of
                    // them.
                    processed = radioProcessBy.EditValue?.ToString() == "LineItem"
                        ? await orderRepo.ProcessOrderAsync(CurrentOrder, curQuote, ParentProject, Canadian, PoolCompany, preorderTax,
                                                           chkIgnoreZero.Checked, overwriteItems, userInventoryMethod)          
                        : await orderRepo.ProcessOrderByPhase(CurrentOrder, curQuote, ParentProject, Canadian, preorderTax, userInventoryMethod);
                }

                // The processed order becomes the current one, and its totals are recomputed from
                // its items; for example, lines of 100 and 50 with tax 8 and 4 give a sale price
                // of 150 and tax of 12.
                CurrentOrder = processed;
                CurrentOrder.OrderItems = processed.OrderItems;
                CurrentOrder.BookingCredit = processed.BookingCredit;
                CurrentOrder.OrderSalePrice = processed?.OrderItems.Sum(s => s.LineTotal) ?? 0;
                CurrentOrder.TotalSaleTax = processed?.OrderItems.Sum(s => s.Tax) ?? 0;

                // Runs after the totals are set, so the details show the recomputed values.
                PopulateOrderDetails();

                if (processed != null)
                {
                    // Replace the grid-bound reference.
                    var origOrder = Orders.FirstOrDefault(o => o.ID == CurrentOrder.ID);

                    if (origOrder != null && origOrder != CurrentOrder)
                    {
                        int index = Orders.IndexOf(origOrder);

                        Orders[index] = CurrentOrder;
                        
                    }

                    if (viewOrders.IsValidRowHandle(viewOrders.FocusedRowHandle)) viewOrders.RefreshRow(viewOrders.FocusedRowHandle);

                    // Items are reloaded before the main form and purchase-order screens are
                    // notified of the change.
                    await LoadOrderItems();
                    ProjMainForm.OrderAddDeleteUpdate(this, CurrentOrder.ID, "Update");

                    await ProjMainForm.UpdateOrdersInCreatePurchaseOrders(this, CurrentOrder.ID);
                }
            }
            catch (Exception ex)
            {
                // The user sees the error text first, and the exception is then rethrown to the
                // caller.
                XtraMessageBox.Show(this, "An error occurred while processing the order:\r\n" + ex.Message, 
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                throw;
            }
            finally
            {
                // Restores the grid, button and popup after success, cancel or error alike.
                viewItems.LoadingPanelVisible = false;
                btnProcessBOMItems.Enabled = true;
                btnProcessBOMItems.Text = "Process";
                flyoutProcessPanel.HidePopup();
            }
        }

        #endregion


        #region Buttons

        /// <summary>
        /// Clears the QuickBooks ID from the current Order.
        /// </summary>
        private async void btnClearQuickBooksID_Click(object sender, ItemClickEventArgs e)
        {
            // Users without the bookkeeping right get a message, and the order is left unchanged.
            if (!Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
            {
                XtraMessageBox.Show("Your user account does not have permissions to perform this action.\n\n" +
                                     "You Require the Right:Can Perform Bookkeeping Functions With Quick Books 2003\n\n" +
                                     "Please contact your administrator.",
                                     "Insufficient Permissions", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (CurrentOrder == null)
                return;

            // The order name is trimmed for display, and anything other than Yes leaves the ID in
            // place.
            if (XtraMessageBox.Show("Are you sure you would like to clear the QuickBooks ID from the Order " + CurrentOrder?.Name?.Trim() + "?",
                                    "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;


            // Both grids show loading panels, and the finally block hides them even if clearing
            // the ID throws.
            viewItems.LoadingPanelVisible = true;
            viewOrders.ShowLoadingPanel();


            try
            {
                using (var db = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(db);

                    // Only the order ID is sent to the repository, so the in-memory CurrentOrder
                    // is not changed here.
                    await orderRepo.ClearQuickBooksIDAsync(CurrentOrder.ID);
                }
            }
            finally
            {
                viewItems.LoadingPanelVisible = false;
                viewOrders.HideLoadingPanel();
            }
        }


        #endregion

    }
}
