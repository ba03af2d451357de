using System.Diagnostics;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ctlGraphPieNoDate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Controls in this class are created by the designer. Renaming or retyping these fields by
        /// hand may be undone when the designer regenerates the file.
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Panel pnlLeft;
        internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart;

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

        // THE CHART ITSELF
        private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy;

        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel pnlGrid1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter6;

        // Infragistics ToolTip Manager
        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;

        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel9;

        /// <summary>
        /// Fields ending in 2 mirror the set above for the second pie chart and its grid. A change
        /// to one side usually needs the same change on the other.
        /// </summary>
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
        internal Infragistics.Win.Misc.UltraDropDownButton ddbDashboardBacklog2;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklog2;
        private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy2;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter7;
        internal System.Windows.Forms.Panel pnlGrid2;
        /// <summary>
        /// The custom sort-by fields for both charts are declared here, apart from the rest of
        /// their sets. txtCustomSortBy and chkCustomOrderbyDesc belong to the first chart.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel33;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomSortBy;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOrderbyDesc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;

        /// <summary>
        /// Each chart has one template and grid pair. The pair ending in 2 serves the second chart.
        /// </summary>
        GridTemplate BLBySalesperson;
        Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid;
        GridTemplate BLBySalesperson2;
        Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid2;

        /// <summary>
        /// Until assigned, these are null rather than empty, unlike the string fields initialised
        /// below.
        /// </summary>
        string taName;
        string taName2;
        NewDashboard DashWind;
        ctlGraphBooks GBooks;
        /// <summary>
        /// These are public, unlike the other per-chart state, so code outside this control can
        /// reach both preset objects.
        /// </summary>
        public ctlGraphPresets p1;
        public ctlGraphPresets p2;

        /// <summary>
        /// These start empty rather than null, so they can be concatenated or compared before any
        /// query has run.
        /// </summary>
        string SPersonField = "";
        string otherColLabel = "";
        string otherColLabel2 = "";
        /// <summary>
        /// Its counterpart for the second chart is spelled hasCorpDiv2, with a lower-case h. Search
        /// for both spellings when changing this flag.
        /// </summary>
        bool HasCorpDiv = false;

        string SPersonField2 = "";
        bool hasCorpDiv2 = false;

        /// <summary>
        /// These hold the last query text for each chart and stay null until a query is built or
        /// loaded.
        /// </summary>
        string sqlquery1;
        string sqlquery2;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even when components.Dispose throws, so the
            // control's window handle and child controls are still released and the exception
            // still propagates.
            try
            {
                // Free managed resources when explicitly called
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Always call the base class Dispose
                base.Dispose(disposing);
            }
        }
    }
}
