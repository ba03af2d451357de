/*
 * Handles the order side of the order-entry control: selecting, duplicating, creating and deleting
 * orders, filling the detail editors from the selected order, and reacting to edits in the quote,
 * company, completion and process-by editors. Selection goes through SelectOrderAsync, which sets
 * CurrentOrder, loads its items and then calls PopulateOrderDetails to copy the order's fields
 * into the editors. The shared isRunning flag is raised while editors are filled by code, so the
 * quote and completed handlers skip their prompts and lookups. Adding, duplicating and deleting
 * each update the in-memory Orders list, ParentProject.NumberOfOrders and the main form's order
 * lists along with the database.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlOrderEntry : XtraUserControl
    {
        /// <summary>
        /// Duplicates the current order on the server, then adds the copy to the grid, selects it
        /// and runs save-and-process on it. The two try blocks keep a failed duplication apart from
        /// a failure after the copy already exists, so the second message can say the order was
        /// created.
        /// </summary>
        private async void btnDuplicateOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only orders tied to a quote are duplicated, since the confirmation tells the user
            // the BOM and quote are copied too.
            if (CurrentOrder == null || !CurrentOrder.ProjectQuoteID.HasValue)
            {
                XtraMessageBox.Show("Please select an Order attached to a valid Quote to duplicate.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (XtraMessageBox.Show("Are you sure you'd like to duplicate this order? This will also duplicate the BOM and Quote.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Disabling the button stops a second click from starting another duplication while
            // the awaits below are pending.
            btnDuplicateOrder.Enabled = false;
            viewItems.LoadingPanelVisible = true;

            EMOrder newOrder;
            try
            {
                // The context lives only for the repository call; newOrder is used after the
                // context is disposed.
                using (var context = new EMDataContext(Conn, UserID))
                {
                    var orderRepo = new EMOrderRepository(context);
                    newOrder = await orderRepo.DuplicateOrderAsync(CurrentOrder.ID);
                }

                // CurrentOrder is still the source order here, because selection moves to the copy
                // only further down.
                if (CurrentOrder.OrderItems.Any(i => i.FromInventory))
                {
                    XtraMessageBox.Show("The duplicated order has items that were marked as 'From Inventory'.\n\nInventory Items will not be duplicated.", "Inventory Items Not Duplicated", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "An error occurred while duplicating the order:\r\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Rethrowing means the code after this block runs only when duplication succeeded;
                // the finally still re-enables the button and hides the loading panel before the
                // exception propagates.
                throw;
            }
            finally
            {
                btnDuplicateOrder.Enabled = true;
                viewItems.LoadingPanelVisible = false;
            }
           

            
            
            try
            {
                // Detaching the handler keeps Orders.Add and RefreshData from raising a focus
                // change that would load whichever row gains focus; SelectOrderAsync below does
                // the loading once.
                viewOrders.FocusedRowChanged -= viewOrders_FocusedRowChanged;
                try
                {
                    Orders.Add(newOrder);
                    viewOrders.RefreshData();
                }
                finally
                {
                    // Reattaching in finally ensures an exception in RefreshData cannot leave the
                    // grid ignoring later user row changes.
                    viewOrders.FocusedRowChanged += viewOrders_FocusedRowChanged;
                }
                // The project's order count is kept in step with the Orders list.
                ParentProject.NumberOfOrders++;

                if (newOrder.Quote != null)
                {
                    // The indexer adds the quote or overwrites an existing entry with the object
                    // returned by the duplicate call, and the combo's data source is rebuilt from
                    // the dictionary so the picker can show it.
                    Quotes[newOrder.Quote.ID] = newOrder.Quote; // in case it wasn't in the dictionary before
                    cboQuote.Properties.DataSource = Quotes.Values.ToList();
                }

                // The main form is told of the new order before it is selected here.
                ProjMainForm.OrderAddDeleteUpdate(this, newOrder.ID, "Add");
                await ProjMainForm.UpdateOrdersInCreatePurchaseOrders(this, newOrder.ID);
                // Selecting first makes CurrentOrder and the editors refer to the copy before
                // save-and-process runs on it.
                await SelectOrderAsync(newOrder);

                // The first link of btnSaveAndProcess is passed when the button has any links;
                // otherwise null is passed.
                await SaveAndProcessOrderAsync(
                    btnSaveAndProcess.Links.Count > 0 ? btnSaveAndProcess.Links[0] : null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "The order was duplicated, but an error occurred while opening it:\r\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                throw;
            }
        }
        

        /// <summary>
        /// With no current order the filter is null rather than an empty set, leaving the choice of
        /// rows to ctlOrderChangeHistory.
        /// </summary>
        private void btnOrderChangeHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            HashSet<int> orderIds = CurrentOrder != null ? new HashSet<int> { CurrentOrder.ID } : null;

            OpenChangeHistory(orderIds: orderIds);
        }

        /// <summary>
        /// The change history of the current order's selected items.
        /// </summary>
        private void btnItemChangeHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            HashSet<int> orderIds = CurrentOrder != null ? new HashSet<int> { CurrentOrder.ID } : null;
            // GetSelectedRows returns row handles; each is mapped through GetOrderItem, handles
            // that give null are dropped, and the HashSet removes repeated IDs.
            var itemIds = new HashSet<int>(viewItems.GetSelectedRows().Select(GetOrderItem).Where(i => i != null).Select(i => i.ID));

            OpenChangeHistory(orderIds: orderIds, itemIds: itemIds);
        }

        /// <summary>
        /// Unlinks the current order from its QuickBooks job (desktop and online IDs), after asking.
        /// </summary>
        private async void btnClearQBID_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Orders with an ID of zero or less are skipped without prompting.
            if (CurrentOrder == null || CurrentOrder.ID <= 0) return;
            if (XtraMessageBox.Show("This will unlink this order from QuickBooks and can not be undone.\r\n\r\nClear the QuickBooks ID?", "Clear QB ID",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            using (var db = new EMDataContext(Conn, UserID))
            {
                var orderRepo = new EMOrderRepository(db);
                // The desktop and online IDs are cleared by separate repository calls, and the
                // in-memory order is then updated to match so the control does not keep the old
                // values.
                await orderRepo.UpdateOrderJobQbId_QBDesktop(CurrentOrder.ID, null);
                await orderRepo.UpdateOrderJobQbId_QBOnline(CurrentOrder.ID, null);
            }
            CurrentOrder.QBListID = null;
            CurrentOrder.QBListIDQBO = null;
        }

       

        /// <summary>
        /// Opens ctlOrderChangeHistory for the parent project as a tool window titled with the
        /// trimmed project name; either filter may be null.
        /// </summary>
        private void OpenChangeHistory(HashSet<int> orderIds = null, HashSet<int> itemIds = null)
        {
            var ctl = new ctlOrderChangeHistory(ParentProject.ID, orderIds: orderIds, itemIds: itemIds);
            subs.AddDXToolWindow(ctl, "Order Change History - " + ParentProject.ProjectName?.Trim());
        }
        /// <summary>
        /// Makes the given order current: focuses its grid row, sets CurrentOrder, loads its items
        /// and fills the details once. If no grid row has the order's ID, focus stays where it was
        /// but CurrentOrder, items and details still switch to the order.
        /// </summary>
        async Task SelectOrderAsync(EMOrder order)
        {
            // temporarily disable focus handler so LoadOrderItems doesn't fire twice
            int handle = viewOrders.LocateByValue("ID", order.ID);
            viewOrders.FocusedRowChanged -= viewOrders_FocusedRowChanged;
            try
            {
                // LocateByValue returns GridControl.InvalidRowHandle when no row matches, and
                // focusing that handle is avoided.
                if (handle != GridControl.InvalidRowHandle)
                {
                    viewOrders.FocusedRowHandle = handle;
                }
            }
            finally
            {
                viewOrders.FocusedRowChanged += viewOrders_FocusedRowChanged;
            }
            
            // PopulateOrderDetails reads CurrentOrder, so it must be set before that call; details
            // are filled after the items finish loading.
            CurrentOrder = order;
            await LoadOrderItems();
            PopulateOrderDetails();
        }
        /// <summary>
        /// The four company pickers share one pattern: a null selection clears the matching address
        /// box, otherwise the text is built from the database by BuildCompanyInfo.
        /// </summary>
        private async void cboBillTo_EditValueChanged(object sender, EventArgs e)
        {
            var comp = cboBillTo.EditValue as EMCompany;
            if (comp == null)
            {
                txtBillTo.Text = "";
                return;
            }

            txtBillTo.Text = await BuildCompanyInfo(comp.ID);
        }

        private async void cboShipTo_EditValueChanged(object sender, EventArgs e)
        {
            var comp = cboShipTo.EditValue as EMCompany;
            if (comp == null)
            {
                txtShipTo.Text = "";
                return;
            }

            txtShipTo.Text = await BuildCompanyInfo(comp.ID);
        }

        private async void cboEndUser_EditValueChanged(object sender, EventArgs e)
        {
            var comp = cboEndUser.EditValue as EMCompany;
            if (comp == null)
            {
                txtEndUser.Text = "";
                return;
            }

            // Besides the address text, the end-user picker writes a changed company back to the
            // project.
            txtEndUser.Text = await BuildCompanyInfo(comp.ID);

            // Check if the project company has changed - if so we want to update that in the DB
            if (comp.ID != ParentProject.Company.ID)
            {
                // The project is updated only when the chosen company differs from
                // ParentProject.Company; the repository returns the stored company, which replaces
                // ParentProject.Company. When PopulateOrderDetails sets this picker from the
                // project's own company, the IDs match and nothing is written.
                using (var context = new EMDataContext())
                {
                    var projRepo = new EMProjectRepository(context);
                    EMCompany updatedComp = await projRepo.UpdateEndUserCompanyFromProject(ParentProject.ID, comp.ID);
                    ParentProject.Company = updatedComp;
                }
            }
        }

        private async void cboDeliverTo_EditValueChanged(object sender, EventArgs e)
        {
            var comp = cboDeliverTo.EditValue as EMCompany;
            if (comp == null)
            {
                txtDeliverTo.Text = "";
                return;
            }

            txtDeliverTo.Text = await BuildCompanyInfo(comp.ID);
        }

        private async void cboQuote_EditValueChanged(object sender, EventArgs e)
        {
            // isRunning is raised by PopulateOrderDetails and by the revert below, so value
            // changes made by code return here at once.
            if (isRunning) return;
            EMQuote curQuote = cboQuote.EditValue as EMQuote;
            // Clearing the picker does nothing; the current bill, ship and deliver details stay as
            // they are.
            if(curQuote == null) return; 
            // quoteInfo could be null if there isn't a quote default ship to, default bill to, and default deliver to relationship
            if (CurrentOrder != null && CurrentOrder.ProjectQuoteID != curQuote.ID && CurrentOrder.OrderBookDate != null)
            {
                // The prompt appears only for a booked order (OrderBookDate set) whose stored
                // quote differs from the one just picked; an unbooked order switches quotes
                // without asking.
                if(XtraMessageBox.Show("This Order is already tied to a Quote." +
                                       "\n\nAre you sure you want to change this Order to another Quote?",
                                       "Confirm Quote Change", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // Reverting EditValue raises this handler again, and isRunning makes that
                    // nested call return. If the stored quote is not in Quotes, FirstOrDefault
                    // gives null and the picker is cleared.
                    isRunning = true;
                    try
                    {
                        cboQuote.EditValue = Quotes.Values.FirstOrDefault(q => q.ID == CurrentOrder.ProjectQuoteID);
                    }
                    finally
                    {
                        isRunning = false;
                    }
                    return;
                }
                    
            }
                
            
            using (var context = new EMDataContext(Conn, UserID))
            {
                var quoteRepo = new EMQuoteRepository(context);
                EMQuote quoteInfo = await quoteRepo.GetOrderDefaultInfoAsync(curQuote.ID);
                // Returning here leaves the company pickers and attention fields unchanged.
                if (quoteInfo == null) return;

                // A missing default ID becomes 0; when the key is absent TryGetValue leaves the
                // variable null, so that picker is cleared. Setting each picker fires its own
                // handler, which rebuilds the address text.
                Companies.TryGetValue(quoteInfo.BillToID ?? 0, out var bill);
                Companies.TryGetValue(quoteInfo.DeliverToID ?? 0, out var deliver);
                Companies.TryGetValue(quoteInfo.ShipToID ?? 0, out var shipTo);

                cboBillTo.EditValue = bill;
                cboDeliverTo.EditValue = deliver;
                cboShipTo.EditValue = shipTo;

                txtBillToAttention.Text = quoteInfo.BillToAttention?.Trim();
                txtShipToAttention.Text = quoteInfo.ShipToAttention?.Trim();
                txtDeliverToAttention.Text = quoteInfo.DeliverToAttention?.Trim();
                cboTermsOfSale.EditValue = quoteInfo.TermsOfSale?.Trim();

                // The name is replaced only when it is empty or still "New Order" and the quote
                // has a name; for example quote 512 named "Lobby " gives "512 - Lobby".
                if ((string.IsNullOrEmpty(txtName.Text) || txtName.Text?.Trim() == "New Order") && !string.IsNullOrEmpty(quoteInfo.Name))
                {
                    txtName.Text = $"{quoteInfo.ID} - {quoteInfo.Name.Trim()}";
                }
            }
        }

        private void chkCompleted_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made by PopulateOrderDetails skip the prompt and the date handling.
            if (isRunning) return;
            // Checking the box with no completion date asks for confirmation: Yes stamps the
            // current time, No unchecks the box, which re-enters this handler with Checked false
            // and clears the date. Checking when a date already exists keeps that date, and
            // unchecking always clears it.
            if(chkCompleted.Checked && dtCompleted.EditValue==null)
                if (XtraMessageBox.Show("Marking this order complete will set the Unbilled Cost to $0.00." +
                                "\n\nBe sure that you have received all vendor bills before marking an order Complete." +
                                "\n\nWould you like to continue?","Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    chkCompleted.Checked = false;
                else dtCompleted.EditValue = DateTime.Now;
            else if (!chkCompleted.Checked)
            {
                dtCompleted.EditValue = null;
            }
        }

        private void radioProcessBy_EditValueChanged(object sender, EventArgs e)
        {
            // Only the "LineItem" mode shows the breakout and ignore-zero options, with defaults
            // read from registry strings; DoNotGroup defaults to "1", so breakout starts checked
            // unless a different value is stored, while NoZerosProcessed defaults to "0". Any
            // other mode unchecks and hides both, so neither stays on while hidden.
            if (radioProcessBy.EditValue?.ToString() == "LineItem")
            {
                layoutItemBreakoutPhases.Visibility = LayoutVisibility.Always;
                layoutItemIgnoreZero.Visibility = LayoutVisibility.Always;
                chkBreakoutPhases.Checked = subs.GetRegistryString("mirevik", "Startup", "DoNotGroup", "1") == "1";
                chkIgnoreZero.Checked = subs.GetRegistryString("mirevik", "Startup", "NoZerosProcessed", "0") == "1";
            }
            else
            {
                chkBreakoutPhases.Checked = false;
                chkIgnoreZero.Checked = false;
                layoutItemBreakoutPhases.Visibility = LayoutVisibility.Never;
                layoutItemIgnoreZero.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Builds a multi-line address label: company name, an optional location line, the address
        /// (AddressLine2 added on its own line only when non-empty), "City, State Zip", then the
        /// main phone. A company with no location and no AddressLine2 gives four lines. It opens
        /// its context from Globals rather than the control's Conn and UserID.
        /// </summary>
        private async Task<string> BuildCompanyInfo(int compId)
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var companyRepo = new EMCompanyRepository(context);
                EMCompany company = await companyRepo.GetCompanyForAddressLabelAsync(compId);

                // When there is no second address line, a null Address becomes an empty string
                // instead of being concatenated.
                string addressText = string.IsNullOrEmpty(company.AddressLine2)
                    ? company.Address ?? ""
                    : company.Address + Environment.NewLine + company.AddressLine2;
                string locationText = !string.IsNullOrEmpty(company.Location) ? Environment.NewLine + company.Location : "";

                return company.Name + locationText + Environment.NewLine + addressText + Environment.NewLine +
                        company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode
                        + Environment.NewLine + company.MainPhoneNumber;
            }
        }

        private void PopulateOrderDetails()
        {
            if (CurrentOrder == null) return;
            // Raising isRunning stops the quote and completed handlers from reacting while editors
            // are filled; the company pickers' handlers do not check it, so each assignment below
            // still rebuilds its address text.
            isRunning = true;

            // A null ProjectQuoteID is looked up as key 0; when no quote is found the picker is
            // cleared.
            Quotes.TryGetValue(CurrentOrder.ProjectQuoteID ?? 0, out var quote);
            cboQuote.EditValue = quote;
            txtName.Text = CurrentOrder.Name;
            cboOrderType.EditValue = CurrentOrder.OrderType;
            cboContractType.EditValue = CurrentOrder.ContractType;
            cboShipVia.EditValue = CurrentOrder.ShipVia;
            cboTermsOfSale.EditValue = CurrentOrder.TermsOfSale;
            txtCustomerPO.Text = CurrentOrder.CustomerPO;
            dtRequestedComplete.EditValue = CurrentOrder.RequestedComplete;
            dtRequestedInstall.EditValue = CurrentOrder.RequestedInstallStart;

            dtOrderBooked.EditValue = CurrentOrder.OrderBookDate;
            dtExpectedComplete.EditValue = CurrentOrder.ExpectedComplete;

            dtInstallCompleted.EditValue = CurrentOrder.InstallationCompletedOn;
            dtFirstInstall.EditValue = CurrentOrder.FirstSchedInstallDay;
            dtLastInstall.EditValue = CurrentOrder.LastSchedInstallDay;

            dtRequestedShip.EditValue = CurrentOrder.RequestedShipDate;
            txtApprovedBy.Text = CurrentOrder.ApprovedBy;

            txtBookingCredit.Value = CurrentOrder.BookingCredit;
            dtJobBooked.EditValue = ParentProject.JobBookDate;

           
            txtOrderNote.Text = CurrentOrder.Note;
            cboOrderStatus.EditValue = CurrentOrder.Status;
            dtFinalInvoice.EditValue = CurrentOrder.FinalInvoiceDate;

            // Bill To comes from the order's CompanyId, while the end user comes from the project
            // rather than the order.
            Companies.TryGetValue(CurrentOrder.CompanyId ?? 0, out var billTo);
            Companies.TryGetValue(CurrentOrder.DeliverToID ?? 0, out var deliverTo);
            Companies.TryGetValue(ParentProject.Company.ID, out var endUser);
            Companies.TryGetValue(CurrentOrder.ShipToID ?? 0, out var shipTo);
                
            cboBillTo.EditValue = billTo;
            cboDeliverTo.EditValue = deliverTo;
            cboEndUser.EditValue = endUser;
            cboShipTo.EditValue = shipTo;
                
            txtBillToAttention.Text = CurrentOrder.BillToAttention;
            txtShipToAttention.Text = CurrentOrder.ShipToAttention;
            txtDeliverToAttention.Text = CurrentOrder.DeliverToAttention;

            chkRequiresInstall.Checked = CurrentOrder.RequiresInstall;
            chkAddToPortfolio.Checked = CurrentOrder.UseForPortfolio;
            chkAutomations.Checked = CurrentOrder.AutomationsOn;

            chkCompleted.Checked = CurrentOrder.Complete;
            dtCompleted.EditValue = CurrentOrder.CompletedOn;
            dtCreated.EditValue = CurrentOrder.CreateDate;

            dtReceived.EditValue = CurrentOrder.AllProductReceivedDate;
            txtOrderSale.Value = CurrentOrder.TotalSale;
            txtOrderTax.Value = CurrentOrder.TotalSaleTax;
            txtOrderSaleWithTax.Value = CurrentOrder.TotalSaleWithTax;
            txtInvoiced.Value = CurrentOrder.TotalInvoiced;
            txtInvoicedTax.Value = CurrentOrder.TotalInvoicedTax;
            txtInvoicedWithTax.Value = CurrentOrder.TotalInvoicedWithTax;
            txtPaid.Value = CurrentOrder.Payments;
            txtCredited.Value = CurrentOrder.TotalCredited;
            txtDiscounted.Value = CurrentOrder.TotalDiscounted;
            txtDeposited.Value = CurrentOrder.DepositTotalCalculated;

            txtPercentInvoiced.Value = CurrentOrder.PercentInvoiced;
            txtPercentPaid.Value = CurrentOrder.PercentPaid;
            txtOutstandingBalance.Value = CurrentOrder.Balance;

            txtBacklog.Value = CurrentOrder.Backlog;

            // The tax code is copied only when tax codes are in use; otherwise the combo keeps its
            // previous text.
            if (UseTaxCodes)
                cboTaxCodes.Text = CurrentOrder.TaxCode;

            // Only the digits of the job number are kept, so "J-1024A" becomes "1024" and then
            // 1024; a job number with no digits, or digits too large for int, gives 0.
            string numericPart = new string(
                                    ParentProject.JobNumber!
                                        .Where(char.IsDigit)
                                        .ToArray());

            int jobNumericPart = int.TryParse(numericPart, out var v) ? v : 0;
            txtJobNumber.Value = jobNumericPart;

            // The flag is lowered only after every editor is filled, so handlers fired by the
            // assignments above saw it raised.
            isRunning = false;
        }

        /// <summary>
        /// Creates an empty base order for the project on the server and appends it to Orders. It
        /// does not select the new order; DeleteOrder does that afterwards through Orders[0].
        /// </summary>
        private async Task AddNewBaseOrder()
        {
            EMOrder newOrder;
            using (var context = new EMDataContext(Conn, UserID))
            {
                var orderRepo = new EMOrderRepository(context);
                newOrder = await orderRepo.CreateBaseOrder(ParentProject.ID);
                Orders.Add(newOrder);
                ParentProject.NumberOfOrders++;
            }

            // The grid is refreshed and the main form notified only after the context is disposed.
            viewOrders.RefreshData();
            ProjMainForm.OrderAddDeleteUpdate(this, newOrder.ID, "Add");
            await ProjMainForm.UpdateOrdersInCreatePurchaseOrders(this, newOrder.ID);
        }

        private async Task DeleteOrder(EMOrder order)
        {
            // Checks run before the user is asked: in-memory locked and invoiced flags first, then
            // three count queries, and any hit aborts with a message.
            if (order.Locked || order.TotalInvoiced > 0)
            {
                XtraMessageBox.Show("This order has been Invoiced and can not be deleted. Please delete the corresponding invoice(s) and try again.",
                    "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            using (var context = new EMDataContext())
            {
                int hasDeposit = await context.Deposits.CountAsync(d => d.ProjectOrderId == order.ID);
                if (hasDeposit > 0)
                {
                    XtraMessageBox.Show("This order has a Deposit on it and can not be deleted. Please delete the corresponding deposit and try again.",
                        "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Only purchase orders that are not deleted and not revised (RevisedPo null or 0)
                // block deletion.
                int hasPos = await context.ProjectPurchaseOrders.CountAsync(p => p.ProjectOrderId == order.ID && p.Deleted == 0 && (p.RevisedPo == null || p.RevisedPo == 0));
                if (hasPos > 0)
                {
                    XtraMessageBox.Show("This order has Purchase Orders on it and can not be deleted. Please delete the corresponding Purchase Orders and try again.",
                        "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                int hasComms = await context.ProjectCommissions.CountAsync(c => c.ProjectOrderId == order.ID);
                if (hasComms > 0)
                {
                    XtraMessageBox.Show("This order has Commissions scheduled on it and can not be deleted. Please delete the corresponding commissions and try again.",
                        "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

            if (XtraMessageBox.Show("Are you sure you would like to the delete the Order: " + order.Name + "?",
                    "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // The loading panels are shown only after every early return, so the finally below
            // always has panels to hide.
            viewItems.LoadingPanelVisible = true;
            viewOrders.ShowLoadingPanel();
            try
            {
                using (var context = new EMDataContext())
                {
                    EMOrderRepository orderRepo = new EMOrderRepository(context);
                    await orderRepo.DeleteOrderAsync(order.ID);
                }


                // After the database delete, the project count and the main form's lists are
                // updated before the order leaves the Orders list.
                ParentProject.NumberOfOrders--;
                ProjMainForm.OrderAddDeleteUpdate(this, CurrentOrder.ID, "Delete");
                await ProjMainForm.UpdateOrdersInCreatePurchaseOrders(this, CurrentOrder.ID);

                Orders.Remove(order);
                // Removing the last order creates a fresh base order, which then becomes Orders[0]
                // and is selected below.
                if (Orders.Count == 0)
                    await AddNewBaseOrder();

                if (Orders.Count > 0)
                {
                    await SelectOrderAsync(Orders[0]);
                }
                else
                {
                    // ClearOrderInfo is reached only if Orders is still empty after the base order
                    // step.
                    ClearOrderInfo();
                }
            }
            finally
            {
                // Both loading panels are hidden even when the delete or the reselection throws.
                viewItems.LoadingPanelVisible = false;
                viewOrders.HideLoadingPanel();
            }
        }
    }
}
