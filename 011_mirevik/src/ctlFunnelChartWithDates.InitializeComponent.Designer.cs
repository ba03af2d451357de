using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
	public partial class ctlFunnelChartWithDates : UserControl
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem34 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem35 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem36 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem37 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
			Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.ShadowEffect ShadowEffect1 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
			Infragistics.UltraChart.Resources.Appearance.FunnelChartAppearance FunnelChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.FunnelChartAppearance();
			Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
			Infragistics.Win.Appearance Appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem38 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem39 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem40 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem41 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem42 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem43 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem44 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem45 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem46 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem47 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem48 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem49 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem50 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem51 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem52 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem53 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem54 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem55 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem56 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem57 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem58 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem59 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem60 = new Infragistics.Win.ValueListItem();
			Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.ShadowEffect ShadowEffect2 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
			Infragistics.UltraChart.Resources.Appearance.FunnelChartAppearance FunnelChartAppearance2 = new Infragistics.UltraChart.Resources.Appearance.FunnelChartAppearance();
			this.pnlLeft = new Panel();
			this.scBookingsBarChart = new Infragistics.Win.Misc.UltraPanel();
			this.txtCustomSortBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSortBy.Leave += new EventHandler(this.txtCustomSortBy_Leave);
			this.chkCustomOrderbyDesc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCustomOrderbyDesc.CheckedChanged += new EventHandler(this.chkCustomOrderbyDesc_CheckedChanged);
			this.UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFullSQLQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlCustom = new Panel();
			this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.dtStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.dtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
			this.chkUseCustom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUseCustom.CheckedChanged += new EventHandler(this.chkUseCustom_CheckedChanged);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ZoomPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ZoomPerc.ValueChanged += new EventHandler(this.ZoomPerc_ValueChanged);
			this.btnCustomizeGraph = new Infragistics.Win.Misc.UltraButton();
			this.btnCustomizeGraph.Click += new EventHandler(this.btnCustomizeGraph1_Click_1);
			this.chkDescending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDescending.CheckedChanged += new EventHandler(this.chkDescending_CheckedChanged);
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOrderBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboOrderBy.SelectionChanged += new EventHandler(this.cboOrderBy_SelectionChanged);
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomSQL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSQL.Leave += new EventHandler(this.txtCustomSQL_Leave);
			this.chkPreferCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPreferCount.CheckedChanged += new EventHandler(this.chkPreferCount_CheckedChanged);
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.TopN = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.TopN.Leave += new EventHandler(this.TopN_Leave);
			this.cboDataViews = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cboDataViews.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboDataViews_EditorButtonClick);
			this.cboDataViews.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cboDataViews_RowSelected);
			this.pnlPreset = new Panel();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.cboBacklogBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboBacklogBy.SelectionChanged += new EventHandler(this.cboBacklogBy_SelectionChanged);
			this.UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIncludeColumns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboIncludeColumns.Leave += new EventHandler(this.cboIncludeColumns_Leave);
			this.cboPeriodType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPeriodType.SelectionChanged += new EventHandler(this.cboPeriodType_SelectionChanged);
			this.UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision.SelectionChanged += new EventHandler(this.cboDivision_SelectionChanged);
			this.UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.OptPeriodDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.OptPeriodDate.ValueChanged += new EventHandler(this.OptPeriodDate_ValueChanged);
			this.btnLoadCustom = new Infragistics.Win.Misc.UltraButton();
			this.btnLoadCustom.Click += new EventHandler(this.btnLoadCustom_Click);
			this.ddbDashboardBacklog = new Infragistics.Win.Misc.UltraDropDownButton();
			this.pcDashboardBacklog = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlGrid1 = new Panel();
			this.pieBookingsBy = new Infragistics.Win.UltraWinChart.UltraChart();
			this.UltraSplitter6 = new Infragistics.Win.Misc.UltraSplitter();
			this.UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.Panel2 = new Panel();
			this.Panel9 = new Panel();
			this.scBookingsBarChart2 = new Infragistics.Win.Misc.UltraPanel();
			this.txtCustomSortBy2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSortBy2.Leave += new EventHandler(this.txtCustomSortBy2_Leave);
			this.chkCustomOrderbyDesc2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCustomOrderbyDesc2.CheckedChanged += new EventHandler(this.chkCustomOrderbyDesc2_CheckedChanged);
			this.UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.btnLoadCustom2 = new Infragistics.Win.Misc.UltraButton();
			this.btnLoadCustom2.Click += new EventHandler(this.btnLoadCustom2_Click);
			this.txtFullSQLQuery2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlCustom2 = new Panel();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.dtStart2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.dtEnd2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton2.Click += new EventHandler(this.UltraButton2_Click);
			this.chkUseCustom2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUseCustom2.CheckedChanged += new EventHandler(this.chkUseCustom2_CheckedChanged);
			this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.ZoomPerc2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ZoomPerc2.ValueChanged += new EventHandler(this.ZoomPerc2_ValueChanged);
			this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton3.Click += new EventHandler(this.UltraButton3_Click);
			this.btnCustomizeGraph2 = new Infragistics.Win.Misc.UltraButton();
			this.btnCustomizeGraph2.Click += new EventHandler(this.btnCustomizeGraph2_Click_1);
			this.chkDescending2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDescending2.CheckedChanged += new EventHandler(this.chkDescending2_CheckedChanged);
			this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOrderBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboOrderBy2.SelectionChanged += new EventHandler(this.cboOrderBy2_SelectionChanged);
			this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomSQL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCustomSQL2.Leave += new EventHandler(this.txtCustomSQL2_Leave);
			this.chkPreferCount2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPreferCount2.CheckedChanged += new EventHandler(this.chkPreferCount2_CheckedChanged);
			this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.TopN2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.TopN2.Leave += new EventHandler(this.TopN2_Leave);
			this.cboDataViews2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cboDataViews2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboDataViews2_EditorButtonClick);
			this.cboDataViews2.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cboDataViews2_RowSelected);
			this.pnlPreset2 = new Panel();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.cboBacklogBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboBacklogBy2.SelectionChanged += new EventHandler(this.cboBacklogBy2_SelectionChanged);
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIncludeColumns2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboIncludeColumns2.Leave += new EventHandler(this.cboIncludeColumns2_Leave);
			this.cboPeriodType2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPeriodType2.SelectionChanged += new EventHandler(this.cboPeriodType2_SelectionChanged);
			this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision2.SelectionChanged += new EventHandler(this.cboDivision2_SelectionChanged);
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.OptPeriodDate2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.OptPeriodDate2.ValueChanged += new EventHandler(this.OptPeriodDate2_ValueChanged);
			this.ddbDashboardBacklog2 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.pcDashboardBacklog2 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.pieBookingsBy2 = new Infragistics.Win.UltraWinChart.UltraChart();
			this.UltraSplitter7 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlGrid2 = new Panel();
			this.pnlLeft.SuspendLayout();
			this.scBookingsBarChart.ClientArea.SuspendLayout();
			this.scBookingsBarChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtCustomSortBy).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkCustomOrderbyDesc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtFullSQLQuery).BeginInit();
			this.pnlCustom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dtStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtEnd).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)this.cboPeriodType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.OptPeriodDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pieBookingsBy).BeginInit();
			this.Panel2.SuspendLayout();
			this.Panel9.SuspendLayout();
			this.scBookingsBarChart2.ClientArea.SuspendLayout();
			this.scBookingsBarChart2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtCustomSortBy2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkCustomOrderbyDesc2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtFullSQLQuery2).BeginInit();
			this.pnlCustom2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dtStart2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtEnd2).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)this.cboPeriodType2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboDivision2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.OptPeriodDate2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pieBookingsBy2).BeginInit();
			this.SuspendLayout();
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.scBookingsBarChart);
			this.pnlLeft.Controls.Add(this.ddbDashboardBacklog);
			this.pnlLeft.Controls.Add(this.UltraSplitter2);
			this.pnlLeft.Controls.Add(this.pnlGrid1);
			this.pnlLeft.Controls.Add(this.pieBookingsBy);
			this.pnlLeft.Dock = DockStyle.Left;
			this.pnlLeft.Location = new Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new Size(0, 606);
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
			this.scBookingsBarChart.ClientArea.Controls.Add(this.txtFullSQLQuery);
			this.scBookingsBarChart.ClientArea.Controls.Add(this.pnlCustom);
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
			this.scBookingsBarChart.ClientArea.Controls.Add(this.btnLoadCustom);
			this.scBookingsBarChart.Location = new Point(14, 67);
			this.scBookingsBarChart.Name = "scBookingsBarChart";
			this.scBookingsBarChart.Size = new Size(756, 494);
			this.scBookingsBarChart.TabIndex = 21;
			this.scBookingsBarChart.Visible = false;
			// 
			// txtCustomSortBy
			// 
			this.txtCustomSortBy.Location = new Point(103, 464);
			this.txtCustomSortBy.Name = "txtCustomSortBy";
			this.txtCustomSortBy.Size = new Size(197, 21);
			this.txtCustomSortBy.TabIndex = 647;
			// 
			// chkCustomOrderbyDesc
			// 
			this.chkCustomOrderbyDesc.Location = new Point(307, 468);
			this.chkCustomOrderbyDesc.Name = "chkCustomOrderbyDesc";
			this.chkCustomOrderbyDesc.Size = new Size(83, 14);
			this.chkCustomOrderbyDesc.TabIndex = 646;
			this.chkCustomOrderbyDesc.Text = "Descending";
			// 
			// UltraLabel33
			// 
			this.UltraLabel33.AutoSize = true;
			this.UltraLabel33.Location = new Point(16, 468);
			this.UltraLabel33.Name = "UltraLabel33";
			this.UltraLabel33.Size = new Size(83, 14);
			this.UltraLabel33.TabIndex = 645;
			this.UltraLabel33.Text = "Custom Sort By";
			// 
			// txtFullSQLQuery
			// 
			this.txtFullSQLQuery.Location = new Point(407, 43);
			this.txtFullSQLQuery.Multiline = true;
			this.txtFullSQLQuery.Name = "txtFullSQLQuery";
			this.txtFullSQLQuery.Size = new Size(332, 235);
			this.txtFullSQLQuery.TabIndex = 622;
			// 
			// pnlCustom
			// 
			this.pnlCustom.Controls.Add(this.UltraLabel25);
			this.pnlCustom.Controls.Add(this.dtStart);
			this.pnlCustom.Controls.Add(this.UltraLabel26);
			this.pnlCustom.Controls.Add(this.dtEnd);
			this.pnlCustom.Controls.Add(this.UltraButton1);
			this.pnlCustom.Location = new Point(387, 289);
			this.pnlCustom.Name = "pnlCustom";
			this.pnlCustom.Size = new Size(134, 83);
			this.pnlCustom.TabIndex = 573;
			this.pnlCustom.Visible = false;
			// 
			// UltraLabel25
			// 
			this.UltraLabel25.AutoSize = true;
			this.UltraLabel25.Font = new Font("Tahoma", 8.25f);
			this.UltraLabel25.Location = new Point(6, 35);
			this.UltraLabel25.Name = "UltraLabel25";
			this.UltraLabel25.Size = new Size(23, 15);
			this.UltraLabel25.TabIndex = 608;
			this.UltraLabel25.Text = "End";
			// 
			// dtStart
			// 
			Appearance2.FontData.Name = "Tahoma";
			Appearance2.FontData.SizeInPoints = 7.25f;
			this.dtStart.Appearance = Appearance2;
			this.dtStart.AutoSize = false;
			this.dtStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.dtStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtStart.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.dtStart.Location = new Point(40, 7);
			this.dtStart.MaskInput = "{date}";
			this.dtStart.Name = "dtStart";
			this.dtStart.Size = new Size(87, 20);
			this.dtStart.TabIndex = 605;
			this.dtStart.Value = null;
			// 
			// UltraLabel26
			// 
			this.UltraLabel26.AutoSize = true;
			this.UltraLabel26.Font = new Font("Tahoma", 8.25f);
			this.UltraLabel26.Location = new Point(6, 10);
			this.UltraLabel26.Name = "UltraLabel26";
			this.UltraLabel26.Size = new Size(28, 15);
			this.UltraLabel26.TabIndex = 607;
			this.UltraLabel26.Text = "Start";
			// 
			// dtEnd
			// 
			Appearance3.FontData.Name = "Tahoma";
			Appearance3.FontData.SizeInPoints = 7.25f;
			this.dtEnd.Appearance = Appearance3;
			this.dtEnd.AutoSize = false;
			this.dtEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.dtEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtEnd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.dtEnd.Location = new Point(40, 32);
			this.dtEnd.MaskInput = "{date}";
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.Size = new Size(87, 21);
			this.dtEnd.TabIndex = 606;
			this.dtEnd.Value = null;
			// 
			// UltraButton1
			// 
			this.UltraButton1.Location = new Point(92, 57);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new Size(35, 19);
			this.UltraButton1.TabIndex = 574;
			this.UltraButton1.Text = "Set";
			// 
			// chkUseCustom
			// 
			this.chkUseCustom.Location = new Point(615, 281);
			this.chkUseCustom.Name = "chkUseCustom";
			this.chkUseCustom.Size = new Size(124, 20);
			this.chkUseCustom.TabIndex = 630;
			this.chkUseCustom.Text = "Use Custom Query";
			// 
			// UltraLabel1
			// 
			Appearance18.FontData.Name = "Tahoma";
			Appearance18.FontData.SizeInPoints = 8.25f;
			this.UltraLabel1.Appearance = Appearance18;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new Point(16, 46);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new Size(73, 15);
			this.UltraLabel1.TabIndex = 629;
			this.UltraLabel1.Text = "Saved Graphs";
			// 
			// UltraLabel4
			// 
			this.UltraLabel4.Location = new Point(159, 116);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new Size(244, 15);
			this.UltraLabel4.TabIndex = 628;
			this.UltraLabel4.Text = "The max number of rows to return (Optional).";
			// 
			// UltraLabel5
			// 
			this.UltraLabel5.Location = new Point(407, 9);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new Size(332, 28);
			this.UltraLabel5.TabIndex = 627;
			this.UltraLabel5.Text = "Write your own query and use it to populate the graph or or watch it build as you choose options.";
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.Location = new Point(103, 9);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new Size(290, 28);
			this.UltraLabel6.TabIndex = 626;
			this.UltraLabel6.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
			// 
			// UltraLabel11
			// 
			this.UltraLabel11.AutoSize = true;
			this.UltraLabel11.Location = new Point(629, 417);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new Size(43, 14);
			this.UltraLabel11.TabIndex = 625;
			this.UltraLabel11.Text = "Scale%";
			this.UltraLabel11.Visible = false;
			// 
			// ZoomPerc
			// 
			this.ZoomPerc.Location = new Point(677, 413);
			this.ZoomPerc.MaskInput = "nnn";
			this.ZoomPerc.MaxValue = 100;
			this.ZoomPerc.MinValue = 0;
			this.ZoomPerc.Name = "ZoomPerc";
			this.ZoomPerc.Size = new Size(62, 21);
			this.ZoomPerc.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ZoomPerc.SpinIncrement = 10;
			this.ZoomPerc.TabIndex = 624;
			this.ZoomPerc.Value = 100;
			this.ZoomPerc.Visible = false;
			// 
			// btnCustomizeGraph
			// 
			this.btnCustomizeGraph.ImageSize = new Size(11, 11);
			this.btnCustomizeGraph.Location = new Point(633, 439);
			this.btnCustomizeGraph.Name = "btnCustomizeGraph";
			this.btnCustomizeGraph.Size = new Size(106, 21);
			this.btnCustomizeGraph.TabIndex = 585;
			this.btnCustomizeGraph.Text = "Customize Graph";
			// 
			// chkDescending
			// 
			this.chkDescending.Location = new Point(307, 442);
			this.chkDescending.Name = "chkDescending";
			this.chkDescending.Size = new Size(83, 14);
			this.chkDescending.TabIndex = 621;
			this.chkDescending.Text = "Descending";
			// 
			// UltraLabel14
			// 
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.Location = new Point(16, 440);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new Size(41, 14);
			this.UltraLabel14.TabIndex = 619;
			this.UltraLabel14.Text = "Sort By";
			// 
			// cboOrderBy
			// 
			Appearance17.FontData.Name = "Tahoma";
			Appearance17.FontData.SizeInPoints = 8.25f;
			this.cboOrderBy.Appearance = Appearance17;
			this.cboOrderBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboOrderBy.AutoSize = false;
			this.cboOrderBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboOrderBy.Location = new Point(103, 438);
			this.cboOrderBy.Name = "cboOrderBy";
			this.cboOrderBy.Size = new Size(197, 22);
			this.cboOrderBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboOrderBy.TabIndex = 618;
			// 
			// UltraLabel15
			// 
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.Location = new Point(16, 413);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new Size(72, 14);
			this.UltraLabel15.TabIndex = 617;
			this.UltraLabel15.Text = "Other Criteria";
			// 
			// txtCustomSQL
			// 
			this.txtCustomSQL.Location = new Point(103, 412);
			this.txtCustomSQL.Name = "txtCustomSQL";
			this.txtCustomSQL.Size = new Size(291, 21);
			this.txtCustomSQL.TabIndex = 616;
			// 
			// chkPreferCount
			// 
			this.chkPreferCount.Location = new Point(103, 194);
			this.chkPreferCount.Name = "chkPreferCount";
			this.chkPreferCount.Size = new Size(268, 16);
			this.chkPreferCount.TabIndex = 614;
			this.chkPreferCount.Text = "Use Count of Value Rows Instead of Sum";
			// 
			// UltraLabel16
			// 
			this.UltraLabel16.AutoSize = true;
			this.UltraLabel16.Location = new Point(16, 115);
			this.UltraLabel16.Name = "UltraLabel16";
			this.UltraLabel16.Size = new Size(33, 14);
			this.UltraLabel16.TabIndex = 613;
			this.UltraLabel16.Text = "Top n";
			// 
			// TopN
			// 
			this.TopN.Location = new Point(103, 113);
			this.TopN.MaskInput = "nnnn";
			this.TopN.MaxValue = 9999;
			this.TopN.MinValue = 0;
			this.TopN.Name = "TopN";
			this.TopN.Size = new Size(51, 21);
			this.TopN.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.TopN.SpinIncrement = 100;
			this.TopN.TabIndex = 612;
			// 
			// cboDataViews
			// 
			EditorButton2.Key = "New";
			EditorButton2.Text = "New";
			EditorButton3.Key = "Edit";
			EditorButton3.Text = "Edit";
			EditorButton4.Key = "Set";
			EditorButton4.Text = "Set";
			this.cboDataViews.ButtonsRight.Add(EditorButton2);
			this.cboDataViews.ButtonsRight.Add(EditorButton3);
			this.cboDataViews.ButtonsRight.Add(EditorButton4);
			Appearance4.BackColor = SystemColors.Window;
			Appearance4.BorderColor = SystemColors.InactiveCaption;
			this.cboDataViews.DisplayLayout.Appearance = Appearance4;
			this.cboDataViews.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cboDataViews.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			Appearance5.BackColor = SystemColors.ActiveBorder;
			Appearance5.BackColor2 = SystemColors.ControlDark;
			Appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			Appearance5.BorderColor = SystemColors.Window;
			this.cboDataViews.DisplayLayout.GroupByBox.Appearance = Appearance5;
			Appearance8.ForeColor = SystemColors.GrayText;
			this.cboDataViews.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance8;
			this.cboDataViews.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance9.BackColor = SystemColors.ControlLightLight;
			Appearance9.BackColor2 = SystemColors.Control;
			Appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			Appearance9.ForeColor = SystemColors.GrayText;
			this.cboDataViews.DisplayLayout.GroupByBox.PromptAppearance = Appearance9;
			this.cboDataViews.DisplayLayout.MaxColScrollRegions = 1;
			this.cboDataViews.DisplayLayout.MaxRowScrollRegions = 1;
			Appearance10.BackColor = SystemColors.Window;
			Appearance10.ForeColor = SystemColors.ControlText;
			this.cboDataViews.DisplayLayout.Override.ActiveCellAppearance = Appearance10;
			Appearance11.BackColor = SystemColors.Highlight;
			Appearance11.ForeColor = SystemColors.HighlightText;
			this.cboDataViews.DisplayLayout.Override.ActiveRowAppearance = Appearance11;
			this.cboDataViews.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cboDataViews.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			Appearance14.BackColor = SystemColors.Window;
			this.cboDataViews.DisplayLayout.Override.CardAreaAppearance = Appearance14;
			Appearance13.BorderColor = Color.Silver;
			Appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cboDataViews.DisplayLayout.Override.CellAppearance = Appearance13;
			this.cboDataViews.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cboDataViews.DisplayLayout.Override.CellPadding = 0;
			Appearance15.BackColor = SystemColors.Control;
			Appearance15.BackColor2 = SystemColors.ControlDark;
			Appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			Appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			Appearance15.BorderColor = SystemColors.Window;
			this.cboDataViews.DisplayLayout.Override.GroupByRowAppearance = Appearance15;
			Appearance16.TextHAlignAsString = "Left";
			this.cboDataViews.DisplayLayout.Override.HeaderAppearance = Appearance16;
			this.cboDataViews.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cboDataViews.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			Appearance22.BackColor = SystemColors.Window;
			Appearance22.BorderColor = Color.Silver;
			this.cboDataViews.DisplayLayout.Override.RowAppearance = Appearance22;
			this.cboDataViews.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			Appearance23.BackColor = SystemColors.ControlLight;
			this.cboDataViews.DisplayLayout.Override.TemplateAddRowAppearance = Appearance23;
			this.cboDataViews.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cboDataViews.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cboDataViews.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cboDataViews.Location = new Point(103, 74);
			this.cboDataViews.Name = "cboDataViews";
			this.cboDataViews.Size = new Size(289, 22);
			this.cboDataViews.TabIndex = 593;
			// 
			// pnlPreset
			// 
			this.pnlPreset.Location = new Point(103, 45);
			this.pnlPreset.Name = "pnlPreset";
			this.pnlPreset.Size = new Size(290, 21);
			this.pnlPreset.TabIndex = 586;
			// 
			// UltraLabel17
			// 
			Appearance24.FontData.Name = "Tahoma";
			Appearance24.FontData.SizeInPoints = 8.25f;
			this.UltraLabel17.Appearance = Appearance24;
			this.UltraLabel17.AutoSize = true;
			this.UltraLabel17.Location = new Point(16, 76);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new Size(60, 15);
			this.UltraLabel17.TabIndex = 592;
			this.UltraLabel17.Text = "Data Views";
			// 
			// UltraLabel18
			// 
			Appearance20.FontData.Name = "Tahoma";
			Appearance20.FontData.SizeInPoints = 8.25f;
			this.UltraLabel18.Appearance = Appearance20;
			this.UltraLabel18.AutoSize = true;
			this.UltraLabel18.Location = new Point(-74, 547);
			this.UltraLabel18.Name = "UltraLabel18";
			this.UltraLabel18.Size = new Size(63, 15);
			this.UltraLabel18.TabIndex = 571;
			this.UltraLabel18.Text = "Date Range";
			this.UltraLabel18.Visible = false;
			// 
			// UltraLabel19
			// 
			Appearance21.FontData.Name = "Tahoma";
			Appearance21.FontData.SizeInPoints = 8.25f;
			this.UltraLabel19.Appearance = Appearance21;
			this.UltraLabel19.AutoSize = true;
			this.UltraLabel19.Location = new Point(16, 141);
			this.UltraLabel19.Name = "UltraLabel19";
			this.UltraLabel19.Size = new Size(60, 15);
			this.UltraLabel19.TabIndex = 570;
			this.UltraLabel19.Text = "Group By *";
			// 
			// cboBacklogBy
			// 
			Appearance19.FontData.Name = "Tahoma";
			Appearance19.FontData.SizeInPoints = 8.25f;
			this.cboBacklogBy.Appearance = Appearance19;
			this.cboBacklogBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboBacklogBy.AutoSize = false;
			this.cboBacklogBy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboBacklogBy.LimitToList = true;
			this.cboBacklogBy.Location = new Point(103, 139);
			this.cboBacklogBy.Name = "cboBacklogBy";
			this.cboBacklogBy.Size = new Size(165, 22);
			this.cboBacklogBy.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboBacklogBy.TabIndex = 569;
			// 
			// UltraLabel30
			// 
			Appearance12.FontData.Name = "Tahoma";
			Appearance12.FontData.SizeInPoints = 8.25f;
			this.UltraLabel30.Appearance = Appearance12;
			this.UltraLabel30.AutoSize = true;
			this.UltraLabel30.Location = new Point(16, 231);
			this.UltraLabel30.Name = "UltraLabel30";
			this.UltraLabel30.Size = new Size(43, 15);
			this.UltraLabel30.TabIndex = 565;
			this.UltraLabel30.Text = "Division";
			// 
			// cboIncludeColumns
			// 
			Appearance25.FontData.Name = "Tahoma";
			Appearance25.FontData.SizeInPoints = 8.25f;
			this.cboIncludeColumns.Appearance = Appearance25;
			this.cboIncludeColumns.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboIncludeColumns.AutoSize = false;
			this.cboIncludeColumns.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboIncludeColumns.CheckedListSettings.ListSeparator = ",";
			this.cboIncludeColumns.LimitToList = true;
			this.cboIncludeColumns.Location = new Point(103, 166);
			this.cboIncludeColumns.Name = "cboIncludeColumns";
			this.cboIncludeColumns.Size = new Size(291, 22);
			this.cboIncludeColumns.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboIncludeColumns.TabIndex = 579;
			// 
			// cboPeriodType
			// 
			Appearance6.FontData.Name = "Tahoma";
			Appearance6.FontData.SizeInPoints = 8.25f;
			this.cboPeriodType.Appearance = Appearance6;
			this.cboPeriodType.AutoSize = false;
			this.cboPeriodType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPeriodType.Location = new Point(103, 256);
			this.cboPeriodType.Name = "cboPeriodType";
			this.cboPeriodType.Size = new Size(167, 22);
			this.cboPeriodType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboPeriodType.TabIndex = 575;
			// 
			// UltraLabel31
			// 
			Appearance26.FontData.Name = "Tahoma";
			Appearance26.FontData.SizeInPoints = 8.25f;
			this.UltraLabel31.Appearance = Appearance26;
			this.UltraLabel31.AutoSize = true;
			this.UltraLabel31.Location = new Point(16, 168);
			this.UltraLabel31.Name = "UltraLabel31";
			this.UltraLabel31.Size = new Size(55, 15);
			this.UltraLabel31.TabIndex = 580;
			this.UltraLabel31.Text = "Value(s) *";
			// 
			// cboDivision
			// 
			Appearance27.FontData.Name = "Tahoma";
			Appearance27.FontData.SizeInPoints = 8.25f;
			this.cboDivision.Appearance = Appearance27;
			this.cboDivision.AutoSize = false;
			this.cboDivision.Location = new Point(103, 229);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new Size(165, 22);
			this.cboDivision.TabIndex = 564;
			// 
			// UltraLabel32
			// 
			Appearance28.FontData.Name = "Tahoma";
			Appearance28.FontData.SizeInPoints = 8.25f;
			this.UltraLabel32.Appearance = Appearance28;
			this.UltraLabel32.AutoSize = true;
			this.UltraLabel32.Location = new Point(16, 258);
			this.UltraLabel32.Name = "UltraLabel32";
			this.UltraLabel32.Size = new Size(73, 15);
			this.UltraLabel32.TabIndex = 576;
			this.UltraLabel32.Text = "Time Period *";
			// 
			// OptPeriodDate
			// 
			this.OptPeriodDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.OptPeriodDate.Enabled = false;
			ValueListItem1.DataValue = "Today";
			ValueListItem1.DisplayText = "Today";
			ValueListItem2.DataValue = "Yesterday";
			ValueListItem2.DisplayText = "Yesterday";
			ValueListItem3.DataValue = "Tomorrow";
			ValueListItem3.DisplayText = "Tomorrow";
			ValueListItem4.DataValue = "ThisWeek";
			ValueListItem4.DisplayText = "This Week";
			ValueListItem5.DataValue = "LastWeek";
			ValueListItem5.DisplayText = "Last Week";
			ValueListItem6.DataValue = "NextWeek";
			ValueListItem6.DisplayText = "Next Week";
			ValueListItem8.DataValue = "ThisMonth";
			ValueListItem8.DisplayText = "This Month";
			ValueListItem9.DataValue = "LastMonth";
			ValueListItem9.DisplayText = "Last Month";
			ValueListItem12.DataValue = "NextMonth";
			ValueListItem12.DisplayText = "Next Month";
			ValueListItem15.DataValue = "ThisQuarter";
			ValueListItem15.DisplayText = "This Quarter";
			ValueListItem18.DataValue = "LastQuarter";
			ValueListItem18.DisplayText = "Last Quarter";
			ValueListItem19.DataValue = "NextQuarter";
			ValueListItem19.DisplayText = "Next Quarter";
			ValueListItem21.DataValue = "ThisYTD";
			ValueListItem21.DisplayText = "This Year To Date";
			ValueListItem22.DataValue = "LastYTD";
			ValueListItem22.DisplayText = "Last Year To Date";
			ValueListItem23.DataValue = "ThisYear";
			ValueListItem23.DisplayText = "This Year";
			ValueListItem25.DataValue = "LastYear";
			ValueListItem25.DisplayText = "Last Year";
			ValueListItem26.DataValue = "NextYear";
			ValueListItem26.DisplayText = "Next Year";
			ValueListItem29.DataValue = "Last2Years";
			ValueListItem29.DisplayText = "Last 2 years";
			ValueListItem32.DataValue = "Never";
			ValueListItem32.DisplayText = "Never";
			ValueListItem34.DataValue = "AnyTime";
			ValueListItem34.DisplayText = "Any Time";
			ValueListItem35.DataValue = "InThePast";
			ValueListItem35.DisplayText = "In The Past";
			ValueListItem36.DataValue = "InTheFuture";
			ValueListItem36.DisplayText = "In The Future";
			ValueListItem37.DataValue = "Custom";
			ValueListItem37.DisplayText = "Custom";
			this.OptPeriodDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem8, ValueListItem9, ValueListItem12, ValueListItem15, ValueListItem18, ValueListItem19, ValueListItem21, ValueListItem22, ValueListItem23, ValueListItem25, ValueListItem26, ValueListItem29, ValueListItem32, ValueListItem34, ValueListItem35, ValueListItem36, ValueListItem37});
			this.OptPeriodDate.ItemSpacingHorizontal = 14;
			this.OptPeriodDate.ItemSpacingVertical = 10;
			this.OptPeriodDate.Location = new Point(105, 284);
			this.OptPeriodDate.Name = "OptPeriodDate";
			this.OptPeriodDate.Size = new Size(524, 122);
			this.OptPeriodDate.TabIndex = 581;
			this.OptPeriodDate.TextIndentation = 4;
			// 
			// btnLoadCustom
			// 
			this.btnLoadCustom.Location = new Point(683, 307);
			this.btnLoadCustom.Name = "btnLoadCustom";
			this.btnLoadCustom.Size = new Size(46, 19);
			this.btnLoadCustom.TabIndex = 634;
			this.btnLoadCustom.Text = "Load";
			this.btnLoadCustom.Visible = false;
			// 
			// ddbDashboardBacklog
			// 
			this.ddbDashboardBacklog.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Appearance35.BackColor = Color.FromArgb(242, 242, 242);
			this.ddbDashboardBacklog.Appearance = Appearance35;
			this.ddbDashboardBacklog.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ddbDashboardBacklog.Location = new Point(-78, 577);
			this.ddbDashboardBacklog.Margin = new Padding(0);
			this.ddbDashboardBacklog.Name = "ddbDashboardBacklog";
			this.ddbDashboardBacklog.PopupItemKey = "scDashboardBacklog";
			this.ddbDashboardBacklog.PopupItemProvider = this.pcDashboardBacklog;
			this.ddbDashboardBacklog.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
			this.ddbDashboardBacklog.ShowFocusRect = false;
			this.ddbDashboardBacklog.ShowOutline = false;
			this.ddbDashboardBacklog.Size = new Size(71, 20);
			this.ddbDashboardBacklog.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.Button;
			this.ddbDashboardBacklog.TabIndex = 14;
			this.ddbDashboardBacklog.Text = "Options";
			// 
			// pcDashboardBacklog
			// 
			this.pcDashboardBacklog.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.TriangleAtBottomRight;
			this.pcDashboardBacklog.PopupControl = this.scBookingsBarChart;
			// 
			// UltraSplitter2
			// 
			this.UltraSplitter2.BackColor = SystemColors.Control;
			this.UltraSplitter2.Dock = DockStyle.Bottom;
			this.UltraSplitter2.Location = new Point(0, 602);
			this.UltraSplitter2.Name = "UltraSplitter2";
			this.UltraSplitter2.RestoreExtent = 270;
			this.UltraSplitter2.Size = new Size(0, 4);
			this.UltraSplitter2.TabIndex = 4;
			// 
			// pnlGrid1
			// 
			this.pnlGrid1.Dock = DockStyle.Bottom;
			this.pnlGrid1.Location = new Point(0, 606);
			this.pnlGrid1.Name = "pnlGrid1";
			this.pnlGrid1.Size = new Size(0, 0);
			this.pnlGrid1.TabIndex = 3;
			// 
			// pieBookingsBy
			// 
			this.pieBookingsBy.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.FunnelChart;
			this.pieBookingsBy.Axis.BackColor = Color.FromArgb(245, 245, 245);
			PaintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			PaintElement1.Fill = Color.WhiteSmoke;
			this.pieBookingsBy.Axis.PE = PaintElement1;
			this.pieBookingsBy.Axis.X.Labels.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pieBookingsBy.Axis.X.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.X.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.X.Labels.Visible = true;
			this.pieBookingsBy.Axis.X.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.X.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.X.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.X.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.X.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.X.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.X.Visible = true;
			this.pieBookingsBy.Axis.X2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.Axis.X2.Labels.ItemFormatString = "";
			this.pieBookingsBy.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.X2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.X2.Labels.Visible = false;
			this.pieBookingsBy.Axis.X2.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.X2.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.X2.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.X2.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.X2.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.X2.Visible = false;
			this.pieBookingsBy.Axis.Y.Labels.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pieBookingsBy.Axis.Y.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			this.pieBookingsBy.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Y.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Y.Labels.Visible = true;
			this.pieBookingsBy.Axis.Y.LineThickness = 1;
			this.pieBookingsBy.Axis.Y.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Y.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Y.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Y.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Y.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Y.Visible = true;
			this.pieBookingsBy.Axis.Y2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy.Axis.Y2.Labels.ItemFormatString = "";
			this.pieBookingsBy.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Y2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Y2.Labels.Visible = false;
			this.pieBookingsBy.Axis.Y2.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Y2.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Y2.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Y2.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Y2.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Y2.Visible = false;
			this.pieBookingsBy.Axis.Z.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Z.Labels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Z.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Z.Labels.Visible = false;
			this.pieBookingsBy.Axis.Z.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Z.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Z.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Z.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Z.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Z.Visible = true;
			this.pieBookingsBy.Axis.Z2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Z2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy.Axis.Z2.Labels.Visible = false;
			this.pieBookingsBy.Axis.Z2.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Z2.MajorGridLines.Visible = true;
			this.pieBookingsBy.Axis.Z2.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy.Axis.Z2.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Axis.Z2.MinorGridLines.Visible = false;
			this.pieBookingsBy.Axis.Z2.Visible = false;
			this.pieBookingsBy.BackgroundImageLayout = ImageLayout.Center;
			this.pieBookingsBy.Border.Thickness = 0;
			this.pieBookingsBy.ColorModel.AlphaLevel = Convert.ToByte(230);
			this.pieBookingsBy.ColorModel.ColorBegin = Color.DeepSkyBlue;
			this.pieBookingsBy.Dock = DockStyle.Fill;
			ShadowEffect1.Angle = 45d;
			ShadowEffect1.Depth = 4;
			this.pieBookingsBy.Effects.Effects.Add(ShadowEffect1);
			this.pieBookingsBy.Effects.Enabled = false;
			this.pieBookingsBy.EmptyChartText = "Please use the Options button to choose data";
			FunnelChartAppearance1.Labels.FontColor = Color.Empty;
			this.pieBookingsBy.FunnelChart = FunnelChartAppearance1;
			this.pieBookingsBy.Legend.BackgroundColor = Color.FromArgb(242, 242, 242);
			this.pieBookingsBy.Legend.BorderColor = Color.FromArgb(231, 231, 231);
			this.pieBookingsBy.Legend.Font = new Font("Segoe UI", 7.8f);
			this.pieBookingsBy.Legend.FormatString = " <DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
			this.pieBookingsBy.Legend.SpanPercentage = 24;
			this.pieBookingsBy.Legend.Visible = true;
			this.pieBookingsBy.Location = new Point(0, 0);
			this.pieBookingsBy.Name = "pieBookingsBy";
			this.pieBookingsBy.Size = new Size(0, 606);
			this.pieBookingsBy.TabIndex = 16;
			this.pieBookingsBy.TitleBottom.Font = new Font("Segoe UI", 8.25f);
			this.pieBookingsBy.TitleLeft.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy.TitleTop.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
			this.pieBookingsBy.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy.Tooltips.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pieBookingsBy.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
			this.pieBookingsBy.Tooltips.HighlightFillColor = Color.Gainsboro;
			// 
			// UltraSplitter6
			// 
			this.UltraSplitter6.Location = new Point(0, 0);
			this.UltraSplitter6.Name = "UltraSplitter6";
			this.UltraSplitter6.RestoreExtent = 710;
			this.UltraSplitter6.Size = new Size(4, 606);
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
			this.Panel2.Dock = DockStyle.Fill;
			this.Panel2.Location = new Point(0, 0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new Size(894, 606);
			this.Panel2.TabIndex = 5;
			// 
			// Panel9
			// 
			this.Panel9.Controls.Add(this.scBookingsBarChart2);
			this.Panel9.Controls.Add(this.ddbDashboardBacklog2);
			this.Panel9.Controls.Add(this.pieBookingsBy2);
			this.Panel9.Controls.Add(this.UltraSplitter7);
			this.Panel9.Controls.Add(this.pnlGrid2);
			this.Panel9.Dock = DockStyle.Fill;
			this.Panel9.Location = new Point(4, 0);
			this.Panel9.Name = "Panel9";
			this.Panel9.Size = new Size(890, 606);
			this.Panel9.TabIndex = 6;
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
			this.scBookingsBarChart2.Location = new Point(0, 0);
			this.scBookingsBarChart2.Name = "scBookingsBarChart2";
			this.scBookingsBarChart2.Size = new Size(756, 494);
			this.scBookingsBarChart2.TabIndex = 20;
			this.scBookingsBarChart2.Visible = false;
			// 
			// txtCustomSortBy2
			// 
			this.txtCustomSortBy2.Location = new Point(101, 465);
			this.txtCustomSortBy2.Name = "txtCustomSortBy2";
			this.txtCustomSortBy2.Size = new Size(197, 21);
			this.txtCustomSortBy2.TabIndex = 644;
			// 
			// chkCustomOrderbyDesc2
			// 
			this.chkCustomOrderbyDesc2.Location = new Point(305, 469);
			this.chkCustomOrderbyDesc2.Name = "chkCustomOrderbyDesc2";
			this.chkCustomOrderbyDesc2.Size = new Size(83, 14);
			this.chkCustomOrderbyDesc2.TabIndex = 643;
			this.chkCustomOrderbyDesc2.Text = "Descending";
			// 
			// UltraLabel34
			// 
			this.UltraLabel34.AutoSize = true;
			this.UltraLabel34.Location = new Point(14, 469);
			this.UltraLabel34.Name = "UltraLabel34";
			this.UltraLabel34.Size = new Size(83, 14);
			this.UltraLabel34.TabIndex = 642;
			this.UltraLabel34.Text = "Custom Sort By";
			// 
			// btnLoadCustom2
			// 
			this.btnLoadCustom2.Location = new Point(681, 286);
			this.btnLoadCustom2.Name = "btnLoadCustom2";
			this.btnLoadCustom2.Size = new Size(46, 20);
			this.btnLoadCustom2.TabIndex = 631;
			this.btnLoadCustom2.Text = "Load";
			this.btnLoadCustom2.Visible = false;
			// 
			// txtFullSQLQuery2
			// 
			this.txtFullSQLQuery2.Location = new Point(407, 43);
			this.txtFullSQLQuery2.Multiline = true;
			this.txtFullSQLQuery2.Name = "txtFullSQLQuery2";
			this.txtFullSQLQuery2.Size = new Size(332, 212);
			this.txtFullSQLQuery2.TabIndex = 622;
			// 
			// pnlCustom2
			// 
			this.pnlCustom2.Controls.Add(this.UltraLabel7);
			this.pnlCustom2.Controls.Add(this.dtStart2);
			this.pnlCustom2.Controls.Add(this.UltraLabel8);
			this.pnlCustom2.Controls.Add(this.dtEnd2);
			this.pnlCustom2.Controls.Add(this.UltraButton2);
			this.pnlCustom2.Location = new Point(386, 293);
			this.pnlCustom2.Name = "pnlCustom2";
			this.pnlCustom2.Size = new Size(134, 84);
			this.pnlCustom2.TabIndex = 573;
			this.pnlCustom2.Visible = false;
			// 
			// UltraLabel7
			// 
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Font = new Font("Tahoma", 8.25f);
			this.UltraLabel7.Location = new Point(6, 35);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new Size(23, 15);
			this.UltraLabel7.TabIndex = 608;
			this.UltraLabel7.Text = "End";
			// 
			// dtStart2
			// 
			Appearance36.FontData.Name = "Tahoma";
			Appearance36.FontData.SizeInPoints = 7.25f;
			this.dtStart2.Appearance = Appearance36;
			this.dtStart2.AutoSize = false;
			this.dtStart2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.dtStart2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtStart2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.dtStart2.Location = new Point(40, 7);
			this.dtStart2.MaskInput = "{date}";
			this.dtStart2.Name = "dtStart2";
			this.dtStart2.Size = new Size(87, 20);
			this.dtStart2.TabIndex = 605;
			this.dtStart2.Value = null;
			// 
			// UltraLabel8
			// 
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Font = new Font("Tahoma", 8.25f);
			this.UltraLabel8.Location = new Point(6, 10);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new Size(28, 15);
			this.UltraLabel8.TabIndex = 607;
			this.UltraLabel8.Text = "Start";
			// 
			// dtEnd2
			// 
			Appearance37.FontData.Name = "Tahoma";
			Appearance37.FontData.SizeInPoints = 7.25f;
			this.dtEnd2.Appearance = Appearance37;
			this.dtEnd2.AutoSize = false;
			this.dtEnd2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.dtEnd2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtEnd2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.dtEnd2.Location = new Point(40, 32);
			this.dtEnd2.MaskInput = "{date}";
			this.dtEnd2.Name = "dtEnd2";
			this.dtEnd2.Size = new Size(87, 21);
			this.dtEnd2.TabIndex = 606;
			this.dtEnd2.Value = null;
			// 
			// UltraButton2
			// 
			this.UltraButton2.Location = new Point(92, 57);
			this.UltraButton2.Name = "UltraButton2";
			this.UltraButton2.Size = new Size(35, 19);
			this.UltraButton2.TabIndex = 574;
			this.UltraButton2.Text = "Set";
			// 
			// chkUseCustom2
			// 
			this.chkUseCustom2.Location = new Point(612, 260);
			this.chkUseCustom2.Name = "chkUseCustom2";
			this.chkUseCustom2.Size = new Size(122, 20);
			this.chkUseCustom2.TabIndex = 630;
			this.chkUseCustom2.Text = "Use Custom Query";
			// 
			// UltraLabel29
			// 
			Appearance38.FontData.Name = "Tahoma";
			Appearance38.FontData.SizeInPoints = 8.25f;
			this.UltraLabel29.Appearance = Appearance38;
			this.UltraLabel29.AutoSize = true;
			this.UltraLabel29.Location = new Point(14, 48);
			this.UltraLabel29.Name = "UltraLabel29";
			this.UltraLabel29.Size = new Size(73, 15);
			this.UltraLabel29.TabIndex = 629;
			this.UltraLabel29.Text = "Saved Graphs";
			// 
			// UltraLabel28
			// 
			this.UltraLabel28.Location = new Point(157, 116);
			this.UltraLabel28.Name = "UltraLabel28";
			this.UltraLabel28.Size = new Size(244, 15);
			this.UltraLabel28.TabIndex = 628;
			this.UltraLabel28.Text = "The max number of rows to return (Optional).";
			// 
			// UltraLabel23
			// 
			this.UltraLabel23.Location = new Point(407, 9);
			this.UltraLabel23.Name = "UltraLabel23";
			this.UltraLabel23.Size = new Size(332, 28);
			this.UltraLabel23.TabIndex = 627;
			this.UltraLabel23.Text = "Write your own query and use it to populate the graph or or watch it build as you choose options.";
			// 
			// UltraLabel27
			// 
			this.UltraLabel27.Location = new Point(101, 9);
			this.UltraLabel27.Name = "UltraLabel27";
			this.UltraLabel27.Size = new Size(290, 28);
			this.UltraLabel27.TabIndex = 626;
			this.UltraLabel27.Text = "Choose a preset graph from the drop down or choose a Data View  to get started.";
			// 
			// UltraLabel24
			// 
			this.UltraLabel24.AutoSize = true;
			this.UltraLabel24.Location = new Point(407, 262);
			this.UltraLabel24.Name = "UltraLabel24";
			this.UltraLabel24.Size = new Size(43, 14);
			this.UltraLabel24.TabIndex = 625;
			this.UltraLabel24.Text = "Scale%";
			this.UltraLabel24.Visible = false;
			// 
			// ZoomPerc2
			// 
			this.ZoomPerc2.Location = new Point(455, 259);
			this.ZoomPerc2.MaskInput = "nnn";
			this.ZoomPerc2.MaxValue = 100;
			this.ZoomPerc2.MinValue = 0;
			this.ZoomPerc2.Name = "ZoomPerc2";
			this.ZoomPerc2.Size = new Size(62, 21);
			this.ZoomPerc2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ZoomPerc2.SpinIncrement = 10;
			this.ZoomPerc2.TabIndex = 624;
			this.ZoomPerc2.Value = 100;
			this.ZoomPerc2.Visible = false;
			// 
			// UltraButton3
			// 
			this.UltraButton3.ImageSize = new Size(11, 11);
			this.UltraButton3.Location = new Point(422, 464);
			this.UltraButton3.Name = "UltraButton3";
			this.UltraButton3.Size = new Size(207, 22);
			this.UltraButton3.TabIndex = 587;
			this.UltraButton3.Text = "Un-hide Second Grid for Comparison";
			// 
			// btnCustomizeGraph2
			// 
			this.btnCustomizeGraph2.ImageSize = new Size(11, 11);
			this.btnCustomizeGraph2.Location = new Point(633, 464);
			this.btnCustomizeGraph2.Name = "btnCustomizeGraph2";
			this.btnCustomizeGraph2.Size = new Size(106, 22);
			this.btnCustomizeGraph2.TabIndex = 585;
			this.btnCustomizeGraph2.Text = "Customize Graph";
			// 
			// chkDescending2
			// 
			this.chkDescending2.Location = new Point(305, 442);
			this.chkDescending2.Name = "chkDescending2";
			this.chkDescending2.Size = new Size(83, 14);
			this.chkDescending2.TabIndex = 621;
			this.chkDescending2.Text = "Descending";
			// 
			// UltraLabel21
			// 
			this.UltraLabel21.AutoSize = true;
			this.UltraLabel21.Location = new Point(14, 442);
			this.UltraLabel21.Name = "UltraLabel21";
			this.UltraLabel21.Size = new Size(41, 14);
			this.UltraLabel21.TabIndex = 619;
			this.UltraLabel21.Text = "Sort By";
			// 
			// cboOrderBy2
			// 
			Appearance44.FontData.Name = "Tahoma";
			Appearance44.FontData.SizeInPoints = 8.25f;
			this.cboOrderBy2.Appearance = Appearance44;
			this.cboOrderBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboOrderBy2.AutoSize = false;
			this.cboOrderBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboOrderBy2.Location = new Point(101, 438);
			this.cboOrderBy2.Name = "cboOrderBy2";
			this.cboOrderBy2.Size = new Size(197, 22);
			this.cboOrderBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboOrderBy2.TabIndex = 618;
			// 
			// UltraLabel22
			// 
			this.UltraLabel22.AutoSize = true;
			this.UltraLabel22.Location = new Point(14, 415);
			this.UltraLabel22.Name = "UltraLabel22";
			this.UltraLabel22.Size = new Size(72, 14);
			this.UltraLabel22.TabIndex = 617;
			this.UltraLabel22.Text = "Other Criteria";
			// 
			// txtCustomSQL2
			// 
			this.txtCustomSQL2.Location = new Point(101, 412);
			this.txtCustomSQL2.Name = "txtCustomSQL2";
			this.txtCustomSQL2.Size = new Size(291, 21);
			this.txtCustomSQL2.TabIndex = 616;
			// 
			// chkPreferCount2
			// 
			this.chkPreferCount2.Location = new Point(101, 194);
			this.chkPreferCount2.Name = "chkPreferCount2";
			this.chkPreferCount2.Size = new Size(268, 16);
			this.chkPreferCount2.TabIndex = 614;
			this.chkPreferCount2.Text = "Use Count of Value Rows Instead of Sum";
			// 
			// UltraLabel20
			// 
			this.UltraLabel20.AutoSize = true;
			this.UltraLabel20.Location = new Point(14, 117);
			this.UltraLabel20.Name = "UltraLabel20";
			this.UltraLabel20.Size = new Size(33, 14);
			this.UltraLabel20.TabIndex = 613;
			this.UltraLabel20.Text = "Top n";
			// 
			// TopN2
			// 
			this.TopN2.Location = new Point(101, 113);
			this.TopN2.MaskInput = "nnnn";
			this.TopN2.MaxValue = 9999;
			this.TopN2.MinValue = 0;
			this.TopN2.Name = "TopN2";
			this.TopN2.Size = new Size(51, 21);
			this.TopN2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.TopN2.SpinIncrement = 100;
			this.TopN2.TabIndex = 612;
			// 
			// cboDataViews2
			// 
			EditorButton5.Key = "New";
			EditorButton5.Text = "New";
			EditorButton1.Key = "Edit";
			EditorButton1.Text = "Edit";
			EditorButton6.Key = "Set";
			EditorButton6.Text = "Set";
			this.cboDataViews2.ButtonsRight.Add(EditorButton5);
			this.cboDataViews2.ButtonsRight.Add(EditorButton1);
			this.cboDataViews2.ButtonsRight.Add(EditorButton6);
			Appearance39.BackColor = SystemColors.Window;
			Appearance39.BorderColor = SystemColors.InactiveCaption;
			this.cboDataViews2.DisplayLayout.Appearance = Appearance39;
			this.cboDataViews2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cboDataViews2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			Appearance40.BackColor = SystemColors.ActiveBorder;
			Appearance40.BackColor2 = SystemColors.ControlDark;
			Appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			Appearance40.BorderColor = SystemColors.Window;
			this.cboDataViews2.DisplayLayout.GroupByBox.Appearance = Appearance40;
			Appearance42.ForeColor = SystemColors.GrayText;
			this.cboDataViews2.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance42;
			this.cboDataViews2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance43.BackColor = SystemColors.ControlLightLight;
			Appearance43.BackColor2 = SystemColors.Control;
			Appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			Appearance43.ForeColor = SystemColors.GrayText;
			this.cboDataViews2.DisplayLayout.GroupByBox.PromptAppearance = Appearance43;
			this.cboDataViews2.DisplayLayout.MaxColScrollRegions = 1;
			this.cboDataViews2.DisplayLayout.MaxRowScrollRegions = 1;
			Appearance45.BackColor = SystemColors.Window;
			Appearance45.ForeColor = SystemColors.ControlText;
			this.cboDataViews2.DisplayLayout.Override.ActiveCellAppearance = Appearance45;
			Appearance46.BackColor = SystemColors.Highlight;
			Appearance46.ForeColor = SystemColors.HighlightText;
			this.cboDataViews2.DisplayLayout.Override.ActiveRowAppearance = Appearance46;
			this.cboDataViews2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cboDataViews2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			Appearance47.BackColor = SystemColors.Window;
			this.cboDataViews2.DisplayLayout.Override.CardAreaAppearance = Appearance47;
			Appearance48.BorderColor = Color.Silver;
			Appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cboDataViews2.DisplayLayout.Override.CellAppearance = Appearance48;
			this.cboDataViews2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cboDataViews2.DisplayLayout.Override.CellPadding = 0;
			Appearance49.BackColor = SystemColors.Control;
			Appearance49.BackColor2 = SystemColors.ControlDark;
			Appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			Appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			Appearance49.BorderColor = SystemColors.Window;
			this.cboDataViews2.DisplayLayout.Override.GroupByRowAppearance = Appearance49;
			Appearance50.TextHAlignAsString = "Left";
			this.cboDataViews2.DisplayLayout.Override.HeaderAppearance = Appearance50;
			this.cboDataViews2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cboDataViews2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			Appearance52.BackColor = SystemColors.Window;
			Appearance52.BorderColor = Color.Silver;
			this.cboDataViews2.DisplayLayout.Override.RowAppearance = Appearance52;
			this.cboDataViews2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			Appearance53.BackColor = SystemColors.ControlLight;
			this.cboDataViews2.DisplayLayout.Override.TemplateAddRowAppearance = Appearance53;
			this.cboDataViews2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cboDataViews2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cboDataViews2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cboDataViews2.Location = new Point(101, 74);
			this.cboDataViews2.Name = "cboDataViews2";
			this.cboDataViews2.Size = new Size(289, 22);
			this.cboDataViews2.TabIndex = 593;
			// 
			// pnlPreset2
			// 
			this.pnlPreset2.Location = new Point(101, 45);
			this.pnlPreset2.Name = "pnlPreset2";
			this.pnlPreset2.Size = new Size(290, 21);
			this.pnlPreset2.TabIndex = 586;
			// 
			// UltraLabel13
			// 
			Appearance54.FontData.Name = "Tahoma";
			Appearance54.FontData.SizeInPoints = 8.25f;
			this.UltraLabel13.Appearance = Appearance54;
			this.UltraLabel13.AutoSize = true;
			this.UltraLabel13.Location = new Point(14, 78);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new Size(60, 15);
			this.UltraLabel13.TabIndex = 592;
			this.UltraLabel13.Text = "Data Views";
			// 
			// UltraLabel10
			// 
			Appearance55.FontData.Name = "Tahoma";
			Appearance55.FontData.SizeInPoints = 8.25f;
			this.UltraLabel10.Appearance = Appearance55;
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new Point(-74, 547);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new Size(63, 15);
			this.UltraLabel10.TabIndex = 571;
			this.UltraLabel10.Text = "Date Range";
			this.UltraLabel10.Visible = false;
			// 
			// UltraLabel9
			// 
			Appearance56.FontData.Name = "Tahoma";
			Appearance56.FontData.SizeInPoints = 8.25f;
			this.UltraLabel9.Appearance = Appearance56;
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new Point(14, 143);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new Size(60, 15);
			this.UltraLabel9.TabIndex = 570;
			this.UltraLabel9.Text = "Group By *";
			// 
			// cboBacklogBy2
			// 
			Appearance51.FontData.Name = "Tahoma";
			Appearance51.FontData.SizeInPoints = 8.25f;
			this.cboBacklogBy2.Appearance = Appearance51;
			this.cboBacklogBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboBacklogBy2.AutoSize = false;
			this.cboBacklogBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboBacklogBy2.LimitToList = true;
			this.cboBacklogBy2.Location = new Point(101, 139);
			this.cboBacklogBy2.Name = "cboBacklogBy2";
			this.cboBacklogBy2.Size = new Size(165, 22);
			this.cboBacklogBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboBacklogBy2.TabIndex = 569;
			// 
			// UltraLabel2
			// 
			Appearance57.FontData.Name = "Tahoma";
			Appearance57.FontData.SizeInPoints = 8.25f;
			this.UltraLabel2.Appearance = Appearance57;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new Point(14, 233);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new Size(43, 15);
			this.UltraLabel2.TabIndex = 565;
			this.UltraLabel2.Text = "Division";
			// 
			// cboIncludeColumns2
			// 
			Appearance58.FontData.Name = "Tahoma";
			Appearance58.FontData.SizeInPoints = 8.25f;
			this.cboIncludeColumns2.Appearance = Appearance58;
			this.cboIncludeColumns2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboIncludeColumns2.AutoSize = false;
			this.cboIncludeColumns2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboIncludeColumns2.CheckedListSettings.ListSeparator = ",";
			this.cboIncludeColumns2.LimitToList = true;
			this.cboIncludeColumns2.Location = new Point(101, 166);
			this.cboIncludeColumns2.Name = "cboIncludeColumns2";
			this.cboIncludeColumns2.Size = new Size(291, 22);
			this.cboIncludeColumns2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboIncludeColumns2.TabIndex = 579;
			// 
			// cboPeriodType2
			// 
			Appearance59.FontData.Name = "Tahoma";
			Appearance59.FontData.SizeInPoints = 8.25f;
			this.cboPeriodType2.Appearance = Appearance59;
			this.cboPeriodType2.AutoSize = false;
			this.cboPeriodType2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPeriodType2.Location = new Point(101, 256);
			this.cboPeriodType2.Name = "cboPeriodType2";
			this.cboPeriodType2.Size = new Size(167, 22);
			this.cboPeriodType2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboPeriodType2.TabIndex = 575;
			// 
			// UltraLabel12
			// 
			Appearance60.FontData.Name = "Tahoma";
			Appearance60.FontData.SizeInPoints = 8.25f;
			this.UltraLabel12.Appearance = Appearance60;
			this.UltraLabel12.AutoSize = true;
			this.UltraLabel12.Location = new Point(14, 170);
			this.UltraLabel12.Name = "UltraLabel12";
			this.UltraLabel12.Size = new Size(55, 15);
			this.UltraLabel12.TabIndex = 580;
			this.UltraLabel12.Text = "Value(s) *";
			// 
			// cboDivision2
			// 
			Appearance61.FontData.Name = "Tahoma";
			Appearance61.FontData.SizeInPoints = 8.25f;
			this.cboDivision2.Appearance = Appearance61;
			this.cboDivision2.AutoSize = false;
			this.cboDivision2.Location = new Point(101, 229);
			this.cboDivision2.Name = "cboDivision2";
			this.cboDivision2.Size = new Size(165, 22);
			this.cboDivision2.TabIndex = 564;
			// 
			// UltraLabel3
			// 
			Appearance62.FontData.Name = "Tahoma";
			Appearance62.FontData.SizeInPoints = 8.25f;
			this.UltraLabel3.Appearance = Appearance62;
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new Point(14, 260);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new Size(73, 15);
			this.UltraLabel3.TabIndex = 576;
			this.UltraLabel3.Text = "Time Period *";
			// 
			// OptPeriodDate2
			// 
			this.OptPeriodDate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.OptPeriodDate2.Enabled = false;
			ValueListItem38.DataValue = "Today";
			ValueListItem38.DisplayText = "Today";
			ValueListItem39.DataValue = "Yesterday";
			ValueListItem39.DisplayText = "Yesterday";
			ValueListItem40.DataValue = "Tomorrow";
			ValueListItem40.DisplayText = "Tomorrow";
			ValueListItem41.DataValue = "ThisWeek";
			ValueListItem41.DisplayText = "This Week";
			ValueListItem42.DataValue = "LastWeek";
			ValueListItem42.DisplayText = "Last Week";
			ValueListItem43.DataValue = "NextWeek";
			ValueListItem43.DisplayText = "Next Week";
			ValueListItem44.DataValue = "ThisMonth";
			ValueListItem44.DisplayText = "This Month";
			ValueListItem45.DataValue = "LastMonth";
			ValueListItem45.DisplayText = "Last Month";
			ValueListItem46.DataValue = "NextMonth";
			ValueListItem46.DisplayText = "Next Month";
			ValueListItem47.DataValue = "ThisQuarter";
			ValueListItem47.DisplayText = "This Quarter";
			ValueListItem48.DataValue = "LastQuarter";
			ValueListItem48.DisplayText = "Last Quarter";
			ValueListItem49.DataValue = "NextQuarter";
			ValueListItem49.DisplayText = "Next Quarter";
			ValueListItem50.DataValue = "ThisYTD";
			ValueListItem50.DisplayText = "This Year To Date";
			ValueListItem51.DataValue = "LastYTD";
			ValueListItem51.DisplayText = "Last Year To Date";
			ValueListItem52.DataValue = "ThisYear";
			ValueListItem52.DisplayText = "This Year";
			ValueListItem53.DataValue = "LastYear";
			ValueListItem53.DisplayText = "Last Year";
			ValueListItem54.DataValue = "NextYear";
			ValueListItem54.DisplayText = "Next Year";
			ValueListItem55.DataValue = "Last2Years";
			ValueListItem55.DisplayText = "Last 2 years";
			ValueListItem56.DataValue = "Never";
			ValueListItem56.DisplayText = "Never";
			ValueListItem57.DataValue = "AnyTime";
			ValueListItem57.DisplayText = "Any Time";
			ValueListItem58.DataValue = "InThePast";
			ValueListItem58.DisplayText = "In The Past";
			ValueListItem59.DataValue = "InTheFuture";
			ValueListItem59.DisplayText = "In The Future";
			ValueListItem60.DataValue = "Custom";
			ValueListItem60.DisplayText = "Custom";
			this.OptPeriodDate2.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem38, ValueListItem39, ValueListItem40, ValueListItem41, ValueListItem42, ValueListItem43, ValueListItem44, ValueListItem45, ValueListItem46, ValueListItem47, ValueListItem48, ValueListItem49, ValueListItem50, ValueListItem51, ValueListItem52, ValueListItem53, ValueListItem54, ValueListItem55, ValueListItem56, ValueListItem57, ValueListItem58, ValueListItem59, ValueListItem60});
			this.OptPeriodDate2.ItemSpacingHorizontal = 14;
			this.OptPeriodDate2.ItemSpacingVertical = 10;
			this.OptPeriodDate2.Location = new Point(103, 284);
			this.OptPeriodDate2.Name = "OptPeriodDate2";
			this.OptPeriodDate2.Size = new Size(524, 122);
			this.OptPeriodDate2.TabIndex = 581;
			this.OptPeriodDate2.TextIndentation = 4;
			// 
			// ddbDashboardBacklog2
			// 
			this.ddbDashboardBacklog2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.ddbDashboardBacklog2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ddbDashboardBacklog2.Location = new Point(6, 577);
			this.ddbDashboardBacklog2.Margin = new Padding(0);
			this.ddbDashboardBacklog2.Name = "ddbDashboardBacklog2";
			this.ddbDashboardBacklog2.PopupItemKey = "scDashboardBacklog2";
			this.ddbDashboardBacklog2.PopupItemProvider = this.pcDashboardBacklog2;
			this.ddbDashboardBacklog2.RightAlignPopup = Infragistics.Win.DefaultableBoolean.False;
			this.ddbDashboardBacklog2.ShowFocusRect = false;
			this.ddbDashboardBacklog2.ShowOutline = false;
			this.ddbDashboardBacklog2.Size = new Size(71, 20);
			this.ddbDashboardBacklog2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.Button;
			this.ddbDashboardBacklog2.TabIndex = 15;
			this.ddbDashboardBacklog2.Text = "Options";
			// 
			// pcDashboardBacklog2
			// 
			this.pcDashboardBacklog2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.TriangleAtBottomRight;
			this.pcDashboardBacklog2.PopupControl = this.scBookingsBarChart2;
			// 
			// pieBookingsBy2
			// 
			this.pieBookingsBy2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.FunnelChart;
			this.pieBookingsBy2.Axis.BackColor = Color.FromArgb(245, 245, 245);
			PaintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			PaintElement2.Fill = Color.WhiteSmoke;
			this.pieBookingsBy2.Axis.PE = PaintElement2;
			this.pieBookingsBy2.Axis.X.Labels.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pieBookingsBy2.Axis.X.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy2.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.X.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.X.Labels.Visible = true;
			this.pieBookingsBy2.Axis.X.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.X.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy2.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.X.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.X.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.X.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy2.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.X.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.X.Visible = true;
			this.pieBookingsBy2.Axis.X2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.Axis.X2.Labels.ItemFormatString = "";
			this.pieBookingsBy2.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.X2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.X2.Labels.Visible = false;
			this.pieBookingsBy2.Axis.X2.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy2.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.X2.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.X2.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.X2.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy2.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.X2.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.X2.Visible = false;
			this.pieBookingsBy2.Axis.Y.Labels.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pieBookingsBy2.Axis.Y.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			this.pieBookingsBy2.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y.Labels.Visible = true;
			this.pieBookingsBy2.Axis.Y.LineThickness = 1;
			this.pieBookingsBy2.Axis.Y.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy2.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Y.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Y.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Y.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy2.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Y.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Y.Visible = true;
			this.pieBookingsBy2.Axis.Y2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy2.Axis.Y2.Labels.ItemFormatString = "";
			this.pieBookingsBy2.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Y2.Labels.Visible = false;
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Y2.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Y2.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Y2.Visible = false;
			this.pieBookingsBy2.Axis.Z.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Z.Labels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z.Labels.Visible = false;
			this.pieBookingsBy2.Axis.Z.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy2.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Z.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Z.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Z.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy2.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Z.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Z.Visible = true;
			this.pieBookingsBy2.Axis.Z2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy2.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.pieBookingsBy2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Empty;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z2.Labels.SeriesLabels.Visible = true;
			this.pieBookingsBy2.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
			this.pieBookingsBy2.Axis.Z2.Labels.Visible = false;
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Z2.MajorGridLines.Visible = true;
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.AlphaLevel = Convert.ToByte(255);
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.Color = Color.LightGray;
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Axis.Z2.MinorGridLines.Visible = false;
			this.pieBookingsBy2.Axis.Z2.Visible = false;
			this.pieBookingsBy2.BackgroundImageLayout = ImageLayout.Center;
			this.pieBookingsBy2.Border.Thickness = 0;
			this.pieBookingsBy2.ColorModel.AlphaLevel = Convert.ToByte(150);
			this.pieBookingsBy2.ColorModel.ColorBegin = Color.DeepSkyBlue;
			this.pieBookingsBy2.Dock = DockStyle.Fill;
			ShadowEffect2.Angle = 45d;
			ShadowEffect2.Color = Color.FromArgb(177, 177, 177);
			ShadowEffect2.Depth = 4;
			this.pieBookingsBy2.Effects.Effects.Add(ShadowEffect2);
			this.pieBookingsBy2.EmptyChartText = "Please use the Options button to choose data";
			FunnelChartAppearance2.Labels.FontColor = Color.Empty;
			this.pieBookingsBy2.FunnelChart = FunnelChartAppearance2;
			this.pieBookingsBy2.Legend.AlphaLevel = Convert.ToByte(230);
			this.pieBookingsBy2.Legend.BackgroundColor = Color.FromArgb(242, 242, 242);
			this.pieBookingsBy2.Legend.BorderColor = Color.FromArgb(231, 231, 231);
			this.pieBookingsBy2.Legend.Font = new Font("Segoe UI", 7.8f);
			this.pieBookingsBy2.Legend.FormatString = " <DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
			this.pieBookingsBy2.Legend.SpanPercentage = 24;
			this.pieBookingsBy2.Legend.Visible = true;
			this.pieBookingsBy2.Location = new Point(0, 0);
			this.pieBookingsBy2.Name = "pieBookingsBy2";
			this.pieBookingsBy2.Size = new Size(890, 602);
			this.pieBookingsBy2.TabIndex = 17;
			this.pieBookingsBy2.TitleBottom.Font = new Font("Segoe UI", 8.25f);
			this.pieBookingsBy2.TitleLeft.HorizontalAlign = StringAlignment.Far;
			this.pieBookingsBy2.TitleTop.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
			this.pieBookingsBy2.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.pieBookingsBy2.Tooltips.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pieBookingsBy2.Tooltips.FormatString = "<DATA_VALUE:$#,###,###> - <ITEM_LABEL>";
			this.pieBookingsBy2.Tooltips.HighlightFillColor = Color.Gainsboro;
			// 
			// UltraSplitter7
			// 
			this.UltraSplitter7.BackColor = SystemColors.Control;
			this.UltraSplitter7.Dock = DockStyle.Bottom;
			this.UltraSplitter7.Location = new Point(0, 602);
			this.UltraSplitter7.Name = "UltraSplitter7";
			this.UltraSplitter7.RestoreExtent = 270;
			this.UltraSplitter7.Size = new Size(890, 4);
			this.UltraSplitter7.TabIndex = 6;
			// 
			// pnlGrid2
			// 
			this.pnlGrid2.Dock = DockStyle.Bottom;
			this.pnlGrid2.Location = new Point(0, 606);
			this.pnlGrid2.Name = "pnlGrid2";
			this.pnlGrid2.Size = new Size(890, 0);
			this.pnlGrid2.TabIndex = 5;
			// 
			// ctlFunnelChartWithDates
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.Panel2);
			this.Name = "ctlFunnelChartWithDates";
			this.Size = new Size(894, 606);
			this.pnlLeft.ResumeLayout(false);
			this.scBookingsBarChart.ClientArea.ResumeLayout(false);
			this.scBookingsBarChart.ClientArea.PerformLayout();
			this.scBookingsBarChart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtCustomSortBy).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkCustomOrderbyDesc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtFullSQLQuery).EndInit();
			this.pnlCustom.ResumeLayout(false);
			this.pnlCustom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dtStart).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkUseCustom).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ZoomPerc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkDescending).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboOrderBy).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCustomSQL).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkPreferCount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TopN).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboDataViews).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboBacklogBy).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboIncludeColumns).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboPeriodType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
			((System.ComponentModel.ISupportInitialize)this.OptPeriodDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pieBookingsBy).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel9.ResumeLayout(false);
			this.scBookingsBarChart2.ClientArea.ResumeLayout(false);
			this.scBookingsBarChart2.ClientArea.PerformLayout();
			this.scBookingsBarChart2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtCustomSortBy2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkCustomOrderbyDesc2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtFullSQLQuery2).EndInit();
			this.pnlCustom2.ResumeLayout(false);
			this.pnlCustom2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dtStart2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtEnd2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkUseCustom2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ZoomPerc2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkDescending2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboOrderBy2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCustomSQL2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkPreferCount2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TopN2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboDataViews2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboBacklogBy2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboIncludeColumns2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboPeriodType2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboDivision2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.OptPeriodDate2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pieBookingsBy2).EndInit();
			this.ResumeLayout(false);

		}
	}
}
