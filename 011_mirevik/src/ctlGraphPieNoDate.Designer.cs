namespace mirevik
{
    public partial class ctlGraphPieNoDate : System.Windows.Forms.UserControl
    {

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement axisPE1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect1 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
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
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement axisPE2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect2 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
            pnlLeft = new System.Windows.Forms.Panel();
            scBookingsBarChart = new Infragistics.Win.Misc.UltraPanel();
            btnLoadCustom = new Infragistics.Win.Misc.UltraButton();
            txtFullSQLQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkUseCustom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ZoomPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            btnCustomizeGraph = new Infragistics.Win.Misc.UltraButton();
            chkDescending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            cboOrderBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSQL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkPreferCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            TopN = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            cboDataViews = new Infragistics.Win.UltraWinGrid.UltraCombo();
            pnlPreset = new System.Windows.Forms.Panel();
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            cboBacklogBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            cboIncludeColumns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ddbDashboardBacklog = new Infragistics.Win.Misc.UltraDropDownButton();
            pcDashboardBacklog = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            pieBookingsBy = new Infragistics.Win.UltraWinChart.UltraChart();
            UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            pnlGrid1 = new System.Windows.Forms.Panel();
            UltraSplitter6 = new Infragistics.Win.Misc.UltraSplitter();
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            Panel2 = new System.Windows.Forms.Panel();
            Panel9 = new System.Windows.Forms.Panel();
            scBookingsBarChart2 = new Infragistics.Win.Misc.UltraPanel();
            btnLoadCustom2 = new Infragistics.Win.Misc.UltraButton();
            txtFullSQLQuery2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkUseCustom2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            ZoomPerc2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            btnCustomizeGraph2 = new Infragistics.Win.Misc.UltraButton();
            chkDescending2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            cboOrderBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSQL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkPreferCount2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            TopN2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            cboDataViews2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            pnlPreset2 = new System.Windows.Forms.Panel();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            cboBacklogBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            cboIncludeColumns2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ddbDashboardBacklog2 = new Infragistics.Win.Misc.UltraDropDownButton();
            pcDashboardBacklog2 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            pieBookingsBy2 = new Infragistics.Win.UltraWinChart.UltraChart();
            UltraSplitter7 = new Infragistics.Win.Misc.UltraSplitter();
            pnlGrid2 = new System.Windows.Forms.Panel();
            txtCustomSortBy2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkCustomOrderbyDesc2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSortBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkCustomOrderbyDesc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft.SuspendLayout();
            this.scBookingsBarChart.ClientArea.SuspendLayout();
            this.scBookingsBarChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtFullSQLQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUseCustom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ZoomPerc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDescending).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOrderBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCustomSQL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPreferCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TopN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDataViews).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBacklogBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboIncludeColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pieBookingsBy).BeginInit();
            this.Panel2.SuspendLayout();
            this.Panel9.SuspendLayout();
            this.scBookingsBarChart2.ClientArea.SuspendLayout();
            this.scBookingsBarChart2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtFullSQLQuery2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUseCustom2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ZoomPerc2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDescending2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOrderBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCustomSQL2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPreferCount2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TopN2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDataViews2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBacklogBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboIncludeColumns2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pieBookingsBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCustomSortBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCustomOrderbyDesc2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCustomSortBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCustomOrderbyDesc).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.scBookingsBarChart);
            this.pnlLeft.Controls.Add(this.ddbDashboardBacklog);
            this.pnlLeft.Controls.Add(this.pieBookingsBy);
            this.pnlLeft.Controls.Add(this.UltraSplitter2);
            this.pnlLeft.Controls.Add(this.pnlGrid1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(0, 599);
            this.pnlLeft.TabIndex = 4;
            // 
            // scBookingsBarChart
            // 
            this.scBookingsBarChart.ClientArea.Controls.Add(this.txtCustomSortBy);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.chkCustomOrderbyDesc);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel3);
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
            this.scBookingsBarChart.Location = new System.Drawing.Point(0, 67);
            this.scBookingsBarChart.Name = "scBookingsBarChart";
            this.scBookingsBarChart.Size = new System.Drawing.Size(756, 336);
            this.scBookingsBarChart.TabIndex = 21;
            this.scBookingsBarChart.Visible = false;
            // 
            // btnLoadCustom
            // 
            this.btnLoadCustom.Location = new System.Drawing.Point(691, 287);
            this.btnLoadCustom.Name = "btnLoadCustom";
            this.btnLoadCustom.Size = new System.Drawing.Size(46, 19);
            this.btnLoadCustom.TabIndex = 633;
            this.btnLoadCustom.Text = "Load";
            this.btnLoadCustom.Visible = false;
            this.btnLoadCustom.Click += new System.EventHandler(this.btnLoadCustom_Click);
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
            this.chkUseCustom.Location = new System.Drawing.Point(610, 259);
            this.chkUseCustom.Name = "chkUseCustom";
            this.chkUseCustom.Size = new System.Drawing.Size(129, 20);
            this.chkUseCustom.TabIndex = 630;
            this.chkUseCustom.Text = "Use Custom Query";
            this.chkUseCustom.CheckedChanged += new System.EventHandler(chkUseCustom_CheckedChanged);
            // 
            // UltraLabel1
            // 
            appearance25.FontData.Name = "Tahoma";
            appearance25.FontData.SizeInPoints = 8.25f;
            this.UltraLabel1.Appearance = appearance25;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(16, 48);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(73, 15);
            this.UltraLabel1.TabIndex = 629;
            this.UltraLabel1.Text = "Saved Graphs";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(159, 116);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(246, 15);
            this.UltraLabel4.TabIndex = 628;
            this.UltraLabel4.Text = "The max number of rows to return (Optional).";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(407, 9);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(332, 28);
            this.UltraLabel5.TabIndex = 627;
            this.UltraLabel5.Text = "Write your own query and use it to populate the graph or or watch it build as you" +
    " choose options.";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(103, 9);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(290, 28);
            this.UltraLabel6.TabIndex = 626;
            this.UltraLabel6.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(413, 286);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(43, 14);
            this.UltraLabel11.TabIndex = 625;
            this.UltraLabel11.Text = "Scale%";
            this.UltraLabel11.Visible = false;
            // 
            // ZoomPerc
            // 
            this.ZoomPerc.Location = new System.Drawing.Point(461, 282);
            this.ZoomPerc.MaskInput = "nnn";
            this.ZoomPerc.MaxValue = 100;
            this.ZoomPerc.MinValue = 0;
            this.ZoomPerc.Name = "ZoomPerc";
            this.ZoomPerc.Size = new System.Drawing.Size(62, 21);
            this.ZoomPerc.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ZoomPerc.SpinIncrement = 10;
            this.ZoomPerc.TabIndex = 624;
            this.ZoomPerc.Value = 100;
            this.ZoomPerc.Visible = false;
            this.ZoomPerc.ValueChanged += new System.EventHandler(ZoomPerc_ValueChanged);
            // 
            // btnCustomizeGraph
            // 
            this.btnCustomizeGraph.ImageSize = new System.Drawing.Size(11, 11);
            this.btnCustomizeGraph.Location = new System.Drawing.Point(417, 308);
            this.btnCustomizeGraph.Name = "btnCustomizeGraph";
            this.btnCustomizeGraph.Size = new System.Drawing.Size(106, 21);
            this.btnCustomizeGraph.TabIndex = 585;
            this.btnCustomizeGraph.Text = "Customize Graph";
            this.btnCustomizeGraph.Click += new System.EventHandler(this.btnCustomizeGraph1_Click_1);
            // 
            // chkDescending
            // 
            this.chkDescending.Location = new System.Drawing.Point(307, 286);
            this.chkDescending.Name = "chkDescending";
            this.chkDescending.Size = new System.Drawing.Size(83, 14);
            this.chkDescending.TabIndex = 621;
            this.chkDescending.Text = "Descending";
            this.chkDescending.CheckedChanged += new System.EventHandler(chkDescending_CheckedChanged);
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(16, 286);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(41, 14);
            this.UltraLabel14.TabIndex = 619;
            this.UltraLabel14.Text = "Sort By";
            // 
            // cboOrderBy
            // 
            appearance26.FontData.Name = "Tahoma";
            appearance26.FontData.SizeInPoints = 8.25f;
            this.cboOrderBy.Appearance = appearance26;
            this.cboOrderBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboOrderBy.AutoSize = false;
            this.cboOrderBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOrderBy.Location = new System.Drawing.Point(103, 282);
            this.cboOrderBy.Name = "cboOrderBy";
            this.cboOrderBy.Size = new System.Drawing.Size(197, 22);
            this.cboOrderBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboOrderBy.TabIndex = 618;
            this.cboOrderBy.SelectionChanged += new System.EventHandler(cboOrderBy_SelectionChanged);
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(16, 259);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(72, 14);
            this.UltraLabel15.TabIndex = 617;
            this.UltraLabel15.Text = "Other Criteria";
            // 
            // txtCustomSQL
            // 
            this.txtCustomSQL.Location = new System.Drawing.Point(103, 256);
            this.txtCustomSQL.Name = "txtCustomSQL";
            this.txtCustomSQL.Size = new System.Drawing.Size(291, 21);
            this.txtCustomSQL.TabIndex = 616;
            this.txtCustomSQL.Leave += new System.EventHandler(txtCustomSQL_Leave);
            // 
            // chkPreferCount
            // 
            this.chkPreferCount.Location = new System.Drawing.Point(103, 194);
            this.chkPreferCount.Name = "chkPreferCount";
            this.chkPreferCount.Size = new System.Drawing.Size(268, 16);
            this.chkPreferCount.TabIndex = 614;
            this.chkPreferCount.Text = "Use Count of Value Rows Instead of Sum";
            this.chkPreferCount.CheckedChanged += new System.EventHandler(chkPreferCount_CheckedChanged);
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(16, 117);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(33, 14);
            this.UltraLabel16.TabIndex = 613;
            this.UltraLabel16.Text = "Top n";
            // 
            // TopN
            // 
            this.TopN.Location = new System.Drawing.Point(103, 113);
            this.TopN.MaskInput = "nnnn";
            this.TopN.MaxValue = 9999;
            this.TopN.MinValue = 0;
            this.TopN.Name = "TopN";
            this.TopN.Size = new System.Drawing.Size(51, 21);
            this.TopN.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TopN.SpinIncrement = 100;
            this.TopN.TabIndex = 612;
            this.TopN.ValueChanged += new System.EventHandler(TopN_ValueChanged);
            // 
            // cboDataViews
            // 
            editorButton1.Key = "New";
            editorButton1.Text = "New";
            editorButton2.Key = "Edit";
            editorButton2.Text = "Edit";
            editorButton3.Key = "Set";
            editorButton3.Text = "Set";
            this.cboDataViews.ButtonsRight.Add(editorButton1);
            this.cboDataViews.ButtonsRight.Add(editorButton2);
            this.cboDataViews.ButtonsRight.Add(editorButton3);
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboDataViews.DisplayLayout.Appearance = appearance1;
            this.cboDataViews.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboDataViews.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cboDataViews.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cboDataViews.DisplayLayout.MaxColScrollRegions = 1;
            this.cboDataViews.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDataViews.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboDataViews.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cboDataViews.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboDataViews.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboDataViews.DisplayLayout.Override.CellAppearance = appearance8;
            this.cboDataViews.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cboDataViews.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cboDataViews.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cboDataViews.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboDataViews.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cboDataViews.DisplayLayout.Override.RowAppearance = appearance11;
            this.cboDataViews.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboDataViews.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cboDataViews.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboDataViews.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboDataViews.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboDataViews.Location = new System.Drawing.Point(103, 74);
            this.cboDataViews.Name = "cboDataViews";
            this.cboDataViews.Size = new System.Drawing.Size(289, 22);
            this.cboDataViews.TabIndex = 593;
            this.cboDataViews.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDataViews_EditorButtonClick);
            this.cboDataViews.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(cboDataViews_RowSelected);
            // 
            // pnlPreset
            // 
            this.pnlPreset.Location = new System.Drawing.Point(103, 45);
            this.pnlPreset.Name = "pnlPreset";
            this.pnlPreset.Size = new System.Drawing.Size(290, 21);
            this.pnlPreset.TabIndex = 586;
            // 
            // UltraLabel17
            // 
            appearance27.FontData.Name = "Tahoma";
            appearance27.FontData.SizeInPoints = 8.25f;
            this.UltraLabel17.Appearance = appearance27;
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(16, 78);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel17.TabIndex = 592;
            this.UltraLabel17.Text = "Data Views";
            // 
            // UltraLabel18
            // 
            appearance28.FontData.Name = "Tahoma";
            appearance28.FontData.SizeInPoints = 8.25f;
            this.UltraLabel18.Appearance = appearance28;
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(-74, 547);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(63, 15);
            this.UltraLabel18.TabIndex = 571;
            this.UltraLabel18.Text = "Date Range";
            this.UltraLabel18.Visible = false;
            // 
            // UltraLabel19
            // 
            appearance29.FontData.Name = "Tahoma";
            appearance29.FontData.SizeInPoints = 8.25f;
            this.UltraLabel19.Appearance = appearance29;
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(16, 143);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel19.TabIndex = 570;
            this.UltraLabel19.Text = "Group By *";
            // 
            // cboBacklogBy
            // 
            appearance31.FontData.Name = "Tahoma";
            appearance31.FontData.SizeInPoints = 8.25f;
            this.cboBacklogBy.Appearance = appearance31;
            this.cboBacklogBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboBacklogBy.AutoSize = false;
            this.cboBacklogBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBacklogBy.LimitToList = true;
            this.cboBacklogBy.Location = new System.Drawing.Point(103, 139);
            this.cboBacklogBy.Name = "cboBacklogBy";
            this.cboBacklogBy.Size = new System.Drawing.Size(165, 22);
            this.cboBacklogBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboBacklogBy.TabIndex = 569;
            this.cboBacklogBy.SelectionChanged += new System.EventHandler(cboBacklogBy_SelectionChanged);
            // 
            // UltraLabel30
            // 
            appearance32.FontData.Name = "Tahoma";
            appearance32.FontData.SizeInPoints = 8.25f;
            this.UltraLabel30.Appearance = appearance32;
            this.UltraLabel30.AutoSize = true;
            this.UltraLabel30.Location = new System.Drawing.Point(16, 233);
            this.UltraLabel30.Name = "UltraLabel30";
            this.UltraLabel30.Size = new System.Drawing.Size(43, 15);
            this.UltraLabel30.TabIndex = 565;
            this.UltraLabel30.Text = "Division";
            // 
            // cboIncludeColumns
            // 
            appearance33.FontData.Name = "Tahoma";
            appearance33.FontData.SizeInPoints = 8.25f;
            this.cboIncludeColumns.Appearance = appearance33;
            this.cboIncludeColumns.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboIncludeColumns.AutoSize = false;
            this.cboIncludeColumns.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboIncludeColumns.CheckedListSettings.ListSeparator = ",";
            this.cboIncludeColumns.LimitToList = true;
            this.cboIncludeColumns.Location = new System.Drawing.Point(103, 166);
            this.cboIncludeColumns.Name = "cboIncludeColumns";
            this.cboIncludeColumns.Size = new System.Drawing.Size(291, 22);
            this.cboIncludeColumns.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboIncludeColumns.TabIndex = 579;
            this.cboIncludeColumns.Leave += new System.EventHandler(cboIncludeColumns_Leave);
            // 
            // UltraLabel31
            // 
            appearance34.FontData.Name = "Tahoma";
            appearance34.FontData.SizeInPoints = 8.25f;
            this.UltraLabel31.Appearance = appearance34;
            this.UltraLabel31.AutoSize = true;
            this.UltraLabel31.Location = new System.Drawing.Point(16, 170);
            this.UltraLabel31.Name = "UltraLabel31";
            this.UltraLabel31.Size = new System.Drawing.Size(55, 15);
            this.UltraLabel31.TabIndex = 580;
            this.UltraLabel31.Text = "Value(s) *";
            // 
            // cboDivision
            // 
            appearance35.FontData.Name = "Tahoma";
            appearance35.FontData.SizeInPoints = 8.25f;
            this.cboDivision.Appearance = appearance35;
            this.cboDivision.AutoSize = false;
            this.cboDivision.Location = new System.Drawing.Point(103, 229);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(165, 22);
            this.cboDivision.TabIndex = 564;
            this.cboDivision.SelectionChanged += new System.EventHandler(cboDivision_SelectionChanged);
            // 
            // ddbDashboardBacklog
            // 
            this.ddbDashboardBacklog.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ddbDashboardBacklog.Appearance = appearance30;
            this.ddbDashboardBacklog.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ddbDashboardBacklog.Location = new System.Drawing.Point(-78, 570);
            this.ddbDashboardBacklog.Margin = new System.Windows.Forms.Padding(0);
            this.ddbDashboardBacklog.Name = "ddbDashboardBacklog";
            this.ddbDashboardBacklog.PopupItemKey = "scDashboardBacklog";
            this.ddbDashboardBacklog.PopupItemProvider = pcDashboardBacklog;
            this.ddbDashboardBacklog.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            this.ddbDashboardBacklog.ShowFocusRect = false;
            this.ddbDashboardBacklog.ShowOutline = false;
            this.ddbDashboardBacklog.Size = new System.Drawing.Size(71, 20);
            this.ddbDashboardBacklog.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.ButtonOnly;
            this.ddbDashboardBacklog.TabIndex = 14;
            this.ddbDashboardBacklog.Text = "Options";
            // 
            // pcDashboardBacklog
            // 
            this.pcDashboardBacklog.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            this.pcDashboardBacklog.PopupControl = this.scBookingsBarChart;
            // 
            // pieBookingsBy
            // 
            this.pieBookingsBy.Axis.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            axisPE1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            axisPE1.Fill = System.Drawing.Color.WhiteSmoke;
            this.pieBookingsBy.Axis.PE = axisPE1;
            this.pieBookingsBy.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieBookingsBy.Axis.X.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X.Labels.Visible = true;
            this.pieBookingsBy.Axis.X.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.X.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.X.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.X.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.X.Visible = true;
            this.pieBookingsBy.Axis.X2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X2.Labels.ItemFormatString = "";
            this.pieBookingsBy.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X2.Labels.Visible = false;
            this.pieBookingsBy.Axis.X2.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.X2.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.X2.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.X2.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.X2.Visible = false;
            this.pieBookingsBy.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieBookingsBy.Axis.Y.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.pieBookingsBy.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y.Labels.Visible = true;
            this.pieBookingsBy.Axis.Y.LineThickness = 1;
            this.pieBookingsBy.Axis.Y.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Y.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Y.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Y.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Y.Visible = true;
            this.pieBookingsBy.Axis.Y2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y2.Labels.ItemFormatString = "";
            this.pieBookingsBy.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y2.Labels.Visible = false;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Y2.Visible = false;
            this.pieBookingsBy.Axis.Z.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z.Labels.Visible = false;
            this.pieBookingsBy.Axis.Z.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Z.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Z.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Z.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Z.Visible = false;
            this.pieBookingsBy.Axis.Z2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z2.Labels.Visible = false;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Z2.Visible = false;
            this.pieBookingsBy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pieBookingsBy.Border.Thickness = 0;
            this.pieBookingsBy.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            this.pieBookingsBy.ColorModel.AlphaLevel = ((byte)(245));
            this.pieBookingsBy.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.pieBookingsBy.Dock = System.Windows.Forms.DockStyle.Fill;
            shadowEffect1.Angle = 45D;
            shadowEffect1.Depth = 4;
            this.pieBookingsBy.Effects.Effects.Add(shadowEffect1);
            this.pieBookingsBy.Effects.Enabled = false;
            this.pieBookingsBy.EmptyChartText = "Please use the Options button to choose data";
            this.pieBookingsBy.Legend.AlphaLevel = ((byte)(110));
            this.pieBookingsBy.Legend.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pieBookingsBy.Legend.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.pieBookingsBy.Legend.Font = new System.Drawing.Font("Segoe UI", 7.8f);
            this.pieBookingsBy.Legend.FormatString = " <DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy.Legend.SpanPercentage = 24;
            this.pieBookingsBy.Legend.Visible = true;
            this.pieBookingsBy.Location = new System.Drawing.Point(0, 0);
            this.pieBookingsBy.Name = "pieBookingsBy";
            this.pieBookingsBy.Size = new System.Drawing.Size(0, 595);
            this.pieBookingsBy.TabIndex = 16;
            this.pieBookingsBy.TitleBottom.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.pieBookingsBy.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.pieBookingsBy.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.pieBookingsBy.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy.Tooltips.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieBookingsBy.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy.Tooltips.HighlightFillColor = System.Drawing.Color.Gainsboro;
            // 
            // UltraSplitter2
            // 
            this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter2.Location = new System.Drawing.Point(0, 595);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 270;
            this.UltraSplitter2.Size = new System.Drawing.Size(0, 4);
            this.UltraSplitter2.TabIndex = 4;
            // 
            // pnlGrid1
            // 
            this.pnlGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrid1.Location = new System.Drawing.Point(0, 599);
            this.pnlGrid1.Name = "pnlGrid1";
            this.pnlGrid1.Size = new System.Drawing.Size(0, 0);
            this.pnlGrid1.TabIndex = 3;
            // 
            // UltraSplitter6
            // 
            this.UltraSplitter6.Location = new System.Drawing.Point(0, 0);
            this.UltraSplitter6.Name = "UltraSplitter6";
            this.UltraSplitter6.RestoreExtent = 666;
            this.UltraSplitter6.Size = new System.Drawing.Size(4, 599);
            this.UltraSplitter6.TabIndex = 5;
            this.UltraSplitter6.Visible = false;
            // 
            // UltraToolTipManager1
            // 
            this.UltraToolTipManager1.ContainingControl = this;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Panel9);
            this.Panel2.Controls.Add(this.UltraSplitter6);
            this.Panel2.Controls.Add(this.pnlLeft);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1270, 599);
            this.Panel2.TabIndex = 5;
            // 
            // Panel9
            // 
            this.Panel9.Controls.Add(this.scBookingsBarChart2);
            this.Panel9.Controls.Add(this.ddbDashboardBacklog2);
            this.Panel9.Controls.Add(this.pieBookingsBy2);
            this.Panel9.Controls.Add(this.UltraSplitter7);
            this.Panel9.Controls.Add(this.pnlGrid2);
            this.Panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel9.Location = new System.Drawing.Point(4, 0);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(1266, 599);
            this.Panel9.TabIndex = 6;
            // 
            // scBookingsBarChart2
            // 
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.txtCustomSortBy2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.chkCustomOrderbyDesc2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel33);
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
            this.scBookingsBarChart2.Location = new System.Drawing.Point(36, 0);
            this.scBookingsBarChart2.Name = "scBookingsBarChart2";
            this.scBookingsBarChart2.Size = new System.Drawing.Size(743, 363);
            this.scBookingsBarChart2.TabIndex = 20;
            this.scBookingsBarChart2.Visible = false;
            // 
            // btnLoadCustom2
            // 
            this.btnLoadCustom2.Location = new System.Drawing.Point(684, 257);
            this.btnLoadCustom2.Name = "btnLoadCustom2";
            this.btnLoadCustom2.Size = new System.Drawing.Size(46, 19);
            this.btnLoadCustom2.TabIndex = 631;
            this.btnLoadCustom2.Text = "Load";
            this.btnLoadCustom2.Visible = false;
            this.btnLoadCustom2.Click += new System.EventHandler(this.btnLoadCustom2_Click);
            // 
            // txtFullSQLQuery2
            // 
            this.txtFullSQLQuery2.Location = new System.Drawing.Point(401, 43);
            this.txtFullSQLQuery2.Multiline = true;
            this.txtFullSQLQuery2.Name = "txtFullSQLQuery2";
            this.txtFullSQLQuery2.Size = new System.Drawing.Size(332, 185);
            this.txtFullSQLQuery2.TabIndex = 622;
            // 
            // chkUseCustom2
            // 
            this.chkUseCustom2.Location = new System.Drawing.Point(612, 233);
            this.chkUseCustom2.Name = "chkUseCustom2";
            this.chkUseCustom2.Size = new System.Drawing.Size(119, 18);
            this.chkUseCustom2.TabIndex = 630;
            this.chkUseCustom2.Text = "Use Custom Query";
            this.chkUseCustom2.CheckedChanged += new System.EventHandler(chkUseCustom2_CheckedChanged);
            // 
            // UltraLabel29
            // 
            appearance36.FontData.Name = "Tahoma";
            appearance36.FontData.SizeInPoints = 8.25f;
            this.UltraLabel29.Appearance = appearance36;
            this.UltraLabel29.AutoSize = true;
            this.UltraLabel29.Location = new System.Drawing.Point(12, 48);
            this.UltraLabel29.Name = "UltraLabel29";
            this.UltraLabel29.Size = new System.Drawing.Size(73, 15);
            this.UltraLabel29.TabIndex = 629;
            this.UltraLabel29.Text = "Saved Graphs";
            // 
            // UltraLabel28
            // 
            this.UltraLabel28.Location = new System.Drawing.Point(157, 116);
            this.UltraLabel28.Name = "UltraLabel28";
            this.UltraLabel28.Size = new System.Drawing.Size(242, 15);
            this.UltraLabel28.TabIndex = 628;
            this.UltraLabel28.Text = "The max number of rows to return (Optional).";
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.Location = new System.Drawing.Point(401, 9);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(332, 28);
            this.UltraLabel23.TabIndex = 627;
            this.UltraLabel23.Text = "Write your own query and use it to populate the graph or or watch it build as you" +
    " choose options.";
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.Location = new System.Drawing.Point(101, 9);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(290, 28);
            this.UltraLabel27.TabIndex = 626;
            this.UltraLabel27.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
            // 
            // UltraLabel24
            // 
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(623, 313);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(43, 14);
            this.UltraLabel24.TabIndex = 625;
            this.UltraLabel24.Text = "Scale%";
            this.UltraLabel24.Visible = false;
            // 
            // ZoomPerc2
            // 
            this.ZoomPerc2.Location = new System.Drawing.Point(671, 309);
            this.ZoomPerc2.MaskInput = "nnn";
            this.ZoomPerc2.MaxValue = 100;
            this.ZoomPerc2.MinValue = 0;
            this.ZoomPerc2.Name = "ZoomPerc2";
            this.ZoomPerc2.Size = new System.Drawing.Size(62, 21);
            this.ZoomPerc2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ZoomPerc2.SpinIncrement = 10;
            this.ZoomPerc2.TabIndex = 624;
            this.ZoomPerc2.Value = 100;
            this.ZoomPerc2.Visible = false;
            this.ZoomPerc2.ValueChanged += new System.EventHandler(ZoomPerc2_ValueChanged);
            // 
            // UltraButton3
            // 
            this.UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton3.Location = new System.Drawing.Point(416, 335);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(207, 21);
            this.UltraButton3.TabIndex = 587;
            this.UltraButton3.Text = "Un-hide Second Grid for Comparison";
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // btnCustomizeGraph2
            // 
            this.btnCustomizeGraph2.ImageSize = new System.Drawing.Size(11, 11);
            this.btnCustomizeGraph2.Location = new System.Drawing.Point(627, 335);
            this.btnCustomizeGraph2.Name = "btnCustomizeGraph2";
            this.btnCustomizeGraph2.Size = new System.Drawing.Size(106, 21);
            this.btnCustomizeGraph2.TabIndex = 585;
            this.btnCustomizeGraph2.Text = "Customize Graph";
            this.btnCustomizeGraph2.Click += new System.EventHandler(this.btnCustomizeGraph2_Click_1);
            // 
            // chkDescending2
            // 
            this.chkDescending2.Location = new System.Drawing.Point(305, 286);
            this.chkDescending2.Name = "chkDescending2";
            this.chkDescending2.Size = new System.Drawing.Size(83, 14);
            this.chkDescending2.TabIndex = 621;
            this.chkDescending2.Text = "Descending";
            this.chkDescending2.CheckedChanged += new System.EventHandler(chkDescending2_CheckedChanged);
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(12, 286);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(41, 14);
            this.UltraLabel21.TabIndex = 619;
            this.UltraLabel21.Text = "Sort By";
            // 
            // cboOrderBy2
            // 
            appearance37.FontData.Name = "Tahoma";
            appearance37.FontData.SizeInPoints = 8.25f;
            this.cboOrderBy2.Appearance = appearance37;
            this.cboOrderBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboOrderBy2.AutoSize = false;
            this.cboOrderBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOrderBy2.Location = new System.Drawing.Point(101, 282);
            this.cboOrderBy2.Name = "cboOrderBy2";
            this.cboOrderBy2.Size = new System.Drawing.Size(197, 22);
            this.cboOrderBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboOrderBy2.TabIndex = 618;
            this.cboOrderBy2.SelectionChanged += new System.EventHandler(cboOrderBy2_SelectionChanged);
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(12, 259);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(72, 14);
            this.UltraLabel22.TabIndex = 617;
            this.UltraLabel22.Text = "Other Criteria";
            // 
            // txtCustomSQL2
            // 
            this.txtCustomSQL2.Location = new System.Drawing.Point(101, 256);
            this.txtCustomSQL2.Name = "txtCustomSQL2";
            this.txtCustomSQL2.Size = new System.Drawing.Size(291, 21);
            this.txtCustomSQL2.TabIndex = 616;
            this.txtCustomSQL2.Leave += new System.EventHandler(txtCustomSQL2_Leave);
            // 
            // chkPreferCount2
            // 
            this.chkPreferCount2.Location = new System.Drawing.Point(101, 194);
            this.chkPreferCount2.Name = "chkPreferCount2";
            this.chkPreferCount2.Size = new System.Drawing.Size(268, 16);
            this.chkPreferCount2.TabIndex = 614;
            this.chkPreferCount2.Text = "Use Count of Value Rows Instead of Sum";
            this.chkPreferCount2.CheckedChanged += new System.EventHandler(chkPreferCount2_CheckedChanged);
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(12, 117);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(33, 14);
            this.UltraLabel20.TabIndex = 613;
            this.UltraLabel20.Text = "Top n";
            // 
            // TopN2
            // 
            this.TopN2.Location = new System.Drawing.Point(101, 113);
            this.TopN2.MaskInput = "nnnn";
            this.TopN2.MaxValue = 9999;
            this.TopN2.MinValue = 0;
            this.TopN2.Name = "TopN2";
            this.TopN2.Size = new System.Drawing.Size(51, 21);
            this.TopN2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TopN2.SpinIncrement = 100;
            this.TopN2.TabIndex = 612;
            this.TopN2.ValueChanged += new System.EventHandler(TopN2_ValueChanged);
            // 
            // cboDataViews2
            // 
            editorButton4.Key = "New";
            editorButton4.Text = "New";
            editorButton5.Key = "Edit";
            editorButton5.Text = "Edit";
            editorButton6.Key = "Set";
            editorButton6.Text = "Set";
            this.cboDataViews2.ButtonsRight.Add(editorButton4);
            this.cboDataViews2.ButtonsRight.Add(editorButton5);
            this.cboDataViews2.ButtonsRight.Add(editorButton6);
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboDataViews2.DisplayLayout.Appearance = appearance13;
            this.cboDataViews2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboDataViews2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews2.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.cboDataViews2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews2.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.cboDataViews2.DisplayLayout.MaxColScrollRegions = 1;
            this.cboDataViews2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDataViews2.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboDataViews2.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.cboDataViews2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboDataViews2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.cboDataViews2.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboDataViews2.DisplayLayout.Override.CellAppearance = appearance20;
            this.cboDataViews2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cboDataViews2.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews2.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.cboDataViews2.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.cboDataViews2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboDataViews2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.cboDataViews2.DisplayLayout.Override.RowAppearance = appearance23;
            this.cboDataViews2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboDataViews2.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.cboDataViews2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboDataViews2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboDataViews2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboDataViews2.Location = new System.Drawing.Point(101, 74);
            this.cboDataViews2.Name = "cboDataViews2";
            this.cboDataViews2.Size = new System.Drawing.Size(289, 22);
            this.cboDataViews2.TabIndex = 593;
            this.cboDataViews2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDataViews2_EditorButtonClick);
            this.cboDataViews2.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(cboDataViews2_RowSelected);
            // 
            // pnlPreset2
            // 
            this.pnlPreset2.Location = new System.Drawing.Point(101, 45);
            this.pnlPreset2.Name = "pnlPreset2";
            this.pnlPreset2.Size = new System.Drawing.Size(290, 21);
            this.pnlPreset2.TabIndex = 586;
            // 
            // UltraLabel13
            // 
            appearance38.FontData.Name = "Tahoma";
            appearance38.FontData.SizeInPoints = 8.25f;
            this.UltraLabel13.Appearance = appearance38;
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(12, 78);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel13.TabIndex = 592;
            this.UltraLabel13.Text = "Data Views";
            // 
            // UltraLabel10
            // 
            appearance39.FontData.Name = "Tahoma";
            appearance39.FontData.SizeInPoints = 8.25f;
            this.UltraLabel10.Appearance = appearance39;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(-74, 547);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(63, 15);
            this.UltraLabel10.TabIndex = 571;
            this.UltraLabel10.Text = "Date Range";
            this.UltraLabel10.Visible = false;
            // 
            // UltraLabel9
            // 
            appearance40.FontData.Name = "Tahoma";
            appearance40.FontData.SizeInPoints = 8.25f;
            this.UltraLabel9.Appearance = appearance40;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(12, 143);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel9.TabIndex = 570;
            this.UltraLabel9.Text = "Group By *";
            // 
            // cboBacklogBy2
            // 
            appearance41.FontData.Name = "Tahoma";
            appearance41.FontData.SizeInPoints = 8.25f;
            this.cboBacklogBy2.Appearance = appearance41;
            this.cboBacklogBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboBacklogBy2.AutoSize = false;
            this.cboBacklogBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBacklogBy2.LimitToList = true;
            this.cboBacklogBy2.Location = new System.Drawing.Point(101, 139);
            this.cboBacklogBy2.Name = "cboBacklogBy2";
            this.cboBacklogBy2.Size = new System.Drawing.Size(165, 22);
            this.cboBacklogBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboBacklogBy2.TabIndex = 569;
            this.cboBacklogBy2.SelectionChanged += new System.EventHandler(cboBacklogBy2_SelectionChanged);
            // 
            // UltraLabel2
            // 
            appearance42.FontData.Name = "Tahoma";
            appearance42.FontData.SizeInPoints = 8.25f;
            this.UltraLabel2.Appearance = appearance42;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(12, 233);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(43, 15);
            this.UltraLabel2.TabIndex = 565;
            this.UltraLabel2.Text = "Division";
            // 
            // cboIncludeColumns2
            // 
            appearance43.FontData.Name = "Tahoma";
            appearance43.FontData.SizeInPoints = 8.25f;
            this.cboIncludeColumns2.Appearance = appearance43;
            this.cboIncludeColumns2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboIncludeColumns2.AutoSize = false;
            this.cboIncludeColumns2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboIncludeColumns2.CheckedListSettings.ListSeparator = ",";
            this.cboIncludeColumns2.LimitToList = true;
            this.cboIncludeColumns2.Location = new System.Drawing.Point(101, 166);
            this.cboIncludeColumns2.Name = "cboIncludeColumns2";
            this.cboIncludeColumns2.Size = new System.Drawing.Size(291, 22);
            this.cboIncludeColumns2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboIncludeColumns2.TabIndex = 579;
            this.cboIncludeColumns2.Leave += new System.EventHandler(cboIncludeColumns2_Leave);
            // 
            // UltraLabel12
            // 
            appearance44.FontData.Name = "Tahoma";
            appearance44.FontData.SizeInPoints = 8.25f;
            this.UltraLabel12.Appearance = appearance44;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(12, 170);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(55, 15);
            this.UltraLabel12.TabIndex = 580;
            this.UltraLabel12.Text = "Value(s) *";
            // 
            // cboDivision2
            // 
            appearance45.FontData.Name = "Tahoma";
            appearance45.FontData.SizeInPoints = 8.25f;
            this.cboDivision2.Appearance = appearance45;
            this.cboDivision2.AutoSize = false;
            this.cboDivision2.Location = new System.Drawing.Point(101, 229);
            this.cboDivision2.Name = "cboDivision2";
            this.cboDivision2.Size = new System.Drawing.Size(165, 22);
            this.cboDivision2.TabIndex = 564;
            this.cboDivision2.SelectionChanged += new System.EventHandler(cboDivision2_SelectionChanged);
            // 
            // ddbDashboardBacklog2
            // 
            this.ddbDashboardBacklog2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ddbDashboardBacklog2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ddbDashboardBacklog2.Location = new System.Drawing.Point(5, 570);
            this.ddbDashboardBacklog2.Margin = new System.Windows.Forms.Padding(0);
            this.ddbDashboardBacklog2.Name = "ddbDashboardBacklog2";
            this.ddbDashboardBacklog2.PopupItemKey = "scDashboardBacklog2";
            this.ddbDashboardBacklog2.PopupItemProvider = this.pcDashboardBacklog2;
            this.ddbDashboardBacklog2.RightAlignPopup = Infragistics.Win.DefaultableBoolean.False;
            this.ddbDashboardBacklog2.ShowFocusRect = false;
            this.ddbDashboardBacklog2.ShowOutline = false;
            this.ddbDashboardBacklog2.Size = new System.Drawing.Size(71, 20);
            this.ddbDashboardBacklog2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.ButtonOnly;
            this.ddbDashboardBacklog2.TabIndex = 15;
            this.ddbDashboardBacklog2.Text = "Options";
            // 
            // pcDashboardBacklog2
            // 
            this.pcDashboardBacklog2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            this.pcDashboardBacklog2.PopupControl = this.scBookingsBarChart2;
            // 
            // pieBookingsBy2
            // 
            this.pieBookingsBy2.Axis.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            axisPE2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            axisPE2.Fill = System.Drawing.Color.WhiteSmoke;
            this.pieBookingsBy2.Axis.PE = axisPE2;
            this.pieBookingsBy2.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieBookingsBy2.Axis.X.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy2.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X.Labels.Visible = true;
            this.pieBookingsBy2.Axis.X.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.X.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.X.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.X.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.X.Visible = true;
            this.pieBookingsBy2.Axis.X2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X2.Labels.ItemFormatString = "";
            this.pieBookingsBy2.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X2.Labels.Visible = false;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.X2.Visible = false;
            this.pieBookingsBy2.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieBookingsBy2.Axis.Y.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.pieBookingsBy2.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y.Labels.Visible = true;
            this.pieBookingsBy2.Axis.Y.LineThickness = 1;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Y.Visible = true;
            this.pieBookingsBy2.Axis.Y2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y2.Labels.ItemFormatString = "";
            this.pieBookingsBy2.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y2.Labels.Visible = false;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Y2.Visible = false;
            this.pieBookingsBy2.Axis.Z.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy2.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z.Labels.Visible = false;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Z.Visible = false;
            this.pieBookingsBy2.Axis.Z2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z2.Labels.Visible = false;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.AlphaLevel = 255;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Z2.Visible = false;
            this.pieBookingsBy2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pieBookingsBy2.Border.Thickness = 0;
            this.pieBookingsBy2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            this.pieBookingsBy2.ColorModel.AlphaLevel = ((byte)(245));
            this.pieBookingsBy2.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.pieBookingsBy2.Dock = System.Windows.Forms.DockStyle.Fill;
            shadowEffect2.Angle = 45D;
            shadowEffect2.Color = System.Drawing.Color.FromArgb(177, 177, 177);
            shadowEffect2.Depth = 4;
            this.pieBookingsBy2.Effects.Effects.Add(shadowEffect2);
            this.pieBookingsBy2.EmptyChartText = "Please use the Options button to choose data";
            this.pieBookingsBy2.Legend.AlphaLevel = ((byte)(110));
            this.pieBookingsBy2.Legend.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pieBookingsBy2.Legend.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.pieBookingsBy2.Legend.Font = new System.Drawing.Font("Segoe UI", 7.8f);
            this.pieBookingsBy2.Legend.FormatString = " <DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy2.Legend.SpanPercentage = 30;
            this.pieBookingsBy2.Legend.Visible = true;
            this.pieBookingsBy2.Location = new System.Drawing.Point(0, 0);
            this.pieBookingsBy2.Name = "pieBookingsBy2";
            this.pieBookingsBy2.PieChart.BreakAllSlices = true;
            this.pieBookingsBy2.PieChart.Labels.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL> - <PERCENT_VALUE:#0.00>%";
            this.pieBookingsBy2.Size = new System.Drawing.Size(1266, 595);
            this.pieBookingsBy2.TabIndex = 17;
            this.pieBookingsBy2.TitleBottom.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.pieBookingsBy2.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.pieBookingsBy2.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.pieBookingsBy2.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.pieBookingsBy2.Tooltips.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieBookingsBy2.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy2.Tooltips.HighlightFillColor = System.Drawing.Color.Gainsboro;
            // 
            // UltraSplitter7
            // 
            this.UltraSplitter7.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter7.Location = new System.Drawing.Point(0, 595);
            this.UltraSplitter7.Name = "UltraSplitter7";
            this.UltraSplitter7.RestoreExtent = 270;
            this.UltraSplitter7.Size = new System.Drawing.Size(1266, 4);
            this.UltraSplitter7.TabIndex = 6;
            // 
            // pnlGrid2
            // 
            this.pnlGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrid2.Location = new System.Drawing.Point(0, 599);
            this.pnlGrid2.Name = "pnlGrid2";
            this.pnlGrid2.Size = new System.Drawing.Size(1266, 0);
            this.pnlGrid2.TabIndex = 5;
            // 
            // txtCustomSortBy
            // 
            this.txtCustomSortBy.Location = new System.Drawing.Point(103, 309);
            this.txtCustomSortBy.Name = "txtCustomSortBy";
            this.txtCustomSortBy.Size = new System.Drawing.Size(197, 21);
            this.txtCustomSortBy.TabIndex = 647;
            this.txtCustomSortBy.Leave += new System.EventHandler(txtCustomSortBy_Leave);
            // 
            // chkCustomOrderbyDesc
            // 
            this.chkCustomOrderbyDesc.Location = new System.Drawing.Point(307, 313);
            this.chkCustomOrderbyDesc.Name = "chkCustomOrderbyDesc";
            this.chkCustomOrderbyDesc.Size = new System.Drawing.Size(83, 14);
            this.chkCustomOrderbyDesc.TabIndex = 646;
            this.chkCustomOrderbyDesc.Text = "Descending";
            this.chkCustomOrderbyDesc.CheckedChanged += new System.EventHandler(chkCustomOrderbyDesc_CheckedChanged);
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(16, 313);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel3.TabIndex = 645;
            this.UltraLabel3.Text = "Custom Sort By";
            // 
            // txtCustomSortBy2
            // 
            this.txtCustomSortBy2.Location = new System.Drawing.Point(101, 309);
            this.txtCustomSortBy2.Name = "txtCustomSortBy2";
            this.txtCustomSortBy2.Size = new System.Drawing.Size(197, 21);
            this.txtCustomSortBy2.TabIndex = 644;
            this.txtCustomSortBy2.Leave += new System.EventHandler(txtCustomSortBy2_Leave);
            // 
            // chkCustomOrderbyDesc2
            // 
            this.chkCustomOrderbyDesc2.Location = new System.Drawing.Point(305, 313);
            this.chkCustomOrderbyDesc2.Name = "chkCustomOrderbyDesc2";
            this.chkCustomOrderbyDesc2.Size = new System.Drawing.Size(83, 14);
            this.chkCustomOrderbyDesc2.TabIndex = 643;
            this.chkCustomOrderbyDesc2.Text = "Descending";
            this.chkCustomOrderbyDesc2.CheckedChanged += new System.EventHandler(chkCustomOrderbyDesc2_CheckedChanged);
            // 
            // UltraLabel33
            // 
            this.UltraLabel33.AutoSize = true;
            this.UltraLabel33.Location = new System.Drawing.Point(12, 313);
            this.UltraLabel33.Name = "UltraLabel33";
            this.UltraLabel33.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel33.TabIndex = 642;
            this.UltraLabel33.Text = "Custom Sort By";
            // 
            // ctlGraphPieNoDate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel2);
            this.Name = "ctlGraphPieNoDate";
            this.Size = new System.Drawing.Size(1270, 599);
            this.pnlLeft.ResumeLayout(false);
            this.scBookingsBarChart.ClientArea.ResumeLayout(false);
            this.scBookingsBarChart.ClientArea.PerformLayout();
            this.scBookingsBarChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFullSQLQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderBy)).EndInit();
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
            this.scBookingsBarChart2.ClientArea.ResumeLayout(false);
            this.scBookingsBarChart2.ClientArea.PerformLayout();
            this.scBookingsBarChart2.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.pieBookingsBy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomSortBy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomOrderbyDesc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomSortBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomOrderbyDesc)).EndInit();
            this.ResumeLayout(false);
        }
        internal System.Windows.Forms.Panel pnlLeft;
        internal System.Windows.Forms.Panel pnlGrid1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter6;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
        internal Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel9;
        internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog;
        internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel30;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel31;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboDataViews;
        internal System.Windows.Forms.Panel pnlPreset;
        internal Infragistics.Win.Misc.UltraButton btnCustomizeGraph;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDescending;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderBy;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSQL;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreferCount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TopN;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor ZoomPerc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog2;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog2;
        internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboDataViews2;
        internal System.Windows.Forms.Panel pnlPreset2;
        internal Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy2;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter7;
        internal System.Windows.Forms.Panel pnlGrid2;
        internal Infragistics.Win.Misc.UltraButton btnCustomizeGraph2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDescending2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderBy2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSQL2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreferCount2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TopN2;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor ZoomPerc2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel27;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel28;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCustom2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCustom;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFullSQLQuery;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFullSQLQuery2;
        internal Infragistics.Win.Misc.UltraButton btnLoadCustom;
        internal Infragistics.Win.Misc.UltraButton btnLoadCustom2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel33;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
    }
}
