/*
 * Holds the field declarations and disposal logic for a DevExpress user control. It has a tab
 * control whose pages carry dealer and document lookups, action buttons, check boxes, layout
 * items, progress bars and several Infragistics grids. Alongside the controls it keeps
 * per-instance state: login strings, a dealer number, division and vendor numbers, two DataTables
 * and two counters for partners. The only behaviour shown is Dispose, which releases the component
 * container and then hands off to the base control's disposal.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.WinControls.UI;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlZalvovexServices : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Container for non-visual components; Dispose releases it, and it may be null, so Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields marked internal can be reached by any code in the same assembly. The private
        /// ones can be reached only from within this class.
        /// </summary>
        internal DevExpress.XtraTab.XtraTabControl XtraTabControl1;
        internal DevExpress.XtraTab.XtraTabPage tabSendOrders;
        internal DevExpress.XtraEditors.PanelControl PanelControl1;
        /// <summary>
        /// A DevExpress lookup editor; the same type is used for cboDocsCombo and cboCurrentOrders.
        /// </summary>
        internal DevExpress.XtraEditors.LookUpEdit cboDealer;
        internal DevExpress.XtraEditors.SimpleButton dxBtnReloadOrdersGrid;
        internal DevExpress.XtraEditors.SimpleButton dxBtnXMLFile;
        internal DevExpress.XtraEditors.SimpleButton dxBtnSend;
        internal DevExpress.XtraTab.XtraTabPage tabDownloadProcess;
        internal DevExpress.XtraEditors.CheckEdit chkInvoices;
        internal DevExpress.XtraEditors.CheckEdit chkShipments;
        internal DevExpress.XtraEditors.CheckEdit chkAcknowledgments;
        internal DevExpress.XtraEditors.CheckEdit chkDGAcknowledgments;
        internal DevExpress.XtraEditors.LookUpEdit cboDocsCombo;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
        internal DevExpress.XtraEditors.PanelControl pnlSendOrders;
        internal DevExpress.XtraEditors.SimpleButton btnDownload;
        internal DevExpress.XtraEditors.SimpleButton btnRefreshDocs;
        internal DevExpress.XtraEditors.SimpleButton btnOpenXML;
        internal DevExpress.XtraEditors.SimpleButton btnProcess;
        internal DevExpress.XtraTab.XtraTabPage tabCurrentOrders;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl2;
        internal DevExpress.XtraEditors.LookUpEdit cboCurrentOrders;
        internal DevExpress.XtraEditors.SimpleButton btnOpenWebFromCurrent;
        internal DevExpress.XtraEditors.SimpleButton btnRefreshCurrentGrid;
        internal DevExpress.XtraEditors.SimpleButton btnMarkProcessed;
        internal DevExpress.XtraEditors.CheckEdit chkHistory;
        internal DevExpress.XtraEditors.SimpleButton btnGetPartners;
        internal DevExpress.XtraEditors.SimpleButton btnGetSPAs;
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>
        /// Layout control, root group, items and empty-space items that together lay out the
        /// controls on the download page. Each LayoutControlItem wraps one editor or button, and
        /// EmptySpaceItem entries only fill gaps.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlDownloadPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDownloadPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDealer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadAck;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadDGAck;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadShipments;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadInvoices;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownload;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenXML;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProcess;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarkProcessed;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefreshDocs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Progress bar with a definite position, shown through layoutItemProgress; lblDownloading
        /// is a label item in the same layout.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progDownloaded;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        private DevExpress.XtraLayout.SimpleLabelItem lblDownloading;
        /// <summary>
        /// A second layout tree, used in the same way for the send-orders controls.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlSendOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersDealer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExportXML;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefreshOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGetPartners;
        private DevExpress.XtraLayout.LayoutControlItem layoutItetGetPricingAgreements;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        /// <summary>
        /// A marquee bar animates without a position value, so it suits work whose length is not
        /// known in advance.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl progPartnerPA;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgPartnerPA;
        private DevExpress.XtraEditors.SimpleButton btnDiffTool;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDiffTool;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersHelp;
        private DevExpress.XtraTab.XtraTabPage tabNewDownloadProcess;
        /// <summary>
        /// Each GridTemplate field is declared next to an UltraGrid field, giving three such pairs
        /// here.
        /// </summary>
        private GridTemplate POsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _POsGrid;
        private GridTemplate AcksCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _AcksGrid;
        private GridTemplate CurrentPOsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _CurrentPOsGrid;
        /// <summary>
        /// Unlike the other grids, this one is internal and has no GridTemplate declared beside it.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid HistoryPOsGrid;

        /// <summary>
        /// Plain string fields for a user ID and password; until they are assigned they are null.
        /// </summary>
        private string localZalvovexUserID;
        private string localZalvovexPassword;
        private string DealerNum;
        /// <summary>
        /// Numeric fields default to 0 until assigned.
        /// </summary>
        private int localDivision;
        private int VendID;

        /// <summary>
        /// DataTable fields start as null, so code that reads them needs them to be set first.
        /// </summary>
        private DataTable msgDataTable;
        private DataTable ProcessedPOsTable;
        /// <summary>
        /// The short counters hold values up to 32767 and start at 0.
        /// </summary>
        private short NewPartnersAdded;
        private short ExistingPartnersUpdated;

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this method as non-user code, so stepping
        /// passes over it by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the container throws.
            try
            {
                // When disposing is false, or the container is null, nothing here is released, and
                // control passes straight to base.Dispose. The `is object` test is a null check.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Always runs last, so the base control's own cleanup, including its child
                // controls when disposing is true, happens after the container is released.
                base.Dispose(disposing);
            }
        }
    }
}
