/*
 * Lets the user pick a kit from a category tree, preview its parts, and add the kit as a new bill
 * of materials to a chosen phase of the project shown by the parent BOM control. On load it fills
 * the phase lookup, caches the kit parts in AllKitParts, then builds a flat list of KitNode
 * records that the TreeList links into a hierarchy through NodeId and ParentNodeId. Focusing a kit
 * node filters the cached parts into the grid. The ribbon button creates a ProjectBom through the
 * repository and hands the same filtered parts to BOMControl, then a timer hides the confirmation
 * flyout. One data context, created in the constructor, serves every repository here.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public class ctlAddKits : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties
        /// <summary>
        /// Supplies ParentProject and CurrentQuoteID for the new BOM and receives the kit's parts
        /// through AddPartsToBOM.
        /// </summary>
        ctlBOMParts BOMControl;
        /// <summary>
        /// Used only as the phase preselected in the lookup when the control loads.
        /// </summary>
        EMPhase SelectedPhase;
        /// <summary>
        /// Shared by PartRepo and by the BOM repository that each add creates.
        /// </summary>
        EMDataContext context;
        EMMasterPartRepository PartRepo;
        /// <summary>
        /// Null until LoadKitParts finishes; both the grid preview and the add filter this list in
        /// memory by KitID instead of querying again.
        /// </summary>
        List<EMMasterPart> AllKitParts;
        /// <summary>
        /// Read by the grid's display-text handler to turn a VendorID into a vendor name.
        /// </summary>
        Dictionary<int, string> VendorNamesAndIDs;
        List<EMPhase> AllPhases;
        #endregion
        public ctlAddKits(ctlBOMParts bom, EMPhase phase, Dictionary<int, string> vendors, List<EMPhase> phases)
        {
            InitializeComponent();
            BOMControl = bom;
            SelectedPhase = phase;
            // Globals.LoggedInUser must already be set, since its ID is read here and again when
            // each BOM is created.
            context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            PartRepo = new EMMasterPartRepository(context);
            VendorNamesAndIDs = vendors;
            AllPhases = phases;
        }

        #region Load
        /// <summary>
        /// The kit parts load before the tree, so AllKitParts is already set when the tree
        /// raises FocusedNodeChanged.
        /// </summary>
        private async void ctlAddKits_Load(object sender, EventArgs e)
        {
            // The dropdown lists two columns, Name captioned "Phase" and OptionName captioned
            // "Option".
            var cols = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Phase"), new LookUpColumnInfo ("OptionName", "Option") };
            subs.LoadDevExpressRepositoryLookUpEdit(cboPhases,AllPhases , cols, "ID", "Name");
            // EditValue is set to the phase object itself, while the lookup's value member is
            // "ID". The add handler accepts either the phase object or its ID.
            barPhases.EditValue = SelectedPhase;
            await LoadKitParts();
            await LoadKitsTree();
        }

        /// <summary>
        /// Category and kit IDs can overlap, so the "CAT-" and "KIT-" prefixes keep keys unique.
        /// For example, category 5 and kit 5 become "CAT-5" and "KIT-5". A kit's parent comes from
        /// its own KitCategoryID rather than from the category being looped over.
        /// </summary>
        async Task LoadKitsTree()
        {
            List<KitNode> nodes = new List<KitNode>();
            //load categories
            List<EMKitCategory> allCatsAndKits = await PartRepo.GetAllKitsForTreeAsync();
            foreach (var cat in allCatsAndKits)
            {
                KitNode node = new KitNode()
                {
                    NodeId = "CAT-" + cat.ID.ToString(),
                    ParentNodeId = cat.Parent != null ? "CAT-" + cat.Parent.Value.ToString() : null, //Top-level categories have no parent
                    NodeType = "Category",
                    KitCategoryId = cat.ID,    //Associates the tree node with category data
                    Name = cat.Name,
                    SortKind = 0 //For categories
                };
                nodes.Add(node);

                foreach (var kit in cat.ChildKits)
                {
                    KitNode kitNode = new KitNode()
                    {
                        NodeId = "KIT-" + kit.ID.ToString(),
                        ParentNodeId = "CAT-" + kit.KitCategoryID.ToString(),
                        NodeType = "Kit",
                        KitId = kit.ID,  //Associates the tree node with kit data
                        Name = kit.KitName,
                        SortKind = 1 //For kits
                    };
                    nodes.Add(kitNode);
                }
            }

            // These string keys tell the TreeList which property identifies each record and which
            // property points to its parent.
            listKits.KeyFieldName = "NodeId";
            listKits.ParentFieldName = "ParentNodeId";
            listKits.DataSource = nodes;
        }

        async Task LoadKitParts()
        {
            // Shown on the parts grid while the fetch is awaited.
            viewAddKits.LoadingPanelVisible = true;
            AllKitParts = await PartRepo.GetAllKitPartsAsync();
            viewAddKits.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Each instance is either a category (KitCategoryId set, SortKind 0) or a kit (KitId set,
        /// SortKind 1). NodeType drives the handlers' checks and is also shown in the tree's Type
        /// column.
        /// </summary>
        public sealed class KitNode //Keep public, since the TreeList accesses it
        {
            public string NodeId { get; set; }

            public string ParentNodeId { get; set; }

            public string NodeType { get; set; }

            public int? KitCategoryId { get; set; }

            public int? KitId { get; set; }

            public string Name { get; set; }

            public int SortKind { get; set; }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The button is enabled only when a kit node is focused and a phase is set. Changing the
        /// phase alone does not run this check again, so the add handler validates both a second
        /// time.
        /// </summary>
        private void listKits_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            var kit = listKits.GetDataRecordByNode(e.Node) as KitNode;
            if (kit == null || kit?.NodeType == "Category" || barPhases.EditValue == null)
            {
                gridAddKits.DataSource = null;
                btnAddToPhase.Enabled = false;
            }
            else
            {
                // KitId is nullable, so the comparison is lifted. A kit node with KitId 12 shows
                // every cached part whose KitID is 12.
                List<EMMasterPart> partsForGrid = AllKitParts.Where(p => p.KitID == kit.KitId).ToList();
                gridAddKits.DataSource = partsForGrid;
                btnAddToPhase.Enabled = true;
            }
        }

        /// <summary>
        /// Builds a ProjectBom from the parent project, the phase's option and the phase, then
        /// saves it with the current quote ID and the option's OnCurrentQuote flag. The phase is
        /// attached to the returned BOM, and the kit's parts are added through BOMControl. Any
        /// failure ends in the error message box, and the finally block always hides the loading
        /// panel.
        /// </summary>
        private async void btnAddToPhase_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewAddKits.LoadingPanelVisible = true;
            try
            {
                var kit = listKits.GetDataRecordByNode(listKits.FocusedNode) as KitNode;
                // If EditValue holds an ID rather than the phase object, the phase is found by
                // boxed Equals. For example, a boxed 7 matches the phase whose ID is 7.
                var phase = barPhases.EditValue as EMPhase ?? AllPhases.FirstOrDefault(p => Equals(p.ID, barPhases.EditValue));
                if (phase == null || kit == null || kit?.NodeType == "Category")
                {
                    XtraMessageBox.Show("Please ensure you have selected a Kit and a Phase", "Add Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Uses the same filter as the preview grid, so the parts added are the parts
                    // the user saw.
                    List<EMMasterPart> partsToAdd = AllKitParts.Where(k => k.KitID == kit.KitId).ToList();
                    EMBillOfMaterialsRepository bomRepo = new EMBillOfMaterialsRepository(context);
                    ProjectBom newBom = new ProjectBom()
                    {
                        Bomname = kit.Name,
                        Deleted = 0,
                        CreateDate = DateTime.Now,
                        UserId = Globals.LoggedInUser.ID,
                        ProjectId = BOMControl.ParentProject.ID,
                        ProjectOptionId = phase.OptionID,
                        ProjectPhaseId = phase.ID,
                    };
                    EMBillOfMaterials addedBOM = await bomRepo.AddFromBOMAsync(newBom, BOMControl.CurrentQuoteID, phase.Option.OnCurrentQuote);
                    addedBOM.Phase = phase;
                    await BOMControl.AddPartsToBOM(partsToAdd,addedBOM);
                    // The confirmation flyout stays up until the first tick of timerSave, 2000 ms
                    // later.
                    saveFlyoutPanel.ShowPopup();
                    timerSave.Start();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was an error adding the Kit to the selected Phase. Please see error message for details." + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The error is reported in the message box and not rethrown, since this is an
                // async void handler.
            }
            finally { viewAddKits.LoadingPanelVisible = false; }
        }

        /// <summary>
        /// A VendorID that is an int found in the dictionary shows that vendor's name. A null
        /// value, a non-int value or an unknown ID shows "No Vendor".
        /// </summary>
        private void viewAddKits_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VendorID")
            {
                string vName;
                if (e.Value is int && VendorNamesAndIDs.TryGetValue((int)e.Value, out vName))
                    e.DisplayText = vName;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        /// <summary>
        /// The timer is stopped first, so the flyout is hidden once per add; the next add starts
        /// the timer again.
        /// </summary>
        private void timerSave_Tick(object sender, EventArgs e)
        {
            timerSave.Stop();
            saveFlyoutPanel.HidePopup();
        }
        #endregion

        #region Designer

        private DevExpress.XtraLayout.LayoutControl layoutControlAddKits;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlKits;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupAdd;
        private DevExpress.XtraEditors.PanelControl pnlKitsMain;
        private DevExpress.XtraBars.BarButtonItem btnAddToPhase;
        /// <summary>
        /// Hosts gridAddKits in its second panel, with the first panel collapsed.
        /// </summary>
        private Grid_Template.GridTemplateControl gridTemplateAddKits;
        private DevExpress.XtraTreeList.TreeList listKits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartsGrid;
        private DevExpress.XtraGrid.GridControl gridAddKits;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAddKits;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKitTreeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKitTreeType;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridQty;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridMFGPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridUnitOfMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridList;
        private DevExpress.XtraGrid.Columns.GridColumn colKitsGridCost;
        /// <summary>
        /// Its EditValue is the phase selection that both handlers read; cboPhases supplies its
        /// dropdown.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barPhases;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPhases;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupPhases;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        /// <summary>
        /// Created with the components container, so Dispose releases it along with the container.
        /// </summary>
        private System.Windows.Forms.Timer timerSave;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load, FocusedNodeChanged, ItemClick, CustomColumnDisplayText and Tick
        /// handlers. The Part ID, MFG Part Number and Product Category columns are created but not
        /// made visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAddKits));
            layoutControlAddKits = new DevExpress.XtraLayout.LayoutControl();
            gridTemplateAddKits = new Grid_Template.GridTemplateControl();
            gridAddKits = new DevExpress.XtraGrid.GridControl();
            viewAddKits = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKitsGridPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridList = new DevExpress.XtraGrid.Columns.GridColumn();
            colKitsGridCost = new DevExpress.XtraGrid.Columns.GridColumn();
            ribbonControlKits = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAddToPhase = new DevExpress.XtraBars.BarButtonItem();
            barPhases = new DevExpress.XtraBars.BarEditItem();
            cboPhases = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonGroupAdd = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonGroupPhases = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            listKits = new DevExpress.XtraTreeList.TreeList();
            colKitTreeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colKitTreeType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTree = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPartsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            pnlKitsMain = new DevExpress.XtraEditors.PanelControl();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            lblSave = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            timerSave = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)layoutControlAddKits).BeginInit();
            layoutControlAddKits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAddKits.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAddKits.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAddKits.SplitContainer.Panel2).BeginInit();
            gridTemplateAddKits.SplitContainer.Panel2.SuspendLayout();
            gridTemplateAddKits.SplitContainer.SuspendLayout();
            gridTemplateAddKits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAddKits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewAddKits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControlKits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPhases).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listKits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPartsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlKitsMain).BeginInit();
            pnlKitsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).BeginInit();
            saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).BeginInit();
            saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).BeginInit();
            layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            base.SuspendLayout();
            // 
            // layoutControlAddKits
            // 
            layoutControlAddKits.Controls.Add(gridTemplateAddKits);
            layoutControlAddKits.Controls.Add(listKits);
            layoutControlAddKits.Dock = DockStyle.Fill;
            layoutControlAddKits.Location = new System.Drawing.Point(2, 2);
            layoutControlAddKits.Name = "layoutControlAddKits";
            layoutControlAddKits.Root = Root;
            layoutControlAddKits.Size = new System.Drawing.Size(1611, 868);
            layoutControlAddKits.TabIndex = 0;
            layoutControlAddKits.Text = "layoutControl1";
            // 
            // gridTemplateAddKits
            // 
            gridTemplateAddKits.Location = new System.Drawing.Point(378, 11);
            gridTemplateAddKits.Margin = new Padding(4);
            gridTemplateAddKits.Name = "gridTemplateAddKits";
            gridTemplateAddKits.Size = new System.Drawing.Size(1231, 855);
            // 
            // gridTemplateAddKits.SplitContainer
            // 
            gridTemplateAddKits.SplitContainer.Collapsed = true;
            gridTemplateAddKits.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAddKits.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateAddKits.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAddKits.SplitContainer.Margin = new Padding(4);
            gridTemplateAddKits.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateAddKits.SplitContainer.Panel1
            // 
            gridTemplateAddKits.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateAddKits.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateAddKits.SplitContainer.Panel2
            // 
            gridTemplateAddKits.SplitContainer.Panel2.Controls.Add(gridAddKits);
            gridTemplateAddKits.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAddKits.SplitContainer.Size = new System.Drawing.Size(1231, 855);
            gridTemplateAddKits.SplitContainer.SplitterPosition = 378;
            gridTemplateAddKits.SplitContainer.TabIndex = 1;
            gridTemplateAddKits.TabIndex = 5;
            // 
            // gridAddKits
            // 
            gridAddKits.Dock = DockStyle.Fill;
            gridAddKits.Location = new System.Drawing.Point(0, 0);
            gridAddKits.MainView = viewAddKits;
            gridAddKits.MenuManager = ribbonControlKits;
            gridAddKits.Name = "gridAddKits";
            gridAddKits.Size = new System.Drawing.Size(1213, 855);
            gridAddKits.TabIndex = 0;
            gridAddKits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewAddKits });
            // 
            // viewAddKits
            // 
            viewAddKits.Columns.AddRange(new GridColumn[] { colKitsGridPartID, colKitsGridQty, colKitsGridPartNumber, colKitsGridMFGPartNumber, colKitsGridDescription, colKitsGridVendor, colKitsGridProductType, colKitsGridPartsCategory, colKitsGridUnitOfMeasure, colKitsGridProductCategory, colKitsGridList, colKitsGridCost });
            viewAddKits.GridControl = gridAddKits;
            viewAddKits.Name = "viewAddKits";
            viewAddKits.OptionsView.ShowGroupPanel = false;
            viewAddKits.CustomColumnDisplayText += viewAddKits_CustomColumnDisplayText;
            // 
            // colKitsGridPartID
            // 
            colKitsGridPartID.Caption = "Part ID";
            colKitsGridPartID.FieldName = "ID";
            colKitsGridPartID.MinWidth = 30;
            colKitsGridPartID.Name = "colKitsGridPartID";
            colKitsGridPartID.OptionsColumn.AllowEdit = false;
            colKitsGridPartID.OptionsColumn.ReadOnly = true;
            colKitsGridPartID.Width = 112;
            // 
            // colKitsGridQty
            // 
            colKitsGridQty.Caption = "Kity Qty";
            colKitsGridQty.FieldName = "QuantityToAdd";
            colKitsGridQty.MinWidth = 30;
            colKitsGridQty.Name = "colKitsGridQty";
            colKitsGridQty.OptionsColumn.AllowEdit = false;
            colKitsGridQty.OptionsColumn.ReadOnly = true;
            colKitsGridQty.Visible = true;
            colKitsGridQty.VisibleIndex = 0;
            colKitsGridQty.Width = 88;
            // 
            // colKitsGridPartNumber
            // 
            colKitsGridPartNumber.Caption = "Part Number";
            colKitsGridPartNumber.FieldName = "PartNumber";
            colKitsGridPartNumber.MinWidth = 30;
            colKitsGridPartNumber.Name = "colKitsGridPartNumber";
            colKitsGridPartNumber.OptionsColumn.AllowEdit = false;
            colKitsGridPartNumber.OptionsColumn.ReadOnly = true;
            colKitsGridPartNumber.Visible = true;
            colKitsGridPartNumber.VisibleIndex = 1;
            colKitsGridPartNumber.Width = 130;
            // 
            // colKitsGridMFGPartNumber
            // 
            colKitsGridMFGPartNumber.Caption = "MFG Part Number";
            colKitsGridMFGPartNumber.FieldName = "MFGPartNumber";
            colKitsGridMFGPartNumber.MinWidth = 30;
            colKitsGridMFGPartNumber.Name = "colKitsGridMFGPartNumber";
            colKitsGridMFGPartNumber.OptionsColumn.AllowEdit = false;
            colKitsGridMFGPartNumber.OptionsColumn.ReadOnly = true;
            colKitsGridMFGPartNumber.Width = 151;
            // 
            // colKitsGridDescription
            // 
            colKitsGridDescription.Caption = "Description";
            colKitsGridDescription.FieldName = "Description";
            colKitsGridDescription.MinWidth = 30;
            colKitsGridDescription.Name = "colKitsGridDescription";
            colKitsGridDescription.OptionsColumn.AllowEdit = false;
            colKitsGridDescription.OptionsColumn.ReadOnly = true;
            colKitsGridDescription.Visible = true;
            colKitsGridDescription.VisibleIndex = 2;
            colKitsGridDescription.Width = 310;
            // 
            // colKitsGridVendor
            // 
            colKitsGridVendor.Caption = "Vendor";
            colKitsGridVendor.FieldName = "VendorID";
            colKitsGridVendor.MinWidth = 30;
            colKitsGridVendor.Name = "colKitsGridVendor";
            colKitsGridVendor.OptionsColumn.AllowEdit = false;
            colKitsGridVendor.OptionsColumn.ReadOnly = true;
            colKitsGridVendor.Visible = true;
            colKitsGridVendor.VisibleIndex = 6;
            colKitsGridVendor.Width = 157;
            // 
            // colKitsGridProductType
            // 
            colKitsGridProductType.Caption = "Product Type";
            colKitsGridProductType.FieldName = "ProductType";
            colKitsGridProductType.MinWidth = 30;
            colKitsGridProductType.Name = "colKitsGridProductType";
            colKitsGridProductType.OptionsColumn.AllowEdit = false;
            colKitsGridProductType.OptionsColumn.ReadOnly = true;
            colKitsGridProductType.Visible = true;
            colKitsGridProductType.VisibleIndex = 3;
            colKitsGridProductType.Width = 119;
            // 
            // colKitsGridPartsCategory
            // 
            colKitsGridPartsCategory.Caption = "Parts Category";
            colKitsGridPartsCategory.FieldName = "PartsCategory";
            colKitsGridPartsCategory.MinWidth = 30;
            colKitsGridPartsCategory.Name = "colKitsGridPartsCategory";
            colKitsGridPartsCategory.OptionsColumn.AllowEdit = false;
            colKitsGridPartsCategory.OptionsColumn.ReadOnly = true;
            colKitsGridPartsCategory.Visible = true;
            colKitsGridPartsCategory.VisibleIndex = 4;
            colKitsGridPartsCategory.Width = 129;
            // 
            // colKitsGridUnitOfMeasure
            // 
            colKitsGridUnitOfMeasure.Caption = "UOM";
            colKitsGridUnitOfMeasure.FieldName = "UnitOfMeasure";
            colKitsGridUnitOfMeasure.MinWidth = 30;
            colKitsGridUnitOfMeasure.Name = "colKitsGridUnitOfMeasure";
            colKitsGridUnitOfMeasure.OptionsColumn.AllowEdit = false;
            colKitsGridUnitOfMeasure.OptionsColumn.ReadOnly = true;
            colKitsGridUnitOfMeasure.Visible = true;
            colKitsGridUnitOfMeasure.VisibleIndex = 5;
            colKitsGridUnitOfMeasure.Width = 73;
            // 
            // colKitsGridProductCategory
            // 
            colKitsGridProductCategory.Caption = "Product Category";
            colKitsGridProductCategory.FieldName = "ProductCategory";
            colKitsGridProductCategory.MinWidth = 30;
            colKitsGridProductCategory.Name = "colKitsGridProductCategory";
            colKitsGridProductCategory.OptionsColumn.AllowEdit = false;
            colKitsGridProductCategory.OptionsColumn.ReadOnly = true;
            colKitsGridProductCategory.Width = 181;
            // 
            // colKitsGridList
            // 
            colKitsGridList.Caption = "List";
            colKitsGridList.DisplayFormat.FormatString = "C2";
            colKitsGridList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKitsGridList.FieldName = "List";
            colKitsGridList.MinWidth = 30;
            colKitsGridList.Name = "colKitsGridList";
            colKitsGridList.OptionsColumn.AllowEdit = false;
            colKitsGridList.OptionsColumn.ReadOnly = true;
            colKitsGridList.Visible = true;
            colKitsGridList.VisibleIndex = 7;
            colKitsGridList.Width = 181;
            // 
            // colKitsGridCost
            // 
            colKitsGridCost.Caption = "Cost";
            colKitsGridCost.DisplayFormat.FormatString = "C2";
            colKitsGridCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKitsGridCost.FieldName = "Cost";
            colKitsGridCost.MinWidth = 30;
            colKitsGridCost.Name = "colKitsGridCost";
            colKitsGridCost.OptionsColumn.AllowEdit = false;
            colKitsGridCost.OptionsColumn.ReadOnly = true;
            colKitsGridCost.Visible = true;
            colKitsGridCost.VisibleIndex = 8;
            colKitsGridCost.Width = 236;
            // 
            // ribbonControlKits
            // 
            ribbonControlKits.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            ribbonControlKits.ExpandCollapseItem.Id = 0;
            ribbonControlKits.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControlKits.ExpandCollapseItem, btnAddToPhase, barPhases });
            ribbonControlKits.Location = new System.Drawing.Point(0, 0);
            ribbonControlKits.MaxItemId = 3;
            ribbonControlKits.Name = "ribbonControlKits";
            ribbonControlKits.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControlKits.RepositoryItems.AddRange(new RepositoryItem[] { cboPhases });
            ribbonControlKits.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            ribbonControlKits.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlKits.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlKits.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlKits.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlKits.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControlKits.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Show;
            ribbonControlKits.ShowQatLocationSelector = false;
            ribbonControlKits.ShowToolbarCustomizeItem = false;
            ribbonControlKits.Size = new System.Drawing.Size(1615, 86);
            ribbonControlKits.Toolbar.ShowCustomizeItem = false;
            ribbonControlKits.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddToPhase
            // 
            btnAddToPhase.Caption = "Add Selected Kit To Phase";
            btnAddToPhase.Id = 1;
            btnAddToPhase.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddToPhase.ImageOptions.SvgImage");
            btnAddToPhase.Name = "btnAddToPhase";
            btnAddToPhase.ItemClick += btnAddToPhase_ItemClick;
            // 
            // barPhases
            // 
            barPhases.Caption = "Selected Phase";
            barPhases.Edit = cboPhases;
            barPhases.EditWidth = 200;
            barPhases.Id = 2;
            barPhases.Name = "barPhases";
            // 
            // cboPhases
            // 
            cboPhases.AutoHeight = false;
            cboPhases.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboPhases.Name = "cboPhases";
            cboPhases.NullText = "Select A Phase";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonGroupAdd, ribbonGroupPhases });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonGroupAdd
            // 
            ribbonGroupAdd.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            ribbonGroupAdd.ItemLinks.Add(btnAddToPhase);
            ribbonGroupAdd.Name = "ribbonGroupAdd";
            ribbonGroupAdd.Text = "Add";
            // 
            // ribbonGroupPhases
            // 
            ribbonGroupPhases.ItemLinks.Add(barPhases);
            ribbonGroupPhases.Name = "ribbonGroupPhases";
            ribbonGroupPhases.Text = "Phases";
            // 
            // listKits
            // 
            listKits.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colKitTreeName, colKitTreeType });
            listKits.Location = new System.Drawing.Point(2, 11);
            listKits.MenuManager = ribbonControlKits;
            listKits.Name = "listKits";
            listKits.OptionsFind.AlwaysVisible = true;
            listKits.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            listKits.Size = new System.Drawing.Size(354, 855);
            listKits.TabIndex = 4;
            listKits.FocusedNodeChanged += listKits_FocusedNodeChanged;
            // 
            // colKitTreeName
            // 
            colKitTreeName.Caption = "Name";
            colKitTreeName.FieldName = "Name";
            colKitTreeName.Name = "colKitTreeName";
            colKitTreeName.OptionsColumn.AllowEdit = false;
            colKitTreeName.OptionsColumn.ReadOnly = true;
            colKitTreeName.Visible = true;
            colKitTreeName.VisibleIndex = 0;
            // 
            // colKitTreeType
            // 
            colKitTreeType.Caption = "Type";
            colKitTreeType.FieldName = "NodeType";
            colKitTreeType.Name = "colKitTreeType";
            colKitTreeType.OptionsColumn.AllowEdit = false;
            colKitTreeType.OptionsColumn.ReadOnly = true;
            colKitTreeType.Visible = true;
            colKitTreeType.VisibleIndex = 1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutItemTree, layoutItemPartsGrid, splitterItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 9, 0);
            Root.Size = new System.Drawing.Size(1611, 868);
            Root.TextVisible = false;
            // 
            // layoutItemTree
            // 
            layoutItemTree.Control = listKits;
            layoutItemTree.Location = new System.Drawing.Point(0, 0);
            layoutItemTree.Name = "layoutItemTree";
            layoutItemTree.Size = new System.Drawing.Size(358, 859);
            layoutItemTree.TextVisible = false;
            // 
            // layoutItemPartsGrid
            // 
            layoutItemPartsGrid.Control = gridTemplateAddKits;
            layoutItemPartsGrid.Location = new System.Drawing.Point(376, 0);
            layoutItemPartsGrid.Name = "layoutItemPartsGrid";
            layoutItemPartsGrid.Size = new System.Drawing.Size(1235, 859);
            layoutItemPartsGrid.TextVisible = false;
            // 
            // pnlKitsMain
            // 
            pnlKitsMain.Controls.Add(layoutControlAddKits);
            pnlKitsMain.Dock = DockStyle.Fill;
            pnlKitsMain.Location = new System.Drawing.Point(0, 86);
            pnlKitsMain.Name = "pnlKitsMain";
            pnlKitsMain.Size = new System.Drawing.Size(1615, 872);
            pnlKitsMain.TabIndex = 2;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(358, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(18, 859);
            // 
            // saveFlyoutPanel
            // 
            saveFlyoutPanel.AnimationRate = 60;
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new System.Drawing.Point(827, 4);
            saveFlyoutPanel.Margin = new Padding(4);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            saveFlyoutPanel.OwnerControl = this;
            saveFlyoutPanel.Size = new System.Drawing.Size(357, 64);
            saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            saveFlyoutPanelControl.Margin = new Padding(4);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new System.Drawing.Size(357, 64);
            saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            layoutControlSave.Controls.Add(lblSave);
            layoutControlSave.Dock = DockStyle.Fill;
            layoutControlSave.Location = new System.Drawing.Point(2, 2);
            layoutControlSave.Margin = new Padding(4);
            layoutControlSave.Name = "layoutControlSave";
            layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlSave.Root = layoutGroupSave;
            layoutControlSave.Size = new System.Drawing.Size(353, 60);
            layoutControlSave.TabIndex = 0;
            layoutControlSave.Text = "layoutControl2";
            // 
            // lblSave
            // 
            lblSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSave.Appearance.Options.UseFont = true;
            lblSave.Location = new System.Drawing.Point(129, 19);
            lblSave.Margin = new Padding(4);
            lblSave.Name = "lblSave";
            lblSave.Size = new System.Drawing.Size(95, 21);
            lblSave.StyleController = layoutControlSave;
            lblSave.TabIndex = 4;
            lblSave.Text = "Part Added";
            // 
            // layoutGroupSave
            // 
            layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSave.GroupBordersVisible = false;
            layoutGroupSave.Items.AddRange(new BaseLayoutItem[] { layoutItemSave });
            layoutGroupSave.Name = "layoutGroupSave";
            layoutGroupSave.Size = new System.Drawing.Size(353, 60);
            layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSave
            // 
            layoutItemSave.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSave.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSave.Control = lblSave;
            layoutItemSave.Location = new System.Drawing.Point(0, 0);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(335, 42);
            layoutItemSave.TextVisible = false;
            // 
            // timerSave
            // 
            timerSave.Interval = 2000;
            timerSave.Tick += timerSave_Tick;
            // 
            // ctlAddKits
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(saveFlyoutPanel);
            Controls.Add(pnlKitsMain);
            Controls.Add(ribbonControlKits);
            Name = "ctlAddKits";
            Size = new System.Drawing.Size(1615, 958);
            Load += ctlAddKits_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControlAddKits).EndInit();
            layoutControlAddKits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateAddKits.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAddKits.SplitContainer.Panel2).EndInit();
            gridTemplateAddKits.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateAddKits.SplitContainer).EndInit();
            gridTemplateAddKits.SplitContainer.ResumeLayout(false);
            gridTemplateAddKits.ResumeLayout(false);
            gridTemplateAddKits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridAddKits).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewAddKits).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControlKits).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPhases).EndInit();
            ((System.ComponentModel.ISupportInitialize)listKits).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTree).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPartsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlKitsMain).EndInit();
            pnlKitsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).EndInit();
            saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).EndInit();
            saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).EndInit();
            layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
