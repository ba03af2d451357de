/*
 * Declares the state of a user control that arranges several grids in dock panels. There is a
 * parts view with many columns and in-cell editors, views for phases, options, BOMs and finishes,
 * and a search grid beside a popup edit, a quantity box and a source combo. The fields fall into
 * two groups. The first is designer-built controls and editors. The second is working state:
 * parent quote and project, vendor lookups, flags, layout snapshots and per-view event handlers.
 * Dispose releases the components container only when disposing is true, then passes teardown to
 * the base control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using evneNix.Grid_Template;
using GridTemplateControl = mirevik.Grid_Template.GridTemplateControl;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        #region Declarations
        /// <summary>
        /// Reference fields default to null, so this container stays null until something assigns
        /// it. That is why Dispose checks it before calling into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A GridControl is the visible control, and each GridView field is a view object that
        /// decides how rows and columns look. A GridColumn is a separate object that has no effect
        /// until it is added to a view's column collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridBOMParts;
        private GridTemplateControl gridTemplateParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBOMParts;
        private GridColumn viewBOMPartsID;
        private GridColumn viewBOMPartsPartID;
        private GridColumn viewPartsChangeKey;
        private GridColumn viewPartsChangeCaption;
        private GridColumn viewPartsChangeType;
        private GridColumn viewPartsChangeFromValue;
        private GridColumn viewPartsChangeToValue;
        private GridColumn viewBOMPartsVendor;
        private GridColumn viewBOMPartsQty;
        private GridColumn viewBOMPartsPartNumber;
        private GridColumn viewPartsInternalPartNumber;
        private GridColumn viewPartsDescription;
        /// <summary>
        /// A memo repository item lets a cell edit multi-line text, unlike the single-line
        /// RepositoryItemTextEdit fields. A repository item only describes an editor: the grid
        /// creates the actual editor when a cell is edited, and one item can serve several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtDescription;
        /// <summary>
        /// A lookup editor stores a key in the cell but shows a display value taken from its own
        /// data source. The bound value and the text the user sees can therefore differ, and the
        /// key must match the data source's value member.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridVendor;
        /// <summary>
        /// Text repository items are single-line cell editors. Any mask or display format set on
        /// them changes only how the value is typed and shown, not the type stored in the bound
        /// field.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPartQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPartNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInternalPartNumber;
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
        /// <summary>
        /// Like the vendor lookup, the unit-of-measure lookup shows text but writes back the key
        /// from its data source. A key missing from that source shows as an empty cell rather than
        /// raising an error.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridUOM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtWeightEa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCostEa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtListEa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCustomerDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalCost;
        /// <summary>
        /// A check repository item draws a boolean cell as a checkbox and writes its checked and
        /// unchecked values back to the bound field.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCommissionable;
        private GridColumn viewPartsShowOnQuote;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkShowOnQuote;
        private GridColumn viewPartsManHours;
        private GridColumn viewPartsUseTaxRate;
        private GridColumn viewPartsPriceEa;
        private GridColumn viewPartsMarkup;
        private GridColumn viewPartsAssemblyParentID;
        private GridColumn viewPartsOrderID;
        private GridColumn viewPartsQtyMultiplyFactor;
        private GridColumn viewPartsLineError;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkLineError;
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
        private GridColumn viewPartsAssociatedPartID;
        private GridColumn viewPartsGSTTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUseTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMFGCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGSTRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPSTRate;
        private GridColumn viewPartsPSTTaxRate;
        private GridColumn viewPartsGSTTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGST;
        private GridColumn viewPartsPSTTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPST;
        private GridColumn viewPartsHideOpts;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkHideOpts;
        private GridColumn viewPartsVendorRef;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtVendorRef;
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
        private GridColumn viewPartsTotalSale;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTaxedTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalSale;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfitMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUseTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPriceEa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMarkUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridProductType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridPartsCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridProductCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAdjustable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkTaxable;
        private GridColumn viewPartsAdjustable;
        /// <summary>
        /// This inventory search view keeps its own column set, prefixed searchInvView. A
        /// GridColumn belongs to the collection of a single view, so these columns cannot be shared
        /// with the parts view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewSearchInventory;
        private GridColumn searchInvViewInvWarehouseID;
        private GridColumn searchInvViewWarehouse;
        private GridColumn searchInvViewVendor;
        private GridColumn searchInvViewPartNumber;
        private GridColumn searchInvViewPartID;
        private GridColumn searchInvViewUOM;
        private GridColumn searchInvViewAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchVendor;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchCost;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchList;
        /// <summary>
        /// Unlike the RepositoryItem fields, these three are real editor controls placed on the
        /// control itself. They keep one value each rather than one per grid cell.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboSearchFrom;
        private DevExpress.XtraEditors.TextEdit txtQty;
        /// <summary>
        /// A PopupContainerEdit shows a linked PopupContainerControl as its dropdown. Opening it
        /// has no visible effect until a container is assigned through its properties.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit cboSearch;
        private GridColumn searchInvViewMFGCode;
        private GridColumn searchInvViewBasePicture;
        private GridColumn searchInvViewVendorRef;
        private GridColumn searchInvViewPartsCategory;
        private GridColumn searchInvViewProductType;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchVendorRef;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchMFGCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchProductType;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchMFGPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchPartID;
        /// <summary>
        /// This second search view, with its gridviewSearch columns, is distinct from
        /// viewSearchInventory. Each view can be the main view of a grid or a level view, and only
        /// one main view is shown at a time.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtSearchDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSearchSell;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSearchCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSearchList;
        private DevExpress.XtraGrid.GridControl gridBOMPhases;
        /// <summary>
        /// Declared internal rather than private, so other types in the same assembly can reach the
        /// phases view directly. viewBOMOptions and viewBOMBOMs have the same access.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView viewBOMPhases;
        private GridColumn colPhasesID;
        private GridColumn colPhasesName;
        private GridColumn colPhasesCreateDate;
        private GridColumn colPhasesDescription;
        private GridColumn colPhasesDescriptionHTML;
        private GridColumn colPhasesQty;
        private GridColumn colPhasesUOM;
        private GridColumn colPhasesSort;
        private GridColumn gridviewSearchQtyFactor;
        /// <summary>
        /// A layout control sizes and positions the controls wrapped by its LayoutControlItems
        /// inside groups. The wrapped controls' own bounds are overridden by the layout, so size
        /// changes belong on the items, not the controls.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlBOMParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchGrid;
        private DevExpress.XtraEditors.PanelControl pnlSearch;
        private GridTemplateControl gridTemplateSearch;
        private GridTemplateControl gridTemplateOptions;
        private DevExpress.XtraGrid.GridControl gridBOMOptions;
        /// <summary>
        /// This is the panel that a PopupContainerEdit displays when dropped down. It is hidden
        /// until shown through an edit, and its size is the popup's starting size.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerSearch;
        private GridColumn searchInvViewProductLine;
        private DevExpress.XtraGrid.GridControl gridSearchBOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private GridColumn searchInvViewManufacturer;
        private GridTemplateControl gridTemplatePhases;
        private GridTemplateControl gridTemplateBOMs;
        private DevExpress.XtraGrid.GridControl gridBOMBOMs;
        internal DevExpress.XtraGrid.Views.Grid.GridView viewBOMOptions;
        internal DevExpress.XtraGrid.Views.Grid.GridView viewBOMBOMs;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsName;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsOnQuote;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsPricingType;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsDescriptionHTML;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsList;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsSell;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesSell;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesList;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsID;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsList;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsSell;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsNote;
        /// <summary>
        /// Phases get their own unit-of-measure lookup item, separate from cboGridUOM. Its data
        /// source and key mapping can therefore be set apart from the parts view.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridPhasesUOM;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsPhaseID;
        /// <summary>
        /// The dock manager owns every DockPanel. Each DockPanel hosts its controls through a
        /// ControlContainer client area. panelContainer1 is itself a DockPanel, and such a panel
        /// can hold other panels as tabs or splits.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManagerBOMParts;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel OptionsDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel PhasesDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel BOMsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.Docking.DockPanel PartsDockPanel;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesOptionID;
        /// <summary>
        /// Rich text repository items draw formatted content in a cell. The plain memo items used
        /// for other descriptions show only raw text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit txtGridHTMLOptionDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit txtGridHTMLPhaseDescription;
        private RepositoryItemTextEdit viewFinishesTxtPriority;
        private RepositoryItemTextEdit viewFinishesTxtList;
        private GridColumn colFinishesID;
        private GridColumn colFinishesOptionNumber;
        private GridColumn colFinishesOptionDescription;
        private GridColumn colFinishesPriority;
        private GridColumn colFinishesGroupCode;
        private GridColumn colFinishesListPrice;
        private GridColumn colFinishesGroupDescription;
        private GridColumn colFinishesError;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkError;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBOMFinishes;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn colPhasesDiscount;
        /// <summary>
        /// Spin repository items let a numeric cell be stepped with buttons as well as typed. Any
        /// minimum and maximum set on them bound the value the editor accepts.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPhasesGridMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPhasesGridMarkup;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtOptionsGridMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtOptionsGridMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridBOMsMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsMarkup;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridBOMsMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridTaxRate;
        /// <summary>
        /// A FileSystemWatcher raises events only while EnableRaisingEvents is true and only for
        /// its configured path and filter. Unless SynchronizingObject is set, its handlers can run
        /// on a thread-pool thread, so they must not touch controls directly.
        /// </summary>
        private System.IO.FileSystemWatcher specFileWatcher;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridVendorComm;
        private GridColumn viewPartsVendorCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesBOMItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsSort;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsOptional;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread and only while Enabled is true. Ticks
        /// that come due while the thread is busy do not queue up as separate calls.
        /// </summary>
        private System.Windows.Forms.Timer specTimer;
        private GridColumn colPartsPhaseName;
        private GridColumn viewPartsSN;
        private GridColumn viewPartsNE;
        private GridColumn viewPartsNL;
        private GridColumn viewPartsManufacturer;
        private GridColumn viewPartsTG;
        private GridColumn viewPartsLeadTime;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsLeadTimeDescription;
        private GridColumn viewPartsMFGError;
        private GridColumn viewPartsMFGDisclaimer;
        private GridColumn colPhasesMFGDiscount;
        private GridColumn colOptionsMFGDiscount;
        private RepositoryItemTextEdit txtGridOptionMFGDiscount;
        private RepositoryItemTextEdit txtOptionsGridDiscount;
        private RepositoryItemTextEdit txtPhasesGridDiscount;
        private RepositoryItemTextEdit txtGridPhaseMFGDiscount;
        private RepositoryItemTextEdit txtGridBOMsDiscount;
        private GridColumn colBOMsMFGDiscount;
        private RepositoryItemTextEdit txtGridBOMsMFGDiscount;
        private GridColumn viewPartsSquareFootage;
        private GridColumn viewPartsSquareFootageAdd;
        private GridColumn viewPartsLinealFootageAdd;
        private GridColumn viewPartsLinealFootage;
        private GridColumn viewPartsFullPartNumber;
        private GridColumn viewPartsFullDescription;
        private RepositoryItemMemoEdit txtGridPartsFullDescription;
        private RepositoryItemSpinEdit txtGridPartsSquareFoot;
        private RepositoryItemSpinEdit txtGridPartsSquareFootAdd;
        private RepositoryItemSpinEdit txtGridPartsLinealFootAdd;
        private RepositoryItemSpinEdit txtGridPartsLinealFoot;
        private GridColumn colPhasesInstallationDays;
        private RepositoryItemSpinEdit txtPhaseGridInstallationDays;
        private GridColumn colPhasesInstallersPerDay;
        private RepositoryItemSpinEdit txtPhaseGridInstallersPerDay;
        private DockPanel panelContainer1;
        private SvgImageCollection svgImageCollection1;
        private RepositoryItemMemoEdit txtPhaseDescription;
        private RepositoryItemMemoEdit txtOptionsGridDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMsStarters;
        private RepositoryItemSpinEdit txtGridBOMsStarters;
        private GridColumn colPartsKitQuantity;
        private GridColumn colPartsFromInventory;
        private GridColumn colPartsWarehouseID;
        private GridColumn colPartsCubes;
        private GridColumn viewPartsProductLine;
        private GridColumn viewPartsPackagingTag;
        /// <summary>
        /// The spell checker acts only on editors it has been attached to. Declaring it here checks
        /// nothing by itself.
        /// </summary>
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private GridColumn colPartsTotalGSAAmount;
        private GridColumn colPartsPanelLabel;
        #endregion

        /// <summary>
        /// An int field starts at 0, so code reading CurrentQuoteID before it is set sees 0 rather
        /// than an error.
        /// </summary>
        public int CurrentQuoteID;
        /// <summary>
        /// ParentProject and ParentQuote are null until assigned, so members read through them need
        /// a set parent first.
        /// </summary>
        internal EMProject ParentProject;
        internal EMQuote ParentQuote;
        private ctlMainBOMWindow MainBOMWindow;
        /// <summary>
        /// A BindingList raises ListChanged when items are added, removed or reset. A grid bound to
        /// it therefore refreshes without being rebound.
        /// </summary>
        internal BindingList<jalvoTec.BusinessObjects.EMOption> OptionsList;
        /// <summary>
        /// Keyed by vendor ID. The indexer throws KeyNotFoundException for a missing ID, while
        /// TryGetValue returns false instead. Adding a duplicate ID with Add throws, but assigning
        /// through the indexer replaces the name.
        /// </summary>
        internal Dictionary<int, string> VendorNamesAndIDs;
        private bool isRunning;
        public string CurrentPartParent;
        private bool ChangeCostFromList;
        private string PricingType;
        /// <summary>
        /// A FileInfo caches file attributes once they are first read. Values such as length or
        /// last write time stay stale until Refresh is called.
        /// </summary>
        private System.IO.FileInfo specFileInfo;
        /// <summary>
        /// A short holds -32768 through 32767. Adding 1 to 32767 wraps to -32768 in an unchecked
        /// context.
        /// </summary>
        private short importVer;
        private string PMPath;
        private string CynclyPath;
        private int currentSpecItemID;
        private bool HasSpecialTaxLine;
        private bool HasSpecialTaxTotal;
        // Track per-grid safe handlers so we can cleanly detach before re-attaching
        private readonly Dictionary<GridView, CancelEventHandler> _lockEditHandlers = new Dictionary<GridView, CancelEventHandler>();
        /// <summary>
        /// Event removal only succeeds when given the same delegate instance that was attached. The
        /// stored delegate per view is what makes a later detach work. Keys are GridView instances,
        /// so a view has at most one stored style handler. readonly fixes the dictionary object,
        /// not what it holds.
        /// </summary>
        private readonly Dictionary<GridView, RowCellStyleEventHandler> _lockStyleHandlers = new Dictionary<GridView, RowCellStyleEventHandler>();
        /// <summary>
        /// Three sort controllers of the same generic type, one each for phase, option and part
        /// items, so sort state is kept apart per list.
        /// </summary>
        private GridSortModeController<jalvoTec.BusinessObjects.EMPhase> _phaseSorter;
        private GridSortModeController<jalvoTec.BusinessObjects.EMOption> _optionSorter;
        private GridSortModeController<jalvoTec.BusinessObjects.EMPart> _partSorter;
        private int _specLaunchGate;
        private int _cycnlyLaunchGate;
        private int specifier;
        private GridColumn colPartsBOMName;
        /// <summary>
        /// Null until assigned. Once created, Contains is a constant-time membership test, and Add
        /// returns false for an ID already present instead of throwing.
        /// </summary>
        private HashSet<int> LockedPartIDs;
        private bool clearingHierarchyFilters;
        /// <summary>
        /// A byte array snapshot defaults to null. Restoring from it needs a null check until a
        /// layout has been saved into it.
        /// </summary>
        private byte[] defaultDockLayout;

        private bool selectionChanging;
        /// <summary>
        /// After writing a layout into a MemoryStream, the stream's Position sits at its end. It
        /// must be reset to 0 before the same stream is read back, or the read finds no data.
        /// </summary>
        private MemoryStream fullScreenLayout;
        private bool isPanelFullScreen;
        /// <summary>
        /// Decimal fields start at 0m and keep base-ten values exactly. For example, 0.1m + 0.2m
        /// equals 0.3m, where double gives 0.30000000000000004, so discount math stays free of
        /// binary rounding.
        /// </summary>
        private decimal currentMFGDiscount;
        private decimal currentCustomerDiscount;
        private bool AddPartOptionPrices;
        /// <summary>
        /// Size is a struct, so each stored value is a copy. Changing a panel after storing its
        /// Size does not alter the entry, and changing a fetched copy does not update the
        /// dictionary.
        /// </summary>
        private Dictionary<DockPanel, Size> fullScreenPanelSizes;
        private jalvoTec.EMBOMWorkspace BOMWorkspace;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is false when Dispose runs from a finalizer, when other managed objects
            // must not be touched. The container is therefore released only on the true path and
            // only if it was ever created.
            if (disposing && (components != null))
            {
                // Disposing a container disposes every component that was added to it, so those
                // components need no separate cleanup here.
                components.Dispose();
            }
            // Runs on both paths and last, so the base control still releases its window handle
            // and disposes its child controls after the container is gone.
            base.Dispose(disposing);
        }
    }
}
