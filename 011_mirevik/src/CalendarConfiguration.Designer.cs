using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik
{
    public partial class CalendarConfiguration : DevExpress.XtraEditors.XtraUserControl
    {
        #region Init
        /// <summary>
        /// Designer-built layout; event handlers wired here must exist in the other partial file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarConfiguration));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlInstallConfig = new DevExpress.XtraLayout.LayoutControl();
            this.btnAddLegendConfig = new DevExpress.XtraEditors.SimpleButton();
            this.cboLegendType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLegendForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.cboLegendDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLegendCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAddInstallConfig = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateInstallLegend = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInstallCalendarLegend = new DevExpress.XtraGrid.GridControl();
            this.viewInstallLegend = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstallLegendInstallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallLegendDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallLegendForeColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLegendGridForeColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colInstallLegendBackColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLegendGridBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colInstallLegendCorpDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallLegendRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnInstallLegendRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cboInstallCalInstallType = new DevExpress.XtraEditors.LookUpEdit();
            this.EMObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridTemplateInstallCalendars = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInstallCalConfig = new DevExpress.XtraGrid.GridControl();
            this.viewInstallCalConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboInstallGridInstallType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboInstallGridActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalendar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboInstallGridCalendar = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colCorporateDivisionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInstallGridDisplayName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnInstallGridDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cboInstallCalCalendar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboInstallCalCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupInstallConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInstallLegend = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInstallLegendGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupAddInstallCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInstallCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemInstallCalSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAddInstallLegend = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLegendCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLegendType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLegendDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLegendForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLegendBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddInstallLegend = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCalendarConfig = new DevExpress.XtraTab.XtraTabControl();
            this.pageInstallConfig = new DevExpress.XtraTab.XtraTabPage();
            this.pageServiceConfig = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlServiceCalendarSettings = new DevExpress.XtraLayout.LayoutControl();
            this.cboServiceLegendDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.gridTemplateServiceLegend = new mirevik.Grid_Template.GridTemplateControl();
            this.gridConfigureServiceLegend = new DevExpress.XtraGrid.GridControl();
            this.viewServiceLegend = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceLegendType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceLegendDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceLegendForeColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboServiceLegendForeColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colServiceLegendBackColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboServiceLegendBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colServiceLegendRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnServiceLegendDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridTemplateServiceCalendars = new mirevik.Grid_Template.GridTemplateControl();
            this.gridConfigureServiceCalendar = new DevExpress.XtraGrid.GridControl();
            this.viewServiceCalendars = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceCalendarsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCalendarsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCalendarsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCalendarsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtServiceCalendarPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colServiceCalendarsCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCalendarsCalendar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboServiceCalsCalendar = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colServiceCalendarsDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDeleteServiceCalendar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAddServiceLegend = new DevExpress.XtraEditors.SimpleButton();
            this.cboServiceForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.cboServiceBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.btnAddServiceCalendar = new DevExpress.XtraEditors.SimpleButton();
            this.cboServiceCalendar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboServiceLegendType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboServiceType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboServiceCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupConfigureServiceCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupAddServiceCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemServiceCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceCalendarType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddServiceCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAddServiceLegend = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemServiceLegendType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceLegendBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceLegendForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddServiceLegend = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceLegendDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupServiceCalendarSetup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemServiceCalendarGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupServiceLegendSetup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemServiceLegendGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageEventConfig = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlEventCalendarConfig = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateEventConfig = new mirevik.Grid_Template.GridTemplateControl();
            this.gridEventLegendConfig = new DevExpress.XtraGrid.GridControl();
            this.viewEventLegendConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventLegendID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventLegendEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventLegendColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboEventLegendColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colEventLegendRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEventLegendRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAddEventLegend = new DevExpress.XtraEditors.SimpleButton();
            this.cboEventColor = new DevExpress.XtraEditors.ColorEdit();
            this.cboEventType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupEventConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupAddEventConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEventType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEventColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupEventCalendarLegend = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEventLegendGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboLegendBackColor = new DevExpress.XtraEditors.ColorEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallConfig)).BeginInit();
            this.layoutControlInstallConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallLegend.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallLegend.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallLegend.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateInstallLegend.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateInstallLegend.SplitContainer.SuspendLayout();
            this.gridTemplateInstallLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallCalendarLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInstallLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendGridForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendGridBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInstallLegendRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCalInstallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallCalendars.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallCalendars.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallCalendars.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateInstallCalendars.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateInstallCalendars.SplitContainer.SuspendLayout();
            this.gridTemplateInstallCalendars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallCalConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInstallCalConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallGridInstallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallGridActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallGridCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallGridDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInstallGridDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCalCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCalCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallLegendGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddInstallCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCalSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddInstallLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddInstallLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCalendarConfig)).BeginInit();
            this.tabCalendarConfig.SuspendLayout();
            this.pageInstallConfig.SuspendLayout();
            this.pageServiceConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServiceCalendarSettings)).BeginInit();
            this.layoutControlServiceCalendarSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceLegend.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceLegend.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceLegend.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateServiceLegend.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateServiceLegend.SplitContainer.SuspendLayout();
            this.gridTemplateServiceLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigureServiceLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewServiceLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServiceLegendDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceCalendars.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceCalendars.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceCalendars.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateServiceCalendars.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateServiceCalendars.SplitContainer.SuspendLayout();
            this.gridTemplateServiceCalendars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigureServiceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewServiceCalendars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCalendarPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceCalsCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteServiceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigureServiceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddServiceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCalendarType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddServiceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddServiceLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddServiceLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupServiceCalendarSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCalendarGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupServiceLegendSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendGrid)).BeginInit();
            this.pageEventConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEventCalendarConfig)).BeginInit();
            this.layoutControlEventCalendarConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateEventConfig.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateEventConfig.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateEventConfig.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateEventConfig.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateEventConfig.SplitContainer.SuspendLayout();
            this.gridTemplateEventConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventLegendConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEventLegendConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventLegendColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEventLegendRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEventConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddEventConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEventCalendarLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventLegendGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendBackColor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlInstallConfig
            // 
            this.layoutControlInstallConfig.Controls.Add(this.btnAddLegendConfig);
            this.layoutControlInstallConfig.Controls.Add(this.cboLegendType);
            this.layoutControlInstallConfig.Controls.Add(this.cboLegendForeColor);
            this.layoutControlInstallConfig.Controls.Add(this.cboLegendDivision);
            this.layoutControlInstallConfig.Controls.Add(this.cboLegendCorpDiv);
            this.layoutControlInstallConfig.Controls.Add(this.btnAddInstallConfig);
            this.layoutControlInstallConfig.Controls.Add(this.gridTemplateInstallLegend);
            this.layoutControlInstallConfig.Controls.Add(this.cboInstallCalInstallType);
            this.layoutControlInstallConfig.Controls.Add(this.gridTemplateInstallCalendars);
            this.layoutControlInstallConfig.Controls.Add(this.cboInstallCalCalendar);
            this.layoutControlInstallConfig.Controls.Add(this.cboInstallCalCorpDiv);
            this.layoutControlInstallConfig.Controls.Add(this.cboLegendBackColor);
            this.layoutControlInstallConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstallConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstallConfig.Name = "layoutControlInstallConfig";
            this.layoutControlInstallConfig.Root = this.Root;
            this.layoutControlInstallConfig.Size = new System.Drawing.Size(1458, 890);
            this.layoutControlInstallConfig.TabIndex = 0;
            this.layoutControlInstallConfig.Text = "layoutControl1";
            // 
            // btnAddLegendConfig
            // 
            this.btnAddLegendConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddLegendConfig.ImageOptions.SvgImage")));
            this.btnAddLegendConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddLegendConfig.Location = new System.Drawing.Point(1109, 846);
            this.btnAddLegendConfig.Name = "btnAddLegendConfig";
            this.btnAddLegendConfig.Size = new System.Drawing.Size(337, 32);
            this.btnAddLegendConfig.StyleController = this.layoutControlInstallConfig;
            this.btnAddLegendConfig.TabIndex = 15;
            this.btnAddLegendConfig.Text = "Add";
            this.btnAddLegendConfig.Click += new System.EventHandler(this.btnAddLegendConfig_Click);
            // 
            // cboLegendType
            // 
            this.cboLegendType.Location = new System.Drawing.Point(1252, 521);
            this.cboLegendType.Name = "cboLegendType";
            this.cboLegendType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendType.Properties.NullText = "";
            this.cboLegendType.Size = new System.Drawing.Size(194, 32);
            this.cboLegendType.StyleController = this.layoutControlInstallConfig;
            this.cboLegendType.TabIndex = 14;
            this.cboLegendType.EditValueChanged += new System.EventHandler(this.cboLegendType_EditValueChanged);
            // 
            // cboLegendForeColor
            // 
            this.cboLegendForeColor.EditValue = System.Drawing.Color.Empty;
            this.cboLegendForeColor.Location = new System.Drawing.Point(1252, 593);
            this.cboLegendForeColor.Name = "cboLegendForeColor";
            this.cboLegendForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendForeColor.Size = new System.Drawing.Size(194, 32);
            this.cboLegendForeColor.StyleController = this.layoutControlInstallConfig;
            this.cboLegendForeColor.TabIndex = 12;
            // 
            // cboLegendDivision
            // 
            this.cboLegendDivision.Location = new System.Drawing.Point(1252, 557);
            this.cboLegendDivision.Name = "cboLegendDivision";
            this.cboLegendDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendDivision.Properties.NullText = "";
            this.cboLegendDivision.Size = new System.Drawing.Size(194, 32);
            this.cboLegendDivision.StyleController = this.layoutControlInstallConfig;
            this.cboLegendDivision.TabIndex = 11;
            this.cboLegendDivision.EditValueChanged += new System.EventHandler(this.cboLegendDivision_EditValueChanged);
            // 
            // cboLegendCorpDiv
            // 
            this.cboLegendCorpDiv.Location = new System.Drawing.Point(1252, 485);
            this.cboLegendCorpDiv.Name = "cboLegendCorpDiv";
            this.cboLegendCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendCorpDiv.Properties.NullText = "";
            this.cboLegendCorpDiv.Size = new System.Drawing.Size(194, 32);
            this.cboLegendCorpDiv.StyleController = this.layoutControlInstallConfig;
            this.cboLegendCorpDiv.TabIndex = 10;
            this.cboLegendCorpDiv.EditValueChanged += new System.EventHandler(this.cboLegendCorpDiv_EditValueChanged);
            // 
            // btnAddInstallConfig
            // 
            this.btnAddInstallConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddInstallConfig.ImageOptions.SvgImage")));
            this.btnAddInstallConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddInstallConfig.Location = new System.Drawing.Point(1109, 381);
            this.btnAddInstallConfig.Name = "btnAddInstallConfig";
            this.btnAddInstallConfig.Size = new System.Drawing.Size(337, 32);
            this.btnAddInstallConfig.StyleController = this.layoutControlInstallConfig;
            this.btnAddInstallConfig.TabIndex = 7;
            this.btnAddInstallConfig.Text = "Add";
            this.btnAddInstallConfig.Click += new System.EventHandler(this.btnAddInstallConfig_Click);
            // 
            // gridTemplateInstallLegend
            // 
            this.gridTemplateInstallLegend.Location = new System.Drawing.Point(12, 485);
            this.gridTemplateInstallLegend.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateInstallLegend.Name = "gridTemplateInstallLegend";
            // 
            // gridTemplateInstallLegend.SplitContainer
            // 
            this.gridTemplateInstallLegend.SplitContainer.Collapsed = true;
            this.gridTemplateInstallLegend.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateInstallLegend.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateInstallLegend.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateInstallLegend.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateInstallLegend.SplitContainer.Name = "SplitContainer";
            this.gridTemplateInstallLegend.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateInstallLegend.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateInstallLegend.SplitContainer.Panel2.Controls.Add(this.gridInstallCalendarLegend);
            this.gridTemplateInstallLegend.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateInstallLegend.SplitContainer.Size = new System.Drawing.Size(1079, 393);
            this.gridTemplateInstallLegend.SplitContainer.SplitterPosition = 378;
            this.gridTemplateInstallLegend.SplitContainer.TabIndex = 1;
            this.gridTemplateInstallLegend.Size = new System.Drawing.Size(1079, 393);
            this.gridTemplateInstallLegend.TabIndex = 9;
            // 
            // gridInstallCalendarLegend
            // 
            this.gridInstallCalendarLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstallCalendarLegend.Location = new System.Drawing.Point(0, 0);
            this.gridInstallCalendarLegend.MainView = this.viewInstallLegend;
            this.gridInstallCalendarLegend.Name = "gridInstallCalendarLegend";
            this.gridInstallCalendarLegend.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnInstallLegendRemove,
            this.cboLegendGridForeColor,
            this.cboLegendGridBackColor});
            this.gridInstallCalendarLegend.Size = new System.Drawing.Size(1061, 393);
            this.gridInstallCalendarLegend.TabIndex = 0;
            this.gridInstallCalendarLegend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInstallLegend});
            // 
            // viewInstallLegend
            // 
            this.viewInstallLegend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInstallLegendInstallType,
            this.colInstallLegendDivision,
            this.colInstallLegendForeColor,
            this.colInstallLegendBackColor,
            this.colInstallLegendCorpDiv,
            this.colInstallLegendRemove});
            this.viewInstallLegend.GridControl = this.gridInstallCalendarLegend;
            this.viewInstallLegend.Name = "viewInstallLegend";
            this.viewInstallLegend.OptionsFind.AlwaysVisible = true;
            this.viewInstallLegend.OptionsView.ShowGroupPanel = false;
            // 
            // colInstallLegendInstallType
            // 
            this.colInstallLegendInstallType.Caption = "Install Type";
            this.colInstallLegendInstallType.FieldName = "InstallType";
            this.colInstallLegendInstallType.MinWidth = 30;
            this.colInstallLegendInstallType.Name = "colInstallLegendInstallType";
            this.colInstallLegendInstallType.OptionsColumn.AllowEdit = false;
            this.colInstallLegendInstallType.OptionsColumn.ReadOnly = true;
            this.colInstallLegendInstallType.Visible = true;
            this.colInstallLegendInstallType.VisibleIndex = 0;
            this.colInstallLegendInstallType.Width = 112;
            // 
            // colInstallLegendDivision
            // 
            this.colInstallLegendDivision.Caption = "Install Division";
            this.colInstallLegendDivision.FieldName = "InstallDivision";
            this.colInstallLegendDivision.MinWidth = 30;
            this.colInstallLegendDivision.Name = "colInstallLegendDivision";
            this.colInstallLegendDivision.OptionsColumn.AllowEdit = false;
            this.colInstallLegendDivision.OptionsColumn.ReadOnly = true;
            this.colInstallLegendDivision.Visible = true;
            this.colInstallLegendDivision.VisibleIndex = 1;
            this.colInstallLegendDivision.Width = 112;
            // 
            // colInstallLegendForeColor
            // 
            this.colInstallLegendForeColor.Caption = "Fore Color";
            this.colInstallLegendForeColor.ColumnEdit = this.cboLegendGridForeColor;
            this.colInstallLegendForeColor.FieldName = "ForeColor";
            this.colInstallLegendForeColor.MinWidth = 30;
            this.colInstallLegendForeColor.Name = "colInstallLegendForeColor";
            this.colInstallLegendForeColor.OptionsColumn.AllowEdit = false;
            this.colInstallLegendForeColor.OptionsColumn.ReadOnly = true;
            this.colInstallLegendForeColor.Visible = true;
            this.colInstallLegendForeColor.VisibleIndex = 2;
            this.colInstallLegendForeColor.Width = 112;
            // 
            // cboLegendGridForeColor
            // 
            this.cboLegendGridForeColor.AutoHeight = false;
            this.cboLegendGridForeColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendGridForeColor.Name = "cboLegendGridForeColor";
            // 
            // colInstallLegendBackColor
            // 
            this.colInstallLegendBackColor.Caption = "Back Color";
            this.colInstallLegendBackColor.ColumnEdit = this.cboLegendGridBackColor;
            this.colInstallLegendBackColor.FieldName = "BackColor";
            this.colInstallLegendBackColor.MinWidth = 30;
            this.colInstallLegendBackColor.Name = "colInstallLegendBackColor";
            this.colInstallLegendBackColor.OptionsColumn.AllowEdit = false;
            this.colInstallLegendBackColor.OptionsColumn.ReadOnly = true;
            this.colInstallLegendBackColor.Visible = true;
            this.colInstallLegendBackColor.VisibleIndex = 3;
            this.colInstallLegendBackColor.Width = 112;
            // 
            // cboLegendGridBackColor
            // 
            this.cboLegendGridBackColor.AutoHeight = false;
            this.cboLegendGridBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendGridBackColor.Name = "cboLegendGridBackColor";
            // 
            // colInstallLegendCorpDiv
            // 
            this.colInstallLegendCorpDiv.Caption = "Corporate Division";
            this.colInstallLegendCorpDiv.FieldName = "CorporateDivision.Name";
            this.colInstallLegendCorpDiv.MinWidth = 30;
            this.colInstallLegendCorpDiv.Name = "colInstallLegendCorpDiv";
            this.colInstallLegendCorpDiv.OptionsColumn.AllowEdit = false;
            this.colInstallLegendCorpDiv.OptionsColumn.ReadOnly = true;
            this.colInstallLegendCorpDiv.Visible = true;
            this.colInstallLegendCorpDiv.VisibleIndex = 4;
            this.colInstallLegendCorpDiv.Width = 112;
            // 
            // colInstallLegendRemove
            // 
            this.colInstallLegendRemove.Caption = "Remove";
            this.colInstallLegendRemove.ColumnEdit = this.btnInstallLegendRemove;
            this.colInstallLegendRemove.FieldName = "colInstallLegendRemove";
            this.colInstallLegendRemove.MinWidth = 30;
            this.colInstallLegendRemove.Name = "colInstallLegendRemove";
            this.colInstallLegendRemove.UnboundDataType = typeof(byte);
            this.colInstallLegendRemove.Visible = true;
            this.colInstallLegendRemove.VisibleIndex = 5;
            this.colInstallLegendRemove.Width = 112;
            // 
            // btnInstallLegendRemove
            // 
            this.btnInstallLegendRemove.AutoHeight = false;
            this.btnInstallLegendRemove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnInstallLegendRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnInstallLegendRemove.Name = "btnInstallLegendRemove";
            this.btnInstallLegendRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnInstallLegendRemove.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnInstallLegendRemove_ButtonClick);
            // 
            // cboInstallCalInstallType
            // 
            this.cboInstallCalInstallType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMObjectBindingSource, "InstallType", true));
            this.cboInstallCalInstallType.Location = new System.Drawing.Point(1252, 120);
            this.cboInstallCalInstallType.Name = "cboInstallCalInstallType";
            this.cboInstallCalInstallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallCalInstallType.Properties.NullText = "";
            this.cboInstallCalInstallType.Size = new System.Drawing.Size(194, 32);
            this.cboInstallCalInstallType.StyleController = this.layoutControlInstallConfig;
            this.cboInstallCalInstallType.TabIndex = 5;
            // 
            // EMObjectBindingSource
            // 
            this.EMObjectBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMInstallCalendarConfiguration);
            // 
            // gridTemplateInstallCalendars
            // 
            this.gridTemplateInstallCalendars.Location = new System.Drawing.Point(12, 48);
            this.gridTemplateInstallCalendars.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateInstallCalendars.Name = "gridTemplateInstallCalendars";
            // 
            // gridTemplateInstallCalendars.SplitContainer
            // 
            this.gridTemplateInstallCalendars.SplitContainer.Collapsed = true;
            this.gridTemplateInstallCalendars.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateInstallCalendars.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateInstallCalendars.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateInstallCalendars.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateInstallCalendars.SplitContainer.Name = "SplitContainer";
            this.gridTemplateInstallCalendars.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateInstallCalendars.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateInstallCalendars.SplitContainer.Panel2.Controls.Add(this.gridInstallCalConfig);
            this.gridTemplateInstallCalendars.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateInstallCalendars.SplitContainer.Size = new System.Drawing.Size(1079, 365);
            this.gridTemplateInstallCalendars.SplitContainer.SplitterPosition = 277;
            this.gridTemplateInstallCalendars.SplitContainer.TabIndex = 1;
            this.gridTemplateInstallCalendars.Size = new System.Drawing.Size(1079, 365);
            this.gridTemplateInstallCalendars.TabIndex = 8;
            // 
            // gridInstallCalConfig
            // 
            this.gridInstallCalConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstallCalConfig.Location = new System.Drawing.Point(0, 0);
            this.gridInstallCalConfig.MainView = this.viewInstallCalConfig;
            this.gridInstallCalConfig.Name = "gridInstallCalConfig";
            this.gridInstallCalConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboInstallGridCalendar,
            this.cboInstallGridActive,
            this.txtInstallGridDisplayName,
            this.btnInstallGridDelete,
            this.cboInstallGridInstallType});
            this.gridInstallCalConfig.Size = new System.Drawing.Size(1061, 365);
            this.gridInstallCalConfig.TabIndex = 0;
            this.gridInstallCalConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInstallCalConfig});
            // 
            // viewInstallCalConfig
            // 
            this.viewInstallCalConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInstallType,
            this.colActive,
            this.colPriority,
            this.colCalendar,
            this.colCorporateDivisionId,
            this.colCorporateDivision,
            this.colID,
            this.colDisplayName,
            this.colDelete});
            this.viewInstallCalConfig.GridControl = this.gridInstallCalConfig;
            this.viewInstallCalConfig.Name = "viewInstallCalConfig";
            this.viewInstallCalConfig.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewInstallCalConfig.OptionsFind.AlwaysVisible = true;
            this.viewInstallCalConfig.OptionsView.ShowGroupPanel = false;
            this.viewInstallCalConfig.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewInstallCalConfig_FocusedRowChanged);
            this.viewInstallCalConfig.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewInstallCalConfig_ValidateRow);
            // 
            // colInstallType
            // 
            this.colInstallType.Caption = "Install Type";
            this.colInstallType.ColumnEdit = this.cboInstallGridInstallType;
            this.colInstallType.FieldName = "InstallType";
            this.colInstallType.MinWidth = 30;
            this.colInstallType.Name = "colInstallType";
            this.colInstallType.Visible = true;
            this.colInstallType.VisibleIndex = 1;
            this.colInstallType.Width = 102;
            // 
            // cboInstallGridInstallType
            // 
            this.cboInstallGridInstallType.AutoHeight = false;
            this.cboInstallGridInstallType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallGridInstallType.Name = "cboInstallGridInstallType";
            // 
            // colActive
            // 
            this.colActive.ColumnEdit = this.cboInstallGridActive;
            this.colActive.FieldName = "Active";
            this.colActive.MinWidth = 30;
            this.colActive.Name = "colActive";
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 3;
            this.colActive.Width = 83;
            // 
            // cboInstallGridActive
            // 
            this.cboInstallGridActive.AutoHeight = false;
            this.cboInstallGridActive.Name = "cboInstallGridActive";
            // 
            // colPriority
            // 
            this.colPriority.FieldName = "Priority";
            this.colPriority.MinWidth = 30;
            this.colPriority.Name = "colPriority";
            this.colPriority.Width = 65;
            // 
            // colCalendar
            // 
            this.colCalendar.ColumnEdit = this.cboInstallGridCalendar;
            this.colCalendar.FieldName = "Calendar";
            this.colCalendar.MinWidth = 30;
            this.colCalendar.Name = "colCalendar";
            this.colCalendar.Visible = true;
            this.colCalendar.VisibleIndex = 2;
            this.colCalendar.Width = 85;
            // 
            // cboInstallGridCalendar
            // 
            this.cboInstallGridCalendar.AutoHeight = false;
            this.cboInstallGridCalendar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallGridCalendar.Name = "cboInstallGridCalendar";
            // 
            // colCorporateDivisionId
            // 
            this.colCorporateDivisionId.Caption = "Corp Div ID";
            this.colCorporateDivisionId.FieldName = "CorporateDivisionId";
            this.colCorporateDivisionId.MinWidth = 30;
            this.colCorporateDivisionId.Name = "colCorporateDivisionId";
            this.colCorporateDivisionId.Width = 180;
            // 
            // colCorporateDivision
            // 
            this.colCorporateDivision.Caption = "Corporate Division";
            this.colCorporateDivision.FieldName = "CorporateDivision.Name";
            this.colCorporateDivision.MinWidth = 30;
            this.colCorporateDivision.Name = "colCorporateDivision";
            this.colCorporateDivision.OptionsColumn.AllowEdit = false;
            this.colCorporateDivision.Visible = true;
            this.colCorporateDivision.VisibleIndex = 0;
            this.colCorporateDivision.Width = 148;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.Width = 47;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Display Name";
            this.colDisplayName.ColumnEdit = this.txtInstallGridDisplayName;
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.MinWidth = 30;
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 4;
            this.colDisplayName.Width = 356;
            // 
            // txtInstallGridDisplayName
            // 
            this.txtInstallGridDisplayName.AutoHeight = false;
            this.txtInstallGridDisplayName.Name = "txtInstallGridDisplayName";
            // 
            // colDelete
            // 
            this.colDelete.Caption = "Remove";
            this.colDelete.ColumnEdit = this.btnInstallGridDelete;
            this.colDelete.MinWidth = 30;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 5;
            this.colDelete.Width = 86;
            // 
            // btnInstallGridDelete
            // 
            this.btnInstallGridDelete.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(12, 12);
            this.btnInstallGridDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnInstallGridDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnInstallGridDelete.Name = "btnInstallGridDelete";
            this.btnInstallGridDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnInstallGridDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnInstallGridDelete_ButtonClick);
            // 
            // cboInstallCalCalendar
            // 
            this.cboInstallCalCalendar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMObjectBindingSource, "Calendar", true));
            this.cboInstallCalCalendar.Location = new System.Drawing.Point(1252, 84);
            this.cboInstallCalCalendar.Name = "cboInstallCalCalendar";
            this.cboInstallCalCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallCalCalendar.Properties.PopupSizeable = true;
            this.cboInstallCalCalendar.Size = new System.Drawing.Size(194, 32);
            this.cboInstallCalCalendar.StyleController = this.layoutControlInstallConfig;
            this.cboInstallCalCalendar.TabIndex = 6;
            // 
            // cboInstallCalCorpDiv
            // 
            this.cboInstallCalCorpDiv.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMObjectBindingSource, "CorporateDivision", true));
            this.cboInstallCalCorpDiv.Location = new System.Drawing.Point(1252, 48);
            this.cboInstallCalCorpDiv.Name = "cboInstallCalCorpDiv";
            this.cboInstallCalCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallCalCorpDiv.Properties.NullText = "";
            this.cboInstallCalCorpDiv.Size = new System.Drawing.Size(194, 32);
            this.cboInstallCalCorpDiv.StyleController = this.layoutControlInstallConfig;
            this.cboInstallCalCorpDiv.TabIndex = 4;
            this.cboInstallCalCorpDiv.EditValueChanged += new System.EventHandler(this.cboInstallCalCorpDiv_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupInstallConfig,
            this.layoutGroupInstallLegend,
            this.splitterItem1,
            this.layoutGroupAddInstallCalendar,
            this.layoutGroupAddInstallLegend});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(1458, 890);
            this.Root.TextVisible = false;
            // 
            // layoutGroupInstallConfig
            // 
            this.layoutGroupInstallConfig.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInstallConfig.CaptionImageOptions.SvgImage")));
            this.layoutGroupInstallConfig.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInstallConfig.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupInstallConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid});
            this.layoutGroupInstallConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInstallConfig.Name = "layoutGroupInstallConfig";
            this.layoutGroupInstallConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupInstallConfig.Size = new System.Drawing.Size(1097, 419);
            this.layoutGroupInstallConfig.Text = "Install Calendar Setup";
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateInstallCalendars;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1083, 369);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutGroupInstallLegend
            // 
            this.layoutGroupInstallLegend.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInstallLegend.CaptionImageOptions.SvgImage")));
            this.layoutGroupInstallLegend.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInstallLegend.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupInstallLegend.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInstallLegendGrid});
            this.layoutGroupInstallLegend.Location = new System.Drawing.Point(0, 437);
            this.layoutGroupInstallLegend.Name = "layoutGroupInstallLegend";
            this.layoutGroupInstallLegend.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupInstallLegend.Size = new System.Drawing.Size(1097, 447);
            this.layoutGroupInstallLegend.Text = "Legend";
            // 
            // layoutItemInstallLegendGrid
            // 
            this.layoutItemInstallLegendGrid.Control = this.gridTemplateInstallLegend;
            this.layoutItemInstallLegendGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInstallLegendGrid.Name = "layoutItemInstallLegendGrid";
            this.layoutItemInstallLegendGrid.Size = new System.Drawing.Size(1083, 397);
            this.layoutItemInstallLegendGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 419);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1452, 18);
            // 
            // layoutGroupAddInstallCalendar
            // 
            this.layoutGroupAddInstallCalendar.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAddInstallCalendar.CaptionImageOptions.SvgImage")));
            this.layoutGroupAddInstallCalendar.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAddInstallCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInstallCorpDiv,
            this.layoutItemInstallCalendar,
            this.layoutItemInstallType,
            this.emptySpaceItem1,
            this.layoutItemInstallCalSave});
            this.layoutGroupAddInstallCalendar.Location = new System.Drawing.Point(1097, 0);
            this.layoutGroupAddInstallCalendar.Name = "layoutGroupAddInstallCalendar";
            this.layoutGroupAddInstallCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAddInstallCalendar.Size = new System.Drawing.Size(355, 419);
            this.layoutGroupAddInstallCalendar.Text = "Add Install Calendar";
            // 
            // layoutItemInstallCorpDiv
            // 
            this.layoutItemInstallCorpDiv.Control = this.cboInstallCalCorpDiv;
            this.layoutItemInstallCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInstallCorpDiv.Name = "layoutItemInstallCorpDiv";
            this.layoutItemInstallCorpDiv.Size = new System.Drawing.Size(341, 36);
            this.layoutItemInstallCorpDiv.Text = "Corporate Division";
            this.layoutItemInstallCorpDiv.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemInstallCalendar
            // 
            this.layoutItemInstallCalendar.Control = this.cboInstallCalCalendar;
            this.layoutItemInstallCalendar.Location = new System.Drawing.Point(0, 36);
            this.layoutItemInstallCalendar.Name = "layoutItemInstallCalendar";
            this.layoutItemInstallCalendar.Size = new System.Drawing.Size(341, 36);
            this.layoutItemInstallCalendar.Text = "Calendar";
            this.layoutItemInstallCalendar.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemInstallType
            // 
            this.layoutItemInstallType.Control = this.cboInstallCalInstallType;
            this.layoutItemInstallType.Location = new System.Drawing.Point(0, 72);
            this.layoutItemInstallType.Name = "layoutItemInstallType";
            this.layoutItemInstallType.Size = new System.Drawing.Size(341, 36);
            this.layoutItemInstallType.Text = "Type";
            this.layoutItemInstallType.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(341, 225);
            // 
            // layoutItemInstallCalSave
            // 
            this.layoutItemInstallCalSave.Control = this.btnAddInstallConfig;
            this.layoutItemInstallCalSave.Location = new System.Drawing.Point(0, 333);
            this.layoutItemInstallCalSave.Name = "layoutItemInstallCalSave";
            this.layoutItemInstallCalSave.Size = new System.Drawing.Size(341, 36);
            this.layoutItemInstallCalSave.TextVisible = false;
            // 
            // layoutGroupAddInstallLegend
            // 
            this.layoutGroupAddInstallLegend.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAddInstallLegend.CaptionImageOptions.SvgImage")));
            this.layoutGroupAddInstallLegend.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAddInstallLegend.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLegendCorpDiv,
            this.layoutItemLegendType,
            this.layoutItemLegendDivision,
            this.layoutItemLegendForeColor,
            this.layoutItemLegendBackColor,
            this.emptySpaceItem2,
            this.layoutItemAddInstallLegend});
            this.layoutGroupAddInstallLegend.Location = new System.Drawing.Point(1097, 437);
            this.layoutGroupAddInstallLegend.Name = "layoutGroupAddInstallLegend";
            this.layoutGroupAddInstallLegend.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAddInstallLegend.Size = new System.Drawing.Size(355, 447);
            this.layoutGroupAddInstallLegend.Text = "Add Install Legend";
            // 
            // layoutItemLegendCorpDiv
            // 
            this.layoutItemLegendCorpDiv.Control = this.cboLegendCorpDiv;
            this.layoutItemLegendCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLegendCorpDiv.Name = "layoutItemLegendCorpDiv";
            this.layoutItemLegendCorpDiv.Size = new System.Drawing.Size(341, 36);
            this.layoutItemLegendCorpDiv.Text = "Corporate Division";
            this.layoutItemLegendCorpDiv.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemLegendType
            // 
            this.layoutItemLegendType.Control = this.cboLegendType;
            this.layoutItemLegendType.Location = new System.Drawing.Point(0, 36);
            this.layoutItemLegendType.Name = "layoutItemLegendType";
            this.layoutItemLegendType.Size = new System.Drawing.Size(341, 36);
            this.layoutItemLegendType.Text = "Install Type";
            this.layoutItemLegendType.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemLegendDivision
            // 
            this.layoutItemLegendDivision.Control = this.cboLegendDivision;
            this.layoutItemLegendDivision.Location = new System.Drawing.Point(0, 72);
            this.layoutItemLegendDivision.Name = "layoutItemLegendDivision";
            this.layoutItemLegendDivision.Size = new System.Drawing.Size(341, 36);
            this.layoutItemLegendDivision.Text = "Install Division";
            this.layoutItemLegendDivision.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemLegendForeColor
            // 
            this.layoutItemLegendForeColor.Control = this.cboLegendForeColor;
            this.layoutItemLegendForeColor.Location = new System.Drawing.Point(0, 108);
            this.layoutItemLegendForeColor.Name = "layoutItemLegendForeColor";
            this.layoutItemLegendForeColor.Size = new System.Drawing.Size(341, 36);
            this.layoutItemLegendForeColor.Text = "Fore Color";
            this.layoutItemLegendForeColor.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemLegendBackColor
            // 
            this.layoutItemLegendBackColor.Control = this.cboLegendBackColor;
            this.layoutItemLegendBackColor.Location = new System.Drawing.Point(0, 144);
            this.layoutItemLegendBackColor.Name = "layoutItemLegendBackColor";
            this.layoutItemLegendBackColor.Size = new System.Drawing.Size(341, 36);
            this.layoutItemLegendBackColor.Text = "Back Color";
            this.layoutItemLegendBackColor.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 180);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(341, 181);
            // 
            // layoutItemAddInstallLegend
            // 
            this.layoutItemAddInstallLegend.Control = this.btnAddLegendConfig;
            this.layoutItemAddInstallLegend.Location = new System.Drawing.Point(0, 361);
            this.layoutItemAddInstallLegend.Name = "layoutItemAddInstallLegend";
            this.layoutItemAddInstallLegend.Size = new System.Drawing.Size(341, 36);
            this.layoutItemAddInstallLegend.TextVisible = false;
            // 
            // tabCalendarConfig
            // 
            this.tabCalendarConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCalendarConfig.Location = new System.Drawing.Point(0, 0);
            this.tabCalendarConfig.Name = "tabCalendarConfig";
            this.tabCalendarConfig.SelectedTabPage = this.pageInstallConfig;
            this.tabCalendarConfig.Size = new System.Drawing.Size(1460, 932);
            this.tabCalendarConfig.TabIndex = 1;
            this.tabCalendarConfig.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageInstallConfig,
            this.pageServiceConfig,
            this.pageEventConfig});
            this.tabCalendarConfig.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCalendarConfig_SelectedPageChanged);
            // 
            // pageInstallConfig
            // 
            this.pageInstallConfig.Controls.Add(this.layoutControlInstallConfig);
            this.pageInstallConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageInstallConfig.ImageOptions.SvgImage")));
            this.pageInstallConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageInstallConfig.Name = "pageInstallConfig";
            this.pageInstallConfig.Size = new System.Drawing.Size(1458, 890);
            this.pageInstallConfig.Text = "Install Calendar Configuration";
            // 
            // pageServiceConfig
            // 
            this.pageServiceConfig.Controls.Add(this.layoutControlServiceCalendarSettings);
            this.pageServiceConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageServiceConfig.ImageOptions.SvgImage")));
            this.pageServiceConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageServiceConfig.Name = "pageServiceConfig";
            this.pageServiceConfig.Size = new System.Drawing.Size(1458, 890);
            this.pageServiceConfig.Text = "Service Calendar Configuration";
            // 
            // layoutControlServiceCalendarSettings
            // 
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceLegendDivision);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.gridTemplateServiceLegend);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.gridTemplateServiceCalendars);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.btnAddServiceLegend);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceForeColor);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceBackColor);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.btnAddServiceCalendar);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceCalendar);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceLegendType);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceType);
            this.layoutControlServiceCalendarSettings.Controls.Add(this.cboServiceCorpDiv);
            this.layoutControlServiceCalendarSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlServiceCalendarSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlServiceCalendarSettings.Name = "layoutControlServiceCalendarSettings";
            this.layoutControlServiceCalendarSettings.Root = this.layoutGroupConfigureServiceCalendar;
            this.layoutControlServiceCalendarSettings.Size = new System.Drawing.Size(1458, 890);
            this.layoutControlServiceCalendarSettings.TabIndex = 0;
            this.layoutControlServiceCalendarSettings.Text = "layoutControl1";
            // 
            // cboServiceLegendDivision
            // 
            this.cboServiceLegendDivision.Location = new System.Drawing.Point(1279, 521);
            this.cboServiceLegendDivision.Name = "cboServiceLegendDivision";
            this.cboServiceLegendDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceLegendDivision.Properties.NullText = "";
            this.cboServiceLegendDivision.Size = new System.Drawing.Size(161, 32);
            this.cboServiceLegendDivision.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceLegendDivision.TabIndex = 14;
            this.cboServiceLegendDivision.EditValueChanged += new System.EventHandler(this.cboServiceLegendDivision_EditValueChanged);
            // 
            // gridTemplateServiceLegend
            // 
            this.gridTemplateServiceLegend.Location = new System.Drawing.Point(18, 485);
            this.gridTemplateServiceLegend.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateServiceLegend.Name = "gridTemplateServiceLegend";
            // 
            // gridTemplateServiceLegend.SplitContainer
            // 
            this.gridTemplateServiceLegend.SplitContainer.Collapsed = true;
            this.gridTemplateServiceLegend.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateServiceLegend.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateServiceLegend.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateServiceLegend.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateServiceLegend.SplitContainer.Name = "SplitContainer";
            this.gridTemplateServiceLegend.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateServiceLegend.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateServiceLegend.SplitContainer.Panel2.Controls.Add(this.gridConfigureServiceLegend);
            this.gridTemplateServiceLegend.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateServiceLegend.SplitContainer.Size = new System.Drawing.Size(1100, 387);
            this.gridTemplateServiceLegend.SplitContainer.SplitterPosition = 378;
            this.gridTemplateServiceLegend.SplitContainer.TabIndex = 1;
            this.gridTemplateServiceLegend.Size = new System.Drawing.Size(1100, 387);
            this.gridTemplateServiceLegend.TabIndex = 13;
            // 
            // gridConfigureServiceLegend
            // 
            this.gridConfigureServiceLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConfigureServiceLegend.Location = new System.Drawing.Point(0, 0);
            this.gridConfigureServiceLegend.MainView = this.viewServiceLegend;
            this.gridConfigureServiceLegend.Name = "gridConfigureServiceLegend";
            this.gridConfigureServiceLegend.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnServiceLegendDelete,
            this.cboServiceLegendBackColor,
            this.cboServiceLegendForeColor});
            this.gridConfigureServiceLegend.Size = new System.Drawing.Size(1082, 387);
            this.gridConfigureServiceLegend.TabIndex = 0;
            this.gridConfigureServiceLegend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewServiceLegend});
            // 
            // viewServiceLegend
            // 
            this.viewServiceLegend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceLegendType,
            this.colServiceLegendDivision,
            this.colServiceLegendForeColor,
            this.colServiceLegendBackColor,
            this.colServiceLegendRemove});
            this.viewServiceLegend.GridControl = this.gridConfigureServiceLegend;
            this.viewServiceLegend.Name = "viewServiceLegend";
            this.viewServiceLegend.OptionsFind.AlwaysVisible = true;
            this.viewServiceLegend.OptionsView.ShowGroupPanel = false;
            // 
            // colServiceLegendType
            // 
            this.colServiceLegendType.Caption = "Type";
            this.colServiceLegendType.FieldName = "ServiceType";
            this.colServiceLegendType.MinWidth = 30;
            this.colServiceLegendType.Name = "colServiceLegendType";
            this.colServiceLegendType.OptionsColumn.AllowEdit = false;
            this.colServiceLegendType.OptionsColumn.ReadOnly = true;
            this.colServiceLegendType.Visible = true;
            this.colServiceLegendType.VisibleIndex = 0;
            this.colServiceLegendType.Width = 208;
            // 
            // colServiceLegendDivision
            // 
            this.colServiceLegendDivision.Caption = "Division";
            this.colServiceLegendDivision.FieldName = "ServiceDivision";
            this.colServiceLegendDivision.MinWidth = 30;
            this.colServiceLegendDivision.Name = "colServiceLegendDivision";
            this.colServiceLegendDivision.OptionsColumn.AllowEdit = false;
            this.colServiceLegendDivision.OptionsColumn.ReadOnly = true;
            this.colServiceLegendDivision.Visible = true;
            this.colServiceLegendDivision.VisibleIndex = 1;
            this.colServiceLegendDivision.Width = 290;
            // 
            // colServiceLegendForeColor
            // 
            this.colServiceLegendForeColor.Caption = "Fore Color";
            this.colServiceLegendForeColor.ColumnEdit = this.cboServiceLegendForeColor;
            this.colServiceLegendForeColor.FieldName = "ForeColor";
            this.colServiceLegendForeColor.MinWidth = 30;
            this.colServiceLegendForeColor.Name = "colServiceLegendForeColor";
            this.colServiceLegendForeColor.OptionsColumn.AllowEdit = false;
            this.colServiceLegendForeColor.OptionsColumn.ReadOnly = true;
            this.colServiceLegendForeColor.Visible = true;
            this.colServiceLegendForeColor.VisibleIndex = 2;
            this.colServiceLegendForeColor.Width = 267;
            // 
            // cboServiceLegendForeColor
            // 
            this.cboServiceLegendForeColor.AutoHeight = false;
            this.cboServiceLegendForeColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceLegendForeColor.Name = "cboServiceLegendForeColor";
            // 
            // colServiceLegendBackColor
            // 
            this.colServiceLegendBackColor.Caption = "Back Color";
            this.colServiceLegendBackColor.ColumnEdit = this.cboServiceLegendBackColor;
            this.colServiceLegendBackColor.FieldName = "BackColor";
            this.colServiceLegendBackColor.MinWidth = 30;
            this.colServiceLegendBackColor.Name = "colServiceLegendBackColor";
            this.colServiceLegendBackColor.OptionsColumn.AllowEdit = false;
            this.colServiceLegendBackColor.OptionsColumn.ReadOnly = true;
            this.colServiceLegendBackColor.Visible = true;
            this.colServiceLegendBackColor.VisibleIndex = 3;
            this.colServiceLegendBackColor.Width = 202;
            // 
            // cboServiceLegendBackColor
            // 
            this.cboServiceLegendBackColor.AutoHeight = false;
            this.cboServiceLegendBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceLegendBackColor.Name = "cboServiceLegendBackColor";
            // 
            // colServiceLegendRemove
            // 
            this.colServiceLegendRemove.Caption = "Remove";
            this.colServiceLegendRemove.ColumnEdit = this.btnServiceLegendDelete;
            this.colServiceLegendRemove.FieldName = "colServiceLegendRemove";
            this.colServiceLegendRemove.MinWidth = 30;
            this.colServiceLegendRemove.Name = "colServiceLegendRemove";
            this.colServiceLegendRemove.UnboundDataType = typeof(byte);
            this.colServiceLegendRemove.Visible = true;
            this.colServiceLegendRemove.VisibleIndex = 4;
            // 
            // btnServiceLegendDelete
            // 
            this.btnServiceLegendDelete.AutoHeight = false;
            this.btnServiceLegendDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnServiceLegendDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnServiceLegendDelete.Name = "btnServiceLegendDelete";
            this.btnServiceLegendDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnServiceLegendDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnServiceLegendDelete_ButtonClick);
            // 
            // gridTemplateServiceCalendars
            // 
            this.gridTemplateServiceCalendars.Location = new System.Drawing.Point(18, 54);
            this.gridTemplateServiceCalendars.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateServiceCalendars.Name = "gridTemplateServiceCalendars";
            // 
            // gridTemplateServiceCalendars.SplitContainer
            // 
            this.gridTemplateServiceCalendars.SplitContainer.Collapsed = true;
            this.gridTemplateServiceCalendars.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateServiceCalendars.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateServiceCalendars.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateServiceCalendars.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateServiceCalendars.SplitContainer.Name = "SplitContainer";
            this.gridTemplateServiceCalendars.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateServiceCalendars.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateServiceCalendars.SplitContainer.Panel2.Controls.Add(this.gridConfigureServiceCalendar);
            this.gridTemplateServiceCalendars.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateServiceCalendars.SplitContainer.Size = new System.Drawing.Size(1100, 359);
            this.gridTemplateServiceCalendars.SplitContainer.SplitterPosition = 378;
            this.gridTemplateServiceCalendars.SplitContainer.TabIndex = 1;
            this.gridTemplateServiceCalendars.Size = new System.Drawing.Size(1100, 359);
            this.gridTemplateServiceCalendars.TabIndex = 12;
            // 
            // gridConfigureServiceCalendar
            // 
            this.gridConfigureServiceCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConfigureServiceCalendar.Location = new System.Drawing.Point(0, 0);
            this.gridConfigureServiceCalendar.MainView = this.viewServiceCalendars;
            this.gridConfigureServiceCalendar.Name = "gridConfigureServiceCalendar";
            this.gridConfigureServiceCalendar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDeleteServiceCalendar,
            this.cboServiceCalsCalendar,
            this.txtServiceCalendarPriority});
            this.gridConfigureServiceCalendar.Size = new System.Drawing.Size(1082, 359);
            this.gridConfigureServiceCalendar.TabIndex = 0;
            this.gridConfigureServiceCalendar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewServiceCalendars});
            // 
            // viewServiceCalendars
            // 
            this.viewServiceCalendars.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceCalendarsID,
            this.colServiceCalendarsType,
            this.colServiceCalendarsActive,
            this.colServiceCalendarsPriority,
            this.colServiceCalendarsCorporateDivision,
            this.colServiceCalendarsCalendar,
            this.colServiceCalendarsDelete});
            this.viewServiceCalendars.GridControl = this.gridConfigureServiceCalendar;
            this.viewServiceCalendars.Name = "viewServiceCalendars";
            this.viewServiceCalendars.OptionsFind.AlwaysVisible = true;
            this.viewServiceCalendars.OptionsView.ShowGroupPanel = false;
            this.viewServiceCalendars.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewServiceCalendars_CellValueChanged);
            // 
            // colServiceCalendarsID
            // 
            this.colServiceCalendarsID.Caption = "ID";
            this.colServiceCalendarsID.FieldName = "ID";
            this.colServiceCalendarsID.MinWidth = 30;
            this.colServiceCalendarsID.Name = "colServiceCalendarsID";
            this.colServiceCalendarsID.OptionsColumn.AllowEdit = false;
            this.colServiceCalendarsID.OptionsColumn.ReadOnly = true;
            this.colServiceCalendarsID.Visible = true;
            this.colServiceCalendarsID.VisibleIndex = 0;
            this.colServiceCalendarsID.Width = 112;
            // 
            // colServiceCalendarsType
            // 
            this.colServiceCalendarsType.Caption = "Service Type";
            this.colServiceCalendarsType.FieldName = "ServiceType";
            this.colServiceCalendarsType.MinWidth = 30;
            this.colServiceCalendarsType.Name = "colServiceCalendarsType";
            this.colServiceCalendarsType.OptionsColumn.AllowEdit = false;
            this.colServiceCalendarsType.OptionsColumn.ReadOnly = true;
            this.colServiceCalendarsType.Visible = true;
            this.colServiceCalendarsType.VisibleIndex = 1;
            this.colServiceCalendarsType.Width = 112;
            // 
            // colServiceCalendarsActive
            // 
            this.colServiceCalendarsActive.Caption = "Active";
            this.colServiceCalendarsActive.FieldName = "Active";
            this.colServiceCalendarsActive.MinWidth = 30;
            this.colServiceCalendarsActive.Name = "colServiceCalendarsActive";
            this.colServiceCalendarsActive.Visible = true;
            this.colServiceCalendarsActive.VisibleIndex = 2;
            this.colServiceCalendarsActive.Width = 112;
            // 
            // colServiceCalendarsPriority
            // 
            this.colServiceCalendarsPriority.Caption = "Priority";
            this.colServiceCalendarsPriority.ColumnEdit = this.txtServiceCalendarPriority;
            this.colServiceCalendarsPriority.FieldName = "Priority";
            this.colServiceCalendarsPriority.MinWidth = 30;
            this.colServiceCalendarsPriority.Name = "colServiceCalendarsPriority";
            this.colServiceCalendarsPriority.Visible = true;
            this.colServiceCalendarsPriority.VisibleIndex = 3;
            this.colServiceCalendarsPriority.Width = 112;
            // 
            // txtServiceCalendarPriority
            // 
            this.txtServiceCalendarPriority.AutoHeight = false;
            this.txtServiceCalendarPriority.IsFloatValue = false;
            this.txtServiceCalendarPriority.MaskSettings.Set("mask", "N00");
            this.txtServiceCalendarPriority.Name = "txtServiceCalendarPriority";
            // 
            // colServiceCalendarsCorporateDivision
            // 
            this.colServiceCalendarsCorporateDivision.Caption = "Corporate Division";
            this.colServiceCalendarsCorporateDivision.FieldName = "CorporateDivision.Name";
            this.colServiceCalendarsCorporateDivision.MinWidth = 30;
            this.colServiceCalendarsCorporateDivision.Name = "colServiceCalendarsCorporateDivision";
            this.colServiceCalendarsCorporateDivision.OptionsColumn.AllowEdit = false;
            this.colServiceCalendarsCorporateDivision.OptionsColumn.ReadOnly = true;
            this.colServiceCalendarsCorporateDivision.Visible = true;
            this.colServiceCalendarsCorporateDivision.VisibleIndex = 4;
            this.colServiceCalendarsCorporateDivision.Width = 112;
            // 
            // colServiceCalendarsCalendar
            // 
            this.colServiceCalendarsCalendar.Caption = "Calendar";
            this.colServiceCalendarsCalendar.ColumnEdit = this.cboServiceCalsCalendar;
            this.colServiceCalendarsCalendar.FieldName = "Calendar";
            this.colServiceCalendarsCalendar.MinWidth = 30;
            this.colServiceCalendarsCalendar.Name = "colServiceCalendarsCalendar";
            this.colServiceCalendarsCalendar.Visible = true;
            this.colServiceCalendarsCalendar.VisibleIndex = 5;
            this.colServiceCalendarsCalendar.Width = 112;
            // 
            // cboServiceCalsCalendar
            // 
            this.cboServiceCalsCalendar.AutoHeight = false;
            this.cboServiceCalsCalendar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceCalsCalendar.Name = "cboServiceCalsCalendar";
            // 
            // colServiceCalendarsDelete
            // 
            this.colServiceCalendarsDelete.Caption = "Delete";
            this.colServiceCalendarsDelete.ColumnEdit = this.btnDeleteServiceCalendar;
            this.colServiceCalendarsDelete.FieldName = "colServiceCalendarsDelete";
            this.colServiceCalendarsDelete.MinWidth = 30;
            this.colServiceCalendarsDelete.Name = "colServiceCalendarsDelete";
            this.colServiceCalendarsDelete.UnboundDataType = typeof(byte);
            this.colServiceCalendarsDelete.Visible = true;
            this.colServiceCalendarsDelete.VisibleIndex = 6;
            this.colServiceCalendarsDelete.Width = 112;
            // 
            // btnDeleteServiceCalendar
            // 
            this.btnDeleteServiceCalendar.AutoHeight = false;
            this.btnDeleteServiceCalendar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions4.SvgImage")));
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDeleteServiceCalendar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnDeleteServiceCalendar.Name = "btnDeleteServiceCalendar";
            this.btnDeleteServiceCalendar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDeleteServiceCalendar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDeleteServiceCalendar_ButtonClick);
            // 
            // btnAddServiceLegend
            // 
            this.btnAddServiceLegend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddServiceLegend.ImageOptions.SvgImage")));
            this.btnAddServiceLegend.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddServiceLegend.Location = new System.Drawing.Point(1136, 840);
            this.btnAddServiceLegend.Name = "btnAddServiceLegend";
            this.btnAddServiceLegend.Size = new System.Drawing.Size(304, 32);
            this.btnAddServiceLegend.StyleController = this.layoutControlServiceCalendarSettings;
            this.btnAddServiceLegend.TabIndex = 11;
            this.btnAddServiceLegend.Text = "Add";
            this.btnAddServiceLegend.Click += new System.EventHandler(this.btnAddServiceLegend_Click);
            // 
            // cboServiceForeColor
            // 
            this.cboServiceForeColor.EditValue = System.Drawing.Color.Empty;
            this.cboServiceForeColor.Location = new System.Drawing.Point(1279, 593);
            this.cboServiceForeColor.Name = "cboServiceForeColor";
            this.cboServiceForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceForeColor.Size = new System.Drawing.Size(161, 32);
            this.cboServiceForeColor.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceForeColor.TabIndex = 10;
            // 
            // cboServiceBackColor
            // 
            this.cboServiceBackColor.EditValue = System.Drawing.Color.Empty;
            this.cboServiceBackColor.Location = new System.Drawing.Point(1279, 557);
            this.cboServiceBackColor.Name = "cboServiceBackColor";
            this.cboServiceBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceBackColor.Size = new System.Drawing.Size(161, 32);
            this.cboServiceBackColor.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceBackColor.TabIndex = 9;
            // 
            // btnAddServiceCalendar
            // 
            this.btnAddServiceCalendar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddServiceCalendar.ImageOptions.SvgImage")));
            this.btnAddServiceCalendar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddServiceCalendar.Location = new System.Drawing.Point(1136, 381);
            this.btnAddServiceCalendar.Name = "btnAddServiceCalendar";
            this.btnAddServiceCalendar.Size = new System.Drawing.Size(304, 32);
            this.btnAddServiceCalendar.StyleController = this.layoutControlServiceCalendarSettings;
            this.btnAddServiceCalendar.TabIndex = 8;
            this.btnAddServiceCalendar.Text = "Add";
            this.btnAddServiceCalendar.Click += new System.EventHandler(this.btnAddServiceCalendar_Click);
            // 
            // cboServiceCalendar
            // 
            this.cboServiceCalendar.Location = new System.Drawing.Point(1279, 126);
            this.cboServiceCalendar.Name = "cboServiceCalendar";
            this.cboServiceCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceCalendar.Size = new System.Drawing.Size(161, 32);
            this.cboServiceCalendar.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceCalendar.TabIndex = 7;
            // 
            // cboServiceLegendType
            // 
            this.cboServiceLegendType.Location = new System.Drawing.Point(1279, 485);
            this.cboServiceLegendType.Name = "cboServiceLegendType";
            this.cboServiceLegendType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceLegendType.Properties.NullText = "";
            this.cboServiceLegendType.Size = new System.Drawing.Size(161, 32);
            this.cboServiceLegendType.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceLegendType.TabIndex = 6;
            this.cboServiceLegendType.EditValueChanged += new System.EventHandler(this.cboServiceLegendType_EditValueChanged);
            // 
            // cboServiceType
            // 
            this.cboServiceType.Location = new System.Drawing.Point(1279, 90);
            this.cboServiceType.Name = "cboServiceType";
            this.cboServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceType.Properties.NullText = "";
            this.cboServiceType.Size = new System.Drawing.Size(161, 32);
            this.cboServiceType.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceType.TabIndex = 5;
            // 
            // cboServiceCorpDiv
            // 
            this.cboServiceCorpDiv.Location = new System.Drawing.Point(1279, 54);
            this.cboServiceCorpDiv.Name = "cboServiceCorpDiv";
            this.cboServiceCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServiceCorpDiv.Properties.NullText = "";
            this.cboServiceCorpDiv.Size = new System.Drawing.Size(161, 32);
            this.cboServiceCorpDiv.StyleController = this.layoutControlServiceCalendarSettings;
            this.cboServiceCorpDiv.TabIndex = 4;
            this.cboServiceCorpDiv.EditValueChanged += new System.EventHandler(this.cboServiceCorpDiv_EditValueChanged);
            // 
            // layoutGroupConfigureServiceCalendar
            // 
            this.layoutGroupConfigureServiceCalendar.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupConfigureServiceCalendar.GroupBordersVisible = false;
            this.layoutGroupConfigureServiceCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupAddServiceCalendar,
            this.layoutGroupAddServiceLegend,
            this.splitterItem2,
            this.layoutGroupServiceCalendarSetup,
            this.layoutGroupServiceLegendSetup});
            this.layoutGroupConfigureServiceCalendar.Name = "layoutGroupConfigureServiceCalendar";
            this.layoutGroupConfigureServiceCalendar.Size = new System.Drawing.Size(1458, 890);
            this.layoutGroupConfigureServiceCalendar.TextVisible = false;
            // 
            // layoutGroupAddServiceCalendar
            // 
            this.layoutGroupAddServiceCalendar.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAddServiceCalendar.CaptionImageOptions.SvgImage")));
            this.layoutGroupAddServiceCalendar.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAddServiceCalendar.CustomizationFormText = "Add Service Calendar";
            this.layoutGroupAddServiceCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemServiceCorpDiv,
            this.layoutItemServiceCalendarType,
            this.layoutItemServiceCalendar,
            this.emptySpaceItem4,
            this.layoutItemAddServiceCalendar});
            this.layoutGroupAddServiceCalendar.Location = new System.Drawing.Point(1118, 0);
            this.layoutGroupAddServiceCalendar.Name = "layoutGroupAddServiceCalendar";
            this.layoutGroupAddServiceCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAddServiceCalendar.Size = new System.Drawing.Size(322, 413);
            this.layoutGroupAddServiceCalendar.Text = "Add Service Calendar Configuration";
            // 
            // layoutItemServiceCorpDiv
            // 
            this.layoutItemServiceCorpDiv.Control = this.cboServiceCorpDiv;
            this.layoutItemServiceCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.layoutItemServiceCorpDiv.Name = "layoutItemServiceCorpDiv";
            this.layoutItemServiceCorpDiv.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceCorpDiv.Text = "Corporate Division";
            this.layoutItemServiceCorpDiv.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemServiceCalendarType
            // 
            this.layoutItemServiceCalendarType.Control = this.cboServiceType;
            this.layoutItemServiceCalendarType.Location = new System.Drawing.Point(0, 36);
            this.layoutItemServiceCalendarType.Name = "layoutItemServiceCalendarType";
            this.layoutItemServiceCalendarType.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceCalendarType.Text = "Service Type";
            this.layoutItemServiceCalendarType.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemServiceCalendar
            // 
            this.layoutItemServiceCalendar.Control = this.cboServiceCalendar;
            this.layoutItemServiceCalendar.Location = new System.Drawing.Point(0, 72);
            this.layoutItemServiceCalendar.Name = "layoutItemServiceCalendar";
            this.layoutItemServiceCalendar.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceCalendar.Text = "Calendar";
            this.layoutItemServiceCalendar.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(308, 219);
            // 
            // layoutItemAddServiceCalendar
            // 
            this.layoutItemAddServiceCalendar.Control = this.btnAddServiceCalendar;
            this.layoutItemAddServiceCalendar.Location = new System.Drawing.Point(0, 327);
            this.layoutItemAddServiceCalendar.Name = "layoutItemAddServiceCalendar";
            this.layoutItemAddServiceCalendar.Size = new System.Drawing.Size(308, 36);
            this.layoutItemAddServiceCalendar.Text = "Add";
            this.layoutItemAddServiceCalendar.TextVisible = false;
            // 
            // layoutGroupAddServiceLegend
            // 
            this.layoutGroupAddServiceLegend.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAddServiceLegend.CaptionImageOptions.SvgImage")));
            this.layoutGroupAddServiceLegend.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAddServiceLegend.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemServiceLegendType,
            this.layoutItemServiceLegendBackColor,
            this.layoutItemServiceLegendForeColor,
            this.emptySpaceItem3,
            this.layoutItemAddServiceLegend,
            this.layoutItemServiceLegendDivision});
            this.layoutGroupAddServiceLegend.Location = new System.Drawing.Point(1118, 431);
            this.layoutGroupAddServiceLegend.Name = "layoutGroupAddServiceLegend";
            this.layoutGroupAddServiceLegend.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAddServiceLegend.Size = new System.Drawing.Size(322, 441);
            this.layoutGroupAddServiceLegend.Text = "Add Service Legend";
            // 
            // layoutItemServiceLegendType
            // 
            this.layoutItemServiceLegendType.Control = this.cboServiceLegendType;
            this.layoutItemServiceLegendType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemServiceLegendType.Name = "layoutItemServiceLegendType";
            this.layoutItemServiceLegendType.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceLegendType.Text = "Service Type";
            this.layoutItemServiceLegendType.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemServiceLegendBackColor
            // 
            this.layoutItemServiceLegendBackColor.Control = this.cboServiceBackColor;
            this.layoutItemServiceLegendBackColor.Location = new System.Drawing.Point(0, 72);
            this.layoutItemServiceLegendBackColor.Name = "layoutItemServiceLegendBackColor";
            this.layoutItemServiceLegendBackColor.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceLegendBackColor.Text = "Back Color";
            this.layoutItemServiceLegendBackColor.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemServiceLegendForeColor
            // 
            this.layoutItemServiceLegendForeColor.Control = this.cboServiceForeColor;
            this.layoutItemServiceLegendForeColor.Location = new System.Drawing.Point(0, 108);
            this.layoutItemServiceLegendForeColor.Name = "layoutItemServiceLegendForeColor";
            this.layoutItemServiceLegendForeColor.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceLegendForeColor.Text = "Fore Color";
            this.layoutItemServiceLegendForeColor.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(308, 211);
            // 
            // layoutItemAddServiceLegend
            // 
            this.layoutItemAddServiceLegend.Control = this.btnAddServiceLegend;
            this.layoutItemAddServiceLegend.Location = new System.Drawing.Point(0, 355);
            this.layoutItemAddServiceLegend.Name = "layoutItemAddServiceLegend";
            this.layoutItemAddServiceLegend.Size = new System.Drawing.Size(308, 36);
            this.layoutItemAddServiceLegend.TextVisible = false;
            // 
            // layoutItemServiceLegendDivision
            // 
            this.layoutItemServiceLegendDivision.Control = this.cboServiceLegendDivision;
            this.layoutItemServiceLegendDivision.Location = new System.Drawing.Point(0, 36);
            this.layoutItemServiceLegendDivision.Name = "layoutItemServiceLegendDivision";
            this.layoutItemServiceLegendDivision.Size = new System.Drawing.Size(308, 36);
            this.layoutItemServiceLegendDivision.Text = "Service Division";
            this.layoutItemServiceLegendDivision.TextSize = new System.Drawing.Size(131, 19);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 413);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1440, 18);
            // 
            // layoutGroupServiceCalendarSetup
            // 
            this.layoutGroupServiceCalendarSetup.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupServiceCalendarSetup.CaptionImageOptions.SvgImage")));
            this.layoutGroupServiceCalendarSetup.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupServiceCalendarSetup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemServiceCalendarGrid});
            this.layoutGroupServiceCalendarSetup.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupServiceCalendarSetup.Name = "layoutGroupServiceCalendarSetup";
            this.layoutGroupServiceCalendarSetup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupServiceCalendarSetup.Size = new System.Drawing.Size(1118, 413);
            this.layoutGroupServiceCalendarSetup.Text = "Service Calendar Setup";
            // 
            // layoutItemServiceCalendarGrid
            // 
            this.layoutItemServiceCalendarGrid.Control = this.gridTemplateServiceCalendars;
            this.layoutItemServiceCalendarGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemServiceCalendarGrid.Name = "layoutItemServiceCalendarGrid";
            this.layoutItemServiceCalendarGrid.Size = new System.Drawing.Size(1104, 363);
            this.layoutItemServiceCalendarGrid.TextVisible = false;
            // 
            // layoutGroupServiceLegendSetup
            // 
            this.layoutGroupServiceLegendSetup.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupServiceLegendSetup.CaptionImageOptions.SvgImage")));
            this.layoutGroupServiceLegendSetup.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupServiceLegendSetup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemServiceLegendGrid});
            this.layoutGroupServiceLegendSetup.Location = new System.Drawing.Point(0, 431);
            this.layoutGroupServiceLegendSetup.Name = "layoutGroupServiceLegendSetup";
            this.layoutGroupServiceLegendSetup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupServiceLegendSetup.Size = new System.Drawing.Size(1118, 441);
            this.layoutGroupServiceLegendSetup.Text = "Service Legend";
            // 
            // layoutItemServiceLegendGrid
            // 
            this.layoutItemServiceLegendGrid.Control = this.gridTemplateServiceLegend;
            this.layoutItemServiceLegendGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemServiceLegendGrid.Name = "layoutItemServiceLegendGrid";
            this.layoutItemServiceLegendGrid.Size = new System.Drawing.Size(1104, 391);
            this.layoutItemServiceLegendGrid.TextVisible = false;
            // 
            // pageEventConfig
            // 
            this.pageEventConfig.Controls.Add(this.layoutControlEventCalendarConfig);
            this.pageEventConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageEventConfig.ImageOptions.SvgImage")));
            this.pageEventConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageEventConfig.Name = "pageEventConfig";
            this.pageEventConfig.Size = new System.Drawing.Size(1458, 890);
            this.pageEventConfig.Text = "Event Calendar Configuration";
            // 
            // layoutControlEventCalendarConfig
            // 
            this.layoutControlEventCalendarConfig.Controls.Add(this.gridTemplateEventConfig);
            this.layoutControlEventCalendarConfig.Controls.Add(this.btnAddEventLegend);
            this.layoutControlEventCalendarConfig.Controls.Add(this.cboEventColor);
            this.layoutControlEventCalendarConfig.Controls.Add(this.cboEventType);
            this.layoutControlEventCalendarConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEventCalendarConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlEventCalendarConfig.Name = "layoutControlEventCalendarConfig";
            this.layoutControlEventCalendarConfig.Root = this.layoutGroupEventConfig;
            this.layoutControlEventCalendarConfig.Size = new System.Drawing.Size(1458, 890);
            this.layoutControlEventCalendarConfig.TabIndex = 0;
            this.layoutControlEventCalendarConfig.Text = "layoutControl1";
            // 
            // gridTemplateEventConfig
            // 
            this.gridTemplateEventConfig.Location = new System.Drawing.Point(18, 54);
            this.gridTemplateEventConfig.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateEventConfig.Name = "gridTemplateEventConfig";
            // 
            // gridTemplateEventConfig.SplitContainer
            // 
            this.gridTemplateEventConfig.SplitContainer.Collapsed = true;
            this.gridTemplateEventConfig.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateEventConfig.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateEventConfig.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateEventConfig.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateEventConfig.SplitContainer.Name = "SplitContainer";
            this.gridTemplateEventConfig.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateEventConfig.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateEventConfig.SplitContainer.Panel2.Controls.Add(this.gridEventLegendConfig);
            this.gridTemplateEventConfig.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateEventConfig.SplitContainer.Size = new System.Drawing.Size(1054, 818);
            this.gridTemplateEventConfig.SplitContainer.SplitterPosition = 378;
            this.gridTemplateEventConfig.SplitContainer.TabIndex = 1;
            this.gridTemplateEventConfig.Size = new System.Drawing.Size(1054, 818);
            this.gridTemplateEventConfig.TabIndex = 7;
            // 
            // gridEventLegendConfig
            // 
            this.gridEventLegendConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEventLegendConfig.Location = new System.Drawing.Point(0, 0);
            this.gridEventLegendConfig.MainView = this.viewEventLegendConfig;
            this.gridEventLegendConfig.Name = "gridEventLegendConfig";
            this.gridEventLegendConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboEventLegendColor,
            this.btnEventLegendRemove});
            this.gridEventLegendConfig.Size = new System.Drawing.Size(1036, 818);
            this.gridEventLegendConfig.TabIndex = 0;
            this.gridEventLegendConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEventLegendConfig});
            // 
            // viewEventLegendConfig
            // 
            this.viewEventLegendConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventLegendID,
            this.colEventLegendEventType,
            this.colEventLegendColor,
            this.colEventLegendRemove});
            this.viewEventLegendConfig.GridControl = this.gridEventLegendConfig;
            this.viewEventLegendConfig.Name = "viewEventLegendConfig";
            this.viewEventLegendConfig.OptionsFind.AlwaysVisible = true;
            this.viewEventLegendConfig.OptionsView.ShowGroupPanel = false;
            // 
            // colEventLegendID
            // 
            this.colEventLegendID.Caption = "ID";
            this.colEventLegendID.FieldName = "ID";
            this.colEventLegendID.MinWidth = 30;
            this.colEventLegendID.Name = "colEventLegendID";
            this.colEventLegendID.OptionsColumn.AllowEdit = false;
            this.colEventLegendID.OptionsColumn.ReadOnly = true;
            this.colEventLegendID.Width = 112;
            // 
            // colEventLegendEventType
            // 
            this.colEventLegendEventType.Caption = "Event Type";
            this.colEventLegendEventType.FieldName = "EventType";
            this.colEventLegendEventType.MinWidth = 30;
            this.colEventLegendEventType.Name = "colEventLegendEventType";
            this.colEventLegendEventType.OptionsColumn.AllowEdit = false;
            this.colEventLegendEventType.OptionsColumn.ReadOnly = true;
            this.colEventLegendEventType.Visible = true;
            this.colEventLegendEventType.VisibleIndex = 0;
            this.colEventLegendEventType.Width = 364;
            // 
            // colEventLegendColor
            // 
            this.colEventLegendColor.Caption = "Color";
            this.colEventLegendColor.ColumnEdit = this.cboEventLegendColor;
            this.colEventLegendColor.FieldName = "Color";
            this.colEventLegendColor.MinWidth = 30;
            this.colEventLegendColor.Name = "colEventLegendColor";
            this.colEventLegendColor.OptionsColumn.AllowEdit = false;
            this.colEventLegendColor.OptionsColumn.ReadOnly = true;
            this.colEventLegendColor.Visible = true;
            this.colEventLegendColor.VisibleIndex = 1;
            this.colEventLegendColor.Width = 553;
            // 
            // cboEventLegendColor
            // 
            this.cboEventLegendColor.AutoHeight = false;
            this.cboEventLegendColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEventLegendColor.Name = "cboEventLegendColor";
            // 
            // colEventLegendRemove
            // 
            this.colEventLegendRemove.Caption = "Remove";
            this.colEventLegendRemove.ColumnEdit = this.btnEventLegendRemove;
            this.colEventLegendRemove.FieldName = "colEventLegendRemove";
            this.colEventLegendRemove.MinWidth = 30;
            this.colEventLegendRemove.Name = "colEventLegendRemove";
            this.colEventLegendRemove.UnboundDataType = typeof(byte);
            this.colEventLegendRemove.Visible = true;
            this.colEventLegendRemove.VisibleIndex = 2;
            this.colEventLegendRemove.Width = 79;
            // 
            // btnEventLegendRemove
            // 
            this.btnEventLegendRemove.AutoHeight = false;
            this.btnEventLegendRemove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions5.SvgImage")));
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnEventLegendRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnEventLegendRemove.Name = "btnEventLegendRemove";
            this.btnEventLegendRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEventLegendRemove.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEventLegendRemove_ButtonClick);
            // 
            // btnAddEventLegend
            // 
            this.btnAddEventLegend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddEventLegend.ImageOptions.SvgImage")));
            this.btnAddEventLegend.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddEventLegend.Location = new System.Drawing.Point(1108, 840);
            this.btnAddEventLegend.Name = "btnAddEventLegend";
            this.btnAddEventLegend.Size = new System.Drawing.Size(332, 32);
            this.btnAddEventLegend.StyleController = this.layoutControlEventCalendarConfig;
            this.btnAddEventLegend.TabIndex = 6;
            this.btnAddEventLegend.Text = "Add";
            this.btnAddEventLegend.Click += new System.EventHandler(this.btnAddEventLegend_Click);
            // 
            // cboEventColor
            // 
            this.cboEventColor.EditValue = System.Drawing.Color.Empty;
            this.cboEventColor.Location = new System.Drawing.Point(1199, 90);
            this.cboEventColor.Name = "cboEventColor";
            this.cboEventColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEventColor.Size = new System.Drawing.Size(241, 32);
            this.cboEventColor.StyleController = this.layoutControlEventCalendarConfig;
            this.cboEventColor.TabIndex = 5;
            // 
            // cboEventType
            // 
            this.cboEventType.Location = new System.Drawing.Point(1199, 54);
            this.cboEventType.Name = "cboEventType";
            this.cboEventType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEventType.Properties.NullText = "";
            this.cboEventType.Size = new System.Drawing.Size(241, 32);
            this.cboEventType.StyleController = this.layoutControlEventCalendarConfig;
            this.cboEventType.TabIndex = 4;
            // 
            // layoutGroupEventConfig
            // 
            this.layoutGroupEventConfig.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupEventConfig.GroupBordersVisible = false;
            this.layoutGroupEventConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupAddEventConfig,
            this.splitterItem3,
            this.layoutGroupEventCalendarLegend});
            this.layoutGroupEventConfig.Name = "layoutGroupEventConfig";
            this.layoutGroupEventConfig.Size = new System.Drawing.Size(1458, 890);
            this.layoutGroupEventConfig.TextVisible = false;
            // 
            // layoutGroupAddEventConfig
            // 
            this.layoutGroupAddEventConfig.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAddEventConfig.CaptionImageOptions.SvgImage")));
            this.layoutGroupAddEventConfig.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAddEventConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEventType,
            this.layoutItemEventColor,
            this.emptySpaceItem5,
            this.layoutItemAddEvent});
            this.layoutGroupAddEventConfig.Location = new System.Drawing.Point(1090, 0);
            this.layoutGroupAddEventConfig.Name = "layoutGroupAddEventConfig";
            this.layoutGroupAddEventConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAddEventConfig.Size = new System.Drawing.Size(350, 872);
            this.layoutGroupAddEventConfig.Text = "Add Event Legend";
            // 
            // layoutItemEventType
            // 
            this.layoutItemEventType.Control = this.cboEventType;
            this.layoutItemEventType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEventType.Name = "layoutItemEventType";
            this.layoutItemEventType.Size = new System.Drawing.Size(336, 36);
            this.layoutItemEventType.Text = "Event Type";
            this.layoutItemEventType.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemEventColor
            // 
            this.layoutItemEventColor.Control = this.cboEventColor;
            this.layoutItemEventColor.Location = new System.Drawing.Point(0, 36);
            this.layoutItemEventColor.Name = "layoutItemEventColor";
            this.layoutItemEventColor.Size = new System.Drawing.Size(336, 36);
            this.layoutItemEventColor.Text = "Color";
            this.layoutItemEventColor.TextSize = new System.Drawing.Size(79, 19);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(336, 714);
            // 
            // layoutItemAddEvent
            // 
            this.layoutItemAddEvent.Control = this.btnAddEventLegend;
            this.layoutItemAddEvent.Location = new System.Drawing.Point(0, 786);
            this.layoutItemAddEvent.Name = "layoutItemAddEvent";
            this.layoutItemAddEvent.Size = new System.Drawing.Size(336, 36);
            this.layoutItemAddEvent.Text = "Add Event Configuration";
            this.layoutItemAddEvent.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(1072, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(18, 872);
            // 
            // layoutGroupEventCalendarLegend
            // 
            this.layoutGroupEventCalendarLegend.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupEventCalendarLegend.CaptionImageOptions.SvgImage")));
            this.layoutGroupEventCalendarLegend.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupEventCalendarLegend.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEventLegendGrid});
            this.layoutGroupEventCalendarLegend.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupEventCalendarLegend.Name = "layoutGroupEventCalendarLegend";
            this.layoutGroupEventCalendarLegend.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupEventCalendarLegend.Size = new System.Drawing.Size(1072, 872);
            this.layoutGroupEventCalendarLegend.Text = "Event Legend";
            // 
            // layoutItemEventLegendGrid
            // 
            this.layoutItemEventLegendGrid.Control = this.gridTemplateEventConfig;
            this.layoutItemEventLegendGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEventLegendGrid.Name = "layoutItemEventLegendGrid";
            this.layoutItemEventLegendGrid.Size = new System.Drawing.Size(1058, 822);
            this.layoutItemEventLegendGrid.TextVisible = false;
            // 
            // cboLegendBackColor
            // 
            this.cboLegendBackColor.EditValue = System.Drawing.Color.Empty;
            this.cboLegendBackColor.Location = new System.Drawing.Point(1252, 629);
            this.cboLegendBackColor.Name = "cboLegendBackColor";
            this.cboLegendBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendBackColor.Size = new System.Drawing.Size(194, 32);
            this.cboLegendBackColor.StyleController = this.layoutControlInstallConfig;
            this.cboLegendBackColor.TabIndex = 13;
            // 
            // CalendarConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabCalendarConfig);
            this.Name = "CalendarConfiguration";
            this.Size = new System.Drawing.Size(1460, 932);
            this.Load += new System.EventHandler(this.CalendarConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallConfig)).EndInit();
            this.layoutControlInstallConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallLegend.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallLegend.SplitContainer.Panel2)).EndInit();
            this.gridTemplateInstallLegend.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallLegend.SplitContainer)).EndInit();
            this.gridTemplateInstallLegend.SplitContainer.ResumeLayout(false);
            this.gridTemplateInstallLegend.ResumeLayout(false);
            this.gridTemplateInstallLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallCalendarLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInstallLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendGridForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendGridBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInstallLegendRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCalInstallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallCalendars.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallCalendars.SplitContainer.Panel2)).EndInit();
            this.gridTemplateInstallCalendars.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInstallCalendars.SplitContainer)).EndInit();
            this.gridTemplateInstallCalendars.SplitContainer.ResumeLayout(false);
            this.gridTemplateInstallCalendars.ResumeLayout(false);
            this.gridTemplateInstallCalendars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallCalConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInstallCalConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallGridInstallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallGridActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallGridCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallGridDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInstallGridDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCalCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCalCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallLegendGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddInstallCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCalSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddInstallLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLegendBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddInstallLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCalendarConfig)).EndInit();
            this.tabCalendarConfig.ResumeLayout(false);
            this.pageInstallConfig.ResumeLayout(false);
            this.pageServiceConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServiceCalendarSettings)).EndInit();
            this.layoutControlServiceCalendarSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceLegend.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceLegend.SplitContainer.Panel2)).EndInit();
            this.gridTemplateServiceLegend.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceLegend.SplitContainer)).EndInit();
            this.gridTemplateServiceLegend.SplitContainer.ResumeLayout(false);
            this.gridTemplateServiceLegend.ResumeLayout(false);
            this.gridTemplateServiceLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigureServiceLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewServiceLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServiceLegendDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceCalendars.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceCalendars.SplitContainer.Panel2)).EndInit();
            this.gridTemplateServiceCalendars.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateServiceCalendars.SplitContainer)).EndInit();
            this.gridTemplateServiceCalendars.SplitContainer.ResumeLayout(false);
            this.gridTemplateServiceCalendars.ResumeLayout(false);
            this.gridTemplateServiceCalendars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigureServiceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewServiceCalendars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCalendarPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceCalsCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteServiceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceLegendType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServiceCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigureServiceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddServiceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCalendarType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddServiceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddServiceLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddServiceLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupServiceCalendarSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceCalendarGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupServiceLegendSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLegendGrid)).EndInit();
            this.pageEventConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEventCalendarConfig)).EndInit();
            this.layoutControlEventCalendarConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateEventConfig.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateEventConfig.SplitContainer.Panel2)).EndInit();
            this.gridTemplateEventConfig.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateEventConfig.SplitContainer)).EndInit();
            this.gridTemplateEventConfig.SplitContainer.ResumeLayout(false);
            this.gridTemplateEventConfig.ResumeLayout(false);
            this.gridTemplateEventConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventLegendConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEventLegendConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventLegendColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEventLegendRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEventConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddEventConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEventCalendarLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventLegendGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendBackColor.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
