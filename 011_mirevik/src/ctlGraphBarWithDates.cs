using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlGraphBarWithDates : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if disposing the component
            // container throws, so the control and its child controls are released either way.
            try
            {
                // Container-owned components are disposed only on an explicit Dispose call. When
                // disposing is false the call comes from finalization, and those managed objects
                // must not be touched. The container can also be null, so it is checked first.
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

        /// <summary>
        /// Holds the designer-created components that are not child controls. Everything registered
        /// with it is disposed together in Dispose.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// The panel has two independent charts, so most fields below come in pairs: a member
        /// ending in 2 belongs to the second chart and mirrors its unsuffixed counterpart for the
        /// first.
        /// </summary>
        internal global::System.Windows.Forms.Panel pnlLeft;
        internal UltraPanel scBookingsBarChart;
        internal UltraButton btnLoadCustom;
        internal UltraTextEditor txtFullSQLQuery;
        internal global::System.Windows.Forms.Panel pnlCustom;
        internal UltraLabel UltraLabel25;
        internal UltraDateTimeEditor dtStart;
        internal UltraLabel UltraLabel26;
        internal UltraDateTimeEditor dtEnd;
        internal UltraCheckEditor chkUseCustom;
        internal UltraLabel UltraLabel1;
        internal UltraLabel UltraLabel4;
        internal UltraLabel UltraLabel5;
        internal UltraLabel UltraLabel6;
        internal UltraLabel UltraLabel11;
        internal UltraNumericEditor ZoomPerc;
        internal UltraButton btnCustomizeGraph;
        internal UltraCheckEditor chkDescending;
        internal UltraLabel UltraLabel14;
        internal UltraComboEditor cboOrderBy;
        internal UltraLabel UltraLabel15;
        internal UltraTextEditor txtCustomSQL;
        internal UltraCheckEditor chkPreferCount;
        internal UltraLabel UltraLabel16;
        internal UltraNumericEditor TopN;
        internal UltraCombo cboDataViews;
        internal global::System.Windows.Forms.Panel pnlPreset;
        internal UltraLabel UltraLabel17;
        internal UltraLabel UltraLabel18;
        internal UltraLabel UltraLabel19;
        internal UltraComboEditor cboBacklogBy;
        internal UltraLabel UltraLabel30;
        internal UltraComboEditor cboIncludeColumns;
        internal UltraComboEditor cboPeriodType;
        internal UltraLabel UltraLabel31;
        internal UltraComboEditor cboDivision;
        internal UltraLabel UltraLabel32;
        private UltraOptionSet OptPeriodDate;
        internal UltraDropDownButton ddbDashboardBacklog;
        internal UltraPopupControlContainer pcDashboardBacklog;
        internal UltraSplitter UltraSplitter2;
        internal global::System.Windows.Forms.Panel pnlGrid1;
        internal UltraSplitter UltraSplitter6;
        internal UltraToolTipManager UltraToolTipManager1;
        internal global::System.Windows.Forms.Panel Panel2;
        internal global::System.Windows.Forms.Panel Panel9;
        internal UltraDropDownButton ddbDashboardBacklog2;
        internal UltraPopupControlContainer pcDashboardBacklog2;
        internal UltraSplitter UltraSplitter7;
        internal global::System.Windows.Forms.Panel pnlGrid2;
        private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy;
        private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy2;
        internal UltraButton UltraButton1;
        internal UltraPanel scBookingsBarChart2;
        internal UltraButton btnLoadCustom2;
        internal UltraTextEditor txtFullSQLQuery2;
        internal global::System.Windows.Forms.Panel pnlCustom2;
        internal UltraLabel UltraLabel2;
        internal UltraDateTimeEditor dtStart2;
        internal UltraButton UltraButton2;
        internal UltraLabel UltraLabel3;
        internal UltraDateTimeEditor dtEnd2;
        internal UltraCheckEditor chkUseCustom2;
        internal UltraLabel UltraLabel7;
        internal UltraLabel UltraLabel8;
        internal UltraLabel UltraLabel9;
        internal UltraLabel UltraLabel10;
        internal UltraLabel UltraLabel12;
        internal UltraNumericEditor ZoomPerc2;
        internal UltraButton btnCustomizeGraph2;
        internal UltraCheckEditor chkDescending2;
        internal UltraLabel UltraLabel13;
        internal UltraComboEditor cboOrderBy2;
        internal UltraLabel UltraLabel20;
        internal UltraTextEditor txtCustomSQL2;
        internal UltraCheckEditor chkPreferCount2;
        internal UltraLabel UltraLabel21;
        internal UltraNumericEditor TopN2;
        internal UltraCombo cboDataViews2;
        internal global::System.Windows.Forms.Panel pnlPreset2;
        internal UltraLabel UltraLabel22;
        internal UltraLabel UltraLabel23;
        internal UltraLabel UltraLabel24;
        internal UltraComboEditor cboBacklogBy2;
        internal UltraLabel UltraLabel27;
        internal UltraComboEditor cboIncludeColumns2;
        internal UltraComboEditor cboPeriodType2;
        internal UltraLabel UltraLabel28;
        internal UltraComboEditor cboDivision2;
        internal UltraLabel UltraLabel29;
        private UltraOptionSet OptPeriodDate2;
        internal UltraButton UltraButton3;
        internal UltraTextEditor txtCustomSortBy2;
        internal UltraCheckEditor chkCustomOrderbyDesc2;
        internal UltraLabel UltraLabel33;
        internal UltraTextEditor txtCustomSortBy;
        internal UltraCheckEditor chkCustomOrderbyDesc;
        internal UltraLabel UltraLabel34;
        private GridTemplate BLBySalesperson;
        private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid;
        private GridTemplate BLBySalesperson2;
        private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid2;

        #region "Variables"
        private string taName;
        private string taName2;
        private NewDashboard DashWind;
        private ctlGraphBooks GBooks = null;

        /// <summary>
        /// These are public and start as null, so any caller must check for null until they are
        /// assigned.
        /// </summary>
        public ctlGraphPresets p1 = null;
        public ctlGraphPresets p2 = null;

        /// <summary>
        /// Both charts start grouped by the same salesperson field, but each keeps its own copy, so
        /// reassigning one leaves the other's grouping unchanged.
        /// </summary>
        private string SPersonField = "sales_rep1";
        private string otherColLabel = "";
        private string otherColLabel2 = "";
        private bool HasCorpDiv = false;

        private string SPersonField2 = "sales_rep1";
        private bool hasCorpDiv2 = false;

        /// <summary>
        /// The period selection, date filter and query text are stored separately per chart, so
        /// building or changing one chart's query does not alter the other's.
        /// </summary>
        private string CurrentPeriodSelection;
        private string CurrentPeriodSelection2;
        private string DateQuery;
        private string DateQuery2;
        private string sqlquery1;
        private string sqlquery2;
        #endregion
    }
}
