namespace evneNix;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class ReportLogoSettings : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PictureEdit peReportLogo;
    private DevExpress.XtraLayout.LayoutControl layoutControlReportLogoSettings;
    private DevExpress.XtraGrid.GridControl gridConfiguredLogos;
    private DevExpress.XtraGrid.Views.Grid.GridView viewConfiguredLogos;
    private DevExpress.XtraGrid.Columns.GridColumn colLogosID;
    private DevExpress.XtraGrid.Columns.GridColumn colLogosCompany;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLogoGridCompany;
    private DevExpress.XtraGrid.Columns.GridColumn colLogosLocation;
    private DevExpress.XtraGrid.Columns.GridColumn colLogosDescription;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridLogosDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colLogosUseInApp;
    private DevExpress.XtraGrid.Columns.GridColumn colLogosDelete;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGridLogosDelete;
    private DevExpress.XtraGrid.GridControl gridConfigureDocumentTypes;
    private DevExpress.XtraGrid.Views.Grid.GridView viewConfigWorkOrderDocTypes;
    private DevExpress.XtraGrid.Columns.GridColumn colDocsID;
    private DevExpress.XtraGrid.Columns.GridColumn colDocsType;
    private DevExpress.XtraGrid.Columns.GridColumn colDocsDesktop;
    private DevExpress.XtraGrid.Columns.GridColumn colDocsGo;
    private DevExpress.XtraGrid.Columns.GridColumn colDocsCrew;
    private DevExpress.XtraGrid.Columns.GridColumn colDocsPartner;
    private DevExpress.XtraGrid.GridControl gridConfigureNoteTypes;
    private DevExpress.XtraGrid.Views.Grid.GridView viewConfigWorkOrderNotes;
    private DevExpress.XtraGrid.Columns.GridColumn colNotesID;
    private DevExpress.XtraGrid.Columns.GridColumn colNotesType;
    private DevExpress.XtraGrid.Columns.GridColumn colNotesOnDesktop;
    private DevExpress.XtraGrid.Columns.GridColumn colNotesOnGo;
    private DevExpress.XtraGrid.Columns.GridColumn colNotesOnCrew;
    private DevExpress.XtraGrid.Columns.GridColumn colNotesOnPartner;
    private DevExpress.XtraEditors.PictureEdit peQuoteLogo;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfiguredLogos;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemConfiguredLogoGrid;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReportLogo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemReportLogo;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteLogo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteLogo;
    private DevExpress.XtraEditors.CheckedListBoxControl listMessages;
    private DevExpress.XtraEditors.CheckedListBoxControl listSurveys;
    private DevExpress.XtraEditors.XtraOpenFileDialog openPicFromFile;
    private DevExpress.XtraTab.XtraTabControl xtraTabControlReportSettings;
    private DevExpress.XtraTab.XtraTabPage tabPageNoteTypes;
    private DevExpress.XtraTab.XtraTabPage tabPageSurveys;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemConfigureVisibility;
    private DevExpress.XtraTab.XtraTabPage tabPageProjectDocuments;
    private DevExpress.XtraTab.XtraTabPage tabPageMessageTypes;
    private DevExpress.XtraTab.XtraTabPage tabPageEmployeeDocuments;
    private DevExpress.XtraGrid.GridControl gridConfigureEmployeeDocTypes;
    private DevExpress.XtraGrid.Views.Grid.GridView viewConfigEmployeeDocTypes;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDocTypesID;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDocTypesDocType;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDocTypesDesktop;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDocTypesGo;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDocTypesCrew;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDocTypesPartner;

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null) components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var contextButtonAddReportLogo = new DevExpress.Utils.ContextButton();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportLogoSettings));
        var contextButtonRemoveReportLogo = new DevExpress.Utils.ContextButton();
        var contextButtonAddQuoteLogo = new DevExpress.Utils.ContextButton();
        var contextButtonRemoveQuoteLogo = new DevExpress.Utils.ContextButton();
        peReportLogo = new DevExpress.XtraEditors.PictureEdit();
        layoutControlReportLogoSettings = new DevExpress.XtraLayout.LayoutControl();
        xtraTabControlReportSettings = new DevExpress.XtraTab.XtraTabControl();
        tabPageNoteTypes = new DevExpress.XtraTab.XtraTabPage();
        gridConfigureNoteTypes = new DevExpress.XtraGrid.GridControl();
        viewConfigWorkOrderNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
        colNotesID = new DevExpress.XtraGrid.Columns.GridColumn();
        colNotesType = new DevExpress.XtraGrid.Columns.GridColumn();
        colNotesOnDesktop = new DevExpress.XtraGrid.Columns.GridColumn();
        colNotesOnGo = new DevExpress.XtraGrid.Columns.GridColumn();
        colNotesOnCrew = new DevExpress.XtraGrid.Columns.GridColumn();
        colNotesOnPartner = new DevExpress.XtraGrid.Columns.GridColumn();
        tabPageSurveys = new DevExpress.XtraTab.XtraTabPage();
        listSurveys = new DevExpress.XtraEditors.CheckedListBoxControl();
        tabPageProjectDocuments = new DevExpress.XtraTab.XtraTabPage();
        gridConfigureDocumentTypes = new DevExpress.XtraGrid.GridControl();
        viewConfigWorkOrderDocTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
        colDocsID = new DevExpress.XtraGrid.Columns.GridColumn();
        colDocsType = new DevExpress.XtraGrid.Columns.GridColumn();
        colDocsDesktop = new DevExpress.XtraGrid.Columns.GridColumn();
        colDocsGo = new DevExpress.XtraGrid.Columns.GridColumn();
        colDocsCrew = new DevExpress.XtraGrid.Columns.GridColumn();
        colDocsPartner = new DevExpress.XtraGrid.Columns.GridColumn();
        tabPageMessageTypes = new DevExpress.XtraTab.XtraTabPage();
        listMessages = new DevExpress.XtraEditors.CheckedListBoxControl();
        tabPageEmployeeDocuments = new DevExpress.XtraTab.XtraTabPage();
        gridConfigureEmployeeDocTypes = new DevExpress.XtraGrid.GridControl();
        viewConfigEmployeeDocTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
        colEmployeeDocTypesID = new DevExpress.XtraGrid.Columns.GridColumn();
        colEmployeeDocTypesDocType = new DevExpress.XtraGrid.Columns.GridColumn();
        colEmployeeDocTypesDesktop = new DevExpress.XtraGrid.Columns.GridColumn();
        colEmployeeDocTypesGo = new DevExpress.XtraGrid.Columns.GridColumn();
        colEmployeeDocTypesCrew = new DevExpress.XtraGrid.Columns.GridColumn();
        colEmployeeDocTypesPartner = new DevExpress.XtraGrid.Columns.GridColumn();
        gridConfiguredLogos = new DevExpress.XtraGrid.GridControl();
        viewConfiguredLogos = new DevExpress.XtraGrid.Views.Grid.GridView();
        colLogosID = new DevExpress.XtraGrid.Columns.GridColumn();
        colLogosCompany = new DevExpress.XtraGrid.Columns.GridColumn();
        cboLogoGridCompany = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        colLogosLocation = new DevExpress.XtraGrid.Columns.GridColumn();
        colLogosDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        txtGridLogosDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        colLogosUseInApp = new DevExpress.XtraGrid.Columns.GridColumn();
        colLogosDelete = new DevExpress.XtraGrid.Columns.GridColumn();
        btnGridLogosDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        peQuoteLogo = new DevExpress.XtraEditors.PictureEdit();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutGroupConfiguredLogos = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemConfiguredLogoGrid = new DevExpress.XtraLayout.LayoutControlItem();
        layoutGroupReportLogo = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemReportLogo = new DevExpress.XtraLayout.LayoutControlItem();
        layoutGroupQuoteLogo = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemQuoteLogo = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemConfigureVisibility = new DevExpress.XtraLayout.LayoutControlItem();
        openPicFromFile = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
        ((System.ComponentModel.ISupportInitialize)peReportLogo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlReportLogoSettings).BeginInit();
        layoutControlReportLogoSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)xtraTabControlReportSettings).BeginInit();
        xtraTabControlReportSettings.SuspendLayout();
        tabPageNoteTypes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridConfigureNoteTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewConfigWorkOrderNotes).BeginInit();
        tabPageSurveys.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)listSurveys).BeginInit();
        tabPageProjectDocuments.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridConfigureDocumentTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewConfigWorkOrderDocTypes).BeginInit();
        tabPageMessageTypes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)listMessages).BeginInit();
        tabPageEmployeeDocuments.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridConfigureEmployeeDocTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewConfigEmployeeDocTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridConfiguredLogos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewConfiguredLogos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboLogoGridCompany).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtGridLogosDescription).BeginInit();
        ((System.ComponentModel.ISupportInitialize)btnGridLogosDelete).BeginInit();
        ((System.ComponentModel.ISupportInitialize)peQuoteLogo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupConfiguredLogos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemConfiguredLogoGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupReportLogo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemReportLogo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupQuoteLogo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemQuoteLogo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemConfigureVisibility).BeginInit();
        SuspendLayout();
        //
        // peReportLogo
        //
        peReportLogo.Location = new System.Drawing.Point(20, 281);
        peReportLogo.Name = "peReportLogo";
        contextButtonAddReportLogo.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
        contextButtonAddReportLogo.Id = new System.Guid("f0a0c8fa-bcc0-4045-9165-19cbd001bdd3");
        contextButtonAddReportLogo.ImageOptionsCollection.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
        contextButtonAddReportLogo.Name = "btnAddReportLogo";
        contextButtonAddReportLogo.ToolTip = "Add or Update the logo displayed on the top of all reports.";
        contextButtonAddReportLogo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        contextButtonAddReportLogo.ToolTipTitle = "Add Report Logo";
        contextButtonAddReportLogo.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
        contextButtonRemoveReportLogo.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
        contextButtonRemoveReportLogo.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        contextButtonRemoveReportLogo.Id = new System.Guid("8c675678-eddd-42c2-9432-939b781e8ac4");
        contextButtonRemoveReportLogo.ImageOptionsCollection.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
        contextButtonRemoveReportLogo.Name = "btnRemoveReportLogo";
        contextButtonRemoveReportLogo.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
        peReportLogo.Properties.ContextButtons.Add(contextButtonAddReportLogo);
        peReportLogo.Properties.ContextButtons.Add(contextButtonRemoveReportLogo);
        peReportLogo.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
        peReportLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        peReportLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        peReportLogo.Size = new System.Drawing.Size(1347, 187);
        peReportLogo.StyleController = layoutControlReportLogoSettings;
        peReportLogo.TabIndex = 6;
        peReportLogo.ContextButtonClick += peReportLogo_ContextButtonClick;
        //
        // layoutControlReportLogoSettings
        //
        layoutControlReportLogoSettings.Controls.Add(xtraTabControlReportSettings);
        layoutControlReportLogoSettings.Controls.Add(gridConfiguredLogos);
        layoutControlReportLogoSettings.Controls.Add(peQuoteLogo);
        layoutControlReportLogoSettings.Controls.Add(peReportLogo);
        layoutControlReportLogoSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControlReportLogoSettings.Location = new System.Drawing.Point(0, 0);
        layoutControlReportLogoSettings.Name = "layoutControlReportLogoSettings";
        layoutControlReportLogoSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2730, 686, 975, 600);
        layoutControlReportLogoSettings.Root = Root;
        layoutControlReportLogoSettings.Size = new System.Drawing.Size(1809, 1162);
        layoutControlReportLogoSettings.TabIndex = 95;
        layoutControlReportLogoSettings.Text = "layoutControl1";
        //
        // xtraTabControlReportSettings
        //
        xtraTabControlReportSettings.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
        xtraTabControlReportSettings.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
        xtraTabControlReportSettings.Location = new System.Drawing.Point(16, 478);
        xtraTabControlReportSettings.Name = "xtraTabControlReportSettings";
        xtraTabControlReportSettings.SelectedTabPage = tabPageNoteTypes;
        xtraTabControlReportSettings.Size = new System.Drawing.Size(1777, 668);
        xtraTabControlReportSettings.TabIndex = 16;
        xtraTabControlReportSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
        {
            tabPageNoteTypes, tabPageSurveys, tabPageProjectDocuments, tabPageMessageTypes, tabPageEmployeeDocuments
        });
        //
        // tabPageNoteTypes
        //
        tabPageNoteTypes.Controls.Add(gridConfigureNoteTypes);
        tabPageNoteTypes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageNoteTypes.ImageOptions.SvgImage");
        tabPageNoteTypes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        tabPageNoteTypes.Name = "tabPageNoteTypes";
        tabPageNoteTypes.Size = new System.Drawing.Size(1439, 666);
        tabPageNoteTypes.Text = "Note Types for Work Order";
        //
        // gridConfigureNoteTypes
        //
        gridConfigureNoteTypes.Dock = System.Windows.Forms.DockStyle.Fill;
        gridConfigureNoteTypes.Location = new System.Drawing.Point(0, 0);
        gridConfigureNoteTypes.MainView = viewConfigWorkOrderNotes;
        gridConfigureNoteTypes.Name = "gridConfigureNoteTypes";
        gridConfigureNoteTypes.Size = new System.Drawing.Size(1439, 666);
        gridConfigureNoteTypes.TabIndex = 9;
        gridConfigureNoteTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewConfigWorkOrderNotes });
        //
        // viewConfigWorkOrderNotes
        //
        viewConfigWorkOrderNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
        {
            colNotesID, colNotesType, colNotesOnDesktop, colNotesOnGo, colNotesOnCrew, colNotesOnPartner
        });
        viewConfigWorkOrderNotes.GridControl = gridConfigureNoteTypes;
        viewConfigWorkOrderNotes.Name = "viewConfigWorkOrderNotes";
        viewConfigWorkOrderNotes.OptionsView.ShowGroupPanel = false;
        viewConfigWorkOrderNotes.CellValueChanged += viewConfigWorkOrderNotes_CellValueChanged;
        //
        // colNotesID
        //
        colNotesID.Caption = "ID";
        colNotesID.FieldName = "ID";
        colNotesID.MinWidth = 30;
        colNotesID.Name = "colNotesID";
        colNotesID.OptionsColumn.AllowEdit = false;
        colNotesID.OptionsColumn.ReadOnly = true;
        colNotesID.Width = 112;
        //
        // colNotesType
        //
        colNotesType.Caption = "Note Type";
        colNotesType.FieldName = "Name";
        colNotesType.MinWidth = 30;
        colNotesType.Name = "colNotesType";
        colNotesType.OptionsColumn.AllowEdit = false;
        colNotesType.OptionsColumn.ReadOnly = true;
        colNotesType.Visible = true;
        colNotesType.VisibleIndex = 0;
        colNotesType.Width = 112;
        //
        // colNotesOnDesktop
        //
        colNotesOnDesktop.Caption = "Desktop App";
        colNotesOnDesktop.FieldName = "OnDesktop";
        colNotesOnDesktop.MinWidth = 30;
        colNotesOnDesktop.Name = "colNotesOnDesktop";
        colNotesOnDesktop.Visible = true;
        colNotesOnDesktop.VisibleIndex = 1;
        colNotesOnDesktop.Width = 112;
        //
        // colNotesOnGo
        //
        colNotesOnGo.Caption = "Go App";
        colNotesOnGo.FieldName = "OnGoApp";
        colNotesOnGo.MinWidth = 30;
        colNotesOnGo.Name = "colNotesOnGo";
        colNotesOnGo.Visible = true;
        colNotesOnGo.VisibleIndex = 2;
        colNotesOnGo.Width = 112;
        //
        // colNotesOnCrew
        //
        colNotesOnCrew.Caption = "Crew App";
        colNotesOnCrew.FieldName = "OnCrewApp";
        colNotesOnCrew.MinWidth = 30;
        colNotesOnCrew.Name = "colNotesOnCrew";
        colNotesOnCrew.Visible = true;
        colNotesOnCrew.VisibleIndex = 3;
        colNotesOnCrew.Width = 112;
        //
        // colNotesOnPartner
        //
        colNotesOnPartner.Caption = "Partner App";
        colNotesOnPartner.FieldName = "OnPartnerApp";
        colNotesOnPartner.MinWidth = 30;
        colNotesOnPartner.Name = "colNotesOnPartner";
        colNotesOnPartner.Visible = true;
        colNotesOnPartner.VisibleIndex = 4;
        colNotesOnPartner.Width = 112;
        //
        // tabPageSurveys
        //
        tabPageSurveys.Controls.Add(listSurveys);
        tabPageSurveys.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageSurveys.ImageOptions.SvgImage");
        tabPageSurveys.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        tabPageSurveys.Name = "tabPageSurveys";
        tabPageSurveys.Size = new System.Drawing.Size(1449, 672);
        tabPageSurveys.Text = "Surveys for Work Order";
        //
        // listSurveys
        //
        listSurveys.CheckOnClick = true;
        listSurveys.Dock = System.Windows.Forms.DockStyle.Fill;
        listSurveys.Location = new System.Drawing.Point(0, 0);
        listSurveys.Name = "listSurveys";
        listSurveys.Size = new System.Drawing.Size(1449, 672);
        listSurveys.TabIndex = 14;
        listSurveys.ItemCheck += listSurveys_ItemCheck;
        //
        // tabPageProjectDocuments
        //
        tabPageProjectDocuments.Controls.Add(gridConfigureDocumentTypes);
        tabPageProjectDocuments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageProjectDocuments.ImageOptions.SvgImage");
        tabPageProjectDocuments.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        tabPageProjectDocuments.Name = "tabPageProjectDocuments";
        tabPageProjectDocuments.Size = new System.Drawing.Size(1439, 666);
        tabPageProjectDocuments.Text = "Project Document Types for Work Order";
        //
        // gridConfigureDocumentTypes
        //
        gridConfigureDocumentTypes.Dock = System.Windows.Forms.DockStyle.Fill;
        gridConfigureDocumentTypes.Location = new System.Drawing.Point(0, 0);
        gridConfigureDocumentTypes.MainView = viewConfigWorkOrderDocTypes;
        gridConfigureDocumentTypes.Name = "gridConfigureDocumentTypes";
        gridConfigureDocumentTypes.Size = new System.Drawing.Size(1439, 666);
        gridConfigureDocumentTypes.TabIndex = 10;
        gridConfigureDocumentTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewConfigWorkOrderDocTypes });
        //
        // viewConfigWorkOrderDocTypes
        //
        viewConfigWorkOrderDocTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
        {
            colDocsID, colDocsType, colDocsDesktop, colDocsGo, colDocsCrew, colDocsPartner
        });
        viewConfigWorkOrderDocTypes.GridControl = gridConfigureDocumentTypes;
        viewConfigWorkOrderDocTypes.Name = "viewConfigWorkOrderDocTypes";
        viewConfigWorkOrderDocTypes.OptionsView.ShowGroupPanel = false;
        viewConfigWorkOrderDocTypes.CellValueChanged += viewConfigWorkOrderDocTypes_CellValueChanged;
        //
        // colDocsID
        //
        colDocsID.Caption = "ID";
        colDocsID.FieldName = "ID";
        colDocsID.MinWidth = 30;
        colDocsID.Name = "colDocsID";
        colDocsID.OptionsColumn.AllowEdit = false;
        colDocsID.OptionsColumn.ReadOnly = true;
        colDocsID.Width = 112;
        //
        // colDocsType
        //
        colDocsType.Caption = "Doc Type";
        colDocsType.FieldName = "Name";
        colDocsType.MinWidth = 30;
        colDocsType.Name = "colDocsType";
        colDocsType.OptionsColumn.AllowEdit = false;
        colDocsType.OptionsColumn.ReadOnly = true;
        colDocsType.Visible = true;
        colDocsType.VisibleIndex = 0;
        colDocsType.Width = 112;
        //
        // colDocsDesktop
        //
        colDocsDesktop.Caption = "Desktop App";
        colDocsDesktop.FieldName = "OnDesktop";
        colDocsDesktop.MinWidth = 30;
        colDocsDesktop.Name = "colDocsDesktop";
        colDocsDesktop.Visible = true;
        colDocsDesktop.VisibleIndex = 1;
        colDocsDesktop.Width = 112;
        //
        // colDocsGo
        //
        colDocsGo.Caption = "Go App";
        colDocsGo.FieldName = "OnGoApp";
        colDocsGo.MinWidth = 30;
        colDocsGo.Name = "colDocsGo";
        colDocsGo.Visible = true;
        colDocsGo.VisibleIndex = 2;
        colDocsGo.Width = 112;
        //
        // colDocsCrew
        //
        colDocsCrew.Caption = "Crew App";
        colDocsCrew.FieldName = "OnCrewApp";
        colDocsCrew.MinWidth = 30;
        colDocsCrew.Name = "colDocsCrew";
        colDocsCrew.Visible = true;
        colDocsCrew.VisibleIndex = 3;
        colDocsCrew.Width = 112;
        //
        // colDocsPartner
        //
        colDocsPartner.Caption = "Partner App";
        colDocsPartner.FieldName = "OnPartnerApp";
        colDocsPartner.MinWidth = 30;
        colDocsPartner.Name = "colDocsPartner";
        colDocsPartner.Visible = true;
        colDocsPartner.VisibleIndex = 4;
        colDocsPartner.Width = 112;
        //
        // tabPageMessageTypes
        //
        tabPageMessageTypes.Controls.Add(listMessages);
        tabPageMessageTypes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageMessageTypes.ImageOptions.SvgImage");
        tabPageMessageTypes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        tabPageMessageTypes.Name = "tabPageMessageTypes";
        tabPageMessageTypes.Size = new System.Drawing.Size(1449, 672);
        tabPageMessageTypes.Text = "Message Types for Work Order";
        //
        // listMessages
        //
        listMessages.CheckOnClick = true;
        listMessages.Dock = System.Windows.Forms.DockStyle.Fill;
        listMessages.Location = new System.Drawing.Point(0, 0);
        listMessages.Name = "listMessages";
        listMessages.Size = new System.Drawing.Size(1449, 672);
        listMessages.TabIndex = 15;
        listMessages.ItemCheck += listMessages_ItemCheck;
        //
        // tabPageEmployeeDocuments
        //
        tabPageEmployeeDocuments.Controls.Add(gridConfigureEmployeeDocTypes);
        tabPageEmployeeDocuments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageEmployeeDocuments.ImageOptions.SvgImage");
        tabPageEmployeeDocuments.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        tabPageEmployeeDocuments.Name = "tabPageEmployeeDocuments";
        tabPageEmployeeDocuments.Size = new System.Drawing.Size(1439, 666);
        tabPageEmployeeDocuments.Text = "Employee Documents for Mobile Apps";
        //
        // gridConfigureEmployeeDocTypes
        //
        gridConfigureEmployeeDocTypes.Dock = System.Windows.Forms.DockStyle.Fill;
        gridConfigureEmployeeDocTypes.Location = new System.Drawing.Point(0, 0);
        gridConfigureEmployeeDocTypes.MainView = viewConfigEmployeeDocTypes;
        gridConfigureEmployeeDocTypes.Name = "gridConfigureEmployeeDocTypes";
        gridConfigureEmployeeDocTypes.Size = new System.Drawing.Size(1439, 666);
        gridConfigureEmployeeDocTypes.TabIndex = 11;
        gridConfigureEmployeeDocTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewConfigEmployeeDocTypes });
        //
        // viewConfigEmployeeDocTypes
        //
        viewConfigEmployeeDocTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
        {
            colEmployeeDocTypesID, colEmployeeDocTypesDocType, colEmployeeDocTypesDesktop, colEmployeeDocTypesGo,
            colEmployeeDocTypesCrew, colEmployeeDocTypesPartner
        });
        viewConfigEmployeeDocTypes.GridControl = gridConfigureEmployeeDocTypes;
        viewConfigEmployeeDocTypes.Name = "viewConfigEmployeeDocTypes";
        viewConfigEmployeeDocTypes.OptionsView.ShowGroupPanel = false;
        viewConfigEmployeeDocTypes.CellValueChanged += viewConfigEmployeeDocTypes_CellValueChanged;
        //
        // colEmployeeDocTypesID
        //
        colEmployeeDocTypesID.Caption = "ID";
        colEmployeeDocTypesID.FieldName = "ID";
        colEmployeeDocTypesID.MinWidth = 30;
        colEmployeeDocTypesID.Name = "colEmployeeDocTypesID";
        colEmployeeDocTypesID.OptionsColumn.AllowEdit = false;
        colEmployeeDocTypesID.OptionsColumn.ReadOnly = true;
        colEmployeeDocTypesID.Width = 112;
        //
        // colEmployeeDocTypesDocType
        //
        colEmployeeDocTypesDocType.Caption = "Doc Type";
        colEmployeeDocTypesDocType.FieldName = "Name";
        colEmployeeDocTypesDocType.MinWidth = 30;
        colEmployeeDocTypesDocType.Name = "colEmployeeDocTypesDocType";
        colEmployeeDocTypesDocType.OptionsColumn.AllowEdit = false;
        colEmployeeDocTypesDocType.OptionsColumn.ReadOnly = true;
        colEmployeeDocTypesDocType.Visible = true;
        colEmployeeDocTypesDocType.VisibleIndex = 0;
        colEmployeeDocTypesDocType.Width = 112;
        //
        // colEmployeeDocTypesDesktop
        //
        colEmployeeDocTypesDesktop.Caption = "Desktop App";
        colEmployeeDocTypesDesktop.FieldName = "OnDesktop";
        colEmployeeDocTypesDesktop.MinWidth = 30;
        colEmployeeDocTypesDesktop.Name = "colEmployeeDocTypesDesktop";
        colEmployeeDocTypesDesktop.Visible = true;
        colEmployeeDocTypesDesktop.VisibleIndex = 1;
        colEmployeeDocTypesDesktop.Width = 112;
        //
        // colEmployeeDocTypesGo
        //
        colEmployeeDocTypesGo.Caption = "Go App";
        colEmployeeDocTypesGo.FieldName = "OnGoApp";
        colEmployeeDocTypesGo.MinWidth = 30;
        colEmployeeDocTypesGo.Name = "colEmployeeDocTypesGo";
        colEmployeeDocTypesGo.Visible = true;
        colEmployeeDocTypesGo.VisibleIndex = 2;
        colEmployeeDocTypesGo.Width = 112;
        //
        // colEmployeeDocTypesCrew
        //
        colEmployeeDocTypesCrew.Caption = "Crew App";
        colEmployeeDocTypesCrew.FieldName = "OnCrewApp";
        colEmployeeDocTypesCrew.MinWidth = 30;
        colEmployeeDocTypesCrew.Name = "colEmployeeDocTypesCrew";
        colEmployeeDocTypesCrew.Visible = true;
        colEmployeeDocTypesCrew.VisibleIndex = 3;
        colEmployeeDocTypesCrew.Width = 112;
        //
        // colEmployeeDocTypesPartner
        //
        colEmployeeDocTypesPartner.Caption = "Partner App";
        colEmployeeDocTypesPartner.FieldName = "OnPartnerApp";
        colEmployeeDocTypesPartner.MinWidth = 30;
        colEmployeeDocTypesPartner.Name = "colEmployeeDocTypesPartner";
        colEmployeeDocTypesPartner.Visible = true;
        colEmployeeDocTypesPartner.VisibleIndex = 4;
        colEmployeeDocTypesPartner.Width = 112;
        //
        // gridConfiguredLogos
        //
        gridConfiguredLogos.Location = new System.Drawing.Point(20, 56);
        gridConfiguredLogos.MainView = viewConfiguredLogos;
        gridConfiguredLogos.Name = "gridConfiguredLogos";
        gridConfiguredLogos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
        {
            cboLogoGridCompany, txtGridLogosDescription, btnGridLogosDelete
        });
        gridConfiguredLogos.Size = new System.Drawing.Size(1769, 175);
        gridConfiguredLogos.TabIndex = 13;
        gridConfiguredLogos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewConfiguredLogos });
        //
        // viewConfiguredLogos
        //
        viewConfiguredLogos.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
        viewConfiguredLogos.Appearance.TopNewRow.Options.UseForeColor = true;
        viewConfiguredLogos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
        {
            colLogosID, colLogosCompany, colLogosLocation, colLogosDescription, colLogosUseInApp, colLogosDelete
        });
        viewConfiguredLogos.GridControl = gridConfiguredLogos;
        viewConfiguredLogos.Name = "viewConfiguredLogos";
        viewConfiguredLogos.NewItemRowText = "Enter information here to set up a new company logo.";
        viewConfiguredLogos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
        viewConfiguredLogos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
        viewConfiguredLogos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
        viewConfiguredLogos.OptionsView.ShowGroupPanel = false;
        viewConfiguredLogos.InitNewRow += viewConfiguredLogos_InitNewRow;
        viewConfiguredLogos.ShownEditor += viewConfiguredLogos_ShownEditor;
        viewConfiguredLogos.FocusedRowChanged += viewConfiguredLogos_FocusedRowChanged;
        viewConfiguredLogos.CellValueChanged += viewConfiguredLogos_CellValueChanged;
        viewConfiguredLogos.ValidateRow += viewConfiguredLogos_ValidateRow;
        viewConfiguredLogos.KeyDown += viewConfiguredLogos_KeyDown;
        //
        // colLogosID
        //
        colLogosID.Caption = "ID";
        colLogosID.FieldName = "ID";
        colLogosID.MinWidth = 30;
        colLogosID.Name = "colLogosID";
        colLogosID.Width = 112;
        //
        // colLogosCompany
        //
        colLogosCompany.Caption = "Company";
        colLogosCompany.ColumnEdit = cboLogoGridCompany;
        colLogosCompany.FieldName = "MyCompany";
        colLogosCompany.MinWidth = 30;
        colLogosCompany.Name = "colLogosCompany";
        colLogosCompany.Visible = true;
        colLogosCompany.VisibleIndex = 0;
        colLogosCompany.Width = 161;
        //
        // cboLogoGridCompany
        //
        cboLogoGridCompany.AutoHeight = false;
        cboLogoGridCompany.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cboLogoGridCompany.Name = "cboLogoGridCompany";
        //
        // colLogosLocation
        //
        colLogosLocation.Caption = "Location";
        colLogosLocation.FieldName = "MyCompany.Location";
        colLogosLocation.MinWidth = 30;
        colLogosLocation.Name = "colLogosLocation";
        colLogosLocation.OptionsColumn.AllowEdit = false;
        colLogosLocation.OptionsColumn.ReadOnly = true;
        colLogosLocation.Visible = true;
        colLogosLocation.VisibleIndex = 1;
        colLogosLocation.Width = 152;
        //
        // colLogosDescription
        //
        colLogosDescription.Caption = "Description";
        colLogosDescription.ColumnEdit = txtGridLogosDescription;
        colLogosDescription.FieldName = "Description";
        colLogosDescription.MinWidth = 30;
        colLogosDescription.Name = "colLogosDescription";
        colLogosDescription.Visible = true;
        colLogosDescription.VisibleIndex = 2;
        colLogosDescription.Width = 471;
        //
        // txtGridLogosDescription
        //
        txtGridLogosDescription.Name = "txtGridLogosDescription";
        //
        // colLogosUseInApp
        //
        colLogosUseInApp.Caption = "Use In App";
        colLogosUseInApp.FieldName = "UseInApp";
        colLogosUseInApp.MinWidth = 30;
        colLogosUseInApp.Name = "colLogosUseInApp";
        colLogosUseInApp.Visible = true;
        colLogosUseInApp.VisibleIndex = 3;
        colLogosUseInApp.Width = 127;
        //
        // colLogosDelete
        //
        colLogosDelete.Caption = "Delete";
        colLogosDelete.ColumnEdit = btnGridLogosDelete;
        colLogosDelete.MinWidth = 30;
        colLogosDelete.Name = "colLogosDelete";
        colLogosDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
        colLogosDelete.Visible = true;
        colLogosDelete.VisibleIndex = 4;
        colLogosDelete.Width = 130;
        //
        // btnGridLogosDelete
        //
        btnGridLogosDelete.AutoHeight = false;
        btnGridLogosDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
        });
        btnGridLogosDelete.Name = "btnGridLogosDelete";
        btnGridLogosDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        btnGridLogosDelete.ButtonClick += btnGridLogosDelete_ButtonClick;
        //
        // peQuoteLogo
        //
        peQuoteLogo.Location = new System.Drawing.Point(1381, 281);
        peQuoteLogo.Name = "peQuoteLogo";
        contextButtonAddQuoteLogo.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
        contextButtonAddQuoteLogo.Id = new System.Guid("81478c39-6656-4b0b-a0a3-8d111a2117d7");
        contextButtonAddQuoteLogo.ImageOptionsCollection.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
        contextButtonAddQuoteLogo.Name = "btnAddQuoteLogo";
        contextButtonAddQuoteLogo.ToolTip = "Add or Update the logo displayed on the cover page of Quotes.";
        contextButtonAddQuoteLogo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        contextButtonAddQuoteLogo.ToolTipTitle = "Add Quote Logo";
        contextButtonAddQuoteLogo.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
        contextButtonRemoveQuoteLogo.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
        contextButtonRemoveQuoteLogo.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        contextButtonRemoveQuoteLogo.Id = new System.Guid("4358674f-3009-4bb9-bc95-a8bfddedc7df");
        contextButtonRemoveQuoteLogo.ImageOptionsCollection.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3");
        contextButtonRemoveQuoteLogo.Name = "btnRemoveQuoteLogo";
        contextButtonRemoveQuoteLogo.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
        peQuoteLogo.Properties.ContextButtons.Add(contextButtonAddQuoteLogo);
        peQuoteLogo.Properties.ContextButtons.Add(contextButtonRemoveQuoteLogo);
        peQuoteLogo.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
        peQuoteLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        peQuoteLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        peQuoteLogo.Size = new System.Drawing.Size(408, 187);
        peQuoteLogo.StyleController = layoutControlReportLogoSettings;
        peQuoteLogo.TabIndex = 7;
        peQuoteLogo.ContextButtonClick += peQuoteLogo_ContextButtonClick;
        //
        // Root
        //
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            layoutGroupConfiguredLogos, layoutGroupReportLogo, layoutGroupQuoteLogo, layoutItemConfigureVisibility
        });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(1809, 1162);
        Root.TextVisible = false;
        //
        // layoutGroupConfiguredLogos
        //
        layoutGroupConfiguredLogos.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupConfiguredLogos.CaptionImageOptions.SvgImage");
        layoutGroupConfiguredLogos.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        layoutGroupConfiguredLogos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemConfiguredLogoGrid });
        layoutGroupConfiguredLogos.Location = new System.Drawing.Point(0, 0);
        layoutGroupConfiguredLogos.Name = "layoutGroupConfiguredLogos";
        layoutGroupConfiguredLogos.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutGroupConfiguredLogos.Size = new System.Drawing.Size(1783, 225);
        layoutGroupConfiguredLogos.Text = "Configured Logos";
        //
        // layoutItemConfiguredLogoGrid
        //
        layoutItemConfiguredLogoGrid.Control = gridConfiguredLogos;
        layoutItemConfiguredLogoGrid.Location = new System.Drawing.Point(0, 0);
        layoutItemConfiguredLogoGrid.Name = "layoutItemConfiguredLogoGrid";
        layoutItemConfiguredLogoGrid.Size = new System.Drawing.Size(1775, 181);
        layoutItemConfiguredLogoGrid.TextVisible = false;
        //
        // layoutGroupReportLogo
        //
        layoutGroupReportLogo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupReportLogo.CaptionImageOptions.SvgImage");
        layoutGroupReportLogo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        layoutGroupReportLogo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemReportLogo });
        layoutGroupReportLogo.Location = new System.Drawing.Point(0, 225);
        layoutGroupReportLogo.Name = "layoutGroupReportLogo";
        layoutGroupReportLogo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutGroupReportLogo.Size = new System.Drawing.Size(1361, 237);
        layoutGroupReportLogo.Text = "Report Header Logo *";
        //
        // layoutItemReportLogo
        //
        layoutItemReportLogo.Control = peReportLogo;
        layoutItemReportLogo.Location = new System.Drawing.Point(0, 0);
        layoutItemReportLogo.Name = "layoutItemReportLogo";
        layoutItemReportLogo.Size = new System.Drawing.Size(1353, 193);
        layoutItemReportLogo.TextVisible = false;
        //
        // layoutGroupQuoteLogo
        //
        layoutGroupQuoteLogo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupQuoteLogo.CaptionImageOptions.SvgImage");
        layoutGroupQuoteLogo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        layoutGroupQuoteLogo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemQuoteLogo });
        layoutGroupQuoteLogo.Location = new System.Drawing.Point(1361, 225);
        layoutGroupQuoteLogo.Name = "layoutGroupQuoteLogo";
        layoutGroupQuoteLogo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutGroupQuoteLogo.Size = new System.Drawing.Size(422, 237);
        layoutGroupQuoteLogo.Text = "Quote Cover Logo (256x256 pixels)";
        //
        // layoutItemQuoteLogo
        //
        layoutItemQuoteLogo.Control = peQuoteLogo;
        layoutItemQuoteLogo.Location = new System.Drawing.Point(0, 0);
        layoutItemQuoteLogo.Name = "layoutItemQuoteLogo";
        layoutItemQuoteLogo.Size = new System.Drawing.Size(414, 193);
        layoutItemQuoteLogo.TextVisible = false;
        //
        // layoutItemConfigureVisibility
        //
        layoutItemConfigureVisibility.Control = xtraTabControlReportSettings;
        layoutItemConfigureVisibility.Location = new System.Drawing.Point(0, 462);
        layoutItemConfigureVisibility.Name = "layoutItemConfigureVisibility";
        layoutItemConfigureVisibility.Size = new System.Drawing.Size(1783, 674);
        layoutItemConfigureVisibility.TextVisible = false;
        //
        // openPicFromFile
        //
        openPicFromFile.FileName = "Picture";
        openPicFromFile.Title = "Select a Picture";
        //
        // ReportLogoSettings
        //
        AccessibleDescription = "Report / Logo Settings";
        AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        Controls.Add(layoutControlReportLogoSettings);
        Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Name = "ReportLogoSettings";
        Size = new System.Drawing.Size(1809, 1162);
        Load += ReportLogoSettings_Load;
        ((System.ComponentModel.ISupportInitialize)peReportLogo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlReportLogoSettings).EndInit();
        layoutControlReportLogoSettings.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)xtraTabControlReportSettings).EndInit();
        xtraTabControlReportSettings.ResumeLayout(false);
        tabPageNoteTypes.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridConfigureNoteTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewConfigWorkOrderNotes).EndInit();
        tabPageSurveys.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)listSurveys).EndInit();
        tabPageProjectDocuments.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridConfigureDocumentTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewConfigWorkOrderDocTypes).EndInit();
        tabPageMessageTypes.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)listMessages).EndInit();
        tabPageEmployeeDocuments.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridConfigureEmployeeDocTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewConfigEmployeeDocTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridConfiguredLogos).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewConfiguredLogos).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboLogoGridCompany).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtGridLogosDescription).EndInit();
        ((System.ComponentModel.ISupportInitialize)btnGridLogosDelete).EndInit();
        ((System.ComponentModel.ISupportInitialize)peQuoteLogo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupConfiguredLogos).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemConfiguredLogoGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupReportLogo).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemReportLogo).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupQuoteLogo).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemQuoteLogo).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemConfigureVisibility).EndInit();
        ResumeLayout(false);
    }
}
