/*
 * Builds the install item editor: the constructor records the ids and the calendar appointment,
 * and the Load handler first sets rights, visibility and grid hosts, then runs all the list
 * loaders at once. Each loader opens its own data context or SQL connection and binds one editor
 * or grid, so they interleave only at their awaits. Later reloads are driven by tab changes and
 * the corporate division picker, and share state such as CurrentInstID, corpDivId, curOrderId and
 * the checked subcontractor ids. LoadUIStuff must run before the inventory loader, because it
 * creates the grid that loader fills.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using mirevik.CustomizableLayoutControl;

namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns the subcontractors in the available list whose IDs are in checkedSubIds; when
        /// the list's DataSource is not a List of EMCompany, for example before LoadSubcontractors
        /// has run, an empty list is returned instead of null.
        /// </summary>
        public System.Collections.Generic.List<jalvoTec.BusinessObjects.EMCompany> CheckedSubcontractors 
        {
            get => (this.listAvailSubs.DataSource as System.Collections.Generic.List<jalvoTec.BusinessObjects.EMCompany>)?.Where(s => this.checkedSubIds.Contains(s.ID)).ToList() ?? new System.Collections.Generic.List<jalvoTec.BusinessObjects.EMCompany>();
        }

/// <summary>
/// Stores the general instructions editor, which is replaced by CreateGeneralInstructionBox for new
/// items.
/// </summary>
private DevExpress.XtraRichEdit.RichEditControl instructionsBox = new DevExpress.XtraRichEdit.RichEditControl();
/// <summary>
/// Editor given to the PO grid's CompanyAssetID column; LoadAvailableTrucks adds one item per
/// truck, with the truck ID as value and the AssetName as text.
/// </summary>
private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTruck = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
/// <summary>
/// IDs of subcontractors the user has checked in listAvailSubs; cleared whenever that list is
/// rebound, so an ID can never point at a row that is no longer shown.
/// </summary>
private System.Collections.Generic.HashSet<int> checkedSubIds = new System.Collections.Generic.HashSet<int>();

/// <summary>
/// InstID of 0 means a new item; any other value opens an existing one, and sItem and ical may be
/// null.
/// </summary>
public ctlNewInstallItem(int CorpDivID, int InstID, int ProjID, Infragistics.Win.UltraWinSchedule.Appointment sItem, InstallCalendarv7 ical, int oInstID)
{

            InitializeComponent();

            loadingPanel.BringToFront();
            loadingPanel.Visible = true;

            this.corpDivId = CorpDivID;
            this.CurrentInstID = InstID;
            this.currentProjectID = ProjID;
            this.MultiDaySaveIDs = new System.Collections.ArrayList();
            this.OrigInstEvent = oInstID;

            if (sItem != null)
            {
                this.RealAppt = sItem;
                // The appointment's Tag must hold an InstallEvent, or this cast throws.
                this.instEvent = (InstallEvent)RealAppt.Tag; //from appointment to data object
            }
            
            if (ical != null) this.inst = ical;

            loadingPanel.Visible = false;
		}
/// <summary>
/// LoadUIStuff runs synchronously first so AvailInvCTL exists and the tabs are set before any
/// loader binds data.
/// </summary>
private async void ctlNewInstallItem_Load(object sender, System.EventArgs e)
{
    //old title: Loading New Installation Item...
    LoadUIStuff();
    // The loaders start together; with an existing item, phases, assigned installers,
    // subcontractors and PO rows are fetched for CurrentInstID, and phases use whatever curOrderId
    // holds at this point.
    await System.Threading.Tasks.Task.WhenAll(new[]{LoadDropDowns(), LoadAvailableTrucks(), LoadProjectList(), LoadAvailablePhases(currentProjectID, CurrentInstID, this.curOrderId), LoadAvailableInstallers(), LoadAssignedInstallers(CurrentInstID), LoadSubcontractors(CurrentInstID), LoadInstallPOs()});

    // Only for an existing item: the date comes from the appointment, and the project is selected
    // once the project list has been bound by LoadProjectList above.
    if (CurrentInstID > 0)
    {
        // The start date is the calendar appointment's the item was opened from.
        var startDateStr = RealAppt?.StartDateTime.ToShortDateString();
        // A null RealAppt gives a null string here, so dtStart is left unchanged.
        if (!string.IsNullOrWhiteSpace(startDateStr))
            this.dtStart.EditValue = startDateStr;
        
        if (instEvent != null)
        {
            //at this point EditValue might not have been set yet. Set directly from instEvent (its project's ID)
            ((DevExpress.XtraEditors.BaseEdit)cboProjectsDropDown).EditValue = instEvent.PID;
        }
    }
}
private void LoadUIStuff()
{
    // One right gates all editing actions; without it the form stays viewable but cannot add, save
    // or accept drops.
    bool userHasRight = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Schedule Project Installation");

    btnNew.Enabled = userHasRight;
    btnSave.Enabled = userHasRight;
    btnAddSelectedInstallers.Enabled = userHasRight;
    btnAddSubcontractor.Enabled = userHasRight;
    txtProjectInfo.AllowDrop = userHasRight;

    //load new UI settings for clients
    if (em7User.CurrentUser.CustomizationType != 2)
    {
        // Multi-day options (one per day, skip weekends, skip days) apply only when creating an
        // item, so they are hidden for existing ones.
        if (CurrentInstID == 0)
        {
            chkOnePerDay.Visible = true;
            layoutItemSkipWeekends.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemSkipDays.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        else
        {
            chkOnePerDay.Visible = false;
            layoutItemSkipWeekends.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemSkipDays.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        // Payments are shown only for CustomizationType 2 and hidden for every other type.
        layoutGroupPayments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }
    else
    {
        layoutGroupPayments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
    }

    // MultiDaySaveIDs starts empty in the constructor, so the update-all option shows only after
    // IDs have been added to it.
    if (MultiDaySaveIDs.Count > 0)
    {
        layoutItemUpdateAllExisting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
    }
    else
    {
        layoutItemUpdateAllExisting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    // Host for the available inventory grid; LoadAvailableInventoryItems binds AvailInvGrid later,
    // so this must exist first.
    AvailInvCTL = new GridTemplate(null, "", DragRecordType.None); //primary use for this grid is to accept records dragged from other areas.
    AvailInvCTL.Dock = DockStyle.Fill;
    pnlChooseInventory.Controls.Add(AvailInvCTL);
    AvailInvGrid = AvailInvCTL.grid;

    // A new item has no id yet, so the contractor and item tabs stay disabled; their loaders key
    // on CurrentInstID.
    if (CurrentInstID > 0)
    {
        //enable all tabs
        tabContractors.PageEnabled = true;
        tabItemsToInstall.PageEnabled = true;
    }
    else
    {
        //Always need this inbox created and stored in case a gen inboxkey is populated.
        CreateGeneralInstructionBox(string.Empty);
        tabContractors.PageEnabled = false;
        tabItemsToInstall.PageEnabled = false;
    }
    // Applies the customizable layout behavior to each layout control on the form.
    layoutControlAssignedItems.EnableEmanageCustomization();
    layoutControlGeneralInfo.EnableEmanageCustomization();
    layoutControlInstallers.EnableEmanageCustomization();
    layoutControlInventoryItems.EnableEmanageCustomization();
    layoutControlMainPanel.EnableEmanageCustomization();
    layoutControlSubContractors.EnableEmanageCustomization();
}
/// <summary>
/// Binds one lookup from the pre-fetched dictionary; a list missing from the dictionary leaves the
/// editor untouched. CDivID is not read.
/// </summary>
private void getDropDownList(DevExpress.XtraEditors.LookUpEdit cbo, string listName, int CDivID, System.Collections.Generic.Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> dropDownDataDict)
{
    dropDownDataDict.TryGetValue(listName, out var listItem);
    if (listItem == null) return;
    
    //freeform control
    if (listItem.IsFreeForm == 1)
    {
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cbo.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
    }
    
    //NULL check
    if (listItem.Items == null) return;

    cbo.Properties.DataSource = listItem.Items;

    // A list with exactly one item selects it; the default is then skipped because EditValue is
    // already set. With two items and a default, the default is applied.
    if (listItem.Items.Count == 1) cbo.EditValue = listItem.Items[0];
    if (!string.IsNullOrEmpty(listItem.DefaultValue) && cbo.EditValue == null)
    {
        cbo.EditValue = listItem.DefaultValue;
    }
}
/// <summary>
/// Binds the active projects with ID as value and IDAndName shown, in a wide popup.
/// </summary>
private async System.Threading.Tasks.Task LoadProjectList()
{
    using (var context = new jalvoTec.EMDataContext())
    {
        var projectRepo = new jalvoTec.Repositories.EMProjectRepository(context);
        var projectlist = await projectRepo.GetAllActiveProjectsForDropDownAsync();
        
        DevExpress.XtraEditors.Controls.LookUpColumnInfo[] projectDisplayColumns = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDAndName", "Project") };
        subs.LoadDevExpressDropDown(cboProjectsDropDown, projectlist, projectDisplayColumns, "ID", "IDAndName",0);
        cboProjectsDropDown.Properties.PopupWidth = 800;
    }
}
/// <summary>
/// With no project chosen (currentProjectID of 0 or less), the order picker is disabled and cleared
/// so no stale order stays selected.
/// </summary>
public async System.Threading.Tasks.Task GetOrdersForProject()
{
    if (currentProjectID > 0)
    {
        cboOrder.Enabled = true;
        if (cboOrder != null && cboProjectsDropDown != null)
        {
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] orderDisplayColumns = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"), 
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PONumber", "PO Number"), 
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "SO Description") };

            using (var context = new jalvoTec.EMDataContext())
            {
                var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                var Orderlist = await orderRepo.GetForProjectDropDown(currentProjectID);
                // Orders are shown by ID, PO number and description, and the PONumber is displayed
                // in the editor.
                subs.LoadDevExpressDropDown(cboOrder, Orderlist, orderDisplayColumns, "ID", "PONumber",0);
                cboOrder.Properties.PopupWidth = 600;
            }
        }
    }
    else
    {
        cboOrder.Enabled = false;
        ((DevExpress.XtraEditors.BaseEdit)cboOrder).EditValue = null;
    }
}
/// <summary>
/// A projectID of 0 or less leaves the phase list and the truck and installer figures unchanged.
/// </summary>
public async System.Threading.Tasks.Task LoadAvailablePhases(long projectID, int implementationID, int OrderID)
{
    if (projectID > 0)
    {
        using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
        {
            var phaseRepo = new jalvoTec.Repositories.EMPhaseRepository(context);
            // Phases come from the order, not the project; projectID only guards the call.
            var phaseList = await phaseRepo.GetPhasesToInstall(OrderID);
            jalvoTec.BusinessObjects.EMPhase curPhase = null;
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] phaseDisplayCols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") };

            if (implementationID > 0)
            {
                // An existing item's own phase is added when the order's list omits it, so the
                // editor can still show the current selection. Matching is by ID, so it is never
                // added twice.
                curPhase = await phaseRepo.GetInstallationPhase(implementationID);
                if (curPhase != null && !phaseList.Any(p => p.ID == curPhase.ID))
                {
                    phaseList.Add(curPhase);
                }
            }

            subs.LoadDevExpressDropDown(cboPhase, phaseList, phaseDisplayCols, "ID", "Name",0);
            if (curPhase != null)
            {
                ((DevExpress.XtraEditors.BaseEdit)cboPhase).EditValue = curPhase;
            }

            // Pulls the order's Trucks, InstallersPerDay and InstallationDays; a null order keeps
            // the previous values.
            var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
            var order = await orderRepo.GetInstallationInformation(OrderID);
            if (order != null)
            {
                this.Trucks = order.Trucks;
                this.InstallersPerDay = order.InstallersPerDay;
                this.InstallationDays = order.InstallationDays;
            }
        }
    }
}
public async System.Threading.Tasks.Task LoadAvailableInstallers()
{
    // The installer division is chosen by its name (the editor holds the division's text).
    if (!string.IsNullOrEmpty(cboInstallerDivisions.Text))
    {
        using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
        {
            // A division given as text filters the installers; with no division text, the grid
            // keeps its current rows.
            var installerlist = await new jalvoTec.BusinessObjects.EMDropDownValues(context).GetInstallersByDivisionAsync("Installers", corpDivId, cboInstallerDivisions.Text);
            
            gridAvailableInstallers.DataSource = installerlist;
        }
    }
}
/// <summary>
/// A newId above 0 replaces CurrentInstID; the default 0 reloads for the current id.
/// </summary>
public async System.Threading.Tasks.Task LoadAssignedInstallers(int newId = 0)
{
    //CurrentInstID may have been set in the constructor.
    if (newId > 0) this.CurrentInstID = newId;
    
    using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
    {
        var installRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(context);
        var assignedInstallers = await installRepo.GetScheduledInstallersForItem(CurrentInstID);
        gridScheduledInstallers.DataSource = assignedInstallers;
        gridScheduledInstallers.Refresh();
    }
}
public async System.Threading.Tasks.Task LoadSubcontractors(int newId = 0)
{
    //CurrentInstID may have been set in the constructor.
    if(newId > 0) this.CurrentInstID = newId;

    using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
    {
        var compRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
        var instRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(context);

        var allSubs = await compRepo.GetSubContractorsForDropDown();
        var thisInstallSubs = await instRepo.GetSubcontractorsForInstallationAsync(CurrentInstID);
        // Subcontractors already on this installation, matched by company ID, are left out of the
        // available list, so none appears in both places.
        var toAddSubs = allSubs.Where(s => !thisInstallSubs.Any(i => i.SubContractor.ID == s.ID)).ToList();
        checkedSubIds.Clear();
        // Display and value members are set before DataSource so the list binds with them.
        listAvailSubs.DisplayMember = "CompanyAndLocation";
        listAvailSubs.ValueMember = "ID";
        listAvailSubs.DataSource = toAddSubs;
        gridScheduledSubcontractors.DataSource = thisInstallSubs;
    }
}
/// <summary>
/// The selection is cleared first because the list below is replaced. The toggle picks the source:
/// off loads acknowledgements with their ship and received dates, on loads purchase orders. The
/// last argument says whether an order is selected.
/// </summary>
public async System.Threading.Tasks.Task LoadAcksandPOs()
{
    ((DevExpress.XtraEditors.BaseEdit)cboInstallAckPOs).EditValue = null;

    using (var context = new jalvoTec.EMDataContext())
{
        var installRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(context);
        if (!togglePOAcks.IsOn)
        {
            var availableAcks = await installRepo.GetAcksToInstall(this.currentProjectID, this.curOrderId, corpDivId, ((DevExpress.XtraEditors.BaseEdit)cboOrder).EditValue != null);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] displayCols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorName"), 
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number"), 
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AcknowledgedShipDate"), 
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShipDate"), 
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReceivedDate") };
            subs.LoadDevExpressDropDown(cboInstallAckPOs, availableAcks, displayCols, "ID", "Number",0);
        }
        else
        {
            var availablePos = await installRepo.GetPOsToInstall(currentProjectID, curOrderId, corpDivId, ((DevExpress.XtraEditors.BaseEdit)cboOrder).EditValue != null);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] displaycols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorName"), 
                            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number") };
            subs.LoadDevExpressDropDown(cboInstallAckPOs, availablePos, displaycols, "ID", "Number",0);
        }
    }
}
public async System.Threading.Tasks.Task LoadInstallPOs()
{
    // The PO grid host is created once and reused on later tab visits, so it is never added to the
    // panel twice.
    if (ItemPOCTL == null)
    {
        ItemPOCTL = new GridTemplate(null, "", DragRecordType.PurchaseOrder);
        ItemPOCTL.Dock = DockStyle.Fill;
        pnlPOList.Controls.Add(ItemPOCTL);
        ItemPOGrid = ItemPOCTL.grid;
    }

    DataTable dt = new DataTable("ItemPOS");
    using (System.Data.SqlClient.SqlConnection dCon = new System.Data.SqlClient.SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString))
    using (System.Data.SqlClient.SqlCommand dCom = new System.Data.SqlClient.SqlCommand())
    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(dCom))
    {
        dCom.Connection = dCon;
        // Rows come from ImplementationPartsView for CurrentInstID, passed as a parameter; a new
        // item with id 0 usually gets no rows.
        dCom.CommandText = "Select * from ImplementationPartsView where ProjectInstallationID = @ProjectInstallationID";
        dCom.Parameters.AddWithValue("@ProjectInstallationID", CurrentInstID);
        // Fill opens and closes the connection itself, so no Open call is needed.
        da.Fill(dt);

        ItemPOGrid.DataSource = dt;
    } //end using

    ItemPOCTL.GridName = "Item POS V7";

    // Makes Instructions, Description, Qty and Phase editable on click, with the two text columns
    // multi-line.
    UltraGridColumn column = ItemPOGrid.DisplayLayout.Bands[0].Columns["Instructions"];

    column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
    column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
    column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

    column = ItemPOGrid.DisplayLayout.Bands[0].Columns["Description"];

    column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
    column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
    column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

    column = ItemPOGrid.DisplayLayout.Bands[0].Columns["Qty"];

    column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
    column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

    column = ItemPOGrid.DisplayLayout.Bands[0].Columns["Phase"];

    column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
    column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

    // CompanyAssetID is configured only when the view returns it, and it is edited through the
    // truck list in cboTruck.
    if (ItemPOGrid.DisplayLayout.Bands[0].Columns.Exists("CompanyAssetID"))
    {
        column = ItemPOGrid.DisplayLayout.Bands[0].Columns["CompanyAssetID"];
        
        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        column.EditorComponent = cboTruck;
    }

    // The acknowledgement/PO picker is refreshed after every PO grid load.
    await LoadAcksandPOs();
}
public async System.Threading.Tasks.Task LoadAvailableInventoryItems()
{
    // Without a selected order there is nothing to list, so the grid and loading panel are left as
    // they are.
    if (((DevExpress.XtraEditors.BaseEdit)cboOrder).EditValue != null)
    {
        loadingPanel.Visible = true;

        using (var con = new System.Data.SqlClient.SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString))
        {
            await con.OpenAsync();
            // Rows are for curOrderId, sorted by PhaseName so items of one phase stay together.
            string sql = string.Format("Select * from InstAvailInventory where ProjectOrderID = {0} order by PhaseName", curOrderId);
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con))
            {
                cmd.CommandTimeout = 3600000;
                using (System.Data.SqlClient.SqlDataReader reader = await cmd.ExecuteReaderAsync())
                {
                    DataTable dt = new DataTable();
                    dt.Load(reader);
                    // The query text is stored with the table under the "SQL" key.
                    dt.ExtendedProperties.Add("SQL", sql);
                    dt.TableName = "AvailInv";
                    AvailInvGrid.DataSource = dt;
                    AvailInvCTL.GridName = "Unassigned Inventory";
                    // Only the Assign column is made editable.
                    UltraGridColumn column = AvailInvGrid.DisplayLayout.Bands[0].Columns["Assign"];

                    column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                } //end using
            } //end using
        } //end using

        loadingPanel.Visible = false;
    }
}
public async System.Threading.Tasks.Task LoadAvailableTrucks()
{
    using (var context = new jalvoTec.EMDataContext())
{
        var instRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(context);
        var trucks = await instRepo.GetAvailableTrucks(corpDivId);
    
        // cboTrucks is a checked list bound to all available trucks for corpDivId;
        // cboInstallItemTrucks gets the same list as a lookup.
        cboTrucks.Properties.DataSource = trucks;
        cboTrucks.Properties.DisplayMember = "AssetName";
    
        DevExpress.XtraEditors.Controls.LookUpColumnInfo[] truckCols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AssetName", "Truck") };
        subs.LoadDevExpressDropDown(cboInstallItemTrucks, trucks, truckCols, "ID", "AssetName", 0);
    
        //IF WE'RE UPDATING ... CHECK ITEMS IN LIST THAT ARE ON THIS INSTALLATION
        if (CurrentInstID > 0)
        {
            // For an existing item, trucks already on it are checked by comparing each list value
            // with the returned values.
            var curTrucks = await instRepo.GetTrucksOnInstallationAsync(CurrentInstID);
            DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection list = cboTrucks.Properties.GetItems();
            if (curTrucks != null && curTrucks.Any())
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in list)
                {
                    if (item.Value != null && curTrucks.Contains<object>(item.Value))
                    {
                        item.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
            }
        }

        //truck grid in POs uses a different source. Luckily it was easily added to this query with minimal change
        foreach (var truck in trucks)
        {
            // Each load appends to cboTruck's items, which the PO grid's CompanyAssetID column
            // uses.
            this.cboTruck.Items.Add(truck.ID, truck.AssetName);
        }
    }
}
private async System.Threading.Tasks.Task LoadDropDowns()
{
    System.Collections.Generic.List<string> listNames = new System.Collections.Generic.List<string>
    {
        "Installation Types",
        "Installation Schedule Divisions",
        "Installers",
        "Installer Divisions"
    };

    //  Preserve Current Selections if This command is being called because of a new Division Selection
    string curType = null, curDiv = null, curinstDiv = null;
    // The three current texts are saved only when a type is already chosen, so a reload after a
    // division change can restore them.
    if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.BaseEdit)cboType).Text))
    {
        curType = ((DevExpress.XtraEditors.BaseEdit)cboType).Text;
        curDiv = ((DevExpress.XtraEditors.BaseEdit)cboDivision).Text;
        curinstDiv = ((DevExpress.XtraEditors.BaseEdit)cboInstallerDivisions).Text;
    }

    using (var context = new jalvoTec.EMDataContext())
    {
        var dropRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);

        // All four lists are fetched in one call for corpDivId, then bound from the dictionary.
        var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corpDivId);
        
        getDropDownList(cboType, "Installation Types", corpDivId, dropDownDataDict);
        getDropDownList(cboDivision, "Installation Schedule Divisions", corpDivId, dropDownDataDict);
        getDropDownList(cboForeman, "Installers", corpDivId, dropDownDataDict);
        getDropDownList(cboInstallerDivisions, "Installer Divisions", corpDivId, dropDownDataDict);
    }

    // A reload that selected nothing (no single item and no default) restores the saved texts; on
    // first load they are null, so nothing changes.
    if (((DevExpress.XtraEditors.BaseEdit)cboType).EditValue == null)
    {
        ((DevExpress.XtraEditors.BaseEdit)cboType).EditValue = curType;
        ((DevExpress.XtraEditors.BaseEdit)cboDivision).EditValue = curDiv;
        ((DevExpress.XtraEditors.BaseEdit)cboInstallerDivisions).EditValue = curinstDiv;
    }
}
/// <summary>
/// Only the "Assigned Items" page loads PO rows; every other page loads available inventory.
/// </summary>
private async void tabInstallItems_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
{
    //minor performance increase: only get items relevant to the tab being viewed
    //old titled: Retrieving Item and PO's List
    if (e.Page.Text == "Assigned Items")
    {
        await LoadInstallPOs();
    }
    else
    {
        //old titled: Retrieving Available Inventory
        await LoadAvailableInventoryItems();
    }
}
/// <summary>
/// The loading panel covers the reload and is hidden after any page, including pages with no
/// loader.
/// </summary>
private async void tabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
{
    loadingPanel.Visible = true;
    //minor performance increase: only get children data that is relevant to the tab being viewed
    switch (e.Page.Text)
    {
        case "Installers":
            //old titled: retrieving installers...
            await LoadAssignedInstallers();
            await LoadAvailableInstallers();
            break;
        case "Sub Contractors":
            // Subcontractors reload only while the available list is empty, which is also the case
            // when every subcontractor is already assigned.
            if(listAvailSubs.Items.Count == 0) 
            {
                await LoadSubcontractors();
            }
            //old titled: retrieving sub contractors...
            break;
        // "Items to Install" uses the same PO loader as the "Assigned Items" page.
        case "Items to Install":
            await LoadInstallPOs();
            break;
        default:
            break;
    }
    loadingPanel.Visible = false;
}
private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
{
    // EditValue may be a division object or a value convertible to an int; either way corpDivId is
    // updated before the reload reads it.
    corpDivId = cboCorpDiv.EditValue is jalvoTec.BusinessObjects.EMCorporateDivision division ? division.ID : Convert.ToInt32(cboCorpDiv.EditValue);

    //old titled: Refreshing Divisions...Load Phases, Installation Types, Divisions, Truck List
    await System.Threading.Tasks.Task.WhenAll(new[] { LoadAvailableTrucks(), LoadDropDowns() });
}

        /// <summary>
        /// Records that hold a value are counted by LoadUIStuff to decide whether the update-all
        /// option is shown.
        /// </summary>
        private System.Collections.ArrayList MultiDaySaveIDs;
    }
}
