/*
 * Loads the order-entry control and applies the user's rights to it. On load it makes sure the
 * project has at least one order, registers the required editors and tags the four company tab
 * groups. It then loads companies, drop-downs, the order grid and quotes side by side, focuses the
 * first order and fills its items and details. After that it applies rights, restores two check
 * boxes from the registry, gives the finance dates a read-only look and enables layout
 * customization. Order-grid reloads detach the FocusedRowChanged handler while rebinding, and item
 * loads drop results that arrive after the user has moved to another order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using TwoFactorAuthNet;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit.API;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using jalvoTec.Services;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors.Controls;
using mirevik.CustomizableLayoutControl;

namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Order matters here. The base order is created before the grid loads, so the grid always
        /// has a row. Rights and required-field marks are applied only after every load has
        /// finished, so they act on the populated editors.
        /// </summary>
        private async void ctlOrderEntry_Load(object sender, EventArgs e)
        {
            if (ParentProject.NumberOfOrders == 0)
            {
                using (var context = new jalvoTec.EMDataContext(Conn, UserID))
                {
                    var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    await orderRepo.CreateBaseOrder(ParentProject.ID);
                }

                // The count is set locally so a later load of this control does not create a
                // second base order for the same project.
                ParentProject.NumberOfOrders = 1;
            }

            RequiredFields.AddRange(new List<BaseEdit>()
            {
                txtName,
                cboOrderType,
                cboContractType,
                cboTermsOfSale,
                cboBillTo,
                cboQuote,
                dtExpectedComplete,
                dtJobBooked,
                dtOrderBooked
            });
            // The job number is required only when it is typed by hand; CheckRights hides its
            // layout item in the automatic case.
            if (!Functions.AutoJobNumber) RequiredFields.Add(txtJobNumber);

            // Each tab group's Tag links its company type label to its lookup and its address text
            // box, so shared code can work out which editors belong to which tab.
            layoutGroupBillTo.Tag = new CompanyTabGroup { CompanyType = "Bill To", CompanyLookup = cboBillTo, CompanyAddressInfo = txtBillTo };
            layoutGroupShipTo.Tag = new CompanyTabGroup { CompanyType = "Ship To", CompanyLookup = cboShipTo, CompanyAddressInfo = txtShipTo };
            layoutGroupEndUser.Tag = new CompanyTabGroup { CompanyType = "End User", CompanyLookup = cboEndUser, CompanyAddressInfo = txtEndUser };
            layoutGroupDeliverTo.Tag = new CompanyTabGroup { CompanyType = "Deliver To", CompanyLookup = cboDeliverTo, CompanyAddressInfo = txtDeliverTo };


            // isRunning stays true through the loads and the first order's population; the finally
            // resets it even when a load throws.
            isRunning = true;

            try
            {
                // All four loads start on the UI thread and run at once. If any of them throws,
                // WhenAll rethrows after all have finished, and the first-order step below is
                // skipped.
                await Task.WhenAll(
                    LoadCompanies(), LoadDropDowns(),
                    LoadOrderGrid(false), LoadQuotes());

                // LoadOrderGrid(false) never selects an order, so the first row is focused here
                // and its items and details are loaded explicitly.
                if (viewOrders.DataRowCount > 0)
                {
                    viewOrders.FocusedRowHandle = 0;
                    CurrentOrder = viewOrders.GetRow(0) as EMOrder;
                    await LoadOrderItems();
                    PopulateOrderDetails();
                }
            }
            finally
            {
                isRunning = false;
            }

            CheckRights();
            // Required-field marks are applied after CheckRights, so they also land on editors
            // that were just disabled.
            RequiredFields.ForEach(c => ApplyRequiredFields<EMOrder>(c, layoutControlOrderEntryMain, true));

            // Both settings default to "1". The ignore-zero box is therefore checked only when "0"
            // is stored, while the breakout box is checked unless something other than "1" is
            // stored.
            chkIgnoreZero.Checked = subs.GetRegistryString("mirevik", "Startup", "NoZerosProcessed", "1") == "0";
            chkBreakoutPhases.Checked = subs.GetRegistryString("mirevik", "Startup", "DoNotGroup", "1") == "1";

            // Add readonly look to finance dates
            ApplyReadOnlyLook(dtFinalInvoice);
            ApplyReadOnlyLook(dtReceived);
            ApplyReadOnlyLook(dtInstallCompleted);

            layoutControlOrderEntryMain.EnableEmanageCustomization();

            ConfigureEditableFields();
        }

        /// <summary>
        /// Fetches the active companies once and reuses them for all four company lookups. Only
        /// companies whose trimmed Type is "Vendor" go to the grid's vendor column, and a null Type
        /// is left out.
        /// </summary>
        private async Task LoadCompanies()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var compRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
                var comps = await compRepo.GetAllActiveCompaniesWithTypeForDropDownAsync();
                var vendors = comps.Where(c => c.Type?.Trim() == "Vendor").ToList();

                var compCols = new LookUpColumnInfo[]
                {
                    new("Name"),
                    new("Location"),
                    new("Address")
                };

                // Companies is keyed by ID, so a repeated ID would make ToDictionary throw.
                Companies = comps.ToDictionary(c => c.ID);

                // The vendor repository item binds ID as the value and shows Name, using the same
                // three popup columns as the company lookups.
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridVendor, vendors, compCols, "ID", "Name");

                subs.LoadDevExpressDropDown(cboBillTo, comps, compCols, "", "Name");
                subs.LoadDevExpressDropDown(cboShipTo, comps, compCols, "", "Name");
                subs.LoadDevExpressDropDown(cboDeliverTo, comps, compCols, "", "Name");
                subs.LoadDevExpressDropDown(cboEndUser, comps, compCols, "", "Name");
            }
        }

        /// <summary>
        /// Loads only this project's quotes into cboQuote, showing IDAndName in the list.
        /// cboQuote_CustomDisplayText below formats the text shown in the closed editor.
        /// </summary>
        public async Task LoadQuotes()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var quoteRepo = new jalvoTec.Repositories.EMQuoteRepository(context);
                var quotes = await quoteRepo.GetFilteredByProjectAsync(ParentProject.ID);

                var quoteCols = new LookUpColumnInfo[]
                {
                    new("ID"),
                    new("Name"),
                    new("TotalSalePrice", "Total Amount")
                };

                subs.LoadDevExpressDropDown(cboQuote, quotes, quoteCols, "", "IDAndName");

                // Quotes is keyed by quote ID, so a repeated ID would throw.
                Quotes = quotes.ToDictionary(q => q.ID);
            }
        }

        /// <summary>
        /// Fills one lookup from the list data stored under listName. A missing list leaves the
        /// editor untouched. A free-form list lets the user type a value that is not in the list.
        /// </summary>
        private void getDropDownList(LookUpEdit cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData data);

            if (data == null) return;

            if (data.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }

            if (data?.Items != null)
            {
                cbo.Properties.DataSource = data.Items;
            }

            var count = data?.Items?.Count() ?? 0;
            // When a list has no items, no value is picked or checked.
            if (count == 0) return;
            // A single-item list with no value yet selects that item, before the default value is
            // considered.
            if (count == 1 && cbo.EditValue == null) cbo.ItemIndex = 0;

            if (!string.IsNullOrEmpty(data.DefaultValue) && cbo.EditValue == null) cbo.EditValue = data.DefaultValue;

            // Stored values can carry trailing spaces, so they are trimmed before being compared
            // with the list.
            if (!string.IsNullOrEmpty(cbo.EditValue?.ToString()))
                cbo.EditValue = cbo.EditValue.ToString().TrimEnd();

            // On a fixed list, a value that is missing from the items is moved into a red null
            // prompt and the editor is cleared. For example, a stored "Net 60 " not in the list
            // shows "Net 60" in red while EditValue is null, so saving requires a valid pick.
            if (!string.IsNullOrEmpty(cbo.EditValue?.ToString()) && !data.Items.Contains(cbo.EditValue?.ToString().TrimEnd()) && data.IsFreeForm != 1)
            {
                cbo.Properties.NullValuePrompt = cbo.EditValue.ToString();

                cbo.Properties.NullValuePromptForeColor = Color.Red;

                cbo.EditValue = null;
            }

            // Load existing expected complete days
            if (listName == "Order Types")
            {
                ExpectedCompleteDays = data.Items.ToDictionary(
                    item => item,
                    item =>
                    {
                        return data.ExpectedCompleteDays.TryGetValue(item, out int value) ? value : 0;
                    });
            }
        }

        /// <summary>
        /// Grid combo version of the loader. The items are always cleared first, so a missing list
        /// leaves an empty combo. A fixed list disables typing so a value can only be picked, and
        /// without list data the text style is left as it was.
        /// </summary>
        private void getGridDropDownList(RepositoryItemComboBox cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData data);

            cbo.Items.Clear();

            if (data != null)
            {
                if (data.IsFreeForm == 1)
                {
                    cbo.TextEditStyle = TextEditStyles.Standard;
                }
                else
                {
                    cbo.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
            }

            if (data?.Items?.Count > 0)
            {
                cbo.Items.AddRange(data.Items);
            }
        }

        /// <summary>
        /// Rebinds the orders grid from the repository while the loading panel shows and Refresh is
        /// disabled; the finally restores both. With reselect, the current order's ID is kept so
        /// the same order can be found again in the new rows.
        /// </summary>
        public async Task LoadOrderGrid(bool reselect)
        {
            viewOrders.ShowLoadingPanel();

            btnRefresh.Enabled = false;

            var orderId = 0;

            try
            {
                if (reselect)
                {
                    if (reselect && CurrentOrder != null)
                    {
                        orderId = CurrentOrder.ID;
                    }
                }

                using (var context = new jalvoTec.EMDataContext(Conn, UserID))
                {
                    var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    var orders = await orderRepo.GetOrdersForProjectFinanceGridAsync(ParentProject.ID);
                    // Orders is replaced by a new BindingList each time, so references to the old
                    // list no longer track the grid.
                    Orders = new BindingList<EMOrder>(orders);


                    // The handler is detached while the data source is swapped so that rebinding
                    // does not run the focus-change logic; it is attached again right after.
                    viewOrders.FocusedRowChanged -= viewOrders_FocusedRowChanged;
                    gridOrderEntryOrders.DataSource = Orders;
                    viewOrders.FocusedRowChanged += viewOrders_FocusedRowChanged;
                }

                // Reselection happens only when an order was current before the reload. If its ID
                // is no longer found, CurrentOrder and its details are left unchanged.
                if (reselect && orderId > 0)
                {
                    int handle = viewOrders.LocateByValue("ID", orderId);
                    if (handle != GridControl.InvalidRowHandle)
                    {
                        // Focus is moved with the handler detached, and the finally guarantees it
                        // is reattached. The items and details are then loaded here directly,
                        // once.
                        viewOrders.FocusedRowChanged -= viewOrders_FocusedRowChanged;
                        try
                        {   
                            viewOrders.FocusedRowHandle = handle;
                        }
                        finally
                        {
                            viewOrders.FocusedRowChanged += viewOrders_FocusedRowChanged;
                        }
                        CurrentOrder = viewOrders.GetRow(handle) as EMOrder;
                        await LoadOrderItems();
                        PopulateOrderDetails();
                    }
                }
            }
            finally
            {
                viewOrders.HideLoadingPanel();
                btnRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the line items of CurrentOrder into the items grid; with no current order the grid
        /// is simply cleared.
        /// </summary>
        public async Task LoadOrderItems()
        {
            if (CurrentOrder == null)
            {
                gridOrderEntryItems.DataSource = null;
                return;
            }

            // The order is captured before the await. If the user moves to another order during
            // the fetch, the check below stops this older result from overwriting the newer
            // order's grid.
            var order = CurrentOrder;

            viewItems.LoadingPanelVisible = true;

            // Fetch data via repository
            List<EMOrderItem> items;
        
            using (var context = new jalvoTec.EMDataContext(Conn, UserID))
            {
                var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                items = await orderRepo.GetItemsForOrderAsync(order.ID);
            }

            // Ensure the order hasn't changed while loading
            if (order != CurrentOrder) return;

            // The fetched items are kept on the order as well as bound to the grid.
            order.OrderItems = items;

            // Bind grid
            gridOrderEntryItems.DataSource = new BindingList<EMOrderItem>(items);

            // Editability is worked out again for each loaded order because it depends on that
            // order's Locked flag.
            ApplyItemsEditability();

            viewItems.LoadingPanelVisible = false;
        }


        /// <summary>
        /// Items can be edited only with either of the two post-booking rights and an unlocked
        /// current order. Editable and ReadOnly are always set as opposites.
        /// </summary>
        private void ApplyItemsEditability()
        {
            bool canEditItemsPostBooking =
                Globals.LoggedInUser.CheckRight("Edit Invoice Line Items After Booking") ||
                Globals.LoggedInUser.CheckRight("Edit Order Line Items After Booking");

            bool isEditable = canEditItemsPostBooking && CurrentOrder != null && !CurrentOrder.Locked;

            viewItems.OptionsBehavior.Editable = isEditable;
            viewItems.OptionsBehavior.ReadOnly = !isEditable;
        }

        /// <summary>
        /// Reads six rights once and enables each group of editors and buttons from its right.
        /// Several disabled controls get a tooltip naming the missing right.
        /// </summary>
        private void CheckRights()
        {
            var canEnterInvoice = Globals.LoggedInUser.CheckRight("Enter Invoice Information");
            var canBookDates = Globals.LoggedInUser.CheckRight("Book Orders (Assign Job#, Book Date, Booking Credit, Invoice Date)");
            var canInvoice = Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");
            var canRate = Globals.LoggedInUser.CheckRight("Can Enter / Edit Reference Description and Ratings");
            var canLockUnlock = Globals.LoggedInUser.CheckRight("Can Lock and Unlock Invoiced Orders");
            var canCompleteProject = Globals.LoggedInUser.CheckRight("Can Complete Projects");

            // Finance Entry rights
            dtJobBooked.Enabled
                        = dtOrderBooked.Enabled
                        = dtInstallCompleted.Enabled
                        = dtFinalInvoice.Enabled
                        = txtBookingCredit.Enabled
                        = canBookDates;

            // Navigation rights
            btnAddInvoice.Enabled = canInvoice;
            btnConfigureCustomInvoiceItems.Enabled = canEnterInvoice;
            btnSave.Enabled = canEnterInvoice;
            btnSaveAndProcess.Enabled = canEnterInvoice;
            btnDuplicateOrder.Enabled = canEnterInvoice;
            btnDeleteOrder.Enabled = canEnterInvoice;
            btnClearQBID.Enabled = canEnterInvoice;
            btnRateOrder.Enabled = canRate;
            btnLockUnlockOrder.Enabled = canLockUnlock;
            // The job number item is hidden when numbering is automatic, which matches it being
            // dropped from the required fields on load.
            layoutItemJobNumber.Visibility = Functions.AutoJobNumber ? LayoutVisibility.Never : LayoutVisibility.Always;

            chkCompleted.Enabled
                        = dtCompleted.Enabled
                        = canCompleteProject;

            if (!canRate)
            {
                btnRateOrder.SuperTip = subs.CreateSuperToolTip("You require the right:"
                             + Environment.NewLine
                             + "Can Enter / Edit Reference Description and Ratings"
                             + Environment.NewLine
                             + "Please ask your Administrator for this right.", "Right Rquired");
            }
            if (!canInvoice)
            {
                btnAddInvoice.SuperTip = subs.CreateSuperToolTip("You require the right:"
                             + Environment.NewLine
                             + "Can Schedule Invoices and Payments"
                             + Environment.NewLine
                             + "Please ask your Administrator for this right.", "Right Rquired");
            }
            if (!canEnterInvoice)
            {
                btnSaveAndProcess.SuperTip =
                btnSave.SuperTip = subs.CreateSuperToolTip("You require the right:"
                             + Environment.NewLine
                             + "Enter Invoice Information"
                             + Environment.NewLine
                             + "Please ask your Administrator for this right.", "Right Rquired");
            }
            if (!canBookDates)
            {
                dtJobBooked.SuperTip =
                dtOrderBooked.SuperTip =
                dtInstallCompleted.SuperTip =
                dtFinalInvoice.SuperTip =
                txtBookingCredit.SuperTip = subs.CreateSuperToolTip("You require the right:"
                             + Environment.NewLine
                             + "Book Orders (Assign Job#, Book Date, Booking Credit, Invoice Date)"
                             + Environment.NewLine
                             + "Please ask your Administrator for this right.", "Right Rquired");
            }

            if (!canCompleteProject)
            {
                chkCompleted.SuperTip = dtCompleted.SuperTip = subs.CreateSuperToolTip("You require the right:"
                             + Environment.NewLine
                             + "Can Complete Projects"
                             + Environment.NewLine
                             + "Please ask your Administrator for this right.", "Right Rquired");
            }
        }

        /// <summary>
        /// Makes a date read-only while still letting its calendar open for viewing. Each handler
        /// is removed before it is added, so calling this more than once never subscribes twice.
        /// </summary>
        private void ApplyReadOnlyLook(DateEdit edit)
        {
            edit.Properties.ReadOnly = true;

            edit.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;

            edit.Properties.UseReadOnlyAppearance = true;


            edit.QueryPopUp -= Edit_QueryPopUp;
            edit.QueryPopUp += Edit_QueryPopUp;

            edit.Closed -= Edit_Closed;
            edit.Closed += Edit_Closed;
        
            edit.Enter -= Edit_Enter;
            edit.Enter += Edit_Enter;

            edit.Leave -= Edit_Leave;
            edit.Leave += Edit_Leave;
        }

        /// <summary>
        /// A read-only date's value is remembered when its drop-down opens or it gains focus, and put
        /// back when the drop-down closes or it loses focus, so a day picked in the calendar is not kept.
        /// </summary>
        private readonly Dictionary<DateEdit, object> readOnlyDates = new Dictionary<DateEdit, object>();
        private void Edit_QueryPopUp(object sender, EventArgs e) => RememberReadOnlyDate((DateEdit)sender);
        private void Edit_Enter(object sender, EventArgs e) => RememberReadOnlyDate((DateEdit)sender);
        private void Edit_Closed(object sender, EventArgs e) => RestoreReadOnlyDate((DateEdit)sender);
        private void Edit_Leave(object sender, EventArgs e) => RestoreReadOnlyDate((DateEdit)sender);
        /// <summary>
        /// There is one remembered value per editor, and each popup or focus overwrites it.
        /// </summary>
        private void RememberReadOnlyDate(DateEdit edit) => readOnlyDates[edit] = edit.EditValue;
        private void RestoreReadOnlyDate(DateEdit edit)
        {
            // The value is put back only when one was remembered and it differs, which avoids
            // needless EditValue changes. Equals compares boxed values and nulls by value.
            if (readOnlyDates.TryGetValue(edit, out object value) && !Equals(edit.EditValue, value))
                edit.EditValue = value;
        }


        #region Order Entry Details
        /// <summary>
        /// Shows the selected quote as its name and total formatted as currency in the current
        /// culture. For example, "Main" with 1500 shows "Main - $1,500.00" under en-US. An empty
        /// value shows nothing.
        /// </summary>
        private void cboQuote_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.DisplayText = "";
            }
            else
            {
                var quote = e.Value as jalvoTec.BusinessObjects.EMQuote;
                e.DisplayText = string.Format("{0} - {1:C}", quote.Name, quote.TotalSalePrice);
            }
        }

        /// <summary>
        /// Opens four item columns for editing by name, and ?. skips any column the view lacks. The
        /// view-level Editable set by ApplyItemsEditability still decides whether any cell can be
        /// edited.
        /// </summary>
        private void ConfigureEditableFields()
        {
            viewItems.Columns["Phase"]?.OptionsColumn.AllowEdit = true;
            viewItems.Columns["Phase"]?.OptionsColumn.ReadOnly = false;

            viewItems.Columns["Description"]?.OptionsColumn.AllowEdit = true;
            viewItems.Columns["Description"]?.OptionsColumn.ReadOnly = false;

            viewItems.Columns["PhaseSort"]?.OptionsColumn.AllowEdit = true;
            viewItems.Columns["PhaseSort"]?.OptionsColumn.ReadOnly = false;

            viewItems.Columns["Tax"]?.OptionsColumn.AllowEdit = true;
            viewItems.Columns["Tax"]?.OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// Save is disabled while saving and re-enabled in the finally, even after a failure. On
        /// success the cancel-project button is checked again against its right and a confirmation
        /// flyout shows for two seconds.
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnSave.Enabled = false;

                if (await SaveOrder())
                {
                    ProjMainForm.BtnCancelProject.Enabled = Globals.LoggedInUser.CheckRight("Can Cancel Projects After Booking");
                    saveFlyoutPanel.ShowPopup();

                    await Task.Delay(2000);

                    saveFlyoutPanel.HidePopup();
                }
                else
                {
                    // SaveOrder returning false is treated as a validation failure, so the message
                    // points the user to the fields marked in red.
                    XtraMessageBox.Show("An error occured when saving the Order. Please correct any fields marked with a red X.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                viewOrders.HideLoadingPanel();
                btnSave.Enabled = true;
            }
        }

        private async void btnSaveAndProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SaveAndProcessOrderAsync(e.Link);
        }

        private async void btnNewOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            await AddNewBaseOrder();
        }

        /// <summary>
        /// Deleting needs a selected order; without one the user is warned and nothing is called.
        /// </summary>
        private async void btnDeleteOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOrder == null)
            {
                XtraMessageBox.Show("Please select an Order to delete.", "Select Order", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            await DeleteOrder(CurrentOrder);
        }
        #endregion
    }
}
