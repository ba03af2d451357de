namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SupportRequests : global::DevExpress.XtraEditors.XtraUserControl {
        //UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && this.components != null) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.tabCurrentErrors = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCurrentErrorsMain = new global::DevExpress.XtraLayout.LayoutControl();
            this.chkShowDetails = new global::DevExpress.XtraEditors.CheckEdit();
            this.btnRefreshCurrent = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteCurrent = new global::DevExpress.XtraEditors.SimpleButton();
            this.splitContainerRequests = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.gridTemplateControlCurrent = new Grid_Template.GridTemplateControl();
            this.gridErrorLogs = new global::DevExpress.XtraGrid.GridControl();
            this.viewErrorLog = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurErrorID = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorUserName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorCompany = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorPhone = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorEmail = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorCreateDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorHelpType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorSubject = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorQuestion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorOtherInfo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorAnswer = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAnswer = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCurErrorCompletedOn = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.dtCompletedOn = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCurErrorAnswered = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAnswered = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCurErrorViewedOn = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.dtViewedOn = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCurErrorExpectedTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorMeetNowID = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurErrorStartTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.dtStartedOn = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCurErrorEndtime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.dtEndedOn = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCurErrorHandledBy = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.cboResolvedBy = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCurErrorErrorMessage = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlErrorDetails = new global::DevExpress.XtraLayout.LayoutControl();
            this.picError = new global::DevExpress.XtraEditors.PictureEdit();
            this.txtResults = new global::DevExpress.XtraEditors.MemoEdit();
            this.txtError = new global::DevExpress.XtraEditors.MemoEdit();
            this.txtMachine = new global::DevExpress.XtraEditors.MemoEdit();
            this.txtPhone = new global::DevExpress.XtraEditors.TextEdit();
            this.txtUser = new global::DevExpress.XtraEditors.TextEdit();
            this.txtInfo = new global::DevExpress.XtraEditors.MemoEdit();
            this.txtSubject = new global::DevExpress.XtraEditors.TextEdit();
            this.Root = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSubject = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAdditionalInfo = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhone = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMachineInfo = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemError = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemResults = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemErrorPic = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCurrentErrorGrid = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowDetails = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRefresh = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelete = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.tabHistoricalRequests = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControlHistoricalErrors = new global::DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControlHistory = new Grid_Template.GridTemplateControl();
            this.gridErrorHistory = new global::DevExpress.XtraGrid.GridControl();
            this.viewErrorHistory = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSearch = new global::DevExpress.XtraEditors.SimpleButton();
            this.dtSearchEnd = new global::DevExpress.XtraEditors.DateEdit();
            this.dtSearchStart = new global::DevExpress.XtraEditors.DateEdit();
            this.layoutGroupHistory = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEndDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearch = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDateStart = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHistoryGrid = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new global::DevExpress.XtraLayout.SplitterItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabCurrentErrors.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlCurrentErrorsMain)).BeginInit();
            this.layoutControlCurrentErrorsMain.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkShowDetails.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerRequests)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerRequests.Panel1)).BeginInit();
            this.splitContainerRequests.Panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerRequests.Panel2)).BeginInit();
            this.splitContainerRequests.Panel2.SuspendLayout();
            this.splitContainerRequests.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCurrent.SplitContainer)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCurrent.SplitContainer.Panel1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCurrent.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlCurrent.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlCurrent.SplitContainer.SuspendLayout();
            this.gridTemplateControlCurrent.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridErrorLogs)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.viewErrorLog)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAnswer)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtCompletedOn.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtCompletedOn)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkAnswered)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtViewedOn.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtViewedOn)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtStartedOn.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtStartedOn)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtEndedOn.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtEndedOn)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboResolvedBy)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlErrorDetails)).BeginInit();
            this.layoutControlErrorDetails.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.picError.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtResults.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtError.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMachine.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSubject)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemAdditionalInfo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemUser)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemMachineInfo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemError)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemResults)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemErrorPic)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCurrentErrorGrid)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemShowDetails)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).BeginInit();
            this.tabHistoricalRequests.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlHistoricalErrors)).BeginInit();
            this.layoutControlHistoricalErrors.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHistory.SplitContainer)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHistory.SplitContainer.Panel1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlHistory.SplitContainer.SuspendLayout();
            this.gridTemplateControlHistory.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridErrorHistory)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.viewErrorHistory)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchEnd.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchStart.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchStart.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutGroupHistory)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemDateStart)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemHistoryGrid)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new global::System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabCurrentErrors;
            this.xtraTabControl1.Size = new global::System.Drawing.Size(1880, 1128);
            this.xtraTabControl1.TabIndex = 58;
            this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.tabCurrentErrors,
            this.tabHistoricalRequests});
            // 
            // tabCurrentErrors
            // 
            this.tabCurrentErrors.Controls.Add(this.layoutControlCurrentErrorsMain);
            this.tabCurrentErrors.Name = "tabCurrentErrors";
            this.tabCurrentErrors.Size = new global::System.Drawing.Size(1878, 1097);
            this.tabCurrentErrors.Text = "Current Error Log";
            // 
            // layoutControlCurrentErrorsMain
            // 
            this.layoutControlCurrentErrorsMain.Controls.Add(this.chkShowDetails);
            this.layoutControlCurrentErrorsMain.Controls.Add(this.btnRefreshCurrent);
            this.layoutControlCurrentErrorsMain.Controls.Add(this.btnDeleteCurrent);
            this.layoutControlCurrentErrorsMain.Controls.Add(this.splitContainerRequests);
            this.layoutControlCurrentErrorsMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCurrentErrorsMain.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlCurrentErrorsMain.Name = "layoutControlCurrentErrorsMain";
            this.layoutControlCurrentErrorsMain.Root = this.layoutControlGroup1;
            this.layoutControlCurrentErrorsMain.Size = new global::System.Drawing.Size(1878, 1097);
            this.layoutControlCurrentErrorsMain.TabIndex = 1;
            this.layoutControlCurrentErrorsMain.Text = "layoutControl1";
            // 
            // chkShowDetails
            // 
            this.chkShowDetails.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowDetails.EditValue = true;
            this.chkShowDetails.Location = new global::System.Drawing.Point(1676, 12);
            this.chkShowDetails.Name = "chkShowDetails";
            this.chkShowDetails.Properties.Caption = "Show Selected Details";
            this.chkShowDetails.Size = new global::System.Drawing.Size(190, 25);
            this.chkShowDetails.StyleController = this.layoutControlCurrentErrorsMain;
            this.chkShowDetails.TabIndex = 6;
            this.chkShowDetails.CheckedChanged += new global::System.EventHandler(this.chkShowDetails_CheckedChanged);
            // 
            // btnRefreshCurrent
            // 
            this.btnRefreshCurrent.Location = new global::System.Drawing.Point(12, 12);
            this.btnRefreshCurrent.Name = "btnRefreshCurrent";
            this.btnRefreshCurrent.Size = new global::System.Drawing.Size(119, 32);
            this.btnRefreshCurrent.StyleController = this.layoutControlCurrentErrorsMain;
            this.btnRefreshCurrent.TabIndex = 5;
            this.btnRefreshCurrent.Text = "Refresh";
            this.btnRefreshCurrent.Click += new global::System.EventHandler(this.btnRefreshCurrent_Click);
            // 
            // btnDeleteCurrent
            // 
            this.btnDeleteCurrent.Location = new global::System.Drawing.Point(135, 12);
            this.btnDeleteCurrent.Name = "btnDeleteCurrent";
            this.btnDeleteCurrent.Size = new global::System.Drawing.Size(119, 32);
            this.btnDeleteCurrent.StyleController = this.layoutControlCurrentErrorsMain;
            this.btnDeleteCurrent.TabIndex = 4;
            this.btnDeleteCurrent.Text = "Delete Selected";
            this.btnDeleteCurrent.Click += new global::System.EventHandler(this.btnDeleteCurrent_Click);
            // 
            // splitContainerRequests
            // 
            // 
            // splitContainerRequests.Panel1
            // 
            this.splitContainerRequests.Panel1.Controls.Add(this.gridTemplateControlCurrent);
            this.splitContainerRequests.Panel1.Text = "Panel1";
            // 
            // splitContainerRequests.Panel2
            // 
            this.splitContainerRequests.Panel2.Controls.Add(this.layoutControlErrorDetails);
            this.splitContainerRequests.Panel2.Text = "Panel2";
            this.splitContainerRequests.CollapsePanel = global::DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerRequests.Location = new global::System.Drawing.Point(12, 48);
            this.splitContainerRequests.Name = "splitContainerRequests";
            this.splitContainerRequests.Size = new global::System.Drawing.Size(1854, 1037);
            this.splitContainerRequests.SplitterPosition = 1434;
            this.splitContainerRequests.TabIndex = 0;
            // 
            // gridTemplateControlCurrent
            // 
            this.gridTemplateControlCurrent.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlCurrent.Location = new global::System.Drawing.Point(0, 0);
            this.gridTemplateControlCurrent.Margin = new global::System.Windows.Forms.Padding(4);
            this.gridTemplateControlCurrent.Name = "gridTemplateControlCurrent";
            this.gridTemplateControlCurrent.Size = new global::System.Drawing.Size(1434, 1037);
            // 
            // gridTemplateControlCurrent.SplitContainer
            // 
            this.gridTemplateControlCurrent.SplitContainer.Collapsed = true;
            this.gridTemplateControlCurrent.SplitContainer.CollapsePanel = global::DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            // 
            // gridTemplateControlCurrent.SplitContainer.Panel1
            // 
            this.gridTemplateControlCurrent.SplitContainer.Panel1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControlCurrent.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlCurrent.SplitContainer.Panel2
            // 
            this.gridTemplateControlCurrent.SplitContainer.Panel2.Controls.Add(this.gridErrorLogs);
            this.gridTemplateControlCurrent.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlCurrent.SplitContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlCurrent.SplitContainer.Location = new global::System.Drawing.Point(0, 0);
            this.gridTemplateControlCurrent.SplitContainer.Margin = new global::System.Windows.Forms.Padding(4);
            this.gridTemplateControlCurrent.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControlCurrent.SplitContainer.Size = new global::System.Drawing.Size(1434, 1037);
            this.gridTemplateControlCurrent.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlCurrent.SplitContainer.TabIndex = 1;
            this.gridTemplateControlCurrent.TabIndex = 0;
            // 
            // gridErrorLogs
            // 
            this.gridErrorLogs.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridErrorLogs.Location = new global::System.Drawing.Point(0, 0);
            this.gridErrorLogs.MainView = this.viewErrorLog;
            this.gridErrorLogs.Name = "gridErrorLogs";
            this.gridErrorLogs.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAnswered,
            this.dtViewedOn,
            this.dtStartedOn,
            this.dtEndedOn,
            this.txtAnswer,
            this.dtCompletedOn,
            this.cboResolvedBy});
            this.gridErrorLogs.Size = new global::System.Drawing.Size(1419, 1037);
            this.gridErrorLogs.TabIndex = 0;
            this.gridErrorLogs.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewErrorLog});
            // 
            // viewErrorLog
            // 
            this.viewErrorLog.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurErrorID,
            this.colCurErrorUserName,
            this.colCurErrorCompany,
            this.colCurErrorPhone,
            this.colCurErrorEmail,
            this.colCurErrorCreateDate,
            this.colCurErrorHelpType,
            this.colCurErrorSubject,
            this.colCurErrorQuestion,
            this.colCurErrorOtherInfo,
            this.colCurErrorAnswer,
            this.colCurErrorCompletedOn,
            this.colCurErrorAnswered,
            this.colCurErrorViewedOn,
            this.colCurErrorExpectedTime,
            this.colCurErrorMeetNowID,
            this.colCurErrorStartTime,
            this.colCurErrorEndtime,
            this.colCurErrorHandledBy,
            this.colCurErrorErrorMessage});
            this.viewErrorLog.GridControl = this.gridErrorLogs;
            this.viewErrorLog.Name = "viewErrorLog";
            this.viewErrorLog.OptionsFind.AlwaysVisible = true;
            this.viewErrorLog.OptionsFind.Behavior = global::DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewErrorLog.OptionsSelection.MultiSelect = true;
            this.viewErrorLog.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCurErrorCreateDate, global::DevExpress.Data.ColumnSortOrder.Descending)});
            this.viewErrorLog.FocusedRowChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewErrorLog_FocusedRowChanged);
            this.viewErrorLog.CellValueChanged += new global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewErrorLog_CellValueChanged);
            this.viewErrorLog.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.viewErrorLog_KeyUp);
            // 
            // colCurErrorID
            // 
            this.colCurErrorID.Caption = "ID";
            this.colCurErrorID.FieldName = "HelpRequestID";
            this.colCurErrorID.MinWidth = 30;
            this.colCurErrorID.Name = "colCurErrorID";
            this.colCurErrorID.OptionsColumn.AllowEdit = false;
            this.colCurErrorID.OptionsColumn.ReadOnly = true;
            this.colCurErrorID.Width = 35;
            // 
            // colCurErrorUserName
            // 
            this.colCurErrorUserName.Caption = "User Name";
            this.colCurErrorUserName.FieldName = "UserName";
            this.colCurErrorUserName.MinWidth = 30;
            this.colCurErrorUserName.Name = "colCurErrorUserName";
            this.colCurErrorUserName.OptionsColumn.AllowEdit = false;
            this.colCurErrorUserName.OptionsColumn.ReadOnly = true;
            this.colCurErrorUserName.Visible = true;
            this.colCurErrorUserName.VisibleIndex = 0;
            this.colCurErrorUserName.Width = 89;
            // 
            // colCurErrorCompany
            // 
            this.colCurErrorCompany.Caption = "Company";
            this.colCurErrorCompany.FieldName = "CompanyName";
            this.colCurErrorCompany.MinWidth = 30;
            this.colCurErrorCompany.Name = "colCurErrorCompany";
            this.colCurErrorCompany.OptionsColumn.AllowEdit = false;
            this.colCurErrorCompany.OptionsColumn.ReadOnly = true;
            this.colCurErrorCompany.Visible = true;
            this.colCurErrorCompany.VisibleIndex = 1;
            this.colCurErrorCompany.Width = 152;
            // 
            // colCurErrorPhone
            // 
            this.colCurErrorPhone.Caption = "Phone";
            this.colCurErrorPhone.FieldName = "ContactPhone";
            this.colCurErrorPhone.MinWidth = 30;
            this.colCurErrorPhone.Name = "colCurErrorPhone";
            this.colCurErrorPhone.OptionsColumn.AllowEdit = false;
            this.colCurErrorPhone.OptionsColumn.ReadOnly = true;
            this.colCurErrorPhone.Width = 69;
            // 
            // colCurErrorEmail
            // 
            this.colCurErrorEmail.Caption = "Email";
            this.colCurErrorEmail.FieldName = "ContactEmail";
            this.colCurErrorEmail.MinWidth = 30;
            this.colCurErrorEmail.Name = "colCurErrorEmail";
            this.colCurErrorEmail.OptionsColumn.AllowEdit = false;
            this.colCurErrorEmail.OptionsColumn.ReadOnly = true;
            this.colCurErrorEmail.Width = 69;
            // 
            // colCurErrorCreateDate
            // 
            this.colCurErrorCreateDate.Caption = "Created";
            this.colCurErrorCreateDate.FieldName = "CreateDate";
            this.colCurErrorCreateDate.MinWidth = 30;
            this.colCurErrorCreateDate.Name = "colCurErrorCreateDate";
            this.colCurErrorCreateDate.OptionsColumn.AllowEdit = false;
            this.colCurErrorCreateDate.OptionsColumn.ReadOnly = true;
            this.colCurErrorCreateDate.Visible = true;
            this.colCurErrorCreateDate.VisibleIndex = 3;
            this.colCurErrorCreateDate.Width = 114;
            // 
            // colCurErrorHelpType
            // 
            this.colCurErrorHelpType.Caption = "Type";
            this.colCurErrorHelpType.FieldName = "HelpType";
            this.colCurErrorHelpType.MinWidth = 30;
            this.colCurErrorHelpType.Name = "colCurErrorHelpType";
            this.colCurErrorHelpType.OptionsColumn.AllowEdit = false;
            this.colCurErrorHelpType.OptionsColumn.ReadOnly = true;
            this.colCurErrorHelpType.Width = 112;
            // 
            // colCurErrorSubject
            // 
            this.colCurErrorSubject.Caption = "Subject";
            this.colCurErrorSubject.FieldName = "Subject";
            this.colCurErrorSubject.MinWidth = 30;
            this.colCurErrorSubject.Name = "colCurErrorSubject";
            this.colCurErrorSubject.OptionsColumn.AllowEdit = false;
            this.colCurErrorSubject.Visible = true;
            this.colCurErrorSubject.VisibleIndex = 4;
            this.colCurErrorSubject.Width = 72;
            // 
            // colCurErrorQuestion
            // 
            this.colCurErrorQuestion.Caption = "Question";
            this.colCurErrorQuestion.FieldName = "Question";
            this.colCurErrorQuestion.MinWidth = 30;
            this.colCurErrorQuestion.Name = "colCurErrorQuestion";
            this.colCurErrorQuestion.OptionsColumn.AllowEdit = false;
            this.colCurErrorQuestion.Visible = true;
            this.colCurErrorQuestion.VisibleIndex = 5;
            this.colCurErrorQuestion.Width = 72;
            // 
            // colCurErrorOtherInfo
            // 
            this.colCurErrorOtherInfo.Caption = "Other Info";
            this.colCurErrorOtherInfo.FieldName = "OtherInformation";
            this.colCurErrorOtherInfo.MinWidth = 30;
            this.colCurErrorOtherInfo.Name = "colCurErrorOtherInfo";
            this.colCurErrorOtherInfo.OptionsColumn.AllowEdit = false;
            this.colCurErrorOtherInfo.Width = 69;
            // 
            // colCurErrorAnswer
            // 
            this.colCurErrorAnswer.Caption = "Answer";
            this.colCurErrorAnswer.ColumnEdit = this.txtAnswer;
            this.colCurErrorAnswer.FieldName = "Answer";
            this.colCurErrorAnswer.MinWidth = 30;
            this.colCurErrorAnswer.Name = "colCurErrorAnswer";
            this.colCurErrorAnswer.Visible = true;
            this.colCurErrorAnswer.VisibleIndex = 6;
            this.colCurErrorAnswer.Width = 72;
            // 
            // txtAnswer
            // 
            this.txtAnswer.AutoHeight = false;
            this.txtAnswer.Name = "txtAnswer";
            // 
            // colCurErrorCompletedOn
            // 
            this.colCurErrorCompletedOn.Caption = "Completed On";
            this.colCurErrorCompletedOn.ColumnEdit = this.dtCompletedOn;
            this.colCurErrorCompletedOn.FieldName = "CompletedOn";
            this.colCurErrorCompletedOn.MinWidth = 30;
            this.colCurErrorCompletedOn.Name = "colCurErrorCompletedOn";
            this.colCurErrorCompletedOn.Visible = true;
            this.colCurErrorCompletedOn.VisibleIndex = 7;
            this.colCurErrorCompletedOn.Width = 72;
            // 
            // dtCompletedOn
            // 
            this.dtCompletedOn.AutoHeight = false;
            this.dtCompletedOn.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedOn.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedOn.Name = "dtCompletedOn";
            // 
            // colCurErrorAnswered
            // 
            this.colCurErrorAnswered.Caption = "Answered";
            this.colCurErrorAnswered.ColumnEdit = this.chkAnswered;
            this.colCurErrorAnswered.FieldName = "Answered";
            this.colCurErrorAnswered.MinWidth = 30;
            this.colCurErrorAnswered.Name = "colCurErrorAnswered";
            this.colCurErrorAnswered.Visible = true;
            this.colCurErrorAnswered.VisibleIndex = 8;
            this.colCurErrorAnswered.Width = 72;
            // 
            // chkAnswered
            // 
            this.chkAnswered.AutoHeight = false;
            this.chkAnswered.Name = "chkAnswered";
            this.chkAnswered.ValueChecked = (short)1;
            this.chkAnswered.ValueUnchecked = (short)0;
            // 
            // colCurErrorViewedOn
            // 
            this.colCurErrorViewedOn.Caption = "Viewed On";
            this.colCurErrorViewedOn.ColumnEdit = this.dtViewedOn;
            this.colCurErrorViewedOn.FieldName = "ViewedOn";
            this.colCurErrorViewedOn.MinWidth = 30;
            this.colCurErrorViewedOn.Name = "colCurErrorViewedOn";
            this.colCurErrorViewedOn.Width = 112;
            // 
            // dtViewedOn
            // 
            this.dtViewedOn.AutoHeight = false;
            this.dtViewedOn.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtViewedOn.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtViewedOn.Name = "dtViewedOn";
            // 
            // colCurErrorExpectedTime
            // 
            this.colCurErrorExpectedTime.Caption = "Expected Time";
            this.colCurErrorExpectedTime.FieldName = "ExpectedTime";
            this.colCurErrorExpectedTime.MinWidth = 30;
            this.colCurErrorExpectedTime.Name = "colCurErrorExpectedTime";
            this.colCurErrorExpectedTime.Width = 112;
            // 
            // colCurErrorMeetNowID
            // 
            this.colCurErrorMeetNowID.Caption = "Meet Now ID";
            this.colCurErrorMeetNowID.FieldName = "MeetNowID";
            this.colCurErrorMeetNowID.MinWidth = 30;
            this.colCurErrorMeetNowID.Name = "colCurErrorMeetNowID";
            this.colCurErrorMeetNowID.Width = 112;
            // 
            // colCurErrorStartTime
            // 
            this.colCurErrorStartTime.Caption = "Start Time";
            this.colCurErrorStartTime.ColumnEdit = this.dtStartedOn;
            this.colCurErrorStartTime.FieldName = "StartTime";
            this.colCurErrorStartTime.MinWidth = 30;
            this.colCurErrorStartTime.Name = "colCurErrorStartTime";
            this.colCurErrorStartTime.Width = 112;
            // 
            // dtStartedOn
            // 
            this.dtStartedOn.AutoHeight = false;
            this.dtStartedOn.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartedOn.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartedOn.Name = "dtStartedOn";
            // 
            // colCurErrorEndtime
            // 
            this.colCurErrorEndtime.Caption = "End Time";
            this.colCurErrorEndtime.ColumnEdit = this.dtEndedOn;
            this.colCurErrorEndtime.FieldName = "EndTime";
            this.colCurErrorEndtime.MinWidth = 30;
            this.colCurErrorEndtime.Name = "colCurErrorEndtime";
            this.colCurErrorEndtime.Width = 112;
            // 
            // dtEndedOn
            // 
            this.dtEndedOn.AutoHeight = false;
            this.dtEndedOn.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndedOn.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndedOn.Name = "dtEndedOn";
            // 
            // colCurErrorHandledBy
            // 
            this.colCurErrorHandledBy.Caption = "Handled By";
            this.colCurErrorHandledBy.ColumnEdit = this.cboResolvedBy;
            this.colCurErrorHandledBy.FieldName = "HandledBy";
            this.colCurErrorHandledBy.MinWidth = 30;
            this.colCurErrorHandledBy.Name = "colCurErrorHandledBy";
            this.colCurErrorHandledBy.Visible = true;
            this.colCurErrorHandledBy.VisibleIndex = 9;
            this.colCurErrorHandledBy.Width = 72;
            // 
            // cboResolvedBy
            // 
            this.cboResolvedBy.AutoHeight = false;
            this.cboResolvedBy.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboResolvedBy.Name = "cboResolvedBy";
            this.cboResolvedBy.NullText = "";
            // 
            // colCurErrorErrorMessage
            // 
            this.colCurErrorErrorMessage.Caption = "Error";
            this.colCurErrorErrorMessage.FieldName = "ErrorMessage";
            this.colCurErrorErrorMessage.MinWidth = 30;
            this.colCurErrorErrorMessage.Name = "colCurErrorErrorMessage";
            this.colCurErrorErrorMessage.Visible = true;
            this.colCurErrorErrorMessage.VisibleIndex = 2;
            this.colCurErrorErrorMessage.Width = 340;
            // 
            // layoutControlErrorDetails
            // 
            this.layoutControlErrorDetails.Controls.Add(this.picError);
            this.layoutControlErrorDetails.Controls.Add(this.txtResults);
            this.layoutControlErrorDetails.Controls.Add(this.txtError);
            this.layoutControlErrorDetails.Controls.Add(this.txtMachine);
            this.layoutControlErrorDetails.Controls.Add(this.txtPhone);
            this.layoutControlErrorDetails.Controls.Add(this.txtUser);
            this.layoutControlErrorDetails.Controls.Add(this.txtInfo);
            this.layoutControlErrorDetails.Controls.Add(this.txtSubject);
            this.layoutControlErrorDetails.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControlErrorDetails.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlErrorDetails.Name = "layoutControlErrorDetails";
            this.layoutControlErrorDetails.Root = this.Root;
            this.layoutControlErrorDetails.Size = new global::System.Drawing.Size(405, 1037);
            this.layoutControlErrorDetails.TabIndex = 0;
            this.layoutControlErrorDetails.Text = "layoutControl1";
            // 
            // picError
            // 
            this.picError.Location = new global::System.Drawing.Point(4, 26);
            this.picError.Name = "picError";
            this.picError.Properties.PictureStoreMode = global::DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picError.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picError.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picError.Size = new global::System.Drawing.Size(397, 262);
            this.picError.StyleController = this.layoutControlErrorDetails;
            this.picError.TabIndex = 11;
            this.picError.DoubleClick += new global::System.EventHandler(this.picError_DoubleClick);
            // 
            // txtResults
            // 
            this.txtResults.Location = new global::System.Drawing.Point(73, 929);
            this.txtResults.Name = "txtResults";
            this.txtResults.Size = new global::System.Drawing.Size(328, 104);
            this.txtResults.StyleController = this.layoutControlErrorDetails;
            this.txtResults.TabIndex = 10;
            this.txtResults.Leave += new global::System.EventHandler(this.txtResults_Leave);
            // 
            // txtError
            // 
            this.txtError.Location = new global::System.Drawing.Point(73, 696);
            this.txtError.Name = "txtError";
            this.txtError.Properties.ReadOnly = true;
            this.txtError.Size = new global::System.Drawing.Size(328, 229);
            this.txtError.StyleController = this.layoutControlErrorDetails;
            this.txtError.TabIndex = 9;
            // 
            // txtMachine
            // 
            this.txtMachine.Location = new global::System.Drawing.Point(73, 565);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.Properties.ReadOnly = true;
            this.txtMachine.Size = new global::System.Drawing.Size(328, 127);
            this.txtMachine.StyleController = this.layoutControlErrorDetails;
            this.txtMachine.TabIndex = 8;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new global::System.Drawing.Point(73, 535);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.ReadOnly = true;
            this.txtPhone.Size = new global::System.Drawing.Size(328, 26);
            this.txtPhone.StyleController = this.layoutControlErrorDetails;
            this.txtPhone.TabIndex = 7;
            // 
            // txtUser
            // 
            this.txtUser.Location = new global::System.Drawing.Point(73, 505);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.ReadOnly = true;
            this.txtUser.Size = new global::System.Drawing.Size(328, 26);
            this.txtUser.StyleController = this.layoutControlErrorDetails;
            this.txtUser.TabIndex = 6;
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new global::System.Drawing.Point(73, 337);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Properties.ReadOnly = true;
            this.txtInfo.Size = new global::System.Drawing.Size(328, 164);
            this.txtInfo.StyleController = this.layoutControlErrorDetails;
            this.txtInfo.TabIndex = 5;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new global::System.Drawing.Point(73, 307);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.ReadOnly = true;
            this.txtSubject.Size = new global::System.Drawing.Size(328, 26);
            this.txtSubject.StyleController = this.layoutControlErrorDetails;
            this.txtSubject.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSubject,
            this.layoutItemAdditionalInfo,
            this.layoutItemUser,
            this.layoutItemPhone,
            this.layoutItemMachineInfo,
            this.layoutItemError,
            this.layoutItemResults,
            this.layoutItemErrorPic,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new global::System.Drawing.Size(405, 1037);
            this.Root.TextVisible = false;
            // 
            // layoutItemSubject
            // 
            this.layoutItemSubject.Control = this.txtSubject;
            this.layoutItemSubject.Location = new global::System.Drawing.Point(0, 303);
            this.layoutItemSubject.Name = "layoutItemSubject";
            this.layoutItemSubject.Size = new global::System.Drawing.Size(401, 30);
            this.layoutItemSubject.Text = "Subject";
            this.layoutItemSubject.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemAdditionalInfo
            // 
            this.layoutItemAdditionalInfo.Control = this.txtInfo;
            this.layoutItemAdditionalInfo.Location = new global::System.Drawing.Point(0, 333);
            this.layoutItemAdditionalInfo.Name = "layoutItemAdditionalInfo";
            this.layoutItemAdditionalInfo.OptionsPrint.AppearanceItem.Options.UseTextOptions = true;
            this.layoutItemAdditionalInfo.OptionsPrint.AppearanceItem.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.layoutItemAdditionalInfo.Size = new global::System.Drawing.Size(401, 168);
            this.layoutItemAdditionalInfo.Text = "Info";
            this.layoutItemAdditionalInfo.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemUser
            // 
            this.layoutItemUser.Control = this.txtUser;
            this.layoutItemUser.Location = new global::System.Drawing.Point(0, 501);
            this.layoutItemUser.Name = "layoutItemUser";
            this.layoutItemUser.Size = new global::System.Drawing.Size(401, 30);
            this.layoutItemUser.Text = "User";
            this.layoutItemUser.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemPhone
            // 
            this.layoutItemPhone.Control = this.txtPhone;
            this.layoutItemPhone.Location = new global::System.Drawing.Point(0, 531);
            this.layoutItemPhone.Name = "layoutItemPhone";
            this.layoutItemPhone.Size = new global::System.Drawing.Size(401, 30);
            this.layoutItemPhone.Text = "Phone";
            this.layoutItemPhone.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemMachineInfo
            // 
            this.layoutItemMachineInfo.Control = this.txtMachine;
            this.layoutItemMachineInfo.Location = new global::System.Drawing.Point(0, 561);
            this.layoutItemMachineInfo.Name = "layoutItemMachineInfo";
            this.layoutItemMachineInfo.Size = new global::System.Drawing.Size(401, 131);
            this.layoutItemMachineInfo.Text = "Machine";
            this.layoutItemMachineInfo.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemError
            // 
            this.layoutItemError.Control = this.txtError;
            this.layoutItemError.Location = new global::System.Drawing.Point(0, 692);
            this.layoutItemError.Name = "layoutItemError";
            this.layoutItemError.Size = new global::System.Drawing.Size(401, 233);
            this.layoutItemError.Text = "Error";
            this.layoutItemError.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemResults
            // 
            this.layoutItemResults.Control = this.txtResults;
            this.layoutItemResults.Location = new global::System.Drawing.Point(0, 925);
            this.layoutItemResults.Name = "layoutItemResults";
            this.layoutItemResults.Size = new global::System.Drawing.Size(401, 108);
            this.layoutItemResults.Text = "Results";
            this.layoutItemResults.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutItemErrorPic
            // 
            this.layoutItemErrorPic.Control = this.picError;
            this.layoutItemErrorPic.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemErrorPic.Name = "layoutItemErrorPic";
            this.layoutItemErrorPic.Size = new global::System.Drawing.Size(401, 288);
            this.layoutItemErrorPic.Text = "Picture";
            this.layoutItemErrorPic.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutItemErrorPic.TextSize = new global::System.Drawing.Size(57, 19);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCurrentErrorGrid,
            this.layoutItemShowDetails,
            this.emptySpaceItem1,
            this.layoutItemRefresh,
            this.layoutItemDelete});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new global::System.Drawing.Size(1878, 1097);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemCurrentErrorGrid
            // 
            this.layoutItemCurrentErrorGrid.Control = this.splitContainerRequests;
            this.layoutItemCurrentErrorGrid.Location = new global::System.Drawing.Point(0, 36);
            this.layoutItemCurrentErrorGrid.Name = "layoutItemCurrentErrorGrid";
            this.layoutItemCurrentErrorGrid.Size = new global::System.Drawing.Size(1858, 1041);
            this.layoutItemCurrentErrorGrid.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemCurrentErrorGrid.TextVisible = false;
            // 
            // layoutItemShowDetails
            // 
            this.layoutItemShowDetails.Control = this.chkShowDetails;
            this.layoutItemShowDetails.Location = new global::System.Drawing.Point(1664, 0);
            this.layoutItemShowDetails.Name = "layoutItemShowDetails";
            this.layoutItemShowDetails.Size = new global::System.Drawing.Size(194, 36);
            this.layoutItemShowDetails.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemShowDetails.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(246, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(1418, 36);
            this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutItemRefresh
            // 
            this.layoutItemRefresh.Control = this.btnRefreshCurrent;
            this.layoutItemRefresh.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemRefresh.Name = "layoutItemRefresh";
            this.layoutItemRefresh.Size = new global::System.Drawing.Size(123, 36);
            this.layoutItemRefresh.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemRefresh.TextVisible = false;
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.btnDeleteCurrent;
            this.layoutItemDelete.Location = new global::System.Drawing.Point(123, 0);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new global::System.Drawing.Size(123, 36);
            this.layoutItemDelete.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemDelete.TextVisible = false;
            // 
            // tabHistoricalRequests
            // 
            this.tabHistoricalRequests.Controls.Add(this.layoutControlHistoricalErrors);
            this.tabHistoricalRequests.Name = "tabHistoricalRequests";
            this.tabHistoricalRequests.Size = new global::System.Drawing.Size(1878, 1097);
            this.tabHistoricalRequests.Text = "Search Historical Requests";
            // 
            // layoutControlHistoricalErrors
            // 
            this.layoutControlHistoricalErrors.Controls.Add(this.gridTemplateControlHistory);
            this.layoutControlHistoricalErrors.Controls.Add(this.btnSearch);
            this.layoutControlHistoricalErrors.Controls.Add(this.dtSearchEnd);
            this.layoutControlHistoricalErrors.Controls.Add(this.dtSearchStart);
            this.layoutControlHistoricalErrors.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControlHistoricalErrors.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlHistoricalErrors.Name = "layoutControlHistoricalErrors";
            this.layoutControlHistoricalErrors.Root = this.layoutGroupHistory;
            this.layoutControlHistoricalErrors.Size = new global::System.Drawing.Size(1878, 1097);
            this.layoutControlHistoricalErrors.TabIndex = 0;
            this.layoutControlHistoricalErrors.Text = "layoutControl1";
            // 
            // gridTemplateControlHistory
            // 
            this.gridTemplateControlHistory.Location = new global::System.Drawing.Point(12, 48);
            this.gridTemplateControlHistory.Margin = new global::System.Windows.Forms.Padding(4);
            this.gridTemplateControlHistory.Name = "gridTemplateControlHistory";
            this.gridTemplateControlHistory.Size = new global::System.Drawing.Size(1854, 1037);
            // 
            // gridTemplateControlHistory.SplitContainer
            // 
            this.gridTemplateControlHistory.SplitContainer.Collapsed = true;
            this.gridTemplateControlHistory.SplitContainer.CollapsePanel = global::DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            // 
            // gridTemplateControlHistory.SplitContainer.Panel1
            // 
            this.gridTemplateControlHistory.SplitContainer.Panel1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControlHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlHistory.SplitContainer.Panel2
            // 
            this.gridTemplateControlHistory.SplitContainer.Panel2.Controls.Add(this.gridErrorHistory);
            this.gridTemplateControlHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlHistory.SplitContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlHistory.SplitContainer.Location = new global::System.Drawing.Point(0, 0);
            this.gridTemplateControlHistory.SplitContainer.Margin = new global::System.Windows.Forms.Padding(4);
            this.gridTemplateControlHistory.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControlHistory.SplitContainer.Size = new global::System.Drawing.Size(1854, 1037);
            this.gridTemplateControlHistory.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlHistory.SplitContainer.TabIndex = 1;
            this.gridTemplateControlHistory.TabIndex = 9;
            // 
            // gridErrorHistory
            // 
            this.gridErrorHistory.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridErrorHistory.Location = new global::System.Drawing.Point(0, 0);
            this.gridErrorHistory.MainView = this.viewErrorHistory;
            this.gridErrorHistory.Name = "gridErrorHistory";
            this.gridErrorHistory.Size = new global::System.Drawing.Size(1839, 1037);
            this.gridErrorHistory.TabIndex = 0;
            this.gridErrorHistory.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewErrorHistory});
            // 
            // viewErrorHistory
            // 
            this.viewErrorHistory.GridControl = this.gridErrorHistory;
            this.viewErrorHistory.Name = "viewErrorHistory";
            this.viewErrorHistory.OptionsBehavior.Editable = false;
            this.viewErrorHistory.OptionsFind.AlwaysVisible = true;
            this.viewErrorHistory.OptionsFind.Behavior = global::DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewErrorHistory.OptionsView.ShowGroupPanel = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new global::System.Drawing.Point(1742, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new global::System.Drawing.Size(124, 32);
            this.btnSearch.StyleController = this.layoutControlHistoricalErrors;
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new global::System.EventHandler(this.btnSearch_Click);
            // 
            // dtSearchEnd
            // 
            this.dtSearchEnd.EditValue = null;
            this.dtSearchEnd.Location = new global::System.Drawing.Point(1578, 12);
            this.dtSearchEnd.Name = "dtSearchEnd";
            this.dtSearchEnd.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSearchEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSearchEnd.Size = new global::System.Drawing.Size(160, 26);
            this.dtSearchEnd.StyleController = this.layoutControlHistoricalErrors;
            this.dtSearchEnd.TabIndex = 7;
            // 
            // dtSearchStart
            // 
            this.dtSearchStart.EditValue = null;
            this.dtSearchStart.Location = new global::System.Drawing.Point(1416, 12);
            this.dtSearchStart.Name = "dtSearchStart";
            this.dtSearchStart.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSearchStart.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSearchStart.Size = new global::System.Drawing.Size(158, 26);
            this.dtSearchStart.StyleController = this.layoutControlHistoricalErrors;
            this.dtSearchStart.TabIndex = 6;
            // 
            // layoutGroupHistory
            // 
            this.layoutGroupHistory.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupHistory.GroupBordersVisible = false;
            this.layoutGroupHistory.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEndDate,
            this.layoutItemSearch,
            this.emptySpaceItem2,
            this.layoutItemDateStart,
            this.layoutItemHistoryGrid});
            this.layoutGroupHistory.Name = "layoutGroupHistory";
            this.layoutGroupHistory.Size = new global::System.Drawing.Size(1878, 1097);
            this.layoutGroupHistory.TextVisible = false;
            // 
            // layoutItemEndDate
            // 
            this.layoutItemEndDate.Control = this.dtSearchEnd;
            this.layoutItemEndDate.Location = new global::System.Drawing.Point(1566, 0);
            this.layoutItemEndDate.Name = "layoutItemEndDate";
            this.layoutItemEndDate.Size = new global::System.Drawing.Size(164, 36);
            this.layoutItemEndDate.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemEndDate.TextVisible = false;
            // 
            // layoutItemSearch
            // 
            this.layoutItemSearch.Control = this.btnSearch;
            this.layoutItemSearch.Location = new global::System.Drawing.Point(1730, 0);
            this.layoutItemSearch.Name = "layoutItemSearch";
            this.layoutItemSearch.Size = new global::System.Drawing.Size(128, 36);
            this.layoutItemSearch.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemSearch.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new global::System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new global::System.Drawing.Size(1305, 36);
            this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutItemDateStart
            // 
            this.layoutItemDateStart.Control = this.dtSearchStart;
            this.layoutItemDateStart.Location = new global::System.Drawing.Point(1305, 0);
            this.layoutItemDateStart.Name = "layoutItemDateStart";
            this.layoutItemDateStart.Size = new global::System.Drawing.Size(261, 36);
            this.layoutItemDateStart.Text = "Date Range:";
            this.layoutItemDateStart.TextSize = new global::System.Drawing.Size(87, 19);
            // 
            // layoutItemHistoryGrid
            // 
            this.layoutItemHistoryGrid.Control = this.gridTemplateControlHistory;
            this.layoutItemHistoryGrid.Location = new global::System.Drawing.Point(0, 36);
            this.layoutItemHistoryGrid.Name = "layoutItemHistoryGrid";
            this.layoutItemHistoryGrid.Size = new global::System.Drawing.Size(1858, 1041);
            this.layoutItemHistoryGrid.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemHistoryGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new global::System.Drawing.Point(0, 288);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new global::System.Drawing.Size(401, 15);
            // 
            // SupportRequests
            // 
            this.AccessibleDescription = "e-manage Support Requests";
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.xtraTabControl1);
            this.Load += new global::System.EventHandler(this.SupportRequests_Load);
            this.Name = "SupportRequests";
            this.Size = new global::System.Drawing.Size(1880, 1128);
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabCurrentErrors.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlCurrentErrorsMain)).EndInit();
            this.layoutControlCurrentErrorsMain.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.chkShowDetails.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerRequests.Panel1)).EndInit();
            this.splitContainerRequests.Panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerRequests.Panel2)).EndInit();
            this.splitContainerRequests.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerRequests)).EndInit();
            this.splitContainerRequests.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCurrent.SplitContainer.Panel1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCurrent.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlCurrent.SplitContainer.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCurrent.SplitContainer)).EndInit();
            this.gridTemplateControlCurrent.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlCurrent.ResumeLayout(false);
            this.gridTemplateControlCurrent.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridErrorLogs)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.viewErrorLog)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAnswer)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtCompletedOn.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtCompletedOn)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkAnswered)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtViewedOn.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtViewedOn)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtStartedOn.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtStartedOn)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtEndedOn.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtEndedOn)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboResolvedBy)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlErrorDetails)).EndInit();
            this.layoutControlErrorDetails.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.picError.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtResults.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtError.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMachine.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSubject)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemAdditionalInfo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemUser)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemMachineInfo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemError)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemResults)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemErrorPic)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCurrentErrorGrid)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemShowDetails)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).EndInit();
            this.tabHistoricalRequests.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlHistoricalErrors)).EndInit();
            this.layoutControlHistoricalErrors.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHistory.SplitContainer.Panel1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHistory.SplitContainer)).EndInit();
            this.gridTemplateControlHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlHistory.ResumeLayout(false);
            this.gridTemplateControlHistory.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridErrorHistory)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.viewErrorHistory)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchEnd.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchEnd.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchStart.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSearchStart.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutGroupHistory)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemDateStart)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemHistoryGrid)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }



        public SupportRequests() {
            InitializeComponent();
        }
        private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private global::DevExpress.XtraTab.XtraTabPage tabCurrentErrors;
        private global::DevExpress.XtraEditors.SplitContainerControl splitContainerRequests;
        private Grid_Template.GridTemplateControl gridTemplateControlCurrent;
        private global::DevExpress.XtraTab.XtraTabPage tabHistoricalRequests;
        private global::DevExpress.XtraGrid.GridControl gridErrorLogs;
        private global::DevExpress.XtraGrid.Views.Grid.GridView viewErrorLog;
        private global::DevExpress.XtraLayout.LayoutControl layoutControlErrorDetails;
        private global::DevExpress.XtraEditors.PictureEdit picError;
        private global::DevExpress.XtraEditors.MemoEdit txtResults;
        private global::DevExpress.XtraEditors.MemoEdit txtError;
        private global::DevExpress.XtraEditors.MemoEdit txtMachine;
        private global::DevExpress.XtraEditors.TextEdit txtPhone;
        private global::DevExpress.XtraEditors.TextEdit txtUser;
        private global::DevExpress.XtraEditors.MemoEdit txtInfo;
        private global::DevExpress.XtraEditors.TextEdit txtSubject;
        private global::DevExpress.XtraLayout.LayoutControlGroup Root;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemSubject;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemAdditionalInfo;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemUser;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPhone;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemMachineInfo;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemError;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemResults;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemErrorPic;
        private global::DevExpress.XtraLayout.LayoutControl layoutControlHistoricalErrors;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutGroupHistory;
        private Grid_Template.GridTemplateControl gridTemplateControlHistory;
        private global::DevExpress.XtraGrid.GridControl gridErrorHistory;
        private global::DevExpress.XtraGrid.Views.Grid.GridView viewErrorHistory;
        private global::DevExpress.XtraEditors.SimpleButton btnSearch;
        private global::DevExpress.XtraEditors.DateEdit dtSearchEnd;
        private global::DevExpress.XtraEditors.DateEdit dtSearchStart;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemEndDate;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemSearch;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemDateStart;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemHistoryGrid;
        private global::DevExpress.XtraLayout.LayoutControl layoutControlCurrentErrorsMain;
        private global::DevExpress.XtraEditors.CheckEdit chkShowDetails;
        private global::DevExpress.XtraEditors.SimpleButton btnRefreshCurrent;
        private global::DevExpress.XtraEditors.SimpleButton btnDeleteCurrent;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCurrentErrorGrid;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemRefresh;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemShowDetails;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorID;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorUserName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorCompany;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorPhone;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorEmail;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorCreateDate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorHelpType;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorSubject;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorQuestion;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorOtherInfo;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorAnswer;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAnswer;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorCompletedOn;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtCompletedOn;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorAnswered;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAnswered;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorViewedOn;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtViewedOn;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorExpectedTime;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorMeetNowID;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorStartTime;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtStartedOn;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorEndtime;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtEndedOn;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorHandledBy;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboResolvedBy;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCurErrorErrorMessage;
        private global::DevExpress.XtraLayout.SplitterItem splitterItem1;
        private int requestId;
    }
}
