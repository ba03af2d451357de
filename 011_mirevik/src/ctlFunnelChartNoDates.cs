/*
 * Declares the fields and designer-generated Dispose override of a partial WinForms UserControl
 * built from Infragistics editors, grids, charts and panels. Most fields come in two parallel
 * sets, one with names ending in 2 and one without, and each set has its own grid, grid template,
 * chart and string state. Dispose is the only method shown, and the only field it touches is the
 * components container.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlFunnelChartNoDates : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even when disposing the container throws,
            // so the control's own cleanup is never skipped.
            try
            {
                // Managed components are released only on an explicit dispose (disposing true),
                // and the null check lets a control whose container was never assigned dispose
                // without error.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The base call comes last so the container is released before the UserControl's
                // own resources.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// This container is the only field disposed by the Dispose override; the other fields are
        /// not touched there.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fields ending in 2 mirror the unsuffixed fields declared further down, for example
        /// btnLoadCustom2 and btnLoadCustom, so a change to one set usually needs the same change
        /// in the other.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnLoadCustom2;
        internal UltraTextEditor txtFullSQLQuery2;
        internal UltraCheckEditor chkUseCustom2;
        internal UltraLabel UltraLabel29;
        internal UltraLabel UltraLabel28;
        internal UltraLabel UltraLabel23;
        internal UltraLabel UltraLabel27;
        internal UltraLabel UltraLabel24;
        internal UltraNumericEditor ZoomPerc2;
        internal UltraButton UltraButton3;
        internal UltraButton btnCustomizeGraph2;
        internal UltraCheckEditor chkDescending2;
        internal UltraLabel UltraLabel21;
        internal UltraComboEditor cboOrderBy2;
        /// <summary>
        /// Only one tooltip manager is declared, unlike most controls here, which come in pairs.
        /// </summary>
        internal UltraToolTipManager UltraToolTipManager1;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel9;
        internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart2;
        internal UltraLabel UltraLabel22;
        internal UltraTextEditor txtCustomSQL2;
        internal UltraCheckEditor chkPreferCount2;
        internal UltraLabel UltraLabel20;
        internal UltraNumericEditor TopN2;
        internal UltraCombo cboDataViews2;
        internal System.Windows.Forms.Panel pnlPreset2;
        internal UltraLabel UltraLabel13;
        internal UltraLabel UltraLabel10;
        internal UltraLabel UltraLabel9;
        internal UltraComboEditor cboBacklogBy2;
        internal UltraLabel UltraLabel2;
        internal UltraComboEditor cboIncludeColumns2;
        internal UltraLabel UltraLabel12;
        internal UltraComboEditor cboDivision2;
        internal UltraDropDownButton ddbDashboardBacklog2;
        internal UltraPopupControlContainer pcDashboardBacklog2;
        /// <summary>
        /// The charts are private while most controls are internal, so other types in the assembly
        /// cannot reach these two charts directly.
        /// </summary>
        private UltraChart pieBookingsBy2;
        internal UltraSplitter UltraSplitter7;
        internal System.Windows.Forms.Panel pnlGrid2;
        internal UltraSplitter UltraSplitter6;
        internal System.Windows.Forms.Panel pnlLeft;
        internal Infragistics.Win.Misc.UltraPanel scBookingsBarChart;
        internal Infragistics.Win.Misc.UltraButton btnLoadCustom;
        internal UltraTextEditor txtFullSQLQuery;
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
        internal System.Windows.Forms.Panel pnlPreset;
        internal UltraLabel UltraLabel17;
        internal UltraLabel UltraLabel18;
        internal UltraLabel UltraLabel19;
        internal UltraComboEditor cboBacklogBy;
        internal UltraLabel UltraLabel30;
        internal UltraComboEditor cboIncludeColumns;
        internal UltraLabel UltraLabel31;
        internal UltraComboEditor cboDivision;
        internal UltraDropDownButton ddbDashboardBacklog;
        internal UltraPopupControlContainer pcDashboardBacklog;
        private UltraChart pieBookingsBy;
        internal UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel pnlGrid1;
        internal UltraTextEditor txtCustomSortBy2;
        internal UltraCheckEditor chkCustomOrderbyDesc2;
        internal UltraLabel UltraLabel33;
        internal UltraTextEditor txtCustomSortBy;
        internal UltraCheckEditor chkCustomOrderbyDesc;
        internal UltraLabel UltraLabel3;

        /// <summary>
        /// Each grid is paired with a GridTemplate field, one pair per set.
        /// </summary>
        private GridTemplate BLBySalesperson;
        private UltraGrid BLBySalespersonGrid;
        private GridTemplate BLBySalesperson2;
        private UltraGrid BLBySalespersonGrid2;

        /// <summary>
        /// taName belongs to the first set and taName2 to the second.
        /// </summary>
        private string taName;
        private string taName2;

        private NewDashboard DashWind;
        private ctlGraphBooks GBooks;
        /// <summary>
        /// These two fields are public, unlike the rest, so code outside the assembly can reach
        /// them.
        /// </summary>
        public ctlGraphPresets p1;
        public ctlGraphPresets p2;

        /// <summary>
        /// SPersonField, HasCorpDiv and otherColLabel belong to the first set. otherColLabel2 is
        /// declared here, but it belongs to the second set, along with SPersonField2 and
        /// hasCorpDiv2.
        /// </summary>
        private string SPersonField;
        private string otherColLabel;
        private string otherColLabel2;
        private bool HasCorpDiv;

        private string SPersonField2;
        private bool hasCorpDiv2;

        /// <summary>
        /// Each set keeps its own query string, with sqlquery1 for the unsuffixed set and sqlquery2
        /// for the set ending in 2.
        /// </summary>
        private string sqlquery1;
        private string sqlquery2;
    }
}
