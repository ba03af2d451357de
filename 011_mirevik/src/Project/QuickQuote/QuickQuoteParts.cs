/*
 * Shows and edits the part lines of one quick quote in a DevExpress master-detail grid, with a
 * popup search grid for picking parts from several sources. The constructor copies quote settings
 * from whichever parent was supplied, the pool quote or the furniture quote, after reading
 * user-level flags that decide which tax rates apply. It then starts the lookup lists, vendors,
 * auto-part templates and the quote's parts loading at the same time. Tax rates are kept as
 * fractions. The search grid uses a version counter so that only the most recently requested
 * source is bound, and reloading the parts grid puts the row selection back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;


using mirevik.Grid_Template;
using mirevik.CustomizableLayoutControl;

using jalvoTec;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;

namespace mirevik.Project.QuickQuote{
    public partial class QuickQuoteParts : DevExpress.XtraEditors.XtraUserControl{
        /// <summary>
        /// Key of the quote whose parts and part options are loaded. It is copied from the parent
        /// in AssignParentValues and stays 0 if neither parent was supplied.
        /// </summary>
        private int quickQuoteId;
        private int corporateDivisionId;
        private string province;
        /// <summary>
        /// Always held as a fraction, because AssignParentValues divides any rate above 1 by 100.
        /// </summary>
        private double taxRate;
        private double defCustDisc;
        private FileInfo specFileInfo;
        private FileInfo specFileInfo2;
        private QuickQuotePool qqPool;
        private dxQuickQuote qqFurniture;
        private QQImport qqImport;
        /// <summary>
        /// Name of a custom clipboard/drag data format, kept in one constant so the drag source and
        /// any drop target use the same string.
        /// </summary>
        private const string InventoryDragFormat = "QuickQuoteInventoryParts";
        /// <summary>
        /// Grid hit information kept between events, for example the mouse-down position before a
        /// drag starts.
        /// </summary>
        private GridHitInfo DownHitInfo { get; set; }
        private short importVer;       
        /// <summary>
        /// One-shot flag read by LoadPartsGrid: when it is set, the last row is selected instead of
        /// the previously focused one, and the flag is cleared again.
        /// </summary>
        private bool isOnePart = false;
        /// <summary>
        /// Guard flag for code that changes grid values and must not re-enter its own change
        /// handlers.
        /// </summary>
        private bool isUpdatingGrid = false;
        /// <summary>
        /// Incremented on every LoadSearchGrid call; an await that finishes after a newer call has
        /// started sees a different number and does not bind its result.
        /// </summary>
        private int searchGridLoadVersion = 0;
        /// <summary>
        /// Options (finishes) of every part on the quote, refilled by LoadPartsGrid; it is matched
        /// to parts through TempQQPartID.
        /// </summary>
        public List<EMTempQQPartSifOpt> partFinishesList = new List<EMTempQQPartSifOpt>();

        private bool changeCostFromList=false; //Added for allow mfg discount feature
        /// <summary>
        /// Set from the current user's UseGST setting; while false, gstRate and pstRate stay 0.
        /// </summary>
        private bool canadianTax = false;
        private List<int> autoPartIds = new List<int>();

        /// <summary>
        /// Set when the current user's CustomizationType is 2.
        /// </summary>
        private bool poolCompany=false;

        public bool newInventory=false;

        /// <summary>
        /// Like taxRate, held as a fraction and filled only when canadianTax is true.
        /// </summary>
        private double gstRate=0;
        private double pstRate=0;
        /// <summary>
        /// One-shot flag: after the next reload, the selected part's finishes detail is expanded if
        /// it has any, and then the flag is cleared.
        /// </summary>
        private bool expandFinishes = false;

        private System.ComponentModel.IContainer components = null;
        private GridTemplateControl gridTemplateParts;
        private DevExpress.XtraGrid.GridControl gridQQParts;
        private GridView viewParts;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private PanelControl pnlControls;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControl layoutControlControls;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ComboBoxEdit cboSearchFrom;
        private TextEdit txtQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFrom;
        private FileSystemWatcher fileWatcherForSpec;
        private System.Windows.Forms.Timer specTimer;
        private SimpleButton btnPSpec;
        private DevExpress.XtraLayout.LayoutControlItem layouItemSpec;
        private SimpleButton btnImport;
        private SimpleButton btnNewPart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNewPart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemImport;
        private PopupContainerEdit cboSearch;
        private PopupContainerControl popupContainerSearchGrid;
        private GridTemplateControl gridTemplateSearch;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private GridView viewSearch;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearchGrid;
        private GridView viewSearchInventory;
        private GridColumn searchInvViewAvailable;
        private GridColumn searchInvViewUOM;
        private GridColumn searchInvViewVendor;
        private GridColumn searchInvViewWarehouse;
        private GridColumn searchInvViewInvWarehouseID;
        private GridColumn searchInvViewPartID;
        private GridColumn searchInvViewPartNumber;
        private GridColumn searchInvViewProductType;
        private GridColumn searchInvViewPartsCategory;
        private GridColumn searchInvViewBasePicture;
        private GridColumn searchInvViewMFGCode;
        private GridColumn searchInvViewVendorRef;
        private GridColumn searchInvViewProductLine;
        private GridColumn searchInvViewManufacturer;
        private GridColumn gridviewSearchPartID;
        private GridColumn gridviewSearchPartNumber;
        private GridColumn gridviewSearchMFGPartNumber;
        private GridColumn gridviewSearchDescription;
        private GridColumn gridviewSearchProductType;
        private GridColumn gridviewSearchMFGCode;
        private GridColumn gridviewSearchVendorRef;
        private GridColumn gridviewSearchPartsCategory;
        private GridColumn gridviewSearchUnitOfMeasure;
        private GridColumn gridviewSearchList;
        private GridColumn gridviewSearchCost;
        private GridColumn gridviewSearchSellPrice;
        private GridColumn gridviewSearchUseSetPrice;
        private GridColumn gridviewSearchQtyMultiplyFactor;
        private GridColumn gridviewSearchVendor;
        private GridView viewFinishes;
        private GridColumn viewPartsTempQQPartID;
        private GridColumn viewPartsTempQQID;
        private GridColumn viewPartsPartID;
        private GridColumn viewPartsVendor;
        private GridColumn viewPartsQty2;
        private GridColumn viewPartsPartNumber;
        private GridColumn viewPartsInternalPartNumber;
        private GridColumn viewPartsDescription;
        private GridColumn viewPartsUnitofMeasure;
        private GridColumn viewPartsWeightEach;
        private GridColumn viewPartsCostEach;
        private GridColumn viewPartsListEach;
        private GridColumn viewPartsCustomerDiscount;
        private GridColumn viewPartsGSA;
        private GridColumn viewPartsDiscount;
        private GridColumn viewPartsTotalWeight;
        private GridColumn viewPartsTotalCost;
        private GridColumn viewPartsTotalList;
        private GridColumn viewPartsCommissionable;
        private GridColumn viewPartsTaxRate;
        private GridColumn viewPartsTax;
        private GridColumn viewPartsTaxedTotal;
        private GridColumn viewPartsProfit;
        private GridColumn viewPartsProfitMargin;
        private GridColumn viewPartsProductType;
        private GridColumn viewPartsPartsCategory;
        private GridColumn viewPartsAdjustable;
        private GridColumn viewPartsShowOnQuote;
        private GridColumn viewPartsManHours;
        private GridColumn viewPartsUseTaxRate;
        private GridColumn viewPartsPriceEa;
        private GridColumn viewPartsMarkup;
        private GridColumn viewPartsAssemblyParentID;
        private GridColumn viewPartsQtyMultiplyFactor;
        private GridColumn viewPartsLineError;
        private GridColumn viewPartsCalculatePhase;
        private GridColumn viewPartsCalculateOption;
        private GridColumn viewPartsMegaPart;
        private GridColumn viewPartsAutoPartID;
        private GridColumn viewPartsMFGCode;
        private GridColumn viewPartsPriority;
        private GridColumn viewPartsUseTax;
        private GridColumn viewPartsTaxable;
        private GridColumn viewPartsPOID;
        private GridColumn viewPartsContractID;
        private GridColumn viewPartsContractNumber;
        private GridColumn viewPartsSifImportID;
        private GridColumn viewPartsBaseQty;
        private GridColumn viewPartsQQPhase;
        private GridColumn viewPartsQQPhaseDescription;
        private GridColumn viewPartsQQPhaseQty;
        private GridColumn viewPartsQQPhaseUOM;
        private GridColumn viewPartsAssociatedPartID;
        private GridColumn viewPartsGSTTaxRate;
        private GridColumn viewPartsPSTTaxRate;
        private GridColumn viewPartsGSTTax;
        private GridColumn viewPartsPSTTax;
        private GridColumn viewPartsHideOpts;
        private GridColumn viewPartsVendorRef;
        private GridColumn viewPartsSpecialTax;
        private GridColumn viewPartsPicture;
        private GridColumn viewPartsFreightPartID;
        private GridColumn viewPartsProductCategory;
        private GridColumn viewPartsLastModification;
        private GridColumn viewPartsModifiedBy;
        private GridColumn viewPartsModifiedDate;
        private GridColumn viewPartsT1;
        private GridColumn viewPartsT2;
        private GridColumn viewPartsT3;
        private GridColumn viewPartsT4;
        private GridColumn viewPartsT5;
        private GridColumn viewPartsCG;
        private GridColumn viewPartsL1;
        private GridColumn viewPartsL2;
        private GridColumn viewPartsL3;
        private GridColumn viewPartsU1;
        private GridColumn viewPartsU2;
        private GridColumn viewPartsU3;
        private RepositoryItemLookUpEdit cboVendor;
        private RepositoryItemLookUpEdit cboProductType;
        private RepositoryItemLookUpEdit cboPartsCategory;
        private RepositoryItemLookUpEdit cboProductCategory;
        private RepositoryItemLookUpEdit cboUOM;
        private RepositoryItemTextEdit txtPriceEa;
        private RepositoryItemTextEdit txtPartQty;
        private RepositoryItemTextEdit txtPartNumber;
        private RepositoryItemTextEdit txtInternalPartNumber;
        private RepositoryItemTextEdit txtWeightEa;
        private RepositoryItemTextEdit txtCostEa;
        private RepositoryItemTextEdit txtListEa;
        private RepositoryItemTextEdit txtCustomerDiscount;
        private RepositoryItemTextEdit txtDiscount;
        private RepositoryItemTextEdit txtTotalWeight;
        private RepositoryItemTextEdit txtTotalCost;
        private RepositoryItemCheckEdit chkCommissionable;
        private RepositoryItemTextEdit txtTaxRate;
        private RepositoryItemTextEdit txtTax;
        private RepositoryItemTextEdit txtTaxedTotal;
        private RepositoryItemTextEdit txtProfit;
        private RepositoryItemTextEdit txtProfitMargin;
        private RepositoryItemCheckEdit chkAdjustable;
        private RepositoryItemCheckEdit chkShowOnQuote;
        private RepositoryItemTextEdit txtUseTaxRate;
        private RepositoryItemTextEdit txtMarkUp;
        private RepositoryItemTextEdit txtMFGCode;
        private RepositoryItemTextEdit txtPriority;
        private RepositoryItemTextEdit txtUseTax;
        private RepositoryItemTextEdit chkTaxable;
        private RepositoryItemTextEdit txtGSTRate;
        private RepositoryItemTextEdit txtPSTRate;
        private RepositoryItemTextEdit txtGST;
        private RepositoryItemTextEdit txtPST;
        private RepositoryItemCheckEdit chkHideOpts;
        private RepositoryItemTextEdit txtVendorRef;
        private SimpleButton btnCatalogs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCatalog;
        private GridColumn viewPartsTotalSale;
        private RepositoryItemTextEdit txtTotalSale;
        private GridColumn gridviewSearchProductCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoParts;
        private LookUpEdit cboAPartTemplates;
        private RepositoryItemMemoEdit txtDescription;
        private RepositoryItemTextEdit txtSearchList;
        private RepositoryItemTextEdit txtSearchCost;
        private RepositoryItemTextEdit txtSearchSell;
        private RepositoryItemMemoEdit txtSearchDescription;
        private SimpleButton btnRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefresh;
        private GridColumn viewFinishesID;
        private GridColumn viewFinishesOptionNumber;
        private GridColumn viewFinishesOptionDescription;
        private GridColumn viewFinishesPriority;
        private RepositoryItemTextEdit viewFinishesTxtPriority;
        private GridColumn viewFinishesOptionQty;
        private RepositoryItemTextEdit viewFinishesTxtQty;
        private GridColumn viewFinishesGroupCode;
        private GridColumn viewFinishesListPrice;
        private RepositoryItemTextEdit viewFinishesTxtList;
        private SpellChecker spellChecker1;
        private GridColumn viewFinishesError;
        private RepositoryItemCheckEdit chkError;
        private RepositoryItemCheckEdit chkLineError;

        /// <summary>
        /// Either parent may be null, and AssignParentValues gives qQPool precedence. LoadForm is
        /// async void, so the constructor continues as soon as LoadForm reaches its first
        /// unfinished await. This means the search source is set to "All Parts" before the grids
        /// and lookups have finished loading.
        /// </summary>
        public QuickQuoteParts(QuickQuotePool qQPool, dxQuickQuote qQFurniture) {
            InitializeComponent();
            qqPool = qQPool;
            qqFurniture = qQFurniture;
            LoadForm();
            cboSearchFrom.EditValue = "All Parts";

            // Enable customizable layout
            layoutControlMain.EnableEmanageCustomization();
        }

        /// <summary>
        /// AssignGlobalSettings must run before AssignParentValues, because the canadianTax flag it
        /// sets decides whether GST and PST are copied. The four loads then run concurrently. Each
        /// of the loaders shown opens its own EMDataContext, so they do not share a context while
        /// they overlap.
        /// </summary>
        public async void LoadForm() {
            AssignGlobalSettings();

            AssignParentValues();

            await Task.WhenAll(
                getDropDownValuesAsync(),
                LoadAutoPartTemplates(),
                LoadVendors(),
                LoadPartsGrid()
            );
        }

        /// <summary>
        /// The pool parent wins when both are supplied. If both are null, every field keeps its
        /// previous value. A rate above 1 is treated as a percentage: 13 becomes 0.13 and 0.13
        /// stays 0.13. A rate of exactly 1 is not divided and therefore means 100%.
        /// </summary>
        public void AssignParentValues() {
            if (qqPool != null) {
                quickQuoteId = qqPool.quickQuoteId;
                corporateDivisionId = qqPool.corporateDivisionId;
                province = qqPool.province;
                taxRate = qqPool.taxRate > 1 ? qqPool.taxRate / 100 : qqPool.taxRate;
                defCustDisc = qqPool.defCustDisc;

                if (canadianTax) {
                    gstRate = qqPool.gstRate > 1 ? qqPool.gstRate / 100 : qqPool.gstRate;
                    pstRate = qqPool.pstRate > 1 ? qqPool.pstRate / 100 : qqPool.pstRate;
                }
            }
            else if (qqFurniture != null) {
                quickQuoteId = qqFurniture.quickQuoteId;
                corporateDivisionId = qqFurniture.corporateDivisionId;
                province = qqFurniture.province;
                taxRate = qqFurniture.taxRate > 1 ? qqFurniture.taxRate / 100 : qqFurniture.taxRate;
                defCustDisc = qqFurniture.defCustDisc;

                if (canadianTax) {
                    gstRate = qqFurniture.gstRate > 1 ? qqFurniture.gstRate / 100 : qqFurniture.gstRate;
                    pstRate = qqFurniture.pstRate > 1 ? qqFurniture.pstRate / 100 : qqFurniture.pstRate;
                }
            }
        }

        /// <summary>
        /// Each flag is only ever set to true here, never reset, so a second call cannot switch a
        /// feature off.
        /// </summary>
        private void AssignGlobalSettings() {
            if (Globals.LoggedInUser.AdjustMFGDiscount) changeCostFromList = true;
            if (em7User.CurrentUser.UseGST) canadianTax = true;
            if (em7User.CurrentUser.CustomizationType==2) poolCompany = true;
        }

        /// <summary>
        /// The previously focused row handle is captured before the data source is replaced, so the
        /// same position can be selected again after rebinding. The loading panel is hidden in
        /// finally, so it is cleared even when a query throws.
        /// </summary>
        public async Task LoadPartsGrid() {
            viewParts.LoadingPanelVisible = true;
            try {
                int selected = viewParts.FocusedRowHandle;

                // The parts list and the options list are awaited one after the other on the same
                // context rather than overlapped.
                using (var context = new EMDataContext()) {
                    EMQuickQuoteRepository qqRepo = new EMQuickQuoteRepository(context);
                    gridQQParts.DataSource = await qqRepo.GetPartsForQuickQuoteAsync(quickQuoteId);
                    viewParts.OptionsDetail.AllowExpandEmptyDetails = true;
                    partFinishesList = await qqRepo.GetPartOptionsForQuickQuote(quickQuoteId);

                    // The block runs whenever the grid has rows. If the previous focus was row 0
                    // or nothing, the captured handle is reused as it is.
                    if (selected > 0 || viewParts.RowCount > 0) {
                        viewParts.ClearSelection();

                        // Example: after one part is added to a quote that now has 5 rows,
                        // selected becomes 4, the new last row.
                        if (isOnePart) {
                            selected = viewParts.RowCount - 1;
                            isOnePart = false;
                        }

                        viewParts.SelectRow(selected);

                        // Reads the quote-part ID of the selected row; if the cell is null,
                        // Convert.ToInt32 yields 0, which matches no finishes.
                        int selectedId = Convert.ToInt32(viewParts.GetRowCellValue(selected, "ID"));

                        int finishCount = partFinishesList.Where(f => f.TempQQPartID == selectedId)
                            .Count();

                        // Relation index 0 is the finishes detail. It is expanded only when the
                        // part actually has options, so an empty detail is not opened. The flag is
                        // cleared only when the expansion happens.
                        if (finishCount > 0 && expandFinishes) {
                            viewParts.ExpandMasterRow(selected, 0);
                            expandFinishes = false;
                        }
                    }
                }
            }
            finally {
                viewParts.LoadingPanelVisible = false;
            }
            
        }

        /// <summary>
        /// The caller owns the context and must keep it alive until this task completes. searchBy
        /// must be one of the exact display strings; any other value leaves the grid unchanged and
        /// only refreshes it. The search views are switched by reassigning MainView, and Inventory
        /// uses its own view.
        /// </summary>
        private async Task LoadSearchGrid(EMDataContext context, string searchBy) {
            EMMasterPartRepository MasterPartRepo = new EMMasterPartRepository(context);

            // Example: the user picks Catalog (version 3) and then Favorites (version 4). When the
            // catalog query finishes, 3 != 4, so it returns without binding, and only the
            // favorites list is shown.
            int loadVersion = ++searchGridLoadVersion;

            switch (searchBy) {
                case "All Parts":
                    gridControlSearch.UseWaitCursor = true;
                    // The query runs on a thread pool thread so that the UI stays responsive while
                    // the table is built. It lists only parts that are not discontinued, with the
                    // vendor name joined in and left null when a part has no matching company.
                    System.Data.DataTable dtAllParts = await Task.Run(() =>
                        subs.CreateDataTable("Select P.PartID as ID, P.PartNumber, P.MFGPartNum, P.Description, P.ProductType, P.PartsCategory, P.List, P.Cost, P.CustomerPrice, P.UseSetPrice, P.QtyMultiplyFactor, P.ProductCategory, P.MFGCode, P.VendorRef, P.UnitofMeasure, C.CompanyName AS Vendor FROM Parts P LEFT OUTER JOIN Companies C ON P.CompanyID = C.CompanyID WHERE Discontinued = 0")
                    );
                    gridControlSearch.UseWaitCursor = false;
                    
                    // An early return here also skips the refresh at the end of the method; the
                    // newer call does its own refresh.
                    if (loadVersion != searchGridLoadVersion) return;
                    
                    gridControlSearch.DataSource = dtAllParts;
                    gridControlSearch.MainView = viewSearch;
                    gridControlSearch.FocusedView = viewSearch;
                    break;

                case "Catalog":
                    List<EMMasterPart> catalogParts = await MasterPartRepo.GetAllCatalogParts();
                    
                    if (loadVersion != searchGridLoadVersion) return;
                    
                    gridControlSearch.DataSource = catalogParts;
                    gridControlSearch.MainView = viewSearch;
                    gridControlSearch.FocusedView = viewSearch;
                    break;

                case "Favorites":
                    List<EMMasterPart> favoriteParts = await MasterPartRepo.GetAllFavoriteParts();
                    
                    if (loadVersion != searchGridLoadVersion) return;
                    
                    gridControlSearch.DataSource = favoriteParts;
                    gridControlSearch.MainView = viewSearch;
                    gridControlSearch.FocusedView = viewSearch;
                    break;

                case "Inventory":
                    // This branch runs synchronously on the UI thread and has no version check, so
                    // it always binds its result immediately.
                    System.Data.DataTable dtFound = subs.CreateDataTable("Select * from AvailableInventorySummaryWPicSearch");
                    gridControlSearch.DataSource = dtFound;
                    gridControlSearch.MainView = viewSearchInventory;
                    gridControlSearch.FocusedView = viewSearchInventory;
                    break;

                case "Library":
                    List<EMMasterPart> libraryParts = await MasterPartRepo.GetAllLibraryParts();
                    
                    if (loadVersion != searchGridLoadVersion) return;
                    
                    gridControlSearch.DataSource = libraryParts;
                    gridControlSearch.MainView = viewSearch;
                    gridControlSearch.FocusedView = viewSearch;
                    break;

                // Selecting this source binds nothing new; whatever list was bound before stays in
                // place.
                case "My Top 25 Parts":
                    break;

                default:
                    break;
            }

            // Refreshes both the popup editor and the grid so the newly bound source and view are
            // drawn.
            cboSearch.Refresh();
            gridControlSearch.Refresh();
        }

        /// <summary>
        /// The same two-column array, ID and Name, is passed to all four lookup editors. Each
        /// editor gets its list and "ID"/"Name" as its value and display members.
        /// </summary>
        private async Task LoadPartDropDowns() {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {

                var productTypeRepo = new EMProductTypeRepository(context);
                var productCategoryRepo = new EMProductCategoryRepository(context);
                var partsCategoryRepo = new EMPartsCategoryRepository(context);
                var unitOfMeasureRepo = new EMUnitOfMeasureRepository(context);

                // Fetch all data asynchronously, one query at a time, since the shared context
                // does not allow overlapping async operations
                var productTypeList = await productTypeRepo.GetAll();
                var productCategoryList = await productCategoryRepo.GetAll();
                var partsCategoryList = await partsCategoryRepo.GetAll();
                var unitOfMeasureList = await unitOfMeasureRepo.GetAll();

                // Display Columns
                LookUpColumnInfo[] displaycolumns = { new LookUpColumnInfo("ID"),
                                                    new LookUpColumnInfo("Name") };

                LoadDropDownProperties(cboProductType, productTypeList, displaycolumns, "ID", "Name", 1);
                LoadDropDownProperties(cboProductCategory, productCategoryList, displaycolumns, "ID", "Name", 1);
                LoadDropDownProperties(cboPartsCategory, partsCategoryList, displaycolumns, "ID", "Name", 1);
                LoadDropDownProperties(cboUOM, unitOfMeasureList, displaycolumns, "ID", "Name", 1);
            }

        }

        /// <summary>
        /// Fills the vendor lookup used by the parts grid with its own short-lived context. It
        /// shows ID, Name, Location and Address, with "ID" as the value and "Name" as the display
        /// text.
        /// </summary>
        private async Task LoadVendors() {

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                // set list
                List<EMCompany> companyList = await companyRepo.GetVendorsForDropDownAsync();

                // Display Columns
                LookUpColumnInfo[] companyDisplaycolumns = { new LookUpColumnInfo("ID"),
                                                            new LookUpColumnInfo("Name"),
                                                            new LookUpColumnInfo("Location"),
                                                            new LookUpColumnInfo("Address") };

                LoadDropDownProperties(cboVendor, companyList, companyDisplaycolumns, "ID", "Name", 1);
            }

        }

        /// <summary>
        /// Fills the standalone auto-part template lookup. The column order in the array sets the
        /// indexes used below: 0 is ID and 1 is Name.
        /// </summary>
        private async Task LoadAutoPartTemplates() {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                EMAutoPartRepository autoPartRepo = new EMAutoPartRepository(context);
                // set list
                List<EMAutoPartTemplate> templateList = await autoPartRepo.GetAllAsync();

                // Display Columns
                LookUpColumnInfo[] templateDisplaycolumns = { new LookUpColumnInfo("ID"),
                                                              new LookUpColumnInfo("Name") };

                // load auto part templates
                var aProps = cboAPartTemplates.Properties;
                // Columns are cleared first so that a repeated load does not add the ID and Name
                // columns a second time.
                aProps.Columns.Clear();
                aProps.DataSource = templateList;
                aProps.DisplayMember = "Name";
                aProps.KeyMember = "ID";
                aProps.Columns.AddRange(templateDisplaycolumns);
                // Incremental search runs against column 1, so typed text is matched against
                // template names rather than IDs.
                aProps.SearchMode = SearchMode.AutoSuggest;
                aProps.AutoSearchColumnIndex = 1;
                aProps.SortColumnIndex = 1;
                // This needs the columns added above; with fewer than two columns, indexing 1
                // would throw.
                aProps.Columns[1].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                aProps.BestFit();
                // Set after BestFit, so the fixed width of 600 is the final popup width.
                aProps.PopupWidth = 600;
            }
        }
    }
}
