using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlQuoteSettings : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl2;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage2;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnSaveClose;
        internal Infragistics.Win.Misc.UltraButton UlbtnSavePrint;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl5;
        internal Infragistics.Win.UltraWinListView.UltraListView lvwQuoteOptions;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPreparedFor;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtExpiresOn;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal System.Windows.Forms.Panel pnlBillTo;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal System.Windows.Forms.Panel pnlShipTo;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal System.Windows.Forms.Panel pnlDeliverTo;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl4;
        internal System.Windows.Forms.Panel pnlEndUser;
        internal System.Windows.Forms.Panel pnlPaymentSchedule;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numDepPerc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDepositSummaryType;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor axAeentrybox27;
        internal Infragistics.Win.Misc.UltraLabel lblDepositInvoiceType;
        internal Infragistics.Win.Misc.UltraLabel lblSalesTerritory;
        internal Infragistics.Win.Misc.UltraLabel lblPropTitle;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTermsOfSale;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPropTitle;
        internal Infragistics.Win.Misc.UltraLabel lblMarket;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDirectBillCompany;
        internal Infragistics.Win.Misc.UltraLabel lblDirectBillCompany;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSummarizeBy;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowSummary;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optQuoteType;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCoverPages;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPhaseTotals;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOptionNames;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPhaseNames;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideBOMPics;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFooterSeparate;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOptionItemTotal;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPartNum;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTaxOnEachLine;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowBaseTotal;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowDiscount;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl6;
        internal System.Windows.Forms.Panel ScopeBuilder_Fill_Panel;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel pnlRTB;
        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor QuoteFooter;
        internal System.Windows.Forms.ToolStripButton ToolStripButton2;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Panel pnlSavedItemsGrid;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.Misc.UltraButton Button2;
        internal Infragistics.Win.Misc.UltraButton Button7;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.Misc.UltraButton Button5;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl7;
        internal Infragistics.Win.Misc.UltraButton btnHeaderBuilder;
        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HTMLEditor1;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl8;
        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor txtQSummary;
        internal System.Windows.Forms.ToolStripButton ToolStripButton3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboQuoteTemplates;
        internal Infragistics.Win.Misc.UltraButton btnSummBldr;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl9;
        internal System.Windows.Forms.Panel pnlReq;
        internal System.Windows.Forms.Panel Panel5;
        internal Infragistics.Win.Misc.UltraButton btnOpenResponseXML;
        internal Infragistics.Win.Misc.UltraButton btnOpenSubmittedXML;
        internal System.Windows.Forms.Panel pnlPriceReqHistory;
        internal Infragistics.Win.Misc.UltraButton btnOpenPage;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTandC;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseFooterAddress;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustSignOffText;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddInitials;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowManufacturer;

        private int CorpDivID;

        private ProjectMainForm MainProjectForm;

        private int PID;

        private UltraGrid grid2;

        private int QuoteID;

        private string OptionIDs;

        private DropCompanyLabel _btLabel;

        private DropCompanyLabel stLabel;

        private DropCompanyLabel delToLabel;
        private ctlQuotesOld qWind;
        private DropCompanyLabel _eulabel;
        private GridTemplate BuilderCTL;
        private UltraGrid _BuilderGrid;
        private GridTemplate PaymentTermsCTL;
        private UltraGrid _PaymentTermsGrid;
        private int holdDefaultQuoteTemplateID;
        private GridTemplate PriceReqCTL;
        private UltraGrid _PriceReqGrid;
        private int BuilderID;

        public int appliedQuoteTemplateID;
        private MainRecordPictureViewer addPic2;

        private bool direcBill;
    }
}
