using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlUserOptions : UserControl
    {
        // UserControl overrides Dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        internal UltraGroupBox UltraGroupBox1;
        internal UltraCheckEditor chkIntegrateOutllookCalendar;
        internal UltraCheckEditor chkIntegrateEmail;
        internal UltraTabControl UltraTabControl1;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal UltraTabPageControl UltraTabPageControl1;
        internal UltraTabPageControl UltraTabPageControl2;
        internal UltraTabControl UltraTabControl2;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage2;
        internal UltraTabPageControl UltraTabPageControl3;
        internal UltraTabPageControl UltraTabPageControl4;
        internal UltraGroupBox grpSched;
        internal UltraGroupBox grpDel;
        internal UltraGroupBox grpEdit;
        internal UltraTabPageControl UltraTabPageControl6;
        internal Panel Panel1;
        internal Panel Panel2;
        internal UltraTabPageControl UltraTabPageControl7;
        internal Panel Panel3;
        internal Panel pnlGooglePersonal;
        internal Panel pnlEventLegend;
        internal UltraButton UltraButton1;
        internal UltraLabel UltraLabel1;
        internal UltraComboEditor cboEventTypes;
        internal UltraColorPicker cboEventBarColor;
        internal UltraLabel UltraLabel3;
        internal UltraCheckEditor chkIntegrateOutlookContacts;
        internal Panel pnlServiceLegend;
        internal UltraButton UltraButton2;
        internal UltraLabel UltraLabel2;
        internal UltraLabel UltraLabel7;
        internal UltraComboEditor UltraComboEditor1;
        internal UltraColorPicker UltraColorPicker1;
        internal UltraColorPicker UltraColorPicker2;
        internal UltraLabel UltraLabel8;
        internal UltraTabPageControl UltraTabPageControl5;
        internal UltraFormattedLinkLabel UltraFormattedLinkLabel1;
        internal UltraButton btnAdd;
        internal Panel pnlQBFiles;
        internal UltraLabel UltraLabel12;
        internal UltraComboEditor cboDivision;
        internal UltraTextEditor txtDescription;
        internal UltraLabel UltraLabel13;
        internal UltraTextEditor txtUNC;
        internal UltraLabel UltraLabel14;
        internal System.Windows.Forms.OpenFileDialog QB;
        internal Panel Panel8;
        internal Panel Panel10;
        internal UltraSplitter UltraSplitter4;
        internal Panel pnlServCalConfig;
        internal UltraCheckEditor UltraCheckEditor4;
        internal UltraCheckEditor UltraCheckEditor1;
        internal UltraCheckEditor chkAllowTyping;
        internal UltraCheckEditor chkShowAccountNumbers;
        internal UltraTextEditor txtPMPath;
        internal UltraLabel UltraLabel15;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        internal UltraComboEditor AxAeEntrybox8;
        internal UltraLabel UltraLabel26;
        internal UltraCheckEditor chkShowBOMPictures;
        internal UltraTextEditor txtMachineName;
        internal UltraTextEditor txtSifPath;
        internal UltraLabel UltraLabel17;
        internal UltraLabel UltraLabel18;
        internal UltraNumericEditor UltraNumericEditor1;
        internal Panel pnlMapLocation;
        internal Panel Panel9;
        internal Panel Panel11;
        internal Panel pnlRemember;
        internal UltraButton UltraButton3;
        internal UltraCheckEditor chkDoNotExpandQuotes;
        internal UltraCheckEditor chkQSearch;
        internal UltraCheckEditor chkAdjustMFGDisc;
        internal UltraButton btnDelete;
        internal UltraCheckEditor chkAutoUpdateActual;
        internal UltraGroupBox grpPOInvSettings;
        internal UltraCheckEditor chkIncludeSalesInitials;
        internal UltraCheckEditor chkAddToEnd;
        internal UltraCheckEditor chkPreferPM;
        internal UltraCheckEditor chkUseVoiceFeedback;
        internal UltraTextEditor txtDefaultGreeting;
        internal UltraLabel UltraLabel4;
        internal UltraLabel UltraLabel5;
        internal UltraTextEditor txtGoogleKey;
        internal UltraLabel UltraLabel6;
        internal UltraTextEditor txtGalleryCode;
        internal UltraButton btnCreateOrders;
        internal UltraPanel pnlColors;
        internal UltraLabel UltraLabel9;
        internal UltraComboEditor cboInstallCorpDiv;
        internal UltraOptionSet UltraOptionSet1;
        internal Panel pnlLegend;
        internal UltraButton Button9;
        internal UltraLabel UltraLabel11;
        internal UltraComboEditor cboLegendDropDown;
        internal UltraColorPicker ColorComboBox4;
        internal UltraColorPicker ColorComboBox2;
        internal UltraLabel UltraLabel10;
        internal UltraTabPageControl UltraTabPageControl10;
        internal UltraCheckEditor chkRedX;
        internal UltraCheckEditor chkAutoUpdateInternalPartNo;
        internal UltraSplitter UltraSplitter1;
        internal UltraLabel UltraLabel16;
        internal UltraCheckEditor chkShowManagedLeads;
        internal UltraButton btnInstallNet;
        internal UltraCheckEditor chkShowQuoteAlerts;
        internal UltraLabel UltraLabel19;
        internal UltraComboEditor cboProjectMatrixVersion;
        internal UltraCheckEditor chkRequestReturnReceipt;

        private GridTemplate SchedCTL;
        private UltraGrid _SchedGrid;
        private GridTemplate EDCTL;
        private UltraGrid _EDGrid;
        private GridTemplate DELCTL;
        private UltraGrid _DELGrid;
        private GridTemplate qbCTL;
        private UltraGrid _qbGrid;
        private GridTemplate EVLegendCTL;
        private UltraGrid _EVLegendGrid;
        private DropCompanyLabel _sLocation;
        private GridTemplate RememberCTL;
        private UltraGrid RememberGrid;
        private bool mnuExit;
        private GridTemplate ColorCTL;
        private UltraGrid _ColorGrid;

        private System.ComponentModel.IContainer components;
    }
}
