namespace mirevik
{
    public partial class ctlGraphBarWithDates : global::System.Windows.Forms.UserControl
    {
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement17 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior5 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
            Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior fontScalingAxisLabelLayoutBehavior5 = new Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior();
            Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior6 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect5 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
            Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect5 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement18 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior7 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
            Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior fontScalingAxisLabelLayoutBehavior6 = new Infragistics.UltraChart.Resources.Appearance.FontScalingAxisLabelLayoutBehavior();
            Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior rotateAxisLabelLayoutBehavior8 = new Infragistics.UltraChart.Resources.Appearance.RotateAxisLabelLayoutBehavior();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect6 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
            Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect6 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
            pnlLeft = new System.Windows.Forms.Panel();
            scBookingsBarChart = new Infragistics.Win.Misc.UltraPanel();
            txtCustomSortBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSortBy.Leave += new System.EventHandler(txtCustomSortBy_Leave);
            chkCustomOrderbyDesc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkCustomOrderbyDesc.CheckedChanged += new System.EventHandler(chkCustomOrderbyDesc_CheckedChanged);
            UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            pnlCustom = new System.Windows.Forms.Panel();
            UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            dtStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            dtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            btnLoadCustom = new Infragistics.Win.Misc.UltraButton();
            btnLoadCustom.Click += new System.EventHandler(btnLoadCustom_Click);
            txtFullSQLQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            cboBacklogBy.Leave += new System.EventHandler(cboBacklogBy_Leave);
            UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            cboIncludeColumns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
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
            pcDashboardBacklog = new Infragistics.Win.Misc.UltraPopupControlContainer(components);
            UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            pnlGrid1 = new System.Windows.Forms.Panel();
            pieBookingsBy = new Infragistics.Win.UltraWinChart.UltraChart();
            UltraSplitter6 = new Infragistics.Win.Misc.UltraSplitter();
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            Panel2 = new System.Windows.Forms.Panel();
            Panel9 = new System.Windows.Forms.Panel();
            scBookingsBarChart2 = new Infragistics.Win.Misc.UltraPanel();
            txtCustomSortBy2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSortBy2.Leave += new System.EventHandler(txtCustomSortBy2_Leave);
            chkCustomOrderbyDesc2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkCustomOrderbyDesc2.CheckedChanged += new System.EventHandler(chkCustomOrderbyDesc2_CheckedChanged);
            UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            chkUseCustom2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkUseCustom2.CheckedChanged += new System.EventHandler(chkUseCustom2_CheckedChanged);
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            UltraButton3.Click += new System.EventHandler(UltraButton3_Click);
            btnLoadCustom2 = new Infragistics.Win.Misc.UltraButton();
            btnLoadCustom2.Click += new System.EventHandler(btnLoadCustom2_Click);
            txtFullSQLQuery2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlCustom2 = new System.Windows.Forms.Panel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            dtStart2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            dtEnd2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            ZoomPerc2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ZoomPerc2.ValueChanged += new System.EventHandler(ZoomPerc2_ValueChanged);
            btnCustomizeGraph2 = new Infragistics.Win.Misc.UltraButton();
            btnCustomizeGraph2.Click += new System.EventHandler(btnCustomizeGraph2_Click_1);
            chkDescending2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkDescending2.CheckedChanged += new System.EventHandler(chkDescending2_CheckedChanged);
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            cboOrderBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOrderBy2.SelectionChanged += new System.EventHandler(cboOrderBy2_SelectionChanged);
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            txtCustomSQL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomSQL2.Leave += new System.EventHandler(txtCustomSQL2_Leave);
            chkPreferCount2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkPreferCount2.CheckedChanged += new System.EventHandler(chkPreferCount2_CheckedChanged);
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            TopN2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            TopN2.Leave += new System.EventHandler(TopN2_Leave);
            cboDataViews2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cboDataViews2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDataViews2_EditorButtonClick);
            cboDataViews2.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(cboDataViews2_RowSelected);
            pnlPreset2 = new System.Windows.Forms.Panel();
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            cboBacklogBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboBacklogBy2.Leave += new System.EventHandler(cboBacklogBy2_Leave);
            UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            cboIncludeColumns2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboIncludeColumns2.Leave += new System.EventHandler(cboIncludeColumns2_Leave);
            cboPeriodType2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPeriodType2.SelectionChanged += new System.EventHandler(cboPeriodType2_SelectionChanged);
            UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDivision2.SelectionChanged += new System.EventHandler(cboDivision2_SelectionChanged);
            UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            OptPeriodDate2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            OptPeriodDate2.ValueChanged += new System.EventHandler(OptPeriodDate2_ValueChanged);
            ddbDashboardBacklog2 = new Infragistics.Win.Misc.UltraDropDownButton();
            pcDashboardBacklog2 = new Infragistics.Win.Misc.UltraPopupControlContainer(components);
            UltraSplitter7 = new Infragistics.Win.Misc.UltraSplitter();
            pnlGrid2 = new System.Windows.Forms.Panel();
            pieBookingsBy2 = new Infragistics.Win.UltraWinChart.UltraChart();
            pnlLeft.SuspendLayout();
            scBookingsBarChart.ClientArea.SuspendLayout();
            scBookingsBarChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCustomSortBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCustomOrderbyDesc).BeginInit();
            pnlCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFullSQLQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseCustom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZoomPerc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDescending).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomSQL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TopN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDataViews).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBacklogBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboIncludeColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPeriodType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OptPeriodDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieBookingsBy).BeginInit();
            Panel2.SuspendLayout();
            Panel9.SuspendLayout();
            scBookingsBarChart2.ClientArea.SuspendLayout();
            scBookingsBarChart2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCustomSortBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCustomOrderbyDesc2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseCustom2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFullSQLQuery2).BeginInit();
            pnlCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtStart2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZoomPerc2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDescending2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomSQL2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferCount2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TopN2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDataViews2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBacklogBy2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboIncludeColumns2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPeriodType2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OptPeriodDate2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieBookingsBy2).BeginInit();
            SuspendLayout();
            // 
            // pnlLeft
            // 
            pnlLeft.Controls.Add(scBookingsBarChart);
            pnlLeft.Controls.Add(ddbDashboardBacklog);
            pnlLeft.Controls.Add(UltraSplitter2);
            pnlLeft.Controls.Add(pnlGrid1);
            pnlLeft.Controls.Add(pieBookingsBy);
            pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnlLeft.Location = new System.Drawing.Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new System.Drawing.Size(0, 572);
            pnlLeft.TabIndex = 4;
            // 
            // scBookingsBarChart
            // 
            // 
            // scBookingsBarChart.ClientArea
            // 
            scBookingsBarChart.ClientArea.Controls.Add(txtCustomSortBy);
            scBookingsBarChart.ClientArea.Controls.Add(chkCustomOrderbyDesc);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel34);
            scBookingsBarChart.ClientArea.Controls.Add(pnlCustom);
            scBookingsBarChart.ClientArea.Controls.Add(btnLoadCustom);
            scBookingsBarChart.ClientArea.Controls.Add(txtFullSQLQuery);
            scBookingsBarChart.ClientArea.Controls.Add(chkUseCustom);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel1);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel4);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel5);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel6);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel11);
            scBookingsBarChart.ClientArea.Controls.Add(ZoomPerc);
            scBookingsBarChart.ClientArea.Controls.Add(btnCustomizeGraph);
            scBookingsBarChart.ClientArea.Controls.Add(chkDescending);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel14);
            scBookingsBarChart.ClientArea.Controls.Add(cboOrderBy);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel15);
            scBookingsBarChart.ClientArea.Controls.Add(txtCustomSQL);
            scBookingsBarChart.ClientArea.Controls.Add(chkPreferCount);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel16);
            scBookingsBarChart.ClientArea.Controls.Add(TopN);
            scBookingsBarChart.ClientArea.Controls.Add(cboDataViews);
            scBookingsBarChart.ClientArea.Controls.Add(pnlPreset);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel17);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel18);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel19);
            scBookingsBarChart.ClientArea.Controls.Add(cboBacklogBy);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel30);
            scBookingsBarChart.ClientArea.Controls.Add(cboIncludeColumns);
            scBookingsBarChart.ClientArea.Controls.Add(cboPeriodType);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel31);
            scBookingsBarChart.ClientArea.Controls.Add(cboDivision);
            scBookingsBarChart.ClientArea.Controls.Add(UltraLabel32);
            scBookingsBarChart.ClientArea.Controls.Add(OptPeriodDate);
            scBookingsBarChart.Location = new System.Drawing.Point(23, 35);
            scBookingsBarChart.Name = "scBookingsBarChart";
            scBookingsBarChart.Size = new System.Drawing.Size(756, 495);
            scBookingsBarChart.TabIndex = 21;
            scBookingsBarChart.Visible = false;
            // 
            // txtCustomSortBy
            // 
            txtCustomSortBy.Location = new System.Drawing.Point(95, 465);
            txtCustomSortBy.Name = "txtCustomSortBy";
            txtCustomSortBy.Size = new System.Drawing.Size(197, 21);
            txtCustomSortBy.TabIndex = 641;
            // 
            // chkCustomOrderbyDesc
            // 
            chkCustomOrderbyDesc.Location = new System.Drawing.Point(299, 469);
            chkCustomOrderbyDesc.Name = "chkCustomOrderbyDesc";
            chkCustomOrderbyDesc.Size = new System.Drawing.Size(83, 14);
            chkCustomOrderbyDesc.TabIndex = 640;
            chkCustomOrderbyDesc.Text = "Descending";
            // 
            // UltraLabel34
            // 
            UltraLabel34.AutoSize = true;
            UltraLabel34.Location = new System.Drawing.Point(8, 469);
            UltraLabel34.Name = "UltraLabel34";
            UltraLabel34.Size = new System.Drawing.Size(83, 14);
            UltraLabel34.TabIndex = 639;
            UltraLabel34.Text = "Custom Sort By";
            // 
            // pnlCustom
            // 
            pnlCustom.Controls.Add(UltraLabel25);
            pnlCustom.Controls.Add(dtStart);
            pnlCustom.Controls.Add(UltraButton1);
            pnlCustom.Controls.Add(UltraLabel26);
            pnlCustom.Controls.Add(dtEnd);
            pnlCustom.Location = new System.Drawing.Point(379, 303);
            pnlCustom.Name = "pnlCustom";
            pnlCustom.Size = new System.Drawing.Size(133, 83);
            pnlCustom.TabIndex = 573;
            pnlCustom.Visible = false;
            // 
            // UltraLabel25
            // 
            UltraLabel25.AutoSize = true;
            UltraLabel25.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraLabel25.Location = new System.Drawing.Point(6, 35);
            UltraLabel25.Name = "UltraLabel25";
            UltraLabel25.Size = new System.Drawing.Size(23, 15);
            UltraLabel25.TabIndex = 608;
            UltraLabel25.Text = "End";
            // 
            // dtStart
            // 
            appearance161.FontData.Name = "Tahoma";
            appearance161.FontData.SizeInPoints = 7.25f;
            dtStart.Appearance = appearance161;
            dtStart.AutoSize = false;
            dtStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            dtStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtStart.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dtStart.Location = new System.Drawing.Point(40, 7);
            dtStart.MaskInput = "{date}";
            dtStart.Name = "dtStart";
            dtStart.Size = new System.Drawing.Size(87, 20);
            dtStart.TabIndex = 605;
            dtStart.Value = null;
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(92, 57);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(35, 19);
            UltraButton1.TabIndex = 624;
            UltraButton1.Text = "Set";
            // 
            // UltraLabel26
            // 
            UltraLabel26.AutoSize = true;
            UltraLabel26.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraLabel26.Location = new System.Drawing.Point(6, 10);
            UltraLabel26.Name = "UltraLabel26";
            UltraLabel26.Size = new System.Drawing.Size(28, 15);
            UltraLabel26.TabIndex = 607;
            UltraLabel26.Text = "Start";
            // 
            // dtEnd
            // 
            appearance162.FontData.Name = "Tahoma";
            appearance162.FontData.SizeInPoints = 7.25f;
            dtEnd.Appearance = appearance162;
            dtEnd.AutoSize = false;
            dtEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            dtEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtEnd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dtEnd.Location = new System.Drawing.Point(40, 32);
            dtEnd.MaskInput = "{date}";
            dtEnd.Name = "dtEnd";
            dtEnd.Size = new System.Drawing.Size(87, 21);
            dtEnd.TabIndex = 606;
            dtEnd.Value = null;
            // 
            // btnLoadCustom
            // 
            btnLoadCustom.Location = new System.Drawing.Point(686, 308);
            btnLoadCustom.Name = "btnLoadCustom";
            btnLoadCustom.Size = new System.Drawing.Size(46, 20);
            btnLoadCustom.TabIndex = 633;
            btnLoadCustom.Text = "Load";
            btnLoadCustom.Visible = false;
            // 
            // txtFullSQLQuery
            // 
            txtFullSQLQuery.Location = new System.Drawing.Point(407, 43);
            txtFullSQLQuery.Multiline = true;
            txtFullSQLQuery.Name = "txtFullSQLQuery";
            txtFullSQLQuery.Size = new System.Drawing.Size(332, 235);
            txtFullSQLQuery.TabIndex = 622;
            // 
            // chkUseCustom
            // 
            chkUseCustom.Location = new System.Drawing.Point(617, 282);
            chkUseCustom.Name = "chkUseCustom";
            chkUseCustom.Size = new System.Drawing.Size(123, 20);
            chkUseCustom.TabIndex = 630;
            chkUseCustom.Text = "Use Custom Query";
            // 
            // UltraLabel1
            // 
            appearance163.FontData.Name = "Tahoma";
            appearance163.FontData.SizeInPoints = 8.25f;
            UltraLabel1.Appearance = appearance163;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(8, 46);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(73, 15);
            UltraLabel1.TabIndex = 629;
            UltraLabel1.Text = "Saved Graphs";
            // 
            // UltraLabel4
            // 
            UltraLabel4.Location = new System.Drawing.Point(151, 116);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(254, 15);
            UltraLabel4.TabIndex = 628;
            UltraLabel4.Text = "The max number of rows to return (Optional).";
            // 
            // UltraLabel5
            // 
            UltraLabel5.Location = new System.Drawing.Point(407, 9);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(332, 28);
            UltraLabel5.TabIndex = 627;
            UltraLabel5.Text = "Write your own query and use it to populate the graph or or watch it build as you choose options.";
            // 
            // UltraLabel6
            // 
            UltraLabel6.Location = new System.Drawing.Point(95, 9);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(290, 28);
            UltraLabel6.TabIndex = 626;
            UltraLabel6.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.Location = new System.Drawing.Point(629, 417);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(43, 14);
            UltraLabel11.TabIndex = 625;
            UltraLabel11.Text = "Scale%";
            // 
            // ZoomPerc
            // 
            ZoomPerc.Location = new System.Drawing.Point(677, 413);
            ZoomPerc.MaskInput = "nnn";
            ZoomPerc.MaxValue = (object)100;
            ZoomPerc.MinValue = (object)0;
            ZoomPerc.Name = "ZoomPerc";
            ZoomPerc.Size = new System.Drawing.Size(62, 21);
            ZoomPerc.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ZoomPerc.SpinIncrement = (object)10;
            ZoomPerc.TabIndex = 624;
            ZoomPerc.Value = (object)100;
            // 
            // btnCustomizeGraph
            // 
            btnCustomizeGraph.ImageSize = new System.Drawing.Size(11, 11);
            btnCustomizeGraph.Location = new System.Drawing.Point(629, 439);
            btnCustomizeGraph.Name = "btnCustomizeGraph";
            btnCustomizeGraph.Size = new System.Drawing.Size(110, 22);
            btnCustomizeGraph.TabIndex = 585;
            btnCustomizeGraph.Text = "Customize Graph";
            // 
            // chkDescending
            // 
            chkDescending.Location = new System.Drawing.Point(299, 442);
            chkDescending.Name = "chkDescending";
            chkDescending.Size = new System.Drawing.Size(83, 14);
            chkDescending.TabIndex = 621;
            chkDescending.Text = "Descending";
            // 
            // UltraLabel14
            // 
            UltraLabel14.AutoSize = true;
            UltraLabel14.Location = new System.Drawing.Point(8, 441);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new System.Drawing.Size(41, 14);
            UltraLabel14.TabIndex = 619;
            UltraLabel14.Text = "Sort By";
            // 
            // cboOrderBy
            // 
            appearance164.FontData.Name = "Tahoma";
            appearance164.FontData.SizeInPoints = 8.25f;
            cboOrderBy.Appearance = appearance164;
            cboOrderBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboOrderBy.AutoSize = false;
            cboOrderBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboOrderBy.Location = new System.Drawing.Point(95, 438);
            cboOrderBy.Name = "cboOrderBy";
            cboOrderBy.Size = new System.Drawing.Size(197, 22);
            cboOrderBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboOrderBy.TabIndex = 618;
            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.Location = new System.Drawing.Point(8, 413);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(72, 14);
            UltraLabel15.TabIndex = 617;
            UltraLabel15.Text = "Other Criteria";
            // 
            // txtCustomSQL
            // 
            txtCustomSQL.Location = new System.Drawing.Point(95, 412);
            txtCustomSQL.Name = "txtCustomSQL";
            txtCustomSQL.Size = new System.Drawing.Size(291, 21);
            txtCustomSQL.TabIndex = 616;
            // 
            // chkPreferCount
            // 
            chkPreferCount.Location = new System.Drawing.Point(95, 194);
            chkPreferCount.Name = "chkPreferCount";
            chkPreferCount.Size = new System.Drawing.Size(268, 16);
            chkPreferCount.TabIndex = 614;
            chkPreferCount.Text = "Use Count of Value Rows Instead of Sum";
            // 
            // UltraLabel16
            // 
            UltraLabel16.AutoSize = true;
            UltraLabel16.Location = new System.Drawing.Point(8, 115);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(33, 14);
            UltraLabel16.TabIndex = 613;
            UltraLabel16.Text = "Top n";
            // 
            // TopN
            // 
            TopN.Location = new System.Drawing.Point(95, 113);
            TopN.MaskInput = "nnnn";
            TopN.MaxValue = (object)9999;
            TopN.MinValue = (object)0;
            TopN.Name = "TopN";
            TopN.Size = new System.Drawing.Size(51, 21);
            TopN.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            TopN.SpinIncrement = (object)100;
            TopN.TabIndex = 612;
            // 
            // cboDataViews
            // 
            editorButton1.Key = "New";
            editorButton1.Text = "New";
            editorButton2.Key = "Edit";
            editorButton2.Text = "Edit";
            editorButton3.Key = "Set";
            editorButton3.Text = "Set";
            cboDataViews.ButtonsRight.Add(editorButton1);
            cboDataViews.ButtonsRight.Add(editorButton2);
            cboDataViews.ButtonsRight.Add(editorButton3);
            appearance165.BackColor = System.Drawing.SystemColors.Window;
            appearance165.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cboDataViews.DisplayLayout.Appearance = appearance165;
            cboDataViews.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cboDataViews.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance166.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance166.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance166.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance166.BorderColor = System.Drawing.SystemColors.Window;
            cboDataViews.DisplayLayout.GroupByBox.Appearance = appearance166;
            appearance167.ForeColor = System.Drawing.SystemColors.GrayText;
            cboDataViews.DisplayLayout.GroupByBox.BandLabelAppearance = appearance167;
            cboDataViews.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance168.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance168.BackColor2 = System.Drawing.SystemColors.Control;
            appearance168.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance168.ForeColor = System.Drawing.SystemColors.GrayText;
            cboDataViews.DisplayLayout.GroupByBox.PromptAppearance = appearance168;
            cboDataViews.DisplayLayout.MaxColScrollRegions = 1;
            cboDataViews.DisplayLayout.MaxRowScrollRegions = 1;
            appearance169.BackColor = System.Drawing.SystemColors.Window;
            appearance169.ForeColor = System.Drawing.SystemColors.ControlText;
            cboDataViews.DisplayLayout.Override.ActiveCellAppearance = appearance169;
            appearance170.BackColor = System.Drawing.SystemColors.Highlight;
            appearance170.ForeColor = System.Drawing.SystemColors.HighlightText;
            cboDataViews.DisplayLayout.Override.ActiveRowAppearance = appearance170;
            cboDataViews.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cboDataViews.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance171.BackColor = System.Drawing.SystemColors.Window;
            cboDataViews.DisplayLayout.Override.CardAreaAppearance = appearance171;
            appearance172.BorderColor = System.Drawing.Color.Silver;
            appearance172.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cboDataViews.DisplayLayout.Override.CellAppearance = appearance172;
            cboDataViews.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            cboDataViews.DisplayLayout.Override.CellPadding = 0;
            appearance173.BackColor = System.Drawing.SystemColors.Control;
            appearance173.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance173.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance173.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance173.BorderColor = System.Drawing.SystemColors.Window;
            cboDataViews.DisplayLayout.Override.GroupByRowAppearance = appearance173;
            appearance174.TextHAlignAsString = "Left";
            cboDataViews.DisplayLayout.Override.HeaderAppearance = appearance174;
            cboDataViews.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cboDataViews.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance175.BackColor = System.Drawing.SystemColors.Window;
            appearance175.BorderColor = System.Drawing.Color.Silver;
            cboDataViews.DisplayLayout.Override.RowAppearance = appearance175;
            cboDataViews.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance176.BackColor = System.Drawing.SystemColors.ControlLight;
            cboDataViews.DisplayLayout.Override.TemplateAddRowAppearance = appearance176;
            cboDataViews.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cboDataViews.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cboDataViews.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cboDataViews.Location = new System.Drawing.Point(95, 74);
            cboDataViews.Name = "cboDataViews";
            cboDataViews.Size = new System.Drawing.Size(289, 22);
            cboDataViews.TabIndex = 593;
            // 
            // pnlPreset
            // 
            pnlPreset.Location = new System.Drawing.Point(95, 45);
            pnlPreset.Name = "pnlPreset";
            pnlPreset.Size = new System.Drawing.Size(290, 21);
            pnlPreset.TabIndex = 586;
            // 
            // UltraLabel17
            // 
            appearance177.FontData.Name = "Tahoma";
            appearance177.FontData.SizeInPoints = 8.25f;
            UltraLabel17.Appearance = appearance177;
            UltraLabel17.AutoSize = true;
            UltraLabel17.Location = new System.Drawing.Point(8, 76);
            UltraLabel17.Name = "UltraLabel17";
            UltraLabel17.Size = new System.Drawing.Size(60, 15);
            UltraLabel17.TabIndex = 592;
            UltraLabel17.Text = "Data Views";
            // 
            // UltraLabel18
            // 
            appearance178.FontData.Name = "Tahoma";
            appearance178.FontData.SizeInPoints = 8.25f;
            UltraLabel18.Appearance = appearance178;
            UltraLabel18.AutoSize = true;
            UltraLabel18.Location = new System.Drawing.Point(-74, 547);
            UltraLabel18.Name = "UltraLabel18";
            UltraLabel18.Size = new System.Drawing.Size(63, 15);
            UltraLabel18.TabIndex = 571;
            UltraLabel18.Text = "Date Range";
            UltraLabel18.Visible = false;
            // 
            // UltraLabel19
            // 
            appearance179.FontData.Name = "Tahoma";
            appearance179.FontData.SizeInPoints = 8.25f;
            UltraLabel19.Appearance = appearance179;
            UltraLabel19.AutoSize = true;
            UltraLabel19.Location = new System.Drawing.Point(8, 141);
            UltraLabel19.Name = "UltraLabel19";
            UltraLabel19.Size = new System.Drawing.Size(60, 15);
            UltraLabel19.TabIndex = 570;
            UltraLabel19.Text = "Group By *";
            // 
            // cboBacklogBy
            // 
            appearance180.FontData.Name = "Tahoma";
            appearance180.FontData.SizeInPoints = 8.25f;
            cboBacklogBy.Appearance = appearance180;
            cboBacklogBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboBacklogBy.AutoSize = false;
            cboBacklogBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboBacklogBy.LimitToList = true;
            cboBacklogBy.Location = new System.Drawing.Point(95, 139);
            cboBacklogBy.Name = "cboBacklogBy";
            cboBacklogBy.Size = new System.Drawing.Size(165, 22);
            cboBacklogBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboBacklogBy.TabIndex = 569;
            // 
            // UltraLabel30
            // 
            appearance181.FontData.Name = "Tahoma";
            appearance181.FontData.SizeInPoints = 8.25f;
            UltraLabel30.Appearance = appearance181;
            UltraLabel30.AutoSize = true;
            UltraLabel30.Location = new System.Drawing.Point(8, 231);
            UltraLabel30.Name = "UltraLabel30";
            UltraLabel30.Size = new System.Drawing.Size(43, 15);
            UltraLabel30.TabIndex = 565;
            UltraLabel30.Text = "Division";
            // 
            // cboIncludeColumns
            // 
            appearance182.FontData.Name = "Tahoma";
            appearance182.FontData.SizeInPoints = 8.25f;
            cboIncludeColumns.Appearance = appearance182;
            cboIncludeColumns.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboIncludeColumns.AutoSize = false;
            cboIncludeColumns.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboIncludeColumns.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            cboIncludeColumns.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            cboIncludeColumns.CheckedListSettings.ListSeparator = ",";
            cboIncludeColumns.Location = new System.Drawing.Point(95, 166);
            cboIncludeColumns.Name = "cboIncludeColumns";
            cboIncludeColumns.Size = new System.Drawing.Size(291, 22);
            cboIncludeColumns.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboIncludeColumns.TabIndex = 579;
            // 
            // cboPeriodType
            // 
            appearance183.FontData.Name = "Tahoma";
            appearance183.FontData.SizeInPoints = 8.25f;
            cboPeriodType.Appearance = appearance183;
            cboPeriodType.AutoSize = false;
            cboPeriodType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboPeriodType.Location = new System.Drawing.Point(95, 256);
            cboPeriodType.Name = "cboPeriodType";
            cboPeriodType.Size = new System.Drawing.Size(167, 22);
            cboPeriodType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboPeriodType.TabIndex = 575;
            // 
            // UltraLabel31
            // 
            appearance184.FontData.Name = "Tahoma";
            appearance184.FontData.SizeInPoints = 8.25f;
            UltraLabel31.Appearance = appearance184;
            UltraLabel31.AutoSize = true;
            UltraLabel31.Location = new System.Drawing.Point(8, 168);
            UltraLabel31.Name = "UltraLabel31";
            UltraLabel31.Size = new System.Drawing.Size(55, 15);
            UltraLabel31.TabIndex = 580;
            UltraLabel31.Text = "Value(s) *";
            // 
            // cboDivision
            // 
            appearance185.FontData.Name = "Tahoma";
            appearance185.FontData.SizeInPoints = 8.25f;
            cboDivision.Appearance = appearance185;
            cboDivision.AutoSize = false;
            cboDivision.Location = new System.Drawing.Point(95, 229);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new System.Drawing.Size(165, 22);
            cboDivision.TabIndex = 564;
            // 
            // UltraLabel32
            // 
            appearance186.FontData.Name = "Tahoma";
            appearance186.FontData.SizeInPoints = 8.25f;
            UltraLabel32.Appearance = appearance186;
            UltraLabel32.AutoSize = true;
            UltraLabel32.Location = new System.Drawing.Point(8, 258);
            UltraLabel32.Name = "UltraLabel32";
            UltraLabel32.Size = new System.Drawing.Size(73, 15);
            UltraLabel32.TabIndex = 576;
            UltraLabel32.Text = "Time Period *";
            // 
            // OptPeriodDate
            // 
            OptPeriodDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            OptPeriodDate.Enabled = false;
            valueListItem1.DataValue = "Today";
            valueListItem1.DisplayText = "Today";
            valueListItem2.DataValue = "Yesterday";
            valueListItem2.DisplayText = "Yesterday";
            valueListItem3.DataValue = "Tomorrow";
            valueListItem3.DisplayText = "Tomorrow";
            valueListItem4.DataValue = "ThisWeek";
            valueListItem4.DisplayText = "This Week";
            valueListItem5.DataValue = "LastWeek";
            valueListItem5.DisplayText = "Last Week";
            valueListItem6.DataValue = "NextWeek";
            valueListItem6.DisplayText = "Next Week";
            valueListItem7.DataValue = "ThisMonth";
            valueListItem7.DisplayText = "This Month";
            valueListItem8.DataValue = "LastMonth";
            valueListItem8.DisplayText = "Last Month";
            valueListItem9.DataValue = "NextMonth";
            valueListItem9.DisplayText = "Next Month";
            valueListItem10.DataValue = "ThisQuarter";
            valueListItem10.DisplayText = "This Quarter";
            valueListItem11.DataValue = "LastQuarter";
            valueListItem11.DisplayText = "Last Quarter";
            valueListItem12.DataValue = "NextQuarter";
            valueListItem12.DisplayText = "Next Quarter";
            valueListItem13.DataValue = "ThisYTD";
            valueListItem13.DisplayText = "This Year To Date";
            valueListItem14.DataValue = "LastYTD";
            valueListItem14.DisplayText = "Last Year To Date";
            valueListItem15.DataValue = "ThisYear";
            valueListItem15.DisplayText = "This Year";
            valueListItem16.DataValue = "LastYear";
            valueListItem16.DisplayText = "Last Year";
            valueListItem17.DataValue = "NextYear";
            valueListItem17.DisplayText = "Next Year";
            valueListItem18.DataValue = "Last2Years";
            valueListItem18.DisplayText = "Last 2 years";
            valueListItem19.DataValue = "Never";
            valueListItem19.DisplayText = "Never";
            valueListItem20.DataValue = "AnyTime";
            valueListItem20.DisplayText = "Any Time";
            valueListItem21.DataValue = "InThePast";
            valueListItem21.DisplayText = "In The Past";
            valueListItem22.DataValue = "InTheFuture";
            valueListItem22.DisplayText = "In The Future";
            valueListItem23.DataValue = "Custom";
            valueListItem23.DisplayText = "Custom";
            OptPeriodDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6, valueListItem7, valueListItem8, valueListItem9, valueListItem10, valueListItem11, valueListItem12, valueListItem13, valueListItem14, valueListItem15, valueListItem16, valueListItem17, valueListItem18, valueListItem19, valueListItem20, valueListItem21, valueListItem22, valueListItem23 });
            OptPeriodDate.ItemSpacingHorizontal = 14;
            OptPeriodDate.ItemSpacingVertical = 10;
            OptPeriodDate.Location = new System.Drawing.Point(97, 284);
            OptPeriodDate.Name = "OptPeriodDate";
            OptPeriodDate.Size = new System.Drawing.Size(524, 122);
            OptPeriodDate.TabIndex = 581;
            OptPeriodDate.TextIndentation = 4;
            // 
            // ddbDashboardBacklog
            // 
            ddbDashboardBacklog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance231.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            ddbDashboardBacklog.Appearance = appearance231;
            ddbDashboardBacklog.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            ddbDashboardBacklog.Location = new System.Drawing.Point(-76, 543);
            ddbDashboardBacklog.Margin = new System.Windows.Forms.Padding(0);
            ddbDashboardBacklog.Name = "ddbDashboardBacklog";
            ddbDashboardBacklog.PopupItemKey = "scDashboardBacklog";
            ddbDashboardBacklog.PopupItemProvider = pcDashboardBacklog;
            ddbDashboardBacklog.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            ddbDashboardBacklog.ShowFocusRect = false;
            ddbDashboardBacklog.ShowOutline = false;
            ddbDashboardBacklog.Size = new System.Drawing.Size(71, 20);
            ddbDashboardBacklog.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnLeft;
            ddbDashboardBacklog.TabIndex = 14;
            ddbDashboardBacklog.Text = "Options";
            // 
            // pcDashboardBacklog
            // 
            pcDashboardBacklog.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.WindowsVista;
            pcDashboardBacklog.PopupControl = scBookingsBarChart;
            // 
            // UltraSplitter2
            // 
            UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter2.Location = new System.Drawing.Point(0, 568);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 270;
            UltraSplitter2.Size = new System.Drawing.Size(0, 4);
            UltraSplitter2.TabIndex = 4;
            // 
            // pnlGrid1
            // 
            pnlGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlGrid1.Location = new System.Drawing.Point(0, 572);
            pnlGrid1.Name = "pnlGrid1";
            pnlGrid1.Size = new System.Drawing.Size(0, 0);
            pnlGrid1.TabIndex = 3;
            // 
            // pieBookingsBy
            // 
            pieBookingsBy.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
            pieBookingsBy.Axis.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            paintElement17.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement17.Fill = System.Drawing.Color.FromArgb(252, 252, 252);
            pieBookingsBy.Axis.PE = paintElement17;
            pieBookingsBy.Axis.X.Extent = 64;
            pieBookingsBy.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 7.5f);
            pieBookingsBy.Axis.X.Labels.FontColor = System.Drawing.Color.FromArgb(18, 18, 18);
            pieBookingsBy.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$#,###,###>";
            pieBookingsBy.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.X.Labels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] { rotateAxisLabelLayoutBehavior5 });
            pieBookingsBy.Axis.X.Labels.Layout.Padding = 4;
            pieBookingsBy.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.X.Labels.OrientationAngle = 37;
            pieBookingsBy.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.X.Labels.SeriesLabels.FormatString = "";
            pieBookingsBy.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            fontScalingAxisLabelLayoutBehavior5.UseOnlyToPreventCollisions = false;
            pieBookingsBy.Axis.X.Labels.SeriesLabels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] { fontScalingAxisLabelLayoutBehavior5, rotateAxisLabelLayoutBehavior6 });
            pieBookingsBy.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.X.Labels.SeriesLabels.Visible = true;
            pieBookingsBy.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.X.Labels.Visible = true;
            pieBookingsBy.Axis.X.LineColor = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.X.LineThickness = 1;
            pieBookingsBy.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.X.MajorGridLines.Visible = true;
            pieBookingsBy.Axis.X.Margin.Far.Value = 3.84615384615385D;
            pieBookingsBy.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.X.MinorGridLines.Visible = false;
            pieBookingsBy.Axis.X.ScrollScale.Height = 6;
            pieBookingsBy.Axis.X.ScrollScale.Width = 6;
            pieBookingsBy.Axis.X.StripLines.Visible = true;
            pieBookingsBy.Axis.X.TickmarkInterval = 50D;
            pieBookingsBy.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy.Axis.X.Visible = true;
            pieBookingsBy.Axis.X2.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            pieBookingsBy.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.FormatString = "";
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.X2.Labels.SeriesLabels.Visible = true;
            pieBookingsBy.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.X2.Labels.Visible = false;
            pieBookingsBy.Axis.X2.LineThickness = 1;
            pieBookingsBy.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.X2.MajorGridLines.Visible = true;
            pieBookingsBy.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.X2.MinorGridLines.Visible = false;
            pieBookingsBy.Axis.X2.TickmarkInterval = 40D;
            pieBookingsBy.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy.Axis.X2.Visible = false;
            pieBookingsBy.Axis.Y.Extent = 110;
            pieBookingsBy.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Y.Labels.Layout.Padding = 20;
            pieBookingsBy.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.OrientationAngle = 85;
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy.Axis.Y.Labels.SeriesLabels.Visible = true;
            pieBookingsBy.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Y.Labels.Visible = false;
            pieBookingsBy.Axis.Y.LineColor = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.Y.LineThickness = 1;
            pieBookingsBy.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Silver;
            pieBookingsBy.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Y.MajorGridLines.Visible = true;
            pieBookingsBy.Axis.Y.Margin.Far.Value = 0.970873786407767D;
            pieBookingsBy.Axis.Y.Margin.Near.Value = 1.73913043478261D;
            pieBookingsBy.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Y.MinorGridLines.Visible = false;
            pieBookingsBy.Axis.Y.ScrollScale.Height = 6;
            pieBookingsBy.Axis.Y.ScrollScale.Width = 6;
            pieBookingsBy.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy.Axis.Y.Visible = true;
            pieBookingsBy.Axis.Y2.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Visible = true;
            pieBookingsBy.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Y2.Labels.Visible = false;
            pieBookingsBy.Axis.Y2.LineThickness = 1;
            pieBookingsBy.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Y2.MajorGridLines.Visible = true;
            pieBookingsBy.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Y2.MinorGridLines.Visible = false;
            pieBookingsBy.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy.Axis.Y2.Visible = false;
            pieBookingsBy.Axis.Z.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            pieBookingsBy.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Z.Labels.SeriesLabels.Visible = true;
            pieBookingsBy.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Z.Labels.Visible = true;
            pieBookingsBy.Axis.Z.LineThickness = 1;
            pieBookingsBy.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Z.MajorGridLines.Visible = true;
            pieBookingsBy.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Z.MinorGridLines.Visible = false;
            pieBookingsBy.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy.Axis.Z.Visible = false;
            pieBookingsBy.Axis.Z2.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Visible = true;
            pieBookingsBy.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy.Axis.Z2.Labels.Visible = false;
            pieBookingsBy.Axis.Z2.LineThickness = 1;
            pieBookingsBy.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Z2.MajorGridLines.Visible = true;
            pieBookingsBy.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy.Axis.Z2.MinorGridLines.Visible = false;
            pieBookingsBy.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy.Axis.Z2.Visible = false;
            pieBookingsBy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pieBookingsBy.Border.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy.Border.CornerRadius = 4;
            pieBookingsBy.ColorModel.AlphaLevel = ((byte)(230));
            pieBookingsBy.ColorModel.ColorBegin = System.Drawing.Color.Indigo;
            pieBookingsBy.ColorModel.ColorEnd = System.Drawing.Color.Yellow;
            pieBookingsBy.Dock = System.Windows.Forms.DockStyle.Fill;
            shadowEffect5.Angle = 45D;
            shadowEffect5.Enabled = false;
            threeDEffect5.Enabled = false;
            pieBookingsBy.Effects.Effects.Add(shadowEffect5);
            pieBookingsBy.Effects.Effects.Add(threeDEffect5);
            pieBookingsBy.EmptyChartText = "Please use the Options button to choose data";
            pieBookingsBy.Legend.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            pieBookingsBy.Legend.BorderColor = System.Drawing.Color.LightGray;
            pieBookingsBy.Legend.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pieBookingsBy.Legend.SpanPercentage = 20;
            pieBookingsBy.Legend.Visible = true;
            pieBookingsBy.Location = new System.Drawing.Point(0, 0);
            pieBookingsBy.Name = "pieBookingsBy";
            pieBookingsBy.Size = new System.Drawing.Size(0, 572);
            pieBookingsBy.TabIndex = 22;
            pieBookingsBy.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            pieBookingsBy.TitleRight.Extent = 10;
            pieBookingsBy.TitleRight.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pieBookingsBy.TitleRight.FontSizeBestFit = true;
            pieBookingsBy.TitleRight.Text = "Orders Booked Year To Date";
            pieBookingsBy.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            pieBookingsBy.Tooltips.Font = new System.Drawing.Font("Segoe UI", 7.75f);
            pieBookingsBy.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL> - <SERIES_LABEL>";
            pieBookingsBy.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            pieBookingsBy.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // UltraSplitter6
            // 
            UltraSplitter6.Location = new System.Drawing.Point(0, 0);
            UltraSplitter6.Name = "UltraSplitter6";
            UltraSplitter6.RestoreExtent = 713;
            UltraSplitter6.Size = new System.Drawing.Size(4, 572);
            UltraSplitter6.TabIndex = 5;
            UltraSplitter6.Visible = false;
            // 
            // UltraToolTipManager1
            // 
            this.UltraToolTipManager1.ContainingControl = this;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(Panel9);
            Panel2.Controls.Add(UltraSplitter6);
            Panel2.Controls.Add(pnlLeft);
            Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(853, 572);
            Panel2.TabIndex = 5;
            // 
            // Panel9
            // 
            Panel9.Controls.Add(scBookingsBarChart2);
            Panel9.Controls.Add(ddbDashboardBacklog2);
            Panel9.Controls.Add(UltraSplitter7);
            Panel9.Controls.Add(pnlGrid2);
            Panel9.Controls.Add(pieBookingsBy2);
            Panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel9.Location = new System.Drawing.Point(4, 0);
            Panel9.Name = "Panel9";
            Panel9.Size = new System.Drawing.Size(849, 572);
            Panel9.TabIndex = 6;
            // 
            // scBookingsBarChart2
            // 
            // 
            // scBookingsBarChart2.ClientArea
            // 
            scBookingsBarChart2.ClientArea.Controls.Add(txtCustomSortBy2);
            scBookingsBarChart2.ClientArea.Controls.Add(chkCustomOrderbyDesc2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel33);
            scBookingsBarChart2.ClientArea.Controls.Add(chkUseCustom2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraButton3);
            scBookingsBarChart2.ClientArea.Controls.Add(btnLoadCustom2);
            scBookingsBarChart2.ClientArea.Controls.Add(txtFullSQLQuery2);
            scBookingsBarChart2.ClientArea.Controls.Add(pnlCustom2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel7);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel8);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel9);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel10);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel12);
            scBookingsBarChart2.ClientArea.Controls.Add(ZoomPerc2);
            scBookingsBarChart2.ClientArea.Controls.Add(btnCustomizeGraph2);
            scBookingsBarChart2.ClientArea.Controls.Add(chkDescending2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel13);
            scBookingsBarChart2.ClientArea.Controls.Add(cboOrderBy2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel20);
            scBookingsBarChart2.ClientArea.Controls.Add(txtCustomSQL2);
            scBookingsBarChart2.ClientArea.Controls.Add(chkPreferCount2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel21);
            scBookingsBarChart2.ClientArea.Controls.Add(TopN2);
            scBookingsBarChart2.ClientArea.Controls.Add(cboDataViews2);
            scBookingsBarChart2.ClientArea.Controls.Add(pnlPreset2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel22);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel23);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel24);
            scBookingsBarChart2.ClientArea.Controls.Add(cboBacklogBy2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel27);
            scBookingsBarChart2.ClientArea.Controls.Add(cboIncludeColumns2);
            scBookingsBarChart2.ClientArea.Controls.Add(cboPeriodType2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel28);
            scBookingsBarChart2.ClientArea.Controls.Add(cboDivision2);
            scBookingsBarChart2.ClientArea.Controls.Add(UltraLabel29);
            scBookingsBarChart2.ClientArea.Controls.Add(OptPeriodDate2);
            scBookingsBarChart2.Location = new System.Drawing.Point(-4000, -2000);
            scBookingsBarChart2.Name = "scBookingsBarChart2";
            scBookingsBarChart2.Size = new System.Drawing.Size(756, 469);
            scBookingsBarChart2.TabIndex = 22;
            scBookingsBarChart2.Visible = false;
            // 
            // txtCustomSortBy2
            // 
            txtCustomSortBy2.Location = new System.Drawing.Point(96, 442);
            txtCustomSortBy2.Name = "txtCustomSortBy2";
            txtCustomSortBy2.Size = new System.Drawing.Size(197, 21);
            txtCustomSortBy2.TabIndex = 638;
            // 
            // chkCustomOrderbyDesc2
            // 
            chkCustomOrderbyDesc2.Location = new System.Drawing.Point(300, 446);
            chkCustomOrderbyDesc2.Name = "chkCustomOrderbyDesc2";
            chkCustomOrderbyDesc2.Size = new System.Drawing.Size(83, 14);
            chkCustomOrderbyDesc2.TabIndex = 637;
            chkCustomOrderbyDesc2.Text = "Descending";
            // 
            // UltraLabel33
            // 
            UltraLabel33.AutoSize = true;
            UltraLabel33.Location = new System.Drawing.Point(9, 446);
            UltraLabel33.Name = "UltraLabel33";
            UltraLabel33.Size = new System.Drawing.Size(83, 14);
            UltraLabel33.TabIndex = 636;
            UltraLabel33.Text = "Custom Sort By";
            // 
            // chkUseCustom2
            // 
            chkUseCustom2.Location = new System.Drawing.Point(615, 259);
            chkUseCustom2.Name = "chkUseCustom2";
            chkUseCustom2.Size = new System.Drawing.Size(120, 20);
            chkUseCustom2.TabIndex = 630;
            chkUseCustom2.Text = "Use Custom Query";
            // 
            // UltraButton3
            // 
            UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
            UltraButton3.Location = new System.Drawing.Point(412, 442);
            UltraButton3.Name = "UltraButton3";
            UltraButton3.Size = new System.Drawing.Size(205, 22);
            UltraButton3.TabIndex = 634;
            UltraButton3.Text = "Un-hide Second Grid for Comparison";
            // 
            // btnLoadCustom2
            // 
            btnLoadCustom2.Location = new System.Drawing.Point(685, 286);
            btnLoadCustom2.Name = "btnLoadCustom2";
            btnLoadCustom2.Size = new System.Drawing.Size(46, 20);
            btnLoadCustom2.TabIndex = 633;
            btnLoadCustom2.Text = "Load";
            btnLoadCustom2.Visible = false;
            // 
            // txtFullSQLQuery2
            // 
            txtFullSQLQuery2.Location = new System.Drawing.Point(405, 45);
            txtFullSQLQuery2.Multiline = true;
            txtFullSQLQuery2.Name = "txtFullSQLQuery2";
            txtFullSQLQuery2.Size = new System.Drawing.Size(332, 208);
            txtFullSQLQuery2.TabIndex = 622;
            // 
            // pnlCustom2
            // 
            pnlCustom2.Controls.Add(UltraLabel2);
            pnlCustom2.Controls.Add(dtStart2);
            pnlCustom2.Controls.Add(UltraButton2);
            pnlCustom2.Controls.Add(UltraLabel3);
            pnlCustom2.Controls.Add(dtEnd2);
            pnlCustom2.Location = new System.Drawing.Point(384, 263);
            pnlCustom2.Name = "pnlCustom2";
            pnlCustom2.Size = new System.Drawing.Size(132, 85);
            pnlCustom2.TabIndex = 573;
            pnlCustom2.Visible = false;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraLabel2.Location = new System.Drawing.Point(6, 36);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(23, 15);
            UltraLabel2.TabIndex = 608;
            UltraLabel2.Text = "End";
            // 
            // dtStart2
            // 
            appearance191.FontData.Name = "Tahoma";
            appearance191.FontData.SizeInPoints = 7.25f;
            dtStart2.Appearance = appearance191;
            dtStart2.AutoSize = false;
            dtStart2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            dtStart2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtStart2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dtStart2.Location = new System.Drawing.Point(38, 8);
            dtStart2.MaskInput = "{date}";
            dtStart2.Name = "dtStart2";
            dtStart2.Size = new System.Drawing.Size(87, 20);
            dtStart2.TabIndex = 605;
            dtStart2.Value = null;
            // 
            // UltraButton2
            // 
            UltraButton2.Location = new System.Drawing.Point(90, 60);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.Size = new System.Drawing.Size(35, 19);
            UltraButton2.TabIndex = 624;
            UltraButton2.Text = "Set";
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraLabel3.Location = new System.Drawing.Point(6, 11);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(28, 15);
            UltraLabel3.TabIndex = 607;
            UltraLabel3.Text = "Start";
            // 
            // dtEnd2
            // 
            appearance192.FontData.Name = "Tahoma";
            appearance192.FontData.SizeInPoints = 7.25f;
            dtEnd2.Appearance = appearance192;
            dtEnd2.AutoSize = false;
            dtEnd2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            dtEnd2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtEnd2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dtEnd2.Location = new System.Drawing.Point(38, 33);
            dtEnd2.MaskInput = "{date}";
            dtEnd2.Name = "dtEnd2";
            dtEnd2.Size = new System.Drawing.Size(87, 21);
            dtEnd2.TabIndex = 606;
            dtEnd2.Value = null;
            // 
            // UltraLabel7
            // 
            appearance193.FontData.Name = "Tahoma";
            appearance193.FontData.SizeInPoints = 8.25f;
            UltraLabel7.Appearance = appearance193;
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(9, 48);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(73, 15);
            UltraLabel7.TabIndex = 629;
            UltraLabel7.Text = "Saved Graphs";
            // 
            // UltraLabel8
            // 
            UltraLabel8.Location = new System.Drawing.Point(152, 106);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(254, 15);
            UltraLabel8.TabIndex = 628;
            UltraLabel8.Text = "The max number of rows to return (Optional).";
            // 
            // UltraLabel9
            // 
            UltraLabel9.Location = new System.Drawing.Point(407, 7);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(332, 28);
            UltraLabel9.TabIndex = 627;
            UltraLabel9.Text = "Write your own query and use it to populate the graph or or watch it build as you choose options.";
            // 
            // UltraLabel10
            // 
            UltraLabel10.Location = new System.Drawing.Point(96, 7);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(290, 28);
            UltraLabel10.TabIndex = 626;
            UltraLabel10.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
            // 
            // UltraLabel12
            // 
            UltraLabel12.AutoSize = true;
            UltraLabel12.Location = new System.Drawing.Point(626, 421);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(43, 14);
            UltraLabel12.TabIndex = 625;
            UltraLabel12.Text = "Scale%";
            // 
            // ZoomPerc2
            // 
            ZoomPerc2.Location = new System.Drawing.Point(674, 416);
            ZoomPerc2.MaskInput = "nnn";
            ZoomPerc2.MaxValue = (object)100;
            ZoomPerc2.MinValue = (object)0;
            ZoomPerc2.Name = "ZoomPerc2";
            ZoomPerc2.Size = new System.Drawing.Size(62, 21);
            ZoomPerc2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ZoomPerc2.SpinIncrement = (object)10;
            ZoomPerc2.TabIndex = 624;
            ZoomPerc2.Value = (object)100;
            // 
            // btnCustomizeGraph2
            // 
            btnCustomizeGraph2.ImageSize = new System.Drawing.Size(11, 11);
            btnCustomizeGraph2.Location = new System.Drawing.Point(621, 442);
            btnCustomizeGraph2.Name = "btnCustomizeGraph2";
            btnCustomizeGraph2.Size = new System.Drawing.Size(116, 22);
            btnCustomizeGraph2.TabIndex = 585;
            btnCustomizeGraph2.Text = "Customize Graph";
            // 
            // chkDescending2
            // 
            chkDescending2.Location = new System.Drawing.Point(300, 419);
            chkDescending2.Name = "chkDescending2";
            chkDescending2.Size = new System.Drawing.Size(83, 14);
            chkDescending2.TabIndex = 621;
            chkDescending2.Text = "Descending";
            // 
            // UltraLabel13
            // 
            UltraLabel13.AutoSize = true;
            UltraLabel13.Location = new System.Drawing.Point(9, 419);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(41, 14);
            UltraLabel13.TabIndex = 619;
            UltraLabel13.Text = "Sort By";
            // 
            // cboOrderBy2
            // 
            appearance194.FontData.Name = "Tahoma";
            appearance194.FontData.SizeInPoints = 8.25f;
            cboOrderBy2.Appearance = appearance194;
            cboOrderBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboOrderBy2.AutoSize = false;
            cboOrderBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboOrderBy2.Location = new System.Drawing.Point(96, 415);
            cboOrderBy2.Name = "cboOrderBy2";
            cboOrderBy2.Size = new System.Drawing.Size(197, 22);
            cboOrderBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboOrderBy2.TabIndex = 618;
            // 
            // UltraLabel20
            // 
            UltraLabel20.AutoSize = true;
            UltraLabel20.Location = new System.Drawing.Point(9, 392);
            UltraLabel20.Name = "UltraLabel20";
            UltraLabel20.Size = new System.Drawing.Size(72, 14);
            UltraLabel20.TabIndex = 617;
            UltraLabel20.Text = "Other Criteria";
            // 
            // txtCustomSQL2
            // 
            txtCustomSQL2.Location = new System.Drawing.Point(96, 389);
            txtCustomSQL2.Name = "txtCustomSQL2";
            txtCustomSQL2.Size = new System.Drawing.Size(291, 21);
            txtCustomSQL2.TabIndex = 616;
            // 
            // chkPreferCount2
            // 
            chkPreferCount2.Location = new System.Drawing.Point(98, 184);
            chkPreferCount2.Name = "chkPreferCount2";
            chkPreferCount2.Size = new System.Drawing.Size(268, 16);
            chkPreferCount2.TabIndex = 614;
            chkPreferCount2.Text = "Use Count of Value Rows Instead of Sum";
            // 
            // UltraLabel21
            // 
            UltraLabel21.AutoSize = true;
            UltraLabel21.Location = new System.Drawing.Point(9, 107);
            UltraLabel21.Name = "UltraLabel21";
            UltraLabel21.Size = new System.Drawing.Size(33, 14);
            UltraLabel21.TabIndex = 613;
            UltraLabel21.Text = "Top n";
            // 
            // TopN2
            // 
            TopN2.Location = new System.Drawing.Point(96, 103);
            TopN2.MaskInput = "nnnn";
            TopN2.MaxValue = (object)9999;
            TopN2.MinValue = (object)0;
            TopN2.Name = "TopN2";
            TopN2.Size = new System.Drawing.Size(51, 21);
            TopN2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            TopN2.SpinIncrement = (object)100;
            TopN2.TabIndex = 612;
            // 
            // cboDataViews2
            // 
            editorButton4.Key = "New";
            editorButton4.Text = "New";
            editorButton5.Key = "Edit";
            editorButton5.Text = "Edit";
            editorButton6.Key = "Set";
            editorButton6.Text = "Set";
            cboDataViews2.ButtonsRight.Add(editorButton4);
            cboDataViews2.ButtonsRight.Add(editorButton5);
            cboDataViews2.ButtonsRight.Add(editorButton6);
            appearance195.BackColor = System.Drawing.SystemColors.Window;
            appearance195.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cboDataViews2.DisplayLayout.Appearance = appearance195;
            cboDataViews2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cboDataViews2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance196.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance196.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance196.BorderColor = System.Drawing.SystemColors.Window;
            cboDataViews2.DisplayLayout.GroupByBox.Appearance = appearance196;
            appearance197.ForeColor = System.Drawing.SystemColors.GrayText;
            cboDataViews2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance197;
            cboDataViews2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance198.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance198.BackColor2 = System.Drawing.SystemColors.Control;
            appearance198.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance198.ForeColor = System.Drawing.SystemColors.GrayText;
            cboDataViews2.DisplayLayout.GroupByBox.PromptAppearance = appearance198;
            cboDataViews2.DisplayLayout.MaxColScrollRegions = 1;
            cboDataViews2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance199.BackColor = System.Drawing.SystemColors.Window;
            appearance199.ForeColor = System.Drawing.SystemColors.ControlText;
            cboDataViews2.DisplayLayout.Override.ActiveCellAppearance = appearance199;
            appearance200.BackColor = System.Drawing.SystemColors.Highlight;
            appearance200.ForeColor = System.Drawing.SystemColors.HighlightText;
            cboDataViews2.DisplayLayout.Override.ActiveRowAppearance = appearance200;
            cboDataViews2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cboDataViews2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance201.BackColor = System.Drawing.SystemColors.Window;
            cboDataViews2.DisplayLayout.Override.CardAreaAppearance = appearance201;
            appearance202.BorderColor = System.Drawing.Color.Silver;
            appearance202.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cboDataViews2.DisplayLayout.Override.CellAppearance = appearance202;
            cboDataViews2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            cboDataViews2.DisplayLayout.Override.CellPadding = 0;
            appearance203.BackColor = System.Drawing.SystemColors.Control;
            appearance203.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance203.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance203.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance203.BorderColor = System.Drawing.SystemColors.Window;
            cboDataViews2.DisplayLayout.Override.GroupByRowAppearance = appearance203;
            appearance204.TextHAlignAsString = "Left";
            cboDataViews2.DisplayLayout.Override.HeaderAppearance = appearance204;
            cboDataViews2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cboDataViews2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance205.BackColor = System.Drawing.SystemColors.Window;
            appearance205.BorderColor = System.Drawing.Color.Silver;
            cboDataViews2.DisplayLayout.Override.RowAppearance = appearance205;
            cboDataViews2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance206.BackColor = System.Drawing.SystemColors.ControlLight;
            cboDataViews2.DisplayLayout.Override.TemplateAddRowAppearance = appearance206;
            cboDataViews2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cboDataViews2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cboDataViews2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cboDataViews2.Location = new System.Drawing.Point(96, 74);
            cboDataViews2.Name = "cboDataViews2";
            cboDataViews2.Size = new System.Drawing.Size(289, 22);
            cboDataViews2.TabIndex = 593;
            // 
            // pnlPreset2
            // 
            pnlPreset2.Location = new System.Drawing.Point(96, 45);
            pnlPreset2.Name = "pnlPreset2";
            pnlPreset2.Size = new System.Drawing.Size(290, 21);
            pnlPreset2.TabIndex = 586;
            // 
            // UltraLabel22
            // 
            appearance207.FontData.Name = "Tahoma";
            appearance207.FontData.SizeInPoints = 8.25f;
            UltraLabel22.Appearance = appearance207;
            UltraLabel22.AutoSize = true;
            UltraLabel22.Location = new System.Drawing.Point(9, 78);
            UltraLabel22.Name = "UltraLabel22";
            UltraLabel22.Size = new System.Drawing.Size(60, 15);
            UltraLabel22.TabIndex = 592;
            UltraLabel22.Text = "Data Views";
            // 
            // UltraLabel23
            // 
            appearance208.FontData.Name = "Tahoma";
            appearance208.FontData.SizeInPoints = 8.25f;
            UltraLabel23.Appearance = appearance208;
            UltraLabel23.AutoSize = true;
            UltraLabel23.Location = new System.Drawing.Point(-74, 547);
            UltraLabel23.Name = "UltraLabel23";
            UltraLabel23.Size = new System.Drawing.Size(63, 15);
            UltraLabel23.TabIndex = 571;
            UltraLabel23.Text = "Date Range";
            UltraLabel23.Visible = false;
            // 
            // UltraLabel24
            // 
            appearance209.FontData.Name = "Tahoma";
            appearance209.FontData.SizeInPoints = 8.25f;
            UltraLabel24.Appearance = appearance209;
            UltraLabel24.AutoSize = true;
            UltraLabel24.Location = new System.Drawing.Point(9, 133);
            UltraLabel24.Name = "UltraLabel24";
            UltraLabel24.Size = new System.Drawing.Size(60, 15);
            UltraLabel24.TabIndex = 570;
            UltraLabel24.Text = "Group By *";
            // 
            // cboBacklogBy2
            // 
            appearance210.FontData.Name = "Tahoma";
            appearance210.FontData.SizeInPoints = 8.25f;
            cboBacklogBy2.Appearance = appearance210;
            cboBacklogBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboBacklogBy2.AutoSize = false;
            cboBacklogBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboBacklogBy2.LimitToList = true;
            cboBacklogBy2.Location = new System.Drawing.Point(96, 129);
            cboBacklogBy2.Name = "cboBacklogBy2";
            cboBacklogBy2.Size = new System.Drawing.Size(165, 22);
            cboBacklogBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboBacklogBy2.TabIndex = 569;
            // 
            // UltraLabel27
            // 
            appearance211.FontData.Name = "Tahoma";
            appearance211.FontData.SizeInPoints = 8.25f;
            UltraLabel27.Appearance = appearance211;
            UltraLabel27.AutoSize = true;
            UltraLabel27.Location = new System.Drawing.Point(9, 211);
            UltraLabel27.Name = "UltraLabel27";
            UltraLabel27.Size = new System.Drawing.Size(43, 15);
            UltraLabel27.TabIndex = 565;
            UltraLabel27.Text = "Division";
            // 
            // cboIncludeColumns2
            // 
            appearance212.FontData.Name = "Tahoma";
            appearance212.FontData.SizeInPoints = 8.25f;
            cboIncludeColumns2.Appearance = appearance212;
            cboIncludeColumns2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboIncludeColumns2.AutoSize = false;
            cboIncludeColumns2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboIncludeColumns2.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            cboIncludeColumns2.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            cboIncludeColumns2.CheckedListSettings.ListSeparator = ",";
            cboIncludeColumns2.Location = new System.Drawing.Point(96, 156);
            cboIncludeColumns2.Name = "cboIncludeColumns2";
            cboIncludeColumns2.Size = new System.Drawing.Size(291, 22);
            cboIncludeColumns2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboIncludeColumns2.TabIndex = 579;
            // 
            // cboPeriodType2
            // 
            appearance213.FontData.Name = "Tahoma";
            appearance213.FontData.SizeInPoints = 8.25f;
            cboPeriodType2.Appearance = appearance213;
            cboPeriodType2.AutoSize = false;
            cboPeriodType2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboPeriodType2.Location = new System.Drawing.Point(96, 234);
            cboPeriodType2.Name = "cboPeriodType2";
            cboPeriodType2.Size = new System.Drawing.Size(167, 22);
            cboPeriodType2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboPeriodType2.TabIndex = 575;
            // 
            // UltraLabel28
            // 
            appearance214.FontData.Name = "Tahoma";
            appearance214.FontData.SizeInPoints = 8.25f;
            UltraLabel28.Appearance = appearance214;
            UltraLabel28.AutoSize = true;
            UltraLabel28.Location = new System.Drawing.Point(9, 160);
            UltraLabel28.Name = "UltraLabel28";
            UltraLabel28.Size = new System.Drawing.Size(55, 15);
            UltraLabel28.TabIndex = 580;
            UltraLabel28.Text = "Value(s) *";
            // 
            // cboDivision2
            // 
            appearance215.FontData.Name = "Tahoma";
            appearance215.FontData.SizeInPoints = 8.25f;
            cboDivision2.Appearance = appearance215;
            cboDivision2.AutoSize = false;
            cboDivision2.Location = new System.Drawing.Point(96, 207);
            cboDivision2.Name = "cboDivision2";
            cboDivision2.Size = new System.Drawing.Size(165, 22);
            cboDivision2.TabIndex = 564;
            // 
            // UltraLabel29
            // 
            appearance216.FontData.Name = "Tahoma";
            appearance216.FontData.SizeInPoints = 8.25f;
            UltraLabel29.Appearance = appearance216;
            UltraLabel29.AutoSize = true;
            UltraLabel29.Location = new System.Drawing.Point(9, 238);
            UltraLabel29.Name = "UltraLabel29";
            UltraLabel29.Size = new System.Drawing.Size(73, 15);
            UltraLabel29.TabIndex = 576;
            UltraLabel29.Text = "Time Period *";
            // 
            // OptPeriodDate2
            // 
            OptPeriodDate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            OptPeriodDate2.Enabled = false;
            valueListItem25.DataValue = "Today";
            valueListItem25.DisplayText = "Today";
            valueListItem26.DataValue = "Yesterday";
            valueListItem26.DisplayText = "Yesterday";
            valueListItem27.DataValue = "Tomorrow";
            valueListItem27.DisplayText = "Tomorrow";
            valueListItem28.DataValue = "ThisWeek";
            valueListItem28.DisplayText = "This Week";
            valueListItem29.DataValue = "LastWeek";
            valueListItem29.DisplayText = "Last Week";
            valueListItem30.DataValue = "NextWeek";
            valueListItem30.DisplayText = "Next Week";
            valueListItem31.DataValue = "ThisMonth";
            valueListItem31.DisplayText = "This Month";
            valueListItem32.DataValue = "LastMonth";
            valueListItem32.DisplayText = "Last Month";
            valueListItem33.DataValue = "NextMonth";
            valueListItem33.DisplayText = "Next Month";
            valueListItem34.DataValue = "ThisQuarter";
            valueListItem34.DisplayText = "This Quarter";
            valueListItem35.DataValue = "LastQuarter";
            valueListItem35.DisplayText = "Last Quarter";
            valueListItem36.DataValue = "NextQuarter";
            valueListItem36.DisplayText = "Next Quarter";
            valueListItem37.DataValue = "ThisYTD";
            valueListItem37.DisplayText = "This Year To Date";
            valueListItem38.DataValue = "LastYTD";
            valueListItem38.DisplayText = "Last Year To Date";
            valueListItem39.DataValue = "ThisYear";
            valueListItem39.DisplayText = "This Year";
            valueListItem40.DataValue = "LastYear";
            valueListItem40.DisplayText = "Last Year";
            valueListItem41.DataValue = "NextYear";
            valueListItem41.DisplayText = "Next Year";
            valueListItem42.DataValue = "Last2Years";
            valueListItem42.DisplayText = "Last 2 years";
            valueListItem43.DataValue = "Never";
            valueListItem43.DisplayText = "Never";
            valueListItem44.DataValue = "AnyTime";
            valueListItem44.DisplayText = "Any Time";
            valueListItem45.DataValue = "InThePast";
            valueListItem45.DisplayText = "In The Past";
            valueListItem46.DataValue = "InTheFuture";
            valueListItem46.DisplayText = "In The Future";
            valueListItem47.DataValue = "Custom";
            valueListItem47.DisplayText = "Custom";
            OptPeriodDate2.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem25, valueListItem26, valueListItem27, valueListItem28, valueListItem29, valueListItem30, valueListItem31, valueListItem32, valueListItem33, valueListItem34, valueListItem35, valueListItem36, valueListItem37, valueListItem38, valueListItem39, valueListItem40, valueListItem41, valueListItem42, valueListItem43, valueListItem44, valueListItem45, valueListItem46, valueListItem47 });
            OptPeriodDate2.ItemSpacingHorizontal = 14;
            OptPeriodDate2.ItemSpacingVertical = 10;
            OptPeriodDate2.Location = new System.Drawing.Point(100, 262);
            OptPeriodDate2.Name = "OptPeriodDate2";
            OptPeriodDate2.Size = new System.Drawing.Size(520, 122);
            OptPeriodDate2.TabIndex = 581;
            OptPeriodDate2.TextIndentation = 4;
            // 
            // ddbDashboardBacklog2
            // 
            ddbDashboardBacklog2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ddbDashboardBacklog2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            ddbDashboardBacklog2.Location = new System.Drawing.Point(5, 543);
            ddbDashboardBacklog2.Margin = new System.Windows.Forms.Padding(0);
            ddbDashboardBacklog2.Name = "ddbDashboardBacklog2";
            ddbDashboardBacklog2.PopupItemKey = "scDashboardBacklog2";
            ddbDashboardBacklog2.PopupItemProvider = pcDashboardBacklog2;
            ddbDashboardBacklog2.RightAlignPopup = Infragistics.Win.DefaultableBoolean.False;
            ddbDashboardBacklog2.ShowFocusRect = false;
            ddbDashboardBacklog2.ShowOutline = false;
            ddbDashboardBacklog2.Size = new System.Drawing.Size(71, 20);
            ddbDashboardBacklog2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnLeft;
            ddbDashboardBacklog2.TabIndex = 15;
            ddbDashboardBacklog2.Text = "Options";
            // 
            // pcDashboardBacklog2
            // 
            pcDashboardBacklog2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.WindowsVista;
            pcDashboardBacklog2.PopupControl = scBookingsBarChart2;
            // 
            // UltraSplitter7
            // 
            UltraSplitter7.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter7.Location = new System.Drawing.Point(0, 568);
            UltraSplitter7.Name = "UltraSplitter7";
            UltraSplitter7.RestoreExtent = 270;
            UltraSplitter7.Size = new System.Drawing.Size(849, 4);
            UltraSplitter7.TabIndex = 6;
            // 
            // pnlGrid2
            // 
            pnlGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlGrid2.Location = new System.Drawing.Point(0, 572);
            pnlGrid2.Name = "pnlGrid2";
            pnlGrid2.Size = new System.Drawing.Size(849, 0);
            pnlGrid2.TabIndex = 5;
            // 
            // pieBookingsBy2
            // 
            pieBookingsBy2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
            pieBookingsBy2.Axis.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            paintElement18.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement18.Fill = System.Drawing.Color.FromArgb(252, 252, 252);
            pieBookingsBy2.Axis.PE = paintElement18;
            pieBookingsBy2.Axis.X.Extent = 64;
            pieBookingsBy2.Axis.X.Labels.Font = new System.Drawing.Font("Segoe UI", 7.5f);
            pieBookingsBy2.Axis.X.Labels.FontColor = System.Drawing.Color.FromArgb(18, 18, 18);
            pieBookingsBy2.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy2.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$#,###,###>";
            pieBookingsBy2.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.X.Labels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] { rotateAxisLabelLayoutBehavior7 });
            pieBookingsBy2.Axis.X.Labels.Layout.Padding = 4;
            pieBookingsBy2.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.X.Labels.OrientationAngle = 37;
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.FormatString = "";
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            fontScalingAxisLabelLayoutBehavior6.UseOnlyToPreventCollisions = false;
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.Layout.BehaviorCollection.AddRange(new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehavior[] { fontScalingAxisLabelLayoutBehavior6, rotateAxisLabelLayoutBehavior8 });
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.X.Labels.SeriesLabels.Visible = true;
            pieBookingsBy2.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.X.Labels.Visible = true;
            pieBookingsBy2.Axis.X.LineColor = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.X.LineThickness = 1;
            pieBookingsBy2.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy2.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.X.MajorGridLines.Visible = true;
            pieBookingsBy2.Axis.X.Margin.Far.Value = 3.84615384615385D;
            pieBookingsBy2.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.X.MinorGridLines.Visible = false;
            pieBookingsBy2.Axis.X.ScrollScale.Height = 6;
            pieBookingsBy2.Axis.X.ScrollScale.Width = 6;
            pieBookingsBy2.Axis.X.StripLines.Visible = true;
            pieBookingsBy2.Axis.X.TickmarkInterval = 20D;
            pieBookingsBy2.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy2.Axis.X.Visible = true;
            pieBookingsBy2.Axis.X2.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy2.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy2.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            pieBookingsBy2.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FormatString = "";
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Visible = true;
            pieBookingsBy2.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.X2.Labels.Visible = false;
            pieBookingsBy2.Axis.X2.LineThickness = 1;
            pieBookingsBy2.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy2.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.X2.MajorGridLines.Visible = true;
            pieBookingsBy2.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.X2.MinorGridLines.Visible = false;
            pieBookingsBy2.Axis.X2.TickmarkInterval = 20D;
            pieBookingsBy2.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy2.Axis.X2.Visible = false;
            pieBookingsBy2.Axis.Y.Extent = 119;
            pieBookingsBy2.Axis.Y.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            pieBookingsBy2.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Y.Labels.Layout.Padding = 20;
            pieBookingsBy2.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.OrientationAngle = 85;
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Visible = true;
            pieBookingsBy2.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Y.Labels.Visible = false;
            pieBookingsBy2.Axis.Y.LineColor = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.Y.LineThickness = 1;
            pieBookingsBy2.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Silver;
            pieBookingsBy2.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Y.MajorGridLines.Visible = true;
            pieBookingsBy2.Axis.Y.Margin.Far.Value = 0.970873786407767D;
            pieBookingsBy2.Axis.Y.Margin.Near.Value = 1.73913043478261D;
            pieBookingsBy2.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Y.MinorGridLines.Visible = false;
            pieBookingsBy2.Axis.Y.ScrollScale.Height = 6;
            pieBookingsBy2.Axis.Y.ScrollScale.Width = 6;
            pieBookingsBy2.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy2.Axis.Y.Visible = true;
            pieBookingsBy2.Axis.Y2.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy2.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy2.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy2.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Visible = true;
            pieBookingsBy2.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Y2.Labels.Visible = false;
            pieBookingsBy2.Axis.Y2.LineThickness = 1;
            pieBookingsBy2.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy2.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Y2.MajorGridLines.Visible = true;
            pieBookingsBy2.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Y2.MinorGridLines.Visible = false;
            pieBookingsBy2.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy2.Axis.Y2.Visible = false;
            pieBookingsBy2.Axis.Z.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            pieBookingsBy2.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy2.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy2.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Visible = true;
            pieBookingsBy2.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Z.Labels.Visible = true;
            pieBookingsBy2.Axis.Z.LineThickness = 1;
            pieBookingsBy2.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy2.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Z.MajorGridLines.Visible = true;
            pieBookingsBy2.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Z.MinorGridLines.Visible = false;
            pieBookingsBy2.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy2.Axis.Z.Visible = false;
            pieBookingsBy2.Axis.Z2.Labels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy2.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy2.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            pieBookingsBy2.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Segoe UI", 7f);
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Visible = true;
            pieBookingsBy2.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            pieBookingsBy2.Axis.Z2.Labels.Visible = false;
            pieBookingsBy2.Axis.Z2.LineThickness = 1;
            pieBookingsBy2.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy2.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Z2.MajorGridLines.Visible = true;
            pieBookingsBy2.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            pieBookingsBy2.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            pieBookingsBy2.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            pieBookingsBy2.Axis.Z2.MinorGridLines.Visible = false;
            pieBookingsBy2.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            pieBookingsBy2.Axis.Z2.Visible = false;
            pieBookingsBy2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pieBookingsBy2.Border.Color = System.Drawing.Color.Gainsboro;
            pieBookingsBy2.Border.CornerRadius = 4;
            pieBookingsBy2.ColorModel.AlphaLevel = ((byte)(230));
            pieBookingsBy2.ColorModel.ColorBegin = System.Drawing.Color.Indigo;
            pieBookingsBy2.ColorModel.ColorEnd = System.Drawing.Color.Yellow;
            pieBookingsBy2.Dock = System.Windows.Forms.DockStyle.Fill;
            shadowEffect6.Angle = 45D;
            shadowEffect6.Enabled = false;
            threeDEffect6.Enabled = false;
            pieBookingsBy2.Effects.Effects.Add(shadowEffect6);
            pieBookingsBy2.Effects.Effects.Add(threeDEffect6);
            pieBookingsBy2.EmptyChartText = "Please use the Options button to choose data";
            pieBookingsBy2.Legend.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            pieBookingsBy2.Legend.BorderColor = System.Drawing.Color.LightGray;
            pieBookingsBy2.Legend.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pieBookingsBy2.Legend.SpanPercentage = 15;
            pieBookingsBy2.Legend.Visible = true;
            pieBookingsBy2.Location = new System.Drawing.Point(0, 0);
            pieBookingsBy2.Name = "pieBookingsBy2";
            pieBookingsBy2.Size = new System.Drawing.Size(849, 572);
            pieBookingsBy2.TabIndex = 21;
            pieBookingsBy2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            pieBookingsBy2.TitleRight.Extent = 10;
            pieBookingsBy2.TitleRight.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pieBookingsBy2.TitleRight.FontSizeBestFit = true;
            pieBookingsBy2.TitleRight.Text = "Orders Booked Year To Date";
            pieBookingsBy2.TitleTop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            pieBookingsBy2.Tooltips.Font = new System.Drawing.Font("Segoe UI", 7.75f);
            pieBookingsBy2.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL> - <SERIES_LABEL>";
            pieBookingsBy2.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            pieBookingsBy2.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // ctlGraphBarWithDates
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel2);
            Name = "ctlGraphBarWithDates";
            Size = new System.Drawing.Size(853, 572);
            pnlLeft.ResumeLayout(false);
            scBookingsBarChart.ClientArea.ResumeLayout(false);
            scBookingsBarChart.ClientArea.PerformLayout();
            scBookingsBarChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCustomSortBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCustomOrderbyDesc).EndInit();
            pnlCustom.ResumeLayout(false);
            pnlCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFullSQLQuery).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseCustom).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZoomPerc).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDescending).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomSQL).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)TopN).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDataViews).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBacklogBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboIncludeColumns).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPeriodType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)OptPeriodDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieBookingsBy).EndInit();
            Panel2.ResumeLayout(false);
            Panel9.ResumeLayout(false);
            scBookingsBarChart2.ClientArea.ResumeLayout(false);
            scBookingsBarChart2.ClientArea.PerformLayout();
            scBookingsBarChart2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCustomSortBy2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCustomOrderbyDesc2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseCustom2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFullSQLQuery2).EndInit();
            pnlCustom2.ResumeLayout(false);
            pnlCustom2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtStart2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZoomPerc2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDescending2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderBy2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomSQL2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferCount2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TopN2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDataViews2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBacklogBy2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboIncludeColumns2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPeriodType2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision2).EndInit();
            ((System.ComponentModel.ISupportInitialize)OptPeriodDate2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieBookingsBy2).EndInit();
            ResumeLayout(false);
        }
    }
}
