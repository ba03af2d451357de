namespace mirevik.Installation
{
    public partial class ctlResourcePlanner : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlResourcePlanner));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            viewModifyExistingResources = new DevExpress.XtraGrid.Views.Grid.GridView();
            colModifyResourceID = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyResourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyResourceType = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyResourceStart = new DevExpress.XtraGrid.Columns.GridColumn();
            teModifyResourceStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            colModifyResourceEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            teModifyResourceEndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            colModifyResourceRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            btnModifyResourceGridDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridModifyExistingInstallations = new DevExpress.XtraGrid.GridControl();
            viewModifyExistingInstallations = new DevExpress.XtraGrid.Views.Grid.GridView();
            colModifyInstallID = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyInstallStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            dtModifyInstallGridStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colModifyInstallEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            dtModifyInstallGridEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colModifyInstallStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            teGridModifyInstallStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            colModifyInstallEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            teGridModifyInstallEndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            colModifyInstallRequestedInstallers = new DevExpress.XtraGrid.Columns.GridColumn();
            txtModifyInstallGridReqInstallers = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colModifyInstallProject = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyInstallEndUser = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyInstallOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyInstallPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barSelectedWeek = new DevExpress.XtraBars.BarEditItem();
            txtCurrentWeek = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            popupCalendar = new DevExpress.XtraEditors.PopupContainerControl();
            calendarControl = new DevExpress.XtraEditors.Controls.CalendarControl();
            barInstallDivision = new DevExpress.XtraBars.BarEditItem();
            cboInstallDivision = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            barCorpDiv = new DevExpress.XtraBars.BarEditItem();
            cboCorpDiv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            barInstallType = new DevExpress.XtraBars.BarEditItem();
            cboInstallType = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            barPM = new DevExpress.XtraBars.BarEditItem();
            cboPM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            barApplyFilters = new DevExpress.XtraBars.BarButtonItem();
            barWorkOrder = new DevExpress.XtraBars.BarButtonItem();
            barPrintPickLists = new DevExpress.XtraBars.BarButtonItem();
            barScheduleSelected = new DevExpress.XtraBars.BarButtonItem();
            barNewInstallation = new DevExpress.XtraBars.BarButtonItem();
            barRefresh = new DevExpress.XtraBars.BarButtonItem();
            barShowGuide = new DevExpress.XtraBars.BarButtonItem();
            rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupDateFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupCorporateDivision = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControlResourcePlannerMain = new DevExpress.XtraLayout.LayoutControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControlInstallResources = new DevExpress.XtraLayout.LayoutControl();
            btnClearSelectedResources = new DevExpress.XtraEditors.SimpleButton();
            btnCheckAllResources = new DevExpress.XtraEditors.SimpleButton();
            btnTrucks = new DevExpress.XtraEditors.CheckButton();
            btnSubs = new DevExpress.XtraEditors.CheckButton();
            btnInstallers = new DevExpress.XtraEditors.CheckButton();
            btnAllResources = new DevExpress.XtraEditors.CheckButton();
            gridAvailableResources = new DevExpress.XtraGrid.GridControl();
            viewAvailableResources = new DevExpress.XtraGrid.Views.Grid.GridView();
            colResourcesResource = new DevExpress.XtraGrid.Columns.GridColumn();
            colResourcesAvailability = new DevExpress.XtraGrid.Columns.GridColumn();
            colResourcesResourceType = new DevExpress.XtraGrid.Columns.GridColumn();
            colResourcesAvailabilityGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colResourcesStatusImage = new DevExpress.XtraGrid.Columns.GridColumn();
            picGridAvailabilityStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            colAvailabilitySummary = new DevExpress.XtraGrid.Columns.GridColumn();
            searchAllResources = new DevExpress.XtraEditors.SearchControl();
            lblSelectedCount = new DevExpress.XtraEditors.LabelControl();
            lblAvailabilityDescription = new DevExpress.XtraEditors.LabelControl();
            lblResourceAvailability = new DevExpress.XtraEditors.LabelControl();
            layoutGroupAvailableResources = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupAvailabilityLabels = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemAvailabilityDescriptionLabel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAvailabilityLabel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSelectedLabel = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemAllResourcesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupResourceFilters = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemAllResourcesFilter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInstallersFilter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSubsFilter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTrucksFilter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemResourceSearch = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemCheckAll = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            tabControlInstallations = new DevExpress.XtraTab.XtraTabControl();
            tabPageGrid = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateInstallGrid = new mirevik.Grid_Template.GridTemplateControl();
            gridResourceInstallations = new DevExpress.XtraGrid.GridControl();
            viewResourceInstallations = new DevExpress.XtraGrid.Views.Grid.GridView();
            colInstallationsStartDay = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstallationsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstallationsDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            txtInstallGridDetails = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colInstallationsInstallerDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            txtInstallGridInstallers = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colInstallationsSubDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            txtInstallGridSubs = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colInstallationsLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            txtInstallGridLocation = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colInstallationsTruckDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            txtInstallGridTrucks = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colInstallationsRequestedInstallers = new DevExpress.XtraGrid.Columns.GridColumn();
            tabPageModifyExisting = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateModifyExisting = new mirevik.Grid_Template.GridTemplateControl();
            tabPageTimeline = new DevExpress.XtraTab.XtraTabPage();
            schedulerResourceTimeline = new DevExpress.XtraScheduler.SchedulerControl();
            schedulerDataStorage = new DevExpress.XtraScheduler.SchedulerDataStorage(components);
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutSplitContainer = new DevExpress.XtraLayout.LayoutControlItem();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            guideSelectedWeek = new DevExpress.Utils.VisualEffects.Guide();
            guideFilters = new DevExpress.Utils.VisualEffects.Guide();
            guideAvailableResources = new DevExpress.Utils.VisualEffects.Guide();
            guideResourceInstallations = new DevExpress.Utils.VisualEffects.Guide();
            guideScheduleSelected = new DevExpress.Utils.VisualEffects.Guide();
            guideModifyExisting = new DevExpress.Utils.VisualEffects.Guide();
            guideResourceTimeline = new DevExpress.Utils.VisualEffects.Guide();
            rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)viewModifyExistingResources).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teModifyResourceStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teModifyResourceEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnModifyResourceGridDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridModifyExistingInstallations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewModifyExistingInstallations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridStartDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridStartDate.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridEndDate.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGridModifyInstallStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGridModifyInstallEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtModifyInstallGridReqInstallers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrentWeek).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupCalendar).BeginInit();
            popupCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)calendarControl.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlResourcePlannerMain).BeginInit();
            layoutControlResourcePlannerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlInstallResources).BeginInit();
            layoutControlInstallResources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAvailableResources).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewAvailableResources).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGridAvailabilityStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchAllResources.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAvailableResources).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAvailabilityLabels).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAvailabilityDescriptionLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAvailabilityLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSelectedLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAllResourcesGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupResourceFilters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAllResourcesFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallersFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubsFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTrucksFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemResourceSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckAll).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControlInstallations).BeginInit();
            tabControlInstallations.SuspendLayout();
            tabPageGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInstallGrid.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInstallGrid.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInstallGrid.SplitContainer.Panel2).BeginInit();
            gridTemplateInstallGrid.SplitContainer.Panel2.SuspendLayout();
            gridTemplateInstallGrid.SplitContainer.SuspendLayout();
            gridTemplateInstallGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridResourceInstallations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewResourceInstallations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridInstallers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridSubs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridLocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridTrucks).BeginInit();
            tabPageModifyExisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateModifyExisting.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateModifyExisting.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateModifyExisting.SplitContainer.Panel2).BeginInit();
            gridTemplateModifyExisting.SplitContainer.Panel2.SuspendLayout();
            gridTemplateModifyExisting.SplitContainer.SuspendLayout();
            gridTemplateModifyExisting.SuspendLayout();
            tabPageTimeline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)schedulerResourceTimeline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)schedulerDataStorage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutSplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).BeginInit();
            SuspendLayout();
            // 
            // viewModifyExistingResources
            // 
            viewModifyExistingResources.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colModifyResourceID, colModifyResourceName, colModifyResourceType, colModifyResourceStart, colModifyResourceEnd, colModifyResourceRemove });
            viewModifyExistingResources.GridControl = gridModifyExistingInstallations;
            viewModifyExistingResources.Name = "viewModifyExistingResources";
            viewModifyExistingResources.OptionsSelection.MultiSelect = true;
            viewModifyExistingResources.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            viewModifyExistingResources.OptionsView.ShowGroupPanel = false;
            viewModifyExistingResources.RowCellStyle += viewModifyExistingResources_RowCellStyle;
            viewModifyExistingResources.ShowingEditor += viewModifyExistingResources_ShowingEditor;
            viewModifyExistingResources.CellValueChanged += viewModifyExistingResources_CellValueChanged;
            viewModifyExistingResources.CustomColumnDisplayText += viewModifyExistingResources_CustomColumnDisplayText;
            viewModifyExistingResources.MouseDown += GridView_MouseDown;
            viewModifyExistingResources.MouseMove += GridView_MouseMove;
            // 
            // colModifyResourceID
            // 
            colModifyResourceID.Caption = "Resource ID";
            colModifyResourceID.FieldName = "ResourceID";
            colModifyResourceID.MinWidth = 30;
            colModifyResourceID.Name = "colModifyResourceID";
            colModifyResourceID.OptionsColumn.ReadOnly = true;
            colModifyResourceID.Width = 112;
            // 
            // colModifyResourceName
            // 
            colModifyResourceName.Caption = "Name";
            colModifyResourceName.FieldName = "Name";
            colModifyResourceName.MinWidth = 30;
            colModifyResourceName.Name = "colModifyResourceName";
            colModifyResourceName.OptionsColumn.AllowEdit = false;
            colModifyResourceName.OptionsColumn.ReadOnly = true;
            colModifyResourceName.Visible = true;
            colModifyResourceName.VisibleIndex = 0;
            colModifyResourceName.Width = 112;
            // 
            // colModifyResourceType
            // 
            colModifyResourceType.Caption = "Resource Type";
            colModifyResourceType.FieldName = "ResourceType";
            colModifyResourceType.MinWidth = 30;
            colModifyResourceType.Name = "colModifyResourceType";
            colModifyResourceType.OptionsColumn.AllowEdit = false;
            colModifyResourceType.OptionsColumn.ReadOnly = true;
            colModifyResourceType.Visible = true;
            colModifyResourceType.VisibleIndex = 1;
            colModifyResourceType.Width = 112;
            // 
            // colModifyResourceStart
            // 
            colModifyResourceStart.Caption = "Start Time";
            colModifyResourceStart.ColumnEdit = teModifyResourceStartTime;
            colModifyResourceStart.FieldName = "StartDate";
            colModifyResourceStart.MinWidth = 30;
            colModifyResourceStart.Name = "colModifyResourceStart";
            colModifyResourceStart.Visible = true;
            colModifyResourceStart.VisibleIndex = 2;
            colModifyResourceStart.Width = 112;
            // 
            // teModifyResourceStartTime
            // 
            teModifyResourceStartTime.AutoHeight = false;
            teModifyResourceStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            teModifyResourceStartTime.Name = "teModifyResourceStartTime";
            // 
            // colModifyResourceEnd
            // 
            colModifyResourceEnd.Caption = "End Time";
            colModifyResourceEnd.ColumnEdit = teModifyResourceEndTime;
            colModifyResourceEnd.FieldName = "EndDate";
            colModifyResourceEnd.MinWidth = 30;
            colModifyResourceEnd.Name = "colModifyResourceEnd";
            colModifyResourceEnd.Visible = true;
            colModifyResourceEnd.VisibleIndex = 3;
            colModifyResourceEnd.Width = 112;
            // 
            // teModifyResourceEndTime
            // 
            teModifyResourceEndTime.AutoHeight = false;
            teModifyResourceEndTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            teModifyResourceEndTime.Name = "teModifyResourceEndTime";
            // 
            // colModifyResourceRemove
            // 
            colModifyResourceRemove.AppearanceCell.Options.UseTextOptions = true;
            colModifyResourceRemove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colModifyResourceRemove.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colModifyResourceRemove.Caption = "Remove";
            colModifyResourceRemove.ColumnEdit = btnModifyResourceGridDelete;
            colModifyResourceRemove.FieldName = "colModifyResourceRemove";
            colModifyResourceRemove.MinWidth = 30;
            colModifyResourceRemove.Name = "colModifyResourceRemove";
            colModifyResourceRemove.UnboundDataType = typeof(byte);
            colModifyResourceRemove.Visible = true;
            colModifyResourceRemove.VisibleIndex = 4;
            colModifyResourceRemove.Width = 112;
            // 
            // btnModifyResourceGridDelete
            // 
            btnModifyResourceGridDelete.Appearance.Options.UseTextOptions = true;
            btnModifyResourceGridDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnModifyResourceGridDelete.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnModifyResourceGridDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btnModifyResourceGridDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnModifyResourceGridDelete.Name = "btnModifyResourceGridDelete";
            btnModifyResourceGridDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnModifyResourceGridDelete.ButtonClick += btnModifyResourceGridDelete_ButtonClick;
            // 
            // gridModifyExistingInstallations
            // 
            gridModifyExistingInstallations.AllowDrop = true;
            gridModifyExistingInstallations.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = viewModifyExistingResources;
            gridLevelNode1.RelationName = "PlannerResources";
            gridModifyExistingInstallations.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridModifyExistingInstallations.Location = new System.Drawing.Point(0, 0);
            gridModifyExistingInstallations.MainView = viewModifyExistingInstallations;
            gridModifyExistingInstallations.MenuManager = ribbonControl1;
            gridModifyExistingInstallations.Name = "gridModifyExistingInstallations";
            gridModifyExistingInstallations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtModifyInstallGridReqInstallers, teGridModifyInstallEndTime, teGridModifyInstallStartTime, dtModifyInstallGridEndDate, dtModifyInstallGridStartDate, teModifyResourceEndTime, teModifyResourceStartTime, btnModifyResourceGridDelete });
            gridModifyExistingInstallations.Size = new System.Drawing.Size(1793, 838);
            gridModifyExistingInstallations.TabIndex = 0;
            gridModifyExistingInstallations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewModifyExistingInstallations, viewModifyExistingResources });
            gridModifyExistingInstallations.DragDrop += gridModifyExistingInstallations_DragDrop;
            gridModifyExistingInstallations.DragOver += gridModifyExistingInstallations_DragOver;
            // 
            // viewModifyExistingInstallations
            // 
            viewModifyExistingInstallations.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colModifyInstallID, colModifyInstallStartDate, colModifyInstallEndDate, colModifyInstallStartTime, colModifyInstallEndTime, colModifyInstallRequestedInstallers, colModifyInstallProject, colModifyInstallEndUser, colModifyInstallOrder, colModifyInstallPhase });
            viewModifyExistingInstallations.GridControl = gridModifyExistingInstallations;
            viewModifyExistingInstallations.Name = "viewModifyExistingInstallations";
            viewModifyExistingInstallations.OptionsFind.AlwaysVisible = true;
            viewModifyExistingInstallations.OptionsView.ShowGroupPanel = false;
            viewModifyExistingInstallations.RowHeight = 75;
            viewModifyExistingInstallations.MasterRowGetChildList += viewModifyExistingInstallations_MasterRowGetChildList;
            viewModifyExistingInstallations.MasterRowGetRelationName += viewModifyExistingInstallations_MasterRowGetRelationName;
            viewModifyExistingInstallations.MasterRowGetRelationCount += viewModifyExistingInstallations_MasterRowGetRelationCount;
            viewModifyExistingInstallations.CellValueChanged += viewModifyExistingInstallations_CellValueChanged;
            viewModifyExistingInstallations.CustomColumnDisplayText += viewModifyExistingInstallations_CustomColumnDisplayText;
            // 
            // colModifyInstallID
            // 
            colModifyInstallID.Caption = "ID";
            colModifyInstallID.FieldName = "ID";
            colModifyInstallID.MinWidth = 30;
            colModifyInstallID.Name = "colModifyInstallID";
            colModifyInstallID.OptionsColumn.AllowEdit = false;
            colModifyInstallID.OptionsColumn.ReadOnly = true;
            colModifyInstallID.Width = 112;
            // 
            // colModifyInstallStartDate
            // 
            colModifyInstallStartDate.Caption = "Start Date";
            colModifyInstallStartDate.ColumnEdit = dtModifyInstallGridStartDate;
            colModifyInstallStartDate.FieldName = "StartDate";
            colModifyInstallStartDate.MinWidth = 30;
            colModifyInstallStartDate.Name = "colModifyInstallStartDate";
            colModifyInstallStartDate.Visible = true;
            colModifyInstallStartDate.VisibleIndex = 3;
            colModifyInstallStartDate.Width = 112;
            // 
            // dtModifyInstallGridStartDate
            // 
            dtModifyInstallGridStartDate.AutoHeight = false;
            dtModifyInstallGridStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtModifyInstallGridStartDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtModifyInstallGridStartDate.Name = "dtModifyInstallGridStartDate";
            // 
            // colModifyInstallEndDate
            // 
            colModifyInstallEndDate.Caption = "End Date";
            colModifyInstallEndDate.ColumnEdit = dtModifyInstallGridEndDate;
            colModifyInstallEndDate.FieldName = "EndDate";
            colModifyInstallEndDate.MinWidth = 30;
            colModifyInstallEndDate.Name = "colModifyInstallEndDate";
            colModifyInstallEndDate.Visible = true;
            colModifyInstallEndDate.VisibleIndex = 5;
            colModifyInstallEndDate.Width = 112;
            // 
            // dtModifyInstallGridEndDate
            // 
            dtModifyInstallGridEndDate.AutoHeight = false;
            dtModifyInstallGridEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtModifyInstallGridEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtModifyInstallGridEndDate.Name = "dtModifyInstallGridEndDate";
            // 
            // colModifyInstallStartTime
            // 
            colModifyInstallStartTime.Caption = "Start Time";
            colModifyInstallStartTime.ColumnEdit = teGridModifyInstallStartTime;
            colModifyInstallStartTime.FieldName = "StartDate";
            colModifyInstallStartTime.MinWidth = 30;
            colModifyInstallStartTime.Name = "colModifyInstallStartTime";
            colModifyInstallStartTime.Visible = true;
            colModifyInstallStartTime.VisibleIndex = 4;
            colModifyInstallStartTime.Width = 112;
            // 
            // teGridModifyInstallStartTime
            // 
            teGridModifyInstallStartTime.AutoHeight = false;
            teGridModifyInstallStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            teGridModifyInstallStartTime.Name = "teGridModifyInstallStartTime";
            // 
            // colModifyInstallEndTime
            // 
            colModifyInstallEndTime.Caption = "End Time";
            colModifyInstallEndTime.ColumnEdit = teGridModifyInstallEndTime;
            colModifyInstallEndTime.FieldName = "EndDate";
            colModifyInstallEndTime.MinWidth = 30;
            colModifyInstallEndTime.Name = "colModifyInstallEndTime";
            colModifyInstallEndTime.Visible = true;
            colModifyInstallEndTime.VisibleIndex = 6;
            colModifyInstallEndTime.Width = 112;
            // 
            // teGridModifyInstallEndTime
            // 
            teGridModifyInstallEndTime.AutoHeight = false;
            teGridModifyInstallEndTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            teGridModifyInstallEndTime.Name = "teGridModifyInstallEndTime";
            // 
            // colModifyInstallRequestedInstallers
            // 
            colModifyInstallRequestedInstallers.Caption = "Requested Installers";
            colModifyInstallRequestedInstallers.ColumnEdit = txtModifyInstallGridReqInstallers;
            colModifyInstallRequestedInstallers.FieldName = "RequestedInstallers";
            colModifyInstallRequestedInstallers.MinWidth = 30;
            colModifyInstallRequestedInstallers.Name = "colModifyInstallRequestedInstallers";
            colModifyInstallRequestedInstallers.Visible = true;
            colModifyInstallRequestedInstallers.VisibleIndex = 7;
            colModifyInstallRequestedInstallers.Width = 112;
            // 
            // txtModifyInstallGridReqInstallers
            // 
            txtModifyInstallGridReqInstallers.AutoHeight = false;
            txtModifyInstallGridReqInstallers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtModifyInstallGridReqInstallers.IsFloatValue = false;
            txtModifyInstallGridReqInstallers.MaskSettings.Set("mask", "N00");
            txtModifyInstallGridReqInstallers.Name = "txtModifyInstallGridReqInstallers";
            // 
            // colModifyInstallProject
            // 
            colModifyInstallProject.Caption = "Project";
            colModifyInstallProject.FieldName = "Project.IDAndName";
            colModifyInstallProject.MinWidth = 30;
            colModifyInstallProject.Name = "colModifyInstallProject";
            colModifyInstallProject.OptionsColumn.AllowEdit = false;
            colModifyInstallProject.OptionsColumn.ReadOnly = true;
            colModifyInstallProject.Visible = true;
            colModifyInstallProject.VisibleIndex = 0;
            colModifyInstallProject.Width = 112;
            // 
            // colModifyInstallEndUser
            // 
            colModifyInstallEndUser.Caption = "End User";
            colModifyInstallEndUser.FieldName = "Project.Company.CompanyAndLocation";
            colModifyInstallEndUser.MinWidth = 30;
            colModifyInstallEndUser.Name = "colModifyInstallEndUser";
            colModifyInstallEndUser.OptionsColumn.AllowEdit = false;
            colModifyInstallEndUser.OptionsColumn.ReadOnly = true;
            colModifyInstallEndUser.Visible = true;
            colModifyInstallEndUser.VisibleIndex = 8;
            colModifyInstallEndUser.Width = 112;
            // 
            // colModifyInstallOrder
            // 
            colModifyInstallOrder.Caption = "Order";
            colModifyInstallOrder.FieldName = "Order.Name";
            colModifyInstallOrder.MinWidth = 30;
            colModifyInstallOrder.Name = "colModifyInstallOrder";
            colModifyInstallOrder.OptionsColumn.AllowEdit = false;
            colModifyInstallOrder.OptionsColumn.ReadOnly = true;
            colModifyInstallOrder.Visible = true;
            colModifyInstallOrder.VisibleIndex = 1;
            colModifyInstallOrder.Width = 112;
            // 
            // colModifyInstallPhase
            // 
            colModifyInstallPhase.Caption = "Phase";
            colModifyInstallPhase.FieldName = "Phase.Name";
            colModifyInstallPhase.MinWidth = 30;
            colModifyInstallPhase.Name = "colModifyInstallPhase";
            colModifyInstallPhase.OptionsColumn.AllowEdit = false;
            colModifyInstallPhase.OptionsColumn.ReadOnly = true;
            colModifyInstallPhase.Visible = true;
            colModifyInstallPhase.VisibleIndex = 2;
            colModifyInstallPhase.Width = 112;
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, barSelectedWeek, barInstallDivision, barCorpDiv, barInstallType, barPM, barApplyFilters, barWorkOrder, barPrintPickLists, barScheduleSelected, barNewInstallation, barRefresh, barShowGuide, barHelpGuide });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 15;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageMain });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtCurrentWeek, cboInstallDivision, cboCorpDiv, cboInstallType, cboPM });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.ShowForVisiblePages;
            ribbonControl1.ShowQatLocationSelector = false;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(2422, 189);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSelectedWeek
            // 
            barSelectedWeek.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.False;
            barSelectedWeek.Edit = txtCurrentWeek;
            barSelectedWeek.EditWidth = 175;
            barSelectedWeek.Id = 1;
            barSelectedWeek.Name = "barSelectedWeek";
            // 
            // txtCurrentWeek
            // 
            txtCurrentWeek.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions2.SvgImage");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            txtCurrentWeek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtCurrentWeek.Name = "txtCurrentWeek";
            txtCurrentWeek.PopupControl = popupCalendar;
            // 
            // popupCalendar
            // 
            popupCalendar.Controls.Add(calendarControl);
            popupCalendar.Location = new System.Drawing.Point(44, 53);
            popupCalendar.Name = "popupCalendar";
            popupCalendar.Size = new System.Drawing.Size(329, 368);
            popupCalendar.TabIndex = 0;
            // 
            // calendarControl
            // 
            calendarControl.AutoSize = false;
            calendarControl.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calendarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            calendarControl.Location = new System.Drawing.Point(0, 0);
            calendarControl.Name = "calendarControl";
            calendarControl.Size = new System.Drawing.Size(329, 368);
            calendarControl.TabIndex = 0;
            calendarControl.DateTimeCommit += calendarControl_DateTimeCommit;
            // 
            // barInstallDivision
            // 
            barInstallDivision.Caption = "Install Division";
            barInstallDivision.CaptionToEditorIndent = 13;
            barInstallDivision.Edit = cboInstallDivision;
            barInstallDivision.EditWidth = 175;
            barInstallDivision.Id = 2;
            barInstallDivision.Name = "barInstallDivision";
            // 
            // cboInstallDivision
            // 
            cboInstallDivision.AutoHeight = false;
            cboInstallDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboInstallDivision.Name = "cboInstallDivision";
            cboInstallDivision.NullText = "[All Divisions]";
            // 
            // barCorpDiv
            // 
            barCorpDiv.Edit = cboCorpDiv;
            barCorpDiv.EditWidth = 175;
            barCorpDiv.Id = 3;
            barCorpDiv.Name = "barCorpDiv";
            barCorpDiv.EditValueChanged += barCorpDiv_EditValueChanged;
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.AutoHeight = false;
            cboCorpDiv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.NullText = "[Select a Division]";
            // 
            // barInstallType
            // 
            barInstallType.Caption = "Install Type";
            barInstallType.CaptionToEditorIndent = 26;
            barInstallType.Edit = cboInstallType;
            barInstallType.EditWidth = 175;
            barInstallType.Id = 4;
            barInstallType.Name = "barInstallType";
            // 
            // cboInstallType
            // 
            cboInstallType.AutoHeight = false;
            cboInstallType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboInstallType.Name = "cboInstallType";
            cboInstallType.NullText = "[All Types]";
            // 
            // barPM
            // 
            barPM.Caption = "Project Manager";
            barPM.CaptionToEditorIndent = 5;
            barPM.Edit = cboPM;
            barPM.EditWidth = 175;
            barPM.Id = 5;
            barPM.Name = "barPM";
            // 
            // cboPM
            // 
            cboPM.AutoHeight = false;
            cboPM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPM.Name = "cboPM";
            cboPM.NullText = "[All Project Managers]";
            // 
            // barApplyFilters
            // 
            barApplyFilters.Caption = "Apply Filters";
            barApplyFilters.Id = 6;
            barApplyFilters.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barApplyFilters.ImageOptions.SvgImage");
            barApplyFilters.Name = "barApplyFilters";
            barApplyFilters.ItemClick += barApplyFilters_ItemClick;
            // 
            // barWorkOrder
            // 
            barWorkOrder.Caption = "Print Work Order(s)";
            barWorkOrder.Id = 7;
            barWorkOrder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barWorkOrder.ImageOptions.SvgImage");
            barWorkOrder.Name = "barWorkOrder";
            barWorkOrder.ItemClick += barWorkOrder_ItemClick;
            // 
            // barPrintPickLists
            // 
            barPrintPickLists.Caption = "Print Picklist(s)";
            barPrintPickLists.Id = 8;
            barPrintPickLists.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barPrintPickLists.ImageOptions.SvgImage");
            barPrintPickLists.Name = "barPrintPickLists";
            barPrintPickLists.ItemClick += barPrintPickLists_ItemClick;
            // 
            // barScheduleSelected
            // 
            barScheduleSelected.Caption = "Schedule Selected";
            barScheduleSelected.Id = 10;
            barScheduleSelected.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barScheduleSelected.ImageOptions.SvgImage");
            barScheduleSelected.Name = "barScheduleSelected";
            barScheduleSelected.ItemClick += barScheduleSelected_ItemClick;
            // 
            // barNewInstallation
            // 
            barNewInstallation.Caption = "New Installation";
            barNewInstallation.Id = 11;
            barNewInstallation.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barNewInstallation.ImageOptions.SvgImage");
            barNewInstallation.Name = "barNewInstallation";
            barNewInstallation.ItemClick += barNewInstallation_ItemClick;
            // 
            // barRefresh
            // 
            barRefresh.Caption = "Refresh";
            barRefresh.Id = 12;
            barRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barRefresh.ImageOptions.SvgImage");
            barRefresh.Name = "barRefresh";
            barRefresh.ItemClick += barRefresh_ItemClick;
            // 
            // barShowGuide
            // 
            barShowGuide.Caption = "Walkthrough Guide";
            barShowGuide.Id = 13;
            barShowGuide.ImageOptions.ImageUri.Uri = "Info";
            barShowGuide.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barShowGuide.ImageOptions.SvgImage");
            barShowGuide.Name = "barShowGuide";
            barShowGuide.ItemClick += barShowGuide_ItemClick;
            // 
            // rbnPageMain
            // 
            rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnActions, rbnGroupDateFilter, rbnGroupCorporateDivision, rbnGroupFilters, rbnGroupPrint, rbnGroupHelp });
            rbnPageMain.Name = "rbnPageMain";
            rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnActions
            // 
            rbnActions.ItemLinks.Add(barScheduleSelected);
            rbnActions.ItemLinks.Add(barNewInstallation);
            rbnActions.ItemLinks.Add(barRefresh);
            rbnActions.Name = "rbnActions";
            rbnActions.Text = "Actions";
            // 
            // rbnGroupDateFilter
            // 
            rbnGroupDateFilter.ItemLinks.Add(barSelectedWeek);
            rbnGroupDateFilter.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            rbnGroupDateFilter.Name = "rbnGroupDateFilter";
            rbnGroupDateFilter.Text = "Selected Week";
            // 
            // rbnGroupCorporateDivision
            // 
            rbnGroupCorporateDivision.ItemLinks.Add(barCorpDiv);
            rbnGroupCorporateDivision.Name = "rbnGroupCorporateDivision";
            rbnGroupCorporateDivision.Text = "Corporate Division";
            // 
            // rbnGroupFilters
            // 
            rbnGroupFilters.ItemLinks.Add(barInstallDivision);
            rbnGroupFilters.ItemLinks.Add(barInstallType);
            rbnGroupFilters.ItemLinks.Add(barPM);
            rbnGroupFilters.ItemLinks.Add(barApplyFilters);
            rbnGroupFilters.Name = "rbnGroupFilters";
            rbnGroupFilters.Text = "Filters";
            // 
            // rbnGroupPrint
            // 
            rbnGroupPrint.ItemLinks.Add(barWorkOrder);
            rbnGroupPrint.ItemLinks.Add(barPrintPickLists);
            rbnGroupPrint.Name = "rbnGroupPrint";
            rbnGroupPrint.Text = "Print";
            // 
            // layoutControlResourcePlannerMain
            // 
            layoutControlResourcePlannerMain.Controls.Add(splitContainerControl1);
            layoutControlResourcePlannerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlResourcePlannerMain.Location = new System.Drawing.Point(0, 189);
            layoutControlResourcePlannerMain.Name = "layoutControlResourcePlannerMain";
            layoutControlResourcePlannerMain.Root = Root;
            layoutControlResourcePlannerMain.Size = new System.Drawing.Size(2422, 898);
            layoutControlResourcePlannerMain.TabIndex = 0;
            layoutControlResourcePlannerMain.Text = "layoutControl1";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Location = new System.Drawing.Point(13, 13);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(layoutControlInstallResources);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(tabControlInstallations);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            splitContainerControl1.Size = new System.Drawing.Size(2396, 872);
            splitContainerControl1.SplitterPosition = 573;
            splitContainerControl1.TabIndex = 14;
            // 
            // layoutControlInstallResources
            // 
            layoutControlInstallResources.Controls.Add(btnClearSelectedResources);
            layoutControlInstallResources.Controls.Add(btnCheckAllResources);
            layoutControlInstallResources.Controls.Add(btnTrucks);
            layoutControlInstallResources.Controls.Add(btnSubs);
            layoutControlInstallResources.Controls.Add(btnInstallers);
            layoutControlInstallResources.Controls.Add(btnAllResources);
            layoutControlInstallResources.Controls.Add(gridAvailableResources);
            layoutControlInstallResources.Controls.Add(searchAllResources);
            layoutControlInstallResources.Controls.Add(lblSelectedCount);
            layoutControlInstallResources.Controls.Add(lblAvailabilityDescription);
            layoutControlInstallResources.Controls.Add(lblResourceAvailability);
            layoutControlInstallResources.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlInstallResources.Location = new System.Drawing.Point(0, 0);
            layoutControlInstallResources.Name = "layoutControlInstallResources";
            layoutControlInstallResources.Root = layoutGroupAvailableResources;
            layoutControlInstallResources.Size = new System.Drawing.Size(573, 872);
            layoutControlInstallResources.TabIndex = 0;
            layoutControlInstallResources.Text = "layoutControl1";
            // 
            // btnClearSelectedResources
            // 
            btnClearSelectedResources.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearSelectedResources.ImageOptions.SvgImage");
            btnClearSelectedResources.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnClearSelectedResources.Location = new System.Drawing.Point(289, 145);
            btnClearSelectedResources.Name = "btnClearSelectedResources";
            btnClearSelectedResources.Size = new System.Drawing.Size(280, 36);
            btnClearSelectedResources.StyleController = layoutControlInstallResources;
            btnClearSelectedResources.TabIndex = 8;
            btnClearSelectedResources.Text = "Clear Selection";
            btnClearSelectedResources.Click += btnClearSelectedResources_Click;
            // 
            // btnCheckAllResources
            // 
            btnCheckAllResources.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCheckAllResources.ImageOptions.SvgImage");
            btnCheckAllResources.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnCheckAllResources.Location = new System.Drawing.Point(4, 145);
            btnCheckAllResources.Name = "btnCheckAllResources";
            btnCheckAllResources.Size = new System.Drawing.Size(279, 36);
            btnCheckAllResources.StyleController = layoutControlInstallResources;
            btnCheckAllResources.TabIndex = 7;
            btnCheckAllResources.Text = "Select All";
            btnCheckAllResources.Click += btnCheckAllResources_Click;
            // 
            // btnTrucks
            // 
            btnTrucks.Location = new System.Drawing.Point(432, 92);
            btnTrucks.Name = "btnTrucks";
            btnTrucks.Size = new System.Drawing.Size(137, 32);
            btnTrucks.StyleController = layoutControlInstallResources;
            btnTrucks.TabIndex = 5;
            btnTrucks.Text = "Trucks";
            btnTrucks.Click += ResourceFilter_Click;
            // 
            // btnSubs
            // 
            btnSubs.Location = new System.Drawing.Point(290, 92);
            btnSubs.Name = "btnSubs";
            btnSubs.Size = new System.Drawing.Size(136, 32);
            btnSubs.StyleController = layoutControlInstallResources;
            btnSubs.TabIndex = 4;
            btnSubs.Text = "Subs";
            btnSubs.Click += ResourceFilter_Click;
            // 
            // btnInstallers
            // 
            btnInstallers.Location = new System.Drawing.Point(146, 92);
            btnInstallers.Name = "btnInstallers";
            btnInstallers.Size = new System.Drawing.Size(138, 32);
            btnInstallers.StyleController = layoutControlInstallResources;
            btnInstallers.TabIndex = 3;
            btnInstallers.Text = "Installers";
            btnInstallers.Click += ResourceFilter_Click;
            // 
            // btnAllResources
            // 
            btnAllResources.Checked = true;
            btnAllResources.Location = new System.Drawing.Point(4, 92);
            btnAllResources.Name = "btnAllResources";
            btnAllResources.Size = new System.Drawing.Size(136, 32);
            btnAllResources.StyleController = layoutControlInstallResources;
            btnAllResources.TabIndex = 2;
            btnAllResources.Text = "All";
            btnAllResources.Click += ResourceFilter_Click;
            // 
            // gridAvailableResources
            // 
            gridAvailableResources.Location = new System.Drawing.Point(4, 187);
            gridAvailableResources.MainView = viewAvailableResources;
            gridAvailableResources.Name = "gridAvailableResources";
            gridAvailableResources.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { picGridAvailabilityStatus });
            gridAvailableResources.Size = new System.Drawing.Size(565, 681);
            gridAvailableResources.TabIndex = 6;
            gridAvailableResources.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewAvailableResources });
            // 
            // viewAvailableResources
            // 
            viewAvailableResources.Appearance.Preview.Options.UseTextOptions = true;
            viewAvailableResources.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            viewAvailableResources.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colResourcesResource, colResourcesAvailability, colResourcesResourceType, colResourcesAvailabilityGroup, colResourcesStatusImage, colAvailabilitySummary });
            viewAvailableResources.GridControl = gridAvailableResources;
            viewAvailableResources.GroupCount = 1;
            viewAvailableResources.Name = "viewAvailableResources";
            viewAvailableResources.OptionsBehavior.AutoExpandAllGroups = true;
            viewAvailableResources.OptionsDetail.EnableMasterViewMode = false;
            viewAvailableResources.OptionsSelection.MultiSelect = true;
            viewAvailableResources.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewAvailableResources.OptionsView.AutoCalcPreviewLineCount = true;
            viewAvailableResources.OptionsView.RowAutoHeight = true;
            viewAvailableResources.OptionsView.ShowColumnHeaders = false;
            viewAvailableResources.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            viewAvailableResources.OptionsView.ShowGroupPanel = false;
            viewAvailableResources.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            viewAvailableResources.OptionsView.ShowIndicator = false;
            viewAvailableResources.OptionsView.ShowPreview = true;
            viewAvailableResources.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewAvailableResources.PreviewFieldName = "AvailabilityDescription";
            viewAvailableResources.PreviewLineCount = 2;
            viewAvailableResources.RowHeight = 30;
            viewAvailableResources.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colResourcesAvailabilityGroup, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colResourcesResourceType, DevExpress.Data.ColumnSortOrder.Ascending) });
            viewAvailableResources.CustomDrawRowPreview += viewAvailableResources_CustomDrawRowPreview;
            viewAvailableResources.RowCellStyle += viewAvailableResources_RowCellStyle;
            viewAvailableResources.CustomUnboundColumnData += viewAvailableResources_CustomUnboundColumnData;
            viewAvailableResources.MouseDown += GridView_MouseDown;
            viewAvailableResources.MouseMove += GridView_MouseMove;
            // 
            // colResourcesResource
            // 
            colResourcesResource.Caption = "Name / Details";
            colResourcesResource.FieldName = "Name";
            colResourcesResource.MinWidth = 30;
            colResourcesResource.Name = "colResourcesResource";
            colResourcesResource.OptionsColumn.AllowEdit = false;
            colResourcesResource.Visible = true;
            colResourcesResource.VisibleIndex = 1;
            colResourcesResource.Width = 91;
            // 
            // colResourcesAvailability
            // 
            colResourcesAvailability.Caption = "Availability";
            colResourcesAvailability.FieldName = "AvailabilityDisplay ";
            colResourcesAvailability.MinWidth = 30;
            colResourcesAvailability.Name = "colResourcesAvailability";
            colResourcesAvailability.OptionsColumn.AllowEdit = false;
            colResourcesAvailability.Visible = true;
            colResourcesAvailability.VisibleIndex = 2;
            colResourcesAvailability.Width = 91;
            // 
            // colResourcesResourceType
            // 
            colResourcesResourceType.Caption = "Resource Type";
            colResourcesResourceType.FieldName = "ResourceType";
            colResourcesResourceType.MinWidth = 30;
            colResourcesResourceType.Name = "colResourcesResourceType";
            colResourcesResourceType.OptionsColumn.AllowEdit = false;
            colResourcesResourceType.Width = 112;
            // 
            // colResourcesAvailabilityGroup
            // 
            colResourcesAvailabilityGroup.Caption = "Availability Group";
            colResourcesAvailabilityGroup.FieldName = "AvailabilityGroup";
            colResourcesAvailabilityGroup.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            colResourcesAvailabilityGroup.MinWidth = 30;
            colResourcesAvailabilityGroup.Name = "colResourcesAvailabilityGroup";
            colResourcesAvailabilityGroup.OptionsColumn.AllowEdit = false;
            colResourcesAvailabilityGroup.Width = 112;
            // 
            // colResourcesStatusImage
            // 
            colResourcesStatusImage.Caption = "Status";
            colResourcesStatusImage.ColumnEdit = picGridAvailabilityStatus;
            colResourcesStatusImage.FieldName = "colResourcesStatusImage";
            colResourcesStatusImage.MinWidth = 30;
            colResourcesStatusImage.Name = "colResourcesStatusImage";
            colResourcesStatusImage.OptionsColumn.AllowEdit = false;
            colResourcesStatusImage.OptionsColumn.AllowFocus = false;
            colResourcesStatusImage.OptionsColumn.FixedWidth = true;
            colResourcesStatusImage.UnboundDataType = typeof(object);
            colResourcesStatusImage.Visible = true;
            colResourcesStatusImage.VisibleIndex = 3;
            colResourcesStatusImage.Width = 30;
            // 
            // picGridAvailabilityStatus
            // 
            picGridAvailabilityStatus.Name = "picGridAvailabilityStatus";
            picGridAvailabilityStatus.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // colAvailabilitySummary
            // 
            colAvailabilitySummary.Caption = "Summary";
            colAvailabilitySummary.FieldName = "AvailabilityDisplay";
            colAvailabilitySummary.MinWidth = 30;
            colAvailabilitySummary.Name = "colAvailabilitySummary";
            colAvailabilitySummary.OptionsColumn.AllowEdit = false;
            colAvailabilitySummary.Visible = true;
            colAvailabilitySummary.VisibleIndex = 4;
            colAvailabilitySummary.Width = 168;
            // 
            // searchAllResources
            // 
            searchAllResources.Client = gridAvailableResources;
            searchAllResources.Location = new System.Drawing.Point(4, 54);
            searchAllResources.Name = "searchAllResources";
            searchAllResources.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchAllResources.Properties.Client = gridAvailableResources;
            searchAllResources.Properties.NullValuePrompt = "Search Resources...";
            searchAllResources.Size = new System.Drawing.Size(565, 32);
            searchAllResources.StyleController = layoutControlInstallResources;
            searchAllResources.TabIndex = 0;
            // 
            // lblSelectedCount
            // 
            lblSelectedCount.Location = new System.Drawing.Point(407, 4);
            lblSelectedCount.Name = "lblSelectedCount";
            lblSelectedCount.Size = new System.Drawing.Size(162, 19);
            lblSelectedCount.StyleController = layoutControlInstallResources;
            lblSelectedCount.TabIndex = 1;
            lblSelectedCount.Text = "0 Installations Selected";
            // 
            // lblAvailabilityDescription
            // 
            lblAvailabilityDescription.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            lblAvailabilityDescription.Appearance.Options.UseForeColor = true;
            lblAvailabilityDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblAvailabilityDescription.Location = new System.Drawing.Point(4, 29);
            lblAvailabilityDescription.Name = "lblAvailabilityDescription";
            lblAvailabilityDescription.Size = new System.Drawing.Size(565, 19);
            lblAvailabilityDescription.StyleController = layoutControlInstallResources;
            lblAvailabilityDescription.TabIndex = 1;
            lblAvailabilityDescription.Text = "Availability is calculated against the selected installation(s)";
            // 
            // lblResourceAvailability
            // 
            lblResourceAvailability.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lblResourceAvailability.Appearance.Options.UseFont = true;
            lblResourceAvailability.Location = new System.Drawing.Point(4, 4);
            lblResourceAvailability.Name = "lblResourceAvailability";
            lblResourceAvailability.Size = new System.Drawing.Size(172, 19);
            lblResourceAvailability.StyleController = layoutControlInstallResources;
            lblResourceAvailability.TabIndex = 1;
            lblResourceAvailability.Text = "Resource Availability";
            // 
            // layoutGroupAvailableResources
            // 
            layoutGroupAvailableResources.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupAvailableResources.GroupBordersVisible = false;
            layoutGroupAvailableResources.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupAvailabilityLabels, layoutItemAllResourcesGrid, layoutGroupResourceFilters, layoutItemCheckAll, layoutControlItem2 });
            layoutGroupAvailableResources.Name = "layoutGroupAvailableResources";
            layoutGroupAvailableResources.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupAvailableResources.Size = new System.Drawing.Size(573, 872);
            layoutGroupAvailableResources.TextVisible = false;
            // 
            // layoutGroupAvailabilityLabels
            // 
            layoutGroupAvailabilityLabels.GroupBordersVisible = false;
            layoutGroupAvailabilityLabels.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemAvailabilityDescriptionLabel, layoutItemAvailabilityLabel, layoutItemSelectedLabel, emptySpaceItem2 });
            layoutGroupAvailabilityLabels.Location = new System.Drawing.Point(0, 0);
            layoutGroupAvailabilityLabels.Name = "layoutGroupAvailabilityLabels";
            layoutGroupAvailabilityLabels.Size = new System.Drawing.Size(571, 50);
            layoutGroupAvailabilityLabels.Text = "Availability";
            // 
            // layoutItemAvailabilityDescriptionLabel
            // 
            layoutItemAvailabilityDescriptionLabel.Control = lblAvailabilityDescription;
            layoutItemAvailabilityDescriptionLabel.Location = new System.Drawing.Point(0, 25);
            layoutItemAvailabilityDescriptionLabel.Name = "layoutItemAvailabilityDescriptionLabel";
            layoutItemAvailabilityDescriptionLabel.Size = new System.Drawing.Size(571, 25);
            layoutItemAvailabilityDescriptionLabel.TextVisible = false;
            // 
            // layoutItemAvailabilityLabel
            // 
            layoutItemAvailabilityLabel.Control = lblResourceAvailability;
            layoutItemAvailabilityLabel.Location = new System.Drawing.Point(0, 0);
            layoutItemAvailabilityLabel.Name = "layoutItemAvailabilityLabel";
            layoutItemAvailabilityLabel.Size = new System.Drawing.Size(178, 25);
            layoutItemAvailabilityLabel.TextVisible = false;
            // 
            // layoutItemSelectedLabel
            // 
            layoutItemSelectedLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSelectedLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSelectedLabel.Control = lblSelectedCount;
            layoutItemSelectedLabel.Location = new System.Drawing.Point(403, 0);
            layoutItemSelectedLabel.Name = "layoutItemSelectedLabel";
            layoutItemSelectedLabel.Size = new System.Drawing.Size(168, 25);
            layoutItemSelectedLabel.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(178, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(225, 25);
            // 
            // layoutItemAllResourcesGrid
            // 
            layoutItemAllResourcesGrid.Control = gridAvailableResources;
            layoutItemAllResourcesGrid.Location = new System.Drawing.Point(0, 183);
            layoutItemAllResourcesGrid.Name = "layoutItemAllResourcesGrid";
            layoutItemAllResourcesGrid.Size = new System.Drawing.Size(571, 687);
            layoutItemAllResourcesGrid.TextVisible = false;
            // 
            // layoutGroupResourceFilters
            // 
            layoutGroupResourceFilters.GroupBordersVisible = false;
            layoutGroupResourceFilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemAllResourcesFilter, layoutItemInstallersFilter, layoutItemSubsFilter, layoutItemTrucksFilter, layoutItemResourceSearch, emptySpaceItem1 });
            layoutGroupResourceFilters.Location = new System.Drawing.Point(0, 50);
            layoutGroupResourceFilters.Name = "layoutGroupResourceFilters";
            layoutGroupResourceFilters.Size = new System.Drawing.Size(571, 91);
            layoutGroupResourceFilters.Text = "Resource Filters";
            // 
            // layoutItemAllResourcesFilter
            // 
            layoutItemAllResourcesFilter.Control = btnAllResources;
            layoutItemAllResourcesFilter.Location = new System.Drawing.Point(0, 38);
            layoutItemAllResourcesFilter.Name = "layoutItemAllResourcesFilter";
            layoutItemAllResourcesFilter.Size = new System.Drawing.Size(142, 38);
            layoutItemAllResourcesFilter.TextVisible = false;
            // 
            // layoutItemInstallersFilter
            // 
            layoutItemInstallersFilter.Control = btnInstallers;
            layoutItemInstallersFilter.Location = new System.Drawing.Point(142, 38);
            layoutItemInstallersFilter.Name = "layoutItemInstallersFilter";
            layoutItemInstallersFilter.Size = new System.Drawing.Size(144, 38);
            layoutItemInstallersFilter.TextVisible = false;
            // 
            // layoutItemSubsFilter
            // 
            layoutItemSubsFilter.Control = btnSubs;
            layoutItemSubsFilter.Location = new System.Drawing.Point(286, 38);
            layoutItemSubsFilter.Name = "layoutItemSubsFilter";
            layoutItemSubsFilter.Size = new System.Drawing.Size(142, 38);
            layoutItemSubsFilter.TextVisible = false;
            // 
            // layoutItemTrucksFilter
            // 
            layoutItemTrucksFilter.Control = btnTrucks;
            layoutItemTrucksFilter.Location = new System.Drawing.Point(428, 38);
            layoutItemTrucksFilter.Name = "layoutItemTrucksFilter";
            layoutItemTrucksFilter.Size = new System.Drawing.Size(143, 38);
            layoutItemTrucksFilter.TextVisible = false;
            // 
            // layoutItemResourceSearch
            // 
            layoutItemResourceSearch.Control = searchAllResources;
            layoutItemResourceSearch.Location = new System.Drawing.Point(0, 0);
            layoutItemResourceSearch.Name = "layoutItemResourceSearch";
            layoutItemResourceSearch.Size = new System.Drawing.Size(571, 38);
            layoutItemResourceSearch.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 76);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            emptySpaceItem1.MinSize = new System.Drawing.Size(15, 15);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(571, 15);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemCheckAll
            // 
            layoutItemCheckAll.Control = btnCheckAllResources;
            layoutItemCheckAll.Location = new System.Drawing.Point(0, 141);
            layoutItemCheckAll.Name = "layoutItemCheckAll";
            layoutItemCheckAll.Size = new System.Drawing.Size(285, 42);
            layoutItemCheckAll.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnClearSelectedResources;
            layoutControlItem2.Location = new System.Drawing.Point(285, 141);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(286, 42);
            layoutControlItem2.TextVisible = false;
            // 
            // tabControlInstallations
            // 
            tabControlInstallations.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlInstallations.Location = new System.Drawing.Point(0, 0);
            tabControlInstallations.Name = "tabControlInstallations";
            tabControlInstallations.SelectedTabPage = tabPageGrid;
            tabControlInstallations.Size = new System.Drawing.Size(1805, 872);
            tabControlInstallations.TabIndex = 1;
            tabControlInstallations.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageGrid, tabPageModifyExisting, tabPageTimeline });
            // 
            // tabPageGrid
            // 
            tabPageGrid.Controls.Add(gridTemplateInstallGrid);
            tabPageGrid.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageGrid.ImageOptions.SvgImage");
            tabPageGrid.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageGrid.Name = "tabPageGrid";
            tabPageGrid.Size = new System.Drawing.Size(1803, 830);
            tabPageGrid.Text = "Planning Grid";
            // 
            // gridTemplateInstallGrid
            // 
            gridTemplateInstallGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateInstallGrid.Location = new System.Drawing.Point(0, 0);
            gridTemplateInstallGrid.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateInstallGrid.Name = "gridTemplateInstallGrid";
            gridTemplateInstallGrid.Size = new System.Drawing.Size(1803, 830);
            // 
            // gridTemplateInstallGrid.SplitContainer
            // 
            gridTemplateInstallGrid.SplitContainer.Collapsed = true;
            gridTemplateInstallGrid.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateInstallGrid.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateInstallGrid.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateInstallGrid.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateInstallGrid.SplitContainer.Name = "SplitContainer";
            gridTemplateInstallGrid.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateInstallGrid.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateInstallGrid.SplitContainer.Panel2.Controls.Add(gridResourceInstallations);
            gridTemplateInstallGrid.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateInstallGrid.SplitContainer.Size = new System.Drawing.Size(1803, 830);
            gridTemplateInstallGrid.SplitContainer.SplitterPosition = 378;
            gridTemplateInstallGrid.SplitContainer.TabIndex = 1;
            gridTemplateInstallGrid.TabIndex = 0;
            // 
            // gridResourceInstallations
            // 
            gridResourceInstallations.Dock = System.Windows.Forms.DockStyle.Fill;
            gridResourceInstallations.Location = new System.Drawing.Point(0, 0);
            gridResourceInstallations.MainView = viewResourceInstallations;
            gridResourceInstallations.Name = "gridResourceInstallations";
            gridResourceInstallations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtInstallGridDetails, txtInstallGridLocation, txtInstallGridSubs, txtInstallGridInstallers, txtInstallGridTrucks });
            gridResourceInstallations.Size = new System.Drawing.Size(1785, 830);
            gridResourceInstallations.TabIndex = 0;
            gridResourceInstallations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewResourceInstallations });
            // 
            // viewResourceInstallations
            // 
            viewResourceInstallations.Appearance.Row.Options.UseTextOptions = true;
            viewResourceInstallations.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            viewResourceInstallations.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colInstallationsStartDay, colInstallationsTime, colInstallationsDetails, colInstallationsInstallerDisplay, colInstallationsSubDisplay, colInstallationsLocation, colInstallationsTruckDisplay, colInstallationsRequestedInstallers });
            viewResourceInstallations.GridControl = gridResourceInstallations;
            viewResourceInstallations.GroupCount = 1;
            viewResourceInstallations.Name = "viewResourceInstallations";
            viewResourceInstallations.OptionsBehavior.AutoExpandAllGroups = true;
            viewResourceInstallations.OptionsDetail.EnableMasterViewMode = false;
            viewResourceInstallations.OptionsSelection.MultiSelect = true;
            viewResourceInstallations.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewResourceInstallations.OptionsView.RowAutoHeight = true;
            viewResourceInstallations.OptionsView.ShowGroupPanel = false;
            viewResourceInstallations.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            viewResourceInstallations.OptionsView.ShowPreview = true;
            viewResourceInstallations.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewResourceInstallations.PreviewFieldName = "Type";
            viewResourceInstallations.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colInstallationsStartDay, DevExpress.Data.ColumnSortOrder.Ascending) });
            viewResourceInstallations.CustomDrawGroupRow += viewResourceInstallations_CustomDrawGroupRow;
            viewResourceInstallations.SelectionChanged += viewResourceInstallations_SelectionChanged;
            viewResourceInstallations.CustomColumnDisplayText += viewResourceInstallations_CustomColumnDisplayText;
            // 
            // colInstallationsStartDay
            // 
            colInstallationsStartDay.Caption = "Installation Start";
            colInstallationsStartDay.FieldName = "StartDay";
            colInstallationsStartDay.GroupFormat.FormatString = "dddd, MMMM d";
            colInstallationsStartDay.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInstallationsStartDay.MinWidth = 30;
            colInstallationsStartDay.Name = "colInstallationsStartDay";
            colInstallationsStartDay.OptionsColumn.AllowEdit = false;
            colInstallationsStartDay.Width = 112;
            // 
            // colInstallationsTime
            // 
            colInstallationsTime.Caption = "Time";
            colInstallationsTime.FieldName = "StartEndTime";
            colInstallationsTime.MinWidth = 30;
            colInstallationsTime.Name = "colInstallationsTime";
            colInstallationsTime.OptionsColumn.AllowEdit = false;
            colInstallationsTime.Visible = true;
            colInstallationsTime.VisibleIndex = 1;
            colInstallationsTime.Width = 81;
            // 
            // colInstallationsDetails
            // 
            colInstallationsDetails.AppearanceCell.Options.UseTextOptions = true;
            colInstallationsDetails.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colInstallationsDetails.Caption = "Details";
            colInstallationsDetails.ColumnEdit = txtInstallGridDetails;
            colInstallationsDetails.FieldName = "ResourcePlannerDisplay";
            colInstallationsDetails.MinWidth = 30;
            colInstallationsDetails.Name = "colInstallationsDetails";
            colInstallationsDetails.OptionsColumn.AllowEdit = false;
            colInstallationsDetails.Visible = true;
            colInstallationsDetails.VisibleIndex = 4;
            colInstallationsDetails.Width = 303;
            // 
            // txtInstallGridDetails
            // 
            txtInstallGridDetails.Appearance.Options.UseTextOptions = true;
            txtInstallGridDetails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtInstallGridDetails.Name = "txtInstallGridDetails";
            // 
            // colInstallationsInstallerDisplay
            // 
            colInstallationsInstallerDisplay.AppearanceCell.Options.UseTextOptions = true;
            colInstallationsInstallerDisplay.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colInstallationsInstallerDisplay.Caption = "Installers";
            colInstallationsInstallerDisplay.ColumnEdit = txtInstallGridInstallers;
            colInstallationsInstallerDisplay.FieldName = "InstallerDisplay";
            colInstallationsInstallerDisplay.MinWidth = 30;
            colInstallationsInstallerDisplay.Name = "colInstallationsInstallerDisplay";
            colInstallationsInstallerDisplay.OptionsColumn.AllowEdit = false;
            colInstallationsInstallerDisplay.Visible = true;
            colInstallationsInstallerDisplay.VisibleIndex = 5;
            colInstallationsInstallerDisplay.Width = 191;
            // 
            // txtInstallGridInstallers
            // 
            txtInstallGridInstallers.Appearance.Options.UseTextOptions = true;
            txtInstallGridInstallers.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtInstallGridInstallers.Name = "txtInstallGridInstallers";
            // 
            // colInstallationsSubDisplay
            // 
            colInstallationsSubDisplay.AppearanceCell.Options.UseTextOptions = true;
            colInstallationsSubDisplay.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colInstallationsSubDisplay.Caption = "Subs";
            colInstallationsSubDisplay.ColumnEdit = txtInstallGridSubs;
            colInstallationsSubDisplay.FieldName = "SubcontractorDisplay";
            colInstallationsSubDisplay.MinWidth = 30;
            colInstallationsSubDisplay.Name = "colInstallationsSubDisplay";
            colInstallationsSubDisplay.OptionsColumn.AllowEdit = false;
            colInstallationsSubDisplay.Visible = true;
            colInstallationsSubDisplay.VisibleIndex = 6;
            colInstallationsSubDisplay.Width = 194;
            // 
            // txtInstallGridSubs
            // 
            txtInstallGridSubs.Appearance.Options.UseTextOptions = true;
            txtInstallGridSubs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtInstallGridSubs.Name = "txtInstallGridSubs";
            // 
            // colInstallationsLocation
            // 
            colInstallationsLocation.AppearanceCell.Options.UseTextOptions = true;
            colInstallationsLocation.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colInstallationsLocation.Caption = "Location";
            colInstallationsLocation.ColumnEdit = txtInstallGridLocation;
            colInstallationsLocation.FieldName = "LocationInfo";
            colInstallationsLocation.MinWidth = 30;
            colInstallationsLocation.Name = "colInstallationsLocation";
            colInstallationsLocation.OptionsColumn.AllowEdit = false;
            colInstallationsLocation.Visible = true;
            colInstallationsLocation.VisibleIndex = 2;
            colInstallationsLocation.Width = 197;
            // 
            // txtInstallGridLocation
            // 
            txtInstallGridLocation.Appearance.Options.UseTextOptions = true;
            txtInstallGridLocation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtInstallGridLocation.Name = "txtInstallGridLocation";
            // 
            // colInstallationsTruckDisplay
            // 
            colInstallationsTruckDisplay.AppearanceCell.Options.UseTextOptions = true;
            colInstallationsTruckDisplay.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colInstallationsTruckDisplay.Caption = "Trucks";
            colInstallationsTruckDisplay.ColumnEdit = txtInstallGridTrucks;
            colInstallationsTruckDisplay.FieldName = "TruckDisplay";
            colInstallationsTruckDisplay.MinWidth = 30;
            colInstallationsTruckDisplay.Name = "colInstallationsTruckDisplay";
            colInstallationsTruckDisplay.OptionsColumn.AllowEdit = false;
            colInstallationsTruckDisplay.Visible = true;
            colInstallationsTruckDisplay.VisibleIndex = 7;
            colInstallationsTruckDisplay.Width = 112;
            // 
            // txtInstallGridTrucks
            // 
            txtInstallGridTrucks.Appearance.Options.UseTextOptions = true;
            txtInstallGridTrucks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtInstallGridTrucks.Name = "txtInstallGridTrucks";
            // 
            // colInstallationsRequestedInstallers
            // 
            colInstallationsRequestedInstallers.Caption = "Requested Installers";
            colInstallationsRequestedInstallers.ColumnEdit = txtInstallGridTrucks;
            colInstallationsRequestedInstallers.FieldName = "RequestedInstallers";
            colInstallationsRequestedInstallers.MinWidth = 30;
            colInstallationsRequestedInstallers.Name = "colInstallationsRequestedInstallers";
            colInstallationsRequestedInstallers.OptionsColumn.AllowEdit = false;
            colInstallationsRequestedInstallers.Visible = true;
            colInstallationsRequestedInstallers.VisibleIndex = 3;
            colInstallationsRequestedInstallers.Width = 112;
            // 
            // tabPageModifyExisting
            // 
            tabPageModifyExisting.Controls.Add(gridTemplateModifyExisting);
            tabPageModifyExisting.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageModifyExisting.ImageOptions.SvgImage");
            tabPageModifyExisting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageModifyExisting.Name = "tabPageModifyExisting";
            tabPageModifyExisting.Size = new System.Drawing.Size(1811, 838);
            tabPageModifyExisting.Text = "Modify Existing";
            // 
            // gridTemplateModifyExisting
            // 
            gridTemplateModifyExisting.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateModifyExisting.Location = new System.Drawing.Point(0, 0);
            gridTemplateModifyExisting.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateModifyExisting.Name = "gridTemplateModifyExisting";
            gridTemplateModifyExisting.Size = new System.Drawing.Size(1811, 838);
            // 
            // gridTemplateModifyExisting.SplitContainer
            // 
            gridTemplateModifyExisting.SplitContainer.Collapsed = true;
            gridTemplateModifyExisting.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateModifyExisting.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateModifyExisting.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateModifyExisting.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateModifyExisting.SplitContainer.Name = "SplitContainer";
            gridTemplateModifyExisting.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateModifyExisting.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateModifyExisting.SplitContainer.Panel2.Controls.Add(gridModifyExistingInstallations);
            gridTemplateModifyExisting.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateModifyExisting.SplitContainer.Size = new System.Drawing.Size(1811, 838);
            gridTemplateModifyExisting.SplitContainer.SplitterPosition = 378;
            gridTemplateModifyExisting.SplitContainer.TabIndex = 1;
            gridTemplateModifyExisting.TabIndex = 1;
            // 
            // tabPageTimeline
            // 
            tabPageTimeline.Controls.Add(schedulerResourceTimeline);
            tabPageTimeline.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageTimeline.ImageOptions.SvgImage");
            tabPageTimeline.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageTimeline.Name = "tabPageTimeline";
            tabPageTimeline.Size = new System.Drawing.Size(1811, 838);
            tabPageTimeline.Text = "Resource Timeline";
            // 
            // schedulerResourceTimeline
            // 
            schedulerResourceTimeline.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            schedulerResourceTimeline.DataStorage = schedulerDataStorage;
            schedulerResourceTimeline.DateNavigationBar.ShowNavigationButtons = false;
            schedulerResourceTimeline.DateNavigationBar.Visible = false;
            schedulerResourceTimeline.Dock = System.Windows.Forms.DockStyle.Fill;
            schedulerResourceTimeline.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            schedulerResourceTimeline.Location = new System.Drawing.Point(0, 0);
            schedulerResourceTimeline.MenuManager = ribbonControl1;
            schedulerResourceTimeline.Name = "schedulerResourceTimeline";
            schedulerResourceTimeline.OptionsBehavior.MouseWheelScrollAction = DevExpress.XtraScheduler.MouseWheelScrollAction.None;
            timeScaleHour1.Enabled = false;
            schedulerResourceTimeline.OptionsRangeControl.Scales.Add(timeScaleDay1);
            schedulerResourceTimeline.OptionsRangeControl.Scales.Add(timeScaleHour1);
            schedulerResourceTimeline.OptionsView.ResourceHeaders.RotateCaption = false;
            schedulerResourceTimeline.Size = new System.Drawing.Size(1811, 838);
            schedulerResourceTimeline.Start = new System.DateTime(2026, 8, 12, 0, 0, 0, 0);
            schedulerResourceTimeline.TabIndex = 0;
            schedulerResourceTimeline.Text = "schedulerControl1";
            schedulerResourceTimeline.Views.DayView.TimeRulers.Add(timeRuler1);
            schedulerResourceTimeline.Views.FullWeekView.Enabled = true;
            schedulerResourceTimeline.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            schedulerResourceTimeline.Views.TimelineView.SelectionBar.Visible = false;
            schedulerResourceTimeline.Views.WeekView.Enabled = false;
            schedulerResourceTimeline.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            schedulerResourceTimeline.Views.YearView.UseOptimizedScrolling = false;
            schedulerResourceTimeline.EditAppointmentFormShowing += schedulerResourceTimeline_EditAppointmentFormShowing;
            // 
            // schedulerDataStorage
            // 
            schedulerDataStorage.AppointmentDependencies.AutoReload = false;
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(0, "None", "&None", System.Drawing.SystemColors.Window);
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(1, "Important", "&Important", System.Drawing.Color.FromArgb(255, 194, 190));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(2, "Business", "&Business", System.Drawing.Color.FromArgb(168, 213, 255));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(3, "Personal", "&Personal", System.Drawing.Color.FromArgb(193, 244, 156));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(4, "Vacation", "&Vacation", System.Drawing.Color.FromArgb(243, 228, 199));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(5, "Must Attend", "Must &Attend", System.Drawing.Color.FromArgb(244, 206, 147));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(6, "Travel Required", "&Travel Required", System.Drawing.Color.FromArgb(199, 244, 255));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(7, "Needs Preparation", "&Needs Preparation", System.Drawing.Color.FromArgb(207, 219, 152));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(8, "Birthday", "&Birthday", System.Drawing.Color.FromArgb(224, 207, 233));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(9, "Anniversary", "&Anniversary", System.Drawing.Color.FromArgb(141, 233, 223));
            schedulerDataStorage.Appointments.Labels.CreateNewLabel(10, "Phone Call", "Phone &Call", System.Drawing.Color.FromArgb(255, 247, 165));
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutSplitContainer });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            Root.Size = new System.Drawing.Size(2422, 898);
            Root.TextVisible = false;
            // 
            // layoutSplitContainer
            // 
            layoutSplitContainer.Control = splitContainerControl1;
            layoutSplitContainer.Location = new System.Drawing.Point(0, 0);
            layoutSplitContainer.Name = "layoutSplitContainer";
            layoutSplitContainer.Size = new System.Drawing.Size(2402, 878);
            layoutSplitContainer.TextVisible = false;
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("partial", "image://svgimages/icon builder/security_warning.svg");
            svgImageCollection1.Add("conflict", "image://svgimages/outlook inspired/paymentunpaid.svg");
            svgImageCollection1.Add("available", "image://svgimages/icon builder/actions_checkcircled.svg");
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(popupCalendar);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 189);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(2422, 898);
            pnlMain.TabIndex = 3;
            // 
            // adornerUIManagerGuides
            // 
            adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            adornerUIManagerGuides.AllowTabNavigation = false;
            adornerUIManagerGuides.Elements.Add(guideSelectedWeek);
            adornerUIManagerGuides.Elements.Add(guideFilters);
            adornerUIManagerGuides.Elements.Add(guideAvailableResources);
            adornerUIManagerGuides.Elements.Add(guideResourceInstallations);
            adornerUIManagerGuides.Elements.Add(guideScheduleSelected);
            adornerUIManagerGuides.Elements.Add(guideModifyExisting);
            adornerUIManagerGuides.Elements.Add(guideResourceTimeline);
            adornerUIManagerGuides.Owner = this;
            adornerUIManagerGuides.QueryGuideFlyoutControl += adornerUIManagerGuides_QueryGuideFlyoutControl;
            // 
            // guideSelectedWeek
            // 
            guideSelectedWeek.TargetElement = barSelectedWeek;
            // 
            // guideFilters
            // 
            guideFilters.TargetElement = rbnGroupFilters;
            // 
            // guideAvailableResources
            // 
            guideAvailableResources.TargetElement = gridAvailableResources;
            // 
            // guideResourceInstallations
            // 
            guideResourceInstallations.TargetElement = gridResourceInstallations;
            // 
            // guideScheduleSelected
            // 
            guideScheduleSelected.TargetElement = barScheduleSelected;
            // 
            // guideModifyExisting
            // 
            guideModifyExisting.TargetElement = gridModifyExistingInstallations;
            // 
            // guideResourceTimeline
            // 
            guideResourceTimeline.TargetElement = schedulerResourceTimeline;
            // 
            // rbnGroupHelp
            // 
            rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupHelp.ItemLinks.Add(barShowGuide);
            rbnGroupHelp.ItemLinks.Add(barHelpGuide);
            rbnGroupHelp.Name = "rbnGroupHelp";
            rbnGroupHelp.Text = "Guides";
            // 
            // barHelpGuide
            // 
            barHelpGuide.Caption = "Open Help Guide";
            barHelpGuide.Id = 14;
            barHelpGuide.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barHelpGuide.ImageOptions.SvgImage");
            barHelpGuide.Name = "barHelpGuide";
            barHelpGuide.ItemClick += barHelpGuide_ItemClick;
            // 
            // ctlResourcePlanner
            // 
            AccessibleDescription = "Resource Planner";
            AccessibleName = "Resource Planner";
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControlResourcePlannerMain);
            Controls.Add(pnlMain);
            Controls.Add(ribbonControl1);
            Name = "ctlResourcePlanner";
            Size = new System.Drawing.Size(2422, 1087);
            Load += ctlResourcePlanner_Load;
            ((System.ComponentModel.ISupportInitialize)viewModifyExistingResources).EndInit();
            ((System.ComponentModel.ISupportInitialize)teModifyResourceStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)teModifyResourceEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnModifyResourceGridDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridModifyExistingInstallations).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewModifyExistingInstallations).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridStartDate.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridStartDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridEndDate.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtModifyInstallGridEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)teGridModifyInstallStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)teGridModifyInstallEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtModifyInstallGridReqInstallers).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrentWeek).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupCalendar).EndInit();
            popupCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)calendarControl.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPM).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlResourcePlannerMain).EndInit();
            layoutControlResourcePlannerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlInstallResources).EndInit();
            layoutControlInstallResources.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAvailableResources).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewAvailableResources).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGridAvailabilityStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchAllResources.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAvailableResources).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAvailabilityLabels).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAvailabilityDescriptionLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAvailabilityLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSelectedLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAllResourcesGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupResourceFilters).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAllResourcesFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallersFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubsFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTrucksFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemResourceSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControlInstallations).EndInit();
            tabControlInstallations.ResumeLayout(false);
            tabPageGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateInstallGrid.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInstallGrid.SplitContainer.Panel2).EndInit();
            gridTemplateInstallGrid.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateInstallGrid.SplitContainer).EndInit();
            gridTemplateInstallGrid.SplitContainer.ResumeLayout(false);
            gridTemplateInstallGrid.ResumeLayout(false);
            gridTemplateInstallGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridResourceInstallations).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewResourceInstallations).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridInstallers).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridSubs).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridLocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallGridTrucks).EndInit();
            tabPageModifyExisting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateModifyExisting.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateModifyExisting.SplitContainer.Panel2).EndInit();
            gridTemplateModifyExisting.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateModifyExisting.SplitContainer).EndInit();
            gridTemplateModifyExisting.SplitContainer.ResumeLayout(false);
            gridTemplateModifyExisting.ResumeLayout(false);
            gridTemplateModifyExisting.PerformLayout();
            tabPageTimeline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)schedulerResourceTimeline).EndInit();
            ((System.ComponentModel.ISupportInitialize)schedulerDataStorage).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutSplitContainer).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
