using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace evneNix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class UserWizard : System.Windows.Forms.UserControl
    {
        private GridTemplate SalesCTL;
        private UltraGrid _SalesGrid;
        private DataTable SalesUser;
        private int NewUserID;
        private DataTable SalesDataTable;
        private GridTemplate sMGRCTL;
        private UltraGrid _sMGRGrid;
        private string Salesperson;
        private GridTemplate GroupMembersCTL;
        private UltraGrid _GroupMembersGrid;
        private DataTable MemberData;
        private GridTemplate UserTodayCTL;
        private UltraGrid _UserTodayGrid;
        private DataTable UserTodayData;
        private UltraDateTimeEditor _txtIn;
        private UltraTextEditor _TextBoxEx4;
        private bool ManageUpdating;
        private UltraTabControl _UltraTabControl1;
        private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private UltraButton _UltraButton1;
        private UltraTabPageControl _UltraTabPageControl1;
        private UltraTabPageControl _UltraTabPageControl2;
        private UltraTabPageControl _UltraTabPageControl3;
        private UltraTabPageControl _UltraTabPageControl4;
        private UltraLabel _UltraLabel5;
        private UltraTextEditor _TextBoxEx3;
        private UltraLabel _UltraLabel4;
        private UltraTextEditor _TextBoxEx2;
        private UltraLabel _UltraLabel3;
        private UltraTextEditor _TextBoxEx5;
        private UltraLabel _UltraLabel2;
        private UltraTextEditor _TextBoxEx1;
        private UltraLabel _UltraLabel1;
        private UltraLabel _UltraLabel11;
        private UltraComboEditor _TextComboBox2;
        private UltraDateTimeEditor _txtOut;
        private UltraLabel _UltraLabel10;
        private UltraComboEditor _cboDocSecurity;
        private UltraLabel _UltraLabel9;
        private UltraLabel _UltraLabel8;
        private UltraComboEditor _AxAeEntryBox9;
        private UltraTextEditor _AxAeEntryBox10;
        private UltraLabel _UltraLabel7;
        private UltraCheckEditor _CheckBoxEx1;
        private UltraLabel _UltraLabel6;
        private UltraComboEditor _TextComboBox3;
        private UltraLabel _UltraLabel12;
        private UltraComboEditor _TextComboBox1;
        private System.Windows.Forms.Panel _pnlMGRSales;
        private UltraTabPageControl _UltraTabPageControl5;
        private System.Windows.Forms.Panel _pnlGroups;
        private System.Windows.Forms.Panel _pnlMGRUsers;
        private System.Windows.Forms.Panel _pnlToday;
        private UltraCheckEditor _CheckBox1;
        private UltraButton _UltraButton2;
        private string holdSalesperson;

        public UserWizard() : base()
        {
            this.InitializeComponent();

            var emluc = new jalvoTec.EMLiveUpdateContext(AdminFunctions.ADOLiveUpdate, AdminFunctions.UserID);
            var em = new jalvoTec.EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            var lucu = new jalvoTec.LiveUpdateRepositories.EMLUCustomerRepository(emluc);
            var repGlobalSettings = new jalvoTec.Repositories.EMGlobalSettingsRepository(em);
            var repUser = new jalvoTec.Repositories.EMUserRepository(em);
            jalvoTec.GlobalSettings gs = repGlobalSettings.GetGlobalSettings();
            jalvoTec.LiveUpdateBusinessObjects.EMLUCustomer cust = lucu.GetMyCustomerInfo(gs.MelbeRelId);
            PublicSubs.LoadDropDown(this.TextComboBox1, "Sales Divisions");
            this.TextComboBox2.ValueList = AdminFunctions.RProfiles.Clone();
            subs.LoadSMSCarriers(AxAeEntryBox9);
            this.TextComboBox3.ValueList = AdminFunctions.CorpDivVList.Clone();
            SalesCTL = new GridTemplate(null, "");
            SalesCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMGRSales.Controls.Add(SalesCTL);
            SalesGrid = SalesCTL.grid;
            this.sMGRCTL = new GridTemplate(null, "");
            this.sMGRCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMGRUsers.Controls.Add(this.sMGRCTL);
            this.sMGRGrid = this.sMGRCTL.grid;
            this.UserTodayCTL = new GridTemplate(null, "");
            this.UserTodayCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToday.Controls.Add(this.UserTodayCTL);
            this.UserTodayGrid = this.UserTodayCTL.grid;
        }

        internal virtual UltraGrid SalesGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _SalesGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_SalesGrid != null)
                {
                    _SalesGrid.AfterCellUpdate -= this.SalesGrid_AfterCellUpdate;
                    _SalesGrid.AfterEnterEditMode -= this.SalesGrid_AfterEnterEditMode;
                    _SalesGrid.AfterExitEditMode -= this.SalesGrid_AfterExitEditMode;
                }

                _SalesGrid = value;
                if (_SalesGrid != null)
                {
                    _SalesGrid.AfterCellUpdate += this.SalesGrid_AfterCellUpdate;
                    _SalesGrid.AfterEnterEditMode += this.SalesGrid_AfterEnterEditMode;
                    _SalesGrid.AfterExitEditMode += this.SalesGrid_AfterExitEditMode;
                }
            }
        }

        internal virtual UltraGrid sMGRGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _sMGRGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_sMGRGrid != null)
                {
                    _sMGRGrid.AfterCellUpdate -= this.sMGRGrid_AfterCellUpdate;
                }

                _sMGRGrid = value;
                if (_sMGRGrid != null)
                {
                    _sMGRGrid.AfterCellUpdate += this.sMGRGrid_AfterCellUpdate;
                }
            }
        }

        internal virtual UltraGrid GroupMembersGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _GroupMembersGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_GroupMembersGrid != null)
                {
                    _GroupMembersGrid.AfterCellUpdate -= this.GroupMembersGrid_AfterCellUpdate;
                }

                _GroupMembersGrid = value;
                if (_GroupMembersGrid != null)
                {
                    _GroupMembersGrid.AfterCellUpdate += this.GroupMembersGrid_AfterCellUpdate;
                }
            }
        }

        internal virtual UltraGrid UserTodayGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UserTodayGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UserTodayGrid != null)
                {
                    _UserTodayGrid.AfterCellUpdate -= this.UserTodayGrid_AfterCellUpdate;
                }

                _UserTodayGrid = value;
                if (_UserTodayGrid != null)
                {
                    _UserTodayGrid.AfterCellUpdate += this.UserTodayGrid_AfterCellUpdate;
                }
            }
        }

        internal virtual UltraDateTimeEditor txtIn
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtIn;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtIn = value;
            }
        }

        internal virtual UltraTextEditor TextBoxEx4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx4 = value;
            }
        }
        // Overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual UltraTabControl UltraTabControl1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabControl1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabControl1 = value;
            }
        }

        internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabSharedControlsPage1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabSharedControlsPage1 = value;
            }
        }

        internal virtual UltraButton UltraButton1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click -= this.UltraButton1_Click;
                }

                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click += this.UltraButton1_Click;
                }
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl1 = value;
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl2 = value;
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl3 = value;
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl4 = value;
            }
        }

        internal virtual UltraLabel UltraLabel5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual UltraTextEditor TextBoxEx3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx3 = value;
            }
        }

        internal virtual UltraLabel UltraLabel4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual UltraTextEditor TextBoxEx2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx2 = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual UltraTextEditor TextBoxEx5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx5 = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual UltraTextEditor TextBoxEx1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        internal virtual UltraComboEditor TextComboBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox2 = value;
            }
        }

        internal virtual UltraDateTimeEditor txtOut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtOut;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtOut = value;
            }
        }

        internal virtual UltraLabel UltraLabel10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        internal virtual UltraComboEditor cboDocSecurity
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboDocSecurity;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboDocSecurity = value;
            }
        }

        internal virtual UltraLabel UltraLabel9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }

        internal virtual UltraLabel UltraLabel8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        internal virtual UltraComboEditor AxAeEntryBox9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox9;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox9 = value;
            }
        }

        internal virtual UltraTextEditor AxAeEntryBox10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox10;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox10 = value;
            }
        }

        internal virtual UltraLabel UltraLabel7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        internal virtual UltraCheckEditor CheckBoxEx1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged -= this.CheckBoxEx1_CheckedChanged;
                }

                _CheckBoxEx1 = value;
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged += this.CheckBoxEx1_CheckedChanged;
                }
            }
        }

        internal virtual UltraLabel UltraLabel6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        internal virtual UltraComboEditor TextComboBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox3 = value;
            }
        }

        internal virtual UltraLabel UltraLabel12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        internal virtual UltraComboEditor TextComboBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlMGRSales
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlMGRSales;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlMGRSales = value;
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl5 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlGroups
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlGroups;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlGroups = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlMGRUsers
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlMGRUsers;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlMGRUsers = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlToday
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlToday;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlToday = value;
            }
        }

        internal virtual UltraCheckEditor CheckBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        internal virtual UltraButton UltraButton2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraButton2 = value;
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._TextBoxEx4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtIn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._txtOut = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._cboDocSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlMGRSales = new System.Windows.Forms.Panel();
            this._UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlMGRUsers = new System.Windows.Forms.Panel();
            this._UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlGroups = new System.Windows.Forms.Panel();
            this._UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this._CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlToday = new System.Windows.Forms.Panel();
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDocSecurity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
            this._UltraTabPageControl2.SuspendLayout();
            this._UltraTabPageControl5.SuspendLayout();
            this._UltraTabPageControl3.SuspendLayout();
            this._UltraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.Controls.Add(this._TextBoxEx4);
            this._UltraTabPageControl1.Controls.Add(this._txtIn);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel12);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox1);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel6);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox3);
            this._UltraTabPageControl1.Controls.Add(this._CheckBoxEx1);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel11);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox2);
            this._UltraTabPageControl1.Controls.Add(this._txtOut);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel10);
            this._UltraTabPageControl1.Controls.Add(this._cboDocSecurity);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel9);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel8);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox9);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox10);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel7);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel5);
            this._UltraTabPageControl1.Controls.Add(this._TextBoxEx3);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel4);
            this._UltraTabPageControl1.Controls.Add(this._TextBoxEx2);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel3);
            this._UltraTabPageControl1.Controls.Add(this._TextBoxEx5);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel2);
            this._UltraTabPageControl1.Controls.Add(this._TextBoxEx1);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel1);
            this._UltraTabSharedControlsPage1.Controls.Add(this._UltraButton1);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(651, 326);
            // 
            // _TextBoxEx4
            // 
            this._TextBoxEx4.AutoSize = false;
            this._TextBoxEx4.Location = new System.Drawing.Point(142, 102);
            this._TextBoxEx4.Name = "_TextBoxEx4";
            this._TextBoxEx4.Size = new System.Drawing.Size(211, 20);
            this._TextBoxEx4.TabIndex = 4;
            this._TextBoxEx4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _txtIn
            // 
            this._txtIn.AutoSize = false;
            this._txtIn.DateTime = new DateTime(2009, 12, 26, 0, 0, 1, 0);
            this._txtIn.Location = new System.Drawing.Point(142, 246);
            this._txtIn.MaskInput = "{time}";
            this._txtIn.Name = "_txtIn";
            this._txtIn.Size = new System.Drawing.Size(77, 20);
            this._txtIn.TabIndex = 43;
            this._txtIn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._txtIn.Value = new DateTime(2009, 12, 26, 0, 0, 1, 0);
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(11, 298);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(72, 15);
            this._UltraLabel12.TabIndex = 42;
            this._UltraLabel12.Text = "Sales Division";
            this._UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextComboBox1
            // 
            this._TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._TextComboBox1.Location = new System.Drawing.Point(142, 294);
            this._TextComboBox1.Name = "_TextComboBox1";
            this._TextComboBox1.Size = new System.Drawing.Size(211, 22);
            this._TextComboBox1.TabIndex = 13;
            this._TextComboBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._TextComboBox1.Visible = false;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(11, 155);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(105, 15);
            this._UltraLabel6.TabIndex = 40;
            this._UltraLabel6.Text = "Corporate Division *";
            this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextComboBox3
            // 
            this._TextComboBox3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._TextComboBox3.AutoSize = false;
            this._TextComboBox3.Location = new System.Drawing.Point(142, 150);
            this._TextComboBox3.Name = "_TextComboBox3";
            this._TextComboBox3.Size = new System.Drawing.Size(211, 20);
            this._TextComboBox3.TabIndex = 6;
            this._TextComboBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.AutoSize = true;
            this._CheckBoxEx1.Location = new System.Drawing.Point(146, 272);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(156, 18);
            this._CheckBoxEx1.TabIndex = 12;
            this._CheckBoxEx1.Text = "This User is a Salesperson";
            this._CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(11, 131);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(80, 15);
            this._UltraLabel11.TabIndex = 37;
            this._UltraLabel11.Text = "Rights Profile *";
            this._UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextComboBox2
            // 
            this._TextComboBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._TextComboBox2.AutoSize = false;
            this._TextComboBox2.Location = new System.Drawing.Point(142, 126);
            this._TextComboBox2.Name = "_TextComboBox2";
            this._TextComboBox2.Size = new System.Drawing.Size(211, 20);
            this._TextComboBox2.TabIndex = 5;
            this._TextComboBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _txtOut
            // 
            this._txtOut.AutoSize = false;
            this._txtOut.DateTime = new DateTime(2009, 12, 26, 23, 59, 59, 0);
            this._txtOut.Location = new System.Drawing.Point(222, 247);
            this._txtOut.MaskInput = "{time}";
            this._txtOut.Name = "_txtOut";
            this._txtOut.Size = new System.Drawing.Size(77, 20);
            this._txtOut.TabIndex = 11;
            this._txtOut.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._txtOut.Value = new DateTime(2009, 12, 26, 23, 59, 59, 0);
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(11, 226);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(106, 15);
            this._UltraLabel10.TabIndex = 33;
            this._UltraLabel10.Text = "Doc Security Level *";
            this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _cboDocSecurity
            // 
            this._cboDocSecurity.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboDocSecurity.AutoSize = false;
            ValueListItem1.DataValue = "Low";
            ValueListItem1.DisplayText = "Low";
            ValueListItem2.DataValue = "Medium";
            ValueListItem2.DisplayText = "Medium";
            ValueListItem3.DataValue = "High";
            ValueListItem3.DisplayText = "High";
            this._cboDocSecurity.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3 });
            this._cboDocSecurity.Location = new System.Drawing.Point(142, 222);
            this._cboDocSecurity.Name = "_cboDocSecurity";
            this._cboDocSecurity.Size = new System.Drawing.Size(157, 20);
            this._cboDocSecurity.TabIndex = 9;
            this._cboDocSecurity.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(11, 251);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel9.TabIndex = 31;
            this._UltraLabel9.Text = "Login Between *";
            this._UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(11, 202);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(83, 15);
            this._UltraLabel8.TabIndex = 30;
            this._UltraLabel8.Text = "Mobile Carrier *";
            this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _AxAeEntryBox9
            // 
            this._AxAeEntryBox9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._AxAeEntryBox9.AutoSize = false;
            this._AxAeEntryBox9.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._AxAeEntryBox9.Location = new System.Drawing.Point(142, 198);
            this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
            this._AxAeEntryBox9.Size = new System.Drawing.Size(157, 20);
            this._AxAeEntryBox9.TabIndex = 8;
            this._AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _AxAeEntryBox10
            // 
            this._AxAeEntryBox10.AutoSize = false;
            this._AxAeEntryBox10.Location = new System.Drawing.Point(142, 174);
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.Size = new System.Drawing.Size(157, 20);
            this._AxAeEntryBox10.TabIndex = 7;
            this._AxAeEntryBox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(11, 178);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(58, 15);
            this._UltraLabel7.TabIndex = 27;
            this._UltraLabel7.Text = "Mobile # *";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(11, 106);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(88, 15);
            this._UltraLabel5.TabIndex = 18;
            this._UltraLabel5.Text = "e-mail Address *";
            this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextBoxEx3
            // 
            this._TextBoxEx3.AutoSize = false;
            this._TextBoxEx3.Location = new System.Drawing.Point(142, 78);
            this._TextBoxEx3.Name = "_TextBoxEx3";
            this._TextBoxEx3.PasswordChar = '*';
            this._TextBoxEx3.Size = new System.Drawing.Size(211, 20);
            this._TextBoxEx3.TabIndex = 3;
            this._TextBoxEx3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(11, 82);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(106, 15);
            this._UltraLabel4.TabIndex = 16;
            this._UltraLabel4.Text = "Re-Type Password *";
            this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextBoxEx2
            // 
            this._TextBoxEx2.AutoSize = false;
            this._TextBoxEx2.Location = new System.Drawing.Point(142, 54);
            this._TextBoxEx2.Name = "_TextBoxEx2";
            this._TextBoxEx2.PasswordChar = '*';
            this._TextBoxEx2.Size = new System.Drawing.Size(211, 20);
            this._TextBoxEx2.TabIndex = 2;
            this._TextBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(11, 58);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(61, 15);
            this._UltraLabel3.TabIndex = 14;
            this._UltraLabel3.Text = "Password *";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextBoxEx5
            // 
            this._TextBoxEx5.AutoSize = false;
            this._TextBoxEx5.Location = new System.Drawing.Point(142, 30);
            this._TextBoxEx5.Name = "_TextBoxEx5";
            this._TextBoxEx5.Size = new System.Drawing.Size(211, 20);
            this._TextBoxEx5.TabIndex = 1;
            this._TextBoxEx5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(11, 34);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(69, 15);
            this._UltraLabel2.TabIndex = 12;
            this._UltraLabel2.Text = "User Name *";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _TextBoxEx1
            // 
            this._TextBoxEx1.AutoSize = false;
            this._TextBoxEx1.Location = new System.Drawing.Point(142, 6);
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Size = new System.Drawing.Size(211, 20);
            this._TextBoxEx1.TabIndex = 0;
            this._TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(11, 10);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(64, 15);
            this._UltraLabel1.TabIndex = 10;
            this._UltraLabel1.Text = "Full Name *";
            this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._UltraButton1.Location = new System.Drawing.Point(543, 298);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new System.Drawing.Size(43, 22);
            this._UltraButton1.TabIndex = 14;
            this._UltraButton1.Text = "Next";
            // 
            // _UltraTabPageControl2
            // 
            this._UltraTabPageControl2.Controls.Add(this._pnlMGRSales);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(651, 326);
            // 
            // _pnlMGRSales
            // 
            this._pnlMGRSales.BackColor = System.Drawing.Color.Transparent;
            this._pnlMGRSales.Location = new System.Drawing.Point(7, 20);
            this._pnlMGRSales.Name = "_pnlMGRSales";
            this._pnlMGRSales.Size = new System.Drawing.Size(633, 274);
            this._pnlMGRSales.TabIndex = 1;
            // 
            // _UltraTabPageControl5
            // 
            this._UltraTabPageControl5.Controls.Add(this._pnlMGRUsers);
            this._UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl5.Name = "_UltraTabPageControl5";
            this._UltraTabPageControl5.Size = new System.Drawing.Size(651, 326);
            // 
            // _pnlMGRUsers
            // 
            this._pnlMGRUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._pnlMGRUsers.BackColor = System.Drawing.Color.Transparent;
            this._pnlMGRUsers.Location = new System.Drawing.Point(7, 20);
            this._pnlMGRUsers.Name = "_pnlMGRUsers";
            this._pnlMGRUsers.Size = new System.Drawing.Size(633, 274);
            this._pnlMGRUsers.TabIndex = 2;
            // 
            // _UltraTabPageControl3
            // 
            this._UltraTabPageControl3.Controls.Add(this._pnlGroups);
            this._UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
            this._UltraTabPageControl3.Size = new System.Drawing.Size(651, 326);
            // 
            // _pnlGroups
            // 
            this._pnlGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._pnlGroups.BackColor = System.Drawing.Color.Transparent;
            this._pnlGroups.Location = new System.Drawing.Point(7, 21);
            this._pnlGroups.Name = "_pnlGroups";
            this._pnlGroups.Size = new System.Drawing.Size(633, 274);
            this._pnlGroups.TabIndex = 3;
            // 
            // _UltraTabPageControl4
            // 
            this._UltraTabPageControl4.Controls.Add(this._UltraButton2);
            this._UltraTabPageControl4.Controls.Add(this._CheckBox1);
            this._UltraTabPageControl4.Controls.Add(this._pnlToday);
            this._UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl4.Name = "_UltraTabPageControl4";
            this._UltraTabPageControl4.Size = new System.Drawing.Size(651, 326);
            // 
            // _UltraButton2
            // 
            this._UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._UltraButton2.Location = new System.Drawing.Point(592, 299);
            this._UltraButton2.Name = "_UltraButton2";
            this._UltraButton2.Size = new System.Drawing.Size(48, 21);
            this._UltraButton2.TabIndex = 13;
            this._UltraButton2.Text = "Finish";
            // 
            // _CheckBox1
            // 
            this._CheckBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._CheckBox1.AutoSize = true;
            this._CheckBox1.Location = new System.Drawing.Point(412, 298);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(125, 18);
            this._CheckBox1.TabIndex = 12;
            this._CheckBox1.Text = "Create Another User";
            this._CheckBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _pnlToday
            // 
            this._pnlToday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._pnlToday.BackColor = System.Drawing.Color.Transparent;
            this._pnlToday.Location = new System.Drawing.Point(7, 20);
            this._pnlToday.Name = "_pnlToday";
            this._pnlToday.Size = new System.Drawing.Size(633, 274);
            this._pnlToday.TabIndex = 3;
            // 
            // _UltraTabControl1
            // 
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl4);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl5);
            this._UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this._UltraTabControl1.Size = new System.Drawing.Size(651, 326);
            this._UltraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this._UltraTabControl1.TabIndex = 36;
            this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            UltraTab1.Key = "general";
            UltraTab1.TabPage = this._UltraTabPageControl1;
            UltraTab1.Text = "General Information";
            UltraTab2.Key = "MGRSales";
            UltraTab2.TabPage = this._UltraTabPageControl2;
            UltraTab2.Text = "Manager and Action Items";
            UltraTab5.Key = "MGRUsers";
            UltraTab5.TabPage = this._UltraTabPageControl5;
            UltraTab5.Text = "User Manager Settings";
            UltraTab3.Key = "groups";
            UltraTab3.TabPage = this._UltraTabPageControl3;
            UltraTab3.Text = "Group Assignment";
            UltraTab4.Key = "today";
            UltraTab4.TabPage = this._UltraTabPageControl4;
            UltraTab4.Text = "Today Settings";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2, UltraTab5, UltraTab3, UltraTab4 });
            this._UltraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(651, 326);
            // 
            // UserWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._UltraTabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserWizard";
            this.Size = new System.Drawing.Size(651, 326);
            this._UltraTabPageControl1.ResumeLayout(false);
            this._UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDocSecurity).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
            this._UltraTabPageControl2.ResumeLayout(false);
            this._UltraTabPageControl5.ResumeLayout(false);
            this._UltraTabPageControl3.ResumeLayout(false);
            this._UltraTabPageControl4.ResumeLayout(false);
            this._UltraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CheckBoxEx1_CheckedChanged(object eventSender, EventArgs eventArgs)
        {
            if (this.CheckBoxEx1.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                this.TextComboBox1.Visible = true;
                this.UltraLabel12.Visible = true;
            }
            else
            {
                this.TextComboBox1.Visible = false;
                this.UltraLabel12.Visible = false;
            }
        }

        private static void SetSalespersonParameters(SqlCommand scmd, object userID, string salesperson)
        {
            scmd.Parameters.Clear();
            scmd.Parameters.AddWithValue("@UserID", userID);
            scmd.Parameters.AddWithValue("@Salesperson", salesperson);
        }

        private void sMGRGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlConnection scon = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand scmd = new SqlCommand("", scon);
            scon.Open();

            switch (e.Cell.Column.Key ?? "")
            {
                case "Manages":
                    {
                        if (this.ManageUpdating == false)
                        {
                            SetSalespersonParameters(scmd, e.Cell.Row.Cells["UserID"].Value, this.Salesperson ?? "");
                            if (Conversions.ToInteger(e.Cell.Value) == 1)
                                scmd.CommandText = "AddManagerOfSalespeople @UserID, @Salesperson";
                            else
                                scmd.CommandText = "RemovmireVikrOfSalespeople @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                        }

                        break;
                    }

                case "RecSalesAlerts":
                    {
                        SetSalespersonParameters(scmd, e.Cell.Row.Cells["UserID"].Value, this.Salesperson ?? "");
                        if (Conversions.ToInteger(e.Cell.Value) == 1)
                            scmd.CommandText = "UpdatePrimarySalesperson2 @UserID, @Salesperson";
                        else
                            scmd.CommandText = "RemovePrimarySalesperson @UserID, @Salesperson";
                        scmd.ExecuteNonQuery();
                        if (Conversions.ToInteger(e.Cell.Row.Cells["Manages"].Value) == 0 & Conversions.ToInteger(e.Cell.Value) == 1)
                        {
                            this.ManageUpdating = true;
                            scmd.CommandText = "AddManagerOfSalespeople @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                            e.Cell.Row.Cells["Manages"].Value = 1;
                            e.Cell.Row.Update();
                            this.ManageUpdating = false;
                        }

                        break;
                    }

                case "PerformActions":
                    {
                        if (this.ManageUpdating == false)
                        {
                            SetSalespersonParameters(scmd, e.Cell.Row.Cells["UserID"].Value, this.Salesperson ?? "");
                            if (Conversions.ToInteger(e.Cell.Value) == 1)
                                scmd.CommandText = "AddActionSales @UserID, @Salesperson";
                            else
                                scmd.CommandText = "RemoveActionSales @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                        }

                        break;
                    }

                case "OpenActions":
                    {
                        SetSalespersonParameters(scmd, e.Cell.Row.Cells["UserID"].Value, this.Salesperson ?? "");
                        if (Conversions.ToInteger(e.Cell.Value) == 1)
                            scmd.CommandText = "UpdateActionSalesperson2 @UserID, @Salesperson";
                        else
                            scmd.CommandText = "RemoveActionSalesperson @UserID, @Salesperson";
                        scmd.ExecuteNonQuery();
                        if (Conversions.ToInteger(e.Cell.Row.Cells["PerformActions"].Value) == 0 & Conversions.ToInteger(e.Cell.Value) == 1)
                        {
                            this.ManageUpdating = true;
                            scmd.CommandText = "AddActionSales @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                            e.Cell.Row.Cells["PerformActions"].Value = 1;
                            e.Cell.Row.Update();
                            this.ManageUpdating = false;
                        }

                        break;
                    }
            }

            scon.Close();
        }

        private void SalesGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var scon = new SqlConnection(AdminFunctions.AdoNet);
            var scmd = new SqlCommand("", scon);
            scon.Open();

            switch (e.Cell.Column.Key ?? "")
            {
                case "Manages":
                    {
                        if (this.ManageUpdating == true)
                        {
                            break;
                        }

                        SetSalespersonParameters(scmd, this.NewUserID, e.Cell.Row.Cells["Salesperson"].Value.ToString());
                        if (Conversions.ToInteger(e.Cell.Value) == 1)
                            scmd.CommandText = "AddManagerOfSalespeople @UserID, @Salesperson";
                        else
                            scmd.CommandText = "RemovmireVikrOfSalespeople @UserID, @Salesperson";
                        scmd.ExecuteNonQuery();

                        break;
                    }

                case "RecSalesAlerts":
                    {
                        SetSalespersonParameters(scmd, this.NewUserID, e.Cell.Row.Cells["Salesperson"].Value.ToString());
                        if (Conversions.ToInteger(e.Cell.Value) == 1)
                            scmd.CommandText = "UpdatePrimarySalesperson2 @UserID, @Salesperson";
                        else
                            scmd.CommandText = "RemovePrimarySalesperson @UserID, @Salesperson";
                        scmd.ExecuteNonQuery();
                        if (Conversions.ToInteger(e.Cell.Row.Cells["Manages"].Value) == 0 & Conversions.ToInteger(e.Cell.Value) == 1)
                        {
                            this.ManageUpdating = true;
                            scmd.CommandText = "AddManagerOfSalespeople @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                            e.Cell.Row.Cells["Manages"].Value = 1;
                            e.Cell.Row.Update();
                            this.ManageUpdating = false;
                        }

                        break;
                    }

                case "PerformActions":
                    {
                        if (this.ManageUpdating == false)
                        {
                            SetSalespersonParameters(scmd, this.NewUserID, e.Cell.Row.Cells["Salesperson"].Value.ToString());
                            if (Conversions.ToInteger(e.Cell.Value) == 1)
                                scmd.CommandText = "AddActionSales @UserID, @Salesperson";
                            else
                                scmd.CommandText = "RemoveActionSales @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                        }

                        break;
                    }

                case "OpenActions":
                    {
                        SetSalespersonParameters(scmd, this.NewUserID, e.Cell.Row.Cells["Salesperson"].Value.ToString());
                        if (Conversions.ToInteger(e.Cell.Value) == 1)
                            scmd.CommandText = "UpdateActionSalesperson2 @UserID, @Salesperson";
                        else
                            scmd.CommandText = "RemoveActionSalesperson @UserID, @Salesperson";
                        scmd.ExecuteNonQuery();
                        if (Conversions.ToInteger(e.Cell.Row.Cells["PerformActions"].Value) == 0 & Conversions.ToInteger(e.Cell.Value) == 1)
                        {
                            this.ManageUpdating = true;
                            scmd.CommandText = "AddActionSales @UserID, @Salesperson";
                            scmd.ExecuteNonQuery();
                            e.Cell.Row.Cells["PerformActions"].Value = 1;
                            e.Cell.Row.Update();
                            this.ManageUpdating = false;
                        }

                        break;
                    }
            }

            scon.Close();
        }

        private void SalesGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            this.SalesGrid.AfterCellUpdate -= this.SalesGrid_AfterCellUpdate;
            this.SalesGrid.AfterCellUpdate += this.SalesGrid_AfterCellUpdate;
        }

        private void SalesGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            this.SalesGrid.AfterCellUpdate -= this.SalesGrid_AfterCellUpdate;
        }

        public void LoadGroups()
        {
            if (this.MemberData is null)
            {
                this.MemberData = new DataTable("UserGroupMembers");
                this.MemberData.Columns.Add("UserGroupID", typeof(int));
                this.MemberData.Columns.Add("GroupName", typeof(string));
                this.MemberData.Columns.Add("Member", typeof(short));
                this.MemberData.Columns["Member"].ReadOnly = false;
                this.GroupMembersCTL = new GridTemplate(null, "");
                this.GroupMembersCTL.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlGroups.Controls.Add(this.GroupMembersCTL);
                this.GroupMembersGrid = this.GroupMembersCTL.grid;
                this.GroupMembersGrid.DataSource = this.MemberData;
                this.GroupMembersCTL.GridName = "User Group Wizard V7";
                this.GroupMembersGrid.DisplayLayout.Bands["UserGroupMembers"].Columns["Member"].CellActivation = Activation.AllowEdit;
                this.GroupMembersGrid.DisplayLayout.Bands["UserGroupMembers"].Columns["Member"].CellClickAction = CellClickAction.Edit;
            }
            else
            {
                this.MemberData.Rows.Clear();
            }

            var scon = new SqlConnection(AdminFunctions.AdoNet);
            var scmd = new SqlCommand("", scon);
            scon.Open();
            scmd.CommandText = "Select * from GroupWizardView where userid in (0, " + this.NewUserID.ToString() + ") order by groupname";
            var sdr = scmd.ExecuteReader();
            while (sdr.Read())
            {
                DataRow newrow = this.MemberData.NewRow();
                newrow[0] = sdr["UserGroupID"];
                newrow[1] = Strings.RTrim(sdr["GroupName"].ToString());
                newrow[2] = 0;
                this.MemberData.Rows.Add(newrow);
            }

            sdr.Close();
            scon.Close();
        }

        private void GroupMembersGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlConnection scon = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand scmd = new SqlCommand("", scon);
            scon.Open();
            if ((e.Cell.Column.Key ?? "") == "Member")
            {
                scmd.Parameters.AddWithValue("@UserGroupID", e.Cell.Row.Cells["UserGroupID"].Value);
                scmd.Parameters.AddWithValue("@UserID", this.NewUserID);
                if (Conversions.ToInteger(e.Cell.Value) == 1)
                {
                    scmd.CommandText = "InsertGroupMembers @UserGroupID, @UserID";
                    scmd.ExecuteNonQuery();
                }
                else
                {
                    scmd.CommandText = "RemoveGroupMembers @UserGroupID, @UserID";
                    scmd.ExecuteNonQuery();
                }
            }

            scon.Close();
        }

        private void UserTodayGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlConnection scon = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand scmd = new SqlCommand("", scon);
            scon.Open();
            if ((e.Cell.Column.Key ?? "") == "Enabled")
            {
                scmd.CommandText = "Update Usertabconfig set tabon = @TabOn where tabid = @TabID and Userid = @UserID";
                scmd.Parameters.AddWithValue("@TabOn", e.Cell.Value);
                scmd.Parameters.AddWithValue("@TabID", e.Cell.Row.Cells["TabID"].Value);
                scmd.Parameters.AddWithValue("@UserID", this.NewUserID);
                scmd.ExecuteNonQuery();
            }

            scon.Close();
        }

        private void UltraButton1_Click(object eventSender, EventArgs eventArgs)
        {
            switch (this.UltraTabControl1.SelectedTab.Index)
            {
                case 0:
                    {
                        if (string.IsNullOrEmpty(this.TextComboBox3.Text))
                        {
                            Interaction.MsgBox("Corporate Division is a required field.  Please chose a corporate division and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            return;
                        }

                        if ((this.TextBoxEx2.Text ?? "") != (this.TextBoxEx3.Text ?? "") & !string.IsNullOrEmpty(this.TextBoxEx2.Text))
                        {
                            Interaction.MsgBox("Password and Confirmation Password d`o not match.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            return;
                        }

                        if (this.CheckBoxEx1.CheckState == System.Windows.Forms.CheckState.Checked & string.IsNullOrEmpty(this.TextComboBox1.Text))
                        {
                            Interaction.MsgBox("You must supply a sales division when adding salespeople. Please try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            return;
                        }

                        if (string.IsNullOrEmpty(this.TextBoxEx2.Text) | string.IsNullOrEmpty(this.TextBoxEx3.Text))
                        {
                            Interaction.MsgBox("You must supply a password and confirmation password to continue", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            return;
                        }

                        if (this.TextComboBox2.SelectedIndex == -1)
                        {
                            Interaction.MsgBox("You must supply a Rights Profile to apply to this new user to continue.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            return;
                        }

                        if (string.IsNullOrEmpty(this.TextBoxEx1.Text) | string.IsNullOrEmpty(this.TextBoxEx5.Text))
                        {
                            Interaction.MsgBox("You must supply the full name and username of this user to continue", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            return;
                        }

                        var scon = new SqlConnection(AdminFunctions.AdoNet);
                        var scmd = new SqlCommand("", scon);
                        scon.Open();
                        scmd.CommandText = "Select Count(UserID) from users where username = @UserName";
                        scmd.Parameters.AddWithValue("@UserName", this.TextBoxEx5.Text);
                        if (Conversions.ToInteger(scmd.ExecuteScalar()) > 0)
                        {
                            Interaction.MsgBox("There is already a user with this username and password.  Please try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                            scon.Close();
                            return;
                        }
                        else
                        {
                            scmd.Parameters.Clear();
                            scmd.CommandText = "InsertNewUserAccessTimes @FullName, @UserName, @Password, 1, @LoginStart, @LoginEnd, 1, @CellularPhone, @Carrier; Select @@Identity";
                            scmd.Parameters.AddWithValue("@FullName", this.TextBoxEx1.Text);
                            scmd.Parameters.AddWithValue("@UserName", this.TextBoxEx5.Text);
                            scmd.Parameters.AddWithValue("@Password", this.TextBoxEx2.Text);
                            scmd.Parameters.AddWithValue("@LoginStart", this.txtIn.Text);
                            scmd.Parameters.AddWithValue("@LoginEnd", this.txtOut.Text);
                            scmd.Parameters.AddWithValue("@CellularPhone", Strings.Replace(this.AxAeEntryBox10.Text, "-", "", 1, -1, CompareMethod.Binary) ?? "");
                            scmd.Parameters.AddWithValue("@Carrier", Convert.ToString(this.AxAeEntryBox9.Value));
                            this.NewUserID = Conversions.ToInteger(scmd.ExecuteScalar());
                            scmd.Parameters.Clear();
                            scmd.CommandText = "Update Users set emailAddress = @EmailAddress, RightsProfileID = @RightsProfileID, CellularPhone = @CellularPhone, Carrier = @Carrier, DocumentSecurityLevel = @DocumentSecurityLevel, ChangePassword = 0, StartSearchAfter = 1000 where userid = " + this.NewUserID.ToString();
                            scmd.Parameters.AddWithValue("@EmailAddress", this.TextBoxEx4.Text);
                            scmd.Parameters.AddWithValue("@RightsProfileID", this.TextComboBox2.Value);
                            scmd.Parameters.AddWithValue("@CellularPhone", this.AxAeEntryBox10.Text);
                            scmd.Parameters.AddWithValue("@Carrier", Convert.ToString(this.AxAeEntryBox9.Value));
                            scmd.Parameters.AddWithValue("@DocumentSecurityLevel", this.cboDocSecurity.Text);
                            scmd.ExecuteNonQuery();
                            scmd.Parameters.Clear();
                            var scon2 = new SqlConnection(AdminFunctions.AdoNet);
                            var scmd2 = new SqlCommand("", scon2);
                            scon2.Open();
                            scmd.CommandText = "Select * from RightsProfileItems where RightsProfileID = @RightsProfileID";
                            scmd.Parameters.AddWithValue("@RightsProfileID", this.TextComboBox2.Value);
                            SqlDataReader sdr = scmd.ExecuteReader(CommandBehavior.Default);
                            while (sdr.Read())
                            {
                                scmd2.CommandText = "Update UserRights set Granted = " + sdr["Granted"].ToString() + " Where UserID = " + this.NewUserID.ToString() + " and ApplicationRightID = " + sdr["ApplicationRightID"].ToString();
                                scmd2.ExecuteNonQuery();
                            }

                            sdr.Close();
                            scmd.Parameters.Clear();
                            scmd2.CommandText = "Update Users set IntegrateOutlookEmail = 1, IntegrateOutlookContacts = 1, IntegrateOutlookCalendar = 1, UseOutlookIntegration = 1, UseOutlookInbox = 1 where userid = " + this.NewUserID.ToString();
                            scmd2.ExecuteNonQuery();
                            scon2.Close();
                            scmd.CommandText = "select Count(UserID) from CorporateDivisionUser where CorporateDivisionID = @CorporateDivisionID and UserID = " + this.NewUserID.ToString();
                            scmd.Parameters.AddWithValue("@CorporateDivisionID", this.TextComboBox3.Value.ToString());
                            int tc = Conversions.ToInteger(scmd.ExecuteScalar());
                            if (tc == 0)
                            {
                                scmd.CommandText = "INSERT INTO CorporateDivisionUser (CorporateDivisionID, UserID, Active) VALUES (@CorporateDivisionID," + this.NewUserID.ToString() + ",1)";
                                scmd.ExecuteNonQuery();
                                scmd.Parameters.Clear();
                                scmd.CommandText = "Insert MainWindowCounts(UserID) VALUES(" + this.NewUserID.ToString() + ")";
                                scmd.ExecuteNonQuery();
                                scmd.CommandText = "NewUserTodayTabs " + this.NewUserID;
                                scmd.ExecuteNonQuery();
                                if (this.CheckBoxEx1.CheckState == System.Windows.Forms.CheckState.Checked)
                                {
                                    scmd.CommandType = CommandType.StoredProcedure;
                                    scmd.CommandText = "InsertDropDownListItem";
                                    var p0 = new SqlParameter("@UserID", NewUserID);
                                    scmd.Parameters.Add(p0);
                                    p0 = new SqlParameter("@DropDownListID", 2.ToString());
                                    scmd.Parameters.Add(p0);
                                    p0 = new SqlParameter("@DropDownListItemText", this.TextBoxEx1.Text);
                                    scmd.Parameters.Add(p0);
                                    int lid = Conversions.ToInteger(scmd.ExecuteScalar());
                                    scmd.Parameters.Clear();
                                    scmd.CommandType = CommandType.Text;
                                    scmd.CommandText = "InsertSalespeopleToAllSalespeople @Salesperson";
                                    scmd.Parameters.AddWithValue("@Salesperson", this.TextBoxEx1.Text);
                                    scmd.ExecuteNonQuery();
                                    scmd.Parameters.Clear();
                                    scmd.Parameters.AddWithValue("@CorporateDivisionID", this.TextComboBox3.Value.ToString());
                                    scmd.CommandText = "INSERT INTO CorporateDivisionDropDown (CorporateDivisionID, DropDownListItemID, Active, ListID) VALUES (@CorporateDivisionID," + lid.ToString() + ",1,2)";
                                    scmd.ExecuteNonQuery();
                                    scmd.CommandText = "Update CorporateDivisionDropDown set Priority = 999, AllUsers = 1, Division = @Division, Window = '', Taxable = 0, TermsofSaleDays = 0, Commissionable = 0, FreeForm = 0 where DropDownListItemID = " + lid.ToString() + " and CorporateDivisionID = @CorporateDivisionID";
                                    scmd.Parameters.AddWithValue("@Division", this.TextComboBox1.Text);
                                    scmd.ExecuteNonQuery();
                                    SetSalespersonParameters(scmd, this.NewUserID, this.TextBoxEx1.Text);
                                    scmd.CommandText = "AddManagerOfSalespeople @UserID, @Salesperson";
                                    scmd.ExecuteNonQuery();
                                    scmd.CommandText = "UpdatePrimarySalesperson2 @UserID, @Salesperson";
                                    scmd.ExecuteNonQuery();
                                    scmd.CommandText = "AddActionSales @UserID, @Salesperson";
                                    scmd.ExecuteNonQuery();
                                    scmd.CommandText = "UpdateActionSalesperson2 @UserID, @Salesperson";
                                    scmd.ExecuteNonQuery();
                                }

                                scon.Close();
                            }

                            AdminFunctions.frmAdmin.LoadUsers();
                            if (this.CheckBoxEx1.Checked)
                            {
                                this.holdSalesperson = this.TextBoxEx1.Text;
                            }
                            else
                            {
                                this.holdSalesperson = "";
                            }

                            this.LoadManagerSettings();
                            this.UltraTabControl1.SelectedTab = this.UltraTabControl1.Tabs[1];
                        }

                        break;
                    }

                case 1:
                    {
                        if (string.IsNullOrEmpty(this.holdSalesperson))
                        {
                            this.UltraTabControl1.SelectedTab = this.UltraTabControl1.Tabs[3];
                            this.LoadGroups();
                        }
                        else
                        {
                            this.Salesperson = this.holdSalesperson;
                            this.LoadUserMGRGrid();
                            this.UltraTabControl1.SelectedTab = this.UltraTabControl1.Tabs[2];
                        }

                        break;
                    }

                case 2:
                    {
                        this.LoadGroups();
                        this.UltraTabControl1.SelectedTab = this.UltraTabControl1.Tabs[3];
                        break;
                    }

                case 3:
                    {
                        this.UltraTabControl1.SelectedTab = this.UltraTabControl1.Tabs[4];
                        break;
                    }
            }
        }

        public void LoadUserMGRGrid()
        {
            if (this.SalesUser is null)
            {
                this.SalesUser = new DataTable("UserMGR");
                this.SalesUser.Columns.Add("UserID", typeof(int));
                this.SalesUser.Columns.Add("UserName", typeof(string));
                this.SalesUser.Columns.Add("Manages", typeof(short));
                this.SalesUser.Columns.Add("RecSalesAlerts", typeof(short));
                this.SalesUser.Columns.Add("PerformActions", typeof(short));
                this.SalesUser.Columns.Add("OpenActions", typeof(short));
            }

            this.SalesUser.Rows.Clear();

            SqlConnection scon = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand scmd = new SqlCommand("", scon);
            DataRow newrow;
            scon.Open();
            scmd.CommandText = "Select UserID, rtrim(fullname) from users where disabled = 0 order by fullname";
            var sdr = scmd.ExecuteReader();
            while (sdr.Read())
            {
                newrow = this.SalesUser.NewRow();
                newrow[0] = sdr[0];
                newrow[1] = sdr[1];
                if (Conversions.ToInteger(sdr[0]) == this.NewUserID)
                {
                    newrow[2] = 1;
                    newrow[3] = 1;
                    newrow[4] = 1;
                    newrow[5] = 1;
                }
                else
                {
                    newrow[2] = 0;
                    newrow[3] = 0;
                    newrow[4] = 0;
                    newrow[5] = 0;
                }

                this.SalesUser.Rows.Add(newrow);
            }

            sdr.Close();
            scon.Close();
            this.sMGRGrid.DataSource = this.SalesUser;
            string bk = this.sMGRGrid.DisplayLayout.Bands[0].Key;
            this.sMGRCTL.GridName = "User Sales MGR V7";
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["Manages"].CellActivation = Activation.AllowEdit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["Manages"].CellClickAction = CellClickAction.Edit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["RecSalesAlerts"].CellActivation = Activation.AllowEdit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["RecSalesAlerts"].CellClickAction = CellClickAction.Edit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["PerformActions"].CellActivation = Activation.AllowEdit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["PerformActions"].CellClickAction = CellClickAction.Edit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["OpenActions"].CellActivation = Activation.AllowEdit;
            this.sMGRGrid.DisplayLayout.Bands[bk].Columns["OpenActions"].CellClickAction = CellClickAction.Edit;
        }

        public void LoadManagerSettings()
        {
            if (this.SalesDataTable is null)
            {
                this.SalesDataTable = new DataTable("MGR");
                this.SalesDataTable.Columns.Add("Salesperson", typeof(string));
                this.SalesDataTable.Columns.Add("Manages", typeof(short));
                this.SalesDataTable.Columns.Add("RecSalesAlerts", typeof(short));
                this.SalesDataTable.Columns.Add("PerformActions", typeof(short));
                this.SalesDataTable.Columns.Add("OpenActions", typeof(short));
                this.SalesDataTable.Columns[1].ReadOnly = false;
                this.SalesDataTable.Columns[2].ReadOnly = false;
                this.SalesDataTable.Columns[3].ReadOnly = false;
                this.SalesDataTable.Columns[4].ReadOnly = false;
            }
            else
            {
                this.SalesDataTable.Rows.Clear();
            }

            this.SalesGrid.DataSource = null;
            this.SalesGrid.Refresh();

            SqlConnection scon = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand scmd = new SqlCommand("", scon);
            scon.Open();
            SqlConnection scon2 = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand scmd2 = new SqlCommand("", scon2);
            scon2.Open();
            scmd.CommandText = "Select Distinct DropDownListItemText from CorporateDivisionDropDownListItemView2 where dropdownlistid = 2 and Active = 1 and corporatedivisionid in (select corporatedivisionid from corporatedivisionuser where userid = " + this.NewUserID.ToString() + ") order by dropdownlistitemtext";
            SqlDataReader sdr = scmd.ExecuteReader(CommandBehavior.Default);
            while (sdr.Read())
            {
                var newrow = this.SalesDataTable.NewRow();
                newrow[0] = Strings.RTrim(sdr[0].ToString());
                scmd2.CommandText = "Select * from Usermanagerof where UserID = " + this.NewUserID.ToString() + " and salesperson = @Salesperson";
                scmd2.Parameters.Clear();
                scmd2.Parameters.AddWithValue("@Salesperson", sdr[0].ToString());
                var sdr2 = scmd2.ExecuteReader(CommandBehavior.SingleRow);
                if (sdr2.Read())
                {
                    newrow[1] = 1;
                    newrow[2] = sdr2["PrimarySalesperson"];
                }
                else
                {
                    newrow[1] = 0;
                    newrow[2] = 0;
                }

                sdr2.Close();
                scmd2.CommandText = "Select * from UserActionItems where UserID = " + this.NewUserID.ToString() + " and salesperson = @Salesperson";
                scmd2.Parameters.Clear();
                scmd2.Parameters.AddWithValue("@Salesperson", Strings.RTrim(sdr[0].ToString()));
                sdr2 = scmd2.ExecuteReader(CommandBehavior.SingleRow);
                if (sdr2.Read())
                {
                    newrow[3] = 1;
                    newrow[4] = sdr2["ShowOpenActions"];
                }
                else
                {
                    newrow[3] = 0;
                    newrow[4] = 0;
                }

                sdr2.Close();
                this.SalesDataTable.Rows.Add(newrow);
            }

            sdr.Close();
            scon2.Close();
            scon.Close();
            this.SalesGrid.DataSource = this.SalesDataTable;
            string bk = this.SalesGrid.DisplayLayout.Bands[0].Key;
            this.SalesCTL.GridName = "UserMGR V7";
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["Manages"].CellActivation = Activation.AllowEdit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["Manages"].CellClickAction = CellClickAction.Edit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["RecSalesAlerts"].CellActivation = Activation.AllowEdit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["RecSalesAlerts"].CellClickAction = CellClickAction.Edit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["PerformActions"].CellActivation = Activation.AllowEdit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["PerformActions"].CellClickAction = CellClickAction.Edit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["OpenActions"].CellActivation = Activation.AllowEdit;
            this.SalesGrid.DisplayLayout.Bands[bk].Columns["OpenActions"].CellClickAction = CellClickAction.Edit;
        }
    }
}
