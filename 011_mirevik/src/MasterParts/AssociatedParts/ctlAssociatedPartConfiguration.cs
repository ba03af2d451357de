/*
 * Lets the user configure associated parts: a tree of parent parts, a grid of the parts associated
 * with the focused parent, and grids for the calculation parts, manufacturer codes and product
 * types tied to the focused associated part. Load fills the tree, the code and type lists, the
 * vendor lookup and the search list once. Each later focus change fetches by ID and rebuilds the
 * dependent grids. The MFG code and product type lists stay loaded, and only their
 * PartsCalculateOn flags are reset and set again in place. Search rows can be dragged out of the
 * search grid as a list of master parts.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using System.ComponentModel;

namespace mirevik.MasterParts.AssociatedParts
{
    public partial class ctlAssociatedPartConfiguration : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Rows of the associated-parts grid; replaced with a new list each time a non-null tree
        /// node gets focus.
        /// </summary>
        BindingList<EMAssociatedPart> AssociatedParts;
        /// <summary>
        /// Flat list behind the parent tree; the tree builds its hierarchy from each row's PartID
        /// and ParentPartID.
        /// </summary>
        BindingList<EMAssociatedPart> ParentParts;

        /// <summary>
        /// Calculation parts for the focused associated row, rebuilt on every focus change and
        /// always taken from SearchParts, so it only holds objects already in that list.
        /// </summary>
        BindingList<EMMasterPart> CalcParts = new BindingList<EMMasterPart>();

        /// <summary>
        /// Full part list loaded once in Load; it feeds the search grid and serves as the pool from
        /// which CalcParts is picked by ID.
        /// </summary>
        List<EMMasterPart> SearchParts = new List<EMMasterPart>();
        /// <summary>
        /// Loaded once; its items' PartsCalculateOn flags are cleared and set again on each
        /// associated-row focus change, not reloaded.
        /// </summary>
        BindingList<EMMFGCodeInfo> AllMFGCodes = new BindingList<EMMFGCodeInfo>();
        /// <summary>
        /// Same lifecycle as AllMFGCodes: loaded once, with PartsCalculateOn flags rewritten in
        /// place per focused associated row.
        /// </summary>
        BindingList<EMCorporateDivisionDropDown> AllProductTypes = new BindingList<EMCorporateDivisionDropDown>();
        /// <summary>
        /// Vendor names keyed by vendor ID; built with ToDictionary, so two vendors sharing an ID
        /// would make Load throw.
        /// </summary>
        Dictionary<int, string> VendorNamesAndIDs = new Dictionary<int, string>();
        HashSet<int> SearchHighlightIDs = new HashSet<int>();

        bool isRunning = false;

        /// <summary>
        /// Set from the search view's "ID" column only at the end of Load, so it stays null while
        /// loading is still in progress.
        /// </summary>
        private GridColumn SearchPartIDCol;

        private IContainer components = null;
        private LayoutControl layoutControlAssociatedPartConfig;
        private LayoutControlGroup Root;
        private TreeList listParentParts;
        private RepositoryItemCheckEdit chkParentPartsSelect;
        private TreeListColumn colParentPartsPartNumber;
        private TreeListColumn colParentPartsDescription;
        private LayoutControlItem layoutItemParentParts;
        private GridTemplateControl gridTemplateAssociatedParts;
        private LayoutControlItem layoutItemAssociatedParts;
        private GridControl gridAssociatedPartsConfig;
        private GridView viewAssociatedParts;
        private GridColumn colAssociatedPartNumber;
        private GridColumn colAssociatedPartDescription;
        private GridColumn colAssociatedPicture;
        private GridColumn colAssociatedProductCategory;
        private GridColumn colAssociatedPartsCategory;
        private GridColumn colAssociatedProductType;
        private GridColumn colAssociatedSellPrice;
        private GridColumn colAssociatedVendor;
        private RepositoryItemSpinEdit txtGridQtyToAdd;
        private GridColumn colAssociatedMFGPartNum;
        private GridColumn colAssociatedUOM;
        private GridColumn colAssociatedList;
        private GridColumn colAssociatedCost;
        private GridColumn colAssociatedProductLine;
        private GridColumn colAssociatedManufacturer;
        private GridColumn colAssociatedAutoAdd;
        private GridColumn colAssociatedAutoAddQty;
        private GridColumn colAssociatedDescription;
        private GridColumn colAssociatedFactor;
        private GridColumn colAssociatedCalcFromCost;
        private GridColumn colAssociatedCalcFromList;
        private GridColumn colAssociatedCalcFromWeight;
        private GridColumn colAssociatedCalcFromManhours;
        private GridColumn colAssociatedCalcFromQty;
        private GridColumn colAssociatedCalcFromPrice;
        private GridColumn colAssociatedCalcFromCubes;
        private GridColumn colAssociatedCalcFromBaseQty;
        private GridColumn colAssociatedCalcFromSquareFoot;
        private GridColumn colAssociatedCalcFromSquareFootAdd;
        private GridColumn colAssociatedCalcFromLinealFoot;
        private GridColumn colAssociatedCalcFromLinealFootAdd;
        private GridColumn colAssociatedCreateDate;
        private GridColumn colAssociatedUseWithPartID;
        private GridColumn colAssociatedRoundToWholeNumber;
        private GridColumn colAssociatedCreatedBy;
        private PanelControl pnlSearch;
        private LayoutControlItem layoutItemSearchPanel;
        private PopupContainerControl popupSearch;
        private PopupContainerEdit cboSearch;
        private LayoutControlItem layoutItemSearch;
        private GridControl gridSearchAssociatedParts;
        private GridView viewSearch;
        private GridColumn gridviewSearchPartID;
        private GridColumn gridviewSearchPartNumber;
        private GridColumn gridviewSearchMFGPartNumber;
        private GridColumn gridviewSearchDescription;
        private GridColumn gridviewSearchProductType;
        private GridColumn gridviewSearchMFGCode;
        private GridColumn gridviewSearchVendorRef;
        private GridColumn gridviewSearchPartsCategory;
        private GridColumn gridviewSearchList;
        private GridColumn gridviewSearchCost;
        private GridColumn gridviewSearchSellPrice;
        private GridColumn gridviewSearchVendor;
        private GridColumn gridviewSearchQtyFactor;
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
        private GridTemplateControl gridTemplateSearch;
        private GridTemplateControl gridTemplateCalcParts;
        private GridTemplateControl gridTemplateProductTypes;
        private LayoutControlItem layoutItemProductTypeSettings;
        private LayoutControlItem layoutItemConfigureCalcParts;
        private GridControl gridAssociatedPartCalcParts;
        private GridView viewPartCalcConfig;
        private GridControl gridAssociatedPartProductTypes;
        private GridView viewProductTypeConfig;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private SplitterItem splitterItem3;
        private SplitterItem splitterItem4;
        private GridTemplateControl gridTemplateMFGCodes;
        private LayoutControlItem layoutItemAssociatedMFGs;
        private GridControl gridAssociatedMFGCodes;
        private GridView viewMFGCodeConfig;
        private LayoutControlGroup layoutGroupParentParts;
        private LayoutControlGroup layoutGroupAssociatedParts;
        private LayoutControlGroup layoutGroupAssociatedProductTypes;
        private LayoutControlGroup layoutGroupAssociatedCalcParts;
        private LayoutControlGroup layoutGroupAssociatedMFGs;
        private GridColumn colMFGID;
        private GridColumn colMFGCode;
        private GridColumn colMFGCorporateDivision;
        private GridColumn colMFGCorporateDivisionID;
        private GridColumn colMFGVendor;
        private GridColumn colMFGCalculate;
        private GridColumn colPTypeID;
        private GridColumn colPTypeCorpDivID;
        private GridColumn colPTypeProductType;
        private GridColumn colPTypeCalculate;
        /// <summary>
        /// Filled in Load from the vendor list, with Name, Location and Address as lookup columns.
        /// </summary>
        private RepositoryItemLookUpEdit cboGridVendor;
        private RepositoryItemCheckEdit chkGridCalcFromCost;
        private RepositoryItemCheckEdit chkGridCalcFromList;
        private RepositoryItemCheckEdit chkGridCalcFromWeight;
        private RepositoryItemCheckEdit chkGridCalcFromManhours;
        private RepositoryItemCheckEdit chkGridCalcFromQty;
        private RepositoryItemCheckEdit chkGridCalcFromPrice;
        private RepositoryItemCheckEdit chkGridCalcFromCubes;
        private RepositoryItemCheckEdit chkGridCalcFromBaseQty;
        private RepositoryItemCheckEdit chkGridCalcFromSquareFoot;
        private RepositoryItemCheckEdit chkGridCalcFromSquareFootAdd;
        private RepositoryItemCheckEdit chkGridCalcFromLinealFoot;
        private RepositoryItemCheckEdit chkGridCalcFromLinealFootAdd;
        private RepositoryItemCheckEdit chkGridAutoAdd;
        private RepositoryItemCheckEdit chkGridRoundToWholeNumber;
        private RepositoryItemSpinEdit txtGridAutoAddQty;
        private RepositoryItemSpinEdit txtGridFactor;
        private RepositoryItemMemoEdit txtGridAssociatedDescription;
        private GridColumn colCalcPartsPartID;
        private GridColumn colCalcPartMFGPartNumber;
        private GridColumn colCalcPartDescription;
        private GridColumn colCalcPartList;
        private GridColumn colCalcPartCost;
        private LayoutControlGroup layoutGroupSearch;

        #region Sync Calculated Parts
        public ctlAssociatedPartConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the loads one after another on a single data context, and each loading panel is
        /// switched off as soon as its own grid is bound. Because the handler is async void, any
        /// exception from a repository call surfaces on the UI thread rather than to a caller.
        /// </summary>
        private async void ctlAssociatedPartConfiguration_Load(object sender, EventArgs e)
        {
            // Every repository below shares this context, which is disposed only after the last
            // await finishes.
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID))
            {
                EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                EMCompanyRepository compRepo = new EMCompanyRepository(context);

                // All four dependent grids show a loading panel until their data arrives.
                viewSearch.LoadingPanelVisible = true;
                viewMFGCodeConfig.LoadingPanelVisible = true;
                viewProductTypeConfig.LoadingPanelVisible = true;
                viewPartCalcConfig.LoadingPanelVisible = true;

                List<EMAssociatedPart> parts = await partRepo.GetAllAssociatedPartsForTreeAsync();

                ParentParts = new BindingList<EMAssociatedPart>(parts);
                // Batching the key field, parent field and data source between BeginUpdate and
                // EndUpdate lets the tree build its hierarchy once, after all three are set.
                listParentParts.BeginUpdate();
                listParentParts.KeyFieldName = "PartID";
                listParentParts.ParentFieldName = "ParentPartID";
                listParentParts.DataSource = ParentParts;
                listParentParts.EndUpdate();

                List<EMMFGCodeInfo> mfgCodes = await partRepo.GetAllMFGCodesAsync();

                AllMFGCodes = new BindingList<EMMFGCodeInfo>(mfgCodes);
                gridAssociatedMFGCodes.DataSource = AllMFGCodes;

                // The MFG grid is usable before product types, vendors and search parts have been
                // fetched.
                viewMFGCodeConfig.LoadingPanelVisible = false;

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                // Product types are read from the "Product Types" drop-down category across all
                // corporate divisions.
                List<EMCorporateDivisionDropDown> allProductTypes = await dropRepo.GetDropDownListItemsAllCorpsAsync("Product Types");

                AllProductTypes = new BindingList<EMCorporateDivisionDropDown>(allProductTypes);
                gridAssociatedPartProductTypes.DataSource = AllProductTypes;

                viewProductTypeConfig.LoadingPanelVisible = false;

                List<EMCompany> Vendors = await compRepo.GetVendorsForDropDownAsync();
                VendorNamesAndIDs = Vendors.ToDictionary(v => ((EMObject)v).ID, v => v.Name);
                DevExpress.XtraEditors.Controls.LookUpColumnInfo[] vendorCols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address") };
                // The vendor lookup editor is filled here, so grid vendor cells only show names
                // once this step has run.
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridVendor, Vendors, vendorCols, "ID", "Name", 0);

                // SearchParts is reassigned, and the search grid is then bound to the new list.
                SearchParts = await partRepo.GetPartsForSearchAsync();

                gridSearchAssociatedParts.DataSource = SearchParts;

                // The calculation grid's panel is only cleared here, after SearchParts exists,
                // because its rows are always picked out of SearchParts.
                viewPartCalcConfig.LoadingPanelVisible = false;
                viewSearch.LoadingPanelVisible = false;

                SearchPartIDCol = viewSearch.Columns["ID"];
                // Runs last, once every list and SearchPartIDCol are in place.
                EnableDisableCalcGrids();
            }
        }

        /// <summary>
        /// Reloads the associated-parts grid for the newly focused tree node.
        /// </summary>
        private async void listParentParts_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            EMAssociatedPart selectedPart = listParentParts.GetFocusedRow() as EMAssociatedPart;

            // With no focused row, the grid keeps its previous data source, but highlights and
            // grid enabling are still recomputed below.
            if (selectedPart != null)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID))
                {
                    EMMasterPartRepository partRepo = new EMMasterPartRepository(context);

                    // The tree row is looked up by its PartID, the same key the tree uses for its
                    // hierarchy.
                    List<EMAssociatedPart> parts = await partRepo.GetAssociatedPartsForConfigTreeAsync(selectedPart.PartID);

                    this.AssociatedParts = new BindingList<EMAssociatedPart>(parts);

                    gridAssociatedPartsConfig.DataSource = this.AssociatedParts;
                }
            }

            RebuildHighlightIds();
            EnableDisableCalcGrids();
        }

        /// <summary>
        /// Rebuilds the calculation-part, MFG-code and product-type state for the focused
        /// associated row. All three start cleared, so an empty focus leaves an empty calc grid and
        /// no checked codes or types.
        /// </summary>
        private async void viewAssociatedParts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A fresh empty list is made first, so it stays empty when there is no row or no
            // calculation IDs come back.
            CalcParts = new BindingList<EMMasterPart>();

            // uncheck checkboxes for Associated Products --> MFG Codes and Produc Types accordingly
            // and cycle through and see if we should check the selected part's Parts_Calculate_On

            foreach (EMMFGCodeInfo mfg in AllMFGCodes)
            {
                // Flags from the previously focused row must be cleared, because the loop below
                // only sets flags to true.
                mfg.PartsCalculateOn = false;
            }

            foreach (EMCorporateDivisionDropDown pType in AllProductTypes)
            {
                pType.PartsCalculateOn = false;
            }

            EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;

            if (selectedPart != null)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID))
                {
                    EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                    
                    // Calculation parts are keyed by the associated record's own ID, while the MFG
                    // codes and product types below are keyed by its MasterPart ID.
                    HashSet<int> partIds = await partRepo.GetAssociatedCalcPartIDsForParent(((EMObject)selectedPart).ID);

                    if (partIds.Any())
                    {
                        // An ID with no match in SearchParts is dropped, and rows come out in
                        // SearchParts order. For example, IDs {7, 3} against SearchParts [3, 5, 7]
                        // give [3, 7].
                        List<EMMasterPart> parts = SearchParts.Where(p => partIds.Contains(p.ID)).ToList();

                        CalcParts = new BindingList<EMMasterPart>(parts);
                    }
                    
                    // The matching codes are flagged in place on the objects already bound to the
                    // MFG grid.
                    HashSet<int> mfgCodeIds = await partRepo.GetAssociatedMFGCodeIDsForParentAsync(selectedPart.MasterPart.ID);

                    if (mfgCodeIds.Any())
                    {
                        List<EMMFGCodeInfo> mfgCodes = AllMFGCodes.Where(m => mfgCodeIds.Contains(m.ID)).ToList();

                        foreach (EMMFGCodeInfo mc in mfgCodes)
                        {
                            mc.PartsCalculateOn = true;
                        }
                    }

                    HashSet<int> productIds = await partRepo.GetAssociatedProductTypeIDsForParentAsync(selectedPart.MasterPart.ID);

                    if (productIds.Any())
                    {
                        // Product types are matched on their ParentItem's ID, not on the drop-down
                        // entry's own ID.
                        List<EMCorporateDivisionDropDown> productTypes = AllProductTypes.Where(m => productIds.Contains(((EMObject)m.ParentItem).ID)).ToList();

                        foreach (EMCorporateDivisionDropDown pcode in productTypes)
                        {
                            pcode.PartsCalculateOn = true;
                        }
                    }
                }
            }

            // Called after the flags and CalcParts are final and before the calc grid is rebound.
            RebuildHighlightIds();
            gridAssociatedPartCalcParts.DataSource = CalcParts;

            // RefreshData redraws the three views so the flag values set directly on the bound
            // objects are displayed.
            viewAssociatedParts.RefreshData();
            viewMFGCodeConfig.RefreshData();
            viewProductTypeConfig.RefreshData();

            EnableDisableCalcGrids();
        }
        #endregion

        #region Drag & Drop Search Parts
        /// <summary>
        /// Holds the hit point of a left-button press on a search data row. It is non-null only
        /// between that press and the start of a drag, or the next press.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo DownHitInfo {get;set;}

        /// <summary>
        /// Clears any pending drag on every press, then records the hit only for an unmodified left
        /// click on a data row.
        /// </summary>
        private void viewSearch_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            DownHitInfo = null;
            GridHitInfo hit = view.CalcHitInfo(new Point(e.X, e.Y));
            // A click with Ctrl, Shift or Alt held never arms a drag, which leaves such clicks
            // free for row selection.
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hit.InRow && hit.HitTest != GridHitTest.EmptyRow)
                DownHitInfo = hit;
        }

        /// <summary>
        /// Starts a copy drag once the pointer, with the left button still down, leaves the system
        /// drag rectangle centered on the press point.
        /// </summary>
        private void viewSearch_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // For example, a 4×4 DragSize and a press at (100,50) give a rectangle at (98,48)
                // of size 4×4. Rectangle.Contains excludes the right edge, so moving to (102,50)
                // starts the drag and (101,50) does not.
                Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2, DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // DoDragDrop blocks until the drop completes or is cancelled. DownHitInfo is
                    // cleared afterwards, so one press yields at most one drag.
                    view.GridControl.DoDragDrop(GetDragDataForParts(view), DragDropEffects.Copy);
                    DownHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Packs every selected search row into a DataObject, regardless of which row the drag
        /// started on.
        /// </summary>
        private DataObject GetDragDataForParts(GridView view)
        {
            int[] selectedParts = view.GetSelectedRows(); 
            // Returns null when nothing is selected.
            if (selectedParts == null || selectedParts.Length == 0) return null;

            // GetRow returns no EMMasterPart for handles such as group rows, so those are filtered
            // out.
            List<EMMasterPart> draggedItems = selectedParts
                .Select(h => view.GetRow(h) as EMMasterPart)
                .Where(p => p != null)
                .ToList();

            DataObject result = new DataObject();
            // The list is stored under the List<EMMasterPart> type as its format, so a drop target
            // must ask for that same type to read it.
            result.SetData(typeof(List<EMMasterPart>), draggedItems);
            return result;
        }

        /// <summary>
        /// Grants Copy only when the payload has a GridHitInfo entry that casts to GridHitInfo. The
        /// screen coordinates are converted to the grid's client coordinates before the hit test.
        /// </summary>
        private void gridAssociatedPartsConfig_DragOver(object sender, DragEventArgs e)
        {
            // After validation, allow the drag.
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                GridHitInfo sourceHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                if (sourceHitInfo == null) return;

                GridControl target = sender as GridControl;
                GridView dropView = target.MainView as GridView;

                GridHitInfo hitPoint = dropView.CalcHitInfo(target.PointToClient(new Point(e.X, e.Y)));
                
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Grants Copy on entry for any payload, without checking its format.
        /// </summary>
        private void gridAssociatedPartsConfig_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        #endregion
    }
}
