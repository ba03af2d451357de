using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik;

[DesignerGenerated]
public partial class ctlFunnelChartWithDates : UserControl
{
	private IContainer components;

	internal Panel pnlLeft;

	internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart;

	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFullSQLQuery;

	internal Panel pnlCustom;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel25;

	internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtStart;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel26;

	internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEnd;

	internal Infragistics.Win.Misc.UltraButton UltraButton1;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCustom;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel1;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel4;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel5;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel6;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel11;

	internal Infragistics.Win.UltraWinEditors.UltraNumericEditor ZoomPerc;

	internal Infragistics.Win.Misc.UltraButton btnCustomizeGraph;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDescending;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel14;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderBy;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel15;

	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSQL;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreferCount;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel16;

	internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TopN;

	internal Infragistics.Win.UltraWinGrid.UltraCombo cboDataViews;

	internal Panel pnlPreset;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel17;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel18;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel19;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel30;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriodType;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel31;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel32;

	private Infragistics.Win.UltraWinEditors.UltraOptionSet OptPeriodDate;

	internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog;

	internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog;

	private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy;

	internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;

	internal Panel pnlGrid1;

	internal Infragistics.Win.Misc.UltraSplitter UltraSplitter6;

	internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;

	internal Panel Panel2;

	internal Panel Panel9;

	internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart2;

	internal Infragistics.Win.Misc.UltraButton btnLoadCustom2;

	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFullSQLQuery2;

	internal Panel pnlCustom2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel7;

	internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtStart2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel8;

	internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEnd2;

	internal Infragistics.Win.Misc.UltraButton UltraButton2;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCustom2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel29;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel28;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel23;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel27;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel24;

	internal Infragistics.Win.UltraWinEditors.UltraNumericEditor ZoomPerc2;

	internal Infragistics.Win.Misc.UltraButton UltraButton3;

	internal Infragistics.Win.Misc.UltraButton btnCustomizeGraph2;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDescending2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel21;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderBy2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel22;

	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSQL2;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreferCount2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel20;

	internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TopN2;

	internal Infragistics.Win.UltraWinGrid.UltraCombo cboDataViews2;

	internal Panel pnlPreset2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel13;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel10;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel9;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel2;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns2;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriodType2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel12;

	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel3;

	private Infragistics.Win.UltraWinEditors.UltraOptionSet OptPeriodDate2;

	internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog2;

	internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog2;

	private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy2;

	internal Infragistics.Win.Misc.UltraSplitter UltraSplitter7;

	internal Panel pnlGrid2;

	internal Infragistics.Win.Misc.UltraButton btnLoadCustom;

	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel33;

	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy2;

	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc2;

	internal Infragistics.Win.Misc.UltraLabel UltraLabel34;

	private GridTemplate BLBySalesperson;

	private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid;

	private GridTemplate BLBySalesperson2;

	private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid2;

	private string taName;

	private string taName2;

	private NewDashboard DashWind;

	private ctlGraphBooks GBooks;

	public ctlGraphPresets p1;

	public ctlGraphPresets p2;

	private string SPersonField;

	private string otherColLabel;

	private string otherColLabel2;

	private bool HasCorpDiv;

	private string SPersonField2;

	private bool hasCorpDiv2;

	private string CurrentPeriodSelection;

	private string CurrentPeriodSelection2;

	private string DateQuery;

	private string DateQuery2;

	private string sqlquery1;

	private string sqlquery2;

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}
}
