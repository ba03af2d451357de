namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DashboardAnalysis : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        private global::System.ComponentModel.IContainer components;
        internal global::Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        internal global::System.Windows.Forms.Panel Panel1;
        internal global::Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal global::Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile8;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesMTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile9;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesQTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile10;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile11;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesByMonthYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile12;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesByMonthLast5Years;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile13;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesByMarketYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile14;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesByMarket5Years;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile15;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProjectionsNext3Months;
        internal global::System.Windows.Forms.Panel Panel2;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile17;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProjectionsNext2Years;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton2;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton1;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile18;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProjectionsByVendor3Months;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile19;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsMTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile20;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsQTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile21;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile24;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsByMarketMTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile25;
        private global::Infragistics.Win.UltraWinChart.UltraChart ChartBookingsByMarketQTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile26;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsByMarketYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile27;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsByMarketLast5Years;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile28;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesByMarketMTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile29;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartSalesByMarketQTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile5;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartVendorNetMTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile30;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartVendorNetQTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile31;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartVendorNetYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile32;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartVendorNetLast5Years;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile33;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProjectionsNext6Months;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton3;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile1;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartBookingsByMonthYTD;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton4;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton5;
        internal global::System.Windows.Forms.Panel Panel3;
        internal global::System.Windows.Forms.Panel Panel5;
        internal global::System.Windows.Forms.Panel Panel4;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile2;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartCurrentBacklog;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile3;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartCurrentOpportunities;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile4;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProfitYTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile6;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProfitMTD;
        internal global::Infragistics.Win.Misc.UltraTile UltraTile7;
        private global::Infragistics.Win.UltraWinChart.UltraChart chartProfitQTD;
    }
}
