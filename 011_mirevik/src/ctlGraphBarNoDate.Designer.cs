using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[DesignerGenerated()]
public partial class ctlGraphBarNoDate : System.Windows.Forms.UserControl
{
    //UserControl overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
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

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    internal Infragistics.Win.Misc.UltraButton btnLoadCustom;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFullSQLQuery;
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
    internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog2;
    internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog2;
    internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart2;
    internal Infragistics.Win.Misc.UltraButton btnLoadCustom2;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFullSQLQuery2;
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
    internal System.Windows.Forms.Panel pnlPreset2;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy2;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns2;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision2;
    internal Infragistics.Win.Misc.UltraSplitter UltraSplitter7;
    internal System.Windows.Forms.Panel pnlLeft;
    internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSQL;
    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreferCount;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
    internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TopN;
    internal Infragistics.Win.UltraWinGrid.UltraCombo cboDataViews;
    internal System.Windows.Forms.Panel pnlPreset;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel30;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel31;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
    internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog;
    internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog;
    internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
    internal System.Windows.Forms.Panel pnlGrid1;
    internal System.Windows.Forms.Panel pnlGrid2;
    internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
    internal System.Windows.Forms.Panel Panel2;
    internal System.Windows.Forms.Panel Panel9;
    internal Infragistics.Win.Misc.UltraSplitter UltraSplitter6;
    private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy;
    private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy2;

    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy2;
    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc2;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel34;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy;
    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel33;
    private GridTemplate BLBySalesperson;
    private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid;
    private GridTemplate BLBySalesperson2;
    private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid2;
}
