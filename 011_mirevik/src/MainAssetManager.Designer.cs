using DevExpress.XtraGrid.Columns;

namespace mirevik
{
   public partial class MainAssetManager
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose ( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose ();
         }
         base.Dispose ( disposing );
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent ()
      {
         this.components = new System.ComponentModel.Container();
         DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
         DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
         DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainAssetManager));
         this.viewEmployeeIssuance = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.pcEmployeePic = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
         this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridAssets = new DevExpress.XtraGrid.GridControl();
         this.viewCompanyIssuance = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.issuanceColumnCompanyPicture = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnCompanyLocation = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnAssetID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnQty = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnNoteOut = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnNoteIn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnDateOut = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnDueBackOn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnDateIn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnCondition = new DevExpress.XtraGrid.Columns.GridColumn();
         this.issuanceColumnProjectInstallationID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.viewProjectIssuance = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.projectColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnQty = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnNoteOut = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnNoteIn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnDateOut = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnDueBackOn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnDateIn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.projectColumnCondition = new DevExpress.XtraGrid.Columns.GridColumn();
         this.viewAssets = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.assetColumnPicture = new DevExpress.XtraGrid.Columns.GridColumn();
         this.picMainPicture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
         this.assetColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnQty = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnQtyIssued = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnDivision = new DevExpress.XtraGrid.Columns.GridColumn();
         this.cboAssetDivision = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
         this.assetColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
         this.cboAssetType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
         this.assetColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
         this.cboAssetStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
         this.assetColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnMake = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnModel = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnPurchaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
         this.dtPurchaseDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.assetColumnWarrantyEnd = new DevExpress.XtraGrid.Columns.GridColumn();
         this.dtWarrantyEnd = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.assetColumnPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnSpecialFeatures = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.assetColumnActive = new DevExpress.XtraGrid.Columns.GridColumn();
         this.chkActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
         this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
         this.bsiRecordsCount = new DevExpress.XtraBars.BarStaticItem();
         this.btnNew = new DevExpress.XtraBars.BarButtonItem();
         this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
         this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
         this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
         this.btnDuplicateAsset = new DevExpress.XtraBars.BarButtonItem();
         this.btnPrintLabels = new DevExpress.XtraBars.BarButtonItem();
         this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
         this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
         this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
         ((System.ComponentModel.ISupportInitialize)(this.viewEmployeeIssuance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pcEmployeePic)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewCompanyIssuance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewProjectIssuance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewAssets)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.picMainPicture)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboAssetDivision)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboAssetType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboAssetStatus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtWarrantyEnd.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtWarrantyEnd)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
         this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
         this.gridTemplateControl1.SplitContainer.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1)).BeginInit();
         this.gridTemplateControl1.SuspendLayout();
         this.SuspendLayout();
         // 
         // viewEmployeeIssuance
         // 
         this.viewEmployeeIssuance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn4,
            this.gridColumn13});
         this.viewEmployeeIssuance.GridControl = this.gridAssets;
         this.viewEmployeeIssuance.Name = "viewEmployeeIssuance";
         this.viewEmployeeIssuance.OptionsBehavior.ReadOnly = true;
         this.viewEmployeeIssuance.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
         this.viewEmployeeIssuance.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
         this.viewEmployeeIssuance.OptionsView.RowAutoHeight = true;
         this.viewEmployeeIssuance.OptionsView.ShowGroupPanel = false;
         this.viewEmployeeIssuance.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
         this.viewEmployeeIssuance.OptionsView.ShowViewCaption = true;
         this.viewEmployeeIssuance.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn9, DevExpress.Data.ColumnSortOrder.Descending)});
         this.viewEmployeeIssuance.ViewCaption = "Employees";
         this.viewEmployeeIssuance.DoubleClick += new System.EventHandler(this.viewEmployeeIssuance_DoubleClick);
         // 
         // gridColumn16
         // 
         this.gridColumn16.ColumnEdit = this.pcEmployeePic;
         this.gridColumn16.FieldName = "Employee.Picture.Picture";
         this.gridColumn16.MaxWidth = 75;
         this.gridColumn16.Name = "gridColumn16";
         this.gridColumn16.OptionsColumn.AllowEdit = false;
         this.gridColumn16.OptionsColumn.ReadOnly = true;
         this.gridColumn16.OptionsColumn.ShowCaption = false;
         this.gridColumn16.Visible = true;
         this.gridColumn16.VisibleIndex = 0;
         // 
         // pcEmployeePic
         // 
         this.pcEmployeePic.Caption.Visible = false;
         this.pcEmployeePic.Name = "pcEmployeePic";
         this.pcEmployeePic.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
         // 
         // gridColumn14
         // 
         this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
         this.gridColumn14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
         this.gridColumn14.Caption = "First Name";
         this.gridColumn14.FieldName = "Employee.FirstName";
         this.gridColumn14.Name = "gridColumn14";
         this.gridColumn14.OptionsColumn.AllowEdit = false;
         this.gridColumn14.OptionsColumn.ReadOnly = true;
         this.gridColumn14.Visible = true;
         this.gridColumn14.VisibleIndex = 1;
         // 
         // gridColumn15
         // 
         this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
         this.gridColumn15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
         this.gridColumn15.Caption = "Last Name";
         this.gridColumn15.FieldName = "Employee.LastName";
         this.gridColumn15.Name = "gridColumn15";
         this.gridColumn15.OptionsColumn.AllowEdit = false;
         this.gridColumn15.OptionsColumn.ReadOnly = true;
         this.gridColumn15.Visible = true;
         this.gridColumn15.VisibleIndex = 2;
         // 
         // gridColumn1
         // 
         this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn1.Caption = "ID";
         this.gridColumn1.FieldName = "ID";
         this.gridColumn1.Name = "gridColumn1";
         this.gridColumn1.OptionsColumn.AllowEdit = false;
         this.gridColumn1.OptionsColumn.ReadOnly = true;
         // 
         // gridColumn2
         // 
         this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn2.Caption = "Asset ID";
         this.gridColumn2.FieldName = "CompanyAssetId";
         this.gridColumn2.Name = "gridColumn2";
         this.gridColumn2.OptionsColumn.AllowEdit = false;
         this.gridColumn2.OptionsColumn.ReadOnly = true;
         // 
         // gridColumn3
         // 
         this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn3.Caption = "Company ID";
         this.gridColumn3.FieldName = "CompanyId";
         this.gridColumn3.Name = "gridColumn3";
         this.gridColumn3.OptionsColumn.AllowEdit = false;
         this.gridColumn3.OptionsColumn.ReadOnly = true;
         // 
         // gridColumn5
         // 
         this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn5.Caption = "Employee ID";
         this.gridColumn5.FieldName = "EmployeeId";
         this.gridColumn5.Name = "gridColumn5";
         this.gridColumn5.OptionsColumn.AllowEdit = false;
         this.gridColumn5.OptionsColumn.ReadOnly = true;
         // 
         // gridColumn6
         // 
         this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn6.Caption = "Qty";
         this.gridColumn6.FieldName = "Qty";
         this.gridColumn6.Name = "gridColumn6";
         this.gridColumn6.OptionsColumn.AllowEdit = false;
         this.gridColumn6.OptionsColumn.ReadOnly = true;
         this.gridColumn6.Visible = true;
         this.gridColumn6.VisibleIndex = 4;
         // 
         // gridColumn7
         // 
         this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn7.Caption = "Note Out";
         this.gridColumn7.FieldName = "NoteOut";
         this.gridColumn7.Name = "gridColumn7";
         this.gridColumn7.OptionsColumn.AllowEdit = false;
         this.gridColumn7.OptionsColumn.ReadOnly = true;
         this.gridColumn7.Visible = true;
         this.gridColumn7.VisibleIndex = 5;
         // 
         // gridColumn8
         // 
         this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn8.Caption = "Note In";
         this.gridColumn8.FieldName = "NoteIn";
         this.gridColumn8.Name = "gridColumn8";
         this.gridColumn8.OptionsColumn.AllowEdit = false;
         this.gridColumn8.OptionsColumn.ReadOnly = true;
         this.gridColumn8.Visible = true;
         this.gridColumn8.VisibleIndex = 6;
         // 
         // gridColumn9
         // 
         this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn9.Caption = "Date Out";
         this.gridColumn9.FieldName = "DateOut";
         this.gridColumn9.Name = "gridColumn9";
         this.gridColumn9.OptionsColumn.AllowEdit = false;
         this.gridColumn9.OptionsColumn.ReadOnly = true;
         this.gridColumn9.Visible = true;
         this.gridColumn9.VisibleIndex = 7;
         // 
         // gridColumn10
         // 
         this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn10.Caption = "Due Back On";
         this.gridColumn10.FieldName = "DueBackOn";
         this.gridColumn10.Name = "gridColumn10";
         this.gridColumn10.OptionsColumn.AllowEdit = false;
         this.gridColumn10.OptionsColumn.ReadOnly = true;
         this.gridColumn10.Visible = true;
         this.gridColumn10.VisibleIndex = 8;
         // 
         // gridColumn11
         // 
         this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn11.Caption = "Returned";
         this.gridColumn11.FieldName = "DateIn";
         this.gridColumn11.Name = "gridColumn11";
         this.gridColumn11.OptionsColumn.AllowEdit = false;
         this.gridColumn11.OptionsColumn.ReadOnly = true;
         this.gridColumn11.Visible = true;
         this.gridColumn11.VisibleIndex = 9;
         // 
         // gridColumn12
         // 
         this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn12.Caption = "Condition";
         this.gridColumn12.FieldName = "Condition";
         this.gridColumn12.Name = "gridColumn12";
         this.gridColumn12.OptionsColumn.AllowEdit = false;
         this.gridColumn12.OptionsColumn.ReadOnly = true;
         this.gridColumn12.Visible = true;
         this.gridColumn12.VisibleIndex = 10;
         // 
         // gridColumn4
         // 
         this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn4.Caption = "ProjectID";
         this.gridColumn4.FieldName = "ProjectId";
         this.gridColumn4.Name = "gridColumn4";
         this.gridColumn4.OptionsColumn.AllowEdit = false;
         this.gridColumn4.OptionsColumn.ReadOnly = true;
         this.gridColumn4.Visible = true;
         this.gridColumn4.VisibleIndex = 3;
         // 
         // gridColumn13
         // 
         this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
         this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.gridColumn13.Caption = "Project Installation ID";
         this.gridColumn13.FieldName = "ProjectInstallationId";
         this.gridColumn13.Name = "gridColumn13";
         this.gridColumn13.OptionsColumn.AllowEdit = false;
         this.gridColumn13.OptionsColumn.ReadOnly = true;
         this.gridColumn13.Visible = true;
         this.gridColumn13.VisibleIndex = 11;
         // 
         // gridAssets
         // 
         this.gridAssets.Dock = System.Windows.Forms.DockStyle.Fill;
         gridLevelNode1.LevelTemplate = this.viewEmployeeIssuance;
         gridLevelNode1.RelationName = "EmployeeIssuance";
         gridLevelNode2.LevelTemplate = this.viewCompanyIssuance;
         gridLevelNode2.RelationName = "CompanyIssuance";
         gridLevelNode3.LevelTemplate = this.viewProjectIssuance;
         gridLevelNode3.RelationName = "ProjectIssuance";
         this.gridAssets.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
         this.gridAssets.Location = new System.Drawing.Point(0, 0);
         this.gridAssets.MainView = this.viewAssets;
         this.gridAssets.MenuManager = this.ribbonControl;
         this.gridAssets.Name = "gridAssets";
         this.gridAssets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtPurchaseDate,
            this.dtWarrantyEnd,
            this.picMainPicture,
            this.chkActive,
            this.pcEmployeePic,
            this.cboAssetDivision,
            this.cboAssetType,
            this.cboAssetStatus});
         this.gridAssets.Size = new System.Drawing.Size(538, 482);
         this.gridAssets.TabIndex = 2;
         this.gridAssets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCompanyIssuance,
            this.viewProjectIssuance,
            this.viewAssets,
            this.viewEmployeeIssuance});
         // 
         // viewCompanyIssuance
         // 
         this.viewCompanyIssuance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.issuanceColumnCompanyPicture,
            this.issuanceColumnCompanyName,
            this.issuanceColumnCompanyLocation,
            this.issuanceColumnID,
            this.issuanceColumnAssetID,
            this.issuanceColumnCompanyID,
            this.issuanceColumnProjectID,
            this.issuanceColumnEmployeeID,
            this.issuanceColumnQty,
            this.issuanceColumnNoteOut,
            this.issuanceColumnNoteIn,
            this.issuanceColumnDateOut,
            this.issuanceColumnDueBackOn,
            this.issuanceColumnDateIn,
            this.issuanceColumnCondition,
            this.issuanceColumnProjectInstallationID});
         this.viewCompanyIssuance.GridControl = this.gridAssets;
         this.viewCompanyIssuance.Name = "viewCompanyIssuance";
         this.viewCompanyIssuance.OptionsBehavior.ReadOnly = true;
         this.viewCompanyIssuance.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
         this.viewCompanyIssuance.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
         this.viewCompanyIssuance.OptionsView.RowAutoHeight = true;
         this.viewCompanyIssuance.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
         this.viewCompanyIssuance.OptionsView.ShowViewCaption = true;
         this.viewCompanyIssuance.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.issuanceColumnDateOut, DevExpress.Data.ColumnSortOrder.Descending)});
         this.viewCompanyIssuance.ViewCaption = "Companies";
         this.viewCompanyIssuance.DoubleClick += new System.EventHandler(this.viewAssetIssuance_DoubleClick);
         // 
         // issuanceColumnCompanyPicture
         // 
         this.issuanceColumnCompanyPicture.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnCompanyPicture.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
         this.issuanceColumnCompanyPicture.AppearanceHeader.ForeColor = System.Drawing.Color.Transparent;
         this.issuanceColumnCompanyPicture.AppearanceHeader.Options.UseForeColor = true;
         this.issuanceColumnCompanyPicture.AppearanceHeader.Options.UseTextOptions = true;
         this.issuanceColumnCompanyPicture.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
         this.issuanceColumnCompanyPicture.Caption = ":";
         this.issuanceColumnCompanyPicture.ColumnEdit = this.pcEmployeePic;
         this.issuanceColumnCompanyPicture.FieldName = "Company.MainPicture";
         this.issuanceColumnCompanyPicture.MaxWidth = 75;
         this.issuanceColumnCompanyPicture.Name = "issuanceColumnCompanyPicture";
         this.issuanceColumnCompanyPicture.OptionsColumn.AllowEdit = false;
         this.issuanceColumnCompanyPicture.OptionsColumn.ReadOnly = true;
         this.issuanceColumnCompanyPicture.OptionsColumn.ShowCaption = false;
         this.issuanceColumnCompanyPicture.Visible = true;
         this.issuanceColumnCompanyPicture.VisibleIndex = 2;
         // 
         // issuanceColumnCompanyName
         // 
         this.issuanceColumnCompanyName.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnCompanyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnCompanyName.Caption = "Company Name";
         this.issuanceColumnCompanyName.FieldName = "Company.Name";
         this.issuanceColumnCompanyName.Name = "issuanceColumnCompanyName";
         this.issuanceColumnCompanyName.OptionsColumn.AllowEdit = false;
         this.issuanceColumnCompanyName.OptionsColumn.ReadOnly = true;
         this.issuanceColumnCompanyName.Visible = true;
         this.issuanceColumnCompanyName.VisibleIndex = 0;
         // 
         // issuanceColumnCompanyLocation
         // 
         this.issuanceColumnCompanyLocation.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnCompanyLocation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnCompanyLocation.Caption = "Location";
         this.issuanceColumnCompanyLocation.FieldName = "Company.Location";
         this.issuanceColumnCompanyLocation.Name = "issuanceColumnCompanyLocation";
         this.issuanceColumnCompanyLocation.OptionsColumn.AllowEdit = false;
         this.issuanceColumnCompanyLocation.OptionsColumn.ReadOnly = true;
         this.issuanceColumnCompanyLocation.Visible = true;
         this.issuanceColumnCompanyLocation.VisibleIndex = 1;
         // 
         // issuanceColumnID
         // 
         this.issuanceColumnID.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnID.Caption = "ID";
         this.issuanceColumnID.FieldName = "ID";
         this.issuanceColumnID.Name = "issuanceColumnID";
         this.issuanceColumnID.OptionsColumn.AllowEdit = false;
         this.issuanceColumnID.OptionsColumn.ReadOnly = true;
         // 
         // issuanceColumnAssetID
         // 
         this.issuanceColumnAssetID.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnAssetID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnAssetID.Caption = "Asset ID";
         this.issuanceColumnAssetID.FieldName = "CompanyAssetId";
         this.issuanceColumnAssetID.Name = "issuanceColumnAssetID";
         this.issuanceColumnAssetID.OptionsColumn.AllowEdit = false;
         this.issuanceColumnAssetID.OptionsColumn.ReadOnly = true;
         // 
         // issuanceColumnCompanyID
         // 
         this.issuanceColumnCompanyID.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnCompanyID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnCompanyID.Caption = "Company ID";
         this.issuanceColumnCompanyID.FieldName = "CompanyId";
         this.issuanceColumnCompanyID.Name = "issuanceColumnCompanyID";
         this.issuanceColumnCompanyID.OptionsColumn.AllowEdit = false;
         this.issuanceColumnCompanyID.OptionsColumn.ReadOnly = true;
         // 
         // issuanceColumnProjectID
         // 
         this.issuanceColumnProjectID.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnProjectID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnProjectID.Caption = "ProjectID";
         this.issuanceColumnProjectID.FieldName = "ProjectId";
         this.issuanceColumnProjectID.Name = "issuanceColumnProjectID";
         this.issuanceColumnProjectID.OptionsColumn.AllowEdit = false;
         this.issuanceColumnProjectID.OptionsColumn.ReadOnly = true;
         // 
         // issuanceColumnEmployeeID
         // 
         this.issuanceColumnEmployeeID.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnEmployeeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnEmployeeID.Caption = "Employee ID";
         this.issuanceColumnEmployeeID.FieldName = "EmployeeId";
         this.issuanceColumnEmployeeID.Name = "issuanceColumnEmployeeID";
         this.issuanceColumnEmployeeID.OptionsColumn.AllowEdit = false;
         this.issuanceColumnEmployeeID.OptionsColumn.ReadOnly = true;
         // 
         // issuanceColumnQty
         // 
         this.issuanceColumnQty.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnQty.Caption = "Qty";
         this.issuanceColumnQty.FieldName = "Qty";
         this.issuanceColumnQty.Name = "issuanceColumnQty";
         this.issuanceColumnQty.OptionsColumn.AllowEdit = false;
         this.issuanceColumnQty.OptionsColumn.ReadOnly = true;
         this.issuanceColumnQty.Visible = true;
         this.issuanceColumnQty.VisibleIndex = 3;
         // 
         // issuanceColumnNoteOut
         // 
         this.issuanceColumnNoteOut.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnNoteOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnNoteOut.Caption = "Note Out";
         this.issuanceColumnNoteOut.FieldName = "NoteOut";
         this.issuanceColumnNoteOut.Name = "issuanceColumnNoteOut";
         this.issuanceColumnNoteOut.OptionsColumn.AllowEdit = false;
         this.issuanceColumnNoteOut.OptionsColumn.ReadOnly = true;
         this.issuanceColumnNoteOut.Visible = true;
         this.issuanceColumnNoteOut.VisibleIndex = 4;
         // 
         // issuanceColumnNoteIn
         // 
         this.issuanceColumnNoteIn.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnNoteIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnNoteIn.Caption = "Note In";
         this.issuanceColumnNoteIn.FieldName = "NoteIn";
         this.issuanceColumnNoteIn.Name = "issuanceColumnNoteIn";
         this.issuanceColumnNoteIn.OptionsColumn.AllowEdit = false;
         this.issuanceColumnNoteIn.OptionsColumn.ReadOnly = true;
         this.issuanceColumnNoteIn.Visible = true;
         this.issuanceColumnNoteIn.VisibleIndex = 5;
         // 
         // issuanceColumnDateOut
         // 
         this.issuanceColumnDateOut.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnDateOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnDateOut.Caption = "Date Out";
         this.issuanceColumnDateOut.FieldName = "DateOut";
         this.issuanceColumnDateOut.Name = "issuanceColumnDateOut";
         this.issuanceColumnDateOut.OptionsColumn.AllowEdit = false;
         this.issuanceColumnDateOut.OptionsColumn.ReadOnly = true;
         this.issuanceColumnDateOut.Visible = true;
         this.issuanceColumnDateOut.VisibleIndex = 6;
         // 
         // issuanceColumnDueBackOn
         // 
         this.issuanceColumnDueBackOn.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnDueBackOn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnDueBackOn.Caption = "Due Back On";
         this.issuanceColumnDueBackOn.FieldName = "DueBackOn";
         this.issuanceColumnDueBackOn.Name = "issuanceColumnDueBackOn";
         this.issuanceColumnDueBackOn.OptionsColumn.AllowEdit = false;
         this.issuanceColumnDueBackOn.OptionsColumn.ReadOnly = true;
         this.issuanceColumnDueBackOn.Visible = true;
         this.issuanceColumnDueBackOn.VisibleIndex = 7;
         // 
         // issuanceColumnDateIn
         // 
         this.issuanceColumnDateIn.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnDateIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnDateIn.Caption = "Returned";
         this.issuanceColumnDateIn.FieldName = "DateIn";
         this.issuanceColumnDateIn.Name = "issuanceColumnDateIn";
         this.issuanceColumnDateIn.OptionsColumn.AllowEdit = false;
         this.issuanceColumnDateIn.OptionsColumn.ReadOnly = true;
         this.issuanceColumnDateIn.Visible = true;
         this.issuanceColumnDateIn.VisibleIndex = 8;
         // 
         // issuanceColumnCondition
         // 
         this.issuanceColumnCondition.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnCondition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnCondition.Caption = "Condition";
         this.issuanceColumnCondition.FieldName = "Condition";
         this.issuanceColumnCondition.Name = "issuanceColumnCondition";
         this.issuanceColumnCondition.OptionsColumn.AllowEdit = false;
         this.issuanceColumnCondition.OptionsColumn.ReadOnly = true;
         this.issuanceColumnCondition.Visible = true;
         this.issuanceColumnCondition.VisibleIndex = 9;
         // 
         // issuanceColumnProjectInstallationID
         // 
         this.issuanceColumnProjectInstallationID.AppearanceCell.Options.UseTextOptions = true;
         this.issuanceColumnProjectInstallationID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.issuanceColumnProjectInstallationID.Caption = "Project Installation ID";
         this.issuanceColumnProjectInstallationID.FieldName = "ProjectInstallationId";
         this.issuanceColumnProjectInstallationID.Name = "issuanceColumnProjectInstallationID";
         this.issuanceColumnProjectInstallationID.OptionsColumn.AllowEdit = false;
         this.issuanceColumnProjectInstallationID.OptionsColumn.ReadOnly = true;
         // 
         // viewProjectIssuance
         // 
         this.viewProjectIssuance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.projectColumnID,
            this.projectColumnName,
            this.projectColumnProjectID,
            this.projectColumnQty,
            this.projectColumnNoteOut,
            this.projectColumnNoteIn,
            this.projectColumnDateOut,
            this.projectColumnDueBackOn,
            this.projectColumnDateIn,
            this.projectColumnCondition});
         this.viewProjectIssuance.GridControl = this.gridAssets;
         this.viewProjectIssuance.Name = "viewProjectIssuance";
         this.viewProjectIssuance.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
         this.viewProjectIssuance.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
         this.viewProjectIssuance.OptionsView.RowAutoHeight = true;
         this.viewProjectIssuance.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
         this.viewProjectIssuance.OptionsView.ShowViewCaption = true;
         this.viewProjectIssuance.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
         this.viewProjectIssuance.ViewCaption = "Projects";
         this.viewProjectIssuance.DoubleClick += new System.EventHandler(this.viewProjectIssuance_DoubleClick);
         // 
         // projectColumnID
         // 
         this.projectColumnID.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnID.Caption = "ID";
         this.projectColumnID.FieldName = "ID";
         this.projectColumnID.Name = "projectColumnID";
         this.projectColumnID.OptionsColumn.AllowEdit = false;
         this.projectColumnID.OptionsColumn.ReadOnly = true;
         // 
         // projectColumnName
         // 
         this.projectColumnName.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnName.Caption = "Project Name";
         this.projectColumnName.FieldName = "Project.ProjectName";
         this.projectColumnName.Name = "projectColumnName";
         this.projectColumnName.OptionsColumn.AllowEdit = false;
         this.projectColumnName.OptionsColumn.ReadOnly = true;
         this.projectColumnName.Visible = true;
         this.projectColumnName.VisibleIndex = 0;
         // 
         // projectColumnProjectID
         // 
         this.projectColumnProjectID.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnProjectID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnProjectID.Caption = "Project ID";
         this.projectColumnProjectID.FieldName = "ProjectId";
         this.projectColumnProjectID.Name = "projectColumnProjectID";
         this.projectColumnProjectID.OptionsColumn.AllowEdit = false;
         this.projectColumnProjectID.OptionsColumn.ReadOnly = true;
         this.projectColumnProjectID.Visible = true;
         this.projectColumnProjectID.VisibleIndex = 8;
         // 
         // projectColumnQty
         // 
         this.projectColumnQty.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnQty.Caption = "Qty";
         this.projectColumnQty.FieldName = "Qty";
         this.projectColumnQty.Name = "projectColumnQty";
         this.projectColumnQty.OptionsColumn.AllowEdit = false;
         this.projectColumnQty.OptionsColumn.ReadOnly = true;
         this.projectColumnQty.Visible = true;
         this.projectColumnQty.VisibleIndex = 1;
         // 
         // projectColumnNoteOut
         // 
         this.projectColumnNoteOut.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnNoteOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnNoteOut.Caption = "Note Out";
         this.projectColumnNoteOut.FieldName = "NoteOut";
         this.projectColumnNoteOut.Name = "projectColumnNoteOut";
         this.projectColumnNoteOut.OptionsColumn.AllowEdit = false;
         this.projectColumnNoteOut.OptionsColumn.ReadOnly = true;
         this.projectColumnNoteOut.Visible = true;
         this.projectColumnNoteOut.VisibleIndex = 2;
         // 
         // projectColumnNoteIn
         // 
         this.projectColumnNoteIn.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnNoteIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnNoteIn.Caption = "Note In";
         this.projectColumnNoteIn.FieldName = "NoteIn";
         this.projectColumnNoteIn.Name = "projectColumnNoteIn";
         this.projectColumnNoteIn.OptionsColumn.AllowEdit = false;
         this.projectColumnNoteIn.OptionsColumn.ReadOnly = true;
         this.projectColumnNoteIn.Visible = true;
         this.projectColumnNoteIn.VisibleIndex = 3;
         // 
         // projectColumnDateOut
         // 
         this.projectColumnDateOut.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnDateOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnDateOut.Caption = "Date Out";
         this.projectColumnDateOut.FieldName = "DateOut";
         this.projectColumnDateOut.Name = "projectColumnDateOut";
         this.projectColumnDateOut.OptionsColumn.AllowEdit = false;
         this.projectColumnDateOut.OptionsColumn.ReadOnly = true;
         this.projectColumnDateOut.Visible = true;
         this.projectColumnDateOut.VisibleIndex = 4;
         // 
         // projectColumnDueBackOn
         // 
         this.projectColumnDueBackOn.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnDueBackOn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnDueBackOn.Caption = "Due Back On";
         this.projectColumnDueBackOn.FieldName = "DueBackOn";
         this.projectColumnDueBackOn.Name = "projectColumnDueBackOn";
         this.projectColumnDueBackOn.OptionsColumn.AllowEdit = false;
         this.projectColumnDueBackOn.OptionsColumn.ReadOnly = true;
         this.projectColumnDueBackOn.Visible = true;
         this.projectColumnDueBackOn.VisibleIndex = 5;
         // 
         // projectColumnDateIn
         // 
         this.projectColumnDateIn.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnDateIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnDateIn.Caption = "Returned";
         this.projectColumnDateIn.FieldName = "DateIn";
         this.projectColumnDateIn.Name = "projectColumnDateIn";
         this.projectColumnDateIn.OptionsColumn.AllowEdit = false;
         this.projectColumnDateIn.OptionsColumn.ReadOnly = true;
         this.projectColumnDateIn.Visible = true;
         this.projectColumnDateIn.VisibleIndex = 6;
         // 
         // projectColumnCondition
         // 
         this.projectColumnCondition.AppearanceCell.Options.UseTextOptions = true;
         this.projectColumnCondition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.projectColumnCondition.Caption = "Condition";
         this.projectColumnCondition.FieldName = "Condition";
         this.projectColumnCondition.Name = "projectColumnCondition";
         this.projectColumnCondition.OptionsColumn.AllowEdit = false;
         this.projectColumnCondition.OptionsColumn.ReadOnly = true;
         this.projectColumnCondition.Visible = true;
         this.projectColumnCondition.VisibleIndex = 7;
         // 
         // viewAssets
         // 
         this.viewAssets.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.viewAssets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.assetColumnPicture,
            this.assetColumnID,
            this.assetColumnQty,
            this.assetColumnQtyIssued,
            this.assetColumnDivision,
            this.assetColumnType,
            this.assetColumnStatus,
            this.assetColumnName,
            this.assetColumnManufacturer,
            this.assetColumnMake,
            this.assetColumnModel,
            this.assetColumnSerialNumber,
            this.assetColumnPurchaseDate,
            this.assetColumnWarrantyEnd,
            this.assetColumnPurchasePrice,
            this.assetColumnSpecialFeatures,
            this.assetColumnCorporateDivisionID,
            this.assetColumnActive});
         this.viewAssets.GridControl = this.gridAssets;
         this.viewAssets.Name = "viewAssets";
         this.viewAssets.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
         this.viewAssets.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
         this.viewAssets.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
         this.viewAssets.OptionsFind.AlwaysVisible = true;
         this.viewAssets.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
         this.viewAssets.OptionsSelection.MultiSelect = true;
         this.viewAssets.OptionsView.RowAutoHeight = true;
         this.viewAssets.OptionsView.ShowGroupedColumns = true;
         this.viewAssets.OptionsView.ShowGroupPanel = false;
         this.viewAssets.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
         this.viewAssets.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.assetColumnActive, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.assetColumnName, DevExpress.Data.ColumnSortOrder.Ascending)});
         this.viewAssets.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewAssets_CustomDrawCell);
         this.viewAssets.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewAssets_RowCellStyle);
         this.viewAssets.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewAssets_MasterRowEmpty);
         this.viewAssets.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewAssets_MasterRowGetChildList);
         this.viewAssets.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewAssets_MasterRowGetRelationName);
         this.viewAssets.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewAssets_MasterRowGetRelationCount);
         this.viewAssets.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewAssets_CellValueChanged);
         this.viewAssets.DoubleClick += new System.EventHandler(this.viewAssets_DoubleClick);
         // 
         // assetColumnPicture
         // 
         this.assetColumnPicture.Caption = "Picture";
         this.assetColumnPicture.ColumnEdit = this.picMainPicture;
         this.assetColumnPicture.FieldName = "MainPicture";
         this.assetColumnPicture.MaxWidth = 75;
         this.assetColumnPicture.Name = "assetColumnPicture";
         this.assetColumnPicture.OptionsColumn.AllowEdit = false;
         this.assetColumnPicture.OptionsColumn.AllowFocus = false;
         this.assetColumnPicture.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
         this.assetColumnPicture.OptionsColumn.ReadOnly = true;
         this.assetColumnPicture.Visible = true;
         this.assetColumnPicture.VisibleIndex = 0;
         // 
         // picMainPicture
         // 
         this.picMainPicture.Name = "picMainPicture";
         this.picMainPicture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
         // 
         // assetColumnID
         // 
         this.assetColumnID.Caption = "ID";
         this.assetColumnID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.assetColumnID.FieldName = "ID";
         this.assetColumnID.Name = "assetColumnID";
         this.assetColumnID.OptionsColumn.AllowEdit = false;
         this.assetColumnID.OptionsColumn.ReadOnly = true;
         // 
         // assetColumnQty
         // 
         this.assetColumnQty.Caption = "Qty";
         this.assetColumnQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.assetColumnQty.FieldName = "Qty";
         this.assetColumnQty.Name = "assetColumnQty";
         this.assetColumnQty.Visible = true;
         this.assetColumnQty.VisibleIndex = 2;
         this.assetColumnQty.Width = 28;
         // 
         // assetColumnQtyIssued
         // 
         this.assetColumnQtyIssued.Caption = "Qty Issued";
         this.assetColumnQtyIssued.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.assetColumnQtyIssued.FieldName = "QtyIssued";
         this.assetColumnQtyIssued.Name = "assetColumnQtyIssued";
         this.assetColumnQtyIssued.OptionsColumn.AllowEdit = false;
         this.assetColumnQtyIssued.OptionsColumn.ReadOnly = true;
         this.assetColumnQtyIssued.Visible = true;
         this.assetColumnQtyIssued.VisibleIndex = 3;
         this.assetColumnQtyIssued.Width = 63;
         // 
         // assetColumnDivision
         // 
         this.assetColumnDivision.Caption = "Division";
         this.assetColumnDivision.ColumnEdit = this.cboAssetDivision;
         this.assetColumnDivision.FieldName = "AssetDivision";
         this.assetColumnDivision.Name = "assetColumnDivision";
         this.assetColumnDivision.Visible = true;
         this.assetColumnDivision.VisibleIndex = 4;
         this.assetColumnDivision.Width = 46;
         // 
         // cboAssetDivision
         // 
         this.cboAssetDivision.AutoHeight = false;
         this.cboAssetDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cboAssetDivision.Name = "cboAssetDivision";
         // 
         // assetColumnType
         // 
         this.assetColumnType.Caption = "Type";
         this.assetColumnType.ColumnEdit = this.cboAssetType;
         this.assetColumnType.FieldName = "AssetType";
         this.assetColumnType.Name = "assetColumnType";
         this.assetColumnType.Visible = true;
         this.assetColumnType.VisibleIndex = 5;
         this.assetColumnType.Width = 34;
         // 
         // cboAssetType
         // 
         this.cboAssetType.AutoHeight = false;
         this.cboAssetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cboAssetType.Name = "cboAssetType";
         // 
         // assetColumnStatus
         // 
         this.assetColumnStatus.Caption = "Status";
         this.assetColumnStatus.ColumnEdit = this.cboAssetStatus;
         this.assetColumnStatus.FieldName = "AssetStatus";
         this.assetColumnStatus.Name = "assetColumnStatus";
         this.assetColumnStatus.Visible = true;
         this.assetColumnStatus.VisibleIndex = 6;
         this.assetColumnStatus.Width = 41;
         // 
         // cboAssetStatus
         // 
         this.cboAssetStatus.AutoHeight = false;
         this.cboAssetStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cboAssetStatus.Name = "cboAssetStatus";
         // 
         // assetColumnName
         // 
         this.assetColumnName.Caption = "Name";
         this.assetColumnName.FieldName = "AssetName";
         this.assetColumnName.Name = "assetColumnName";
         this.assetColumnName.Visible = true;
         this.assetColumnName.VisibleIndex = 1;
         this.assetColumnName.Width = 56;
         // 
         // assetColumnManufacturer
         // 
         this.assetColumnManufacturer.Caption = "Manufacturer";
         this.assetColumnManufacturer.FieldName = "Manufacturer";
         this.assetColumnManufacturer.Name = "assetColumnManufacturer";
         this.assetColumnManufacturer.Visible = true;
         this.assetColumnManufacturer.VisibleIndex = 7;
         // 
         // assetColumnMake
         // 
         this.assetColumnMake.Caption = "Make";
         this.assetColumnMake.FieldName = "Make";
         this.assetColumnMake.Name = "assetColumnMake";
         this.assetColumnMake.Visible = true;
         this.assetColumnMake.VisibleIndex = 8;
         this.assetColumnMake.Width = 35;
         // 
         // assetColumnModel
         // 
         this.assetColumnModel.Caption = "Model";
         this.assetColumnModel.FieldName = "Model";
         this.assetColumnModel.Name = "assetColumnModel";
         this.assetColumnModel.Visible = true;
         this.assetColumnModel.VisibleIndex = 9;
         this.assetColumnModel.Width = 38;
         // 
         // assetColumnSerialNumber
         // 
         this.assetColumnSerialNumber.Caption = "Serial Number";
         this.assetColumnSerialNumber.FieldName = "SerialNumber";
         this.assetColumnSerialNumber.Name = "assetColumnSerialNumber";
         this.assetColumnSerialNumber.Visible = true;
         this.assetColumnSerialNumber.VisibleIndex = 10;
         this.assetColumnSerialNumber.Width = 76;
         // 
         // assetColumnPurchaseDate
         // 
         this.assetColumnPurchaseDate.Caption = "Purchased";
         this.assetColumnPurchaseDate.ColumnEdit = this.dtPurchaseDate;
         this.assetColumnPurchaseDate.FieldName = "PurchaseDate";
         this.assetColumnPurchaseDate.Name = "assetColumnPurchaseDate";
         this.assetColumnPurchaseDate.OptionsColumn.AllowEdit = false;
         this.assetColumnPurchaseDate.OptionsColumn.ReadOnly = true;
         this.assetColumnPurchaseDate.Visible = true;
         this.assetColumnPurchaseDate.VisibleIndex = 11;
         this.assetColumnPurchaseDate.Width = 60;
         // 
         // dtPurchaseDate
         // 
         this.dtPurchaseDate.AutoHeight = false;
         this.dtPurchaseDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtPurchaseDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtPurchaseDate.Name = "dtPurchaseDate";
         // 
         // assetColumnWarrantyEnd
         // 
         this.assetColumnWarrantyEnd.Caption = "Warranty End";
         this.assetColumnWarrantyEnd.ColumnEdit = this.dtWarrantyEnd;
         this.assetColumnWarrantyEnd.FieldName = "WarrantyEnd";
         this.assetColumnWarrantyEnd.Name = "assetColumnWarrantyEnd";
         this.assetColumnWarrantyEnd.Visible = true;
         this.assetColumnWarrantyEnd.VisibleIndex = 12;
         this.assetColumnWarrantyEnd.Width = 77;
         // 
         // dtWarrantyEnd
         // 
         this.dtWarrantyEnd.AutoHeight = false;
         this.dtWarrantyEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtWarrantyEnd.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtWarrantyEnd.Name = "dtWarrantyEnd";
         // 
         // assetColumnPurchasePrice
         // 
         this.assetColumnPurchasePrice.Caption = "Purchase Price";
         this.assetColumnPurchasePrice.FieldName = "PurchasePrice";
         this.assetColumnPurchasePrice.Name = "assetColumnPurchasePrice";
         this.assetColumnPurchasePrice.OptionsColumn.AllowEdit = false;
         this.assetColumnPurchasePrice.OptionsColumn.ReadOnly = true;
         // 
         // assetColumnSpecialFeatures
         // 
         this.assetColumnSpecialFeatures.Caption = "Special Features";
         this.assetColumnSpecialFeatures.FieldName = "SpecialFeatures";
         this.assetColumnSpecialFeatures.Name = "assetColumnSpecialFeatures";
         this.assetColumnSpecialFeatures.Visible = true;
         this.assetColumnSpecialFeatures.VisibleIndex = 13;
         this.assetColumnSpecialFeatures.Width = 89;
         // 
         // assetColumnCorporateDivisionID
         // 
         this.assetColumnCorporateDivisionID.Caption = "Corporate Division ID";
         this.assetColumnCorporateDivisionID.FieldName = "CorporateDivisionId";
         this.assetColumnCorporateDivisionID.Name = "assetColumnCorporateDivisionID";
         this.assetColumnCorporateDivisionID.OptionsColumn.AllowEdit = false;
         this.assetColumnCorporateDivisionID.OptionsColumn.ReadOnly = true;
         // 
         // assetColumnActive
         // 
         this.assetColumnActive.Caption = "Active";
         this.assetColumnActive.ColumnEdit = this.chkActive;
         this.assetColumnActive.FieldName = "Active";
         this.assetColumnActive.Name = "assetColumnActive";
         this.assetColumnActive.Visible = true;
         this.assetColumnActive.VisibleIndex = 14;
         this.assetColumnActive.Width = 59;
         // 
         // chkActive
         // 
         this.chkActive.AutoHeight = false;
         this.chkActive.Name = "chkActive";
         // 
         // ribbonControl
         // 
         this.ribbonControl.ExpandCollapseItem.Id = 0;
         this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.bsiRecordsCount,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.btnDuplicateAsset,
            this.btnPrintLabels});
         this.ribbonControl.Location = new System.Drawing.Point(0, 0);
         this.ribbonControl.MaxItemId = 22;
         this.ribbonControl.Name = "ribbonControl";
         this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
         this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
         this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
         this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
         this.ribbonControl.Size = new System.Drawing.Size(800, 96);
         this.ribbonControl.StatusBar = this.ribbonStatusBar;
         this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
         // 
         // bsiRecordsCount
         // 
         this.bsiRecordsCount.Caption = "RECORDS : 0";
         this.bsiRecordsCount.Id = 15;
         this.bsiRecordsCount.Name = "bsiRecordsCount";
         // 
         // btnNew
         // 
         this.btnNew.Caption = "New";
         this.btnNew.Id = 16;
         this.btnNew.ImageOptions.ImageUri.Uri = "New";
         this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
         this.btnNew.Name = "btnNew";
         this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
         // 
         // btnEdit
         // 
         this.btnEdit.Caption = "Edit";
         this.btnEdit.Id = 17;
         this.btnEdit.ImageOptions.ImageUri.Uri = "Edit";
         this.btnEdit.Name = "btnEdit";
         this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
         // 
         // btnDelete
         // 
         this.btnDelete.Caption = "Delete";
         this.btnDelete.Id = 18;
         this.btnDelete.ImageOptions.ImageUri.Uri = "Delete";
         this.btnDelete.Name = "btnDelete";
         this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
         // 
         // btnRefresh
         // 
         this.btnRefresh.Caption = "Refresh";
         this.btnRefresh.Id = 19;
         this.btnRefresh.ImageOptions.ImageUri.Uri = "Refresh";
         this.btnRefresh.Name = "btnRefresh";
         this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
         // 
         // btnDuplicateAsset
         // 
         this.btnDuplicateAsset.Caption = "Duplicate Asset";
         this.btnDuplicateAsset.Id = 20;
         this.btnDuplicateAsset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDuplicateAsset.ImageOptions.SvgImage")));
         this.btnDuplicateAsset.Name = "btnDuplicateAsset";
         this.btnDuplicateAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuplicateAsset_ItemClick);
         // 
         // btnPrintLabels
         // 
         this.btnPrintLabels.Caption = "Print Labels for Selected";
         this.btnPrintLabels.Id = 21;
         this.btnPrintLabels.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintLabels.ImageOptions.SvgImage")));
         this.btnPrintLabels.Name = "btnPrintLabels";
         this.btnPrintLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintLabels_ItemClick);
         // 
         // ribbonPage1
         // 
         this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
         this.ribbonPage1.MergeOrder = 0;
         this.ribbonPage1.Name = "ribbonPage1";
         this.ribbonPage1.Text = "Home";
         // 
         // ribbonPageGroup1
         // 
         this.ribbonPageGroup1.AllowTextClipping = false;
         this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
         this.ribbonPageGroup1.ItemLinks.Add(this.btnNew);
         this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
         this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
         this.ribbonPageGroup1.ItemLinks.Add(this.btnDuplicateAsset);
         this.ribbonPageGroup1.ItemLinks.Add(this.btnPrintLabels);
         this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
         this.ribbonPageGroup1.Name = "ribbonPageGroup1";
         this.ribbonPageGroup1.Text = "Tasks";
         // 
         // ribbonStatusBar
         // 
         this.ribbonStatusBar.ItemLinks.Add(this.bsiRecordsCount);
         this.ribbonStatusBar.Location = new System.Drawing.Point(0, 578);
         this.ribbonStatusBar.Name = "ribbonStatusBar";
         this.ribbonStatusBar.Ribbon = this.ribbonControl;
         this.ribbonStatusBar.Size = new System.Drawing.Size(800, 22);
         // 
         // gridView1
         // 
         this.gridView1.Name = "gridView1";
         // 
         // gridTemplateControl1
         // 
         this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridTemplateControl1.Location = new System.Drawing.Point(0, 96);
         this.gridTemplateControl1.Name = "gridTemplateControl1";
         this.gridTemplateControl1.Size = new System.Drawing.Size(800, 482);
         // 
         // gridTemplateControl1.SplitContainer
         // 
         this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
         this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
         this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
         this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
         // 
         // gridTemplateControl1.SplitContainer.Panel2
         // 
         this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridAssets);
         this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
         this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(800, 482);
         this.gridTemplateControl1.SplitContainer.SplitterPosition = 252;
         this.gridTemplateControl1.SplitContainer.TabIndex = 1;
         this.gridTemplateControl1.TabIndex = 4;
         // 
         // MainAssetManager
         // 
         this.AccessibleDescription = "Asset Manager";
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.gridTemplateControl1);
         this.Controls.Add(this.ribbonStatusBar);
         this.Controls.Add(this.ribbonControl);
         this.Name = "MainAssetManager";
         this.Size = new System.Drawing.Size(800, 600);
         ((System.ComponentModel.ISupportInitialize)(this.viewEmployeeIssuance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pcEmployeePic)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewCompanyIssuance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewProjectIssuance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewAssets)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picMainPicture)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboAssetDivision)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboAssetType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboAssetStatus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtWarrantyEnd.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtWarrantyEnd)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
         this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
         this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1)).EndInit();
         this.gridTemplateControl1.ResumeLayout(false);
         this.gridTemplateControl1.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private DevExpress.XtraGrid.GridControl gridAssets;
      private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
      private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
      private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
      private DevExpress.XtraBars.BarStaticItem bsiRecordsCount;
      private DevExpress.XtraBars.BarButtonItem btnNew;
      private DevExpress.XtraBars.BarButtonItem btnEdit;
      private DevExpress.XtraBars.BarButtonItem btnDelete;
      private DevExpress.XtraBars.BarButtonItem btnRefresh;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtPurchaseDate;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtWarrantyEnd;
      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picMainPicture;
      private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkActive;
      private DevExpress.XtraGrid.Views.Grid.GridView viewAssets;
      private GridColumn assetColumnPicture;
      private GridColumn assetColumnID;
      private GridColumn assetColumnQty;
      private GridColumn assetColumnQtyIssued;
      private GridColumn assetColumnDivision;
      private GridColumn assetColumnType;
      private GridColumn assetColumnName;
      private GridColumn assetColumnManufacturer;
      private GridColumn assetColumnMake;
      private GridColumn assetColumnModel;
      private GridColumn assetColumnSerialNumber;
      private GridColumn assetColumnPurchaseDate;
      private GridColumn assetColumnWarrantyEnd;
      private GridColumn assetColumnPurchasePrice;
      private GridColumn assetColumnSpecialFeatures;
      private GridColumn assetColumnCorporateDivisionID;
      private GridColumn assetColumnActive;
      private DevExpress.XtraGrid.Views.Grid.GridView viewCompanyIssuance;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pcEmployeePic;
      private GridColumn issuanceColumnCompanyPicture;
      private GridColumn issuanceColumnCompanyName;
      private GridColumn issuanceColumnCompanyLocation;
      private GridColumn issuanceColumnID;
      private GridColumn issuanceColumnAssetID;
      private GridColumn issuanceColumnCompanyID;
      private GridColumn issuanceColumnProjectID;
      private GridColumn issuanceColumnEmployeeID;
      private GridColumn issuanceColumnQty;
      private GridColumn issuanceColumnNoteOut;
      private GridColumn issuanceColumnNoteIn;
      private GridColumn issuanceColumnDateOut;
      private GridColumn issuanceColumnDueBackOn;
      private GridColumn issuanceColumnDateIn;
      private GridColumn issuanceColumnCondition;
      private GridColumn issuanceColumnProjectInstallationID;
      private DevExpress.XtraGrid.Views.Grid.GridView viewProjectIssuance;
      private GridColumn projectColumnID;
      private GridColumn projectColumnName;
      private GridColumn projectColumnQty;
      private GridColumn projectColumnNoteOut;
      private GridColumn projectColumnNoteIn;
      private GridColumn projectColumnDateOut;
      private GridColumn projectColumnDueBackOn;
      private GridColumn projectColumnDateIn;
      private GridColumn projectColumnCondition;
      private GridColumn projectColumnProjectID;
      private DevExpress.XtraBars.BarButtonItem btnDuplicateAsset;
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAssetDivision;
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAssetType;
      private GridColumn assetColumnStatus;
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAssetStatus;
      private DevExpress.XtraBars.BarButtonItem btnPrintLabels;
      private Grid_Template.GridTemplateControl gridTemplateControl1;
      private DevExpress.XtraGrid.Views.Grid.GridView viewEmployeeIssuance;
      private GridColumn gridColumn16;
      private GridColumn gridColumn14;
      private GridColumn gridColumn15;
      private GridColumn gridColumn1;
      private GridColumn gridColumn2;
      private GridColumn gridColumn3;
      private GridColumn gridColumn4;
      private GridColumn gridColumn5;
      private GridColumn gridColumn6;
      private GridColumn gridColumn7;
      private GridColumn gridColumn8;
      private GridColumn gridColumn9;
      private GridColumn gridColumn10;
      private GridColumn gridColumn11;
      private GridColumn gridColumn12;
      private GridColumn gridColumn13;
   }
}
