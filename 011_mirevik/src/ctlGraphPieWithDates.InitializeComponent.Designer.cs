namespace mirevik
{
    public partial class ctlGraphPieWithDates : System.Windows.Forms.UserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
            Infragistics.Win.Appearance Appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem71 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem72 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem73 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem74 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem75 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem76 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem77 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem78 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem79 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem80 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem81 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem82 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem83 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem84 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem85 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem86 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem87 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem88 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem89 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem90 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem91 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem92 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem93 = new Infragistics.Win.ValueListItem();
            Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement41 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect ShadowEffect1 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance pieBookingsBy_PieChart = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            Infragistics.Win.Appearance Appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance44 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement42 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect ShadowEffect2 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();

            UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            ZoomPerc2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ZoomPerc2.ValueChanged += new System.EventHandler(ZoomPerc2_ValueChanged);
            txtFullSQLQuery2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            UltraButton3.Click += new System.EventHandler(UltraButton3_Click);
            btnCustomizeGraph2 = new Infragistics.Win.Misc.UltraButton();
            btnCustomizeGraph2.Click += new System.EventHandler(btnCustomizeGraph2_Click_1);
            chkDescending2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkDescending2.CheckedChanged += new System.EventHandler(chkDescending2_CheckedChanged);
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            cboOrderBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOrderBy2.SelectionChanged += new System.EventHandler(cboOrderBy2_SelectionChanged);
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSQL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSQL2.Leave += new System.EventHandler(txtCustomSQL2_Leave);
            chkPreferCount2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkPreferCount2.CheckedChanged += new System.EventHandler(chkPreferCount2_CheckedChanged);
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            TopN2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            TopN2.Leave += new System.EventHandler(TopN2_Leave);
            cboDataViews2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cboDataViews2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDataViews2_EditorButtonClick);
            cboDataViews2.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(cboDataViews2_RowSelected);
            pnlPreset2 = new System.Windows.Forms.Panel();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            Panel9 = new System.Windows.Forms.Panel();
            scBookingsBarChart2 = new Infragistics.Win.Misc.UltraPanel();
            btnLoadCustom2 = new Infragistics.Win.Misc.UltraButton();
            btnLoadCustom2.Click += new System.EventHandler(btnLoadCustom2_Click);
            pnlCustom2 = new System.Windows.Forms.Panel();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            dtStart2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            dtEnd2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
            chkUseCustom2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkUseCustom2.CheckedChanged += new System.EventHandler(chkUseCustom2_CheckedChanged);
            UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            cboBacklogBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboBacklogBy2.SelectionChanged += new System.EventHandler(cboBacklogBy2_SelectionChanged);
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            cboIncludeColumns2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboIncludeColumns2.SelectionChanged += new System.EventHandler(cboIncludeColumns2_SelectionChanged);
            cboIncludeColumns2.Leave += new System.EventHandler(cboIncludeColumns2_Leave);
            cboPeriodType2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPeriodType2.SelectionChanged += new System.EventHandler(cboPeriodType2_SelectionChanged);
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDivision2.SelectionChanged += new System.EventHandler(cboDivision2_SelectionChanged);
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            OptPeriodDate2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            OptPeriodDate2.ValueChanged += new System.EventHandler(OptPeriodDate2_ValueChanged);
            ddbDashboardBacklog2 = new Infragistics.Win.Misc.UltraDropDownButton();
            pcDashboardBacklog2 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            pieBookingsBy2 = new Infragistics.Win.UltraWinChart.UltraChart();
            UltraSplitter7 = new Infragistics.Win.Misc.UltraSplitter();
            pnlGrid2 = new System.Windows.Forms.Panel();
            Panel2 = new System.Windows.Forms.Panel();
            UltraSplitter6 = new Infragistics.Win.Misc.UltraSplitter();
            pnlLeft = new System.Windows.Forms.Panel();
            scBookingsBarChart = new Infragistics.Win.Misc.UltraPanel();
            btnLoadCustom = new Infragistics.Win.Misc.UltraButton();
            btnLoadCustom.Click += new System.EventHandler(btnLoadCustom_Click);
            txtFullSQLQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlCustom = new System.Windows.Forms.Panel();
            UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            dtStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            dtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            chkUseCustom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkUseCustom.CheckedChanged += new System.EventHandler(chkUseCustom_CheckedChanged);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ZoomPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ZoomPerc.ValueChanged += new System.EventHandler(ZoomPerc_ValueChanged);
            btnCustomizeGraph = new Infragistics.Win.Misc.UltraButton();
            btnCustomizeGraph.Click += new System.EventHandler(btnCustomizeGraph1_Click_1);
            chkDescending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkDescending.CheckedChanged += new System.EventHandler(chkDescending_CheckedChanged);
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            cboOrderBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOrderBy.SelectionChanged += new System.EventHandler(cboOrderBy_SelectionChanged);
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSQL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSQL.Leave += new System.EventHandler(txtCustomSQL_Leave);
            chkPreferCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkPreferCount.CheckedChanged += new System.EventHandler(chkPreferCount_CheckedChanged);
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            TopN = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            TopN.Leave += new System.EventHandler(TopN_Leave);
            cboDataViews = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cboDataViews.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDataViews_EditorButtonClick);
            cboDataViews.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(cboDataViews_RowSelected);
            pnlPreset = new System.Windows.Forms.Panel();
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            cboBacklogBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboBacklogBy.SelectionChanged += new System.EventHandler(cboBacklogBy_SelectionChanged);
            UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            cboIncludeColumns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboIncludeColumns.SelectionChanged += new System.EventHandler(cboIncludeColumns_SelectionChanged);
            cboIncludeColumns.Leave += new System.EventHandler(cboIncludeColumns_Leave);
            cboPeriodType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPeriodType.SelectionChanged += new System.EventHandler(cboPeriodType_SelectionChanged);
            UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDivision.SelectionChanged += new System.EventHandler(cboDivision_SelectionChanged);
            UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            OptPeriodDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            OptPeriodDate.ValueChanged += new System.EventHandler(OptPeriodDate_ValueChanged);
            ddbDashboardBacklog = new Infragistics.Win.Misc.UltraDropDownButton();
            pcDashboardBacklog = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            pieBookingsBy = new Infragistics.Win.UltraWinChart.UltraChart();
            UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            pnlGrid1 = new System.Windows.Forms.Panel();
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            txtCustomSortBy2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSortBy2.Leave += new System.EventHandler(txtCustomSortBy2_Leave);
            chkCustomOrderbyDesc2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkCustomOrderbyDesc2.CheckedChanged += new System.EventHandler(chkCustomOrderbyDesc2_CheckedChanged);
            UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSortBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSortBy.Leave += new System.EventHandler(txtCustomSortBy_Leave);
            chkCustomOrderbyDesc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkCustomOrderbyDesc.CheckedChanged += new System.EventHandler(chkCustomOrderbyDesc_CheckedChanged);
            UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(ZoomPerc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtFullSQLQuery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkDescending2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOrderBy2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSQL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPreferCount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TopN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboDataViews2)).BeginInit();
            Panel9.SuspendLayout();
            scBookingsBarChart2.ClientArea.SuspendLayout();
            scBookingsBarChart2.SuspendLayout();
            pnlCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtEnd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkUseCustom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboBacklogBy2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboIncludeColumns2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboPeriodType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboDivision2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OptPeriodDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieBookingsBy2)).BeginInit();
            Panel2.SuspendLayout();
            pnlLeft.SuspendLayout();
            scBookingsBarChart.ClientArea.SuspendLayout();
            scBookingsBarChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtFullSQLQuery)).BeginInit();
            pnlCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkUseCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZoomPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkDescending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOrderBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPreferCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TopN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboDataViews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboBacklogBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboIncludeColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboPeriodType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OptPeriodDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieBookingsBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSortBy2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCustomOrderbyDesc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSortBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCustomOrderbyDesc)).BeginInit();
            this.SuspendLayout();
            //
            //UltraLabel24
            //
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(629, 446);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(43, 14);
            this.UltraLabel24.TabIndex = 625;
            this.UltraLabel24.Text = "Scale%";
            this.UltraLabel24.Visible = false;
            //
            //ZoomPerc2
            //
            this.ZoomPerc2.Location = new System.Drawing.Point(677, 442);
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
            //
            //txtFullSQLQuery2
            //
            this.txtFullSQLQuery2.Location = new System.Drawing.Point(407, 43);
            this.txtFullSQLQuery2.Multiline = true;
            this.txtFullSQLQuery2.Name = "txtFullSQLQuery2";
            this.txtFullSQLQuery2.Size = new System.Drawing.Size(332, 235);
            this.txtFullSQLQuery2.TabIndex = 622;
            //
            //UltraButton3
            //
            this.UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton3.Location = new System.Drawing.Point(413, 468);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(207, 21);
            this.UltraButton3.TabIndex = 587;
            this.UltraButton3.Text = "Un-hide Second Grid for Comparison";
            //
            //btnCustomizeGraph2
            //
            this.btnCustomizeGraph2.ImageSize = new System.Drawing.Size(11, 11);
            this.btnCustomizeGraph2.Location = new System.Drawing.Point(629, 468);
            this.btnCustomizeGraph2.Name = "btnCustomizeGraph2";
            this.btnCustomizeGraph2.Size = new System.Drawing.Size(110, 21);
            this.btnCustomizeGraph2.TabIndex = 585;
            this.btnCustomizeGraph2.Text = "Customize Graph";
            //
            //chkDescending2
            //
            this.chkDescending2.Location = new System.Drawing.Point(306, 440);
            this.chkDescending2.Name = "chkDescending2";
            this.chkDescending2.Size = new System.Drawing.Size(83, 14);
            this.chkDescending2.TabIndex = 621;
            this.chkDescending2.Text = "Descending";
            //
            //UltraLabel21
            //
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(12, 440);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(41, 14);
            this.UltraLabel21.TabIndex = 619;
            this.UltraLabel21.Text = "Sort By";
            //
            //cboOrderBy2
            //
            Appearance3.FontData.Name = "Tahoma";
            Appearance3.FontData.SizeInPoints = 8.25f;
            this.cboOrderBy2.Appearance = Appearance3;
            this.cboOrderBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOrderBy2.AutoSize = false;
            this.cboOrderBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOrderBy2.Location = new System.Drawing.Point(102, 436);
            this.cboOrderBy2.Name = "cboOrderBy2";
            this.cboOrderBy2.Size = new System.Drawing.Size(197, 22);
            this.cboOrderBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboOrderBy2.TabIndex = 618;
            //
            //UltraLabel22
            //
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(12, 413);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(72, 14);
            this.UltraLabel22.TabIndex = 617;
            this.UltraLabel22.Text = "Other Criteria";
            //
            //txtCustomSQL2
            //
            this.txtCustomSQL2.Location = new System.Drawing.Point(102, 410);
            this.txtCustomSQL2.Name = "txtCustomSQL2";
            this.txtCustomSQL2.Size = new System.Drawing.Size(291, 21);
            this.txtCustomSQL2.TabIndex = 616;
            //
            //chkPreferCount2
            //
            this.chkPreferCount2.Location = new System.Drawing.Point(102, 194);
            this.chkPreferCount2.Name = "chkPreferCount2";
            this.chkPreferCount2.Size = new System.Drawing.Size(268, 16);
            this.chkPreferCount2.TabIndex = 614;
            this.chkPreferCount2.Text = "Use Count of Value Rows Instead of Sum";
            //
            //UltraLabel20
            //
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(12, 117);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(33, 14);
            this.UltraLabel20.TabIndex = 613;
            this.UltraLabel20.Text = "Top n";
            //
            //TopN2
            //
            this.TopN2.Location = new System.Drawing.Point(102, 113);
            this.TopN2.MaskInput = "nnnn";
            this.TopN2.MaxValue = 9999;
            this.TopN2.MinValue = 0;
            this.TopN2.Name = "TopN2";
            this.TopN2.Size = new System.Drawing.Size(51, 21);
            this.TopN2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TopN2.SpinIncrement = 100;
            this.TopN2.TabIndex = 612;
            //
            //cboDataViews2
            //
            EditorButton1.Key = "New";
            EditorButton1.Text = "New";
            EditorButton2.Key = "Edit";
            EditorButton2.Text = "Edit";
            EditorButton3.Key = "Set";
            EditorButton3.Text = "Set";
            this.cboDataViews2.ButtonsRight.Add(EditorButton1);
            this.cboDataViews2.ButtonsRight.Add(EditorButton2);
            this.cboDataViews2.ButtonsRight.Add(EditorButton3);
            Appearance40.BackColor = System.Drawing.SystemColors.Window;
            Appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboDataViews2.DisplayLayout.Appearance = Appearance40;
            this.cboDataViews2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboDataViews2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance87.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance87.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance87.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews2.DisplayLayout.GroupByBox.Appearance = Appearance87;
            Appearance88.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews2.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance88;
            this.cboDataViews2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance89.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance89.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance89.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews2.DisplayLayout.GroupByBox.PromptAppearance = Appearance89;
            this.cboDataViews2.DisplayLayout.MaxColScrollRegions = 1;
            this.cboDataViews2.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance90.BackColor = System.Drawing.SystemColors.Window;
            Appearance90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDataViews2.DisplayLayout.Override.ActiveCellAppearance = Appearance90;
            Appearance1.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboDataViews2.DisplayLayout.Override.ActiveRowAppearance = Appearance1;
            this.cboDataViews2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboDataViews2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.cboDataViews2.DisplayLayout.Override.CardAreaAppearance = Appearance11;
            Appearance22.BorderColor = System.Drawing.Color.Silver;
            Appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboDataViews2.DisplayLayout.Override.CellAppearance = Appearance22;
            this.cboDataViews2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboDataViews2.DisplayLayout.Override.CellPadding = 0;
            Appearance24.BackColor = System.Drawing.SystemColors.Control;
            Appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews2.DisplayLayout.Override.GroupByRowAppearance = Appearance24;
            Appearance26.TextHAlignAsString = "Left";
            this.cboDataViews2.DisplayLayout.Override.HeaderAppearance = Appearance26;
            this.cboDataViews2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboDataViews2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance28.BackColor = System.Drawing.SystemColors.Window;
            Appearance28.BorderColor = System.Drawing.Color.Silver;
            this.cboDataViews2.DisplayLayout.Override.RowAppearance = Appearance28;
            this.cboDataViews2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboDataViews2.DisplayLayout.Override.TemplateAddRowAppearance = Appearance34;
            this.cboDataViews2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboDataViews2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboDataViews2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboDataViews2.Location = new System.Drawing.Point(102, 74);
            this.cboDataViews2.Name = "cboDataViews2";
            this.cboDataViews2.Size = new System.Drawing.Size(289, 22);
            this.cboDataViews2.TabIndex = 593;
            //
            //pnlPreset2
            //
            this.pnlPreset2.Location = new System.Drawing.Point(102, 45);
            this.pnlPreset2.Name = "pnlPreset2";
            this.pnlPreset2.Size = new System.Drawing.Size(290, 21);
            this.pnlPreset2.TabIndex = 586;
            //
            //UltraLabel13
            //
            Appearance50.FontData.Name = "Tahoma";
            Appearance50.FontData.SizeInPoints = 8.25f;
            this.UltraLabel13.Appearance = Appearance50;
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(12, 78);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel13.TabIndex = 592;
            this.UltraLabel13.Text = "Data Views";
            //
            //Panel9
            //
            this.Panel9.Controls.Add(this.scBookingsBarChart2);
            this.Panel9.Controls.Add(this.ddbDashboardBacklog2);
            this.Panel9.Controls.Add(this.pieBookingsBy2);
            this.Panel9.Controls.Add(this.UltraSplitter7);
            this.Panel9.Controls.Add(this.pnlGrid2);
            this.Panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel9.Location = new System.Drawing.Point(4, 0);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(873, 606);
            this.Panel9.TabIndex = 6;
            //
            //scBookingsBarChart2
            //
            //
            //scBookingsBarChart2.ClientArea
            //
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.txtCustomSortBy2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.chkCustomOrderbyDesc2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel33);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.btnLoadCustom2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.txtFullSQLQuery2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.pnlCustom2);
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
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboPeriodType2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel12);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.cboDivision2);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.UltraLabel3);
            this.scBookingsBarChart2.ClientArea.Controls.Add(this.OptPeriodDate2);
            this.scBookingsBarChart2.Location = new System.Drawing.Point(102, 0);
            this.scBookingsBarChart2.Name = "scBookingsBarChart2";
            this.scBookingsBarChart2.Size = new System.Drawing.Size(756, 495);
            this.scBookingsBarChart2.TabIndex = 20;
            this.scBookingsBarChart2.Visible = false;
            //
            //btnLoadCustom2
            //
            this.btnLoadCustom2.Location = new System.Drawing.Point(684, 307);
            this.btnLoadCustom2.Name = "btnLoadCustom2";
            this.btnLoadCustom2.Size = new System.Drawing.Size(46, 19);
            this.btnLoadCustom2.TabIndex = 631;
            this.btnLoadCustom2.Text = "Load";
            this.btnLoadCustom2.Visible = false;
            //
            //pnlCustom2
            //
            this.pnlCustom2.Controls.Add(this.UltraLabel7);
            this.pnlCustom2.Controls.Add(this.dtStart2);
            this.pnlCustom2.Controls.Add(this.UltraLabel8);
            this.pnlCustom2.Controls.Add(this.dtEnd2);
            this.pnlCustom2.Controls.Add(this.UltraButton2);
            this.pnlCustom2.Location = new System.Drawing.Point(391, 294);
            this.pnlCustom2.Name = "pnlCustom2";
            this.pnlCustom2.Size = new System.Drawing.Size(134, 82);
            this.pnlCustom2.TabIndex = 573;
            this.pnlCustom2.Visible = false;
            //
            //UltraLabel7
            //
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel7.Location = new System.Drawing.Point(6, 35);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(23, 15);
            this.UltraLabel7.TabIndex = 608;
            this.UltraLabel7.Text = "End";
            //
            //dtStart2
            //
            Appearance54.FontData.Name = "Tahoma";
            Appearance54.FontData.SizeInPoints = 7.25f;
            this.dtStart2.Appearance = Appearance54;
            this.dtStart2.AutoSize = false;
            this.dtStart2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.dtStart2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtStart2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dtStart2.Location = new System.Drawing.Point(40, 7);
            this.dtStart2.MaskInput = "{date}";
            this.dtStart2.Name = "dtStart2";
            this.dtStart2.Size = new System.Drawing.Size(87, 20);
            this.dtStart2.TabIndex = 605;
            this.dtStart2.Value = null;
            //
            //UltraLabel8
            //
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel8.Location = new System.Drawing.Point(6, 10);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(28, 15);
            this.UltraLabel8.TabIndex = 607;
            this.UltraLabel8.Text = "Start";
            //
            //dtEnd2
            //
            Appearance58.FontData.Name = "Tahoma";
            Appearance58.FontData.SizeInPoints = 7.25f;
            this.dtEnd2.Appearance = Appearance58;
            this.dtEnd2.AutoSize = false;
            this.dtEnd2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.dtEnd2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtEnd2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dtEnd2.Location = new System.Drawing.Point(40, 32);
            this.dtEnd2.MaskInput = "{date}";
            this.dtEnd2.Name = "dtEnd2";
            this.dtEnd2.Size = new System.Drawing.Size(87, 21);
            this.dtEnd2.TabIndex = 606;
            this.dtEnd2.Value = null;
            //
            //UltraButton2
            //
            this.UltraButton2.Location = new System.Drawing.Point(92, 57);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(35, 19);
            this.UltraButton2.TabIndex = 574;
            this.UltraButton2.Text = "Set";
            //
            //chkUseCustom2
            //
            this.chkUseCustom2.Location = new System.Drawing.Point(617, 281);
            this.chkUseCustom2.Name = "chkUseCustom2";
            this.chkUseCustom2.Size = new System.Drawing.Size(122, 20);
            this.chkUseCustom2.TabIndex = 630;
            this.chkUseCustom2.Text = "Use Custom Query";
            //
            //UltraLabel29
            //
            Appearance59.FontData.Name = "Tahoma";
            Appearance59.FontData.SizeInPoints = 8.25f;
            this.UltraLabel29.Appearance = Appearance59;
            this.UltraLabel29.AutoSize = true;
            this.UltraLabel29.Location = new System.Drawing.Point(12, 48);
            this.UltraLabel29.Name = "UltraLabel29";
            this.UltraLabel29.Size = new System.Drawing.Size(73, 15);
            this.UltraLabel29.TabIndex = 629;
            this.UltraLabel29.Text = "Saved Graphs";
            //
            //UltraLabel28
            //
            this.UltraLabel28.Location = new System.Drawing.Point(158, 116);
            this.UltraLabel28.Name = "UltraLabel28";
            this.UltraLabel28.Size = new System.Drawing.Size(242, 15);
            this.UltraLabel28.TabIndex = 628;
            this.UltraLabel28.Text = "The max number of rows to return (Optional).";
            //
            //UltraLabel23
            //
            this.UltraLabel23.Location = new System.Drawing.Point(407, 9);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(332, 28);
            this.UltraLabel23.TabIndex = 627;
            this.UltraLabel23.Text = "Write your own query and use it to populate the graph or or watch it build as you" + " choose options.";
            //
            //UltraLabel27
            //
            this.UltraLabel27.Location = new System.Drawing.Point(102, 9);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(290, 28);
            this.UltraLabel27.TabIndex = 626;
            this.UltraLabel27.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
            //
            //UltraLabel10
            //
            Appearance60.FontData.Name = "Tahoma";
            Appearance60.FontData.SizeInPoints = 8.25f;
            this.UltraLabel10.Appearance = Appearance60;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(-74, 547);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(63, 15);
            this.UltraLabel10.TabIndex = 571;
            this.UltraLabel10.Text = "Date Range";
            this.UltraLabel10.Visible = false;
            //
            //UltraLabel9
            //
            Appearance6.FontData.Name = "Tahoma";
            Appearance6.FontData.SizeInPoints = 8.25f;
            this.UltraLabel9.Appearance = Appearance6;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(12, 143);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel9.TabIndex = 570;
            this.UltraLabel9.Text = "Group By *";
            //
            //cboBacklogBy2
            //
            Appearance7.FontData.Name = "Tahoma";
            Appearance7.FontData.SizeInPoints = 8.25f;
            this.cboBacklogBy2.Appearance = Appearance7;
            this.cboBacklogBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBacklogBy2.AutoSize = false;
            this.cboBacklogBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBacklogBy2.LimitToList = true;
            this.cboBacklogBy2.Location = new System.Drawing.Point(102, 139);
            this.cboBacklogBy2.Name = "cboBacklogBy2";
            this.cboBacklogBy2.Size = new System.Drawing.Size(165, 22);
            this.cboBacklogBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboBacklogBy2.TabIndex = 569;
            //
            //UltraLabel2
            //
            Appearance8.FontData.Name = "Tahoma";
            Appearance8.FontData.SizeInPoints = 8.25f;
            this.UltraLabel2.Appearance = Appearance8;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(12, 231);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(43, 15);
            this.UltraLabel2.TabIndex = 565;
            this.UltraLabel2.Text = "Division";
            //
            //cboIncludeColumns2
            //
            Appearance9.FontData.Name = "Tahoma";
            Appearance9.FontData.SizeInPoints = 8.25f;
            this.cboIncludeColumns2.Appearance = Appearance9;
            this.cboIncludeColumns2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboIncludeColumns2.AutoSize = false;
            this.cboIncludeColumns2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboIncludeColumns2.CheckedListSettings.ListSeparator = ",";
            this.cboIncludeColumns2.LimitToList = true;
            this.cboIncludeColumns2.Location = new System.Drawing.Point(102, 166);
            this.cboIncludeColumns2.Name = "cboIncludeColumns2";
            this.cboIncludeColumns2.Size = new System.Drawing.Size(291, 22);
            this.cboIncludeColumns2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboIncludeColumns2.TabIndex = 579;
            //
            //cboPeriodType2
            //
            Appearance10.FontData.Name = "Tahoma";
            Appearance10.FontData.SizeInPoints = 8.25f;
            this.cboPeriodType2.Appearance = Appearance10;
            this.cboPeriodType2.AutoSize = false;
            this.cboPeriodType2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPeriodType2.Location = new System.Drawing.Point(102, 254);
            this.cboPeriodType2.Name = "cboPeriodType2";
            this.cboPeriodType2.Size = new System.Drawing.Size(167, 22);
            this.cboPeriodType2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboPeriodType2.TabIndex = 575;
            //
            //UltraLabel12
            //
            Appearance21.FontData.Name = "Tahoma";
            Appearance21.FontData.SizeInPoints = 8.25f;
            this.UltraLabel12.Appearance = Appearance21;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(12, 170);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(55, 15);
            this.UltraLabel12.TabIndex = 580;
            this.UltraLabel12.Text = "Value(s) *";
            //
            //cboDivision2
            //
            Appearance12.FontData.Name = "Tahoma";
            Appearance12.FontData.SizeInPoints = 8.25f;
            this.cboDivision2.Appearance = Appearance12;
            this.cboDivision2.AutoSize = false;
            this.cboDivision2.Location = new System.Drawing.Point(102, 227);
            this.cboDivision2.Name = "cboDivision2";
            this.cboDivision2.Size = new System.Drawing.Size(165, 22);
            this.cboDivision2.TabIndex = 564;
            //
            //UltraLabel3
            //
            Appearance13.FontData.Name = "Tahoma";
            Appearance13.FontData.SizeInPoints = 8.25f;
            this.UltraLabel3.Appearance = Appearance13;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(12, 258);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(73, 15);
            this.UltraLabel3.TabIndex = 576;
            this.UltraLabel3.Text = "Time Period *";
            //
            //OptPeriodDate2
            //
            this.OptPeriodDate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OptPeriodDate2.Enabled = false;
            ValueListItem71.DataValue = "Today";
            ValueListItem71.DisplayText = "Today";
            ValueListItem72.DataValue = "Yesterday";
            ValueListItem72.DisplayText = "Yesterday";
            ValueListItem73.DataValue = "Tomorrow";
            ValueListItem73.DisplayText = "Tomorrow";
            ValueListItem74.DataValue = "ThisWeek";
            ValueListItem74.DisplayText = "This Week";
            ValueListItem75.DataValue = "LastWeek";
            ValueListItem75.DisplayText = "Last Week";
            ValueListItem76.DataValue = "NextWeek";
            ValueListItem76.DisplayText = "Next Week";
            ValueListItem77.DataValue = "ThisMonth";
            ValueListItem77.DisplayText = "This Month";
            ValueListItem78.DataValue = "LastMonth";
            ValueListItem78.DisplayText = "Last Month";
            ValueListItem79.DataValue = "NextMonth";
            ValueListItem79.DisplayText = "Next Month";
            ValueListItem80.DataValue = "ThisQuarter";
            ValueListItem80.DisplayText = "This Quarter";
            ValueListItem81.DataValue = "LastQuarter";
            ValueListItem81.DisplayText = "Last Quarter";
            ValueListItem82.DataValue = "NextQuarter";
            ValueListItem82.DisplayText = "Next Quarter";
            ValueListItem83.DataValue = "ThisYTD";
            ValueListItem83.DisplayText = "This Year To Date";
            ValueListItem84.DataValue = "LastYTD";
            ValueListItem84.DisplayText = "Last Year To Date";
            ValueListItem85.DataValue = "ThisYear";
            ValueListItem85.DisplayText = "This Year";
            ValueListItem86.DataValue = "LastYear";
            ValueListItem86.DisplayText = "Last Year";
            ValueListItem87.DataValue = "NextYear";
            ValueListItem87.DisplayText = "Next Year";
            ValueListItem88.DataValue = "Last2Years";
            ValueListItem88.DisplayText = "Last 2 years";
            ValueListItem89.DataValue = "Never";
            ValueListItem89.DisplayText = "Never";
            ValueListItem90.DataValue = "AnyTime";
            ValueListItem90.DisplayText = "Any Time";
            ValueListItem91.DataValue = "InThePast";
            ValueListItem91.DisplayText = "In The Past";
            ValueListItem92.DataValue = "InTheFuture";
            ValueListItem92.DisplayText = "In The Future";
            ValueListItem93.DataValue = "Custom";
            ValueListItem93.DisplayText = "Custom";
            this.OptPeriodDate2.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem71, ValueListItem72, ValueListItem73, ValueListItem74, ValueListItem75, ValueListItem76, ValueListItem77, ValueListItem78, ValueListItem79, ValueListItem80, ValueListItem81, ValueListItem82, ValueListItem83, ValueListItem84, ValueListItem85, ValueListItem86, ValueListItem87, ValueListItem88, ValueListItem89, ValueListItem90, ValueListItem91, ValueListItem92, ValueListItem93 });
            this.OptPeriodDate2.ItemSpacingHorizontal = 14;
            this.OptPeriodDate2.ItemSpacingVertical = 10;
            this.OptPeriodDate2.Location = new System.Drawing.Point(104, 282);
            this.OptPeriodDate2.Name = "OptPeriodDate2";
            this.OptPeriodDate2.Size = new System.Drawing.Size(524, 122);
            this.OptPeriodDate2.TabIndex = 581;
            this.OptPeriodDate2.TextIndentation = 4;
            //
            //ddbDashboardBacklog2
            //
            this.ddbDashboardBacklog2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ddbDashboardBacklog2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaRibbonToolbarButton;
            this.ddbDashboardBacklog2.Location = new System.Drawing.Point(5, 577);
            this.ddbDashboardBacklog2.Margin = new System.Windows.Forms.Padding(0);
            this.ddbDashboardBacklog2.Name = "ddbDashboardBacklog2";
            this.ddbDashboardBacklog2.PopupItemKey = "scDashboardBacklog2";
            this.ddbDashboardBacklog2.PopupItemProvider = this.pcDashboardBacklog2;
            this.ddbDashboardBacklog2.RightAlignPopup = Infragistics.Win.DefaultableBoolean.False;
            this.ddbDashboardBacklog2.ShowFocusRect = false;
            this.ddbDashboardBacklog2.ShowOutline = false;
            this.ddbDashboardBacklog2.Size = new System.Drawing.Size(71, 20);
            this.ddbDashboardBacklog2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonAndDropDownList;
            this.ddbDashboardBacklog2.TabIndex = 15;
            this.ddbDashboardBacklog2.Text = "Options";
            //
            //pcDashboardBacklog2
            //
            this.pcDashboardBacklog2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.pcDashboardBacklog2.PopupControl = this.scBookingsBarChart2;
            //
            //pieBookingsBy2
            //
            this.pieBookingsBy2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            this.pieBookingsBy2.Axis.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            PaintElement41.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            PaintElement41.Fill = System.Drawing.Color.WhiteSmoke;
            this.pieBookingsBy2.Axis.PE = PaintElement41;
            this.pieBookingsBy2.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pieBookingsBy2.Axis.X.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy2.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X.Labels.Visible = true;
            this.pieBookingsBy2.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.X.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.X.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.X.Visible = true;
            this.pieBookingsBy2.Axis.X2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X2.Labels.ItemFormatString = "";
            this.pieBookingsBy2.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.X2.Labels.Visible = false;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.X2.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.X2.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.X2.Visible = false;
            this.pieBookingsBy2.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pieBookingsBy2.Axis.Y.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.pieBookingsBy2.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y.Labels.Visible = true;
            this.pieBookingsBy2.Axis.Y.LineThickness = 1;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Y.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Y.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Y.Visible = true;
            this.pieBookingsBy2.Axis.Y2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y2.Labels.ItemFormatString = "";
            this.pieBookingsBy2.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Y2.Labels.Visible = false;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Y2.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Y2.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Y2.Visible = false;
            this.pieBookingsBy2.Axis.Z.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy2.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z.Labels.Visible = false;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Z.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Z.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Z.Visible = false;
            this.pieBookingsBy2.Axis.Z2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy2.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy2.Axis.Z2.Labels.Visible = false;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Z2.MajorGridLines.Visible = true;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Axis.Z2.MinorGridLines.Visible = false;
            this.pieBookingsBy2.Axis.Z2.Visible = false;
            this.pieBookingsBy2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pieBookingsBy2.Border.Thickness = 0;
            this.pieBookingsBy2.ColorModel.AlphaLevel = ((byte)(230));
            this.pieBookingsBy2.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.pieBookingsBy2.Dock = System.Windows.Forms.DockStyle.Fill;
            ShadowEffect1.Angle = 45;
            ShadowEffect1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            ShadowEffect1.Depth = 4;
            this.pieBookingsBy2.Effects.Effects.Add(ShadowEffect1);
            this.pieBookingsBy2.EmptyChartText = "Please use the Options button to choose data";
            this.pieBookingsBy2.Legend.AlphaLevel = ((byte)(110));
            this.pieBookingsBy2.Legend.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pieBookingsBy2.Legend.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pieBookingsBy2.Legend.Font = new System.Drawing.Font("Segoe UI", 7.8f);
            this.pieBookingsBy2.Legend.FormatString = " <DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy2.Legend.SpanPercentage = 24;
            this.pieBookingsBy2.Legend.Visible = true;
            this.pieBookingsBy2.Location = new System.Drawing.Point(0, 0);
            this.pieBookingsBy2.Name = "pieBookingsBy2";
            pieBookingsBy_PieChart.BreakAllSlices = true;
            pieBookingsBy_PieChart.Labels.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL> - <PERCENT_VALUE:#0.00>%";
            this.pieBookingsBy2.PieChart = pieBookingsBy_PieChart;
            this.pieBookingsBy2.Size = new System.Drawing.Size(873, 602);
            this.pieBookingsBy2.TabIndex = 17;
            this.pieBookingsBy2.TitleBottom.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.pieBookingsBy2.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.pieBookingsBy2.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.pieBookingsBy2.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy2.Tooltips.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pieBookingsBy2.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy2.Tooltips.HighlightFillColor = System.Drawing.Color.Gainsboro;
            //
            //UltraSplitter7
            //
            this.UltraSplitter7.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter7.Location = new System.Drawing.Point(0, 602);
            this.UltraSplitter7.Name = "UltraSplitter7";
            this.UltraSplitter7.RestoreExtent = 270;
            this.UltraSplitter7.Size = new System.Drawing.Size(873, 4);
            this.UltraSplitter7.TabIndex = 6;
            //
            //pnlGrid2
            //
            this.pnlGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrid2.Location = new System.Drawing.Point(0, 606);
            this.pnlGrid2.Name = "pnlGrid2";
            this.pnlGrid2.Size = new System.Drawing.Size(873, 0);
            this.pnlGrid2.TabIndex = 5;
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.Panel9);
            this.Panel2.Controls.Add(this.UltraSplitter6);
            this.Panel2.Controls.Add(this.pnlLeft);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(877, 606);
            this.Panel2.TabIndex = 4;
            //
            //UltraSplitter6
            //
            this.UltraSplitter6.Location = new System.Drawing.Point(0, 0);
            this.UltraSplitter6.Name = "UltraSplitter6";
            this.UltraSplitter6.RestoreExtent = 758;
            this.UltraSplitter6.Size = new System.Drawing.Size(4, 606);
            this.UltraSplitter6.TabIndex = 5;
            this.UltraSplitter6.Visible = false;
            //
            //pnlLeft
            //
            this.pnlLeft.Controls.Add(this.scBookingsBarChart);
            this.pnlLeft.Controls.Add(this.ddbDashboardBacklog);
            this.pnlLeft.Controls.Add(this.pieBookingsBy);
            this.pnlLeft.Controls.Add(this.UltraSplitter2);
            this.pnlLeft.Controls.Add(this.pnlGrid1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(0, 606);
            this.pnlLeft.TabIndex = 4;
            //
            //scBookingsBarChart
            //
            //
            //scBookingsBarChart.ClientArea
            //
            this.scBookingsBarChart.ClientArea.Controls.Add(this.pnlCustom);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.txtCustomSortBy);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.chkCustomOrderbyDesc);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel34);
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
            this.scBookingsBarChart.ClientArea.Controls.Add(this.cboPeriodType);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel31);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.cboDivision);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.UltraLabel32);
            this.scBookingsBarChart.ClientArea.Controls.Add(this.OptPeriodDate);
            this.scBookingsBarChart.Location = new System.Drawing.Point(12, 67);
            this.scBookingsBarChart.Name = "scBookingsBarChart";
            this.scBookingsBarChart.Size = new System.Drawing.Size(756, 493);
            this.scBookingsBarChart.TabIndex = 21;
            this.scBookingsBarChart.Visible = false;
            //
            //btnLoadCustom
            //
            this.btnLoadCustom.Location = new System.Drawing.Point(691, 309);
            this.btnLoadCustom.Name = "btnLoadCustom";
            this.btnLoadCustom.Size = new System.Drawing.Size(46, 19);
            this.btnLoadCustom.TabIndex = 633;
            this.btnLoadCustom.Text = "Load";
            this.btnLoadCustom.Visible = false;
            //
            //txtFullSQLQuery
            //
            this.txtFullSQLQuery.Location = new System.Drawing.Point(407, 43);
            this.txtFullSQLQuery.Multiline = true;
            this.txtFullSQLQuery.Name = "txtFullSQLQuery";
            this.txtFullSQLQuery.Size = new System.Drawing.Size(332, 235);
            this.txtFullSQLQuery.TabIndex = 622;
            //
            //pnlCustom
            //
            this.pnlCustom.Controls.Add(this.UltraLabel25);
            this.pnlCustom.Controls.Add(this.dtStart);
            this.pnlCustom.Controls.Add(this.UltraLabel26);
            this.pnlCustom.Controls.Add(this.dtEnd);
            this.pnlCustom.Controls.Add(this.UltraButton1);
            this.pnlCustom.Location = new System.Drawing.Point(488, 248);
            this.pnlCustom.Name = "pnlCustom";
            this.pnlCustom.Size = new System.Drawing.Size(132, 81);
            this.pnlCustom.TabIndex = 573;
            this.pnlCustom.Visible = false;
            //
            //UltraLabel25
            //
            this.UltraLabel25.AutoSize = true;
            this.UltraLabel25.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel25.Location = new System.Drawing.Point(6, 35);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(23, 15);
            this.UltraLabel25.TabIndex = 608;
            this.UltraLabel25.Text = "End";
            //
            //dtStart
            //
            Appearance63.FontData.Name = "Tahoma";
            Appearance63.FontData.SizeInPoints = 7.25f;
            this.dtStart.Appearance = Appearance63;
            this.dtStart.AutoSize = false;
            this.dtStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.dtStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtStart.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dtStart.Location = new System.Drawing.Point(40, 7);
            this.dtStart.MaskInput = "{date}";
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(87, 20);
            this.dtStart.TabIndex = 605;
            this.dtStart.Value = null;
            //
            //UltraLabel26
            //
            this.UltraLabel26.AutoSize = true;
            this.UltraLabel26.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel26.Location = new System.Drawing.Point(6, 10);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(28, 15);
            this.UltraLabel26.TabIndex = 607;
            this.UltraLabel26.Text = "Start";
            //
            //dtEnd
            //
            Appearance64.FontData.Name = "Tahoma";
            Appearance64.FontData.SizeInPoints = 7.25f;
            this.dtEnd.Appearance = Appearance64;
            this.dtEnd.AutoSize = false;
            this.dtEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.dtEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtEnd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dtEnd.Location = new System.Drawing.Point(40, 32);
            this.dtEnd.MaskInput = "{date}";
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(87, 21);
            this.dtEnd.TabIndex = 606;
            this.dtEnd.Value = null;
            //
            //UltraButton1
            //
            this.UltraButton1.Location = new System.Drawing.Point(92, 57);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(35, 19);
            this.UltraButton1.TabIndex = 574;
            this.UltraButton1.Text = "Set";
            //
            //chkUseCustom
            //
            this.chkUseCustom.Location = new System.Drawing.Point(619, 281);
            this.chkUseCustom.Name = "chkUseCustom";
            this.chkUseCustom.Size = new System.Drawing.Size(120, 20);
            this.chkUseCustom.TabIndex = 630;
            this.chkUseCustom.Text = "Use Custom Query";
            //
            //UltraLabel1
            //
            Appearance67.FontData.Name = "Tahoma";
            Appearance67.FontData.SizeInPoints = 8.25f;
            this.UltraLabel1.Appearance = Appearance67;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(11, 49);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(73, 15);
            this.UltraLabel1.TabIndex = 629;
            this.UltraLabel1.Text = "Saved Graphs";
            //
            //UltraLabel4
            //
            this.UltraLabel4.Location = new System.Drawing.Point(154, 116);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(245, 15);
            this.UltraLabel4.TabIndex = 628;
            this.UltraLabel4.Text = "The max number of rows to return (Optional).";
            //
            //UltraLabel5
            //
            this.UltraLabel5.Location = new System.Drawing.Point(407, 9);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(332, 28);
            this.UltraLabel5.TabIndex = 627;
            this.UltraLabel5.Text = "Write your own query and use it to populate the graph or or watch it build as you" + " choose options.";
            //
            //UltraLabel6
            //
            this.UltraLabel6.Location = new System.Drawing.Point(98, 9);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(290, 28);
            this.UltraLabel6.TabIndex = 626;
            this.UltraLabel6.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
            //
            //UltraLabel11
            //
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(629, 440);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(43, 14);
            this.UltraLabel11.TabIndex = 625;
            this.UltraLabel11.Text = "Scale%";
            this.UltraLabel11.Visible = false;
            //
            //ZoomPerc
            //
            this.ZoomPerc.Location = new System.Drawing.Point(677, 436);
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
            //
            //btnCustomizeGraph
            //
            this.btnCustomizeGraph.ImageSize = new System.Drawing.Size(11, 11);
            this.btnCustomizeGraph.Location = new System.Drawing.Point(633, 462);
            this.btnCustomizeGraph.Name = "btnCustomizeGraph";
            this.btnCustomizeGraph.Size = new System.Drawing.Size(106, 21);
            this.btnCustomizeGraph.TabIndex = 585;
            this.btnCustomizeGraph.Text = "Customize Graph";
            //
            //chkDescending
            //
            this.chkDescending.Location = new System.Drawing.Point(302, 442);
            this.chkDescending.Name = "chkDescending";
            this.chkDescending.Size = new System.Drawing.Size(83, 14);
            this.chkDescending.TabIndex = 621;
            this.chkDescending.Text = "Descending";
            //
            //UltraLabel14
            //
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(11, 443);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(41, 14);
            this.UltraLabel14.TabIndex = 619;
            this.UltraLabel14.Text = "Sort By";
            //
            //cboOrderBy
            //
            Appearance74.FontData.Name = "Tahoma";
            Appearance74.FontData.SizeInPoints = 8.25f;
            this.cboOrderBy.Appearance = Appearance74;
            this.cboOrderBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOrderBy.AutoSize = false;
            this.cboOrderBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOrderBy.Location = new System.Drawing.Point(98, 438);
            this.cboOrderBy.Name = "cboOrderBy";
            this.cboOrderBy.Size = new System.Drawing.Size(197, 22);
            this.cboOrderBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboOrderBy.TabIndex = 618;
            //
            //UltraLabel15
            //
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(11, 416);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(72, 14);
            this.UltraLabel15.TabIndex = 617;
            this.UltraLabel15.Text = "Other Criteria";
            //
            //txtCustomSQL
            //
            this.txtCustomSQL.Location = new System.Drawing.Point(98, 412);
            this.txtCustomSQL.Name = "txtCustomSQL";
            this.txtCustomSQL.Size = new System.Drawing.Size(291, 21);
            this.txtCustomSQL.TabIndex = 616;
            //
            //chkPreferCount
            //
            this.chkPreferCount.Location = new System.Drawing.Point(98, 194);
            this.chkPreferCount.Name = "chkPreferCount";
            this.chkPreferCount.Size = new System.Drawing.Size(268, 16);
            this.chkPreferCount.TabIndex = 614;
            this.chkPreferCount.Text = "Use Count of Value Rows Instead of Sum";
            //
            //UltraLabel16
            //
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(11, 118);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(33, 14);
            this.UltraLabel16.TabIndex = 613;
            this.UltraLabel16.Text = "Top n";
            //
            //TopN
            //
            this.TopN.Location = new System.Drawing.Point(98, 113);
            this.TopN.MaskInput = "nnnn";
            this.TopN.MaxValue = 9999;
            this.TopN.MinValue = 0;
            this.TopN.Name = "TopN";
            this.TopN.Size = new System.Drawing.Size(51, 21);
            this.TopN.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TopN.SpinIncrement = 100;
            this.TopN.TabIndex = 612;
            //
            //cboDataViews
            //
            EditorButton4.Key = "New";
            EditorButton4.Text = "New";
            EditorButton5.Key = "Edit";
            EditorButton5.Text = "Edit";
            EditorButton6.Key = "Set";
            EditorButton6.Text = "Set";
            this.cboDataViews.ButtonsRight.Add(EditorButton4);
            this.cboDataViews.ButtonsRight.Add(EditorButton5);
            this.cboDataViews.ButtonsRight.Add(EditorButton6);
            Appearance19.BackColor = System.Drawing.SystemColors.Window;
            Appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboDataViews.DisplayLayout.Appearance = Appearance19;
            this.cboDataViews.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboDataViews.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance69.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance69.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.GroupByBox.Appearance = Appearance69;
            Appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance70;
            this.cboDataViews.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance71.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance71.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance71.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews.DisplayLayout.GroupByBox.PromptAppearance = Appearance71;
            this.cboDataViews.DisplayLayout.MaxColScrollRegions = 1;
            this.cboDataViews.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance73.BackColor = System.Drawing.SystemColors.Window;
            Appearance73.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDataViews.DisplayLayout.Override.ActiveCellAppearance = Appearance73;
            Appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboDataViews.DisplayLayout.Override.ActiveRowAppearance = Appearance18;
            this.cboDataViews.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboDataViews.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.Override.CardAreaAppearance = Appearance17;
            Appearance16.BorderColor = System.Drawing.Color.Silver;
            Appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboDataViews.DisplayLayout.Override.CellAppearance = Appearance16;
            this.cboDataViews.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboDataViews.DisplayLayout.Override.CellPadding = 0;
            Appearance15.BackColor = System.Drawing.SystemColors.Control;
            Appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.Override.GroupByRowAppearance = Appearance15;
            Appearance14.TextHAlignAsString = "Left";
            this.cboDataViews.DisplayLayout.Override.HeaderAppearance = Appearance14;
            this.cboDataViews.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboDataViews.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance29.BackColor = System.Drawing.SystemColors.Window;
            Appearance29.BorderColor = System.Drawing.Color.Silver;
            this.cboDataViews.DisplayLayout.Override.RowAppearance = Appearance29;
            this.cboDataViews.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboDataViews.DisplayLayout.Override.TemplateAddRowAppearance = Appearance30;
            this.cboDataViews.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboDataViews.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboDataViews.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboDataViews.Location = new System.Drawing.Point(98, 74);
            this.cboDataViews.Name = "cboDataViews";
            this.cboDataViews.Size = new System.Drawing.Size(289, 22);
            this.cboDataViews.TabIndex = 593;
            //
            //pnlPreset
            //
            this.pnlPreset.Location = new System.Drawing.Point(98, 45);
            this.pnlPreset.Name = "pnlPreset";
            this.pnlPreset.Size = new System.Drawing.Size(290, 21);
            this.pnlPreset.TabIndex = 586;
            //
            //UltraLabel17
            //
            Appearance75.FontData.Name = "Tahoma";
            Appearance75.FontData.SizeInPoints = 8.25f;
            this.UltraLabel17.Appearance = Appearance75;
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(11, 79);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel17.TabIndex = 592;
            this.UltraLabel17.Text = "Data Views";
            //
            //UltraLabel18
            //
            Appearance77.FontData.Name = "Tahoma";
            Appearance77.FontData.SizeInPoints = 8.25f;
            this.UltraLabel18.Appearance = Appearance77;
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(-74, 547);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(63, 15);
            this.UltraLabel18.TabIndex = 571;
            this.UltraLabel18.Text = "Date Range";
            this.UltraLabel18.Visible = false;
            //
            //UltraLabel19
            //
            Appearance79.FontData.Name = "Tahoma";
            Appearance79.FontData.SizeInPoints = 8.25f;
            this.UltraLabel19.Appearance = Appearance79;
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(11, 144);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel19.TabIndex = 570;
            this.UltraLabel19.Text = "Group By *";
            //
            //cboBacklogBy
            //
            Appearance81.FontData.Name = "Tahoma";
            Appearance81.FontData.SizeInPoints = 8.25f;
            this.cboBacklogBy.Appearance = Appearance81;
            this.cboBacklogBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBacklogBy.AutoSize = false;
            this.cboBacklogBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBacklogBy.LimitToList = true;
            this.cboBacklogBy.Location = new System.Drawing.Point(98, 139);
            this.cboBacklogBy.Name = "cboBacklogBy";
            this.cboBacklogBy.Size = new System.Drawing.Size(165, 22);
            this.cboBacklogBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboBacklogBy.TabIndex = 569;
            //
            //UltraLabel30
            //
            Appearance83.FontData.Name = "Tahoma";
            Appearance83.FontData.SizeInPoints = 8.25f;
            this.UltraLabel30.Appearance = Appearance83;
            this.UltraLabel30.AutoSize = true;
            this.UltraLabel30.Location = new System.Drawing.Point(11, 234);
            this.UltraLabel30.Name = "UltraLabel30";
            this.UltraLabel30.Size = new System.Drawing.Size(43, 15);
            this.UltraLabel30.TabIndex = 565;
            this.UltraLabel30.Text = "Division";
            //
            //cboIncludeColumns
            //
            Appearance85.FontData.Name = "Tahoma";
            Appearance85.FontData.SizeInPoints = 8.25f;
            this.cboIncludeColumns.Appearance = Appearance85;
            this.cboIncludeColumns.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboIncludeColumns.AutoSize = false;
            this.cboIncludeColumns.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboIncludeColumns.CheckedListSettings.ListSeparator = ",";
            this.cboIncludeColumns.LimitToList = true;
            this.cboIncludeColumns.Location = new System.Drawing.Point(98, 166);
            this.cboIncludeColumns.Name = "cboIncludeColumns";
            this.cboIncludeColumns.Size = new System.Drawing.Size(291, 22);
            this.cboIncludeColumns.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboIncludeColumns.TabIndex = 579;
            //
            //cboPeriodType
            //
            Appearance86.FontData.Name = "Tahoma";
            Appearance86.FontData.SizeInPoints = 8.25f;
            this.cboPeriodType.Appearance = Appearance86;
            this.cboPeriodType.AutoSize = false;
            this.cboPeriodType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPeriodType.Location = new System.Drawing.Point(98, 256);
            this.cboPeriodType.Name = "cboPeriodType";
            this.cboPeriodType.Size = new System.Drawing.Size(167, 22);
            this.cboPeriodType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboPeriodType.TabIndex = 575;
            //
            //UltraLabel31
            //
            Appearance91.FontData.Name = "Tahoma";
            Appearance91.FontData.SizeInPoints = 8.25f;
            this.UltraLabel31.Appearance = Appearance91;
            this.UltraLabel31.AutoSize = true;
            this.UltraLabel31.Location = new System.Drawing.Point(11, 171);
            this.UltraLabel31.Name = "UltraLabel31";
            this.UltraLabel31.Size = new System.Drawing.Size(55, 15);
            this.UltraLabel31.TabIndex = 580;
            this.UltraLabel31.Text = "Value(s) *";
            //
            //cboDivision
            //
            Appearance92.FontData.Name = "Tahoma";
            Appearance92.FontData.SizeInPoints = 8.25f;
            this.cboDivision.Appearance = Appearance92;
            this.cboDivision.AutoSize = false;
            this.cboDivision.Location = new System.Drawing.Point(98, 229);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(165, 22);
            this.cboDivision.TabIndex = 564;
            //
            //UltraLabel32
            //
            Appearance93.FontData.Name = "Tahoma";
            Appearance93.FontData.SizeInPoints = 8.25f;
            this.UltraLabel32.Appearance = Appearance93;
            this.UltraLabel32.AutoSize = true;
            this.UltraLabel32.Location = new System.Drawing.Point(11, 261);
            this.UltraLabel32.Name = "UltraLabel32";
            this.UltraLabel32.Size = new System.Drawing.Size(73, 15);
            this.UltraLabel32.TabIndex = 576;
            this.UltraLabel32.Text = "Time Period *";
            //
            //OptPeriodDate
            //
            this.OptPeriodDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OptPeriodDate.Enabled = false;
            ValueListItem13.DataValue = "Today";
            ValueListItem13.DisplayText = "Today";
            ValueListItem14.DataValue = "Yesterday";
            ValueListItem14.DisplayText = "Yesterday";
            ValueListItem15.DataValue = "Tomorrow";
            ValueListItem15.DisplayText = "Tomorrow";
            ValueListItem16.DataValue = "ThisWeek";
            ValueListItem16.DisplayText = "This Week";
            ValueListItem17.DataValue = "LastWeek";
            ValueListItem17.DisplayText = "Last Week";
            ValueListItem18.DataValue = "NextWeek";
            ValueListItem18.DisplayText = "Next Week";
            ValueListItem19.DataValue = "ThisMonth";
            ValueListItem19.DisplayText = "This Month";
            ValueListItem20.DataValue = "LastMonth";
            ValueListItem20.DisplayText = "Last Month";
            ValueListItem21.DataValue = "NextMonth";
            ValueListItem21.DisplayText = "Next Month";
            ValueListItem22.DataValue = "ThisQuarter";
            ValueListItem22.DisplayText = "This Quarter";
            ValueListItem23.DataValue = "LastQuarter";
            ValueListItem23.DisplayText = "Last Quarter";
            ValueListItem24.DataValue = "NextQuarter";
            ValueListItem24.DisplayText = "Next Quarter";
            ValueListItem25.DataValue = "ThisYTD";
            ValueListItem25.DisplayText = "This Year To Date";
            ValueListItem26.DataValue = "LastYTD";
            ValueListItem26.DisplayText = "Last Year To Date";
            ValueListItem27.DataValue = "ThisYear";
            ValueListItem27.DisplayText = "This Year";
            ValueListItem28.DataValue = "LastYear";
            ValueListItem28.DisplayText = "Last Year";
            ValueListItem29.DataValue = "NextYear";
            ValueListItem29.DisplayText = "Next Year";
            ValueListItem30.DataValue = "Last2Years";
            ValueListItem30.DisplayText = "Last 2 years";
            ValueListItem31.DataValue = "Never";
            ValueListItem31.DisplayText = "Never";
            ValueListItem32.DataValue = "AnyTime";
            ValueListItem32.DisplayText = "Any Time";
            ValueListItem33.DataValue = "InThePast";
            ValueListItem33.DisplayText = "In The Past";
            ValueListItem34.DataValue = "InTheFuture";
            ValueListItem34.DisplayText = "In The Future";
            ValueListItem35.DataValue = "Custom";
            ValueListItem35.DisplayText = "Custom";
            this.OptPeriodDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16, ValueListItem17, ValueListItem18, ValueListItem19, ValueListItem20, ValueListItem21, ValueListItem22, ValueListItem23, ValueListItem24, ValueListItem25, ValueListItem26, ValueListItem27, ValueListItem28, ValueListItem29, ValueListItem30, ValueListItem31, ValueListItem32, ValueListItem33, ValueListItem34, ValueListItem35 });
            this.OptPeriodDate.ItemSpacingHorizontal = 14;
            this.OptPeriodDate.ItemSpacingVertical = 10;
            this.OptPeriodDate.Location = new System.Drawing.Point(100, 284);
            this.OptPeriodDate.Name = "OptPeriodDate";
            this.OptPeriodDate.Size = new System.Drawing.Size(524, 122);
            this.OptPeriodDate.TabIndex = 581;
            this.OptPeriodDate.TextIndentation = 4;
            //
            //ddbDashboardBacklog
            //
            this.ddbDashboardBacklog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ddbDashboardBacklog.Appearance = Appearance44;
            this.ddbDashboardBacklog.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ddbDashboardBacklog.Location = new System.Drawing.Point(-77, 577);
            this.ddbDashboardBacklog.Margin = new System.Windows.Forms.Padding(0);
            this.ddbDashboardBacklog.Name = "ddbDashboardBacklog";
            this.ddbDashboardBacklog.PopupItemKey = "scDashboardBacklog";
            this.ddbDashboardBacklog.PopupItemProvider = this.pcDashboardBacklog;
            this.ddbDashboardBacklog.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            this.ddbDashboardBacklog.ShowFocusRect = false;
            this.ddbDashboardBacklog.ShowOutline = false;
            this.ddbDashboardBacklog.Size = new System.Drawing.Size(71, 20);
            this.ddbDashboardBacklog.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonAndDropDownList;
            this.ddbDashboardBacklog.TabIndex = 14;
            this.ddbDashboardBacklog.Text = "Options";
            //
            //pcDashboardBacklog
            //
            this.pcDashboardBacklog.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.pcDashboardBacklog.PopupControl = this.scBookingsBarChart;
            //
            //pieBookingsBy
            //
            this.pieBookingsBy.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            this.pieBookingsBy.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            PaintElement42.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            PaintElement42.Fill = System.Drawing.Color.WhiteSmoke;
            this.pieBookingsBy.Axis.PE = PaintElement42;
            this.pieBookingsBy.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pieBookingsBy.Axis.X.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X.Labels.Visible = true;
            this.pieBookingsBy.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.X.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.X.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.X.Visible = true;
            this.pieBookingsBy.Axis.X2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X2.Labels.ItemFormatString = "";
            this.pieBookingsBy.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.X2.Labels.Visible = false;
            this.pieBookingsBy.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.X2.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.X2.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.X2.Visible = false;
            this.pieBookingsBy.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pieBookingsBy.Axis.Y.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.pieBookingsBy.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y.Labels.Visible = true;
            this.pieBookingsBy.Axis.Y.LineThickness = 1;
            this.pieBookingsBy.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Y.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Y.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Y.Visible = true;
            this.pieBookingsBy.Axis.Y2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y2.Labels.ItemFormatString = "";
            this.pieBookingsBy.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Y2.Labels.Visible = false;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Y2.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Y2.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Y2.Visible = false;
            this.pieBookingsBy.Axis.Z.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z.Labels.Visible = false;
            this.pieBookingsBy.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Z.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Z.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Z.Visible = false;
            this.pieBookingsBy.Axis.Z2.Labels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieBookingsBy.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Empty;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.pieBookingsBy.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieBookingsBy.Axis.Z2.Labels.Visible = false;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Z2.MajorGridLines.Visible = true;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieBookingsBy.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Axis.Z2.MinorGridLines.Visible = false;
            this.pieBookingsBy.Axis.Z2.Visible = false;
            this.pieBookingsBy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pieBookingsBy.Border.Thickness = 0;
            this.pieBookingsBy.ColorModel.AlphaLevel = ((byte)(230));
            this.pieBookingsBy.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.pieBookingsBy.Dock = System.Windows.Forms.DockStyle.Fill;
            ShadowEffect2.Angle = 45;
            ShadowEffect2.Depth = 4;
            this.pieBookingsBy.Effects.Effects.Add(ShadowEffect2);
            this.pieBookingsBy.Effects.Enabled = false;
            this.pieBookingsBy.EmptyChartText = "Please use the Options button to choose data";
            this.pieBookingsBy.Legend.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pieBookingsBy.Legend.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pieBookingsBy.Legend.Font = new System.Drawing.Font("Segoe UI", 7.8f);
            this.pieBookingsBy.Legend.FormatString = " <DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy.Legend.SpanPercentage = 30;
            this.pieBookingsBy.Legend.Visible = true;
            this.pieBookingsBy.Location = new System.Drawing.Point(0, 0);
            this.pieBookingsBy.Name = "pieBookingsBy";
            this.pieBookingsBy.Size = new System.Drawing.Size(0, 602);
            this.pieBookingsBy.TabIndex = 16;
            this.pieBookingsBy.TitleBottom.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.pieBookingsBy.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.pieBookingsBy.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.pieBookingsBy.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieBookingsBy.Tooltips.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pieBookingsBy.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
            this.pieBookingsBy.Tooltips.HighlightFillColor = System.Drawing.Color.Gainsboro;
            //
            //UltraSplitter2
            //
            this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter2.Location = new System.Drawing.Point(0, 602);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 270;
            this.UltraSplitter2.Size = new System.Drawing.Size(0, 4);
            this.UltraSplitter2.TabIndex = 4;
            //
            //pnlGrid1
            //
            this.pnlGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrid1.Location = new System.Drawing.Point(0, 606);
            this.pnlGrid1.Name = "pnlGrid1";
            this.pnlGrid1.Size = new System.Drawing.Size(0, 0);
            this.pnlGrid1.TabIndex = 3;
            //
            //UltraToolTipManager1
            //
            this.UltraToolTipManager1.ContainingControl = this;
            //
            //txtCustomSortBy2
            //
            this.txtCustomSortBy2.Location = new System.Drawing.Point(102, 463);
            this.txtCustomSortBy2.Name = "txtCustomSortBy2";
            this.txtCustomSortBy2.Size = new System.Drawing.Size(197, 21);
            this.txtCustomSortBy2.TabIndex = 644;
            //
            //chkCustomOrderbyDesc2
            //
            this.chkCustomOrderbyDesc2.Location = new System.Drawing.Point(306, 467);
            this.chkCustomOrderbyDesc2.Name = "chkCustomOrderbyDesc2";
            this.chkCustomOrderbyDesc2.Size = new System.Drawing.Size(83, 14);
            this.chkCustomOrderbyDesc2.TabIndex = 643;
            this.chkCustomOrderbyDesc2.Text = "Descending";
            //
            //UltraLabel33
            //
            this.UltraLabel33.AutoSize = true;
            this.UltraLabel33.Location = new System.Drawing.Point(11, 467);
            this.UltraLabel33.Name = "UltraLabel33";
            this.UltraLabel33.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel33.TabIndex = 642;
            this.UltraLabel33.Text = "Custom Sort By";
            //
            //txtCustomSortBy
            //
            this.txtCustomSortBy.Location = new System.Drawing.Point(98, 465);
            this.txtCustomSortBy.Name = "txtCustomSortBy";
            this.txtCustomSortBy.Size = new System.Drawing.Size(197, 21);
            this.txtCustomSortBy.TabIndex = 647;
            //
            //chkCustomOrderbyDesc
            //
            this.chkCustomOrderbyDesc.Location = new System.Drawing.Point(302, 469);
            this.chkCustomOrderbyDesc.Name = "chkCustomOrderbyDesc";
            this.chkCustomOrderbyDesc.Size = new System.Drawing.Size(83, 14);
            this.chkCustomOrderbyDesc.TabIndex = 646;
            this.chkCustomOrderbyDesc.Text = "Descending";
            //
            //UltraLabel34
            //
            this.UltraLabel34.AutoSize = true;
            this.UltraLabel34.Location = new System.Drawing.Point(11, 469);
            this.UltraLabel34.Name = "UltraLabel34";
            this.UltraLabel34.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel34.TabIndex = 645;
            this.UltraLabel34.Text = "Custom Sort By";
            //
            //ctlGraphPieWithDates
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel2);
            this.Name = "ctlGraphPieWithDates";
            this.Size = new System.Drawing.Size(877, 606);
            ((System.ComponentModel.ISupportInitialize)(ZoomPerc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtFullSQLQuery2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkDescending2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOrderBy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSQL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPreferCount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TopN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboDataViews2)).EndInit();
            Panel9.ResumeLayout(false);
            scBookingsBarChart2.ClientArea.ResumeLayout(false);
            scBookingsBarChart2.ClientArea.PerformLayout();
            scBookingsBarChart2.ResumeLayout(false);
            pnlCustom2.ResumeLayout(false);
            pnlCustom2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtEnd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkUseCustom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboBacklogBy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboIncludeColumns2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboPeriodType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboDivision2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptPeriodDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieBookingsBy2)).EndInit();
            Panel2.ResumeLayout(false);
            pnlLeft.ResumeLayout(false);
            scBookingsBarChart.ClientArea.ResumeLayout(false);
            scBookingsBarChart.ClientArea.PerformLayout();
            scBookingsBarChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtFullSQLQuery)).EndInit();
            pnlCustom.ResumeLayout(false);
            pnlCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkUseCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ZoomPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkDescending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOrderBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPreferCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TopN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboDataViews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboBacklogBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboIncludeColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboPeriodType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptPeriodDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieBookingsBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSortBy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkCustomOrderbyDesc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomSortBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkCustomOrderbyDesc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
