namespace mirevik
{
    partial class ctlTellevanForecastAnalysis
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlTellevanForecastAnalysis));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions {
                SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage"))),
                SvgImageSize = new System.Drawing.Size(20, 20)
            };
            sqlGridTemplateSSForecast = new mirevik.Grid_Template.SQLGridTemplateControl();
            gridTellevanForecastReport = new DevExpress.XtraGrid.GridControl();
            viewTellevanForecastReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSSFProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFEndUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFSSNet = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridSSNet = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSSFHCNet = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridHCNet = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSSFAmscorNet = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridAmscorNet = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSSFOtherNet = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridOtherNet = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSSFApproxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFApproxProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFProbability = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFDecisionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            dtGridDecisionDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colSSFNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridOppNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colSSFContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFLeadSource = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFRepName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSSFMonth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridMonth1Percent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSSFMonth2 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridMonth2Percent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSSFMonth3 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridMonth3Percent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            layoutControlTellevanForecastReport = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateSSForecast.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateSSForecast.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateSSForecast.SplitContainer.Panel2).BeginInit();
            sqlGridTemplateSSForecast.SplitContainer.Panel2.SuspendLayout();
            sqlGridTemplateSSForecast.SplitContainer.SuspendLayout();
            sqlGridTemplateSSForecast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTellevanForecastReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewTellevanForecastReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridSSNet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridHCNet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridAmscorNet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridOtherNet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtGridDecisionDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtGridDecisionDate.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridOppNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridMonth1Percent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridMonth2Percent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridMonth3Percent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlTellevanForecastReport).BeginInit();
            layoutControlTellevanForecastReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).BeginInit();
            SuspendLayout();
            // 
            // sqlGridTemplateSSForecast
            // 
            sqlGridTemplateSSForecast.Location = new System.Drawing.Point(16, 55);
            sqlGridTemplateSSForecast.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            sqlGridTemplateSSForecast.Name = "sqlGridTemplateSSForecast";
            // 
            // sqlGridTemplateSSForecast.SplitContainer
            // 
            sqlGridTemplateSSForecast.SplitContainer.Collapsed = true;
            sqlGridTemplateSSForecast.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            sqlGridTemplateSSForecast.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateSSForecast.SplitContainer.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateSSForecast.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            sqlGridTemplateSSForecast.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            sqlGridTemplateSSForecast.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sqlGridTemplateSSForecast.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            sqlGridTemplateSSForecast.SplitContainer.Panel2.Controls.Add(gridTellevanForecastReport);
            sqlGridTemplateSSForecast.SplitContainer.Panel2.Text = "Panel2";
            sqlGridTemplateSSForecast.SplitContainer.Size = new System.Drawing.Size(1929, 1007);
            sqlGridTemplateSSForecast.SplitContainer.SplitterPosition = 378;
            sqlGridTemplateSSForecast.SplitContainer.TabIndex = 1;
            sqlGridTemplateSSForecast.SQLQuery = null;
            sqlGridTemplateSSForecast.Size = new System.Drawing.Size(1929, 1007);
            sqlGridTemplateSSForecast.TabIndex = 0;
            // 
            // gridTellevanForecastReport
            // 
            gridTellevanForecastReport.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTellevanForecastReport.Location = new System.Drawing.Point(0, 0);
            gridTellevanForecastReport.MainView = viewTellevanForecastReport;
            gridTellevanForecastReport.Name = "gridTellevanForecastReport";
            gridTellevanForecastReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtGridSSNet, txtGridHCNet, txtGridAmscorNet, txtGridOtherNet, dtGridDecisionDate, txtGridOppNotes, txtGridMonth1Percent, txtGridMonth2Percent, txtGridMonth3Percent });
            gridTellevanForecastReport.Size = new System.Drawing.Size(1911, 1007);
            gridTellevanForecastReport.TabIndex = 0;
            gridTellevanForecastReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewTellevanForecastReport });
            // 
            // viewTellevanForecastReport
            // 
            viewTellevanForecastReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSSFProjectID, colSSFProjectName, colSSFEndUserName, colSSFProduct, colSSFSSNet, colSSFHCNet, colSSFAmscorNet, colSSFOtherNet, colSSFApproxValue, colSSFApproxProfit, colSSFProbability, colSSFDecisionDate, colSSFNotes, colSSFContactName, colSSFLeadSource, colSSFRepName, colSSFMonth1, colSSFMonth2, colSSFMonth3 });
            viewTellevanForecastReport.GridControl = gridTellevanForecastReport;
            viewTellevanForecastReport.Name = "viewTellevanForecastReport";
            viewTellevanForecastReport.RowClick += viewTellevanForecastReport_RowClick;
            viewTellevanForecastReport.ShownEditor += viewTellevanForecastReport_ShownEditor;
            viewTellevanForecastReport.CellValueChanged += viewTellevanForecastReport_CellValueChanged;
            // 
            // colSSFProjectID
            // 
            colSSFProjectID.Caption = "Project #";
            colSSFProjectID.FieldName = "ProjectID";
            colSSFProjectID.MinWidth = 30;
            colSSFProjectID.Name = "colSSFProjectID";
            colSSFProjectID.OptionsColumn.AllowEdit = false;
            colSSFProjectID.OptionsColumn.ReadOnly = true;
            colSSFProjectID.Visible = true;
            colSSFProjectID.VisibleIndex = 0;
            colSSFProjectID.Width = 112;
            // 
            // colSSFProjectName
            // 
            colSSFProjectName.Caption = "Project Name";
            colSSFProjectName.FieldName = "ProjectName";
            colSSFProjectName.MinWidth = 30;
            colSSFProjectName.Name = "colSSFProjectName";
            colSSFProjectName.OptionsColumn.AllowEdit = false;
            colSSFProjectName.OptionsColumn.ReadOnly = true;
            colSSFProjectName.Visible = true;
            colSSFProjectName.VisibleIndex = 14;
            colSSFProjectName.Width = 112;
            // 
            // colSSFEndUserName
            // 
            colSSFEndUserName.Caption = "End User";
            colSSFEndUserName.FieldName = "EndUser";
            colSSFEndUserName.MinWidth = 30;
            colSSFEndUserName.Name = "colSSFEndUserName";
            colSSFEndUserName.OptionsColumn.AllowEdit = false;
            colSSFEndUserName.OptionsColumn.ReadOnly = true;
            colSSFEndUserName.Visible = true;
            colSSFEndUserName.VisibleIndex = 1;
            colSSFEndUserName.Width = 112;
            // 
            // colSSFProduct
            // 
            colSSFProduct.Caption = "Product";
            colSSFProduct.FieldName = "Product";
            colSSFProduct.MinWidth = 30;
            colSSFProduct.Name = "colSSFProduct";
            colSSFProduct.Visible = true;
            colSSFProduct.VisibleIndex = 2;
            colSSFProduct.Width = 112;
            // 
            // colSSFSSNet
            // 
            colSSFSSNet.Caption = "SS Net";
            colSSFSSNet.ColumnEdit = txtGridSSNet;
            colSSFSSNet.DisplayFormat.FormatString = "C2";
            colSSFSSNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFSSNet.FieldName = "SSNET";
            colSSFSSNet.MinWidth = 30;
            colSSFSSNet.Name = "colSSFSSNet";
            colSSFSSNet.Visible = true;
            colSSFSSNet.VisibleIndex = 3;
            colSSFSSNet.Width = 112;
            // 
            // txtGridSSNet
            // 
            txtGridSSNet.AutoHeight = false;
            txtGridSSNet.MaskSettings.Set("mask", "C2");
            txtGridSSNet.Name = "txtGridSSNet";
            txtGridSSNet.UseMaskAsDisplayFormat = true;
            // 
            // colSSFHCNet
            // 
            colSSFHCNet.Caption = "HC Net";
            colSSFHCNet.ColumnEdit = txtGridHCNet;
            colSSFHCNet.DisplayFormat.FormatString = "C2";
            colSSFHCNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFHCNet.FieldName = "HCNet";
            colSSFHCNet.MinWidth = 30;
            colSSFHCNet.Name = "colSSFHCNet";
            colSSFHCNet.Visible = true;
            colSSFHCNet.VisibleIndex = 4;
            colSSFHCNet.Width = 112;
            // 
            // txtGridHCNet
            // 
            txtGridHCNet.AutoHeight = false;
            txtGridHCNet.MaskSettings.Set("mask", "C2");
            txtGridHCNet.Name = "txtGridHCNet";
            txtGridHCNet.UseMaskAsDisplayFormat = true;
            // 
            // colSSFAmscorNet
            // 
            colSSFAmscorNet.Caption = "Amscor Net";
            colSSFAmscorNet.ColumnEdit = txtGridAmscorNet;
            colSSFAmscorNet.DisplayFormat.FormatString = "C2";
            colSSFAmscorNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFAmscorNet.FieldName = "AmscorNet";
            colSSFAmscorNet.MinWidth = 30;
            colSSFAmscorNet.Name = "colSSFAmscorNet";
            colSSFAmscorNet.Visible = true;
            colSSFAmscorNet.VisibleIndex = 5;
            colSSFAmscorNet.Width = 112;
            // 
            // txtGridAmscorNet
            // 
            txtGridAmscorNet.AutoHeight = false;
            txtGridAmscorNet.MaskSettings.Set("mask", "C2");
            txtGridAmscorNet.Name = "txtGridAmscorNet";
            txtGridAmscorNet.UseMaskAsDisplayFormat = true;
            // 
            // colSSFOtherNet
            // 
            colSSFOtherNet.Caption = "Other Net";
            colSSFOtherNet.ColumnEdit = txtGridOtherNet;
            colSSFOtherNet.DisplayFormat.FormatString = "C2";
            colSSFOtherNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFOtherNet.FieldName = "OtherNet";
            colSSFOtherNet.MinWidth = 30;
            colSSFOtherNet.Name = "colSSFOtherNet";
            colSSFOtherNet.Visible = true;
            colSSFOtherNet.VisibleIndex = 6;
            colSSFOtherNet.Width = 112;
            // 
            // txtGridOtherNet
            // 
            txtGridOtherNet.AutoHeight = false;
            txtGridOtherNet.MaskSettings.Set("mask", "C2");
            txtGridOtherNet.Name = "txtGridOtherNet";
            txtGridOtherNet.UseMaskAsDisplayFormat = true;
            // 
            // colSSFApproxValue
            // 
            colSSFApproxValue.Caption = "Approx Value";
            colSSFApproxValue.DisplayFormat.FormatString = "C2";
            colSSFApproxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFApproxValue.FieldName = "ApproxValue";
            colSSFApproxValue.MinWidth = 30;
            colSSFApproxValue.Name = "colSSFApproxValue";
            colSSFApproxValue.OptionsColumn.AllowEdit = false;
            colSSFApproxValue.OptionsColumn.ReadOnly = true;
            colSSFApproxValue.Visible = true;
            colSSFApproxValue.VisibleIndex = 7;
            colSSFApproxValue.Width = 112;
            // 
            // colSSFApproxProfit
            // 
            colSSFApproxProfit.Caption = "Approx Profit";
            colSSFApproxProfit.DisplayFormat.FormatString = "C2";
            colSSFApproxProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFApproxProfit.FieldName = "ApproxProfit";
            colSSFApproxProfit.MinWidth = 30;
            colSSFApproxProfit.Name = "colSSFApproxProfit";
            colSSFApproxProfit.OptionsColumn.AllowEdit = false;
            colSSFApproxProfit.OptionsColumn.ReadOnly = true;
            colSSFApproxProfit.Visible = true;
            colSSFApproxProfit.VisibleIndex = 18;
            colSSFApproxProfit.Width = 112;
            // 
            // colSSFProbability
            // 
            colSSFProbability.Caption = "Probability";
            colSSFProbability.DisplayFormat.FormatString = "p2";
            colSSFProbability.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFProbability.FieldName = "ProbabilityPercent";
            colSSFProbability.MinWidth = 30;
            colSSFProbability.Name = "colSSFProbability";
            colSSFProbability.OptionsColumn.AllowEdit = false;
            colSSFProbability.OptionsColumn.ReadOnly = true;
            colSSFProbability.Visible = true;
            colSSFProbability.VisibleIndex = 8;
            colSSFProbability.Width = 112;
            // 
            // colSSFDecisionDate
            // 
            colSSFDecisionDate.Caption = "Decision Date";
            colSSFDecisionDate.ColumnEdit = dtGridDecisionDate;
            colSSFDecisionDate.FieldName = "DecisionDate";
            colSSFDecisionDate.MinWidth = 30;
            colSSFDecisionDate.Name = "colSSFDecisionDate";
            colSSFDecisionDate.Visible = true;
            colSSFDecisionDate.VisibleIndex = 9;
            colSSFDecisionDate.Width = 112;
            // 
            // dtGridDecisionDate
            // 
            dtGridDecisionDate.AutoHeight = false;
            dtGridDecisionDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtGridDecisionDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtGridDecisionDate.Name = "dtGridDecisionDate";
            // 
            // colSSFNotes
            // 
            colSSFNotes.Caption = "Notes";
            colSSFNotes.ColumnEdit = txtGridOppNotes;
            colSSFNotes.FieldName = "OppNotes";
            colSSFNotes.MinWidth = 30;
            colSSFNotes.Name = "colSSFNotes";
            colSSFNotes.Visible = true;
            colSSFNotes.VisibleIndex = 10;
            colSSFNotes.Width = 112;
            // 
            // txtGridOppNotes
            // 
            txtGridOppNotes.Name = "txtGridOppNotes";
            // 
            // colSSFContactName
            // 
            colSSFContactName.Caption = "Contact";
            colSSFContactName.FieldName = "PrimaryContact";
            colSSFContactName.MinWidth = 30;
            colSSFContactName.Name = "colSSFContactName";
            colSSFContactName.OptionsColumn.AllowEdit = false;
            colSSFContactName.OptionsColumn.ReadOnly = true;
            colSSFContactName.Visible = true;
            colSSFContactName.VisibleIndex = 11;
            colSSFContactName.Width = 112;
            // 
            // colSSFLeadSource
            // 
            colSSFLeadSource.Caption = "Lead Source";
            colSSFLeadSource.FieldName = "LeadSource";
            colSSFLeadSource.MinWidth = 30;
            colSSFLeadSource.Name = "colSSFLeadSource";
            colSSFLeadSource.Visible = true;
            colSSFLeadSource.VisibleIndex = 12;
            colSSFLeadSource.Width = 112;
            // 
            // colSSFRepName
            // 
            colSSFRepName.Caption = "Salesperson";
            colSSFRepName.FieldName = "PrimarySalesperson";
            colSSFRepName.MinWidth = 30;
            colSSFRepName.Name = "colSSFRepName";
            colSSFRepName.OptionsColumn.AllowEdit = false;
            colSSFRepName.OptionsColumn.ReadOnly = true;
            colSSFRepName.Visible = true;
            colSSFRepName.VisibleIndex = 13;
            colSSFRepName.Width = 112;
            // 
            // colSSFMonth1
            // 
            colSSFMonth1.Caption = "Month 1 %";
            colSSFMonth1.ColumnEdit = txtGridMonth1Percent;
            colSSFMonth1.DisplayFormat.FormatString = "P2";
            colSSFMonth1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFMonth1.FieldName = "Month1Percent";
            colSSFMonth1.MinWidth = 30;
            colSSFMonth1.Name = "colSSFMonth1";
            colSSFMonth1.Visible = true;
            colSSFMonth1.VisibleIndex = 15;
            colSSFMonth1.Width = 112;
            // 
            // txtGridMonth1Percent
            // 
            txtGridMonth1Percent.AutoHeight = false;
            txtGridMonth1Percent.MaskSettings.Set("mask", "P2");
            txtGridMonth1Percent.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtGridMonth1Percent.Name = "txtGridMonth1Percent";
            txtGridMonth1Percent.UseMaskAsDisplayFormat = true;
            // 
            // colSSFMonth2
            // 
            colSSFMonth2.Caption = "Month 2 %";
            colSSFMonth2.ColumnEdit = txtGridMonth2Percent;
            colSSFMonth2.DisplayFormat.FormatString = "P2";
            colSSFMonth2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFMonth2.FieldName = "Month2Percent";
            colSSFMonth2.MinWidth = 30;
            colSSFMonth2.Name = "colSSFMonth2";
            colSSFMonth2.Visible = true;
            colSSFMonth2.VisibleIndex = 16;
            colSSFMonth2.Width = 112;
            // 
            // txtGridMonth2Percent
            // 
            txtGridMonth2Percent.AutoHeight = false;
            txtGridMonth2Percent.MaskSettings.Set("mask", "P2");
            txtGridMonth2Percent.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtGridMonth2Percent.Name = "txtGridMonth2Percent";
            txtGridMonth2Percent.UseMaskAsDisplayFormat = true;
            // 
            // colSSFMonth3
            // 
            colSSFMonth3.Caption = "Month 3 %";
            colSSFMonth3.ColumnEdit = txtGridMonth3Percent;
            colSSFMonth3.DisplayFormat.FormatString = "P2";
            colSSFMonth3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSSFMonth3.FieldName = "Month3Percent";
            colSSFMonth3.MinWidth = 30;
            colSSFMonth3.Name = "colSSFMonth3";
            colSSFMonth3.Visible = true;
            colSSFMonth3.VisibleIndex = 17;
            colSSFMonth3.Width = 112;
            // 
            // txtGridMonth3Percent
            // 
            txtGridMonth3Percent.AutoHeight = false;
            txtGridMonth3Percent.MaskSettings.Set("mask", "P2");
            txtGridMonth3Percent.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtGridMonth3Percent.Name = "txtGridMonth3Percent";
            txtGridMonth3Percent.UseMaskAsDisplayFormat = true;
            // 
            // layoutControlTellevanForecastReport
            // 
            layoutControlTellevanForecastReport.Controls.Add(sqlGridTemplateSSForecast);
            layoutControlTellevanForecastReport.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlTellevanForecastReport.Location = new System.Drawing.Point(0, 0);
            layoutControlTellevanForecastReport.Name = "layoutControlTellevanForecastReport";
            layoutControlTellevanForecastReport.Root = Root;
            layoutControlTellevanForecastReport.Size = new System.Drawing.Size(1961, 1078);
            layoutControlTellevanForecastReport.TabIndex = 1;
            layoutControlTellevanForecastReport.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupGrid });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1961, 1078);
            Root.TextVisible = false;
            // 
            // layoutGroupGrid
            // 
            layoutGroupGrid.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnRefresh", -1) });
            layoutGroupGrid.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGrid });
            layoutGroupGrid.Location = new System.Drawing.Point(0, 0);
            layoutGroupGrid.Name = "layoutGroupGrid";
            layoutGroupGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            layoutGroupGrid.Size = new System.Drawing.Size(1943, 1060);
            layoutGroupGrid.Text = "Tellevan Forecast Report";
            layoutGroupGrid.CustomButtonClick += layoutGroupGrid_CustomButtonClick;
            // 
            // layoutItemGrid
            // 
            layoutItemGrid.Control = sqlGridTemplateSSForecast;
            layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemGrid.Name = "layoutItemGrid";
            layoutItemGrid.Size = new System.Drawing.Size(1933, 1011);
            layoutItemGrid.TextVisible = false;
            // 
            // ctlTellevanForecastAnalysis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlTellevanForecastReport);
            Name = "ctlTellevanForecastAnalysis";
            Size = new System.Drawing.Size(1961, 1078);
            Load += TellevanForecastAnalysis_Load;
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateSSForecast.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateSSForecast.SplitContainer.Panel2).EndInit();
            sqlGridTemplateSSForecast.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateSSForecast.SplitContainer).EndInit();
            sqlGridTemplateSSForecast.SplitContainer.ResumeLayout(false);
            sqlGridTemplateSSForecast.ResumeLayout(false);
            sqlGridTemplateSSForecast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridTellevanForecastReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewTellevanForecastReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridSSNet).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridHCNet).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridAmscorNet).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridOtherNet).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtGridDecisionDate.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtGridDecisionDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridOppNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridMonth1Percent).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridMonth2Percent).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridMonth3Percent).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlTellevanForecastReport).EndInit();
            layoutControlTellevanForecastReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private mirevik.Grid_Template.SQLGridTemplateControl sqlGridTemplateSSForecast;
        private DevExpress.XtraGrid.GridControl gridTellevanForecastReport;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTellevanForecastReport;
        private DevExpress.XtraLayout.LayoutControl layoutControlTellevanForecastReport;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFEndUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFSSNet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridSSNet;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFHCNet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridHCNet;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFAmscorNet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridAmscorNet;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFOtherNet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridOtherNet;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFApproxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFProbability;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFDecisionDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtGridDecisionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridOppNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFLeadSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFRepName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFMonth1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridMonth1Percent;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFMonth2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridMonth2Percent;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFMonth3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridMonth3Percent;
        private DevExpress.XtraGrid.Columns.GridColumn colSSFApproxProfit;
    }
}
