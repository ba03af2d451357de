/*
 * Holds the state of a partial user control as two parallel sets of grid templates, grids, field
 * names, labels, flags and query strings, and releases its component container when disposed.
 */
using System.Diagnostics;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ctlGraphPieNoDate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Dispose releases this container, and skips it while it is still null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        GridTemplate BLBySalesperson;
        Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid;
        GridTemplate BLBySalesperson2;
        Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid2;

        string taName;
        string taName2;
        NewDashboard DashWind;
        ctlGraphBooks GBooks;
        public ctlGraphPresets p1;
        public ctlGraphPresets p2;

        /// <summary>
        /// These start as empty strings or false, so reading them before assignment gives no null.
        /// </summary>
        string SPersonField = "";
        string otherColLabel = "";
        string otherColLabel2 = "";
        bool HasCorpDiv = false;

        string SPersonField2 = "";
        bool hasCorpDiv2 = false;

        string sqlquery1;
        string sqlquery2;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block still runs base.Dispose if disposing the container throws.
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
