namespace mirevik
{
    public partial class OrderEntry : global::System.Windows.Forms.UserControl
    {
        private DropCompanyLabel stLabel;

        private DropCompanyLabel DelToLabel;

        private global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox8;

        private ProjectMainForm MainProjWindow;

        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseAutomations;
    }
}
