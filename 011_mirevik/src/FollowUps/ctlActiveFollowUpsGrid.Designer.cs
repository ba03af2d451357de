using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using mirevik.Grid_Template;

namespace mirevik.FollowUps
{
    public partial class ctlActiveFollowUpsGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Designer Variables...
        private XtraUserControl ctlGridDetails = new XtraUserControl();
        #endregion

       

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mirevik.FollowUps.ctlActiveFollowUpsGrid));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            this.colFollowUpsDescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpsHighPriority = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpsType = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpTasks = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpParentRecord = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpsFollowUpDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpTypeIcon = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpsDueDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.progGridTasks = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.rbnFollowUps = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnComplete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcknowledge = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenParent = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.barTypeFilter = new DevExpress.XtraBars.BarEditItem();
            this.cboTypeFilter = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barRecordType = new DevExpress.XtraBars.BarEditItem();
            this.cboRecordType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barDaysInAdvance = new DevExpress.XtraBars.BarEditItem();
            this.txtDaysInAdvance = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnClearFilters = new DevExpress.XtraBars.BarButtonItem();
            this.barShowDetailPanel = new DevExpress.XtraBars.BarButtonItem();            
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageFollowUps = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridActiveFollowUps = new DevExpress.XtraGrid.GridControl();
            this.viewActiveFollowUps = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colFollowUpsID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpsFollowUpID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFollowUpDueStatusText = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.splitContainerControlFollowUps = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlFollowUpGridDetails = new DevExpress.XtraLayout.LayoutControl();
            this.tknAssignedto = new DevExpress.XtraEditors.TokenEdit();
            this.gridTemplateTasks = new mirevik.Grid_Template.GridTemplateControl();
            this.gridActiveFollowUpTasks = new DevExpress.XtraGrid.GridControl();
            this.viewActiveFollowUpTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTasksID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkTaskGridComplete = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTasksDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTaskGriDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.chkHighPriority = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtParentRecord = new DevExpress.XtraEditors.MemoEdit();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.dtDueDate = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupParentRecord = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemParentRecord = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupRegarding = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHighPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignedto = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupCheckList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTaskGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.accFollowUpTypes = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accView = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accAll = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accHighPrioirty = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accAssignedToMe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accOverdue = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accDueThisWeek = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accDueToday = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accReplies = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.layoutControlMainFollowups = new DevExpress.XtraLayout.LayoutControl();
            this.progresBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutGroupLeftPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemViewMenu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlMainFollowups = new DevExpress.XtraEditors.PanelControl();
            this.layoutGroupAssignedTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.progGridTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnFollowUps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTypeFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecordType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysInAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridActiveFollowUps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActiveFollowUps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFollowUps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFollowUps.Panel1)).BeginInit();
            this.splitContainerControlFollowUps.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFollowUps.Panel2)).BeginInit();
            this.splitContainerControlFollowUps.Panel2.SuspendLayout();
            this.splitContainerControlFollowUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFollowUpGridDetails)).BeginInit();
            this.layoutControlFollowUpGridDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tknAssignedto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTasks.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTasks.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTasks.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateTasks.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateTasks.SplitContainer.SuspendLayout();
            this.gridTemplateTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActiveFollowUpTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActiveFollowUpTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaskGridComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskGriDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParentRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParentRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParentRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRegarding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHighPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignedto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaskGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accFollowUpTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainFollowups)).BeginInit();
            this.layoutControlMainFollowups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progresBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeftPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainFollowups)).BeginInit();
            this.pnlMainFollowups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // colFollowUpsDescription
            // 
            this.colFollowUpsDescription.Caption = "Description";
            this.colFollowUpsDescription.FieldName = "FollowUp.Regarding";
            this.colFollowUpsDescription.MinWidth = 30;
            this.colFollowUpsDescription.Name = "colFollowUpsDescription";
            this.colFollowUpsDescription.Visible = true;
            this.colFollowUpsDescription.VisibleIndex = 4;
            this.colFollowUpsDescription.Width = 112;
            // 
            // colFollowUpsHighPriority
            // 
            this.colFollowUpsHighPriority.FieldName = "colFollowUpsHighPriority";
            this.colFollowUpsHighPriority.MinWidth = 30;
            this.colFollowUpsHighPriority.Name = "colFollowUpsHighPriority";
            this.colFollowUpsHighPriority.UnboundDataType = typeof(object);
            this.colFollowUpsHighPriority.Visible = true;
            this.colFollowUpsHighPriority.VisibleIndex = 6;
            this.colFollowUpsHighPriority.Width = 112;
            // 
            // colFollowUpsType
            // 
            this.colFollowUpsType.Caption = "Type";
            this.colFollowUpsType.FieldName = "FollowUp.FollowUpType";
            this.colFollowUpsType.MinWidth = 30;
            this.colFollowUpsType.Name = "colFollowUpsType";
            this.colFollowUpsType.Visible = true;
            this.colFollowUpsType.VisibleIndex = 3;
            this.colFollowUpsType.Width = 112;
            // 
            // colFollowUpTasks
            // 
            this.colFollowUpTasks.FieldName = "FollowUp.TaskSummary";
            this.colFollowUpTasks.MinWidth = 30;
            this.colFollowUpTasks.Name = "colFollowUpTasks";
            this.colFollowUpTasks.Visible = true;
            this.colFollowUpTasks.VisibleIndex = 7;
            this.colFollowUpTasks.Width = 112;
            // 
            // colFollowUpParentRecord
            // 
            this.colFollowUpParentRecord.Caption = "Parent Record";
            this.colFollowUpParentRecord.FieldName = "FollowUp.ParentName";
            this.colFollowUpParentRecord.MinWidth = 30;
            this.colFollowUpParentRecord.Name = "colFollowUpParentRecord";
            this.colFollowUpParentRecord.Visible = true;
            this.colFollowUpParentRecord.VisibleIndex = 9;
            this.colFollowUpParentRecord.Width = 112;
            // 
            // colFollowUpsFollowUpDate
            // 
            this.colFollowUpsFollowUpDate.Caption = "Follow Up Date";
            this.colFollowUpsFollowUpDate.FieldName = "FollowUpDate";
            this.colFollowUpsFollowUpDate.MinWidth = 30;
            this.colFollowUpsFollowUpDate.Name = "colFollowUpsFollowUpDate";
            this.colFollowUpsFollowUpDate.Visible = true;
            this.colFollowUpsFollowUpDate.VisibleIndex = 1;
            this.colFollowUpsFollowUpDate.Width = 112;
            // 
            // colFollowUpTypeIcon
            // 
            this.colFollowUpTypeIcon.FieldName = "colFollowUpTypeIcon";
            this.colFollowUpTypeIcon.MinWidth = 30;
            this.colFollowUpTypeIcon.Name = "colFollowUpTypeIcon";
            this.colFollowUpTypeIcon.UnboundDataType = typeof(object);
            this.colFollowUpTypeIcon.Visible = true;
            this.colFollowUpTypeIcon.VisibleIndex = 8;
            this.colFollowUpTypeIcon.Width = 112;
            // 
            // colFollowUpsDueDate
            // 
            this.colFollowUpsDueDate.Caption = "Due Date";
            this.colFollowUpsDueDate.FieldName = "FollowUp.OriginalDate";
            this.colFollowUpsDueDate.MinWidth = 30;
            this.colFollowUpsDueDate.Name = "colFollowUpsDueDate";
            this.colFollowUpsDueDate.Visible = true;
            this.colFollowUpsDueDate.VisibleIndex = 2;
            this.colFollowUpsDueDate.Width = 112;
            // 
            // progGridTasks
            // 
            this.progGridTasks.Name = "progGridTasks";
            // 
            // rbnFollowUps
            // 
            this.rbnFollowUps.ExpandCollapseItem.Id = 0;
            this.rbnFollowUps.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnFollowUps.ExpandCollapseItem,
            this.btnOpen,
            this.btnComplete,
            this.btnAcknowledge,
            this.btnDelete,
            this.btnOpenParent,
            this.btnHelpGuide,
            this.barTypeFilter,
            this.barRecordType,
            this.barDaysInAdvance,
            this.btnClearFilters,             
            this.barShowDetailPanel,
            this.btnRefresh});
            this.rbnFollowUps.Location = new System.Drawing.Point(0, 0);
            this.rbnFollowUps.MaxItemId = 14;
            this.rbnFollowUps.Name = "rbnFollowUps";
            this.rbnFollowUps.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageFollowUps});
            this.rbnFollowUps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboTypeFilter,
            this.cboRecordType,
            this.txtDaysInAdvance});
            this.rbnFollowUps.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MultipleRow;
            this.rbnFollowUps.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnFollowUps.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnFollowUps.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnFollowUps.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnFollowUps.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnFollowUps.ShowQatLocationSelector = false;
            this.rbnFollowUps.ShowToolbarCustomizeItem = false;
            this.rbnFollowUps.Size = new System.Drawing.Size(2059, 189);
            this.rbnFollowUps.Toolbar.ShowCustomizeItem = false;
            this.rbnFollowUps.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "Open Follow Up";
            this.btnOpen.Id = 1;
            this.btnOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpen.ImageOptions.SvgImage")));
            this.btnOpen.Name = "btnOpen";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem1.Text = "Open Follow-Up";
            toolTipItem1.Text = "Open this Follow-Up in a pop out window for\r\nediting / viewing.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnOpen.SuperTip = superToolTip1;
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnComplete
            // 
            this.btnComplete.Caption = "Complete";
            this.btnComplete.Id = 2;
            this.btnComplete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnComplete.ImageOptions.SvgImage")));
            this.btnComplete.Name = "btnComplete";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem2.Text = "Complete";
            toolTipItem2.Text = "Complete this Follow-Up.\r\n\r\nThis button is only enabled if the selected Follow-Up\r\nis not completed already and is not a Reply.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnComplete.SuperTip = superToolTip2;
            this.btnComplete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComplete_ItemClick);
            // 
            // btnAcknowledge
            // 
            this.btnAcknowledge.Caption = "Acknowledge";
            this.btnAcknowledge.Id = 3;
            this.btnAcknowledge.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcknowledge.ImageOptions.SvgImage")));
            this.btnAcknowledge.Name = "btnAcknowledge";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem3.Text = "Acknowledge";
            toolTipItem3.Text = resources.GetString("toolTipItem54.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnAcknowledge.SuperTip = superToolTip3;
            this.btnAcknowledge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAcknowledge_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 4;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem4.Text = "Delete";
            toolTipItem4.Text = resources.GetString("toolTipItem55.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnDelete.SuperTip = superToolTip4;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnOpenParent
            // 
            this.btnOpenParent.Caption = "Open Parent Record";
            this.btnOpenParent.Id = 5;
            this.btnOpenParent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenParent.ImageOptions.SvgImage")));
            this.btnOpenParent.Name = "btnOpenParent";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem5.Text = "Open Parent Record";
            toolTipItem5.Text = "Open the Record that this Follow-Up is tied to.\r\n\r\nex: Project, Contact, Company, etc.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOpenParent.SuperTip = superToolTip5;
            this.btnOpenParent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenParent_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Open Help Guide";
            this.btnHelpGuide.Id = 6;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem6.Text = "Open Help Guide";
            toolTipItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipItem6.Text = "Open the Help Guide to the Follow-Ups section\r\nin your web browser.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnHelpGuide.SuperTip = superToolTip6;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // barTypeFilter
            // 
            this.barTypeFilter.Caption = "Follow-Up Type:   ";
            this.barTypeFilter.Edit = this.cboTypeFilter;
            this.barTypeFilter.EditWidth = 125;
            this.barTypeFilter.Id = 7;
            this.barTypeFilter.Name = "barTypeFilter";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem7.Text = "Follow-Up Type";
            toolTipItem7.Text = "Filter Follow-Ups by a specific Type.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barTypeFilter.SuperTip = superToolTip7;
            this.barTypeFilter.EditValueChanged += new System.EventHandler(this.barTypeFilter_EditValueChanged);
            // 
            // cboTypeFilter
            // 
            this.cboTypeFilter.AutoHeight = false;
            this.cboTypeFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTypeFilter.Name = "cboTypeFilter";
            this.cboTypeFilter.NullText = "";
            // 
            // barRecordType
            // 
            this.barRecordType.Caption = "Record Type:       ";
            this.barRecordType.Edit = this.cboRecordType;
            this.barRecordType.EditWidth = 125;
            this.barRecordType.Id = 8;
            this.barRecordType.Name = "barRecordType";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem8.Text = "Record Type";
            toolTipItem8.Text = "Filter Follow-Ups by the Parent Record Type.\r\n\r\nEx: Project, Contact.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barRecordType.SuperTip = superToolTip8;
            this.barRecordType.EditValueChanged += new System.EventHandler(this.barRecordType_EditValueChanged);
            // 
            // cboRecordType
            // 
            this.cboRecordType.AutoHeight = false;
            this.cboRecordType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecordType.Name = "cboRecordType";
            this.cboRecordType.NullText = "";
            // 
            // barDaysInAdvance
            // 
            this.barDaysInAdvance.Caption = "Days In Advance: ";
            this.barDaysInAdvance.Edit = this.txtDaysInAdvance;
            this.barDaysInAdvance.EditWidth = 125;
            this.barDaysInAdvance.Id = 9;
            this.barDaysInAdvance.Name = "barDaysInAdvance";
            toolTipTitleItem9.Text = "Days In Advance";
            toolTipItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipItem9.Text = "Specify how many days in the future you would\r\nlike to see Follow-Ups for.\r\n\r\nDefault" +
    " Value is 7 days.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barDaysInAdvance.SuperTip = superToolTip9;
            this.barDaysInAdvance.EditValueChanged += new System.EventHandler(this.barDaysInAdvance_EditValueChanged);
            // 
            // txtDaysInAdvance
            // 
            this.txtDaysInAdvance.AutoHeight = false;
            this.txtDaysInAdvance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDaysInAdvance.IsFloatValue = false;
            this.txtDaysInAdvance.MaskSettings.Set("mask", "N00");
            this.txtDaysInAdvance.Name = "txtDaysInAdvance";
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.Caption = "Clear All Filters";
            this.btnClearFilters.Id = 10;
            this.btnClearFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearFilters.ImageOptions.SvgImage")));
            this.btnClearFilters.Name = "btnClearFilters";
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem10.Text = "Clear All Filters";
            toolTipItem10.Text = "Clear all the currently active filters for the\r\nFollow-Up grid. \r\n\r\nThis include" +
    "s Type, Parent Type, and the View.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnClearFilters.SuperTip = superToolTip10;
            this.btnClearFilters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearFilters_ItemClick);
            // 
            // barShowDetailPanel
            // 
            this.barShowDetailPanel.AccessibleDescription = "Follow-Ups";
            this.barShowDetailPanel.AccessibleName = "Follow-Ups";
            this.barShowDetailPanel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barShowDetailPanel.Caption = "Show Detail Panel";
            this.barShowDetailPanel.Down = true;
            this.barShowDetailPanel.Id = 12;
            this.barShowDetailPanel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barShowDetailPanel.ImageOptions.SvgImage")));
            this.barShowDetailPanel.Name = "barShowDetailPanel";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem11.Text = "Show Detail Panel";
            toolTipItem11.Text = "Show or Hide the Detail Panel on the right\r\nside.\r\n\r\nThe Panel shows information for the currently\r\nselected Follow-Up.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.barShowDetailPanel.SuperTip = superToolTip11;
            this.barShowDetailPanel.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowDetailPanel_DownChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 13;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem12.Text = "Refresh";
            toolTipItem12.Text = "Pull Follow-Ups from the database and refresh\r\nthe Follow-Up view.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnRefresh.SuperTip = superToolTip12;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // rbnPageFollowUps
            // 
            this.rbnPageFollowUps.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupHelp,
            this.rbnGroupFilters,
            this.rbnGroupView});
            this.rbnPageFollowUps.Name = "rbnPageFollowUps";
            this.rbnPageFollowUps.Text = "ribbonPage1";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnOpen);
            this.rbnGroupActions.ItemLinks.Add(this.btnComplete);
            this.rbnGroupActions.ItemLinks.Add(this.btnAcknowledge);
            this.rbnGroupActions.ItemLinks.Add(this.btnDelete);
            this.rbnGroupActions.ItemLinks.Add(this.btnOpenParent);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // rbnGroupFilters
            // 
            this.rbnGroupFilters.ItemLinks.Add(this.barTypeFilter);
            this.rbnGroupFilters.ItemLinks.Add(this.barRecordType);
            this.rbnGroupFilters.ItemLinks.Add(this.barDaysInAdvance);
            this.rbnGroupFilters.ItemLinks.Add(this.btnClearFilters);
            this.rbnGroupFilters.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.rbnGroupFilters.Name = "rbnGroupFilters";
            this.rbnGroupFilters.Text = "Filters";
            // 
            // rbnGroupView
            // 
            this.rbnGroupView.ItemLinks.Add(this.barShowDetailPanel);
            this.rbnGroupView.Name = "rbnGroupView";
            this.rbnGroupView.Text = "View";
            // 
            // gridActiveFollowUps
            // 
            this.gridActiveFollowUps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridActiveFollowUps.Location = new System.Drawing.Point(0, 0);
            this.gridActiveFollowUps.MainView = this.viewActiveFollowUps;
            this.gridActiveFollowUps.MenuManager = this.rbnFollowUps;
            this.gridActiveFollowUps.Name = "gridActiveFollowUps";
            this.gridActiveFollowUps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.progGridTasks});
            this.gridActiveFollowUps.Size = new System.Drawing.Size(1380, 937);
            this.gridActiveFollowUps.TabIndex = 0;
            this.gridActiveFollowUps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewActiveFollowUps});
            // 
            // viewActiveFollowUps
            // 
            this.viewActiveFollowUps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFollowUpsID,
            this.colFollowUpsFollowUpID,
            this.colFollowUpsFollowUpDate,
            this.colFollowUpsDueDate,
            this.colFollowUpsType,
            this.colFollowUpsDescription,
            this.colFollowUpsHighPriority,
            this.colFollowUpTasks,
            this.colFollowUpTypeIcon,
            this.colFollowUpParentRecord,
            this.colFollowUpDueStatusText});
            this.viewActiveFollowUps.GridControl = this.gridActiveFollowUps;
            this.viewActiveFollowUps.Name = "viewActiveFollowUps";
            this.viewActiveFollowUps.OptionsFind.AlwaysVisible = true;
            this.viewActiveFollowUps.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.viewActiveFollowUps.OptionsTiles.IndentBetweenItems = 25;
            this.viewActiveFollowUps.OptionsTiles.ItemSize = new System.Drawing.Size(600, 750);
            this.viewActiveFollowUps.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.viewActiveFollowUps.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tableColumnDefinition1.Length.Value = 122D;
            tableColumnDefinition2.Length.Value = 130D;
            tableColumnDefinition3.Length.Value = 48D;
            tableColumnDefinition4.Length.Value = 60D;
            this.viewActiveFollowUps.TileColumns.Add(tableColumnDefinition1);
            this.viewActiveFollowUps.TileColumns.Add(tableColumnDefinition2);
            this.viewActiveFollowUps.TileColumns.Add(tableColumnDefinition3);
            this.viewActiveFollowUps.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 63D;
            tableRowDefinition1.PaddingBottom = 10;
            tableRowDefinition2.Length.Value = 50D;
            tableRowDefinition3.Length.Value = 32D;
            tableRowDefinition4.Length.Value = 74D;
            tableRowDefinition5.Length.Value = 442D;
            tableRowDefinition6.Length.Value = 65D;
            this.viewActiveFollowUps.TileRows.Add(tableRowDefinition1);
            this.viewActiveFollowUps.TileRows.Add(tableRowDefinition2);
            this.viewActiveFollowUps.TileRows.Add(tableRowDefinition3);
            this.viewActiveFollowUps.TileRows.Add(tableRowDefinition4);
            this.viewActiveFollowUps.TileRows.Add(tableRowDefinition5);
            this.viewActiveFollowUps.TileRows.Add(tableRowDefinition6);
            tableSpan1.ColumnSpan = 4;
            tableSpan1.RowIndex = 4;
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 5;
            tableSpan3.ColumnSpan = 4;
            tableSpan3.RowIndex = 3;
            tableSpan4.ColumnSpan = 3;
            tableSpan5.ColumnIndex = 2;
            tableSpan5.ColumnSpan = 2;
            tableSpan5.RowIndex = 1;
            this.viewActiveFollowUps.TileSpans.Add(tableSpan1);
            this.viewActiveFollowUps.TileSpans.Add(tableSpan2);
            this.viewActiveFollowUps.TileSpans.Add(tableSpan3);
            this.viewActiveFollowUps.TileSpans.Add(tableSpan4);
            this.viewActiveFollowUps.TileSpans.Add(tableSpan5);
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.colFollowUpsDescription;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.RowIndex = 4;
            tileViewItemElement1.Text = "colFollowUpsDescription";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.AnchorIndent = 3;
            tileViewItemElement2.AnchorOffset = new System.Drawing.Point(0, -15);
            tileViewItemElement2.Column = this.colFollowUpsHighPriority;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement2.Text = "colFollowUpsHighPriority";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.colFollowUpsType;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.Text = "colFollowUpsType";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement4.Column = this.colFollowUpTasks;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 5;
            tileViewItemElement4.Text = "colFollowUpTasks";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.colFollowUpParentRecord;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.RowIndex = 3;
            tileViewItemElement5.Text = "colFollowUpParentRecord";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement6.Column = this.colFollowUpsFollowUpDate;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.RowIndex = 1;
            tileViewItemElement6.Text = "colFollowUpsFollowUpDate";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileViewItemElement7.Appearance.Normal.ForeColor = System.Drawing.Color.Transparent;
            tileViewItemElement7.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement7.ColumnIndex = 3;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.Name = "elStatusPill";
            tileViewItemElement7.RowIndex = 1;
            tileViewItemElement7.Text = "Due Status Here";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement1);
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement2);
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement3);
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement4);
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement5);
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement6);
            this.viewActiveFollowUps.TileTemplate.Add(tileViewItemElement7);
            this.viewActiveFollowUps.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.viewActiveFollowUps_ItemClick);
            this.viewActiveFollowUps.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.viewActiveFollowUps_ItemDoubleClick);
            this.viewActiveFollowUps.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.viewActiveFollowUps_ItemCustomize);
            this.viewActiveFollowUps.CustomDrawTile += new EventHandler<DevExpress.XtraGrid.Views.Tile.TileViewItemCustomDrawEventArgs>(this.viewActiveFollowUps_CustomDrawTile);
            this.viewActiveFollowUps.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewActiveFollowUps_FocusedRowChanged);
            this.viewActiveFollowUps.CustomUnboundColumnData += this.viewActiveFollowUps_CustomUnboundColumnData;
            // 
            // colFollowUpsID
            // 
            this.colFollowUpsID.Caption = "ID";
            this.colFollowUpsID.FieldName = "ID";
            this.colFollowUpsID.MinWidth = 30;
            this.colFollowUpsID.Name = "colFollowUpsID";
            this.colFollowUpsID.Visible = true;
            this.colFollowUpsID.VisibleIndex = 0;
            this.colFollowUpsID.Width = 112;
            // 
            // colFollowUpsFollowUpID
            // 
            this.colFollowUpsFollowUpID.Caption = "Follow Up ID";
            this.colFollowUpsFollowUpID.FieldName = "FollowUp.ID";
            this.colFollowUpsFollowUpID.MinWidth = 30;
            this.colFollowUpsFollowUpID.Name = "colFollowUpsFollowUpID";
            this.colFollowUpsFollowUpID.Visible = true;
            this.colFollowUpsFollowUpID.VisibleIndex = 5;
            this.colFollowUpsFollowUpID.Width = 112;
            // 
            // colFollowUpDueStatusText
            // 
            this.colFollowUpDueStatusText.FieldName = "DueStatusText";
            this.colFollowUpDueStatusText.MinWidth = 30;
            this.colFollowUpDueStatusText.Name = "colFollowUpDueStatusText";
            this.colFollowUpDueStatusText.Visible = true;
            this.colFollowUpDueStatusText.VisibleIndex = 10;
            this.colFollowUpDueStatusText.Width = 112;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("mail", "image://svgimages/outlook inspired/glyph_mail.svg");
            this.svgImageCollection1.Add("phone", "image://svgimages/business objects/bo_phone.svg");
            this.svgImageCollection1.Add("meeting", "image://svgimages/outlook inspired/meeting.svg");
            this.svgImageCollection1.Add("project", "image://svgimages/business objects/bo_project.svg");
            this.svgImageCollection1.Add("reply", "image://svgimages/outlook inspired/arrowturnleft.svg");
            this.svgImageCollection1.Add("actions_flag", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.actions_flag"))));
            // 
            // splitContainerControlFollowUps
            // 
            this.splitContainerControlFollowUps.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControlFollowUps.Location = new System.Drawing.Point(227, 43);
            this.splitContainerControlFollowUps.Name = "splitContainerControlFollowUps";
            // 
            // splitContainerControlFollowUps.Panel1
            // 
            this.splitContainerControlFollowUps.Panel1.Controls.Add(this.gridActiveFollowUps);
            this.splitContainerControlFollowUps.Panel1.Text = "Panel1";
            // 
            // splitContainerControlFollowUps.Panel2
            // 
            this.splitContainerControlFollowUps.Panel2.Controls.Add(this.layoutControlFollowUpGridDetails);
            this.splitContainerControlFollowUps.Panel2.Text = "Panel2";
            this.splitContainerControlFollowUps.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControlFollowUps.Size = new System.Drawing.Size(1818, 937);
            this.splitContainerControlFollowUps.SplitterPosition = 1380;
            this.splitContainerControlFollowUps.TabIndex = 3;
            // 
            // layoutControlFollowUpGridDetails
            // 
            this.layoutControlFollowUpGridDetails.Controls.Add(this.tknAssignedto);
            this.layoutControlFollowUpGridDetails.Controls.Add(this.gridTemplateTasks);
            this.layoutControlFollowUpGridDetails.Controls.Add(this.chkHighPriority);
            this.layoutControlFollowUpGridDetails.Controls.Add(this.txtDescription);
            this.layoutControlFollowUpGridDetails.Controls.Add(this.txtParentRecord);
            this.layoutControlFollowUpGridDetails.Controls.Add(this.txtType);
            this.layoutControlFollowUpGridDetails.Controls.Add(this.dtDueDate);
            this.layoutControlFollowUpGridDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFollowUpGridDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlFollowUpGridDetails.Name = "layoutControlFollowUpGridDetails";
            this.layoutControlFollowUpGridDetails.Root = this.Root;
            this.layoutControlFollowUpGridDetails.Size = new System.Drawing.Size(420, 937);
            this.layoutControlFollowUpGridDetails.TabIndex = 0;
            this.layoutControlFollowUpGridDetails.Text = "layoutControl1";
            // 
            // tknAssignedto
            // 
            this.tknAssignedto.Location = new System.Drawing.Point(tileCornerRadius, 221);
            this.tknAssignedto.MenuManager = this.rbnFollowUps;
            this.tknAssignedto.Name = "tknAssignedto";
            this.tknAssignedto.Properties.ReadOnly = true;
            this.tknAssignedto.Properties.Separators.AddRange(new string[] {
            ","});
            this.tknAssignedto.Size = new System.Drawing.Size(388, 32);
            this.tknAssignedto.StyleController = this.layoutControlFollowUpGridDetails;
            this.tknAssignedto.TabIndex = 10;
            // 
            // gridTemplateTasks
            // 
            this.gridTemplateTasks.Location = new System.Drawing.Point(13, 693);
            this.gridTemplateTasks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateTasks.Name = "gridTemplateTasks";
            this.gridTemplateTasks.Size = new System.Drawing.Size(394, 231);
            // 
            // gridTemplateTasks.SplitContainer
            // 
            this.gridTemplateTasks.SplitContainer.Collapsed = true;
            this.gridTemplateTasks.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateTasks.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateTasks.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateTasks.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateTasks.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateTasks.SplitContainer.Panel1
            // 
            this.gridTemplateTasks.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateTasks.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateTasks.SplitContainer.Panel2
            // 
            this.gridTemplateTasks.SplitContainer.Panel2.Controls.Add(this.gridActiveFollowUpTasks);
            this.gridTemplateTasks.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateTasks.SplitContainer.Size = new System.Drawing.Size(394, 231);
            this.gridTemplateTasks.SplitContainer.SplitterPosition = 204;
            this.gridTemplateTasks.SplitContainer.TabIndex = 1;
            this.gridTemplateTasks.TabIndex = 9;
            // 
            // gridActiveFollowUpTasks
            // 
            this.gridActiveFollowUpTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridActiveFollowUpTasks.Location = new System.Drawing.Point(0, 0);
            this.gridActiveFollowUpTasks.MainView = this.viewActiveFollowUpTasks;
            this.gridActiveFollowUpTasks.MenuManager = this.rbnFollowUps;
            this.gridActiveFollowUpTasks.Name = "gridActiveFollowUpTasks";
            this.gridActiveFollowUpTasks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkTaskGridComplete,
            this.txtTaskGriDescription});
            this.gridActiveFollowUpTasks.Size = new System.Drawing.Size(376, 231);
            this.gridActiveFollowUpTasks.TabIndex = 0;
            this.gridActiveFollowUpTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewActiveFollowUpTasks});
            // 
            // viewActiveFollowUpTasks
            // 
            this.viewActiveFollowUpTasks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTasksID,
            this.colTasksComplete,
            this.colTasksDescription});
            this.viewActiveFollowUpTasks.GridControl = this.gridActiveFollowUpTasks;
            this.viewActiveFollowUpTasks.Name = "viewActiveFollowUpTasks";
            this.viewActiveFollowUpTasks.OptionsView.ShowGroupPanel = false;
            this.viewActiveFollowUpTasks.RowStyle += this.viewActiveFollowUpTasks_RowStyle;
            this.viewActiveFollowUpTasks.CellValueChanged += this.viewActiveFollowUpTasks_CellValueChanged;
            // 
            // colTasksID
            // 
            this.colTasksID.Caption = "ID";
            this.colTasksID.FieldName = "ID";
            this.colTasksID.MinWidth = 30;
            this.colTasksID.Name = "colTasksID";
            this.colTasksID.Width = 112;
            // 
            // colTasksComplete
            // 
            this.colTasksComplete.Caption = "Complete";
            this.colTasksComplete.ColumnEdit = this.chkTaskGridComplete;
            this.colTasksComplete.FieldName = "Complete";
            this.colTasksComplete.MinWidth = 30;
            this.colTasksComplete.Name = "colTasksComplete";
            this.colTasksComplete.Visible = true;
            this.colTasksComplete.VisibleIndex = 0;
            this.colTasksComplete.Width = 30;
            // 
            // chkTaskGridComplete
            // 
            this.chkTaskGridComplete.AutoHeight = false;
            this.chkTaskGridComplete.Name = "chkTaskGridComplete";
            // 
            // colTasksDescription
            // 
            this.colTasksDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colTasksDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTasksDescription.Caption = "Description";
            this.colTasksDescription.ColumnEdit = this.txtTaskGriDescription;
            this.colTasksDescription.FieldName = "TaskDescription";
            this.colTasksDescription.MinWidth = 30;
            this.colTasksDescription.Name = "colTasksDescription";
            this.colTasksDescription.OptionsColumn.AllowEdit = false;
            this.colTasksDescription.Visible = true;
            this.colTasksDescription.VisibleIndex = 1;
            this.colTasksDescription.Width = 400;
            // 
            // txtTaskGriDescription
            // 
            this.txtTaskGriDescription.Appearance.Options.UseTextOptions = true;
            this.txtTaskGriDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtTaskGriDescription.Name = "txtTaskGriDescription";
            // 
            // chkHighPriority
            // 
            this.chkHighPriority.Location = new System.Drawing.Point(tileCornerRadius, 128);
            this.chkHighPriority.MenuManager = this.rbnFollowUps;
            this.chkHighPriority.Name = "chkHighPriority";
            this.chkHighPriority.Properties.Caption = "High Priority";
            this.chkHighPriority.Properties.ReadOnly = true;
            this.chkHighPriority.Size = new System.Drawing.Size(388, 28);
            this.chkHighPriority.StyleController = this.layoutControlFollowUpGridDetails;
            this.chkHighPriority.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(13, 424);
            this.txtDescription.MenuManager = this.rbnFollowUps;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(394, 204);
            this.txtDescription.StyleController = this.layoutControlFollowUpGridDetails;
            this.txtDescription.TabIndex = 7;
            // 
            // txtParentRecord
            // 
            this.txtParentRecord.Location = new System.Drawing.Point(tileCornerRadius, 324);
            this.txtParentRecord.MaximumSize = new System.Drawing.Size(0, 50);
            this.txtParentRecord.MenuManager = this.rbnFollowUps;
            this.txtParentRecord.Name = "txtParentRecord";
            this.txtParentRecord.Properties.ReadOnly = true;
            this.txtParentRecord.Size = new System.Drawing.Size(388, 32);
            this.txtParentRecord.StyleController = this.layoutControlFollowUpGridDetails;
            this.txtParentRecord.TabIndex = 6;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(99, 90);
            this.txtType.MenuManager = this.rbnFollowUps;
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(305, 32);
            this.txtType.StyleController = this.layoutControlFollowUpGridDetails;
            this.txtType.TabIndex = 5;
            // 
            // dtDueDate
            // 
            this.dtDueDate.EditValue = null;
            this.dtDueDate.Location = new System.Drawing.Point(99, _collapsedWidth);
            this.dtDueDate.MenuManager = this.rbnFollowUps;
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.ReadOnly = true;
            this.dtDueDate.Size = new System.Drawing.Size(305, 32);
            this.dtDueDate.StyleController = this.layoutControlFollowUpGridDetails;
            this.dtDueDate.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupParentRecord,
            this.layoutGroupRegarding,
            this.layoutGroupInfo,
            this.layoutGroupCheckList,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutGroupAssignedTo,
            this.emptySpaceItem4,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(420, 937);
            this.Root.TextVisible = false;
            // 
            // layoutGroupParentRecord
            // 
            this.layoutGroupParentRecord.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupParentRecord.CaptionImageOptions.SvgImage")));
            this.layoutGroupParentRecord.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupParentRecord.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemParentRecord});
            this.layoutGroupParentRecord.Location = new System.Drawing.Point(0, 272);
            this.layoutGroupParentRecord.Name = "layoutGroupParentRecord";
            this.layoutGroupParentRecord.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupParentRecord.Size = new System.Drawing.Size(408, 88);
            this.layoutGroupParentRecord.Text = "Attached To";
            // 
            // layoutItemParentRecord
            // 
            this.layoutItemParentRecord.Control = this.txtParentRecord;
            this.layoutItemParentRecord.Location = new System.Drawing.Point(0, 0);
            this.layoutItemParentRecord.Name = "layoutItemParentRecord";
            this.layoutItemParentRecord.Size = new System.Drawing.Size(394, 38);
            this.layoutItemParentRecord.Text = "Tied To";
            this.layoutItemParentRecord.TextVisible = false;
            // 
            // layoutGroupRegarding
            // 
            this.layoutGroupRegarding.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupRegarding.CaptionImageOptions.SvgImage")));
            this.layoutGroupRegarding.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupRegarding.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDescription});
            this.layoutGroupRegarding.Location = new System.Drawing.Point(0, 375);
            this.layoutGroupRegarding.Name = "layoutGroupRegarding";
            this.layoutGroupRegarding.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupRegarding.Size = new System.Drawing.Size(408, 254);
            this.layoutGroupRegarding.Text = "Regarding";
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.txtDescription;
            this.layoutItemDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(400, 210);
            this.layoutItemDescription.Text = "Description";
            this.layoutItemDescription.TextVisible = false;
            // 
            // layoutGroupInfo
            // 
            this.layoutGroupInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDueDate,
            this.layoutItemType,
            this.layoutItemHighPriority});
            this.layoutGroupInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInfo.Name = "layoutGroupInfo";
            this.layoutGroupInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupInfo.Size = new System.Drawing.Size(408, _expandedWidth);
            this.layoutGroupInfo.Text = "Information";
            // 
            // layoutItemDueDate
            // 
            this.layoutItemDueDate.Control = this.dtDueDate;
            this.layoutItemDueDate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDueDate.Name = "layoutItemDueDate";
            this.layoutItemDueDate.Size = new System.Drawing.Size(394, 38);
            this.layoutItemDueDate.Text = "Due Date";
            this.layoutItemDueDate.TextSize = new System.Drawing.Size(65, 19);
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.txtType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 38);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(394, 38);
            this.layoutItemType.Text = "Type";
            this.layoutItemType.TextSize = new System.Drawing.Size(65, 19);
            // 
            // layoutItemHighPriority
            // 
            this.layoutItemHighPriority.Control = this.chkHighPriority;
            this.layoutItemHighPriority.Location = new System.Drawing.Point(0, 76);
            this.layoutItemHighPriority.Name = "layoutItemHighPriority";
            this.layoutItemHighPriority.Size = new System.Drawing.Size(394, 34);
            this.layoutItemHighPriority.TextVisible = false;
            // 
            // layoutItemAssignedto
            // 
            this.layoutItemAssignedto.Control = this.tknAssignedto;
            this.layoutItemAssignedto.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssignedto.Name = "layoutItemAssignedto";
            this.layoutItemAssignedto.Size = new System.Drawing.Size(394, 38);
            this.layoutItemAssignedto.Text = "Assigned To";
            this.layoutItemAssignedto.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutItemAssignedto.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 257);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(408, 15);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupCheckList
            // 
            this.layoutGroupCheckList.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCheckList.CaptionImageOptions.SvgImage")));
            this.layoutGroupCheckList.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCheckList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTaskGrid});
            this.layoutGroupCheckList.Location = new System.Drawing.Point(0, 644);
            this.layoutGroupCheckList.Name = "layoutGroupCheckList";
            this.layoutGroupCheckList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupCheckList.Size = new System.Drawing.Size(408, 281);
            this.layoutGroupCheckList.Text = "Check List";
            // 
            // layoutItemTaskGrid
            // 
            this.layoutItemTaskGrid.Control = this.gridTemplateTasks;
            this.layoutItemTaskGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTaskGrid.Name = "layoutItemTaskGrid";
            this.layoutItemTaskGrid.Size = new System.Drawing.Size(400, 237);
            this.layoutItemTaskGrid.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 360);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(408, 15);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 629);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(408, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // accFollowUpTypes
            // 
            this.accFollowUpTypes.AllowItemSelection = true;
            this.accFollowUpTypes.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accView});
            this.accFollowUpTypes.Location = new System.Drawing.Point(10, 43);
            this.accFollowUpTypes.Name = "accFollowUpTypes";
            this.accFollowUpTypes.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accFollowUpTypes.Size = new System.Drawing.Size(211, 937);
            this.accFollowUpTypes.StyleController = this.layoutControlMainFollowups;
            this.accFollowUpTypes.TabIndex = 5;
            this.accFollowUpTypes.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accFollowUpTypes.StateChanged += new System.EventHandler(this.accFollowUpTypes_StateChanged);
            // 
            // accView
            // 
            this.accView.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accAll,
            this.accHighPrioirty,
            this.accAssignedToMe,
            this.accOverdue,
            this.accDueThisWeek,
            this.accDueToday,
            this.accReplies});
            this.accView.Expanded = true;
            this.accView.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl)});
            this.accView.Name = "accView";
            this.accView.Text = "Views";
            // 
            // accAll
            // 
            this.accView.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl)});
            this.accAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accAll.ImageOptions.SvgImage")));
            this.accAll.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accAll.Name = "accAll";
            this.accAll.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem13.Text = "All Follow-Ups";
            toolTipItem13.Text = "Show all Follow-Ups Created By or Assigned to you.\r\n\r\nThis is independent of the" +
    " Follow-Up Type and \r\nRecord Type filters.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.accAll.SuperTip = superToolTip13;
            this.accAll.Text = "All Follow-Ups";
            this.accAll.Click += new System.EventHandler(this.accAll_Click);
            // 
            // accHighPrioirty
            // 
            this.accHighPrioirty.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accHighPrioirty.ImageOptions.SvgImage")));
            this.accHighPrioirty.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accHighPrioirty.Name = "accHighPrioirty";
            this.accHighPrioirty.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem14.Text = "High Priority";
            toolTipItem14.Text = "Show only Follow-Ups marked as High Priority.\r\n\r\nThis is independent of the Fol" +
    "low-Up Type and \r\nRecord Type filters.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.accHighPrioirty.SuperTip = superToolTip14;
            this.accHighPrioirty.Text = "High Prioirty";
            this.accHighPrioirty.Click += new System.EventHandler(this.accHighPrioirty_Click);
            // 
            // accAssignedToMe
            // 
            this.accAssignedToMe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accAssignedToMe.ImageOptions.SvgImage")));
            this.accAssignedToMe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accAssignedToMe.Name = "accAssignedToMe";
            this.accAssignedToMe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem15.Text = "Assigned To Me";
            toolTipItem15.Text = "Show only Follow-Ups assigned to you. This will \r\nremove any replies to Follow-" +
    "Ups you have created.\r\n\r\nThis is independent of the Follow-Up Type and \r\nRecord " +
    "Type filters.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.accAssignedToMe.SuperTip = superToolTip15;
            this.accAssignedToMe.Text = "Assigned To Me";
            this.accAssignedToMe.Click += new System.EventHandler(this.accAssignedToMe_Click);
            // 
            // accOverdue
            // 
            this.accOverdue.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accOverdue.ImageOptions.SvgImage")));
            this.accOverdue.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accOverdue.Name = "accOverdue";
            this.accOverdue.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage15")));
            toolTipTitleItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem16.Text = "Overdue";
            toolTipItem16.Text = "Show only Follow-Ups that have passed their due \r\ndate.\r\n\r\nThis is independent" +
    " of the Follow-Up Type and \r\nRecord Type filters.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.accOverdue.SuperTip = superToolTip16;
            this.accOverdue.Text = "Overdue";
            this.accOverdue.Click += new System.EventHandler(this.accOverdue_Click);
            // 
            // accDueThisWeek
            // 
            this.accDueThisWeek.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accDueThisWeek.ImageOptions.SvgImage")));
            this.accDueThisWeek.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accDueThisWeek.Name = "accDueThisWeek";
            this.accDueThisWeek.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage16")));
            toolTipTitleItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem17.Text = "Due This Week";
            toolTipItem17.Text = "Show only Follow-Ups with a due date of this week.\r\n\r\nThis is independent of th" +
    "e Follow-Up Type and \r\nRecord Type filters.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipSeparatorItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.accDueThisWeek.SuperTip = superToolTip17;
            this.accDueThisWeek.Text = "Due This Week";
            this.accDueThisWeek.Click += new System.EventHandler(this.accDueThisWeek_Click);
            // 
            // accDueToday
            // 
            this.accDueToday.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accDueToday.ImageOptions.SvgImage")));
            this.accDueToday.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accDueToday.Name = "accDueToday";
            this.accDueToday.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage17")));
            toolTipTitleItem18.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipTitleItem18.Text = "Due Today";
            toolTipItem18.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipItem18.Text = "Show only Follow-Ups with a due date of Today.\r\n\r\nThis is independent of the Follow-Up Type and \r\nRecord Type filters.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipSeparatorItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.accDueToday.SuperTip = superToolTip18;
            this.accDueToday.Text = "Due Today";
            this.accDueToday.Click += new System.EventHandler(this.accDueToday_Click);
            // 
            // accReplies
            // 
            this.accReplies.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accReplies.ImageOptions.SvgImage")));
            this.accReplies.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accReplies.Name = "accReplies";
            this.accReplies.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipTitleItem19.Text = "Replies";
            toolTipItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage18")));
            toolTipItem19.ImageOptions.SvgImageSize = new System.Drawing.Size(tileCornerRadius, tileCornerRadius);
            toolTipItem19.Text = "Show only Replies to your Follow-Ups.\r\n\r\nThis is independent of the Follow-Up Ty" +
    "pe and \r\nRecord Type filters.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipSeparatorItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.accReplies.SuperTip = superToolTip19;
            this.accReplies.Text = "Replies";
            this.accReplies.Click += new System.EventHandler(this.accReplies_Click);
            // 
            // layoutControlMainFollowups
            // 
            this.layoutControlMainFollowups.Controls.Add(this.progresBar);
            this.layoutControlMainFollowups.Controls.Add(this.splitContainerControlFollowUps);
            this.layoutControlMainFollowups.Controls.Add(this.accFollowUpTypes);
            this.layoutControlMainFollowups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMainFollowups.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMainFollowups.Name = "layoutControlMainFollowups";
            this.layoutControlMainFollowups.Root = this.layoutGroupLeftPanel;
            this.layoutControlMainFollowups.Size = new System.Drawing.Size(2055, 989);
            this.layoutControlMainFollowups.TabIndex = 0;
            this.layoutControlMainFollowups.Text = "layoutControl1";
            // 
            // progresBar
            // 
            this.progresBar.EditValue = "Loading Follow-Ups...";
            this.progresBar.Location = new System.Drawing.Point(10, 10);
            this.progresBar.MenuManager = this.rbnFollowUps;
            this.progresBar.Name = "progresBar";
            this.progresBar.Properties.ShowTitle = true;
            this.progresBar.Size = new System.Drawing.Size(2035, 27);
            this.progresBar.StyleController = this.layoutControlMainFollowups;
            this.progresBar.TabIndex = 6;
            // 
            // layoutGroupLeftPanel
            // 
            this.layoutGroupLeftPanel.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupLeftPanel.GroupBordersVisible = false;
            this.layoutGroupLeftPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemViewMenu,
            this.layoutItemGrid,
            this.layoutItemProgressBar});
            this.layoutGroupLeftPanel.Name = "layoutGroupLeftPanel";
            this.layoutGroupLeftPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupLeftPanel.Size = new System.Drawing.Size(2055, 989);
            this.layoutGroupLeftPanel.TextVisible = false;
            // 
            // layoutItemViewMenu
            // 
            this.layoutItemViewMenu.Control = this.accFollowUpTypes;
            this.layoutItemViewMenu.Location = new System.Drawing.Point(0, 33);
            this.layoutItemViewMenu.Name = "layoutItemViewMenu";
            this.layoutItemViewMenu.Size = new System.Drawing.Size(217, 943);
            this.layoutItemViewMenu.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.splitContainerControlFollowUps;
            this.layoutItemGrid.Location = new System.Drawing.Point(217, 33);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1824, 943);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.progresBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(2041, 33);
            this.layoutItemProgressBar.TextVisible = false;
            this.layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // pnlMainFollowups
            // 
            this.pnlMainFollowups.Controls.Add(this.layoutControlMainFollowups);
            this.pnlMainFollowups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainFollowups.Location = new System.Drawing.Point(0, 189);
            this.pnlMainFollowups.Name = "pnlMainFollowups";
            this.pnlMainFollowups.Size = new System.Drawing.Size(2059, 993);
            this.pnlMainFollowups.TabIndex = 6;
            // 
            // layoutGroupAssignedTo
            // 
            this.layoutGroupAssignedTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignedto});
            this.layoutGroupAssignedTo.Location = new System.Drawing.Point(0, 175);
            this.layoutGroupAssignedTo.Name = "layoutGroupAssignedTo";
            this.layoutGroupAssignedTo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupAssignedTo.Size = new System.Drawing.Size(408, 82);
            this.layoutGroupAssignedTo.Text = "Assigned To";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, _expandedWidth);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(408, 15);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ctlActiveFollowUpsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMainFollowups);
            this.Controls.Add(this.rbnFollowUps);
            this.Name = "ctlActiveFollowUpsGrid";
            this.Size = new System.Drawing.Size(2059, 1182);
            this.Load += new System.EventHandler(this.ctlActiveFollowUpsGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progGridTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnFollowUps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTypeFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecordType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysInAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridActiveFollowUps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActiveFollowUps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFollowUps.Panel1)).EndInit();
            this.splitContainerControlFollowUps.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFollowUps.Panel2)).EndInit();
            this.splitContainerControlFollowUps.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFollowUps)).EndInit();
            this.splitContainerControlFollowUps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFollowUpGridDetails)).EndInit();
            this.layoutControlFollowUpGridDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tknAssignedto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTasks.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTasks.SplitContainer.Panel2)).EndInit();
            this.gridTemplateTasks.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTasks.SplitContainer)).EndInit();
            this.gridTemplateTasks.SplitContainer.ResumeLayout(false);
            this.gridTemplateTasks.ResumeLayout(false);
            this.gridTemplateTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActiveFollowUpTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActiveFollowUpTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaskGridComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskGriDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParentRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParentRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParentRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRegarding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHighPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignedto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaskGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accFollowUpTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainFollowups)).EndInit();
            this.layoutControlMainFollowups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progresBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeftPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainFollowups)).EndInit();
            this.pnlMainFollowups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public SplitContainerControl splitContainerControlFollowUps;
        private TileViewColumn colFollowUpsID;
        private TileViewColumn colFollowUpsFollowUpID;
        private TileViewColumn colFollowUpsFollowUpDate;
        private TileViewColumn colFollowUpsDueDate;
        private TileViewColumn colFollowUpsType;
        private TileViewColumn colFollowUpsDescription;
        private TileViewColumn colFollowUpsHighPriority;
        private TileViewColumn colFollowUpTasks;
        private LayoutControl layoutControlFollowUpGridDetails;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemDescription;
        private LayoutControlItem layoutItemType;
        public LayoutControl layoutControlMainFollowups;
        private MarqueeProgressBarControl progresBar;
        public AccordionControl accFollowUpTypes;
        private GridTemplateControl gridTemplateTasks;
        private GridControl gridActiveFollowUpTasks;
        private GridView viewActiveFollowUpTasks;
        private GridColumn colTasksID;
        private GridColumn colTasksComplete;
        private GridColumn colTasksDescription;
        private LayoutControlItem layoutItemTaskGrid;
        private AccordionControlElement accView;
        private AccordionControlElement accAll;
        private AccordionControlElement accHighPrioirty;
        private AccordionControlElement accAssignedToMe;
        private AccordionControlElement accOverdue;
        private AccordionControlElement accDueThisWeek;
        private AccordionControlElement accDueToday;
        private AccordionControlElement accReplies;        
        private RepositoryItemProgressBar progGridTasks;
        private LayoutControlGroup layoutGroupInfo;
        private RepositoryItemCheckEdit chkTaskGridComplete;
        private TileViewColumn colFollowUpTypeIcon;
        private RepositoryItemMemoEdit txtTaskGriDescription;
        public TileView viewActiveFollowUps;
        private LayoutControlItem layoutItemGrid;
        private CheckEdit chkHighPriority;
        private MemoEdit txtDescription;
        private MemoEdit txtParentRecord;
        private TextEdit txtType;
        private DateEdit dtDueDate;
        private LayoutControlGroup layoutGroupParentRecord;
        private LayoutControlItem layoutItemParentRecord;
        private LayoutControlGroup layoutGroupRegarding;
        private LayoutControlItem layoutItemHighPriority;
        private LayoutControlItem layoutItemDueDate;
        private LayoutControlGroup layoutGroupCheckList;
        private LayoutControlGroup layoutGroupLeftPanel;
        private LayoutControlItem layoutItemViewMenu;
        private LayoutControlItem layoutItemProgressBar;
        private PanelControl pnlMainFollowups;
        private GridControl gridActiveFollowUps;
        private TileViewColumn colFollowUpParentRecord;
        public DevExpress.XtraBars.Ribbon.RibbonControl rbnFollowUps;
        private BarButtonItem btnOpen;
        private BarButtonItem btnComplete;
        private BarButtonItem btnAcknowledge;
        private BarButtonItem btnOpenParent;
        private BarButtonItem btnHelpGuide;
        public DevExpress.XtraBars.Ribbon.RibbonPage rbnPageFollowUps;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private BarEditItem barTypeFilter;
        private RepositoryItemLookUpEdit cboTypeFilter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupFilters;
        private BarEditItem barRecordType;
        private RepositoryItemLookUpEdit cboRecordType;
        private BarEditItem barDaysInAdvance;
        private RepositoryItemSpinEdit txtDaysInAdvance;
        private BarButtonItem btnClearFilters;        
        private BarButtonItem barShowDetailPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupView;
        private SvgImageCollection svgImageCollection1;
        private BarButtonItem btnDelete;
        private BarButtonItem btnRefresh;
        private TileViewColumn colFollowUpDueStatusText;
        private LayoutControlItem layoutItemAssignedto;
        private LayoutControlGroup layoutGroupAssignedTo;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private TokenEdit tknAssignedto;
        private EmptySpaceItem emptySpaceItem4;
    }
}
