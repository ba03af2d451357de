/*
 * A dialog that turns a selection of inventory item totals into vendor purchase orders, one PO per
 * vendor for each distinct warehouse in the selection. The constructor caches the items, their
 * distinct warehouse IDs and the first item's corporate division, then fills the Ship To and Ship
 * Via lookups. _shipToRecordID is the shared state: it is set by the warehouse default in
 * LoadShipTo and by every Ship To change, and the create button refuses to run while it is 0. The
 * create handler runs all staging and PO writes in one transaction, with every item staged before
 * any vendor lookup. Only after the commit does it open one viewer per warehouse and close the
 * dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Confirmation dialog for creating Inventory Purchase Orders from a
    /// selection of Inventory Items.
    /// On save it:
    ///   1. Stages each selected item: creates ToOrder rows to make up the gap
    ///      between the order quantity and the pending stock count.
    ///   2. Marks those rows for order with the item's vendor.
    ///   3. For each distinct warehouse in the selection, creates one PO per
    ///      vendor, fills in its items and line numbers and updates its totals.
    /// </summary>
    public class CreateInventoryPurchaseOrders : XtraForm
    {
        /// <summary>
        /// Never null after construction; an empty list gives no warehouses, stages nothing and
        /// creates no POs.
        /// </summary>
        private readonly List<EMInventoryItemTotal> _itemsToOrder;
        /// <summary>
        /// Drives both the PO creation loop and the viewer loop, so each warehouse gets exactly one
        /// vendor query and one viewer.
        /// </summary>
        private readonly List<int> _warehouseIds;
        /// <summary>
        /// Only feeds the Ship Via list; it is the first item's division, or 0 when the selection
        /// is empty.
        /// </summary>
        private readonly int _corpDivID;
        /// <summary>
        /// 0 means no Ship To company is chosen, which blocks PO creation; it becomes the companyId
        /// on every PO header.
        /// </summary>
        private int _shipToRecordID;

        /// <summary>
        /// Set only after the transaction commits, so a caller can tell a successful run from a
        /// cancel or a failure once the dialog closes.
        /// </summary>
        public bool PosCreated { get; private set; }

        public CreateInventoryPurchaseOrders(List<EMInventoryItemTotal> itemsToOrder)
        {
            InitializeComponent();

            // A null argument is treated as an empty selection instead of failing in the LINQ
            // calls below.
            _itemsToOrder = itemsToOrder ?? new List<EMInventoryItemTotal>();
            // Distinct warehouses in the selection, in order; the first one
            // supplies the default Ship To.
            _warehouseIds = _itemsToOrder
                .Select(i => i.WarehouseId)
                .Distinct()
                .ToList();
            // FirstOrDefault on an int gives 0 when there are no items.
            _corpDivID = _itemsToOrder
                .Select(i => i.CorporateDivisionID)
                .FirstOrDefault();

            // LoadShipTo is async void, so the constructor does not wait for it; the company list
            // and the default arrive later on the UI thread, while LoadShipVia finishes before the
            // constructor returns.
            LoadShipTo();
            LoadShipVia();
        }

        /// <summary>
        /// Loads the active companies into cboShipTo and preselects the first warehouse's linked
        /// company; any failure is reported in a message box and not rethrown.
        /// </summary>
        private async void LoadShipTo()
        {
            try
            {
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new EMInventoryRepository(context);
                    var companyRepo = new EMCompanyRepository(context);

                    // End User / ShipTo list.
                    var companies = await companyRepo.GetAllActiveCompaniesWithTypeForDropDownAsync();
                    cboShipTo.Properties.DataSource = companies;
                    cboShipTo.Properties.DisplayMember = "Name";
                    cboShipTo.Properties.ValueMember = "ID";
                    cboShipTo.Properties.Columns.Clear();
                    cboShipTo.Properties.Columns.Add(new LookUpColumnInfo("Name"));

                    // Default to the warehouse's linked end company if the warehouse has one.
                    if (_warehouseIds.FirstOrDefault() != 0)
                    {
                        var warehouse = await invRepo.GetInventoryWarehouseForID(_warehouseIds.First());
                        // A missing warehouse or one with no CompanyID leaves the field at 0 and
                        // the lookup blank, so the user must pick a company.
                        _shipToRecordID = warehouse?.CompanyID ?? 0;
                        // Setting EditValue raises cboShipTo_EditValueChanged, which sets the
                        // field again and fills the address label.
                        if (_shipToRecordID > 0)
                            cboShipTo.EditValue = _shipToRecordID;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The End User list could not be loaded:\n\n" + ex.Message);
            }
        }

        private void LoadShipVia()
        {
            // Each row's DropDownListItemText is trimmed and becomes the display text.
            var shipVia = subs.LoadDevExDropDownList(_corpDivID, "Ship Via")
                .AsEnumerable()
                .Select(r => new
                {
                    Name = r["DropDownListItemText"]?.ToString().Trim()
                })
                .ToList();

            cboShipVia.Properties.DataSource = shipVia;
            cboShipVia.Properties.DisplayMember = "Name";
            // Value and display are the same text, so cboShipVia.EditValue is the chosen string
            // that is later written to each PO as shipVia.
            cboShipVia.Properties.ValueMember = "Name";
            cboShipVia.Properties.Columns.Clear();
            cboShipVia.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            cboShipVia.Properties.ShowHeader = false;
        }

        /// <summary>
        /// The order matters: every item is staged first, then each warehouse's vendors are read
        /// and each vendor gets a header, field updates and item rows, and one commit covers it
        /// all.
        /// </summary>
        private async void btnCreatePO_Click(object sender, EventArgs e)
        {
            // Checks the field rather than the control, so a Ship To whose change handler has
            // cleared it to 0 is also refused.
            if (_shipToRecordID == 0)
            {
                XtraMessageBox.Show("You must select a Ship To Company before creating Inventory Purchase Orders.");
                return;
            }

            // Stops a second click from starting a parallel run during the awaits; it is
            // re-enabled only on failure, because success closes the form.
            btnCreatePO.Enabled = false;
            UseWaitCursor = true;

            try
            {
                // One DbContext (and one connection) per user action.
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    // All staging and PO writes share this transaction, so an exception before
                    // CommitAsync leaves none of them committed.
                    using (var tx = await context.Database.BeginTransactionAsync())
                    {
                        var invRepo = new EMInventoryRepository(context);
                        var poRepo = new EMVendorPurchaseOrderRepository(context);

                        // Stage ToOrder rows and mark them with the vendor for
                        // every selected item before the vendor lookup below.
                        foreach (var item in _itemsToOrder)
                        {
                            // Items are staged one at a time on the shared context, each finishing
                            // before the next begins.
                            await StageItemForOrderAsync(invRepo, item);
                        }

                        // Per distinct warehouse, create one PO per vendor.
                        foreach (int warehouseId in _warehouseIds)
                        {
                            // Collect the vendor list up front, before any PO
                            // is created for this warehouse.
                            var warehouseVendors = await poRepo
                                .GetDistinctWarehouseVendorsForOrderAsync(warehouseId);

                            // invWarehouseId from the query goes on the header, while the loop's
                            // warehouseId scopes the item and marking calls.
                            foreach (var (invWarehouseId, vendorId) in warehouseVendors)
                            {
                                // Insert the PO header for this vendor.
                                int newPOId = await poRepo.InsertInventoryPOAsync(
                                    projectId: 0,
                                    vendorId: vendorId,
                                    companyId: _shipToRecordID,
                                    userId: em7User.CurrentUser.UserID,
                                    commissionable: 0,
                                    invWarehouseId: invWarehouseId);

                                // Number the PO from its own ID.
                                await poRepo.UpdatePOFieldsAsync(
                                    newPOId,
                                    assignedPO: $"{newPOId}-INV");

                                // Optional per-PO overrides from the dialog.
                                // Only emit UpdatePOFields when at least one
                                // field was actually populated.
                                string attention =
                                    !string.IsNullOrWhiteSpace(cboAttention.Text)
                                        ? cboAttention.Text
                                        : null;
                                // `as DateTime?` gives null both when the date editor is empty and
                                // when it holds a non-date value, and that counts as "not set".
                                DateTime? processDate =
                                    cboSendPO.EditValue as DateTime?;
                                DateTime? reqShipDate =
                                    cboReqShip.EditValue as DateTime?;
                                string specialInstructions =
                                    !string.IsNullOrWhiteSpace(txtSpecialInstructions.Text)
                                        ? txtSpecialInstructions.Text
                                        : null;
                                string markFor =
                                    !string.IsNullOrWhiteSpace(txtMarkFor.Text)
                                        ? txtMarkFor.Text
                                        : null;
                                // An empty selection leaves EditValue null.
                                string shipVia = cboShipVia.EditValue?.ToString();

                                // The dialog values are the same for every PO, so each PO of the
                                // run gets identical attention, dates, instructions, mark-for and
                                // ship-via.
                                if (attention is not null ||
                                    processDate.HasValue ||
                                    reqShipDate.HasValue ||
                                    specialInstructions is not null ||
                                    markFor is not null ||
                                    shipVia is not null)
                                {
                                    await poRepo.UpdatePOFieldsAsync(
                                        poId: newPOId,
                                        attention: attention,
                                        processDate: processDate,
                                        reqShipDate: reqShipDate,
                                        specialInstructions: specialInstructions,
                                        markFor: markFor,
                                        shipVia: shipVia);
                                }

                                // These calls all use the new PO's ID and run in this order for
                                // each vendor, inside the same transaction.
                                await poRepo.InsertPOItemsFromInventoryAsync(newPOId, vendorId, warehouseId);
                                await poRepo.AssignPOToMarkedItemsAsync(newPOId, vendorId, warehouseId);
                                await poRepo.AssignPOItemIDsToStockAsync(newPOId);
                                await poRepo.SetLineNumbersAndCopySifOptionsAsync(newPOId);
                                await poRepo.UpdatePOTotalsAsync(newPOId);
                            }
                        }

                        // Reached only when every warehouse and vendor has finished, so the run is
                        // all-or-nothing.
                        await tx.CommitAsync();
                    }
                }

                PosCreated = true;
            }
            catch (Exception ex)
            {
                // The failure path restores the UI and returns without opening viewers, leaving
                // the dialog open so the user can retry; finally also clears the cursor.
                UseWaitCursor = false;
                btnCreatePO.Enabled = true;
                XtraMessageBox.Show("An error occurred while creating Purchase Orders:\n\n" + ex.Message);
                return;
            }
            finally
            {
                UseWaitCursor = false;
            }

            // Open the freshly created per-warehouse inventory PO viewers and
            // close the confirmation dialog.
            await OpenPOViewersAsync();
            // Closing happens after the viewers open, and even if opening them failed, because the
            // POs are already committed.
            Close();
        }

        /// <summary>
        /// Stage enough ToOrder rows so pending stock covers the item's order
        /// quantity, set each new row's type to "Pending Vendor PO", then mark
        /// the item's rows for order with the item's vendor.
        /// </summary>
        private static async System.Threading.Tasks.Task StageItemForOrderAsync(
            EMInventoryRepository invRepo,
            EMInventoryItemTotal item)
        {
            // An item with no CompanyID is staged and marked with vendor 0.
            int vendorId = item.CompanyID ?? 0;

            int pendingCount = await invRepo.GetPendingStockCountAsync(item.PartId, item.WarehouseId);
            // For example, OrderStock 10 with 4 pending adds 6 rows; if pending is 10 or more the
            // count is zero or negative and the loop adds none.
            int newRowCount = item.OrderStock - pendingCount;
            for (int i = 0; i < newRowCount; i++)
            {
                int recordId = await invRepo.InsertInventoryToOrderAsync(
                    item.PartId, item.WarehouseId, item.LastCostEach, vendorId);
                // Each new row gets its type as soon as it is inserted, before the next row is
                // created.
                await invRepo.UpdateStockItemTypeAsync(recordId, "Pending Vendor PO");
            }

            // Runs even when no rows were added, so existing rows for the part and warehouse are
            // still marked with the vendor.
            await invRepo.MarkItemsForOrderAsync(item.PartId, item.WarehouseId, vendorId);
        }

        /// <summary>
        /// Open the Inventory POs viewer (ctlVendorAckAndCosting constructed
        /// with the warehouse) for each warehouse as a child window in the
        /// main container.
        /// </summary>
        private async System.Threading.Tasks.Task OpenPOViewersAsync()
        {
            // Failures here are reported on their own, because the POs were already committed and
            // PosCreated is already true.
            try
            {
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new EMInventoryRepository(context);

                    foreach (int warehouseId in _warehouseIds)
                    {
                        // A separate context from the committed one, used only for read lookups.
                        var warehouse = await invRepo.GetInventoryWarehouseForID(warehouseId);

                        // One viewer per warehouse.
                        var poWind = new ctlVendorAckAndCosting(warehouse);
                        // The name and description both carry the warehouse name, which tells the
                        // viewers apart.
                        poWind.AccessibleDescription = "Inventory POs for " + warehouse.Name;
                        poWind.AccessibleName = poWind.AccessibleDescription;
                        subs.AddNewMDIWindow(poWind);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The Purchase Orders were created, but the Inventory POs window could not be opened:\n\n" + ex.Message);
            }
        }

        // The address label repopulates when the Ship To selection changes.
        private async void cboShipTo_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection resets the field to 0, which blocks PO creation until a
            // company is picked again.
            if (cboShipTo.EditValue is null || cboShipTo.EditValue == System.DBNull.Value)
            {
                _shipToRecordID = 0;
                txtShipTo.Text = "";
                return;
            }

            int shipToId = Convert.ToInt32(cboShipTo.EditValue);
            // Stored before the await so the check after the lookup can see whether a newer
            // selection has replaced it.
            _shipToRecordID = shipToId;

            try
            {
                // A dedicated context for this lookup.
                using (var context = new EMDataContext(
                    jalvoTec.BusinessObjects.Globals.ConnectionString,
                    jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    // This lookup uses the Globals connection and user, not the Functions.ADONet
                    // context used elsewhere in the dialog.
                    var companyRepo = new EMCompanyRepository(context);

                    // The selection may have changed while the lookup ran;
                    // only show the address if it still matches.
                    var company = await companyRepo.GetCompanyForAddressLabelAsync(shipToId);
                    // If the user picks A and then B before A's lookup returns, the field already
                    // holds B's ID, so A's address is dropped.
                    if (company is not null && _shipToRecordID == shipToId)
                        txtShipTo.Text = BuildAddressLabel(company);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The End User address could not be loaded:\n\n" + ex.Message);
            }
        }

        /// <summary>
        /// For example, Name "Acme", Location "Dock 3", Address "1 Main", no second line and zip
        /// data give the lines Acme / Dock 3 / 1 Main / City, ST Zip / phone.
        /// </summary>
        private static string BuildAddressLabel(EMCompany company)
        {
            // Name, location, street and city/state/zip with phone.
            string street = string.IsNullOrEmpty(company.AddressLine2)
                ? (company.Address ?? "")
                : company.Address + Environment.NewLine + company.AddressLine2;

            // A blank location adds no empty line.
            string loc = string.IsNullOrEmpty(company.Location)
                ? ""
                : Environment.NewLine + company.Location;

            // Without zip data the city line and the phone line are both left out.
            return company.ZipCodeInfo is null
                ? company.Name + loc + Environment.NewLine + street
                : company.Name + loc + Environment.NewLine + street
                    + Environment.NewLine
                    + company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode
                    + Environment.NewLine + company.MainPhoneNumber;
        }

        // Special-instructions / mark-for group headers show a live character
        // counter (n / 500), and the Builder button opens a NewScopeBuilder
        // tool window tied to the text box.
        private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the header button captioned "Builder" opens a builder; other header buttons are
            // ignored.
            if (e.Button.Properties.Caption == "Builder")
            {
                // The builder gets the text box itself, so the builder window is tied to the memo
                // it edits.
                var scopeBuilder = new NewScopeBuilder(txtSpecialInstructions, "", "Inventory Special Instructions");
                subs.AddDXToolWindow(scopeBuilder, "Special Instructions Builder");
            }
        }

        private void layoutGroupMarkFor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Builder")
            {
                // Same as the Special Instructions builder, but tied to the Mark For memo.
                var scopeBuilder = new NewScopeBuilder(txtMarkFor, "", "Inventory Mark For Instructions");
                subs.AddDXToolWindow(scopeBuilder, "Mark For Instructions Builder");
            }
        }

        private void txtSpecialInstructions_EditValueChanged(object sender, EventArgs e)
        {
            // The header counts characters live; for example 499 stays in the normal color and 500
            // or more turns Firebrick.
            int count = txtSpecialInstructions.Text.Length;
            layoutGroupSpecialInstructions.Text = $"Special Instructions ({count} / 500)";
            layoutGroupSpecialInstructions.AppearanceGroup.ForeColor =
                count >= 500 ? System.Drawing.Color.Firebrick : System.Drawing.SystemColors.ControlText;
        }

        private void txtMarkFor_EditValueChanged(object sender, EventArgs e)
        {
            // Same counter and 500-character color rule as Special Instructions, applied to Mark
            // For.
            int count = txtMarkFor.Text.Length;
            layoutGroupMarkFor.Text = $"Mark for ({count} / 500)";
            layoutGroupMarkFor.AppearanceGroup.ForeColor =
                count >= 500 ? System.Drawing.Color.Firebrick : System.Drawing.SystemColors.ControlText;
        }

        #region Designer

        /// <summary>
        /// Owns the spell checker and the validation provider created in InitializeComponent, and
        /// is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private MemoEdit txtShipTo;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker11;
        private LookUpEdit cboShipTo;
        private DXValidationProvider dxValidator;
        private LayoutControlGroup layoutGroupShipTo;
        private LayoutControlItem layoutItemEndUserInfo;
        private LayoutControlItem layoutItemEndUser;
        private DateEdit cboSendPO;
        private LookUpEdit cboShipVia;
        private LookUpEdit cboAttention;
        private LayoutControlGroup layoutGroupFormOptions;
        private LayoutControlItem layoutItemAttention;
        private LayoutControlItem layoutItemShipVia;
        private LayoutControlItem layoutItemSendPO;
        private MemoEdit txtMarkFor;
        private MemoEdit txtSpecialInstructions;
        private DateEdit cboReqShip;
        private LayoutControlItem layoutItemReqShip;
        private LayoutControlItem layoutItemSpecialInstructions;
        private LayoutControlItem layoutItemMarkFor;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnCreatePO;
        private LayoutControlItem layoutItemCreatePO;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutGroupSpecialInstructions;
        private LayoutControlGroup layoutGroupMarkFor;
        private SplitterItem splitterItem1;

        /// <summary>
        /// Frees the container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-column layout and wires the click, edit-value and header-button handlers.
        /// It also attaches an IsNotBlank rule to cboShipTo and US-English as-you-type spell
        /// checking to the three memos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateInventoryPurchaseOrders));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCreatePO = new DevExpress.XtraEditors.SimpleButton();
            this.txtMarkFor = new DevExpress.XtraEditors.MemoEdit();
            this.txtSpecialInstructions = new DevExpress.XtraEditors.MemoEdit();
            this.cboReqShip = new DevExpress.XtraEditors.DateEdit();
            this.cboSendPO = new DevExpress.XtraEditors.DateEdit();
            this.cboShipVia = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAttention = new DevExpress.XtraEditors.LookUpEdit();
            this.txtShipTo = new DevExpress.XtraEditors.MemoEdit();
            this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupShipTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEndUserInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFormOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSendPO = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqShip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCreatePO = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupSpecialInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSpecialInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMarkFor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMarkFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.spellChecker11 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqShip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqShip.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendPO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendPO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFormOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatePO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMarkFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarkFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCreatePO);
            this.layoutControl1.Controls.Add(this.txtMarkFor);
            this.layoutControl1.Controls.Add(this.txtSpecialInstructions);
            this.layoutControl1.Controls.Add(this.cboReqShip);
            this.layoutControl1.Controls.Add(this.cboSendPO);
            this.layoutControl1.Controls.Add(this.cboShipVia);
            this.layoutControl1.Controls.Add(this.cboAttention);
            this.layoutControl1.Controls.Add(this.txtShipTo);
            this.layoutControl1.Controls.Add(this.cboShipTo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(929, 78, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(939, 528);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCreatePO
            // 
            this.btnCreatePO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreatePO.ImageOptions.SvgImage")));
            this.btnCreatePO.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCreatePO.Location = new System.Drawing.Point(634, 486);
            this.btnCreatePO.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreatePO.Name = "btnCreatePO";
            this.btnCreatePO.Size = new System.Drawing.Size(295, 32);
            this.btnCreatePO.StyleController = this.layoutControl1;
            this.btnCreatePO.TabIndex = 41;
            this.btnCreatePO.Text = "Create Purchase Orders";
            this.btnCreatePO.Click += new System.EventHandler(this.btnCreatePO_Click);
            // 
            // txtMarkFor
            // 
            this.txtMarkFor.Location = new System.Drawing.Point(505, 276);
            this.txtMarkFor.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarkFor.Name = "txtMarkFor";
            this.spellChecker11.SetShowSpellCheckMenu(this.txtMarkFor, true);
            this.txtMarkFor.Size = new System.Drawing.Size(420, 200);
            this.spellChecker11.SetSpellCheckerOptions(this.txtMarkFor, optionsSpelling1);
            this.txtMarkFor.StyleController = this.layoutControl1;
            this.txtMarkFor.TabIndex = 39;
            this.txtMarkFor.EditValueChanged += new System.EventHandler(this.txtMarkFor_EditValueChanged);
            // 
            // txtSpecialInstructions
            // 
            this.txtSpecialInstructions.Location = new System.Drawing.Point(505, 45);
            this.txtSpecialInstructions.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpecialInstructions.Name = "txtSpecialInstructions";
            this.spellChecker11.SetShowSpellCheckMenu(this.txtSpecialInstructions, true);
            this.txtSpecialInstructions.Size = new System.Drawing.Size(420, 186);
            this.spellChecker11.SetSpellCheckerOptions(this.txtSpecialInstructions, optionsSpelling2);
            this.txtSpecialInstructions.StyleController = this.layoutControl1;
            this.txtSpecialInstructions.TabIndex = 38;
            this.txtSpecialInstructions.EditValueChanged += new System.EventHandler(this.txtSpecialInstructions_EditValueChanged);
            // 
            // cboReqShip
            // 
            this.cboReqShip.EditValue = null;
            this.cboReqShip.Location = new System.Drawing.Point(173, 393);
            this.cboReqShip.Margin = new System.Windows.Forms.Padding(4);
            this.cboReqShip.Name = "cboReqShip";
            this.cboReqShip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReqShip.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReqShip.Size = new System.Drawing.Size(296, 32);
            this.cboReqShip.StyleController = this.layoutControl1;
            this.cboReqShip.TabIndex = 35;
            // 
            // cboSendPO
            // 
            this.cboSendPO.EditValue = null;
            this.cboSendPO.Location = new System.Drawing.Point(173, 355);
            this.cboSendPO.Margin = new System.Windows.Forms.Padding(4);
            this.cboSendPO.Name = "cboSendPO";
            this.cboSendPO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSendPO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSendPO.Size = new System.Drawing.Size(296, 32);
            this.cboSendPO.StyleController = this.layoutControl1;
            this.cboSendPO.TabIndex = 32;
            // 
            // cboShipVia
            // 
            this.cboShipVia.Location = new System.Drawing.Point(173, 317);
            this.cboShipVia.Margin = new System.Windows.Forms.Padding(4);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipVia.Properties.NullText = "";
            this.cboShipVia.Size = new System.Drawing.Size(296, 32);
            this.cboShipVia.StyleController = this.layoutControl1;
            this.cboShipVia.TabIndex = 31;
            // 
            // cboAttention
            // 
            this.cboAttention.Location = new System.Drawing.Point(173, 279);
            this.cboAttention.Margin = new System.Windows.Forms.Padding(4);
            this.cboAttention.Name = "cboAttention";
            this.cboAttention.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAttention.Properties.NullText = "";
            this.cboAttention.Size = new System.Drawing.Size(296, 32);
            this.cboAttention.StyleController = this.layoutControl1;
            this.cboAttention.TabIndex = 30;
            // 
            // txtShipTo
            // 
            this.txtShipTo.Location = new System.Drawing.Point(21, 85);
            this.txtShipTo.Margin = new System.Windows.Forms.Padding(4);
            this.txtShipTo.Name = "txtShipTo";
            this.txtShipTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtShipTo.Properties.ReadOnly = true;
            this.txtShipTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.spellChecker11.SetShowSpellCheckMenu(this.txtShipTo, true);
            this.txtShipTo.Size = new System.Drawing.Size(445, 139);
            this.spellChecker11.SetSpellCheckerOptions(this.txtShipTo, optionsSpelling3);
            this.txtShipTo.StyleController = this.layoutControl1;
            this.txtShipTo.TabIndex = 29;
            this.txtShipTo.TabStop = false;
            // 
            // cboShipTo
            // 
            this.cboShipTo.Location = new System.Drawing.Point(21, 51);
            this.cboShipTo.Margin = new System.Windows.Forms.Padding(4);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.AllowMouseWheel = false;
            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Size = new System.Drawing.Size(445, 32);
            this.cboShipTo.StyleController = this.layoutControl1;
            this.cboShipTo.TabIndex = 26;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboShipTo, conditionValidationRule1);
            this.cboShipTo.EditValueChanged += new System.EventHandler(this.cboShipTo_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupShipTo,
            this.layoutGroupFormOptions,
            this.layoutItemCreatePO,
            this.emptySpaceItem2,
            this.layoutGroupSpecialInstructions,
            this.layoutGroupMarkFor,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(939, 528);
            this.Root.TextVisible = false;
            // 
            // layoutGroupShipTo
            // 
            this.layoutGroupShipTo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupShipTo.CaptionImageOptions.SvgImage")));
            this.layoutGroupShipTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupShipTo.CustomizationFormText = "Ship To";
            this.layoutGroupShipTo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupShipTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEndUserInfo,
            this.layoutItemEndUser});
            this.layoutGroupShipTo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupShipTo.Name = "layoutGroupShipTo";
            this.layoutGroupShipTo.OptionsItemText.TextToControlDistance = 4;
            this.layoutGroupShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutGroupShipTo.Size = new System.Drawing.Size(473, 231);
            this.layoutGroupShipTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutGroupShipTo.Text = "End User";
            // 
            // layoutItemEndUserInfo
            // 
            this.layoutItemEndUserInfo.Control = this.txtShipTo;
            this.layoutItemEndUserInfo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemEndUserInfo.CustomizationFormText = "EndUserInfo";
            this.layoutItemEndUserInfo.Location = new System.Drawing.Point(0, 34);
            this.layoutItemEndUserInfo.Name = "layoutItemEndUserInfo";
            this.layoutItemEndUserInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemEndUserInfo.Size = new System.Drawing.Size(447, 141);
            this.layoutItemEndUserInfo.TextVisible = false;
            // 
            // layoutItemEndUser
            // 
            this.layoutItemEndUser.Control = this.cboShipTo;
            this.layoutItemEndUser.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemEndUser.CustomizationFormText = "EndUser";
            this.layoutItemEndUser.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEndUser.Name = "layoutItemEndUser";
            this.layoutItemEndUser.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemEndUser.Size = new System.Drawing.Size(447, 34);
            this.layoutItemEndUser.TextVisible = false;
            // 
            // layoutGroupFormOptions
            // 
            this.layoutGroupFormOptions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFormOptions.CaptionImageOptions.SvgImage")));
            this.layoutGroupFormOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupFormOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAttention,
            this.layoutItemShipVia,
            this.layoutItemSendPO,
            this.layoutItemReqShip,
            this.emptySpaceItem1});
            this.layoutGroupFormOptions.Location = new System.Drawing.Point(0, 231);
            this.layoutGroupFormOptions.Name = "layoutGroupFormOptions";
            this.layoutGroupFormOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupFormOptions.Size = new System.Drawing.Size(473, 245);
            this.layoutGroupFormOptions.Text = "Details";
            // 
            // layoutItemAttention
            // 
            this.layoutItemAttention.Control = this.cboAttention;
            this.layoutItemAttention.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAttention.Name = "layoutItemAttention";
            this.layoutItemAttention.Size = new System.Drawing.Size(457, 38);
            this.layoutItemAttention.Text = "Attention";
            this.layoutItemAttention.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemShipVia
            // 
            this.layoutItemShipVia.Control = this.cboShipVia;
            this.layoutItemShipVia.Location = new System.Drawing.Point(0, 38);
            this.layoutItemShipVia.Name = "layoutItemShipVia";
            this.layoutItemShipVia.Size = new System.Drawing.Size(457, 38);
            this.layoutItemShipVia.Text = "Ship Via";
            this.layoutItemShipVia.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemSendPO
            // 
            this.layoutItemSendPO.Control = this.cboSendPO;
            this.layoutItemSendPO.Location = new System.Drawing.Point(0, 76);
            this.layoutItemSendPO.Name = "layoutItemSendPO";
            this.layoutItemSendPO.Size = new System.Drawing.Size(457, 38);
            this.layoutItemSendPO.Text = "Send PO (optional)";
            this.layoutItemSendPO.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemReqShip
            // 
            this.layoutItemReqShip.Control = this.cboReqShip;
            this.layoutItemReqShip.Location = new System.Drawing.Point(0, 114);
            this.layoutItemReqShip.Name = "layoutItemReqShip";
            this.layoutItemReqShip.Size = new System.Drawing.Size(457, 38);
            this.layoutItemReqShip.Text = "Req Ship (optional)";
            this.layoutItemReqShip.TextSize = new System.Drawing.Size(137, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(457, 47);
            // 
            // layoutItemCreatePO
            // 
            this.layoutItemCreatePO.Control = this.btnCreatePO;
            this.layoutItemCreatePO.Location = new System.Drawing.Point(624, 476);
            this.layoutItemCreatePO.Name = "layoutItemCreatePO";
            this.layoutItemCreatePO.Size = new System.Drawing.Size(301, 38);
            this.layoutItemCreatePO.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 476);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(624, 38);
            // 
            // layoutGroupSpecialInstructions
            // 
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage")));
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutGroupSpecialInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupSpecialInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSpecialInstructions});
            this.layoutGroupSpecialInstructions.Location = new System.Drawing.Point(491, 0);
            this.layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
            this.layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSpecialInstructions.Size = new System.Drawing.Size(434, 231);
            this.layoutGroupSpecialInstructions.Text = "Special Instructions";
            this.layoutGroupSpecialInstructions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSpecialInstructions_CustomButtonClick);
            // 
            // layoutItemSpecialInstructions
            // 
            this.layoutItemSpecialInstructions.Control = this.txtSpecialInstructions;
            this.layoutItemSpecialInstructions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSpecialInstructions.Name = "layoutItemSpecialInstructions";
            this.layoutItemSpecialInstructions.Size = new System.Drawing.Size(426, 192);
            this.layoutItemSpecialInstructions.Text = "Special Instructions";
            this.layoutItemSpecialInstructions.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemSpecialInstructions.TextVisible = false;
            // 
            // layoutGroupMarkFor
            // 
            this.layoutGroupMarkFor.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupMarkFor.CaptionImageOptions.SvgImage")));
            this.layoutGroupMarkFor.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupMarkFor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutGroupMarkFor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupMarkFor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMarkFor});
            this.layoutGroupMarkFor.Location = new System.Drawing.Point(491, 231);
            this.layoutGroupMarkFor.Name = "layoutGroupMarkFor";
            this.layoutGroupMarkFor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMarkFor.Size = new System.Drawing.Size(434, 245);
            this.layoutGroupMarkFor.Text = "Mark For";
            this.layoutGroupMarkFor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupMarkFor_CustomButtonClick);
            // 
            // layoutItemMarkFor
            // 
            this.layoutItemMarkFor.Control = this.txtMarkFor;
            this.layoutItemMarkFor.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMarkFor.Name = "layoutItemMarkFor";
            this.layoutItemMarkFor.Size = new System.Drawing.Size(426, 206);
            this.layoutItemMarkFor.Text = "Mark For";
            this.layoutItemMarkFor.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemMarkFor.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(473, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 476);
            // 
            // spellChecker11
            // 
            this.spellChecker11.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker11.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker11.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // CreateInventoryPurchaseOrders
            // 
            this.AccessibleDescription = "Create Inventory Purchase Order(s)";
            this.AccessibleName = "Create Inventory Purchase Order(s)";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(939, 528);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CreateInventoryPurchaseOrders";
            this.Text = "Create Inventory Purchase Order(s)";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqShip.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendPO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendPO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFormOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatePO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMarkFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarkFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
