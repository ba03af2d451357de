/*
 * Shows vendor purchase orders and their items for either a project or a service ticket. The scope
 * is fixed by which public constructor is used, and both pass through the private constructor that
 * stores the scope ids. On Load, six async loads run side by side, each filling its own field:
 * POs, items by PO, drop-down lists, companies, phases and orders, and ship-to accounts. Only
 * after all of them finish does the control set scope-dependent visibility, bind the lookup
 * editors and the PO grid, and focus a row. Each time a grid template applies a saved layout, the
 * project-only columns are hidden again and rights are rechecked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Path = System.IO.Path;
// ReSharper disable LocalizableElement

namespace mirevik
{
	public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
	{
		// Project PO or service ticket PO mode
		private EMProject _project;
		/// <summary>
		/// Non-null only in project mode, and IsProject is derived from it; the service-ticket
		/// constructor passes null here and sets _serviceTicketId instead.
		/// </summary>
		private int? _projectId;
		private int? _serviceTicketId;
		private bool IsProject => _projectId.HasValue;
		/// <summary>
		/// Is 0 when the project has no corporate division; this value scopes the SIF setting, the
		/// drop-down lists and the ship-to accounts.
		/// </summary>
		private readonly int _corpDivId;
		/// <summary>
		/// Set by LoadPurchaseOrdersAsync, so it is meaningful only after the initial loads
		/// complete; ConfigureForScope reads it to show or hide SIF features.
		/// </summary>
		private bool _useSif;
		private bool _useActualCost;
		private bool _autoAdjustActual;

		// Grid data sources
		private BindingList<EMVendorPurchaseOrder> _purchaseOrders = new BindingList<EMVendorPurchaseOrder>();
		/// <summary>
		/// Replaced as a whole by LoadItemsAsync rather than merged into.
		/// </summary>
		private Dictionary<int, List<EMVendorPurchaseOrderItem>> _itemsByPO = new Dictionary<int, List<EMVendorPurchaseOrderItem>>();
		private BindingList<EMVendorPurchaseOrderItem> _currentItems = new BindingList<EMVendorPurchaseOrderItem>();

		// Lookup data
		private List<EMCompany> _companies = new List<EMCompany>();
		private List<EMPhase> _phases = new List<EMPhase>();
		private List<EMOrder> _orders = new List<EMOrder>();
		private List<EMOFDAAccount> _shipToAccounts = new List<EMOFDAAccount>();
		private Dictionary<string, EMDropDownListItemData> _dropDowns = new Dictionary<string, EMDropDownListItemData>();

		// Other state
		private bool isRunning;
		/// <summary>
		/// Stays false if any of the parallel loads throws, because the assignment follows the
		/// awaited WhenAll.
		/// </summary>
		private bool _initialLoadDone;
		private bool _canCreate, _canReviseDelete, _canVerify;
		private readonly HashSet<int> _leadTimesRequested = new HashSet<int>();
		private bool _addingParts;
		/// <summary>
		/// Count of 1 with a maximum of 1, so at most one holder at a time; it is disposed in the
		/// Disposed handler.
		/// </summary>
		private readonly System.Threading.SemaphoreSlim _cellUpdateGate = new System.Threading.SemaphoreSlim(1, 1);
		/// <summary>
		/// A strikeout variant of the default appearance font; the control owns it and disposes it
		/// in the Disposed handler.
		/// </summary>
		private readonly Font _revisedFont = new Font(AppearanceObject.DefaultFont, FontStyle.Strikeout);
		MemoryStream _layoutBackup;
		/// <summary>
		/// Null when nothing is focused or when the focused row is not an EMVendorPurchaseOrder,
		/// such as a group row.
		/// </summary>
		private EMVendorPurchaseOrder CurrentPO => viewPurchaseOrders.GetFocusedRow() as EMVendorPurchaseOrder;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.Ribbon.RibbonControl rbnPurchaseOrders;
		private BarButtonItem btnNewPO;
		private BarButtonItem btnEditPO;
		private BarButtonItem btnRevisePO;
		private BarButtonItem btnPrintSelected;
		private BarButtonItem btnExportXML;
		private BarButtonItem btnZeroCost;
		private BarButtonItem btnDeletePO;
		private BarEditItem barSendPOOn;
		private BarEditItem barIssuedOn;
		private BarButtonItem btnApplyDates;
		private BarButtonItem btnRefreshPOs;
		private BarButtonItem btnAddParts;
		private BarButtonItem btnMoveToNewPO;
		private BarButtonItem btnMoveToExistingPO;
		private BarButtonItem btnDeleteItems;
		private BarButtonItem btnAssignLineNumbers;
		private BarSubItem btnSifOptions;
		private BarButtonItem btnNewOptionNumber;
		private BarButtonItem btnChangeMultipleOptions;
		private BarButtonItem btnDeleteOptions;
		private BarButtonItem btnRefreshItems;
		private BarButtonItem btnCopyItems;
		private BarButtonItem btnPasteItems;
		private BarButtonItem btnPOChangeHistory;
		private BarButtonItem btnItemChangeHistory;
		private RepositoryItemDateEdit repoDateSendPOOn;
		private RepositoryItemDateEdit repoDateIssuedOn;
		private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPurchaseOrders;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupItems;
		private PopupMenu popupPurchaseOrders;
		private PopupMenu popupItems;
		private PopupMenu popupOptions;
		private PanelControl pnlMain;
		private DevExpress.XtraLayout.LayoutControl layoutControlPurchaseOrders;
		private GridTemplateControl gridTemplatePurchaseOrders;
		private DevExpress.XtraGrid.GridControl gridViewPurchaseOrders;
		private GridView viewPurchaseOrders;
		private GridColumn colPOsNumber;
		private GridColumn colPOsVendorName;
		private GridColumn colPOsPhase;
		private GridColumn colPOsOrderID;
		private GridColumn colPOsEstimatedCost;
		private GridColumn colPOsEstimatedTax;
		private GridColumn colPOsBilledCost;
		private GridColumn colPOsBilledTax;
		private GridColumn colPOsCommissionableCost;
		private GridColumn colPOsPercentAcknowledged;
		private GridColumn colPOsPercentReceived;
		private GridColumn colPOsPercentInvoiced;
		private GridColumn colPOsSendToVendorOn;
		private GridColumn colPOsIssuedToVendorOn;
		private GridColumn colPOsQBMapping;
		private GridColumn colPOsRequestedShipDate;
		private GridColumn colPOsShipToName;
		private GridColumn colPOsAttention;
		private GridColumn colPOsCreatedByName;
		private GridColumn colPOsCreateDate;
		private GridColumn colPOsRevisedPONumber;
		private GridColumn colPOsLastDatePrinted;
		private GridColumn colPOsShipVia;
		private GridColumn colPOsOFDAShipAccount;
		private GridColumn colPOsLastAcknowledgedDate;
		private GridColumn colPOsLastAckShipDate;
		private GridColumn colPOsLastVendorInvoiceDate;
		private GridColumn colPOsMarkFor;
		private GridColumn colPOsSpecialInstructions;
		private GridColumn colPOsEndUserCompany;
		private GridColumn colPOsEndUserAddress;
		private GridColumn colPOsEndUserCity;
		private GridColumn colPOsEndUserState;
		private GridColumn colPOsEndUserZip;
		private GridColumn colPOsEndUserCustomerPO;
		private GridColumn colPOsServiceTicketType;
		private GridColumn colPOsServiceTicketStatus;
		private GridTemplateControl gridTemplatePOItems;
		private DevExpress.XtraGrid.GridControl gridViewPOItems;
		private GridView viewSifOptions;
		private GridColumn colOptionsCode;
		private GridColumn colOptionsDescription;
		private GridColumn colOptionsGroupDescription;
		private GridColumn colOptionsError;
		private GridColumn colOptionsSequence;
		private GridView viewPOItems;
		private GridColumn colPOItemsLineNumber;
		private GridColumn colPOItemsVerified;
		private GridColumn colPOItemsQuantity;
		private GridColumn colPOItemsExtendedPartNumber;
		private GridColumn colPOItemsPartNumber;
		private GridColumn colPOItemsDescription;
		private GridColumn colPOItemsExtendedDescription;
		private GridColumn colPOItemsUnit;
		private GridColumn colPOItemsPriceEach;
		private GridColumn colPOItemsLineTotal;
		private GridColumn colPOItemsTax;
		private GridColumn colPOItemsWeightEach;
		private GridColumn colPOItemsTotalWeight;
		private GridColumn colPOItemsProductType;
		private GridColumn colPOItemsPartsCategory;
		private GridColumn colPOItemsProjectPhaseID;
		private GridColumn colPOItemsRequestedShipDate;
		private GridColumn colPOItemsRequestedShipToID;
		private GridColumn colPOItemsAcknowledgedToDate;
		private GridColumn colPOItemsBalance;
		private GridColumn colPOItemsAverageAcknowledgedPrice;
		private GridColumn colPOItemsEstimatedQuantity;
		private GridColumn colPOItemsEstimatedCost;
		private GridColumn colPOItemsReceived;
		private GridColumn colPOItemsLeadTime;
		private GridColumn colPOItemsVerifiedBy;
		private GridColumn colPOItemsVerifiedDate;
		private GridColumn colPOItemsVendorRef;
		private GridColumn colPOItemsMFGCode;
		private GridColumn colPOItemsListEach;
		private GridColumn colPOItemsOFDAComments;
		private GridColumn colPOItemsPackagingTag;
		private GridColumn colPOItemsBidNumber;
		private GridColumn colPOItemsContractNumber;
		private GridColumn colPOItemsSifTG;
		private GridColumn colPOItemsSifT1;
		private GridColumn colPOItemsSifT2;
		private GridColumn colPOItemsSifT3;
		private GridColumn colPOItemsSifT4;
		private GridColumn colPOItemsSifT5;
		private GridColumn colPOItemsSifV3;
		private GridColumn colPOItemsSifSN;
		private GridColumn colPOItemsSifNL;
		private GridColumn colPOItemsSifNE;
		private GridColumn colPOItemsSifL1;
		private GridColumn colPOItemsSifL2;
		private GridColumn colPOItemsSifL3;
		private GridColumn colPOItemsSifMG;
		private GridColumn colPOItemsSifGC;
		private GridColumn colPOItemsSifEC;
		private GridColumn colPOItemsSifP;
		private GridColumn colPOItemsSifS;
		private GridColumn colPOItemsSifCG;
		private RepositoryItemCheckEdit chkGridVerified;
		private RepositoryItemSpinEdit txtGridQuantity;
		private RepositoryItemComboBox cboGridUOM;
		private RepositoryItemSpinEdit txtGridPrice;
		private RepositoryItemSpinEdit txtGridTax;
		private RepositoryItemComboBox cboGridProductType;
		private RepositoryItemComboBox cboGridPartsCategory;
		private RepositoryItemLookUpEdit lookGridPhase;
		private RepositoryItemDateEdit dtGridRequestedShipDate;
		private RepositoryItemLookUpEdit lookGridShipTo;
		private LookUpEdit cboShipTo;
		private TextEdit txtAttention;
		private LookUpEdit cboCustomerOrder;
		private MemoEdit txtMarkFor;
		private MemoEdit txtSpecialInstructions;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOList;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPOGrid;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPODetails;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemAttention;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerOrder;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMarkFor;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemMarkFor;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpecialInstructions;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecialInstructions;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOItems;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemItemsGrid;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPODates;
		private RepositoryItemLookUpEdit lookGridOrder;
		private GridColumn colPOsSentToVendorOn;
		private GridColumn colPOSentToVendor;
		private RepositoryItemMemoEdit txtPOItemGridDescription;
		private MemoEdit txtCompanyInfo;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupShipTo;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyInfo;
		private GridColumn colPOAckCost;

		/// <summary>
		/// Project mode. The project must be non-null because its ID is read in the chained call.
		/// _project is assigned only after the private constructor body has run, so in
		/// service-ticket mode it stays null and null is what reaches the repository.
		/// </summary>
		public ctlPurchaseOrders(EMProject project)
			: this(project.ID, null, project.CorporateDivision?.ID ?? 0)
		{
			_project = project;
		}

		/// <summary>
		/// Service-ticket mode passes a null project id, so IsProject is false and project-only
		/// columns, buttons and lookups are hidden.
		/// </summary>
		public ctlPurchaseOrders(int serviceTicketId, int corporateDivisionId)
			: this(null, serviceTicketId, corporateDivisionId)
		{
		}

		private ctlPurchaseOrders(int? projectId, int? serviceTicketId, int corporateDivisionId)
		{
			// Designer setup has to run first, because the next lines subscribe to events on the
			// grid templates it creates.
			InitializeComponent();
			_projectId = projectId;
			_serviceTicketId = serviceTicketId;
			_corpDivId = corporateDivisionId;

			// A saved layout can make hidden columns visible again, so both grids reapply the
			// scope column rules and rights after every layout apply.
			gridTemplatePurchaseOrders.LayoutApplied += (s, e) => ReapplyScopeAndRights();
			gridTemplatePOItems.LayoutApplied += (s, e) => ReapplyScopeAndRights();
			// Releases the font, semaphore and layout stream, which the control created itself;
			// the stream may still be null.
			Disposed += (s, e) => { _revisedFont.Dispose(); _cellUpdateGate.Dispose(); _layoutBackup?.Dispose(); };
		}

		/// <summary>
		/// An async void event handler, so exceptions thrown inside the try are caught and shown
		/// here, while the steps after the finally still run.
		/// </summary>
		private async void ctlPurchaseOrders_Load(object sender, EventArgs e)
		{
			// Runs once before any data loads and again at the end, after the loaded state is in
			// place.
			CheckRights();
			isRunning = true;
			viewPurchaseOrders.ShowLoadingPanel();
			try
			{
				// Each loader opens its own EMDataContext because an EF Core context must not run
				// concurrent operations, and each writes a different field. If any loader throws,
				// the await rethrows and the configure and bind steps below are skipped.
				await Task.WhenAll(LoadPurchaseOrdersAsync(), LoadItemsAsync(), LoadDropDownsAsync(),
					LoadCompaniesAsync(), LoadProjectLookupsAsync(), LoadShipToAccountsAsync());
				_initialLoadDone = true;
				// Must follow the loads, since _useSif is set inside LoadPurchaseOrdersAsync.
				ConfigureForScope();
				// Depends on _companies, _orders, _phases and _dropDowns, which were all filled by
				// the loads above.
				BindLookups();
				// With a null id, FocusPurchaseOrder only focuses the first row when no row is
				// focused yet.
				BindPurchaseOrders(null);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading purchase orders:\n\n" + ex.Message);
			}
			finally
			{
				// Runs on both success and failure, so the loading panel never stays up.
				viewPurchaseOrders.HideLoadingPanel();
				isRunning = false;
			}

			// Also runs after a failed load, when CurrentPO may be null.
			ShowPurchaseOrder(CurrentPO);
			CheckRights();
			layoutControlPurchaseOrders.EnableEmanageCustomization();
		}

		/// <summary>
		/// Internal, so it can be called from outside the control. The new list reaches the grid
		/// only when BindPurchaseOrders assigns it as the DataSource.
		/// </summary>
		internal async Task LoadPurchaseOrdersAsync()
		{
			using (var context = new EMDataContext())
			{
				var repo = new EMVendorPurchaseOrderRepository(context);
				_useActualCost = await repo.UseActualCostSettingForPOs();
				// Only the value 1 enables automatic adjustment; any other value leaves it off.
				_autoAdjustActual = Functions.AutoAdjustPOCost == 1;
				// Selects the nullable UseSif of the user's division whose ID matches. If there is
				// no match, FirstOrDefault yields null, which is not equal to true, so SIF is off.
				_useSif = Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == _corpDivId).Select(c => c.UseSif).FirstOrDefault() == true;
				// In service-ticket mode _project is null and _serviceTicketId carries the scope;
				// for projects _serviceTicketId is null.
				_purchaseOrders = new BindingList<EMVendorPurchaseOrder>(
					await repo.GetForPurchaseOrderGridAsync(_project, _serviceTicketId, _corpDivId, null));
			}
		}

		private async Task LoadItemsAsync()
		{
			using (var context = new EMDataContext())
			{
				// The items of the project's or the service ticket's POs, keyed by PO, with their SIF
				// options for the options detail view.
				_itemsByPO = await new EMVendorPurchaseOrderRepository(context).GetItemsForPurchaseOrdersAsync(_projectId, _serviceTicketId, null, true);
			}
		}

		private async Task LoadDropDownsAsync()
		{
			using (var context = new EMDataContext())
			{
				_dropDowns = await new EMDropDownValues(context).GetDropDownValues(new[] { "Units of Measure", "Product Types", "Parts Categories" }, _corpDivId);
			}
		}

		private async Task LoadCompaniesAsync()
		{
			using (var context = new EMDataContext())
			{
				_companies = await new EMCompanyRepository(context).GetAllActiveCompaniesForDropDownAsync();
			}
		}

		/// <summary>
		/// Service tickets have no phases or orders, so empty lists are assigned to keep the lookup
		/// data sources non-null for BindLookups.
		/// </summary>
		private async Task LoadProjectLookupsAsync()
		{
			if (!IsProject)
			{
				_phases = new List<EMPhase>();
				_orders = new List<EMOrder>();
				return;
			}

			await LoadPhasesAndOrdersAsync();
		}

		private async Task LoadShipToAccountsAsync()
		{
			using (var context = new EMDataContext())
			{
				// Only accounts for this control's corporate division are requested.
				_shipToAccounts = await new EMOFDAAccountRepository(context).GetShipToAccountsAsync(new[] { _corpDivId });
			}
		}

		private void ConfigureForScope()
		{
			// XML export and the customer order editor are offered only for projects.
			btnExportXML.Visibility = IsProject ? BarItemVisibility.Always : BarItemVisibility.Never;
			layoutItemCustomerOrder.Visibility = IsProject
				? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
				: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			btnSifOptions.Visibility = _useSif ? BarItemVisibility.Always : BarItemVisibility.Never;
			// The new-option-number button follows the SIF options submenu, so both appear or
			// disappear together.
			btnNewOptionNumber.Visibility = btnSifOptions.Visibility;
			ApplyScopeToColumns();
			// Clearing the level tree removes the detail level registered on the items grid, so
			// item rows offer no expandable options view when SIF is off.
			if (!_useSif)
				gridViewPOItems.LevelTree.Nodes.Clear();
		}

		/// <summary>
		/// Does nothing for projects. For service tickets it hides the phase and order columns and
		/// removes them from the customization form, so users cannot add them back.
		/// </summary>
		private void ApplyScopeToColumns()
		{
			if (IsProject)
				return;
			colPOItemsProjectPhaseID.Visible = false;
			colPOItemsProjectPhaseID.OptionsColumn.ShowInCustomizationForm = false;
			colPOsOrderID.Visible = false;
			colPOsOrderID.OptionsColumn.ShowInCustomizationForm = false;
		}

		private void ReapplyScopeAndRights()
		{
			ApplyScopeToColumns();
			CheckRights();
		}

		private void BindLookups()
		{
			// The company editor lists Company, Location and Address columns, stores ID and
			// displays Name.
			subs.LoadDevExpressDropDown(cboShipTo, _companies,
				new[]
				{
					new LookUpColumnInfo("Name", "Company"),
					new LookUpColumnInfo("Location"),
					new LookUpColumnInfo("Address")
				}, "ID", "Name", 0);

			// The same _orders list feeds both the customer order editor and the order lookup in
			// the PO grid.
			cboCustomerOrder.Properties.DataSource = _orders;
			lookGridPhase.DataSource = _phases;
			lookGridOrder.DataSource = _orders;

			FillComboBox(cboGridUOM, "Units of Measure");
			FillComboBox(cboGridProductType, "Product Types");
			FillComboBox(cboGridPartsCategory, "Parts Categories");
		}

		/// <summary>
		/// Clears the items first, so repeated calls do not duplicate entries. A missing or null
		/// list leaves the combo empty and keeps its current text style.
		/// </summary>
		private void FillComboBox(RepositoryItemComboBox combo, string listName)
		{
			combo.Items.Clear();
			if (!_dropDowns.TryGetValue(listName, out var list) || list == null)
				return;
			// A free-form list (IsFreeForm == 1) allows typed values; any other value disables
			// typing, so only listed items can be chosen.
			combo.TextEditStyle = list.IsFreeForm == 1
				? DevExpress.XtraEditors.Controls.TextEditStyles.Standard
				: DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// A null or empty item list adds nothing.
			if (list.Items?.Count > 0)
				combo.Items.AddRange(list.Items);
		}

		private void BindPurchaseOrders(int? focusPoId)
		{
			gridViewPurchaseOrders.DataSource = _purchaseOrders;
			FocusPurchaseOrder(focusPoId);
		}

		/// <summary>
		/// Focuses and selects the requested PO when it is found. Otherwise it falls back to row 0,
		/// but only if there are rows and the focused handle is negative; for example, with 3 rows
		/// and no valid focus, row 0 gets focus.
		/// </summary>
		private void FocusPurchaseOrder(int? poId)
		{
			if (poId.HasValue)
			{
				// Returns InvalidRowHandle when no row's ID equals poId; in that case the code
				// drops through to the fallback below.
				var handle = viewPurchaseOrders.LocateByValue("ID", poId.Value);
				if (handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
				{
					// Clearing first leaves the located PO as the only selected row.
					viewPurchaseOrders.ClearSelection();
					viewPurchaseOrders.FocusedRowHandle = handle;
					viewPurchaseOrders.SelectRow(handle);
					return;
				}
			}

			if (viewPurchaseOrders.DataRowCount > 0 && viewPurchaseOrders.FocusedRowHandle < 0)
				viewPurchaseOrders.FocusedRowHandle = 0;
		}
	}
}
