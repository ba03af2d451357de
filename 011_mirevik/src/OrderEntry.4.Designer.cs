namespace mirevik
{
    public partial class OrderEntry : global::System.Windows.Forms.UserControl
    {
        private DropCompanyLabel stLabel;

        private DropCompanyLabel DelToLabel;

        private global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox8;

        internal virtual DropCompanyLabel btLabel { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderType { get; set; }

        private ProjectMainForm MainProjWindow;

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox2 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor txtTaxCode { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox5 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtJobNumber { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtJobBookDate { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor Axaeentrybox9 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker1 { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtOrderbookDate { get; set; }

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid LineItemGrid { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboChosenQuote { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRequiresInstallation { get; set; }

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid OrderListingGrid { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPortfolioItem { get; set; }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtExpectedComplete { get; set; }

        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseAutomations;
    }
}
