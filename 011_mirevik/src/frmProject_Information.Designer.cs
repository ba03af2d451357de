using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace mirevik{
    public partial class frmProject_Information : global::System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Static contact
                QuickContact.StaticContactSaved -= InsertProjectContact;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel lblProjMgr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblProjMgr;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblProjMgr = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel Label27
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label27;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label27 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel13 = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox1 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox2 = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBoxEx1 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel Label10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel Label12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraExpandableGroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraExpandableGroupBox1 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraExpandableGroupBoxPanel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraExpandableGroupBoxPanel1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Panel1 != null)
                {
                    _Panel1.Paint -= Panel1_Paint;
                }
                _Panel1 = value;
                if (_Panel1 != null)
                {
                    _Panel1.Paint += Panel1_Paint;
                }
            }
        }

        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;

        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;


        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private System.Windows.Forms.Timer panelTimer;

        private DevExpress.XtraEditors.LookUpEdit cboAddContactDrop;

        private System.Windows.Forms.Panel pnlContactDropDown;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraTabControl1 != null)
                {
                    _UltraTabControl1.SelectedTabChanging -= UltraTabControl1_SelectedTabChanging;
                }

                _UltraTabControl1 = value;
                if (_UltraTabControl1 != null)
                {
                    _UltraTabControl1.SelectedTabChanging += UltraTabControl1_SelectedTabChanging;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabSharedControlsPage1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabSharedControlsPage1 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl1 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox grpTeamMembers
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _grpTeamMembers;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpTeamMembers = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox grpHistory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _grpHistory;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpHistory = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter2 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AccessGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AccessGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AccessGrid = value;
            }
        }


        internal ctlProjectSalespeople psales;
        internal virtual Infragistics.Win.Misc.UltraButton btnPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnPrint;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnPrint != null)
                {
                    _btnPrint.Click -= btnPrint_Click;
                }

                _btnPrint = value;
                if (_btnPrint != null)
                {
                    _btnPrint.Click += btnPrint_Click;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl PnlOrderStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PnlOrderStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_PnlOrderStatus != null)
                {
                    _PnlOrderStatus.Paint -= UltraTabPageControl3_Paint;
                }

                _PnlOrderStatus = value;
                if (_PnlOrderStatus != null)
                {
                    _PnlOrderStatus.Paint += UltraTabPageControl3_Paint;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl pnlOverview
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlOverview;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlOverview = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmProject_Information_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmProject_Information_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmProject_Information_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmProject_Information_Toolbars_Dock_Area_Top;
        public DropCompanyLabel pCompanyLabel;
        private DevExpress.XtraEditors.LookUpEdit _cboFurn;
        private DevExpress.XtraEditors.LookUpEdit _cboArch;
        private Infragistics.Win.Misc.UltraLabel _lblDesigner;
        private DevExpress.XtraEditors.LookUpEdit _cboDesigner;
        private DevExpress.XtraEditors.LookUpEdit _cboProjectManager;
        internal DevExpress.XtraEditors.LookUpEdit _cboProbability;
        internal DevExpress.XtraEditors.LookUpEdit _cboProjectStatus;
        private DevExpress.XtraEditors.LookUpEdit _cboTouchType;
        internal DevExpress.XtraEditors.LookUpEdit _cboProjectType;
        internal DevExpress.XtraEditors.LookUpEdit _cboCorpDiv;
        private DevExpress.XtraEditors.LookUpEdit _cboProjectContactTypes;
        internal DevExpress.XtraEditors.DateEdit _dtDecisionDate;
        internal DevExpress.XtraEditors.DateEdit _dtTouchDate;
        private DevExpress.XtraEditors.TextEdit _cboFurnContact;
        private DevExpress.XtraEditors.TextEdit _cboArchContact;
        public DevExpress.XtraEditors.MemoEdit _txtScope;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.TextEdit projectNameTextEdit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOriginTax;
        public System.Data.DataRow cRow;
        private int CorpDivID;
        private ProjectMainForm MainProjWind;
        private int prID;
        private int FurnDealerID;
        private int ArchitectID;
        public short isDirectBill;
        public int SLead;
        public int PCID;

        private GridTemplate orderStatusGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid _osGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid osGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _osGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _osGrid = value;
            }
        }
        private GridTemplate overviewGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ordGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ordGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ordGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ordGrid = value;
            }
        }

        public int CompanyID
        {
            get
            {
                return _CompanyID;
            }
            set
            {
                _CompanyID = value;
                pCompanyLabel.RecordID = value;
                if (MainProjWind.EntityID == 0)
                {
                    psales.CorpDivID = pCompanyLabel.CorporateDivisionID;
                    psales.ComID = value;
                    LoadCorpDiv();
                }
            }
        }

        public int EndUserID
        {
            get
            {
                return _EndUserID;
            }
            set
            {
                _EndUserID = value;
            }
        }

        private GridTemplate pContList;

        private int _CompanyID;
        private int _EndUserID;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;

        private Infragistics.Win.Misc.UltraGroupBox _grpTeamMembers;

        private Infragistics.Win.Misc.UltraGroupBox _grpHistory;

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
        private GridTemplate AccessCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _AccessGrid;

        private Infragistics.Win.Misc.UltraButton _btnPrint;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _PnlOrderStatus;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _pnlOverview;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel _lblProjMgr;
        private Infragistics.Win.Misc.UltraLabel _Label27;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.Misc.UltraButton _Button2;
        private Infragistics.Win.Misc.UltraButton _Button3;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
        private Infragistics.Win.Misc.UltraLabel _Label10;
        private Infragistics.Win.Misc.UltraLabel _Label12;
        private Infragistics.Win.Misc.UltraExpandableGroupBox _UltraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel _UltraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel _Panel1;
        private Infragistics.Win.Misc.UltraLabel _LinkLabel2;
        private Infragistics.Win.Misc.UltraLabel _LinkLabel7;
        private Infragistics.Win.Misc.UltraLabel _LinkLabel3;
        private Infragistics.Win.Misc.UltraLabel _Label11;
        private Infragistics.Win.Misc.UltraLabel _lblCanceledDate;
        private System.Windows.Forms.Panel _pnlContacts;
        private Infragistics.Win.Misc.UltraLabel _lnkDeleteContacts;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox2;
        private Infragistics.Win.Misc.UltraGroupBox _grpCreditAcc;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private System.Windows.Forms.Panel _UltraPanel1;
        private Infragistics.Win.Misc.UltraPanel _pnlHost;
        private System.Windows.Forms.Panel _pnlBody;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private System.Windows.Forms.Panel _pnlTop;
        private GridTemplate TeamCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _TeamGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ContactGrid;

        public frmProject_Information(ProjectMainForm pWind, System.Data.DataRow r)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            MainProjWind = pWind;

            if (r != null)
            {
                cRow = r;
            }
            LoadCorpDiv();

            pCompanyLabel = new DropCompanyLabel("Project End User", true);
            pCompanyLabel.Dock = DockStyle.Fill;
            pCompanyLabel.UltraGroupBox1.Text = "End User";
            UltraPanel1.Controls.Add(pCompanyLabel);
            psales = new ctlProjectSalespeople(false, "Project", MainProjWind.EntityID);
            CorpDivID = MainProjWind.CorporateDivisionID;
            if (CorpDivID > 0)
            {
                psales.CorpDivID = CorpDivID;
            }

            if (em7User.CurrentUser.CustomizationType == Functions.eCustomizationType.CDS.GetHashCode())
            {
                UltraLabel5.Text = "Contract Amount";
            }


            psales.MainProjWind = MainProjWind;
            psales.Dock = DockStyle.Fill;
            grpCreditAcc.Controls.Add(psales);
            psales.MainProjWind = pWind;
            _cboProjectContactTypes.Enabled = false;


            TeamCTL = new GridTemplate(null, "", DragRecordType.None);
            TeamCTL.Dock = DockStyle.Fill;
            grpTeamMembers.Controls.Add(TeamCTL);
            TeamGrid = TeamCTL.grid;
            AccessCTL = new GridTemplate(null, "", DragRecordType.None);
            AccessCTL.Dock = DockStyle.Fill;
            grpHistory.Controls.Add(AccessCTL);
            AccessGrid = AccessCTL.grid;

            CheckBox1.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Projects");

            UltraLabel8.Text = "Furniture Dealer";
            UltraLabel10.Text = "Architect";
            Label27.Text = "Contact";
            UltraLabel11.Text = "Contact";
            
            //Static contact
            QuickContact.StaticContactSaved += InsertProjectContact;


            //' Everything is disabled until a corporate
            //' division is selected
            if (_cboCorpDiv.EditValue == null)
            {
                _cboProjectType.Enabled = false;
                _cboProjectStatus.Enabled = false;
                _cboProbability.Enabled = false;
                _dtDecisionDate.Enabled = false;
                UltraCurrencyEditor1.Value = 0;
                _cboProjectManager.Enabled = false;
                _txtScope.Enabled = false;
            }

            if (MainProjWind.EntityID > 0)
            {
                ProjID = MainProjWind.EntityID;
            }
        }
    }
}
