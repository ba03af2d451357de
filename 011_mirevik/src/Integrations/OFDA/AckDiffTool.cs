using System;

namespace mirevik.Integrations.OFDA
{
    /// <summary>
    /// Entry point for the OFDA acknowledgement comparison tool. Hosts an
    /// <see cref="AckDiffGrids"/> instance and delegates population, add /
    /// delete / confirm / process, and help-guide handling to it.
    /// </summary>
    public partial class AckDiffTool : DevExpress.XtraEditors.XtraUserControl
    {
        readonly AckDiffGrids grids;

        /// <summary>
        /// poId defaults to -1 and is passed on unchanged to the grids.
        /// </summary>
        public AckDiffTool(int ofdaXmlId, int poId = -1, Action callback = null) : base()
        {
            InitializeComponent();

            // This must run after InitializeComponent, because the grid views, drag-drop event
            // sources and process button passed here are created there. Zalvovex settings are used
            // here and in the silent TryAcknowledgePO path.
            this.grids = new AckDiffGrids(this, this.poItemsGridView, this.xmlItemsGridView,
                this.poItemsDragDropEvents, this.xmlItemsDragDropEvents, this.btnProcessAcknowledgement,
                ofdaXmlId, poId, callback, AckProcessSettings.Zalvovex);
        }

        /// <summary>
        /// The grids are filled when the control loads rather than in the constructor, so the views
        /// are already attached to their grid controls.
        /// </summary>
        private async void OFDAAcknowledgmentXMLDiffTool_Load(object sender, EventArgs e)
        {
            await this.grids.LoadAsync(null);
        }

        /// <summary>
        /// Acknowledges a PO from the OFDA acknowledgement document without user interaction.
        /// </summary>
        public static System.Threading.Tasks.Task<bool> TryAcknowledgePO(int ofdaXmlId, int poId = -1)
            => AckProcessing.TryAcknowledgePOAsync(ofdaXmlId, poId, AckProcessSettings.Zalvovex);

        private void btnConfirmMatched_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.grids.ConfirmAllMatched();
        }

        private async void btnAddToPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await this.grids.AddAllToPOAsync();
        }

        private void btnDeleteMismatched_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.grids.DeleteAllMismatched();
        }

        private void BtnFixAllOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.grids.FixAllOptions();
        }

        private void BtnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AckDiffGrids.OpenHelpGuide();
        }

        /// <summary>
        /// An exception from this awaited task is rethrown on the UI thread, because the handler is
        /// async void.
        /// </summary>
        private async void btnProcessAcknowledgement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await this.grids.ProcessAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The grids are disposed inside the components check. InitializeComponent always
                // creates components, so this runs on every explicit dispose.
                this.grids?.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
