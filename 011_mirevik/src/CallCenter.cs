/*
 * Provides a message-center user control with two halves. The upper half searches contacts and
 * companies through four suggest boxes and lists the related records in FindGrid. The lower half
 * lists unanswered phone messages in MsgGrid beside a form for writing a new message. InstallView
 * records which of the two FindGrid layouts is bound, and the save, clear, web-note and selection
 * handlers branch on it. btnFind_Click rebuilds GridData by calling the Load* methods in a fixed
 * order, with CurrentContactID and CurrentCompanyID carrying keys between them.
 */
#nullable disable
namespace mirevik
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using mirevik.My;
    using mirevik.My.Resources;

    using jalvoTec.BusinessObjects;
    using Globals = jalvoTec.BusinessObjects.Globals;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    using Label = Infragistics.Win.Misc.UltraLabel;

    /// <summary>
    /// Fields with a leading underscore are assigned directly in InitializeComponent, which also
    /// attaches the event handlers there. The matching properties only detach and reattach handlers
    /// when code assigns through them, as the constructor does for FindGrid and MsgGrid.
    /// </summary>
    public class CallCenter : UserControl
    {
        /// <summary>
        /// Grid wrapper hosted in pnlResults. Its grid becomes FindGrid, and
        /// FindGrid_BeforeSelectChange sets its RecordType from the selected row's kind.
        /// </summary>
        private GridTemplate FindCTL;
        private UltraGrid _FindGrid;

        /// <summary>
        /// Assigning through this property moves the BeforeSelectChange handler from the old grid
        /// to the new one. The constructor's FindGrid = FindCTL.grid is what connects row selection
        /// to FindGrid_BeforeSelectChange.
        /// </summary>
        internal virtual UltraGrid FindGrid
        {
            // Synchronized makes each accessor lock on the control instance for the duration of
            // the get or set; every property below uses the same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _FindGrid;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_FindGrid != null)
                {
                    _FindGrid.BeforeSelectChange -= FindGrid_BeforeSelectChange;
                }

                _FindGrid = value;
                if (_FindGrid != null)
                {
                    _FindGrid.BeforeSelectChange += FindGrid_BeforeSelectChange;
                }
            }
        }

        /// <summary>
        /// Grid wrapper hosted in grpUnanaswered. Its grid becomes MsgGrid and shows the unanswered
        /// messages that LoadMessages binds.
        /// </summary>
        private GridTemplate MsgCTL;

        private UltraGroupBox _grpUnanaswered;

        internal virtual UltraGroupBox grpUnanaswered
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _grpUnanaswered;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _grpUnanaswered = value;
        }

        private UltraSplitter _UltraSplitter1;

        internal virtual UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraSplitter1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraSplitter1 = value;
        }

        private UltraGroupBox _UltraGroupBox2;

        internal virtual UltraGroupBox UltraGroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraGroupBox2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraGroupBox2 = value;
        }

        private UltraTextEditor _TextBoxEx4;

        internal virtual UltraTextEditor TextBoxEx4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _TextBoxEx4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TextBoxEx4 = value;
        }

        /// <summary>
        /// Message Type/RE list filled by LoadMessageRE. The text of each checked item goes into
        /// the MessageTypes value that btnSave_Click sends.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView _ListView1;

        internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ListView1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.ItemCheckStateChanged -= ListView1_ItemCheckStateChanged;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.ItemCheckStateChanged += ListView1_ItemCheckStateChanged;
                }
            }
        }

        /// <summary>
        /// Group and user list. Each item's Tag holds the database key followed by Grp or Usr,
        /// which btnSave_Click splits to decide between UserGroupID and UserID.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView _ListView2;

        internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ListView2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ListView2 = value;
        }

        /// <summary>
        /// Callback date and time. CheckBoxEx1_CheckStateChanged enables, sets and clears it. It is
        /// also reset to the current time whenever a Message Type/RE check changes while a callback
        /// is required.
        /// </summary>
        private UltraDateTimeEditor _axaeentrybox8;

        internal virtual UltraDateTimeEditor axaeentrybox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _axaeentrybox8;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _axaeentrybox8 = value;
        }

        private Label _Label8;

        internal virtual Label Label8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Label8;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label8 = value;
        }

        /// <summary>
        /// High Priority box. It is enabled only while a callback is required and is cleared when
        /// the callback is turned off.
        /// </summary>
        private UltraCheckEditor _CheckBoxEx3;

        internal virtual UltraCheckEditor CheckBoxEx3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _CheckBoxEx3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _CheckBoxEx3 = value;
        }

        /// <summary>
        /// Requires Callback box. Its state picks which insert procedure btnSave_Click calls and
        /// which extra checks it makes.
        /// </summary>
        private UltraCheckEditor _CheckBoxEx1;

        internal virtual UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _CheckBoxEx1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckStateChanged -= CheckBoxEx1_CheckStateChanged;
                }

                _CheckBoxEx1 = value;
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckStateChanged += CheckBoxEx1_CheckStateChanged;
                }
            }
        }

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel3 = value;
        }

        private UltraSplitter _UltraSplitter3;

        internal virtual UltraSplitter UltraSplitter3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraSplitter3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraSplitter3 = value;
        }

        private System.Windows.Forms.Panel _Panel5;

        internal virtual System.Windows.Forms.Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel5 = value;
        }

        private UltraSplitter _UltraSplitter2;

        internal virtual UltraSplitter UltraSplitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraSplitter2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraSplitter2 = value;
        }

        private UltraButton _btnWebNote;

        internal virtual UltraButton btnWebNote
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnWebNote;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnWebNote != null)
                {
                    _btnWebNote.Click -= btnWebNote_Click;
                }

                _btnWebNote = value;
                if (_btnWebNote != null)
                {
                    _btnWebNote.Click += btnWebNote_Click;
                }
            }
        }

        private UltraButton _btnClear;

        internal virtual UltraButton btnClear
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnClear;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnClear != null)
                {
                    _btnClear.Click -= btnClear_Click;
                }

                _btnClear = value;
                if (_btnClear != null)
                {
                    _btnClear.Click += btnClear_Click;
                }
            }
        }

        private UltraButton _btnSave;

        internal virtual UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnSave;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSave != null)
                {
                    _btnSave.Click -= btnSave_Click;
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += btnSave_Click;
                }
            }
        }

        private UltraGroupBox _grpFind;

        internal virtual UltraGroupBox grpFind
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _grpFind;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _grpFind = value;
        }

        private UltraButton _btnJobsInstalling;

        internal virtual UltraButton btnJobsInstalling
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnJobsInstalling;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnJobsInstalling != null)
                {
                    _btnJobsInstalling.Click -= btnJobsInstalling_Click;
                }

                _btnJobsInstalling = value;
                if (_btnJobsInstalling != null)
                {
                    _btnJobsInstalling.Click += btnJobsInstalling_Click;
                }
            }
        }

        private UltraButton _btnReload;

        internal virtual UltraButton btnReload
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnReload;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnReload != null)
                {
                    _btnReload.Click -= btnReload_Click;
                }

                _btnReload = value;
                if (_btnReload != null)
                {
                    _btnReload.Click += btnReload_Click;
                }
            }
        }

        private UltraButton _btnFind;

        internal virtual UltraButton btnFind
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnFind;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnFind != null)
                {
                    _btnFind.Click -= btnFind_Click;
                }

                _btnFind = value;
                if (_btnFind != null)
                {
                    _btnFind.Click += btnFind_Click;
                }
            }
        }

        private UltraButton _btnClearFind;

        internal virtual UltraButton btnClearFind
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnClearFind;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnClearFind != null)
                {
                    _btnClearFind.Click -= btnClearFind_Click;
                }

                _btnClearFind = value;
                if (_btnClearFind != null)
                {
                    _btnClearFind.Click += btnClearFind_Click;
                }
            }
        }

        private Label _UltraLabel6;

        internal virtual Label UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel6 = value;
        }

        private UltraComboEditor _cboLastName;

        /// <summary>
        /// Two handlers, txtProjectName_Enter and cboLastName_Enter, are both attached to Enter and
        /// both call ClearFields; only the second also opens the drop-down.
        /// </summary>
        internal virtual UltraComboEditor cboLastName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboLastName;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboLastName != null)
                {
                    _cboLastName.Enter -= txtProjectName_Enter;
                    _cboLastName.TextChanged -= TextComboBox1_TextChanged;
                    _cboLastName.Enter -= cboLastName_Enter;
                    _cboLastName.KeyDown -= cboLastName_KeyDown;
                }

                _cboLastName = value;
                if (_cboLastName != null)
                {
                    _cboLastName.Enter += txtProjectName_Enter;
                    _cboLastName.TextChanged += TextComboBox1_TextChanged;
                    _cboLastName.Enter += cboLastName_Enter;
                    _cboLastName.KeyDown += cboLastName_KeyDown;
                }
            }
        }

        private Label _UltraLabel4;

        internal virtual Label UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel4 = value;
        }

        private UltraComboEditor _cboPhone;

        /// <summary>
        /// Phone search box. Its items carry ContactID as their value, so btnFind_Click treats a
        /// phone pick the same way as a last-name pick.
        /// </summary>
        internal virtual UltraComboEditor cboPhone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboPhone;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboPhone != null)
                {
                    _cboPhone.Enter -= cboPhone_Enter;
                    _cboPhone.KeyDown -= cboPhone_KeyDown;
                    _cboPhone.TextChanged -= cboPhone_TextChanged;
                }

                _cboPhone = value;
                if (_cboPhone != null)
                {
                    _cboPhone.Enter += cboPhone_Enter;
                    _cboPhone.KeyDown += cboPhone_KeyDown;
                    _cboPhone.TextChanged += cboPhone_TextChanged;
                }
            }
        }

        private Label _UltraLabel5;

        internal virtual Label UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel5 = value;
        }

        /// <summary>
        /// Company search box; item values are CompanyID.
        /// </summary>
        private UltraComboEditor _cboCompany;

        internal virtual UltraComboEditor cboCompany
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboCompany;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCompany != null)
                {
                    _cboCompany.Enter -= TextComboBox3_Enter;
                    _cboCompany.KeyDown -= cboCompany_KeyDown;
                    _cboCompany.TextChanged -= cboCompany_TextChanged;
                }

                _cboCompany = value;
                if (_cboCompany != null)
                {
                    _cboCompany.Enter += TextComboBox3_Enter;
                    _cboCompany.KeyDown += cboCompany_KeyDown;
                    _cboCompany.TextChanged += cboCompany_TextChanged;
                }
            }
        }

        private Label _UltraLabel7;

        internal virtual Label UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel7 = value;
        }

        /// <summary>
        /// Address search box. It matches on address, but like cboCompany its items hold CompanyID
        /// and show company and location names.
        /// </summary>
        private UltraComboEditor _cboAddress;

        internal virtual UltraComboEditor cboAddress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboAddress;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboAddress != null)
                {
                    _cboAddress.Enter -= TextComboBox4_Enter;
                    _cboAddress.TextChanged -= cboAddress_TextChanged;
                    _cboAddress.KeyDown -= cboAddress_KeyDown;
                }

                _cboAddress = value;
                if (_cboAddress != null)
                {
                    _cboAddress.Enter += TextComboBox4_Enter;
                    _cboAddress.TextChanged += cboAddress_TextChanged;
                    _cboAddress.KeyDown += cboAddress_KeyDown;
                }
            }
        }

        /// <summary>
        /// Assigning here wires the double-click handler (open a message) and the Delete key
        /// handler (remove messages) on the new grid and removes them from the old one.
        /// </summary>
        private UltraGrid _MsgGrid;

        internal virtual UltraGrid MsgGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _MsgGrid;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MsgGrid != null)
                {
                    _MsgGrid.DoubleClickRow -= MsgGrid_DoubleClickRow;
                    _MsgGrid.KeyDown -= MsgGrid_KeyDown;
                }

                _MsgGrid = value;
                if (_MsgGrid != null)
                {
                    _MsgGrid.DoubleClickRow += MsgGrid_DoubleClickRow;
                    _MsgGrid.KeyDown += MsgGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Builds the two grid wrappers and loads data in an order the later steps rely on. MsgGrid
        /// must exist before LoadMessages binds it. ListView1 and ListView2 are filled before any
        /// save is possible, and GridData is created before any search can run. For
        /// CustomizationType 2 the callback box starts checked and hidden, which through
        /// CheckBoxEx1_CheckStateChanged also fills the callback date with the current time.
        /// </summary>
        public CallCenter()
          : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            MsgCTL = new GridTemplate(null, "", DragRecordType.None);
            MsgCTL.Dock = DockStyle.Fill;
            grpUnanaswered.Controls.Add(MsgCTL);
            MsgGrid = MsgCTL.grid;
            LoadMessages();

            // FindGrid must be set before LoadTelviriaInitialView runs below, since that method
            // binds to it and sets its columns.
            FindCTL = new GridTemplate(null, "", DragRecordType.None);
            FindCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(FindCTL);
            FindGrid = FindCTL.grid;
            LoadMessageRE();

            DefineDataTable();
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                CheckBoxEx1.Checked = true;
                CheckBoxEx1.Visible = false;
            }

            // A CustomizationType 2 user with the Schedule Project Installation right starts in
            // the installation view. LoadTelviriaInitialView then unchecks and shows CheckBoxEx1
            // again, overriding the two lines above, and sets InstallView. All other users never
            // see the Jobs Installing button.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                if (Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
                {
                    LoadTelviriaInitialView();
                    btnJobsInstalling.Visible = true;
                }
                else
                {
                    btnJobsInstalling.Visible = false;
                }
            }
            else
            {
                btnJobsInstalling.Visible = false;
            }
        }

        // This control overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer's component container; a finalizer call
            // skips it and goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel1 = value;
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel2 = value;
        }

        private System.Windows.Forms.Panel _Panel4;

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel4 = value;
        }

        /// <summary>
        /// Holds FindCTL. InitializeComponent leaves it empty, and the constructor docks the grid
        /// wrapper into it.
        /// </summary>
        private System.Windows.Forms.Panel _pnlResults;

        internal virtual System.Windows.Forms.Panel pnlResults
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _pnlResults;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _pnlResults = value;
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._btnWebNote = new Infragistics.Win.Misc.UltraButton();
            this._btnWebNote.Click += new System.EventHandler(this.btnWebNote_Click);
            this._btnClear = new Infragistics.Win.Misc.UltraButton();
            this._btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this._ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._ListView1.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.ListView1_ItemCheckStateChanged);
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._TextBoxEx4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBoxEx1.CheckStateChanged += new System.EventHandler(this.CheckBoxEx1_CheckStateChanged);
            this._axaeentrybox8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._CheckBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Label8 = new Label();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._grpUnanaswered = new Infragistics.Win.Misc.UltraGroupBox();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._grpFind = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraLabel6 = new Label();
            this._cboLastName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboLastName.Enter += new System.EventHandler(this.txtProjectName_Enter);
            this._cboLastName.TextChanged += new System.EventHandler(this.TextComboBox1_TextChanged);
            this._cboLastName.Enter += new System.EventHandler(this.cboLastName_Enter);
            this._cboLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLastName_KeyDown);
            this._UltraLabel4 = new Label();
            this._cboPhone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboPhone.Enter += new System.EventHandler(this.cboPhone_Enter);
            this._cboPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPhone_KeyDown);
            this._cboPhone.TextChanged += new System.EventHandler(this.cboPhone_TextChanged);
            this._UltraLabel5 = new Label();
            this._cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboCompany.Enter += new System.EventHandler(this.TextComboBox3_Enter);
            this._cboCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCompany_KeyDown);
            this._cboCompany.TextChanged += new System.EventHandler(this.cboCompany_TextChanged);
            this._UltraLabel7 = new Label();
            this._cboAddress = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboAddress.Enter += new System.EventHandler(this.TextComboBox4_Enter);
            this._cboAddress.TextChanged += new System.EventHandler(this.cboAddress_TextChanged);
            this._cboAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAddress_KeyDown);
            this._btnClearFind = new Infragistics.Win.Misc.UltraButton();
            this._btnClearFind.Click += new System.EventHandler(this.btnClearFind_Click);
            this._btnFind = new Infragistics.Win.Misc.UltraButton();
            this._btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this._btnReload = new Infragistics.Win.Misc.UltraButton();
            this._btnReload.Click += new System.EventHandler(this.btnReload_Click);
            this._btnJobsInstalling = new Infragistics.Win.Misc.UltraButton();
            this._btnJobsInstalling.Click += new System.EventHandler(this.btnJobsInstalling_Click);
            this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel1.SuspendLayout();
            this._Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._axaeentrybox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx3)).BeginInit();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grpUnanaswered)).BeginInit();
            this._Panel3.SuspendLayout();
            this._Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grpFind)).BeginInit();
            this._grpFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._Panel4);
            this._Panel1.Controls.Add(this._UltraSplitter1);
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 179);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(928, 404);
            this._Panel1.TabIndex = 138;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._btnWebNote);
            this._Panel4.Controls.Add(this._btnClear);
            this._Panel4.Controls.Add(this._ListView1);
            this._Panel4.Controls.Add(this._btnSave);
            this._Panel4.Controls.Add(this._UltraGroupBox2);
            this._Panel4.Controls.Add(this._ListView2);
            this._Panel4.Controls.Add(this._CheckBoxEx1);
            this._Panel4.Controls.Add(this._axaeentrybox8);
            this._Panel4.Controls.Add(this._CheckBoxEx3);
            this._Panel4.Controls.Add(this._Label8);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel4.Location = new System.Drawing.Point(370, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(558, 404);
            this._Panel4.TabIndex = 3;
            // 
            // _btnWebNote
            // 
            this._btnWebNote.Location = new System.Drawing.Point(348, 311);
            this._btnWebNote.Name = "_btnWebNote";
            this._btnWebNote.Size = new System.Drawing.Size(102, 21);
            this._btnWebNote.TabIndex = 1205;
            this._btnWebNote.Text = "Create Web Note";
            // 
            // _btnClear
            // 
            this._btnClear.Location = new System.Drawing.Point(452, 311);
            this._btnClear.Name = "_btnClear";
            this._btnClear.Size = new System.Drawing.Size(55, 21);
            this._btnClear.TabIndex = 1204;
            this._btnClear.Text = "Clear";
            // 
            // _ListView1
            // 
            this._ListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this._ListView1.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this._ListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ListView1.ItemSettings.HideSelection = false;
            this._ListView1.ItemSettings.HotTracking = true;
            this._ListView1.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Multi;
            this._ListView1.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this._ListView1.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Bubble;
            this._ListView1.Location = new System.Drawing.Point(5, 4);
            this._ListView1.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this._ListView1.MainColumn.DataType = typeof(string);
            this._ListView1.MainColumn.Key = "MessageType";
            this._ListView1.MainColumn.Text = "Message Type / RE";
            this._ListView1.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListView1.MainColumn.Width = 270;
            this._ListView1.Name = "_ListView1";
            this._ListView1.ShowGroups = false;
            this._ListView1.Size = new System.Drawing.Size(291, 178);
            this._ListView1.TabIndex = 1196;
            this._ListView1.TabStop = false;
            this._ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView1.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListView1.ViewSettingsDetails.FullRowSelect = true;
            Appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            Appearance3.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._ListView1.ViewSettingsDetails.SubItemAppearance = Appearance3;
            this._ListView1.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.NotShown;
            // 
            // _btnSave
            // 
            this._btnSave.Location = new System.Drawing.Point(509, 311);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(42, 21);
            this._btnSave.TabIndex = 1203;
            this._btnSave.Text = "Save";
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraGroupBox2.Controls.Add(this._TextBoxEx4);
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this._UltraGroupBox2.Location = new System.Drawing.Point(304, 4);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(247, 178);
            this._UltraGroupBox2.TabIndex = 1197;
            this._UltraGroupBox2.Text = "Message";
            // 
            // _TextBoxEx4
            // 
            this._TextBoxEx4.AutoSize = false;
            this._TextBoxEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxEx4.Location = new System.Drawing.Point(3, 3);
            this._TextBoxEx4.Multiline = true;
            this._TextBoxEx4.Name = "_TextBoxEx4";
            this._TextBoxEx4.Size = new System.Drawing.Size(223, 172);
            this._TextBoxEx4.TabIndex = 0;
            // 
            // _ListView2
            // 
            this._ListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._ListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this._ListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.ItemSettings.HideSelection = false;
            this._ListView2.ItemSettings.HotTracking = true;
            this._ListView2.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Multi;
            this._ListView2.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this._ListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Bubble;
            this._ListView2.Location = new System.Drawing.Point(5, 190);
            this._ListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this._ListView2.MainColumn.DataType = typeof(string);
            this._ListView2.MainColumn.Key = "MessageType";
            this._ListView2.MainColumn.Text = "Assign To Group / User";
            this._ListView2.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListView2.MainColumn.Width = 160;
            this._ListView2.Name = "_ListView2";
            this._ListView2.ShowGroups = false;
            this._ListView2.Size = new System.Drawing.Size(291, 208);
            this._ListView2.TabIndex = 1202;
            this._ListView2.TabStop = false;
            this._ListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView2.ViewSettingsDetails.FullRowSelect = true;
            Appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            Appearance9.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._ListView2.ViewSettingsDetails.SubItemAppearance = Appearance9;
            this._ListView2.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.NotShown;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.Location = new System.Drawing.Point(344, 198);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(121, 19);
            this._CheckBoxEx1.TabIndex = 1198;
            this._CheckBoxEx1.Text = "Requires Callback";
            // 
            // _axaeentrybox8
            // 
            this._axaeentrybox8.AutoSize = false;
            this._axaeentrybox8.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._axaeentrybox8.Enabled = false;
            this._axaeentrybox8.Location = new System.Drawing.Point(344, 244);
            this._axaeentrybox8.MaskInput = "{date} {time}";
            this._axaeentrybox8.Name = "_axaeentrybox8";
            this._axaeentrybox8.Size = new System.Drawing.Size(138, 20);
            this._axaeentrybox8.TabIndex = 1200;
            this._axaeentrybox8.Value = null;
            // 
            // _CheckBoxEx3
            // 
            this._CheckBoxEx3.Location = new System.Drawing.Point(344, 273);
            this._CheckBoxEx3.Name = "_CheckBoxEx3";
            this._CheckBoxEx3.Size = new System.Drawing.Size(121, 19);
            this._CheckBoxEx3.TabIndex = 1199;
            this._CheckBoxEx3.Text = "High Priority";
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(344, 225);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(71, 15);
            this._Label8.TabIndex = 1201;
            this._Label8.Text = "Callback By";
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Location = new System.Drawing.Point(364, 0);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 401;
            this._UltraSplitter1.Size = new System.Drawing.Size(6, 404);
            this._UltraSplitter1.TabIndex = 4;
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._grpUnanaswered);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(364, 404);
            this._Panel2.TabIndex = 0;
            // 
            // _grpUnanaswered
            // 
            this._grpUnanaswered.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grpUnanaswered.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopRight;
            this._grpUnanaswered.Location = new System.Drawing.Point(0, 0);
            this._grpUnanaswered.Name = "_grpUnanaswered";
            this._grpUnanaswered.Size = new System.Drawing.Size(364, 404);
            this._grpUnanaswered.TabIndex = 1;
            this._grpUnanaswered.Text = "Unanswered Messages";
            this._grpUnanaswered.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // _pnlResults
            // 
            this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlResults.Location = new System.Drawing.Point(331, 0);
            this._pnlResults.Name = "_pnlResults";
            this._pnlResults.Size = new System.Drawing.Size(597, 173);
            this._pnlResults.TabIndex = 139;
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._pnlResults);
            this._Panel3.Controls.Add(this._UltraSplitter3);
            this._Panel3.Controls.Add(this._Panel5);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(928, 173);
            this._Panel3.TabIndex = 140;
            // 
            // _UltraSplitter3
            // 
            this._UltraSplitter3.Location = new System.Drawing.Point(325, 0);
            this._UltraSplitter3.Name = "_UltraSplitter3";
            this._UltraSplitter3.RestoreExtent = 0;
            this._UltraSplitter3.Size = new System.Drawing.Size(6, 173);
            this._UltraSplitter3.TabIndex = 141;
            // 
            // _Panel5
            // 
            this._Panel5.Controls.Add(this._grpFind);
            this._Panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this._Panel5.Location = new System.Drawing.Point(0, 0);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(325, 173);
            this._Panel5.TabIndex = 140;
            // 
            // _grpFind
            // 
            this._grpFind.Controls.Add(this._UltraLabel6);
            this._grpFind.Controls.Add(this._cboLastName);
            this._grpFind.Controls.Add(this._UltraLabel4);
            this._grpFind.Controls.Add(this._cboPhone);
            this._grpFind.Controls.Add(this._UltraLabel5);
            this._grpFind.Controls.Add(this._cboCompany);
            this._grpFind.Controls.Add(this._UltraLabel7);
            this._grpFind.Controls.Add(this._cboAddress);
            this._grpFind.Controls.Add(this._btnClearFind);
            this._grpFind.Controls.Add(this._btnFind);
            this._grpFind.Controls.Add(this._btnReload);
            this._grpFind.Controls.Add(this._btnJobsInstalling);
            this._grpFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grpFind.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopRight;
            this._grpFind.Location = new System.Drawing.Point(0, 0);
            this._grpFind.Name = "_grpFind";
            this._grpFind.Size = new System.Drawing.Size(325, 173);
            this._grpFind.TabIndex = 2;
            this._grpFind.Text = "Find Records";
            this._grpFind.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(26, 11);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(59, 14);
            this._UltraLabel6.TabIndex = 1215;
            this._UltraLabel6.Text = "Last Name";
            // 
            // _cboLastName
            // 
            this._cboLastName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this._cboLastName.AutoSize = false;
            this._cboLastName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboLastName.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            this._cboLastName.Location = new System.Drawing.Point(95, 8);
            this._cboLastName.Name = "_cboLastName";
            this._cboLastName.Size = new System.Drawing.Size(224, 20);
            this._cboLastName.TabIndex = 1211;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(26, 35);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(46, 14);
            this._UltraLabel4.TabIndex = 1216;
            this._UltraLabel4.Text = "Phone #";
            // 
            // _cboPhone
            // 
            this._cboPhone.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this._cboPhone.AutoSize = false;
            this._cboPhone.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboPhone.Location = new System.Drawing.Point(95, 32);
            this._cboPhone.Name = "_cboPhone";
            this._cboPhone.Size = new System.Drawing.Size(224, 20);
            this._cboPhone.TabIndex = 1212;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(26, 59);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(53, 14);
            this._UltraLabel5.TabIndex = 1217;
            this._UltraLabel5.Text = "Company";
            // 
            // _cboCompany
            // 
            this._cboCompany.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this._cboCompany.AutoSize = false;
            this._cboCompany.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboCompany.Location = new System.Drawing.Point(95, 56);
            this._cboCompany.Name = "_cboCompany";
            this._cboCompany.Size = new System.Drawing.Size(224, 20);
            this._cboCompany.TabIndex = 1213;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(26, 83);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(46, 14);
            this._UltraLabel7.TabIndex = 1218;
            this._UltraLabel7.Text = "Address";
            // 
            // _cboAddress
            // 
            this._cboAddress.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this._cboAddress.AutoSize = false;
            this._cboAddress.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboAddress.Location = new System.Drawing.Point(95, 80);
            this._cboAddress.Name = "_cboAddress";
            this._cboAddress.Size = new System.Drawing.Size(224, 20);
            this._cboAddress.TabIndex = 1214;
            // 
            // _btnClearFind
            // 
            this._btnClearFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnClearFind.Location = new System.Drawing.Point(235, 104);
            this._btnClearFind.Name = "_btnClearFind";
            this._btnClearFind.Size = new System.Drawing.Size(43, 21);
            this._btnClearFind.TabIndex = 1209;
            this._btnClearFind.Text = "Clear";
            // 
            // _btnFind
            // 
            this._btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnFind.Location = new System.Drawing.Point(280, 104);
            this._btnFind.Name = "_btnFind";
            this._btnFind.Size = new System.Drawing.Size(39, 21);
            this._btnFind.TabIndex = 1208;
            this._btnFind.Text = "Find";
            // 
            // _btnReload
            // 
            this._btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnReload.Location = new System.Drawing.Point(143, 145);
            this._btnReload.Name = "_btnReload";
            this._btnReload.Size = new System.Drawing.Size(176, 22);
            this._btnReload.TabIndex = 1207;
            this._btnReload.Text = "Reload Un-Answered Messages";
            // 
            // _btnJobsInstalling
            // 
            this._btnJobsInstalling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnJobsInstalling.Location = new System.Drawing.Point(24, 145);
            this._btnJobsInstalling.Name = "_btnJobsInstalling";
            this._btnJobsInstalling.Size = new System.Drawing.Size(90, 22);
            this._btnJobsInstalling.TabIndex = 1206;
            this._btnJobsInstalling.Text = "Jobs Installing";
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter2.Location = new System.Drawing.Point(0, 173);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 166;
            this._UltraSplitter2.Size = new System.Drawing.Size(928, 6);
            this._UltraSplitter2.TabIndex = 141;
            // 
            // CallCenter
            // 
            this.AccessibleDescription = "Message Center";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._UltraSplitter2);
            this.Controls.Add(this._Panel3);
            this.Name = "CallCenter";
            this.Size = new System.Drawing.Size(928, 583);
            this._Panel1.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._axaeentrybox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx3)).EndInit();
            this._Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grpUnanaswered)).EndInit();
            this._Panel3.ResumeLayout(false);
            this._Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grpFind)).EndInit();
            this._grpFind.ResumeLayout(false);
            this._grpFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAddress)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Search results built by the Load* methods and bound to FindGrid by btnFind_Click. Every
        /// loader writes cells by column index, so the order set in DefineDataTable is a contract.
        /// </summary>
        private DataTable GridData;

        /// <summary>
        /// Replaces GridData with an empty table so each Find starts from no rows. Index map used
        /// by the loaders: 0 Select, 1 Icon, 2 ItemID, 3 Record, 4 RecordType, 5 to 8 the four
        /// phone numbers, 9 Salespeople. Select holds 1 for a row to be linked when saving and 0
        /// otherwise. Loaders that skip index 9 leave it null.
        /// </summary>
        public void DefineDataTable()
        {
            GridData = null;
            GridData = new DataTable();
            GridData.Columns.Add("Select", typeof(Int32));
            GridData.Columns.Add("Icon", typeof(Image));
            GridData.Columns.Add("ItemID", typeof(Int32));
            GridData.Columns.Add("Record", typeof(string));
            GridData.Columns.Add("RecordType", typeof(string));
            GridData.Columns.Add("MainPhone", typeof(string));
            GridData.Columns.Add("MobilePhone", typeof(string));
            GridData.Columns.Add("HomePhone", typeof(string));
            GridData.Columns.Add("PagerPhone", typeof(string));
            GridData.Columns.Add("Salespeople", typeof(string));
        }

        /// <summary>
        /// Binds FindGrid to today's installation list from the
        /// LoadTodayInstallationTelviriaNoSales procedure and switches the control into
        /// installation mode. Later calls come through btnJobsInstalling_Click, so the right is
        /// checked here again and the method returns without changes when it is missing.
        /// </summary>
        public void LoadTelviriaInitialView()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var dt = new DataTable("Results");
            SqlDataAdapter da = null;

            if (!Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
            {
                return;

            }

            // The procedure receives two arguments: today's date in short-date form as a quoted
            // string, and the current user's id. Fill opens and closes the connection itself,
            // which is why cn is never opened here.
            da = new SqlDataAdapter("LoadTodayInstallationTelviriaNoSales '" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'," + Functions.UserID, cn);
            da.Fill(dt);

            FindGrid.DataSource = dt;
            // The columns below are looked up by key, so the result set has to contain Select,
            // Called and NoCall. btnSave_Click and btnWebNote_Click also read ProjectID,
            // ProjectInstallationID, NextCallBack and NoCall from these rows.
            FindCTL.GridName = "Pool Install Call V7";
            FindGrid.DisplayLayout.Bands[0].Columns["Select"].CellActivation = Activation.AllowEdit;
            FindGrid.DisplayLayout.Bands[0].Columns["Select"].CellClickAction = CellClickAction.EditAndSelectText;
            FindGrid.DisplayLayout.Bands[0].Columns["Called"].CellActivation = Activation.AllowEdit;
            FindGrid.DisplayLayout.Bands[0].Columns["Called"].CellClickAction = CellClickAction.EditAndSelectText;
            FindGrid.DisplayLayout.Bands[0].Columns["NoCall"].CellActivation = Activation.AllowEdit;
            FindGrid.DisplayLayout.Bands[0].Columns["NoCall"].CellClickAction = CellClickAction.EditAndSelectText;
            // Installation mode starts with the callback off and the box visible, whatever the
            // CustomizationType. It also shows the web-note button, which only this mode uses.
            CheckBoxEx1.Checked = false;
            CheckBoxEx1.Visible = true;
            btnWebNote.Visible = true;
            btnWebNote.Enabled = true;
            // From here on FindGrid_BeforeSelectChange, btnSave_Click, btnClear_Click and
            // btnWebNote_Click take their installation branches. They keep doing so until
            // btnFind_Click sets this back to false.
            InstallView = true;
        }

        /// <summary>
        /// Reloads MsgGrid with a two-level DataSet. Results holds the unanswered messages, newest
        /// first, and Results2 holds the return rows that belong to them.
        /// </summary>
        public void LoadMessages()
        {
            var set = new DataSet("Messages");
            var cn = new SqlConnection(Functions.ADONet);
            var results = new DataTable("Results");
            SqlDataAdapter da = null;
            DataTable results2;
            // With the view-all right every unanswered message is loaded. Without it, only
            // messages addressed to the user directly or to a group the user belongs to are
            // loaded.
            bool canSeeAllMessages = Globals.LoggedInUser.CheckRight("Can View All Messages In Message Center");

            if (canSeeAllMessages == true)
            {
                da = new SqlDataAdapter("Select * from unansweredmessageview order by createdate desc", cn);
            }
            else
            {
                da = new SqlDataAdapter("Select * from unansweredmessageview where messageuser = " + Functions.UserID + " or MessageGroup in (Select UserGroupID from UserGroupMembers where userid = " + em7User.CurrentUser.UserID + ") order by createdate desc", cn);
            }

            da.Fill(results);
            set.Tables.Add(results);

            if (canSeeAllMessages == true)
            {
                // The child query repeats the parent's filter inside its IN clause, so Results2
                // only holds rows whose parent is in Results.
                da = new SqlDataAdapter("Select * from PhoneMessageReturnView where PhoneMessageID in (Select PhoneMessageID from unansweredmessageview) order by createdate desc", cn);
            }
            else
            {
                da = new SqlDataAdapter("Select * from PhoneMessageReturnView where PhoneMessageID in (Select PhoneMessageID from unansweredmessageview where messageuser = " + Functions.UserID + " or MessageGroup in (Select UserGroupID from UserGroupMembers where userid = " + em7User.CurrentUser.UserID + ")) order by createdate desc", cn);
            }

            results2 = new DataTable("Results2");
            da.Fill(results2);
            set.Tables.Add(results2);
            // Passing true creates constraints: PhoneMessageID must be unique in Results, and
            // every Results2 row must match one of them, otherwise adding the relation throws. The
            // relation makes Results2 appear as band 1 under each message row.
            set.Relations.Add("results2", results.Columns["PhoneMessageID"], results2.Columns["PhoneMessageID"], true);
            // Binding by table name makes Results band 0. The double-click and Delete handlers
            // test for band 0 so they act only on message rows.
            MsgGrid.SetDataBinding(set, "Results");
            MsgCTL.GridName = "Unanswered Phone Messages V7";
        }

        /// <summary>
        /// Empties the text and the suggestion lists of all four search boxes. The Enter handler of
        /// every box calls it, so a search always starts with every box empty. This matters because
        /// btnFind_Click checks the boxes in a fixed order and uses the first one with a picked
        /// item.
        /// </summary>
        public void ClearFields()
        {
            cboPhone.Text = "";
            cboPhone.Items.Clear();
            cboLastName.Text = "";
            cboLastName.Items.Clear();
            cboCompany.Text = "";
            cboCompany.Items.Clear();
            cboAddress.Text = "";
            cboAddress.Items.Clear();
        }

        /// <summary>
        /// Attached to cboLastName's Enter alongside cboLastName_Enter, which also calls
        /// ClearFields.
        /// </summary>
        private void txtProjectName_Enter(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Adds the contact whose ContactID is CurrentContactID to GridData. SingleRow limits the
        /// reader to one row, so the while loop runs once or not at all. When grabCompany is true,
        /// the contact's CompanyID becomes CurrentCompanyID, which the company-level loaders called
        /// after it in btnFind_Click depend on. If no contact row is found, CurrentCompanyID keeps
        /// the value from an earlier search.
        /// </summary>
        public void LoadContact(bool grabCompany)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from PhoneSearch where ContactID = " + CurrentContactID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.SingleRow);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                // For CustomizationType 2 the row starts with Select = 1, so it is linked on save
                // without the user ticking it; otherwise it starts at 0.
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    row[0] = 1;
                }
                else
                {
                    row[0] = 0;
                }

                row[1] = Functions.frmLogin.ImageList1.Images[3];
                row[2] = reader["ContactID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["ContactName"]));
                row[4] = "Contact";
                // Appending an empty string turns a DBNull phone into an empty string before
                // trimming, so null numbers show as blank cells. The same idiom is used below
                // wherever a column may be null.
                row[5] = Strings.RTrim(Conversions.ToString(reader["MainPhone"] + ""));
                row[6] = Strings.RTrim(Conversions.ToString(reader["MobilePhone"] + ""));
                row[7] = Strings.RTrim(Conversions.ToString(reader["HomePhone"] + ""));
                row[8] = Strings.RTrim(Conversions.ToString(reader["PagerPhone"] + ""));
                if ((grabCompany))
                {
                    CurrentCompanyID = Conversions.ToInteger(reader["CompanyID"]);
                }

                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds one Company row for CurrentCompanyID, labelled with company and location. For
        /// example, a CompanyName of 'North   ' and a LocationName of 'Depot ' give 'North - Depot'
        /// after both are right-trimmed. Only the main phone is filled and the other phone cells
        /// get empty strings. No row is added if the company is not found.
        /// </summary>
        public void LoadCompany()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from CompanyNodeBuilderView where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                DataRow row = GridData.NewRow();
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    row[0] = 1;
                }
                else
                {
                    row[0] = 0;
                }

                row[1] = Functions.frmLogin.ImageList1.Images[0];
                row[2] = reader["CompanyID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["CompanyName"])) + " - " + Strings.RTrim(Conversions.ToString(reader["LocationName"]));
                row[4] = "Company";
                row[5] = Strings.RTrim(Conversions.ToString(reader["Phone"] + ""));
                row[6] = "";
                row[7] = "";
                row[8] = "";

                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds every contact of CurrentCompanyID with the same cells and preselection rule as
        /// LoadContact, but leaves CurrentCompanyID unchanged.
        /// </summary>
        public void LoadCompanyContacts()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from PhoneSearch where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    row[0] = 1;
                }
                else
                {
                    row[0] = 0;
                }

                row[1] = Functions.frmLogin.ImageList1.Images[3];
                row[2] = reader["ContactID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["ContactName"]));
                row[4] = "Contact";
                row[5] = Strings.RTrim(Conversions.ToString(reader["MainPhone"] + ""));
                row[6] = Strings.RTrim(Conversions.ToString(reader["MobilePhone"] + ""));
                row[7] = Strings.RTrim(Conversions.ToString(reader["HomePhone"] + ""));
                row[8] = Strings.RTrim(Conversions.ToString(reader["PagerPhone"] + ""));
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds open projects linked to CurrentCompanyID through order-entry rows. Projects whose
        /// ids already appear in GridData as Project rows are left out. Bill-to rows always start
        /// unselected.
        /// </summary>
        public void LoadBillToProjects()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            SqlDataReader reader;
            string x = null;
            DataRow row;
            // Builds a comma list of ItemIDs from the existing Project rows. With rows 12 and 40
            // it grows to '12,40,', and the Mid call below cuts the trailing comma to give
            // '12,40'. Starting from null, the first concatenation yields just '12,'.
            foreach (DataRow row_loopVariable in GridData.Rows)
            {
                row = row_loopVariable;
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row[4], "Project", false)))
                {
                    x = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(x, row[2]), ","));
                }
            }

            if (!string.IsNullOrEmpty(x))
            {
                x = Strings.Mid(x, 1, Strings.Len(x) - 1);
            }

            // An empty list would leave an empty NOT IN clause, which is invalid SQL, so the query
            // without that clause is used instead. In btnFind_Click this method runs right after
            // DefineDataTable and before LoadCompanyProjects, so no Project rows exist yet and the
            // second branch is the one taken.
            if (!string.IsNullOrEmpty(x))
            {
                cm.CommandText = "Select Distinct Projects.ProjectID, ProjectName, ProjectStatus from projectorderentry, Projects where ProjectOrderEntry.companyid = " + CurrentCompanyID + " and projects.projectid = projectorderentry.projectid and projects.ProjectID not in (" + x + ") and projects.completed = 0";
            }
            else
            {
                cm.CommandText = "Select Distinct Projects.ProjectID, ProjectName, ProjectStatus from projectorderentry, Projects where ProjectOrderEntry.companyID = " + CurrentCompanyID + " and projects.projectid = projectorderentry.projectid and projects.completed = 0";
            }

            reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[13];
                row[2] = reader["ProjectID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["ProjectName"])) + " - " + Strings.RTrim(Conversions.ToString(reader["ProjectStatus"]));
                row[4] = "Project";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds the contact's projects that are not completed. The preselection rule follows
        /// CustomizationType, as for the contact row.
        /// </summary>
        public void LoadContactProjects()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select ProjectID, ProjectName, ProjectStatus from ProjectContactViewV7 where ContactID = " + CurrentContactID + " and completed = 0";
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    row[0] = 1;
                }
                else
                {
                    row[0] = 0;
                }

                row[1] = Functions.frmLogin.ImageList1.Images[14];
                row[2] = reader["ProjectID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["ProjectName"])) + " - " + Strings.RTrim(Conversions.ToString(reader["ProjectStatus"]));
                row[4] = "Project";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds CurrentCompanyID's projects that are not cancelled and fills the Salespeople cell
        /// at index 9. The query does not filter on completion, unlike LoadContactProjects.
        /// </summary>
        public void LoadCompanyProjects()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from ProjectNodeBuilderView where CompanyID = " + CurrentCompanyID + " and cancelled = 0";
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    row[0] = 1;
                }
                else
                {
                    row[0] = 0;
                }

                row[1] = Functions.frmLogin.ImageList1.Images[14];
                row[2] = reader["ProjectID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["ProjectName"])) + " - " + Strings.RTrim(Conversions.ToString(reader["ProjectStatus"]));
                row[4] = "Project";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = reader["Salespeople"];
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds at most one Installation row for CurrentCompanyID from TodayInstallation; SingleRow
        /// and the single if mean further rows are ignored. ItemID holds ProjectInstallationID, and
        /// the row starts unselected.
        /// </summary>
        public void LoadInstallations()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from TodayInstallation where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                DataRow row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[17];
                row[2] = reader["ProjectInstallationID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["InstallationType"]));
                row[4] = "Installation";
                row[5] = Strings.RTrim(Conversions.ToString(reader["MainPhone"] + ""));
                row[6] = "";
                row[7] = "";
                row[8] = "";
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds every service agreement of CurrentCompanyID, unselected, with Salespeople at index
        /// 9.
        /// </summary>
        public void LoadCompanySeviceAgreements()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from ServiceAgreementNodeBuilderView where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[15];
                row[2] = reader["ServiceAgreementID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["AgreementType"]));
                row[4] = "Service Agreement";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = reader["Salespeople"];
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds every serviceable item of CurrentCompanyID. The label joins type, serial number and
        /// reference. A null serial number still keeps its separators, so 'Pump', null and 'R1'
        /// give 'Pump -  - R1'.
        /// </summary>
        public void LoadCompanyServiceableItems()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from ServiceableItemNodeBuilderView where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[17];
                row[2] = reader["EquipmentID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["EquipmentType"])) + " - " + Strings.RTrim(Conversions.ToString(reader["SerialNumber"] + "")) + " - " + Strings.RTrim(Conversions.ToString(reader["Reference"] + ""));
                row[4] = "Serviceable Item";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = reader["Salespeople"];
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds every service ticket of CurrentCompanyID, unselected, labelled with the ticket type
        /// and carrying Salespeople at index 9.
        /// </summary>
        public void LoadCompanyServiceTickets()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from ServiceTicketNodeBuilderView where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                DataRow row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[16];
                row[2] = reader["ServiceTicketID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["TicketType"]));
                row[4] = "Service Ticket";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = reader["Salespeople"];
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Adds at most one help-desk incident for CurrentCompanyID; SingleRow stops after the
        /// first row.
        /// </summary>
        public void LoadCompanyHelpDesk()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from HelpDeskIncidentNodeBuilderView where CompanyID = " + CurrentCompanyID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                DataRow row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[35];
                row[2] = reader["HelpDeskIncidentID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["IncidentType"]));
                row[4] = "Help Desk";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = reader["Salespeople"];
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Contact-level counterpart of LoadCompanyHelpDesk, keyed on CurrentContactID and labelled
        /// from the Type column. It too adds at most one row.
        /// </summary>
        public void LoadContactHelpDesk()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            cn.Open();
            cm.CommandText = "Select * from HelpDeskIncidentNodeBuilderView where ContactID = " + CurrentContactID;
            SqlDataReader reader = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                DataRow row = GridData.NewRow();
                row[0] = 0;
                row[1] = Functions.frmLogin.ImageList1.Images[35];
                row[2] = reader["HelpDeskIncidentID"];
                row[3] = Strings.RTrim(Conversions.ToString(reader["Type"]));
                row[4] = "Help Desk";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = reader["Salespeople"];
                GridData.Rows.Add(row);
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Fills cboLastName's suggestions through the SearchContactName procedure, keyed by
        /// ContactID. The query runs only when the text is exactly three characters long. Typing
        /// further keeps the loaded list and leaves narrowing to the editor's Suggest mode with
        /// Contains filtering. Deleting back to three characters reloads it.
        /// </summary>
        private void TextComboBox1_TextChanged(object sender, EventArgs e)
        {
            if (cboLastName.TextLength == 3)
            {
                cboLastName.Items.Clear();
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);

                cn.Open();
                cm.CommandText = "SearchContactName @Search";
                // The text is passed as a parameter with no wildcards added; how it is matched is
                // up to the procedure.
                cm.Parameters.AddWithValue("@Search", cboLastName.Text);
                SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);

                while (reader.Read())
                    cboLastName.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                reader.Close();
                cn.Close();
            }
        }

        /// <summary>
        /// Keys shared between btnFind_Click and the Load* methods. btnFind_Click or LoadContact
        /// sets them, and each loader reads them when building its query.
        /// </summary>
        int CurrentContactID;
        int CurrentCompanyID;
        int CurrentProjectID;
        /// <summary>
        /// True while FindGrid shows the installation list from LoadTelviriaInitialView, false
        /// while it shows GridData search results. It starts false.
        /// </summary>
        bool InstallView;

        /// <summary>
        /// Clears all boxes, then opens the drop-down. The list is empty at this point because
        /// ClearFields also removed its items.
        /// </summary>
        private void cboLastName_Enter(object sender, EventArgs e)
        {
            ClearFields();
            cboLastName.DropDown();
        }

        private void cboPhone_Enter(object sender, EventArgs e)
        {
            ClearFields();
            cboPhone.DropDown();
        }

        /// <summary>
        /// Enter starts a Find once more than two characters are typed, without requiring a picked
        /// item. btnFind_Click still acts only on a box whose SelectedIndex is set, so if none is,
        /// no rows are added and FindGrid keeps its previous data.
        /// </summary>
        private void cboPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cboPhone.TextLength > 2)
                {
                    btnFind.PerformClick();
                }
            }
        }

        /// <summary>
        /// At exactly three characters, loads every PhoneSearch row where any of seven number
        /// columns contains the text. Each row contributes one item per non-empty number, not only
        /// the matching one. Items are labelled number - kind - contact name and keyed by
        /// ContactID, so a row with both a main and a mobile number gives two items for the same
        /// contact.
        /// </summary>
        private void cboPhone_TextChanged(object sender, EventArgs e)
        {
            if (cboPhone.TextLength == 3)
            {
                cboPhone.Items.Clear();
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);

                cn.Open();
                cm.CommandText = "Select * from PhoneSearch where MainPhone Like @Search or MainFax like @Search or DirectPhone Like @Search or DirectFax Like @Search or MobilePhone Like @Search or PagerPhone Like @Search or HomePhone like @Search";
                cm.Parameters.AddWithValue("@Search", "%" + cboPhone.Text + "%");
                SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
                while (reader.Read())
                {
                    // A number is listed only if it is not DBNull and is not blank after trimming.
                    if (!(reader["MainPhone"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["MainPhone"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["MainPhone"])) + " - Main Phone - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }

                    if (!(reader["MainFax"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["MainFax"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["MainFax"])) + " - Main Fax - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }

                    if (!(reader["DirectPhone"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["DirectPhone"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["DirectPhone"])) + " - Direct - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }

                    if (!(reader["DirectFax"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["DirectFax"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["DirectFax"])) + " - Direct Fax - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }

                    if (!(reader["MobilePhone"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["MobilePhone"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["MobilePhone"])) + " - Mobile - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }

                    if (!(reader["PagerPhone"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["PagerPhone"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["PagerPhone"])) + " - Pager - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }

                    if (!(reader["HomePhone"] is DBNull) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(reader["HomePhone"]))))
                    {
                        cboPhone.Items.Add(reader["ContactID"], Strings.RTrim(Conversions.ToString(reader["HomePhone"])) + " - Home - " + Strings.RTrim(Conversions.ToString(reader["ContactName"])));
                    }
                }

                reader.Close();
                cn.Close();
            }
        }

        /// <summary>
        /// Clears all search boxes on entry to cboCompany. Unlike the last-name and phone boxes, it
        /// does not open the drop-down.
        /// </summary>
        private void TextComboBox3_Enter(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Enter runs Find only when an item is picked from the list, since the company id comes
        /// from the selected item's value.
        /// </summary>
        private void cboCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cboCompany.SelectedIndex > -1)
                {
                    btnFind.PerformClick();
                }
            }
        }

        /// <summary>
        /// At exactly three characters, loads companies whose name contains the text, labelled name
        /// - location and keyed by CompanyID.
        /// </summary>
        private void cboCompany_TextChanged(object sender, EventArgs e)
        {
            if (cboCompany.TextLength == 3)
            {
                cboCompany.Items.Clear();
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);

                cn.Open();
                cm.CommandText = "Select CompanyID, CompanyName, LocationName from Companies where CompanyName like @Search";
                cm.Parameters.AddWithValue("@Search", "%" + cboCompany.Text + "%");
                SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
                while (reader.Read())
                    cboCompany.Items.Add(reader["CompanyID"], Strings.RTrim(Conversions.ToString(reader["CompanyName"])) + " - " + Strings.RTrim(Conversions.ToString(reader["LocationName"])));
                reader.Close();
                cn.Close();
            }
        }

        /// <summary>
        /// Clears all search boxes on entry to cboAddress.
        /// </summary>
        private void TextComboBox4_Enter(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Waits for four characters rather than three before querying. It matches companies on
        /// Address, but the items show company and location names and carry CompanyID, so picking
        /// an address leads to a company search.
        /// </summary>
        private void cboAddress_TextChanged(object sender, EventArgs e)
        {
            if (cboAddress.TextLength == 4)
            {
                cboAddress.Items.Clear();
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);

                cn.Open();
                cm.CommandText = "Select * from CompanyNodeBuilderView where Address like @Search";
                cm.Parameters.AddWithValue("@Search", "%" + cboAddress.Text + "%");
                SqlDataReader reader = cm.ExecuteReader(CommandBehavior.Default);
                while (reader.Read())
                    cboAddress.Items.Add(reader["CompanyID"], Strings.RTrim(Conversions.ToString(reader["CompanyName"])) + " - " + Strings.RTrim(Conversions.ToString(reader["LocationName"])));
                reader.Close();
                cn.Close();
            }
        }

        /// <summary>
        /// Same rule as the company box: Enter runs Find only when an item is picked.
        /// </summary>
        private void cboAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cboAddress.SelectedIndex > -1)
                {
                    btnFind.PerformClick();
                }
            }
        }

        /// <summary>
        /// Appends all groups and then all enabled users to ListView2, tagging each with its id
        /// plus Grp or Usr; a group with id 7 gets the tag '7Grp'. ListView2 is not cleared first,
        /// and item values are not set, unlike LoadMessageRE.
        /// </summary>
        public void LoadGroupsUsers()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            SqlDataReader reader;

            cn.Open();
            cm.CommandText = "ListGroups";
            // ListGroups is sent as plain command text; SQL Server runs it as a procedure call
            // because it is the first statement in the batch.
            reader = cm.ExecuteReader(CommandBehavior.Default);
            UltraListViewItem lstItem;
            while (reader.Read())
            {
                lstItem = ListView2.Items.Add(Strings.RTrim(Conversions.ToString(reader["GroupName"])));
                lstItem.Tag = Operators.ConcatenateObject(reader[0], "Grp");
            }

            // The first reader is closed before the command runs again, because a connection holds
            // one open reader at a time unless multiple active result sets are enabled.
            reader.Close();
            cm.CommandText = "Select UserID, FullName from users where disabled = 0 order by Fullname";
            reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                lstItem = ListView2.Items.Add(Strings.RTrim(Conversions.ToString(reader[1])));
                lstItem.Tag = Operators.ConcatenateObject(reader[0], "Usr");
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Sets FindCTL.RecordType from the first row of the new selection before the selection
        /// takes effect. In search mode the RecordType cell picks the type, and Installation rows
        /// map to Project. A null or unknown value, or an empty selection, leaves the previous type
        /// in place. In installation mode every selection counts as a Project.
        /// </summary>
        private void FindGrid_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if ((InstallView == false))
            {
                if ((e.NewSelections.Rows.Count > 0))
                {
                    switch (e.NewSelections.Rows[0].Cells["RecordType"].Value as string ?? "")
                    {
                        case "Company":
                            {
                                FindCTL.RecordType = DragRecordType.Company;
                                break;
                            }
                        case "Project":
                            {
                                FindCTL.RecordType = DragRecordType.Project;
                                break;
                            }
                        case "Contact":
                            {
                                FindCTL.RecordType = DragRecordType.Contact;
                                break;
                            }
                        case "Service Agreement":
                            {
                                FindCTL.RecordType = DragRecordType.ServiceAgreement;
                                break;
                            }
                        case "Service Ticket":
                            {
                                FindCTL.RecordType = DragRecordType.ServiceTicket;
                                break;
                            }
                        case "Serviceable Item":
                            {
                                FindCTL.RecordType = DragRecordType.ServiceableItem;
                                break;
                            }
                        case "Installation":
                            {
                                FindCTL.RecordType = DragRecordType.Project;
                                break;
                            }
                    }
                }
            }
            else
            {
                FindCTL.RecordType = DragRecordType.Project;
            }
        }

        /// <summary>
        /// Reloads both lists of the message form. ListView1 gets the Message Type/RE choices, and
        /// ListView2 gets groups followed by enabled users. All three readers share one command and
        /// one open connection, so each reader is closed before the next query.
        /// </summary>
        public void LoadMessageRE()
        {
            ListView1.Items.Clear();
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand();
            SqlDataReader reader;

            cn.Open();
            cm.CommandText = "loaddropdown 'Message Type/RE'";
            cm.Connection = cn;
            reader = cm.ExecuteReader(CommandBehavior.Default);
            UltraListViewItem lstItem;
            while (reader.Read())
            {
                // Text and Value are both the trimmed item text; btnSave_Click later joins the
                // checked items' Text.
                lstItem = ListView1.Items.Add(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["DropDownListItemText"], ""))));
                lstItem.Value = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["DropDownListItemText"], "")));
            }

            reader.Close();
            ListView2.Items.Clear();
            cm.CommandText = "ListGroups";
            reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                // Tags use the same key-plus-suffix form as LoadGroupsUsers, which btnSave_Click
                // depends on.
                lstItem = ListView2.Items.Add((string)reader["GroupName"]);
                lstItem.Value = Strings.RTrim(Conversions.ToString(reader["GroupName"]));
                lstItem.Tag = Operators.ConcatenateObject(reader[0], "Grp");
            }

            reader.Close();
            cm.CommandText = "Select UserID, FullName from users where disabled = 0 order by Fullname";
            reader = cm.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                lstItem = ListView2.Items.Add(Strings.RTrim(Conversions.ToString(reader[1])));
                lstItem.Value = Strings.RTrim(Conversions.ToString(reader[1]));
                lstItem.Tag = Operators.ConcatenateObject(reader[0], "Usr");
            }

            reader.Close();
            cn.Close();
        }

        /// <summary>
        /// Opens the message editor in a tool window for a double-clicked message row. Return rows
        /// in band 1 are ignored.
        /// </summary>
        private void MsgGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if ((e.Row.Band.Index == 0))
            {
                var forms = new ctlMessage(Conversions.ToInteger(e.Row.Cells["PhoneMessageID"].Value));
                subs.AddV7ToolWindow(forms, "Phone Message", null);
            }
        }

        /// <summary>
        /// Delete removes the selected messages from the database and then from the grid. This
        /// happens only when the first selected row is a message row, the user holds the delete
        /// right, and the user confirms. Each message is deleted by its PhoneMessageID through
        /// subs.PerformUpdateQry, one command per row. DeleteSelectedRows(false) then removes the
        /// rows from the grid without a second prompt.
        /// </summary>
        private void MsgGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (MsgGrid.Selected.Rows.Count > 0)
                {
                    if (MsgGrid.Selected.Rows[0].Band.Index == 0)
                    {
                        if (Globals.LoggedInUser.CheckRight("Can Delete Messages in Message Center Pending Messages Section") == true)
                        {
                            if (Interaction.MsgBox("Are you sure you want to delete the selected message(s)", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                var cm = new SqlCommand();
                                foreach (UltraGridRow row in MsgGrid.Selected.Rows)
                                {
                                    cm.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from PhoneMessages where PhoneMessageID = ", row.Cells["PhoneMessageID"].Value));
                                    subs.PerformUpdateQry(cm);
                                }

                                MsgGrid.DeleteSelectedRows(false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any check or uncheck in the Message Type/RE list resets the callback time to now while a
        /// callback is required, replacing a time the user typed.
        /// </summary>
        private void ListView1_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if ((CheckBoxEx1.Checked == true))
            {
                axaeentrybox8.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Validates the form and inserts one phone message. It links the message to every FindGrid
        /// row whose first cell is 1, then reloads the message list and resets the form through
        /// btnClear.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int UserID = 0;
            int UserGroupID = 0;
            string ListArray = null;
            short iRecordCount = 0;
            // Cells[0] is read by position, so the selection flag must be the first column both in
            // GridData and in the installation result set.
            foreach (UltraGridRow R in FindGrid.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(R.Cells[0].Value, 1, false)))
                {
                    iRecordCount += 1;
                }
            }

            // Checks run in this order and stop at the first failure: at least one linked row,
            // then at least one message type. Only with a callback are a group or user and then a
            // date also required.
            if (iRecordCount == 0)
            {
                Interaction.MsgBox("You may not save this record without it being attached to at least one item in the results panel, please try again.", MsgBoxStyle.OkOnly, null);
            }
            else if (ListView1.CheckedItems.Count == 0)
            {
                Interaction.MsgBox("You must supply a message Type/RE.  Please check the appropriate Message Type/RE and try saving again.", MsgBoxStyle.OkOnly, null);
            }
            else if (CheckBoxEx1.Checked == true && ListView2.SelectedItems.Count == 0)
            {
                Interaction.MsgBox("If you are requiring a callback, you must supply a group or user to have call the customer back.  Please choose a group or user and try again.", MsgBoxStyle.OkOnly, null);
            }
            else if (CheckBoxEx1.Checked == true && (axaeentrybox8.Value is null))
            {
                Interaction.MsgBox("You must supply a date and time for callback to save this message.", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                // User and group ids are set only when exactly one ListView2 item is selected;
                // with none or several selected, both stay 0. A tag such as '7Grp' gives
                // UserGroupID 7 and UserID 0, and '12Usr' gives UserID 12 and UserGroupID 0.
                if (ListView2.SelectedItems.Count == 1)
                {
                    if (ListView2.SelectedItems[0].Tag.ToString().Contains("Grp"))
                    {
                        UserID = 0;
                        UserGroupID = Conversions.ToInteger(ListView2.SelectedItems[0].Tag.ToString().Replace("Grp", ""));
                    }
                    else
                    {
                        UserID = Conversions.ToInteger(ListView2.SelectedItems[0].Tag.ToString().Replace("Usr", ""));
                        UserGroupID = 0;
                    }
                }

                // Joins the checked type texts with commas: 'Billing' and 'Service' give
                // 'Billing,Service,', and the Mid call drops the last comma. The earlier check
                // guarantees at least one item, so the string is never empty here.
                foreach (UltraListViewItem item in ListView1.CheckedItems)
                    ListArray = ListArray + item.Text + ",";
                ListArray = Strings.Mid(ListArray, 1, Strings.Len(ListArray) - 1);
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);

                cn.Open();
                // With a callback, the message carries the assignee and the callback time. Casting
                // CheckState gives 1 for checked and 0 for unchecked.
                if (CheckBoxEx1.Checked == true)
                {
                    cm.CommandText = "InsertPhoneMessage @UserID, @UserGroupID, @CreatedBy, @Callback, @HighPriority, @CallbackDate, @MessageTypes, @Message";
                    cm.Parameters.AddWithValue("@UserID", UserID);
                    cm.Parameters.AddWithValue("@UserGroupID", UserGroupID);
                    cm.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.UserID);
                    cm.Parameters.AddWithValue("@Callback", (int)CheckBoxEx1.CheckState);
                    cm.Parameters.AddWithValue("@HighPriority", (int)CheckBoxEx3.CheckState);
                    cm.Parameters.AddWithValue("@CallbackDate", Conversions.ToString(axaeentrybox8.Value));
                    cm.Parameters.AddWithValue("@MessageTypes", ListArray);
                    cm.Parameters.AddWithValue("@Message", TextBoxEx4.Text);
                    // In installation mode the callback time is also written into the active row's
                    // NextCallBack cell and committed. This needs FindGrid to have an active row.
                    if ((InstallView == true))
                    {
                        FindGrid.ActiveRow.Cells["NextCallBack"].Value = Conversions.ToDate(axaeentrybox8.Value);
                        FindGrid.ActiveRow.Update();
                    }
                }
                else
                {
                    // Without a callback no assignee or date is sent. Because unchecking
                    // CheckBoxEx1 also clears CheckBoxEx3, HighPriority is normally 0 here.
                    cm.CommandText = "InsertPhoneMessageNoCallback @CreatedBy, @Callback, @HighPriority, @MessageTypes, @Message";
                    cm.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.UserID);
                    cm.Parameters.AddWithValue("@Callback", (int)CheckBoxEx1.CheckState);
                    cm.Parameters.AddWithValue("@HighPriority", (int)CheckBoxEx3.CheckState);
                    cm.Parameters.AddWithValue("@MessageTypes", ListArray);
                    cm.Parameters.AddWithValue("@Message", TextBoxEx4.Text);
                }

                // The first value returned by the insert procedure is taken as the new
                // PhoneMessageID and used for every link row below.
                int PhoneMessageID = Conversions.ToInteger(cm.ExecuteScalar());
                foreach (UltraGridRow row in FindGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells[0].Value, 1, false)))
                    {
                        cm.CommandText = "Insert PhoneMessageRecords(PhoneMessageID, RecordType, RecordID) VALUES(@PhoneMessageID, @RecordType, @RecordID)";
                        // Parameters are cleared before each row because the command still holds
                        // the previous parameters. ?? DBNull.Value sends SQL NULL when a cell's
                        // value is null.
                        if ((InstallView == false))
                        {
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@PhoneMessageID", PhoneMessageID);
                            cm.Parameters.AddWithValue("@RecordType", row.Cells["RecordType"].Value ?? DBNull.Value);
                            cm.Parameters.AddWithValue("@RecordID", row.Cells["ItemID"].Value ?? DBNull.Value);
                        }
                        else
                        {
                            // Installation rows get two links. The Project link is executed here,
                            // then the parameters are rebuilt for the Installation link, which the
                            // shared ExecuteNonQuery below runs.
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@PhoneMessageID", PhoneMessageID);
                            cm.Parameters.AddWithValue("@RecordType", "Project");
                            cm.Parameters.AddWithValue("@RecordID", row.Cells["ProjectID"].Value ?? DBNull.Value);
                            cm.ExecuteNonQuery();
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@PhoneMessageID", PhoneMessageID);
                            cm.Parameters.AddWithValue("@RecordType", "Installation");
                            cm.Parameters.AddWithValue("@RecordID", row.Cells["ProjectInstallationID"].Value ?? DBNull.Value);
                        }

                        cm.ExecuteNonQuery();
                    }
                }

                cn.Close();
                // Reloading makes MsgGrid reflect the insert. Clicking Clear resets the form and
                // the result selection.
                LoadMessages();
                btnClear.PerformClick();
            }
        }

        /// <summary>
        /// Resets the message form. Unchecking each type fires ListView1_ItemCheckStateChanged,
        /// which resets the callback time if a callback is still required.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            foreach (UltraListViewItem item in ListView1.CheckedItems)
                item.CheckState = CheckState.Unchecked;
            ListView2.SelectedItems.Clear();
            // In installation mode only the Select flags are reset and committed, and the list
            // stays. In search mode every non-group-by row is removed from FindGrid without a
            // prompt.
            if (InstallView == true)
            {
                foreach (UltraGridRow rec in FindGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rec.Cells[0].Value, 1, false)))
                    {
                        rec.Cells[0].Value = 0;
                        rec.Update();
                    }
                }
            }
            else if (FindGrid.Rows.Count > 0)
            {
                FindGrid.Selected.Rows.AddRange(FindGrid.Rows.GetAllNonGroupByRows());
                FindGrid.DeleteSelectedRows(false);
            }

            // Outside installation mode, a CustomizationType 2 user gets the callback box checked
            // again, which refills the callback time. Everyone else, and everyone in installation
            // mode, gets it unchecked and visible.
            if (em7User.CurrentUser.CustomizationType == 2 & InstallView == false)
            {
                CheckBoxEx1.Checked = true;
            }
            else
            {
                CheckBoxEx1.Checked = false;
                CheckBoxEx1.Visible = true;
            }

            CheckBoxEx3.Checked = false;
            TextBoxEx4.Text = "";
        }

        /// <summary>
        /// In installation mode, collects the contacts of each selected row's project, but only for
        /// rows marked NoCall. Each contact becomes a ListViewItem with the name as text, ContactID
        /// as tag, and installation id and work email as sub-items. Rows not marked NoCall are
        /// counted in checkcount.
        /// </summary>
        private void btnWebNote_Click(object sender, EventArgs e)
        {
            if ((InstallView == true))
            {
                if (FindGrid.Selected.Rows.Count > 0)
                {
                    ListViewItem newitem;
                    short checkcount = 0;
                    var conts = new ArrayList();
                    var cn = new SqlConnection(Functions.ADONet);
                    var cm = new SqlCommand("", cn);
                    SqlDataReader reader;
                    cn.Open();
                    foreach (UltraGridRow row in FindGrid.Selected.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["NoCall"].Value, 1, false)))
                        {
                            // The project's contacts are found through ProjectContacts by the
                            // row's ProjectID. The reader is closed each time so the command can
                            // run again for the next row.
                            cm.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select ContactID, rtrim(ContactName), workemail from contacts where ContactID in (Select ContactID from ProjectContacts where ProjectID = ", row.Cells["ProjectID"].Value), ")"));
                            reader = cm.ExecuteReader(CommandBehavior.Default);
                            while (reader.Read())
                            {
                                newitem = new ListViewItem(Strings.RTrim(Conversions.ToString(reader[1])));
                                newitem.Tag = reader[0];
                                newitem.SubItems.Add(Conversions.ToString(row.Cells["ProjectInstallationID"].Value));
                                newitem.SubItems.Add(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["workemail"], ""))));
                                newitem.SubItems.Add("");
                                conts.Add(newitem);
                            }

                            reader.Close();
                        }
                        else
                        {
                            checkcount += 1;
                        }
                    }

                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Ties the callback controls to the Requires Callback box, so they are enabled only while
        /// it is checked. Checking sets the time to now. Unchecking clears the time and the
        /// high-priority flag, so a save without a callback carries no date or priority. Code that
        /// sets Checked in the constructor, btnFind_Click and btnClear_Click runs this too.
        /// </summary>
        private void CheckBoxEx1_CheckStateChanged(object sender, EventArgs e)
        {
            Label8.Enabled = CheckBoxEx1.Checked;
            axaeentrybox8.Enabled = CheckBoxEx1.Checked;
            CheckBoxEx3.Enabled = CheckBoxEx1.Checked;
            if (CheckBoxEx1.Checked)
            {
                axaeentrybox8.Value = DateTime.Now;
            }
            else
            {
                axaeentrybox8.Value = null;
                CheckBoxEx3.Checked = false;
            }
        }

        /// <summary>
        /// Reloads the installation list; LoadTelviriaInitialView checks the right itself and does
        /// nothing without it.
        /// </summary>
        private void btnJobsInstalling_Click(object sender, EventArgs e)
        {
            LoadTelviriaInitialView();
        }

        /// <summary>
        /// Rebuilds the unanswered-message grid from the database, applying the same view-all right
        /// as at startup.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            LoadMessages();
        }

        /// <summary>
        /// Runs a search from whichever box has a picked item, checking last name, phone, company
        /// and address in that order. It rebuilds GridData from scratch each time. Afterwards the
        /// control is in search mode, whatever was found.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DefineDataTable();
            // Last-name and phone picks both carry a ContactID, so they share one sequence.
            // LoadContact(true) must run first because it sets CurrentCompanyID for the
            // company-level loaders that follow. Projects and help desk are looked up by contact,
            // the rest by company.
            if (cboLastName.SelectedIndex > -1)
            {
                CurrentContactID = Conversions.ToInteger(cboLastName.Value);
                LoadContact(true);
                LoadCompany();
                LoadContactProjects();
                LoadInstallations();
                LoadCompanyServiceTickets();
                LoadCompanySeviceAgreements();
                LoadCompanyServiceableItems();
                LoadContactHelpDesk();
            }
            else if (cboPhone.SelectedIndex > -1)
            {
                CurrentContactID = Conversions.ToInteger(cboPhone.Value);
                LoadContact(true);
                LoadCompany();
                LoadContactProjects();
                LoadInstallations();
                LoadCompanyServiceTickets();
                LoadCompanySeviceAgreements();
                LoadCompanyServiceableItems();
                LoadContactHelpDesk();
            }
            else if (cboCompany.SelectedIndex > -1)
            {
                // Company search adds the company row first, then contacts, then projects, then
                // the other company records. LoadBillToProjects runs before LoadCompanyProjects.
                CurrentCompanyID = Conversions.ToInteger(cboCompany.Value);
                LoadCompany();
                LoadCompanyContacts();
                LoadBillToProjects();
                LoadCompanyProjects();
                LoadInstallations();
                LoadCompanyServiceTickets();
                LoadCompanySeviceAgreements();
                LoadCompanyServiceableItems();
                LoadCompanyHelpDesk();
            }
            else if (cboAddress.SelectedIndex > -1)
            {
                // Address search follows the company sequence but without LoadCompany, so no
                // Company row is listed.
                CurrentCompanyID = Conversions.ToInteger(cboAddress.Value);
                LoadCompanyContacts();
                LoadBillToProjects();
                LoadCompanyProjects();
                LoadInstallations();
                LoadCompanyServiceTickets();
                LoadCompanySeviceAgreements();
                LoadCompanyServiceableItems();
                LoadCompanyHelpDesk();
            }

            // FindGrid is rebound only when something was found; otherwise it keeps its previous
            // data source. The Select column is made editable so rows can be ticked for linking.
            if (GridData.Rows.Count > 0)
            {
                FindGrid.DataSource = GridData;
                FindGrid.DisplayLayout.Bands[0].Columns["Select"].CellActivation = Activation.AllowEdit;
                FindGrid.DisplayLayout.Bands[0].Columns["Select"].CellClickAction = CellClickAction.EditAndSelectText;
            }

            // Leaves installation mode, hides the web-note button and turns the callback on. The
            // box stays hidden for CustomizationType 2 users, so they cannot turn the callback off
            // here.
            InstallView = false;
            btnWebNote.Enabled = false;
            btnWebNote.Visible = false;
            CheckBoxEx1.Checked = true;
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                CheckBoxEx1.Visible = false;
            }
            else
            {
                CheckBoxEx1.Visible = true;
            }
        }

        /// <summary>
        /// Only empties the search boxes; FindGrid keeps its rows.
        /// </summary>
        private void btnClearFind_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Enter runs Find only when an item is picked from the suggestions.
        /// </summary>
        private void cboLastName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cboLastName.SelectedIndex > -1)
                {
                    btnFind.PerformClick();
                }
            }
        }
    }
}
