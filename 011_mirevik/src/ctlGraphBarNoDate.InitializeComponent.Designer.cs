namespace mirevik
{
    public partial class ctlGraphBarNoDate : System.Windows.Forms.UserControl
    {

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
			Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
			Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
			Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior1 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
			Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior fontScalingAxisLabelLayoutBehavior1 = new Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior();
			Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior2 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
			Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect1 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
			Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect1 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior3 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
			Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior fontScalingAxisLabelLayoutBehavior2 = new Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior();
			Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior4 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
			Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect2 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
			Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect2 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
			this.btnLoadCustom = new Infragistics.Win.Misc.UltraButton();
			this.btnLoadCustom.Click += new System.EventHandler(this.btnLoadCustom_Click);
			this.txtFullSQLQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkUseCustom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUseCustom.CheckedChanged += new System.EventHandler(this.chkUseCustom_CheckedChanged);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ZoomPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ZoomPerc.ValueChanged += new System.EventHandler(this.ZoomPerc_ValueChanged);
			this.btnCustomizeGraph = new Infragistics.Win.Misc.UltraButton();
			this.btnCustomizeGraph.Click += new System.EventHandler(this.btnCustomizeGraph1_Click_1);
			this.chkDescending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDescending.CheckedChanged += new System.EventHandler(this.chkDescending_CheckedChanged);
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOrderBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboOrderBy.SelectionChanged += new System.EventHandler(this.cboOrderBy_SelectionChanged);
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ddbDashboardBacklog2 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.pcDashboardBacklog2 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.scBookingsBarChart2 = new Infragistics.Win.Misc.UltraPanel();
			this.txtCustomSortBy2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSortBy2.Leave += new System.EventHandler(this.txtCustomSortBy2_Leave);
			this.chkCustomOrderbyDesc2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCustomOrderbyDesc2.CheckedChanged += new System.EventHandler(this.chkCustomOrderbyDesc2_CheckedChanged);
			this.UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.btnLoadCustom2 = new Infragistics.Win.Misc.UltraButton();
			this.btnLoadCustom2.Click += new System.EventHandler(this.btnLoadCustom2_Click);
			this.txtFullSQLQuery2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkUseCustom2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUseCustom2.CheckedChanged += new System.EventHandler(this.chkUseCustom2_CheckedChanged);
			this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.ZoomPerc2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ZoomPerc2.ValueChanged += new System.EventHandler(this.ZoomPerc2_ValueChanged);
			this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
			this.btnCustomizeGraph2 = new Infragistics.Win.Misc.UltraButton();
			this.btnCustomizeGraph2.Click += new System.EventHandler(this.btnCustomizeGraph2_Click_1);
			this.chkDescending2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDescending2.CheckedChanged += new System.EventHandler(this.chkDescending2_CheckedChanged);
			this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOrderBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboOrderBy2.SelectionChanged += new System.EventHandler(this.cboOrderBy2_SelectionChanged);
			this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomSQL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSQL2.Leave += new System.EventHandler(this.txtCustomSQL2_Leave);
			this.chkPreferCount2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPreferCount2.CheckedChanged += new System.EventHandler(this.chkPreferCount2_CheckedChanged);
			this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.TopN2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.TopN2.ValueChanged += new System.EventHandler(this.TopN2_ValueChanged);
			this.cboDataViews2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cboDataViews2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboDataViews2_EditorButtonClick);
			this.cboDataViews2.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cboDataViews2_RowSelected);
			this.pnlPreset2 = new System.Windows.Forms.Panel();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.cboBacklogBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboBacklogBy2.Leave += new System.EventHandler(this.cboBacklogBy2_Leave);
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIncludeColumns2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboIncludeColumns2.Leave += new System.EventHandler(this.cboIncludeColumns2_Leave);
			this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision2.SelectionChanged += new System.EventHandler(this.cboDivision2_SelectionChanged);
			this.UltraSplitter7 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.scBookingsBarChart = new Infragistics.Win.Misc.UltraPanel();
			this.txtCustomSortBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSortBy.Leave += new System.EventHandler(this.txtCustomSortBy_Leave);
			this.chkCustomOrderbyDesc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCustomOrderbyDesc.CheckedChanged += new System.EventHandler(this.chkCustomOrderbyDesc_CheckedChanged);
			this.UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomSQL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSQL.Leave += new System.EventHandler(this.txtCustomSQL_Leave);
			this.chkPreferCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPreferCount.CheckedChanged += new System.EventHandler(this.chkPreferCount_CheckedChanged);
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.TopN = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.TopN.ValueChanged += new System.EventHandler(this.TopN_ValueChanged);
			this.cboDataViews = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cboDataViews.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboDataViews_EditorButtonClick);
			this.cboDataViews.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cboDataViews_RowSelected);
			this.pnlPreset = new System.Windows.Forms.Panel();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.cboBacklogBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboBacklogBy.Leave += new System.EventHandler(this.cboBacklogBy_Leave);
			this.UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIncludeColumns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboIncludeColumns.Leave += new System.EventHandler(this.cboIncludeColumns_Leave);
			this.UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision.SelectionChanged += new System.EventHandler(this.cboDivision_SelectionChanged);
			this.ddbDashboardBacklog = new Infragistics.Win.Misc.UltraDropDownButton();
			this.pcDashboardBacklog = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlGrid1 = new System.Windows.Forms.Panel();
			this.pieBookingsBy = new Infragistics.Win.UltraWinChart.UltraChart();
			this.pnlGrid2 = new System.Windows.Forms.Panel();
			this.UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.UltraSplitter6 = new Infragistics.Win.Misc.UltraSplitter();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Panel9 = new System.Windows.Forms.Panel();
			this.pieBookingsBy2 = new Infragistics.Win.UltraWinChart.UltraChart();
			((System.ComponentModel.ISupportInitialize)(this.txtFullSQLQuery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseCustom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoomPerc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDescending)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOrderBy)).BeginInit();
			this.scBookingsBarChart2.ClientArea.SuspendLayout();
			this.scBookingsBarChart2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSortBy2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomOrderbyDesc2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFullSQLQuery2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseCustom2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoomPerc2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDescending2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOrderBy2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSQL2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPreferCount2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDataViews2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBacklogBy2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboIncludeColumns2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDivision2)).BeginInit();
			this.pnlLeft.SuspendLayout();
			this.scBookingsBarChart.ClientArea.SuspendLayout();
			this.scBookingsBarChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSortBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomOrderbyDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSQL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPreferCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDataViews)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBacklogBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboIncludeColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDivision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pieBookingsBy)).BeginInit();
			this.Panel2.SuspendLayout();
			this.Panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pieBookingsBy2)).BeginInit();
			this.SuspendLayout();
			// 
			// btnLoadCustom
			// 
			this.btnLoadCustom.Location = new System.Drawing.Point(688, 279);
			this.btnLoadCustom.Name = "btnLoadCustom";
			this.btnLoadCustom.Size = new System.Drawing.Size(44, 19);
			this.btnLoadCustom.TabIndex = 633;
			this.btnLoadCustom.Text = "Load";
			this.btnLoadCustom.Visible = false;
			// 
			// txtFullSQLQuery
			// 
			this.txtFullSQLQuery.Location = new System.Drawing.Point(407, 43);
			this.txtFullSQLQuery.Multiline = true;
			this.txtFullSQLQuery.Name = "txtFullSQLQuery";
			this.txtFullSQLQuery.Size = new System.Drawing.Size(332, 208);
			this.txtFullSQLQuery.TabIndex = 622;
			// 
			// chkUseCustom
			// 
			this.chkUseCustom.Location = new System.Drawing.Point(617, 254);
			this.chkUseCustom.Name = "chkUseCustom";
			this.chkUseCustom.Size = new System.Drawing.Size(122, 20);
			this.chkUseCustom.TabIndex = 630;
			this.chkUseCustom.Text = "Use Custom Query";
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.AutoSize = true;
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8.25F;
			this.UltraLabel1.Appearance = appearance1;
			this.UltraLabel1.Location = new System.Drawing.Point(12, 48);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(73, 15);
			this.UltraLabel1.TabIndex = 629;
			this.UltraLabel1.Text = "Saved Graphs";
			// 
			// UltraLabel4
			// 
			this.UltraLabel4.Location = new System.Drawing.Point(155, 116);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(241, 15);
			this.UltraLabel4.TabIndex = 628;
			this.UltraLabel4.Text = "The max number of rows to return (Optional).";
			// 
			// UltraLabel5
			// 
			this.UltraLabel5.Location = new System.Drawing.Point(407, 9);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(332, 28);
			this.UltraLabel5.TabIndex = 627;
			this.UltraLabel5.Text = "Write your own query and use it to populate the graph or or watch it build as you " +
    "choose options.";
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.Location = new System.Drawing.Point(99, 9);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(290, 28);
			this.UltraLabel6.TabIndex = 626;
			this.UltraLabel6.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
			// 
			// UltraLabel11
			// 
			this.UltraLabel11.AutoSize = true;
			this.UltraLabel11.Location = new System.Drawing.Point(407, 260);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new System.Drawing.Size(43, 14);
			this.UltraLabel11.TabIndex = 625;
			this.UltraLabel11.Text = "Scale%";
			// 
			// ZoomPerc
			// 
			this.ZoomPerc.Location = new System.Drawing.Point(455, 256);
			this.ZoomPerc.MaskInput = "nnn";
			this.ZoomPerc.MaxValue = 100;
			this.ZoomPerc.MinValue = 0;
			this.ZoomPerc.Name = "ZoomPerc";
			this.ZoomPerc.Size = new System.Drawing.Size(62, 21);
			this.ZoomPerc.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ZoomPerc.SpinIncrement = 10;
			this.ZoomPerc.TabIndex = 624;
			this.ZoomPerc.Value = 100;
			// 
			// btnCustomizeGraph
			// 
			this.btnCustomizeGraph.ImageSize = new System.Drawing.Size(11, 11);
			this.btnCustomizeGraph.Location = new System.Drawing.Point(417, 285);
			this.btnCustomizeGraph.Name = "btnCustomizeGraph";
			this.btnCustomizeGraph.Size = new System.Drawing.Size(106, 21);
			this.btnCustomizeGraph.TabIndex = 585;
			this.btnCustomizeGraph.Text = "Customize Graph";
			// 
			// chkDescending
			// 
			this.chkDescending.Location = new System.Drawing.Point(303, 286);
			this.chkDescending.Name = "chkDescending";
			this.chkDescending.Size = new System.Drawing.Size(83, 14);
			this.chkDescending.TabIndex = 621;
			this.chkDescending.Text = "Descending";
			// 
			// UltraLabel14
			// 
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.Location = new System.Drawing.Point(12, 286);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(41, 14);
			this.UltraLabel14.TabIndex = 619;
			this.UltraLabel14.Text = "Sort By";
			// 
			// cboOrderBy
			// 
			this.cboOrderBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboOrderBy.AutoSize = false;
			appearance2.FontData.Name = "Tahoma";
			appearance2.FontData.SizeInPoints = 8.25F;
			this.cboOrderBy.Appearance = appearance2;
			this.cboOrderBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboOrderBy.Location = new System.Drawing.Point(99, 282);
			this.cboOrderBy.Name = "cboOrderBy";
			this.cboOrderBy.Size = new System.Drawing.Size(197, 22);
			this.cboOrderBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboOrderBy.TabIndex = 618;
			// 
			// UltraLabel15
			// 
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.Location = new System.Drawing.Point(12, 259);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(72, 14);
			this.UltraLabel15.TabIndex = 617;
			this.UltraLabel15.Text = "Other Criteria";
			// 
			// ddbDashboardBacklog2
			// 
			this.ddbDashboardBacklog2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ddbDashboardBacklog2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013ToolbarButton;
			this.ddbDashboardBacklog2.Location = new System.Drawing.Point(6, 577);
			this.ddbDashboardBacklog2.Margin = new System.Windows.Forms.Padding(0);
			this.ddbDashboardBacklog2.Name = "ddbDashboardBacklog2";
			this.ddbDashboardBacklog2.PopupItemKey = "scDashboardBacklog2";
			this.ddbDashboardBacklog2.PopupItemProvider = this.pcDashboardBacklog2;
			this.ddbDashboardBacklog2.RightAlignPopup = Infragistics.Win.DefaultableBoolean.False;
			this.ddbDashboardBacklog2.ShowFocusRect = false;
			this.ddbDashboardBacklog2.ShowOutline = false;
			this.ddbDashboardBacklog2.Size = new System.Drawing.Size(71, 20);
			this.ddbDashboardBacklog2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.ddbDashboardBacklog2.TabIndex = 15;
			this.ddbDashboardBacklog2.Text = "Options";
			// 
			// pcDashboardBacklog2
			// 
			this.pcDashboardBacklog2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.None;
			this.pcDashboardBacklog2.PopupControl = this.scBookingsBarChart2;
			// 
			// scBookingsBarChart2
			// 
			// 
			// scBookingsBarChart2.ClientArea
			// 
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.txtCustomSortBy2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.chkCustomOrderbyDesc2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel34);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.btnLoadCustom2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.txtFullSQLQuery2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.chkUseCustom2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel29);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel28);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel23);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel27);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel24);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.ZoomPerc2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraButton3);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.btnCustomizeGraph2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.chkDescending2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel21);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboOrderBy2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel22);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.txtCustomSQL2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.chkPreferCount2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel20);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.TopN2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboDataViews2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.pnlPreset2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel13);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel10);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel9);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboBacklogBy2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboIncludeColumns2);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel12);
			this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboDivision2);
			this.scBookingsBarChart2.Location = new System.Drawing.Point(19, 40);
			this.scBookingsBarChart2.Name = "scBookingsBarChart2";
			this.scBookingsBarChart2.Size = new System.Drawing.Size(756, 343);
			this.scBookingsBarChart2.TabIndex = 20;
			this.scBookingsBarChart2.Visible = false;
			// 
			// txtCustomSortBy2
			// 
			this.txtCustomSortBy2.Location = new System.Drawing.Point(98, 309);
			this.txtCustomSortBy2.Name = "txtCustomSortBy2";
			this.txtCustomSortBy2.Size = new System.Drawing.Size(197, 21);
			this.txtCustomSortBy2.TabIndex = 644;
			// 
			// chkCustomOrderbyDesc2
			// 
			this.chkCustomOrderbyDesc2.Location = new System.Drawing.Point(302, 313);
			this.chkCustomOrderbyDesc2.Name = "chkCustomOrderbyDesc2";
			this.chkCustomOrderbyDesc2.Size = new System.Drawing.Size(83, 14);
			this.chkCustomOrderbyDesc2.TabIndex = 643;
			this.chkCustomOrderbyDesc2.Text = "Descending";
			// 
			// UltraLabel34
			// 
			this.UltraLabel34.AutoSize = true;
			this.UltraLabel34.Location = new System.Drawing.Point(11, 313);
			this.UltraLabel34.Name = "UltraLabel34";
			this.UltraLabel34.Size = new System.Drawing.Size(83, 14);
			this.UltraLabel34.TabIndex = 642;
			this.UltraLabel34.Text = "Custom Sort By";
			// 
			// btnLoadCustom2
			// 
			this.btnLoadCustom2.Location = new System.Drawing.Point(686, 246);
			this.btnLoadCustom2.Name = "btnLoadCustom2";
			this.btnLoadCustom2.Size = new System.Drawing.Size(46, 19);
			this.btnLoadCustom2.TabIndex = 631;
			this.btnLoadCustom2.Text = "Load";
			this.btnLoadCustom2.Visible = false;
			// 
			// txtFullSQLQuery2
			// 
			this.txtFullSQLQuery2.Location = new System.Drawing.Point(407, 45);
			this.txtFullSQLQuery2.Multiline = true;
			this.txtFullSQLQuery2.Name = "txtFullSQLQuery2";
			this.txtFullSQLQuery2.Size = new System.Drawing.Size(332, 170);
			this.txtFullSQLQuery2.TabIndex = 622;
			// 
			// chkUseCustom2
			// 
			this.chkUseCustom2.Location = new System.Drawing.Point(614, 220);
			this.chkUseCustom2.Name = "chkUseCustom2";
			this.chkUseCustom2.Size = new System.Drawing.Size(120, 20);
			this.chkUseCustom2.TabIndex = 630;
			this.chkUseCustom2.Text = "Use Custom Query";
			// 
			// UltraLabel29
			// 
			this.UltraLabel29.AutoSize = true;
			appearance3.FontData.Name = "Tahoma";
			appearance3.FontData.SizeInPoints = 8.25F;
			this.UltraLabel29.Appearance = appearance3;
			this.UltraLabel29.Location = new System.Drawing.Point(11, 48);
			this.UltraLabel29.Name = "UltraLabel29";
			this.UltraLabel29.Size = new System.Drawing.Size(73, 15);
			this.UltraLabel29.TabIndex = 629;
			this.UltraLabel29.Text = "Saved Graphs";
			// 
			// UltraLabel28
			// 
			this.UltraLabel28.Location = new System.Drawing.Point(154, 116);
			this.UltraLabel28.Name = "UltraLabel28";
			this.UltraLabel28.Size = new System.Drawing.Size(248, 15);
			this.UltraLabel28.TabIndex = 628;
			this.UltraLabel28.Text = "The max number of rows to return (Optional).";
			// 
			// UltraLabel23
			// 
			this.UltraLabel23.Location = new System.Drawing.Point(407, 9);
			this.UltraLabel23.Name = "UltraLabel23";
			this.UltraLabel23.Size = new System.Drawing.Size(332, 28);
			this.UltraLabel23.TabIndex = 627;
			this.UltraLabel23.Text = "Write your own query and use it to populate the graph or or watch it build as you " +
    "choose options.";
			// 
			// UltraLabel27
			// 
			this.UltraLabel27.Location = new System.Drawing.Point(98, 9);
			this.UltraLabel27.Name = "UltraLabel27";
			this.UltraLabel27.Size = new System.Drawing.Size(290, 28);
			this.UltraLabel27.TabIndex = 626;
			this.UltraLabel27.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
			// 
			// UltraLabel24
			// 
			this.UltraLabel24.AutoSize = true;
			this.UltraLabel24.Location = new System.Drawing.Point(407, 224);
			this.UltraLabel24.Name = "UltraLabel24";
			this.UltraLabel24.Size = new System.Drawing.Size(43, 14);
			this.UltraLabel24.TabIndex = 625;
			this.UltraLabel24.Text = "Scale%";
			// 
			// ZoomPerc2
			// 
			this.ZoomPerc2.Location = new System.Drawing.Point(455, 220);
			this.ZoomPerc2.MaskInput = "nnn";
			this.ZoomPerc2.MaxValue = 100;
			this.ZoomPerc2.MinValue = 0;
			this.ZoomPerc2.Name = "ZoomPerc2";
			this.ZoomPerc2.Size = new System.Drawing.Size(62, 21);
			this.ZoomPerc2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ZoomPerc2.SpinIncrement = 10;
			this.ZoomPerc2.TabIndex = 624;
			this.ZoomPerc2.Value = 100;
			// 
			// UltraButton3
			// 
			this.UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
			this.UltraButton3.Location = new System.Drawing.Point(417, 308);
			this.UltraButton3.Name = "UltraButton3";
			this.UltraButton3.Size = new System.Drawing.Size(207, 22);
			this.UltraButton3.TabIndex = 587;
			this.UltraButton3.Text = "Un-hide Second Grid for Comparison";
			// 
			// btnCustomizeGraph2
			// 
			this.btnCustomizeGraph2.ImageSize = new System.Drawing.Size(11, 11);
			this.btnCustomizeGraph2.Location = new System.Drawing.Point(628, 308);
			this.btnCustomizeGraph2.Name = "btnCustomizeGraph2";
			this.btnCustomizeGraph2.Size = new System.Drawing.Size(106, 22);
			this.btnCustomizeGraph2.TabIndex = 585;
			this.btnCustomizeGraph2.Text = "Customize Graph";
			// 
			// chkDescending2
			// 
			this.chkDescending2.Location = new System.Drawing.Point(302, 286);
			this.chkDescending2.Name = "chkDescending2";
			this.chkDescending2.Size = new System.Drawing.Size(83, 14);
			this.chkDescending2.TabIndex = 621;
			this.chkDescending2.Text = "Descending";
			// 
			// UltraLabel21
			// 
			this.UltraLabel21.AutoSize = true;
			this.UltraLabel21.Location = new System.Drawing.Point(11, 286);
			this.UltraLabel21.Name = "UltraLabel21";
			this.UltraLabel21.Size = new System.Drawing.Size(41, 14);
			this.UltraLabel21.TabIndex = 619;
			this.UltraLabel21.Text = "Sort By";
			// 
			// cboOrderBy2
			// 
			this.cboOrderBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboOrderBy2.AutoSize = false;
			appearance4.FontData.Name = "Tahoma";
			appearance4.FontData.SizeInPoints = 8.25F;
			this.cboOrderBy2.Appearance = appearance4;
			this.cboOrderBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboOrderBy2.Location = new System.Drawing.Point(98, 282);
			this.cboOrderBy2.Name = "cboOrderBy2";
			this.cboOrderBy2.Size = new System.Drawing.Size(197, 22);
			this.cboOrderBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboOrderBy2.TabIndex = 618;
			// 
			// UltraLabel22
			// 
			this.UltraLabel22.AutoSize = true;
			this.UltraLabel22.Location = new System.Drawing.Point(11, 259);
			this.UltraLabel22.Name = "UltraLabel22";
			this.UltraLabel22.Size = new System.Drawing.Size(72, 14);
			this.UltraLabel22.TabIndex = 617;
			this.UltraLabel22.Text = "Other Criteria";
			// 
			// txtCustomSQL2
			// 
			this.txtCustomSQL2.Location = new System.Drawing.Point(98, 256);
			this.txtCustomSQL2.Name = "txtCustomSQL2";
			this.txtCustomSQL2.Size = new System.Drawing.Size(291, 21);
			this.txtCustomSQL2.TabIndex = 616;
			// 
			// chkPreferCount2
			// 
			this.chkPreferCount2.Location = new System.Drawing.Point(98, 194);
			this.chkPreferCount2.Name = "chkPreferCount2";
			this.chkPreferCount2.Size = new System.Drawing.Size(268, 16);
			this.chkPreferCount2.TabIndex = 614;
			this.chkPreferCount2.Text = "Use Count of Value Rows Instead of Sum";
			// 
			// UltraLabel20
			// 
			this.UltraLabel20.AutoSize = true;
			this.UltraLabel20.Location = new System.Drawing.Point(11, 117);
			this.UltraLabel20.Name = "UltraLabel20";
			this.UltraLabel20.Size = new System.Drawing.Size(33, 14);
			this.UltraLabel20.TabIndex = 613;
			this.UltraLabel20.Text = "Top n";
			// 
			// TopN2
			// 
			this.TopN2.Location = new System.Drawing.Point(98, 113);
			this.TopN2.MaskInput = "nnnn";
			this.TopN2.MaxValue = 9999;
			this.TopN2.MinValue = 0;
			this.TopN2.Name = "TopN2";
			this.TopN2.Size = new System.Drawing.Size(51, 21);
			this.TopN2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.TopN2.SpinIncrement = 100;
			this.TopN2.TabIndex = 612;
			// 
			// cboDataViews2
			// 
			editorButton1.Key = "New";
			editorButton1.Text = "New";
			editorButton2.Key = "Edit";
			editorButton2.Text = "Edit";
			editorButton3.Key = "Set";
			editorButton3.Text = "Set";
			this.cboDataViews2.ButtonsRight.Add(editorButton1);
			this.cboDataViews2.ButtonsRight.Add(editorButton2);
			this.cboDataViews2.ButtonsRight.Add(editorButton3);
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cboDataViews2.DisplayLayout.Appearance = appearance5;
			this.cboDataViews2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cboDataViews2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.cboDataViews2.DisplayLayout.GroupByBox.Appearance = appearance6;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cboDataViews2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
			this.cboDataViews2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cboDataViews2.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
			this.cboDataViews2.DisplayLayout.MaxColScrollRegions = 1;
			this.cboDataViews2.DisplayLayout.MaxRowScrollRegions = 1;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cboDataViews2.DisplayLayout.Override.ActiveCellAppearance = appearance9;
			appearance10.BackColor = System.Drawing.SystemColors.Highlight;
			appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cboDataViews2.DisplayLayout.Override.ActiveRowAppearance = appearance10;
			this.cboDataViews2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cboDataViews2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			this.cboDataViews2.DisplayLayout.Override.CardAreaAppearance = appearance11;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cboDataViews2.DisplayLayout.Override.CellAppearance = appearance12;
			this.cboDataViews2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cboDataViews2.DisplayLayout.Override.CellPadding = 0;
			appearance13.BackColor = System.Drawing.SystemColors.Control;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.cboDataViews2.DisplayLayout.Override.GroupByRowAppearance = appearance13;
			appearance14.TextHAlignAsString = "Left";
			this.cboDataViews2.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.cboDataViews2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cboDataViews2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			this.cboDataViews2.DisplayLayout.Override.RowAppearance = appearance15;
			this.cboDataViews2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cboDataViews2.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
			this.cboDataViews2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cboDataViews2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cboDataViews2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cboDataViews2.Location = new System.Drawing.Point(98, 74);
			this.cboDataViews2.Name = "cboDataViews2";
			this.cboDataViews2.Size = new System.Drawing.Size(289, 22);
			this.cboDataViews2.TabIndex = 593;
			// 
			// pnlPreset2
			// 
			this.pnlPreset2.Location = new System.Drawing.Point(98, 45);
			this.pnlPreset2.Name = "pnlPreset2";
			this.pnlPreset2.Size = new System.Drawing.Size(290, 21);
			this.pnlPreset2.TabIndex = 586;
			// 
			// UltraLabel13
			// 
			this.UltraLabel13.AutoSize = true;
			appearance17.FontData.Name = "Tahoma";
			appearance17.FontData.SizeInPoints = 8.25F;
			this.UltraLabel13.Appearance = appearance17;
			this.UltraLabel13.Location = new System.Drawing.Point(11, 78);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(60, 15);
			this.UltraLabel13.TabIndex = 592;
			this.UltraLabel13.Text = "Data Views";
			// 
			// UltraLabel10
			// 
			this.UltraLabel10.AutoSize = true;
			appearance18.FontData.Name = "Tahoma";
			appearance18.FontData.SizeInPoints = 8.25F;
			this.UltraLabel10.Appearance = appearance18;
			this.UltraLabel10.Location = new System.Drawing.Point(-74, 547);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(63, 15);
			this.UltraLabel10.TabIndex = 571;
			this.UltraLabel10.Text = "Date Range";
			this.UltraLabel10.Visible = false;
			// 
			// UltraLabel9
			// 
			this.UltraLabel9.AutoSize = true;
			appearance19.FontData.Name = "Tahoma";
			appearance19.FontData.SizeInPoints = 8.25F;
			this.UltraLabel9.Appearance = appearance19;
			this.UltraLabel9.Location = new System.Drawing.Point(11, 143);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(60, 15);
			this.UltraLabel9.TabIndex = 570;
			this.UltraLabel9.Text = "Group By *";
			// 
			// cboBacklogBy2
			// 
			this.cboBacklogBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboBacklogBy2.AutoSize = false;
			appearance20.FontData.Name = "Tahoma";
			appearance20.FontData.SizeInPoints = 8.25F;
			this.cboBacklogBy2.Appearance = appearance20;
			this.cboBacklogBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboBacklogBy2.LimitToList = true;
			this.cboBacklogBy2.Location = new System.Drawing.Point(98, 139);
			this.cboBacklogBy2.Name = "cboBacklogBy2";
			this.cboBacklogBy2.Size = new System.Drawing.Size(165, 22);
			this.cboBacklogBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboBacklogBy2.TabIndex = 569;
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			appearance21.FontData.Name = "Tahoma";
			appearance21.FontData.SizeInPoints = 8.25F;
			this.UltraLabel2.Appearance = appearance21;
			this.UltraLabel2.Location = new System.Drawing.Point(11, 233);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(43, 15);
			this.UltraLabel2.TabIndex = 565;
			this.UltraLabel2.Text = "Division";
			// 
			// cboIncludeColumns2
			// 
			this.cboIncludeColumns2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboIncludeColumns2.AutoSize = false;
			appearance22.FontData.Name = "Tahoma";
			appearance22.FontData.SizeInPoints = 8.25F;
			this.cboIncludeColumns2.Appearance = appearance22;
			this.cboIncludeColumns2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboIncludeColumns2.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
			this.cboIncludeColumns2.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
			this.cboIncludeColumns2.CheckedListSettings.ListSeparator = ",";
			this.cboIncludeColumns2.LimitToList = true;
			this.cboIncludeColumns2.Location = new System.Drawing.Point(98, 166);
			this.cboIncludeColumns2.Name = "cboIncludeColumns2";
			this.cboIncludeColumns2.Size = new System.Drawing.Size(291, 22);
			this.cboIncludeColumns2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboIncludeColumns2.TabIndex = 579;
			// 
			// UltraLabel12
			// 
			this.UltraLabel12.AutoSize = true;
			appearance23.FontData.Name = "Tahoma";
			appearance23.FontData.SizeInPoints = 8.25F;
			this.UltraLabel12.Appearance = appearance23;
			this.UltraLabel12.Location = new System.Drawing.Point(11, 170);
			this.UltraLabel12.Name = "UltraLabel12";
			this.UltraLabel12.Size = new System.Drawing.Size(55, 15);
			this.UltraLabel12.TabIndex = 580;
			this.UltraLabel12.Text = "Value(s) *";
			// 
			// cboDivision2
			// 
			appearance24.FontData.Name = "Tahoma";
			appearance24.FontData.SizeInPoints = 8.25F;
			this.cboDivision2.Appearance = appearance24;
			this.cboDivision2.AutoSize = false;
			this.cboDivision2.Location = new System.Drawing.Point(98, 229);
			this.cboDivision2.Name = "cboDivision2";
			this.cboDivision2.Size = new System.Drawing.Size(165, 22);
			this.cboDivision2.TabIndex = 564;
			// 
			// UltraSplitter7
			// 
			this.UltraSplitter7.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.UltraSplitter7.Location = new System.Drawing.Point(0, 602);
			this.UltraSplitter7.Name = "UltraSplitter7";
			this.UltraSplitter7.RestoreExtent = 270;
			this.UltraSplitter7.Size = new System.Drawing.Size(873, 4);
			this.UltraSplitter7.TabIndex = 6;
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.scBookingsBarChart);
			this.pnlLeft.Controls.Add(this.ddbDashboardBacklog);
			this.pnlLeft.Controls.Add(this.UltraSplitter2);
			this.pnlLeft.Controls.Add(this.pnlGrid1);
			this.pnlLeft.Controls.Add(this.pieBookingsBy);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(0, 606);
			this.pnlLeft.TabIndex = 4;
			// 
			// scBookingsBarChart
			// 
			// 
			// scBookingsBarChart.ClientArea
			// 
			this.scBookingsBarChart.ClientArea.Controls.Add(this.txtCustomSortBy);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.chkCustomOrderbyDesc);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel33);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.btnLoadCustom);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.txtFullSQLQuery);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.chkUseCustom);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel1);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel4);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel5);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel6);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel11);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.ZoomPerc);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.btnCustomizeGraph);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.chkDescending);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel14);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.cboOrderBy);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel15);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.txtCustomSQL);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.chkPreferCount);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel16);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.TopN);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.cboDataViews);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.pnlPreset);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel17);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel18);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel19);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.cboBacklogBy);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel30);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.cboIncludeColumns);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel31);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.cboDivision);
			this.scBookingsBarChart.Location = new System.Drawing.Point(-1, 65);
			this.scBookingsBarChart.Name = "scBookingsBarChart";
			this.scBookingsBarChart.Size = new System.Drawing.Size(756, 345);
			this.scBookingsBarChart.TabIndex = 21;
			this.scBookingsBarChart.Visible = false;
			// 
			// txtCustomSortBy
			// 
			this.txtCustomSortBy.Location = new System.Drawing.Point(99, 309);
			this.txtCustomSortBy.Name = "txtCustomSortBy";
			this.txtCustomSortBy.Size = new System.Drawing.Size(197, 21);
			this.txtCustomSortBy.TabIndex = 650;
			// 
			// chkCustomOrderbyDesc
			// 
			this.chkCustomOrderbyDesc.Location = new System.Drawing.Point(303, 313);
			this.chkCustomOrderbyDesc.Name = "chkCustomOrderbyDesc";
			this.chkCustomOrderbyDesc.Size = new System.Drawing.Size(83, 14);
			this.chkCustomOrderbyDesc.TabIndex = 649;
			this.chkCustomOrderbyDesc.Text = "Descending";
			// 
			// UltraLabel33
			// 
			this.UltraLabel33.AutoSize = true;
			this.UltraLabel33.Location = new System.Drawing.Point(12, 313);
			this.UltraLabel33.Name = "UltraLabel33";
			this.UltraLabel33.Size = new System.Drawing.Size(83, 14);
			this.UltraLabel33.TabIndex = 648;
			this.UltraLabel33.Text = "Custom Sort By";
			// 
			// txtCustomSQL
			// 
			this.txtCustomSQL.Location = new System.Drawing.Point(99, 256);
			this.txtCustomSQL.Name = "txtCustomSQL";
			this.txtCustomSQL.Size = new System.Drawing.Size(291, 21);
			this.txtCustomSQL.TabIndex = 616;
			// 
			// chkPreferCount
			// 
			this.chkPreferCount.Location = new System.Drawing.Point(99, 194);
			this.chkPreferCount.Name = "chkPreferCount";
			this.chkPreferCount.Size = new System.Drawing.Size(268, 16);
			this.chkPreferCount.TabIndex = 614;
			this.chkPreferCount.Text = "Use Count of Value Rows Instead of Sum";
			// 
			// UltraLabel16
			// 
			this.UltraLabel16.AutoSize = true;
			this.UltraLabel16.Location = new System.Drawing.Point(12, 117);
			this.UltraLabel16.Name = "UltraLabel16";
			this.UltraLabel16.Size = new System.Drawing.Size(33, 14);
			this.UltraLabel16.TabIndex = 613;
			this.UltraLabel16.Text = "Top n";
			// 
			// TopN
			// 
			this.TopN.Location = new System.Drawing.Point(99, 113);
			this.TopN.MaskInput = "nnnn";
			this.TopN.MaxValue = 9999;
			this.TopN.MinValue = 0;
			this.TopN.Name = "TopN";
			this.TopN.Size = new System.Drawing.Size(51, 21);
			this.TopN.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.TopN.SpinIncrement = 100;
			this.TopN.TabIndex = 612;
			// 
			// cboDataViews
			// 
			editorButton4.Key = "New";
			editorButton4.Text = "New";
			editorButton5.Key = "Edit";
			editorButton5.Text = "Edit";
			editorButton6.Key = "Set";
			editorButton6.Text = "Set";
			this.cboDataViews.ButtonsRight.Add(editorButton4);
			this.cboDataViews.ButtonsRight.Add(editorButton5);
			this.cboDataViews.ButtonsRight.Add(editorButton6);
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cboDataViews.DisplayLayout.Appearance = appearance25;
			this.cboDataViews.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cboDataViews.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.cboDataViews.DisplayLayout.GroupByBox.Appearance = appearance26;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cboDataViews.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
			this.cboDataViews.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance28.BackColor2 = System.Drawing.SystemColors.Control;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cboDataViews.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
			this.cboDataViews.DisplayLayout.MaxColScrollRegions = 1;
			this.cboDataViews.DisplayLayout.MaxRowScrollRegions = 1;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cboDataViews.DisplayLayout.Override.ActiveCellAppearance = appearance29;
			appearance30.BackColor = System.Drawing.SystemColors.Highlight;
			appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cboDataViews.DisplayLayout.Override.ActiveRowAppearance = appearance30;
			this.cboDataViews.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cboDataViews.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			this.cboDataViews.DisplayLayout.Override.CardAreaAppearance = appearance31;
			appearance32.BorderColor = System.Drawing.Color.Silver;
			appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cboDataViews.DisplayLayout.Override.CellAppearance = appearance32;
			this.cboDataViews.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cboDataViews.DisplayLayout.Override.CellPadding = 0;
			appearance33.BackColor = System.Drawing.SystemColors.Control;
			appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance33.BorderColor = System.Drawing.SystemColors.Window;
			this.cboDataViews.DisplayLayout.Override.GroupByRowAppearance = appearance33;
			appearance34.TextHAlignAsString = "Left";
			this.cboDataViews.DisplayLayout.Override.HeaderAppearance = appearance34;
			this.cboDataViews.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cboDataViews.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance35.BackColor = System.Drawing.SystemColors.Window;
			appearance35.BorderColor = System.Drawing.Color.Silver;
			this.cboDataViews.DisplayLayout.Override.RowAppearance = appearance35;
			this.cboDataViews.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cboDataViews.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
			this.cboDataViews.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cboDataViews.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cboDataViews.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cboDataViews.Location = new System.Drawing.Point(99, 74);
			this.cboDataViews.Name = "cboDataViews";
			this.cboDataViews.Size = new System.Drawing.Size(289, 22);
			this.cboDataViews.TabIndex = 593;
			// 
			// pnlPreset
			// 
			this.pnlPreset.Location = new System.Drawing.Point(99, 45);
			this.pnlPreset.Name = "pnlPreset";
			this.pnlPreset.Size = new System.Drawing.Size(290, 21);
			this.pnlPreset.TabIndex = 586;
			// 
			// UltraLabel17
			// 
			this.UltraLabel17.AutoSize = true;
			appearance37.FontData.Name = "Tahoma";
			appearance37.FontData.SizeInPoints = 8.25F;
			this.UltraLabel17.Appearance = appearance37;
			this.UltraLabel17.Location = new System.Drawing.Point(12, 78);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(60, 15);
			this.UltraLabel17.TabIndex = 592;
			this.UltraLabel17.Text = "Data Views";
			// 
			// UltraLabel18
			// 
			this.UltraLabel18.AutoSize = true;
			appearance38.FontData.Name = "Tahoma";
			appearance38.FontData.SizeInPoints = 8.25F;
			this.UltraLabel18.Appearance = appearance38;
			this.UltraLabel18.Location = new System.Drawing.Point(-74, 547);
			this.UltraLabel18.Name = "UltraLabel18";
			this.UltraLabel18.Size = new System.Drawing.Size(63, 15);
			this.UltraLabel18.TabIndex = 571;
			this.UltraLabel18.Text = "Date Range";
			this.UltraLabel18.Visible = false;
			// 
			// UltraLabel19
			// 
			this.UltraLabel19.AutoSize = true;
			appearance39.FontData.Name = "Tahoma";
			appearance39.FontData.SizeInPoints = 8.25F;
			this.UltraLabel19.Appearance = appearance39;
			this.UltraLabel19.Location = new System.Drawing.Point(12, 143);
			this.UltraLabel19.Name = "UltraLabel19";
			this.UltraLabel19.Size = new System.Drawing.Size(60, 15);
			this.UltraLabel19.TabIndex = 570;
			this.UltraLabel19.Text = "Group By *";
			// 
			// cboBacklogBy
			// 
			this.cboBacklogBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboBacklogBy.AutoSize = false;
			appearance40.FontData.Name = "Tahoma";
			appearance40.FontData.SizeInPoints = 8.25F;
			this.cboBacklogBy.Appearance = appearance40;
			this.cboBacklogBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboBacklogBy.LimitToList = true;
			this.cboBacklogBy.Location = new System.Drawing.Point(99, 139);
			this.cboBacklogBy.Name = "cboBacklogBy";
			this.cboBacklogBy.Size = new System.Drawing.Size(165, 22);
			this.cboBacklogBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboBacklogBy.TabIndex = 569;
			// 
			// UltraLabel30
			// 
			this.UltraLabel30.AutoSize = true;
			appearance41.FontData.Name = "Tahoma";
			appearance41.FontData.SizeInPoints = 8.25F;
			this.UltraLabel30.Appearance = appearance41;
			this.UltraLabel30.Location = new System.Drawing.Point(12, 233);
			this.UltraLabel30.Name = "UltraLabel30";
			this.UltraLabel30.Size = new System.Drawing.Size(43, 15);
			this.UltraLabel30.TabIndex = 565;
			this.UltraLabel30.Text = "Division";
			// 
			// cboIncludeColumns
			// 
			this.cboIncludeColumns.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboIncludeColumns.AutoSize = false;
			appearance42.FontData.Name = "Tahoma";
			appearance42.FontData.SizeInPoints = 8.25F;
			this.cboIncludeColumns.Appearance = appearance42;
			this.cboIncludeColumns.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboIncludeColumns.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
			this.cboIncludeColumns.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
			this.cboIncludeColumns.CheckedListSettings.ListSeparator = ",";
			this.cboIncludeColumns.LimitToList = true;
			this.cboIncludeColumns.Location = new System.Drawing.Point(99, 166);
			this.cboIncludeColumns.Name = "cboIncludeColumns";
			this.cboIncludeColumns.Size = new System.Drawing.Size(291, 22);
			this.cboIncludeColumns.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboIncludeColumns.TabIndex = 579;
			// 
			// UltraLabel31
			// 
			this.UltraLabel31.AutoSize = true;
			appearance43.FontData.Name = "Tahoma";
			appearance43.FontData.SizeInPoints = 8.25F;
			this.UltraLabel31.Appearance = appearance43;
			this.UltraLabel31.Location = new System.Drawing.Point(12, 170);
			this.UltraLabel31.Name = "UltraLabel31";
			this.UltraLabel31.Size = new System.Drawing.Size(55, 15);
			this.UltraLabel31.TabIndex = 580;
			this.UltraLabel31.Text = "Value(s) *";
			// 
			// cboDivision
			// 
			appearance44.FontData.Name = "Tahoma";
			appearance44.FontData.SizeInPoints = 8.25F;
			this.cboDivision.Appearance = appearance44;
			this.cboDivision.AutoSize = false;
			this.cboDivision.Location = new System.Drawing.Point(99, 229);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(165, 22);
			this.cboDivision.TabIndex = 564;
			// 
			// ddbDashboardBacklog
			// 
			this.ddbDashboardBacklog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.ddbDashboardBacklog.Appearance = appearance45;
			this.ddbDashboardBacklog.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2013Button;
			this.ddbDashboardBacklog.Location = new System.Drawing.Point(-77, 577);
			this.ddbDashboardBacklog.Margin = new System.Windows.Forms.Padding(0);
			this.ddbDashboardBacklog.Name = "ddbDashboardBacklog";
			this.ddbDashboardBacklog.PopupItemKey = "scDashboardBacklog";
			this.ddbDashboardBacklog.PopupItemProvider = this.pcDashboardBacklog;
			this.ddbDashboardBacklog.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
			this.ddbDashboardBacklog.ShowFocusRect = false;
			this.ddbDashboardBacklog.ShowOutline = false;
			this.ddbDashboardBacklog.Size = new System.Drawing.Size(71, 20);
			this.ddbDashboardBacklog.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.ddbDashboardBacklog.TabIndex = 14;
			this.ddbDashboardBacklog.Text = "Options";
			// 
			// pcDashboardBacklog
			// 
			this.pcDashboardBacklog.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.None;
			this.pcDashboardBacklog.PopupControl = this.scBookingsBarChart;
			// 
			// UltraSplitter2
			// 
			this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.UltraSplitter2.Location = new System.Drawing.Point(0, 602);
			this.UltraSplitter2.Name = "UltraSplitter2";
			this.UltraSplitter2.RestoreExtent = 270;
			this.UltraSplitter2.Size = new System.Drawing.Size(0, 4);
			this.UltraSplitter2.TabIndex = 4;
			// 
			// pnlGrid1
			// 
			this.pnlGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlGrid1.Location = new System.Drawing.Point(0, 606);
			this.pnlGrid1.Name = "pnlGrid1";
			this.pnlGrid1.Size = new System.Drawing.Size(0, 0);
			this.pnlGrid1.TabIndex = 3;
			// 
			// pieBookingsBy
			// 
			this.pieBookingsBy.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
			this.pieBookingsBy.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.pieBookingsBy.Axis.PE = paintElement1;
			this.pieBookingsBy.Axis.X.Extent = 64;
			this.pieBookingsBy.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 7.5F);
			this.pieBookingsBy.Axis.X.Labels.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
			this.pieBookingsBy.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$#,###,###>";
			this.pieBookingsBy.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.X.Labels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] {
            rotateAxisLabelLayoutBehavior1});
			this.pieBookingsBy.Axis.X.Labels.Layout.Padding = 4;
			this.pieBookingsBy.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X.Labels.OrientationAngle = 37;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			fontScalingAxisLabelLayoutBehavior1.UseOnlyToPreventCollisions = false;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] {
            fontScalingAxisLabelLayoutBehavior1,
            rotateAxisLabelLayoutBehavior2});
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.X.Labels.Visible = true;
			this.pieBookingsBy.Axis.X.LineColor = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.X.LineThickness = 1;
			this.pieBookingsBy.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.X.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.X.Margin.Far.Value = 3.84615384615385D;
			this.pieBookingsBy.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.X.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.X.ScrollScale.Height = 6;
			this.pieBookingsBy.Axis.X.ScrollScale.Width = 6;
			this.pieBookingsBy.Axis.X.StripLines.Visible = true;
			this.pieBookingsBy.Axis.X.TickmarkInterval = 50D;
			this.pieBookingsBy.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy.Axis.X.Visible = true;
			this.pieBookingsBy.Axis.X2.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			this.pieBookingsBy.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.X2.Labels.Visible = false;
			this.pieBookingsBy.Axis.X2.LineThickness = 1;
			this.pieBookingsBy.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.X2.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.X2.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.X2.TickmarkInterval = 50D;
			this.pieBookingsBy.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy.Axis.X2.Visible = false;
			this.pieBookingsBy.Axis.Y.Extent = 110;
			this.pieBookingsBy.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Y.Labels.Layout.Padding = 20;
			this.pieBookingsBy.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.OrientationAngle = 85;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Y.Labels.Visible = true;
			this.pieBookingsBy.Axis.Y.LineColor = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.Y.LineThickness = 1;
			this.pieBookingsBy.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Silver;
			this.pieBookingsBy.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Y.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Y.Margin.Far.Value = 6.93069306930693D;
			this.pieBookingsBy.Axis.Y.Margin.Near.Value = 1.73913043478261D;
			this.pieBookingsBy.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Y.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Y.ScrollScale.Height = 6;
			this.pieBookingsBy.Axis.Y.ScrollScale.Width = 6;
			this.pieBookingsBy.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy.Axis.Y.Visible = false;
			this.pieBookingsBy.Axis.Y2.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Y2.Labels.Visible = false;
			this.pieBookingsBy.Axis.Y2.LineThickness = 1;
			this.pieBookingsBy.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Y2.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Y2.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy.Axis.Y2.Visible = false;
			this.pieBookingsBy.Axis.Z.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
			this.pieBookingsBy.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Z.Labels.Visible = true;
			this.pieBookingsBy.Axis.Z.LineThickness = 1;
			this.pieBookingsBy.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Z.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Z.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy.Axis.Z.Visible = false;
			this.pieBookingsBy.Axis.Z2.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy.Axis.Z2.Labels.Visible = false;
			this.pieBookingsBy.Axis.Z2.LineThickness = 1;
			this.pieBookingsBy.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Z2.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy.Axis.Z2.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy.Axis.Z2.Visible = false;
			this.pieBookingsBy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pieBookingsBy.Border.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy.Border.CornerRadius = 4;
			this.pieBookingsBy.ColorModel.AlphaLevel = ((byte)(245));
			this.pieBookingsBy.ColorModel.ColorBegin = System.Drawing.Color.Indigo;
			this.pieBookingsBy.ColorModel.ColorEnd = System.Drawing.Color.Yellow;
			this.pieBookingsBy.Dock = System.Windows.Forms.DockStyle.Fill;
			shadowEffect1.Angle = 45D;
			shadowEffect1.Enabled = false;
			threeDEffect1.Enabled = false;
			this.pieBookingsBy.Effects.Effects.Add(shadowEffect1);
			this.pieBookingsBy.Effects.Effects.Add(threeDEffect1);
			this.pieBookingsBy.EmptyChartText = "Please use the Options button to choose data";
			this.pieBookingsBy.Legend.AlphaLevel = ((byte)(110));
			this.pieBookingsBy.Legend.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.pieBookingsBy.Legend.BorderColor = System.Drawing.Color.LightGray;
			this.pieBookingsBy.Legend.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pieBookingsBy.Legend.SpanPercentage = 15;
			this.pieBookingsBy.Legend.Visible = true;
			this.pieBookingsBy.Location = new System.Drawing.Point(0, 0);
			this.pieBookingsBy.Name = "pieBookingsBy";
			this.pieBookingsBy.Size = new System.Drawing.Size(0, 606);
			this.pieBookingsBy.TabIndex = 22;
			this.pieBookingsBy.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.pieBookingsBy.TitleLeft.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.pieBookingsBy.TitleRight.Extent = 10;
			this.pieBookingsBy.TitleRight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pieBookingsBy.TitleRight.FontSizeBestFit = true;
			this.pieBookingsBy.TitleRight.Text = "Orders Booked Year To Date";
			this.pieBookingsBy.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.pieBookingsBy.Tooltips.Font = new System.Drawing.Font("Segoe UI", 7.75F);
			this.pieBookingsBy.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL> - <SERIES_LABEL>";
			this.pieBookingsBy.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
			this.pieBookingsBy.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
			// 
			// pnlGrid2
			// 
			this.pnlGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlGrid2.Location = new System.Drawing.Point(0, 606);
			this.pnlGrid2.Name = "pnlGrid2";
			this.pnlGrid2.Size = new System.Drawing.Size(873, 0);
			this.pnlGrid2.TabIndex = 5;
			// 
			// UltraToolTipManager1
			// 
			this.UltraToolTipManager1.ContainingControl = this;
			// 
			// UltraSplitter6
			// 
			this.UltraSplitter6.Location = new System.Drawing.Point(0, 0);
			this.UltraSplitter6.Name = "UltraSplitter6";
			this.UltraSplitter6.RestoreExtent = 500;
			this.UltraSplitter6.Size = new System.Drawing.Size(4, 606);
			this.UltraSplitter6.TabIndex = 5;
			this.UltraSplitter6.Visible = false;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Panel9);
			this.Panel2.Controls.Add(this.UltraSplitter6);
			this.Panel2.Controls.Add(this.pnlLeft);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(0, 0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(877, 606);
			this.Panel2.TabIndex = 7;
			// 
			// Panel9
			// 
			this.Panel9.Controls.Add(this.scBookingsBarChart2);
			this.Panel9.Controls.Add(this.ddbDashboardBacklog2);
			this.Panel9.Controls.Add(this.UltraSplitter7);
			this.Panel9.Controls.Add(this.pnlGrid2);
			this.Panel9.Controls.Add(this.pieBookingsBy2);
			this.Panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel9.Location = new System.Drawing.Point(4, 0);
			this.Panel9.Name = "Panel9";
			this.Panel9.Size = new System.Drawing.Size(873, 606);
			this.Panel9.TabIndex = 6;
			// 
			// pieBookingsBy2
			// 
			this.pieBookingsBy2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
			this.pieBookingsBy2.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.pieBookingsBy2.Axis.PE = paintElement2;
			this.pieBookingsBy2.Axis.X.Extent = 64;
			this.pieBookingsBy2.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 7.5F);
			this.pieBookingsBy2.Axis.X.Labels.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
			this.pieBookingsBy2.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy2.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$#,###,###>";
			this.pieBookingsBy2.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.X.Labels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] {
            rotateAxisLabelLayoutBehavior3});
			this.pieBookingsBy2.Axis.X.Labels.Layout.Padding = 4;
			this.pieBookingsBy2.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.X.Labels.OrientationAngle = 37;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			fontScalingAxisLabelLayoutBehavior2.UseOnlyToPreventCollisions = false;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] {
            fontScalingAxisLabelLayoutBehavior2,
            rotateAxisLabelLayoutBehavior4});
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.X.Labels.Visible = true;
			this.pieBookingsBy2.Axis.X.LineColor = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.X.LineThickness = 1;
			this.pieBookingsBy2.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy2.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.X.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.X.Margin.Far.Value = 3.84615384615385D;
			this.pieBookingsBy2.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.X.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.X.ScrollScale.Height = 6;
			this.pieBookingsBy2.Axis.X.ScrollScale.Width = 6;
			this.pieBookingsBy2.Axis.X.StripLines.Visible = true;
			this.pieBookingsBy2.Axis.X.TickmarkInterval = 50D;
			this.pieBookingsBy2.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy2.Axis.X.Visible = true;
			this.pieBookingsBy2.Axis.X2.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy2.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy2.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			this.pieBookingsBy2.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.X2.Labels.Visible = false;
			this.pieBookingsBy2.Axis.X2.LineThickness = 1;
			this.pieBookingsBy2.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy2.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.X2.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.X2.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.X2.TickmarkInterval = 50D;
			this.pieBookingsBy2.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy2.Axis.X2.Visible = false;
			this.pieBookingsBy2.Axis.Y.Extent = 110;
			this.pieBookingsBy2.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.pieBookingsBy2.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Y.Labels.Layout.Padding = 20;
			this.pieBookingsBy2.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.OrientationAngle = 85;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y.Labels.Visible = false;
			this.pieBookingsBy2.Axis.Y.LineColor = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.Y.LineThickness = 1;
			this.pieBookingsBy2.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Silver;
			this.pieBookingsBy2.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Y.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Y.Margin.Far.Value = 0.970873786407767D;
			this.pieBookingsBy2.Axis.Y.Margin.Near.Value = 1.73913043478261D;
			this.pieBookingsBy2.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Y.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Y.ScrollScale.Height = 6;
			this.pieBookingsBy2.Axis.Y.ScrollScale.Width = 6;
			this.pieBookingsBy2.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy2.Axis.Y.Visible = true;
			this.pieBookingsBy2.Axis.Y2.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy2.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy2.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y2.Labels.Visible = false;
			this.pieBookingsBy2.Axis.Y2.LineThickness = 1;
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy2.Axis.Y2.Visible = false;
			this.pieBookingsBy2.Axis.Z.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
			this.pieBookingsBy2.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy2.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z.Labels.Visible = true;
			this.pieBookingsBy2.Axis.Z.LineThickness = 1;
			this.pieBookingsBy2.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy2.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Z.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Z.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy2.Axis.Z.Visible = false;
			this.pieBookingsBy2.Axis.Z2.Labels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy2.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy2.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7F);
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z2.Labels.Visible = false;
			this.pieBookingsBy2.Axis.Z2.LineThickness = 1;
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.pieBookingsBy2.Axis.Z2.Visible = false;
			this.pieBookingsBy2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pieBookingsBy2.Border.Color = System.Drawing.Color.Gainsboro;
			this.pieBookingsBy2.Border.CornerRadius = 4;
			this.pieBookingsBy2.ColorModel.AlphaLevel = ((byte)(245));
			this.pieBookingsBy2.ColorModel.ColorBegin = System.Drawing.Color.Indigo;
			this.pieBookingsBy2.ColorModel.ColorEnd = System.Drawing.Color.Yellow;
			this.pieBookingsBy2.Dock = System.Windows.Forms.DockStyle.Fill;
			shadowEffect2.Angle = 45D;
			shadowEffect2.Enabled = false;
			threeDEffect2.Enabled = false;
			this.pieBookingsBy2.Effects.Effects.Add(shadowEffect2);
			this.pieBookingsBy2.Effects.Effects.Add(threeDEffect2);
			this.pieBookingsBy2.Effects.Enabled = false;
			this.pieBookingsBy2.EmptyChartText = "Please use the Options button to choose data";
			this.pieBookingsBy2.Legend.AlphaLevel = ((byte)(110));
			this.pieBookingsBy2.Legend.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.pieBookingsBy2.Legend.BorderColor = System.Drawing.Color.LightGray;
			this.pieBookingsBy2.Legend.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pieBookingsBy2.Legend.SpanPercentage = 24;
			this.pieBookingsBy2.Legend.Visible = true;
			this.pieBookingsBy2.Location = new System.Drawing.Point(0, 0);
			this.pieBookingsBy2.Name = "pieBookingsBy2";
			this.pieBookingsBy2.Size = new System.Drawing.Size(873, 606);
			this.pieBookingsBy2.TabIndex = 23;
			this.pieBookingsBy2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.pieBookingsBy2.TitleRight.Extent = 10;
			this.pieBookingsBy2.TitleRight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pieBookingsBy2.TitleRight.FontSizeBestFit = true;
			this.pieBookingsBy2.TitleRight.Text = "Orders Booked Year To Date";
			this.pieBookingsBy2.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.pieBookingsBy2.Tooltips.Font = new System.Drawing.Font("Segoe UI", 7.75F);
			this.pieBookingsBy2.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL> - <SERIES_LABEL>";
			this.pieBookingsBy2.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
			this.pieBookingsBy2.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
			// 
			// ctlGraphBarNoDate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.Panel2);
			this.Name = "ctlGraphBarNoDate";
			this.Size = new System.Drawing.Size(877, 606);
			((System.ComponentModel.ISupportInitialize)(this.txtFullSQLQuery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseCustom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoomPerc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDescending)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOrderBy)).EndInit();
			this.scBookingsBarChart2.ClientArea.ResumeLayout(false);
			this.scBookingsBarChart2.ClientArea.PerformLayout();
			this.scBookingsBarChart2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSortBy2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomOrderbyDesc2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFullSQLQuery2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseCustom2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoomPerc2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDescending2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOrderBy2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSQL2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPreferCount2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDataViews2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBacklogBy2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboIncludeColumns2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDivision2)).EndInit();
			this.pnlLeft.ResumeLayout(false);
			this.scBookingsBarChart.ClientArea.ResumeLayout(false);
			this.scBookingsBarChart.ClientArea.PerformLayout();
			this.scBookingsBarChart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSortBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomOrderbyDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSQL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPreferCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDataViews)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBacklogBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboIncludeColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pieBookingsBy)).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pieBookingsBy2)).EndInit();
			this.ResumeLayout(false);

        }
    }
}
