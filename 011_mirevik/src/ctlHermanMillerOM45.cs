#pragma warning disable CA1416

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlHermanMillerOM45 : DevExpress.XtraEditors.XtraUserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes sure base.Dispose still runs when disposing the container
            // throws, so the control's own handle and resources are released either way.
            try
            {
                // When disposing is false the call comes from the finalizer, and managed
                // components must not be touched then. The null check covers a control whose
                // container was never created.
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

        /// <summary>
        /// The control owns this container, and Dispose releases everything registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraTab.XtraTabControl XtraTabControl1;
        internal DevExpress.XtraTab.XtraTabPage tabSendOrders;
        internal DevExpress.XtraEditors.PanelControl pnlSendOrders;
        internal DevExpress.XtraEditors.LookUpEdit cboDealer;
        internal DevExpress.XtraEditors.SimpleButton dxBtnReloadOrdersGrid;
        internal DevExpress.XtraEditors.SimpleButton dxBtnXMLFile;
        internal DevExpress.XtraEditors.SimpleButton dxBtnSend;
        internal DevExpress.XtraTab.XtraTabPage tabDownloadProcess;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
        internal System.Windows.Forms.Panel Panel1;
        internal DevExpress.XtraEditors.SimpleButton btnProcess;
        internal DevExpress.XtraEditors.SimpleButton SimpleButton2;
        internal DevExpress.XtraEditors.SimpleButton btnDownload;
        internal DevExpress.XtraEditors.SimpleButton SimpleButton1;
        internal DevExpress.XtraEditors.LookUpEdit cboDocsCombo;
        internal DevExpress.XtraEditors.CheckEdit chkInvoices;
        internal DevExpress.XtraEditors.CheckEdit chkShipments;
        internal DevExpress.XtraEditors.CheckEdit chkAcknowlwedgments;
        internal DevExpress.XtraTab.XtraTabPage tabCurrentOrders;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl2;
        internal DevExpress.XtraEditors.LookUpEdit cboCurrentOrders;
        internal DevExpress.XtraEditors.SimpleButton btnOpenWebFromCurrent;
        internal DevExpress.XtraEditors.SimpleButton btnRefreshCurrentGrid;
        internal DevExpress.XtraTab.XtraTabPage tabHistory;
        internal DevExpress.XtraEditors.CheckEdit chkSaveDraft;
        internal DevExpress.XtraLayout.LayoutControl LayoutControlHMDownlaods;
        internal DevExpress.XtraEditors.DateEdit dtEnd;
        internal DevExpress.XtraEditors.DateEdit dtStart;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemAcknowledgements;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemShipments;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadInvoices;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemNewOnly;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemStartDate;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemEndDate;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItwmDownload;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemOpenXML;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemProcessSelected;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        internal DevExpress.XtraEditors.SimpleButton SimpleButton3;
        internal DevExpress.XtraEditors.SimpleButton btrnDownloadContracts;
        internal DevExpress.XtraEditors.SimpleButton btnMarkProcessed;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemMarkAsProcessed;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadContacts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefreshDocuments;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadsCorpDiv;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl docsProgBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocsProgBar;
        private DevExpress.XtraLayout.LayoutControl layoutControlZALVEBEXSendOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupZALVEBEXSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUploadOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveDraftOnError;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefreshOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSODealer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersGrid;

        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private bool Acksuccess;


#region Download Process

        /// <summary>
        /// Field initializers run before any constructor body, so each instance of the control gets
        /// its own GridTemplate objects. Every template here is created with the same arguments:
        /// null, an empty string and DragRecordType.None.
        /// </summary>
        GridTemplate zalvebexOrderCtl = new GridTemplate(null, "", DragRecordType.None);

        /// <summary>
        /// Declared without an initializer, so it stays null until a grid is assigned. Code that
        /// reads it before that would throw.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid _ZalvebexOrderGrid;

        /// <summary>
        /// Same construction as the other templates, which makes the templates interchangeable
        /// until they are configured.
        /// </summary>
        GridTemplate ackInvCtl = new GridTemplate(null, "", DragRecordType.None);

        Infragistics.Win.UltraWinGrid.UltraGrid _AckInvGrid;

        /// <summary>
        /// Null until assigned. An empty string and null are different states for any code that
        /// checks it.
        /// </summary>
        private string POIDs;

        GridTemplate zalvebexStatusCtl = new GridTemplate(null, "", DragRecordType.None);

        /// <summary>
        /// Internal rather than private, so other code in the same assembly can read or replace
        /// this grid.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid zalvebexStatusGrid;

        GridTemplate CurrentPOsCTL = new GridTemplate(null, "", DragRecordType.None);

        /// <summary>
        /// Public and defaulting to 0, so callers outside the control can set the value directly
        /// before it is read.
        /// </summary>
        public int POIDToUse;

        Infragistics.Win.UltraWinGrid.UltraGrid _CurrentPOsGrid;

        GridTemplate HistoryPOsCTL = new GridTemplate(null, "", DragRecordType.None);

        internal Infragistics.Win.UltraWinGrid.UltraGrid HistoryPOsGrid;

        /// <summary>
        /// Both fields start null and keep whatever value is assigned for the lifetime of the
        /// control instance.
        /// </summary>
        string localOMUserID;
        string localOMPassword;

        /// <summary>
        /// These tables are not created here, so each must be constructed or assigned before rows
        /// or columns are added.
        /// </summary>
        DataTable msgDataTable;
        DataTable DiscrepancyTable;
        DataTable OptionErrorsTable;

        /// <summary>
        /// Like the tables above, this starts null rather than as an empty table.
        /// </summary>
        DataTable ProcessedPOsTable;

#endregion
    }
}
