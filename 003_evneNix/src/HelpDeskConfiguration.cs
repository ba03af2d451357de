/*
 * Provides a configuration panel for help desk drop-down lists, help desk groups and their
 * members, and the groups, surveys and keywords joined to each help desk incident type. All of its
 * data is read and written through SQL Server commands on connections built from
 * AdminFunctions.AdoNet. The top panel pairs the list of lists (ListViewEx1) with the items of the
 * chosen list (ListViewEx2), plus an entry box and buttons to add, save, delete and reorder items.
 * The tabbed lower panel holds a group editor and three available/assigned ListView pairs.
 * Selecting a list loads its items; selecting an item of the list named "Help Desk Incident Type"
 * loads the assignment tab that is showing, keyed by that item's Tag. Each database method opens a
 * new connection, runs its commands and reloads the affected ListView, while
 * AdminFunctions.Perform is shared state that turns off database writes from check-box changes
 * made by code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using IG = Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{

    /// <summary>
    /// A UserControl whose controls are built in InitializeComponent. Each control is kept in a
    /// private field and exposed through an internal virtual property. For controls with event
    /// handlers, the property setter moves the handlers to whatever control instance is assigned.
    /// </summary>
    public class HelpDeskConfiguration : UserControl
    {
        /// <summary>
        /// Load is subscribed before the controls are built, but the handler runs only when the
        /// control first loads. That happens after InitializeComponent has finished, so no database
        /// query runs during construction.
        /// </summary>
        public HelpDeskConfiguration()
        {
            Load += new System.EventHandler(HelpDeskConfiguration_Load);
            InitializeComponent();
        }

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose (disposing true) releases the designer component container.
            // The finalizer path skips the managed objects and goes straight to the base class.
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton _ButtonEx3;
        /// <summary>
        /// Holds the drop-down lists. Each item's text is the trimmed list name, which
        /// LoadListItems passes to LoadOneList, and its Tag is the DropDownListID that
        /// Button6_Click sends with a new item.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx1;

        /// <summary>
        /// This is the pattern for every control property that carries events. Both accessors are
        /// synchronized on the instance. The setter detaches the handler from the old control
        /// before storing the new one and then attaches to the new control, so a replaced control
        /// stops calling into this class.
        /// </summary>
        internal virtual System.Windows.Forms.ListView ListViewEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The null test skips detaching when no control has been stored yet, which is the
                // case the first time the property is assigned.
                if (_ListViewEx1 is object)
                {
                    _ListViewEx1.SelectedIndexChanged -= ListViewEx1_SelectedIndexChanged;
                }
                _ListViewEx1 = value;
                // Assigning null leaves the field empty with no handler attached anywhere.
                if (_ListViewEx1 is object)
                {
                    _ListViewEx1.SelectedIndexChanged += ListViewEx1_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader1;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        /// <summary>
        /// Holds the items of the selected list. Tag is DropDownListItemID, and the subitems are
        /// creator name, create date and Public "Yes"/"No". The check box mirrors InUse, and the
        /// row order is the priority that SavePriority writes.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx2;

        internal virtual System.Windows.Forms.ListView ListViewEx2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Two handlers are moved together here. SelectedIndexChanged copies the chosen
                // item into the editor, and ItemCheck writes check-box changes to the database
                // while AdminFunctions.Perform is true.
                if (_ListViewEx2 is object)
                {
                    _ListViewEx2.SelectedIndexChanged -= ListViewEx2_SelectedIndexChanged;
                    _ListViewEx2.ItemCheck -= ListViewEx2_ItemCheck;
                }
                _ListViewEx2 = value;
                if (_ListViewEx2 is object)
                {
                    _ListViewEx2.SelectedIndexChanged += ListViewEx2_SelectedIndexChanged;
                    _ListViewEx2.ItemCheck += ListViewEx2_ItemCheck;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader2;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader2 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader3;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader3 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader4;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader4 = value;
            }
        }

        /// <summary>
        /// Entry box for list item text, limited to 85 characters in the designer. Its Tag carries
        /// the ID of the item being edited, or 0 for a new item, and Button6_Click uses that value
        /// to choose between insert and update.
        /// </summary>
        private IG.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;

        internal virtual IG.UltraWinEditors.UltraTextEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Both TextChanged, which enables Save, and KeyDown, where Enter triggers Save,
                // are detached from the old box and attached to the new one.
                if (_AxAeEntryBox1 is object)
                {
                    _AxAeEntryBox1.TextChanged -= AxAeEntryBox1_TextChanged;
                    _AxAeEntryBox1.KeyDown -= AxAeEntryBox1_KeyDown;
                }
                _AxAeEntryBox1 = value;
                if (_AxAeEntryBox1 is object)
                {
                    _AxAeEntryBox1.TextChanged += AxAeEntryBox1_TextChanged;
                    _AxAeEntryBox1.KeyDown += AxAeEntryBox1_KeyDown;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label3;

        internal virtual Infragistics.Win.Misc.UltraLabel Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        /// <summary>
        /// Button13 moves the focused item in ListViewEx2 one row down by calling
        /// ChangePriority(1). It is enabled only when the selected row is not the last.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button13;

        internal virtual Infragistics.Win.Misc.UltraButton Button13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button13 is object)
                {
                    _Button13.Click -= Button13_Click;
                }
                _Button13 = value;
                if (_Button13 is object)
                {
                    _Button13.Click += Button13_Click;
                }
            }
        }

        /// <summary>
        /// Button12 moves the focused item one row up by calling ChangePriority(-1). It is enabled
        /// only when the selected row is not the first.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button12;

        internal virtual Infragistics.Win.Misc.UltraButton Button12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button12 is object)
                {
                    _Button12.Click -= Button12_Click;
                }
                _Button12 = value;
                if (_Button12 is object)
                {
                    _Button12.Click += Button12_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonEx3 = value;
            }
        }

        /// <summary>
        /// The New button for list items. Its click empties the entry box and sets the box's Tag to
        /// 0, so the next save inserts a new item.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button5;

        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 is object)
                {
                    _Button5.Click -= Button5_Click;
                }
                _Button5 = value;
                if (_Button5 is object)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        /// <summary>
        /// The Save button for list items. It is enabled only while the entry box holds text, and
        /// Enter in the box clicks it.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button6;

        internal virtual Infragistics.Win.Misc.UltraButton Button6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button6 is object)
                {
                    _Button6.Click -= Button6_Click;
                }
                _Button6 = value;
                if (_Button6 is object)
                {
                    _Button6.Click += Button6_Click;
                }
            }
        }

        /// <summary>
        /// The Delete button for list items. It is enabled when an item in ListViewEx2 is selected
        /// and disabled again after a delete or a New click.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button3;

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
                if (_Button3 is object)
                {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 is object)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkPublic;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPublic
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkPublic;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkPublic = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader5;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader5 = value;
            }
        }

        /// <summary>
        /// Filled by LoadGroupMembers from ListHelpDeskGroupMembers for the selected group.
        /// Selecting rows here enables only the remove-users link.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx3;

        internal virtual System.Windows.Forms.ListView ListViewEx3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx3 is object)
                {
                    _ListViewEx3.SelectedIndexChanged -= ListViewEx3_SelectedIndexChanged;
                }
                _ListViewEx3 = value;
                if (_ListViewEx3 is object)
                {
                    _ListViewEx3.SelectedIndexChanged += ListViewEx3_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Filled by LoadGroupMembers from ListAvailableHelpDeskGroupUsers for the selected group.
        /// Selecting rows here enables only the add-users link.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx4;

        internal virtual System.Windows.Forms.ListView ListViewEx4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx4 is object)
                {
                    _ListViewEx4.SelectedIndexChanged -= ListViewEx4_SelectedIndexChanged;
                }
                _ListViewEx4 = value;
                if (_ListViewEx4 is object)
                {
                    _ListViewEx4.SelectedIndexChanged += ListViewEx4_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader6;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader6 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader7;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader7 = value;
            }
        }

        /// <summary>
        /// The group Save button. Button4_Click inserts or updates according to txtGroupName.Tag.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button4;

        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 is object)
                {
                    _Button4.Click -= Button4_Click;
                }
                _Button4 = value;
                if (_Button4 is object)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;

        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button1 = value;
            }
        }

        /// <summary>
        /// The group New button. Its click clears the group editor so that the next save inserts.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button2;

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
                if (_Button2 is object)
                {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 is object)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label1;

        internal virtual Infragistics.Win.Misc.UltraLabel Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label2;

        internal virtual Infragistics.Win.Misc.UltraLabel Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        /// <summary>
        /// Its Tag holds the selected group's ID. The value "" or 0 means a new group, because
        /// Conversion.Val turns both into 0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtGroupName;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtGroupName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtGroupName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtGroupName is object)
                {
                    _txtGroupName.TextChanged -= txtGroupName_TextChanged;
                }
                _txtGroupName = value;
                if (_txtGroupName is object)
                {
                    _txtGroupName.TextChanged += txtGroupName_TextChanged;
                }
            }
        }

        /// <summary>
        /// SelectionChanged re-evaluates whether the group can be saved. Enter reloads the level
        /// choices each time the combo gets focus.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboLevel;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboLevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboLevel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboLevel is object)
                {
                    _cboLevel.SelectionChanged -= TextComboBox1_SelectedIndexChanged;
                    _cboLevel.Enter -= cboLevel_Enter;
                }
                _cboLevel = value;
                if (_cboLevel is object)
                {
                    _cboLevel.SelectionChanged += TextComboBox1_SelectedIndexChanged;
                    _cboLevel.Enter += cboLevel_Enter;
                }
            }
        }

        /// <summary>
        /// Lists help desk groups. Tag is the first column of ListHelpDeskGroups, and the subitems
        /// are level, member count and priority. The lnkAddUsers and lnkRemoveUsers handlers
        /// rewrite the member count after membership changes.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx5;

        internal virtual System.Windows.Forms.ListView ListViewEx5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx5 is object)
                {
                    _ListViewEx5.SelectedIndexChanged -= ListViewEx5_SelectedIndexChanged;
                }
                _ListViewEx5 = value;
                if (_ListViewEx5 is object)
                {
                    _ListViewEx5.SelectedIndexChanged += ListViewEx5_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader8;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader8 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader9;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader9 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader10;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader10 = value;
            }
        }

        /// <summary>
        /// Adds the users selected in ListViewEx4 to the selected group.
        /// </summary>
        private System.Windows.Forms.LinkLabel _lnkAddUsers;

        internal virtual System.Windows.Forms.LinkLabel lnkAddUsers
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkAddUsers;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkAddUsers is object)
                {
                    _lnkAddUsers.LinkClicked -= lnkAddUsers_LinkClicked;
                }
                _lnkAddUsers = value;
                if (_lnkAddUsers is object)
                {
                    _lnkAddUsers.LinkClicked += lnkAddUsers_LinkClicked;
                }
            }
        }

        /// <summary>
        /// Removes the users selected in ListViewEx3 from the selected group.
        /// </summary>
        private System.Windows.Forms.LinkLabel _lnkRemoveUsers;

        internal virtual System.Windows.Forms.LinkLabel lnkRemoveUsers
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkRemoveUsers;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkRemoveUsers is object)
                {
                    _lnkRemoveUsers.LinkClicked -= lnkRemoveUsers_LinkClicked;
                }
                _lnkRemoveUsers = value;
                if (_lnkRemoveUsers is object)
                {
                    _lnkRemoveUsers.LinkClicked += lnkRemoveUsers_LinkClicked;
                }
            }
        }

        /// <summary>
        /// Available groups for the selected incident type, loaded by loadGroupAssignment.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx6;

        internal virtual System.Windows.Forms.ListView ListViewEx6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx6 is object)
                {
                    _ListViewEx6.SelectedIndexChanged -= ListViewEx6_SelectedIndexChanged;
                }
                _ListViewEx6 = value;
                if (_ListViewEx6 is object)
                {
                    _ListViewEx6.SelectedIndexChanged += ListViewEx6_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader11;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader11 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader12;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader12 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label4;

        internal virtual Infragistics.Win.Misc.UltraLabel Label4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label5;

        internal virtual Infragistics.Win.Misc.UltraLabel Label5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        /// <summary>
        /// Groups already assigned to the selected incident type, loaded by loadGroupAssignment.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx7;

        internal virtual System.Windows.Forms.ListView ListViewEx7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx7 is object)
                {
                    _ListViewEx7.SelectedIndexChanged -= ListViewEx7_SelectedIndexChanged;
                }
                _ListViewEx7 = value;
                if (_ListViewEx7 is object)
                {
                    _ListViewEx7.SelectedIndexChanged += ListViewEx7_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader14;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader14 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader15;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader15 = value;
            }
        }

        private System.Windows.Forms.LinkLabel _lnkAddGroups;

        internal virtual System.Windows.Forms.LinkLabel lnkAddGroups
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkAddGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkAddGroups is object)
                {
                    _lnkAddGroups.LinkClicked -= lnkAddGroups_LinkClicked;
                }
                _lnkAddGroups = value;
                if (_lnkAddGroups is object)
                {
                    _lnkAddGroups.LinkClicked += lnkAddGroups_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _lnkRemoveGroups;

        internal virtual System.Windows.Forms.LinkLabel lnkRemoveGroups
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkRemoveGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkRemoveGroups is object)
                {
                    _lnkRemoveGroups.LinkClicked -= lnkRemoveGroups_LinkClicked;
                }
                _lnkRemoveGroups = value;
                if (_lnkRemoveGroups is object)
                {
                    _lnkRemoveGroups.LinkClicked += lnkRemoveGroups_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _lnkAddSurvey;

        internal virtual System.Windows.Forms.LinkLabel lnkAddSurvey
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkAddSurvey;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkAddSurvey is object)
                {
                    _lnkAddSurvey.LinkClicked -= lnkAddSurvey_LinkClicked;
                }
                _lnkAddSurvey = value;
                if (_lnkAddSurvey is object)
                {
                    _lnkAddSurvey.LinkClicked += lnkAddSurvey_LinkClicked;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label6;

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        /// <summary>
        /// Surveys assigned to the selected incident type, loaded by loadSurveyAssignment.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx8;

        internal virtual System.Windows.Forms.ListView ListViewEx8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx8 is object)
                {
                    _ListViewEx8.SelectedIndexChanged -= ListViewEx8_SelectedIndexChanged;
                }
                _ListViewEx8 = value;
                if (_ListViewEx8 is object)
                {
                    _ListViewEx8.SelectedIndexChanged += ListViewEx8_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader13;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader13 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader16;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader16 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label7;

        internal virtual Infragistics.Win.Misc.UltraLabel Label7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        /// <summary>
        /// Surveys available for the selected incident type, loaded by loadSurveyAssignment.
        /// </summary>
        private System.Windows.Forms.ListView _ListViewEx9;

        internal virtual System.Windows.Forms.ListView ListViewEx9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewEx9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListViewEx9 is object)
                {
                    _ListViewEx9.SelectedIndexChanged -= ListViewEx9_SelectedIndexChanged;
                }
                _ListViewEx9 = value;
                if (_ListViewEx9 is object)
                {
                    _ListViewEx9.SelectedIndexChanged += ListViewEx9_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader17;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader17;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader17 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader18;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader18 = value;
            }
        }

        private System.Windows.Forms.LinkLabel _lnkRemoveSurvey;

        internal virtual System.Windows.Forms.LinkLabel lnkRemoveSurvey
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkRemoveSurvey;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkRemoveSurvey is object)
                {
                    _lnkRemoveSurvey.LinkClicked -= lnkRemoveSurvey_LinkClicked;
                }
                _lnkRemoveSurvey = value;
                if (_lnkRemoveSurvey is object)
                {
                    _lnkRemoveSurvey.LinkClicked += lnkRemoveSurvey_LinkClicked;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label8;

        internal virtual Infragistics.Win.Misc.UltraLabel Label8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        /// <summary>
        /// Keywords assigned to the selected incident type. Tag is DropDownListItemID.
        /// </summary>
        private System.Windows.Forms.ListView _lvwAssignedKeywords;

        internal virtual System.Windows.Forms.ListView lvwAssignedKeywords
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lvwAssignedKeywords;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lvwAssignedKeywords is object)
                {
                    _lvwAssignedKeywords.SelectedIndexChanged -= lvwAssignedKeywords_SelectedIndexChanged;
                }
                _lvwAssignedKeywords = value;
                if (_lvwAssignedKeywords is object)
                {
                    _lvwAssignedKeywords.SelectedIndexChanged += lvwAssignedKeywords_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader19;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader19;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader19 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label9;

        internal virtual Infragistics.Win.Misc.UltraLabel Label9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        /// <summary>
        /// Keywords available for the selected incident type. Tag is DropDownListItemID.
        /// </summary>
        private System.Windows.Forms.ListView _lvwAvailableKeywords;

        internal virtual System.Windows.Forms.ListView lvwAvailableKeywords
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lvwAvailableKeywords;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lvwAvailableKeywords is object)
                {
                    _lvwAvailableKeywords.SelectedIndexChanged -= lvwAvailableKeywords_SelectedIndexChanged;
                }
                _lvwAvailableKeywords = value;
                if (_lvwAvailableKeywords is object)
                {
                    _lvwAvailableKeywords.SelectedIndexChanged += lvwAvailableKeywords_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader21;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader21
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader21 = value;
            }
        }

        private System.Windows.Forms.LinkLabel _lnkAddKeyword;

        internal virtual System.Windows.Forms.LinkLabel lnkAddKeyword
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkAddKeyword;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkAddKeyword is object)
                {
                    _lnkAddKeyword.LinkClicked -= lnkAddKeyword_LinkClicked;
                }
                _lnkAddKeyword = value;
                if (_lnkAddKeyword is object)
                {
                    _lnkAddKeyword.LinkClicked += lnkAddKeyword_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        /// <summary>
        /// Switching tabs reloads the assignment data for the current incident type. The handlers
        /// match tabs by their Text, not their Key.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;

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
                if (_UltraTabControl1 is object)
                {
                    _UltraTabControl1.SelectedTabChanged -= UltraTabControl1_SelectedTabChanged;
                }
                _UltraTabControl1 = value;
                if (_UltraTabControl1 is object)
                {
                    _UltraTabControl1.SelectedTabChanged += UltraTabControl1_SelectedTabChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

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

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _NewTPGroups;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl NewTPGroups
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _NewTPGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NewTPGroups = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tpNewAssignment;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpNewAssignment
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tpNewAssignment;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tpNewAssignment = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _NewTPSurveys;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl NewTPSurveys
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _NewTPSurveys;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NewTPSurveys = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tpNewKeywords;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpNewKeywords
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tpNewKeywords;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tpNewKeywords = value;
            }
        }

        /// <summary>
        /// Docked at the top, below Panel2, so dragging it resizes the list area against the tabbed
        /// area that fills the rest of Panel1.
        /// </summary>
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private System.Windows.Forms.LinkLabel _lnkRemoveKeyword;

        internal virtual System.Windows.Forms.LinkLabel lnkRemoveKeyword
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lnkRemoveKeyword;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkRemoveKeyword is object)
                {
                    _lnkRemoveKeyword.LinkClicked -= lnkRemoveKeyword_LinkClicked;
                }
                _lnkRemoveKeyword = value;
                if (_lnkRemoveKeyword is object)
                {
                    _lnkRemoveKeyword.LinkClicked += lnkRemoveKeyword_LinkClicked;
                }
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var tabGroups = new UltraTab();
            var tabGroupAssignment = new UltraTab();
            var tabSurveyAssignment = new UltraTab();
            var tabKeywordAssignment = new UltraTab();
            _NewTPGroups = new UltraTabPageControl();
            _ListViewEx5 = new System.Windows.Forms.ListView();
            _ListViewEx5.SelectedIndexChanged += new System.EventHandler(ListViewEx5_SelectedIndexChanged);
            _ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader10 = new System.Windows.Forms.ColumnHeader();
            _Label2 = new UltraLabel();
            _Label1 = new UltraLabel();
            _cboLevel = new UltraComboEditor();
            _cboLevel.SelectionChanged += new System.EventHandler(TextComboBox1_SelectedIndexChanged);
            _cboLevel.Enter += new System.EventHandler(cboLevel_Enter);
            _txtGroupName = new UltraTextEditor();
            _txtGroupName.TextChanged += new System.EventHandler(txtGroupName_TextChanged);
            _Button4 = new UltraButton();
            _Button4.Click += new System.EventHandler(Button4_Click);
            _Button1 = new UltraButton();
            _Button2 = new UltraButton();
            _Button2.Click += new System.EventHandler(Button2_Click);
            _lnkAddUsers = new System.Windows.Forms.LinkLabel();
            _lnkAddUsers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAddUsers_LinkClicked);
            _ListViewEx4 = new System.Windows.Forms.ListView();
            _ListViewEx4.SelectedIndexChanged += new System.EventHandler(ListViewEx4_SelectedIndexChanged);
            _ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
            _ListViewEx3 = new System.Windows.Forms.ListView();
            _ListViewEx3.SelectedIndexChanged += new System.EventHandler(ListViewEx3_SelectedIndexChanged);
            _ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            _lnkRemoveUsers = new System.Windows.Forms.LinkLabel();
            _lnkRemoveUsers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRemoveUsers_LinkClicked);
            _tpNewAssignment = new UltraTabPageControl();
            _lnkAddGroups = new System.Windows.Forms.LinkLabel();
            _lnkAddGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAddGroups_LinkClicked);
            _lnkRemoveGroups = new System.Windows.Forms.LinkLabel();
            _lnkRemoveGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRemoveGroups_LinkClicked);
            _Label5 = new UltraLabel();
            _ListViewEx7 = new System.Windows.Forms.ListView();
            _ListViewEx7.SelectedIndexChanged += new System.EventHandler(ListViewEx7_SelectedIndexChanged);
            _ColumnHeader14 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader15 = new System.Windows.Forms.ColumnHeader();
            _Label4 = new UltraLabel();
            _ListViewEx6 = new System.Windows.Forms.ListView();
            _ListViewEx6.SelectedIndexChanged += new System.EventHandler(ListViewEx6_SelectedIndexChanged);
            _ColumnHeader11 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader12 = new System.Windows.Forms.ColumnHeader();
            _NewTPSurveys = new UltraTabPageControl();
            _lnkAddSurvey = new System.Windows.Forms.LinkLabel();
            _lnkAddSurvey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAddSurvey_LinkClicked);
            _lnkRemoveSurvey = new System.Windows.Forms.LinkLabel();
            _lnkRemoveSurvey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRemoveSurvey_LinkClicked);
            _Label6 = new UltraLabel();
            _ListViewEx8 = new System.Windows.Forms.ListView();
            _ListViewEx8.SelectedIndexChanged += new System.EventHandler(ListViewEx8_SelectedIndexChanged);
            _ColumnHeader13 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader16 = new System.Windows.Forms.ColumnHeader();
            _Label7 = new UltraLabel();
            _ListViewEx9 = new System.Windows.Forms.ListView();
            _ListViewEx9.SelectedIndexChanged += new System.EventHandler(ListViewEx9_SelectedIndexChanged);
            _ColumnHeader17 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader18 = new System.Windows.Forms.ColumnHeader();
            _tpNewKeywords = new UltraTabPageControl();
            _lnkAddKeyword = new System.Windows.Forms.LinkLabel();
            _lnkAddKeyword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAddKeyword_LinkClicked);
            _lnkRemoveKeyword = new System.Windows.Forms.LinkLabel();
            _lnkRemoveKeyword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRemoveKeyword_LinkClicked);
            _Label8 = new UltraLabel();
            _lvwAssignedKeywords = new System.Windows.Forms.ListView();
            _lvwAssignedKeywords.SelectedIndexChanged += new System.EventHandler(lvwAssignedKeywords_SelectedIndexChanged);
            _ColumnHeader19 = new System.Windows.Forms.ColumnHeader();
            _Label9 = new UltraLabel();
            _lvwAvailableKeywords = new System.Windows.Forms.ListView();
            _lvwAvailableKeywords.SelectedIndexChanged += new System.EventHandler(lvwAvailableKeywords_SelectedIndexChanged);
            _ColumnHeader21 = new System.Windows.Forms.ColumnHeader();
            _ListViewEx1 = new System.Windows.Forms.ListView();
            _ListViewEx1.SelectedIndexChanged += new System.EventHandler(ListViewEx1_SelectedIndexChanged);
            _ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            _ListViewEx2 = new System.Windows.Forms.ListView();
            _ListViewEx2.SelectedIndexChanged += new System.EventHandler(ListViewEx2_SelectedIndexChanged);
            _ListViewEx2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(ListViewEx2_ItemCheck);
            _ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            _AxAeEntryBox1 = new UltraTextEditor();
            _AxAeEntryBox1.TextChanged += new System.EventHandler(AxAeEntryBox1_TextChanged);
            _AxAeEntryBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(AxAeEntryBox1_KeyDown);
            _Label3 = new UltraLabel();
            _Button13 = new UltraButton();
            _Button13.Click += new System.EventHandler(Button13_Click);
            _Button12 = new UltraButton();
            _Button12.Click += new System.EventHandler(Button12_Click);
            _ButtonEx3 = new UltraButton();
            _Button5 = new UltraButton();
            _Button5.Click += new System.EventHandler(Button5_Click);
            _Button6 = new UltraButton();
            _Button6.Click += new System.EventHandler(Button6_Click);
            _Button3 = new UltraButton();
            _Button3.Click += new System.EventHandler(Button3_Click);
            _chkPublic = new UltraCheckEditor();
            _Panel1 = new System.Windows.Forms.Panel();
            _Panel3 = new System.Windows.Forms.Panel();
            _UltraTabControl1 = new UltraTabControl();
            _UltraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(UltraTabControl1_SelectedTabChanged);
            _UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            _UltraSplitter1 = new UltraSplitter();
            _Panel2 = new System.Windows.Forms.Panel();
            _NewTPGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_cboLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtGroupName).BeginInit();
            _tpNewAssignment.SuspendLayout();
            _NewTPSurveys.SuspendLayout();
            _tpNewKeywords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkPublic).BeginInit();
            _Panel1.SuspendLayout();
            _Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_UltraTabControl1).BeginInit();
            _UltraTabControl1.SuspendLayout();
            _Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // _NewTPGroups
            // 
            _NewTPGroups.Controls.Add(_ListViewEx5);
            _NewTPGroups.Controls.Add(_Label2);
            _NewTPGroups.Controls.Add(_Label1);
            _NewTPGroups.Controls.Add(_cboLevel);
            _NewTPGroups.Controls.Add(_txtGroupName);
            _NewTPGroups.Controls.Add(_Button4);
            _NewTPGroups.Controls.Add(_Button1);
            _NewTPGroups.Controls.Add(_Button2);
            _NewTPGroups.Controls.Add(_lnkAddUsers);
            _NewTPGroups.Controls.Add(_ListViewEx4);
            _NewTPGroups.Controls.Add(_ListViewEx3);
            _NewTPGroups.Controls.Add(_lnkRemoveUsers);
            _NewTPGroups.Location = new System.Drawing.Point(1, 1);
            _NewTPGroups.Name = "_NewTPGroups";
            _NewTPGroups.Size = new System.Drawing.Size(784, 287);
            // 
            // ListViewEx5
            // 
            _ListViewEx5.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _ListViewEx5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader8, _ColumnHeader9, _ColumnHeader10 });
            _ListViewEx5.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _ListViewEx5.HideSelection = false;
            _ListViewEx5.Location = new System.Drawing.Point(2, 2);
            _ListViewEx5.MultiSelect = false;
            _ListViewEx5.Name = "_ListViewEx5";
            _ListViewEx5.Size = new System.Drawing.Size(441, 203);
            _ListViewEx5.TabIndex = 99;
            _ListViewEx5.UseCompatibleStateImageBehavior = false;
            _ListViewEx5.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader8
            // 
            _ColumnHeader8.Text = "Group Name";
            _ColumnHeader8.Width = 200;
            // 
            // ColumnHeader9
            // 
            _ColumnHeader9.Text = "Level";
            _ColumnHeader9.Width = 141;
            // 
            // ColumnHeader10
            // 
            _ColumnHeader10.Text = "Group Members";
            _ColumnHeader10.Width = 12;
            // 
            // Label2
            // 
            _Label2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Label2.ForeColor = System.Drawing.Color.DarkRed;
            _Label2.Location = new System.Drawing.Point(164, 240);
            _Label2.Name = "_Label2";
            _Label2.Size = new System.Drawing.Size(76, 16);
            _Label2.TabIndex = 98;
            _Label2.Text = "Level";
            // 
            // Label1
            // 
            _Label1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Label1.ForeColor = System.Drawing.Color.DarkRed;
            _Label1.Location = new System.Drawing.Point(164, 213);
            _Label1.Name = "_Label1";
            _Label1.Size = new System.Drawing.Size(76, 16);
            _Label1.TabIndex = 97;
            _Label1.Text = "Group Name";
            // 
            // cboLevel
            // 
            _cboLevel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _cboLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboLevel.Enabled = false;
            _cboLevel.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _cboLevel.Location = new System.Drawing.Point(244, 237);
            _cboLevel.Name = "_cboLevel";
            _cboLevel.Size = new System.Drawing.Size(198, 21);
            _cboLevel.TabIndex = 96;
            // 
            // txtGroupName
            // 
            _txtGroupName.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _txtGroupName.Enabled = false;
            _txtGroupName.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _txtGroupName.Location = new System.Drawing.Point(244, 211);
            _txtGroupName.MaxLength = 85;
            _txtGroupName.Name = "_txtGroupName";
            _txtGroupName.Size = new System.Drawing.Size(198, 22);
            _txtGroupName.TabIndex = 95;
            _txtGroupName.Tag = "0";
            // 
            // Button4
            // 
            _Button4.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button4.Enabled = false;
            _Button4.Location = new System.Drawing.Point(392, 263);
            _Button4.Name = "_Button4";
            _Button4.Size = new System.Drawing.Size(50, 22);
            _Button4.TabIndex = 94;
            _Button4.Text = "Save";
            // 
            // Button1
            // 
            _Button1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button1.Enabled = false;
            _Button1.Location = new System.Drawing.Point(282, 263);
            _Button1.Name = "_Button1";
            _Button1.Size = new System.Drawing.Size(60, 22);
            _Button1.TabIndex = 93;
            _Button1.Text = "Delete";
            // 
            // Button2
            // 
            _Button2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button2.Location = new System.Drawing.Point(344, 263);
            _Button2.Name = "_Button2";
            _Button2.Size = new System.Drawing.Size(46, 22);
            _Button2.TabIndex = 92;
            _Button2.Text = "New";
            // 
            // lnkAddUsers
            // 
            _lnkAddUsers.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _lnkAddUsers.Enabled = false;
            _lnkAddUsers.Location = new System.Drawing.Point(545, 267);
            _lnkAddUsers.Name = "_lnkAddUsers";
            _lnkAddUsers.Size = new System.Drawing.Size(64, 16);
            _lnkAddUsers.TabIndex = 91;
            _lnkAddUsers.TabStop = true;
            _lnkAddUsers.Text = "Add User(s)";
            // 
            // ListViewEx4
            // 
            _ListViewEx4.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            _ListViewEx4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader6 });
            _ListViewEx4.Location = new System.Drawing.Point(449, 2);
            _ListViewEx4.Name = "_ListViewEx4";
            _ListViewEx4.Size = new System.Drawing.Size(164, 256);
            _ListViewEx4.TabIndex = 90;
            _ListViewEx4.UseCompatibleStateImageBehavior = false;
            _ListViewEx4.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader6
            // 
            _ColumnHeader6.Text = "Assigned Users";
            _ColumnHeader6.Width = 163;
            // 
            // ListViewEx3
            // 
            _ListViewEx3.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            _ListViewEx3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader7 });
            _ListViewEx3.Location = new System.Drawing.Point(616, 2);
            _ListViewEx3.Name = "_ListViewEx3";
            _ListViewEx3.Size = new System.Drawing.Size(164, 256);
            _ListViewEx3.TabIndex = 89;
            _ListViewEx3.UseCompatibleStateImageBehavior = false;
            _ListViewEx3.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader7
            // 
            _ColumnHeader7.Text = "Available Users";
            _ColumnHeader7.Width = 163;
            // 
            // lnkRemoveUsers
            // 
            _lnkRemoveUsers.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _lnkRemoveUsers.Enabled = false;
            _lnkRemoveUsers.Location = new System.Drawing.Point(690, 267);
            _lnkRemoveUsers.Name = "_lnkRemoveUsers";
            _lnkRemoveUsers.Size = new System.Drawing.Size(84, 16);
            _lnkRemoveUsers.TabIndex = 88;
            _lnkRemoveUsers.TabStop = true;
            _lnkRemoveUsers.Text = "Remove User(s)";
            // 
            // tpNewAssignment
            // 
            _tpNewAssignment.Controls.Add(_lnkAddGroups);
            _tpNewAssignment.Controls.Add(_lnkRemoveGroups);
            _tpNewAssignment.Controls.Add(_Label5);
            _tpNewAssignment.Controls.Add(_ListViewEx7);
            _tpNewAssignment.Controls.Add(_Label4);
            _tpNewAssignment.Controls.Add(_ListViewEx6);
            _tpNewAssignment.Location = new System.Drawing.Point(-10000, -10000);
            _tpNewAssignment.Name = "_tpNewAssignment";
            _tpNewAssignment.Size = new System.Drawing.Size(784, 287);
            // 
            // lnkAddGroups
            // 
            _lnkAddGroups.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            _lnkAddGroups.Enabled = false;
            _lnkAddGroups.Location = new System.Drawing.Point(294, 269);
            _lnkAddGroups.Name = "_lnkAddGroups";
            _lnkAddGroups.Size = new System.Drawing.Size(74, 16);
            _lnkAddGroups.TabIndex = 105;
            _lnkAddGroups.TabStop = true;
            _lnkAddGroups.Text = "Add Group(s)";
            // 
            // lnkRemoveGroups
            // 
            _lnkRemoveGroups.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _lnkRemoveGroups.Enabled = false;
            _lnkRemoveGroups.Location = new System.Drawing.Point(683, 269);
            _lnkRemoveGroups.Name = "_lnkRemoveGroups";
            _lnkRemoveGroups.Size = new System.Drawing.Size(92, 16);
            _lnkRemoveGroups.TabIndex = 104;
            _lnkRemoveGroups.TabStop = true;
            _lnkRemoveGroups.Text = "Remove Group(s)";
            // 
            // Label5
            // 
            _Label5.Location = new System.Drawing.Point(368, 5);
            _Label5.Name = "_Label5";
            _Label5.Size = new System.Drawing.Size(132, 14);
            _Label5.TabIndex = 103;
            _Label5.Text = "Assigned Groups";
            // 
            // ListViewEx7
            // 
            _ListViewEx7.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _ListViewEx7.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader14, _ColumnHeader15 });
            _ListViewEx7.HideSelection = false;
            _ListViewEx7.Location = new System.Drawing.Point(370, 23);
            _ListViewEx7.Name = "_ListViewEx7";
            _ListViewEx7.Size = new System.Drawing.Size(409, 243);
            _ListViewEx7.TabIndex = 102;
            _ListViewEx7.UseCompatibleStateImageBehavior = false;
            _ListViewEx7.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader14
            // 
            _ColumnHeader14.Text = "Group Name";
            _ColumnHeader14.Width = 200;
            // 
            // ColumnHeader15
            // 
            _ColumnHeader15.Text = "Level";
            _ColumnHeader15.Width = 109;
            // 
            // Label4
            // 
            _Label4.Location = new System.Drawing.Point(6, 5);
            _Label4.Name = "_Label4";
            _Label4.Size = new System.Drawing.Size(134, 14);
            _Label4.TabIndex = 101;
            _Label4.Text = "Available Groups";
            // 
            // ListViewEx6
            // 
            _ListViewEx6.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            _ListViewEx6.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader11, _ColumnHeader12 });
            _ListViewEx6.HideSelection = false;
            _ListViewEx6.Location = new System.Drawing.Point(4, 23);
            _ListViewEx6.Name = "_ListViewEx6";
            _ListViewEx6.Size = new System.Drawing.Size(362, 243);
            _ListViewEx6.TabIndex = 100;
            _ListViewEx6.UseCompatibleStateImageBehavior = false;
            _ListViewEx6.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader11
            // 
            _ColumnHeader11.Text = "Group Name";
            _ColumnHeader11.Width = 200;
            // 
            // ColumnHeader12
            // 
            _ColumnHeader12.Text = "Level";
            _ColumnHeader12.Width = 161;
            // 
            // NewTPSurveys
            // 
            _NewTPSurveys.Controls.Add(_lnkAddSurvey);
            _NewTPSurveys.Controls.Add(_lnkRemoveSurvey);
            _NewTPSurveys.Controls.Add(_Label6);
            _NewTPSurveys.Controls.Add(_ListViewEx8);
            _NewTPSurveys.Controls.Add(_Label7);
            _NewTPSurveys.Controls.Add(_ListViewEx9);
            _NewTPSurveys.Location = new System.Drawing.Point(-10000, -10000);
            _NewTPSurveys.Name = "_NewTPSurveys";
            _NewTPSurveys.Size = new System.Drawing.Size(784, 287);
            // 
            // lnkAddSurvey
            // 
            _lnkAddSurvey.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            _lnkAddSurvey.Enabled = false;
            _lnkAddSurvey.Location = new System.Drawing.Point(290, 267);
            _lnkAddSurvey.Name = "_lnkAddSurvey";
            _lnkAddSurvey.Size = new System.Drawing.Size(78, 16);
            _lnkAddSurvey.TabIndex = 111;
            _lnkAddSurvey.TabStop = true;
            _lnkAddSurvey.Text = "Add Survey(s)";
            // 
            // lnkRemoveSurvey
            // 
            _lnkRemoveSurvey.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _lnkRemoveSurvey.Enabled = false;
            _lnkRemoveSurvey.Location = new System.Drawing.Point(681, 267);
            _lnkRemoveSurvey.Name = "_lnkRemoveSurvey";
            _lnkRemoveSurvey.Size = new System.Drawing.Size(96, 16);
            _lnkRemoveSurvey.TabIndex = 110;
            _lnkRemoveSurvey.TabStop = true;
            _lnkRemoveSurvey.Text = "Remove Survey(s)";
            // 
            // Label6
            // 
            _Label6.Location = new System.Drawing.Point(370, 5);
            _Label6.Name = "_Label6";
            _Label6.Size = new System.Drawing.Size(132, 14);
            _Label6.TabIndex = 109;
            _Label6.Text = "Assigned Surveys";
            // 
            // ListViewEx8
            // 
            _ListViewEx8.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _ListViewEx8.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader13, _ColumnHeader16 });
            _ListViewEx8.HideSelection = false;
            _ListViewEx8.Location = new System.Drawing.Point(370, 22);
            _ListViewEx8.Name = "_ListViewEx8";
            _ListViewEx8.Size = new System.Drawing.Size(410, 240);
            _ListViewEx8.TabIndex = 108;
            _ListViewEx8.UseCompatibleStateImageBehavior = false;
            _ListViewEx8.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader13
            // 
            _ColumnHeader13.Text = "Survey Name";
            _ColumnHeader13.Width = 200;
            // 
            // ColumnHeader16
            // 
            _ColumnHeader16.Text = "Description";
            _ColumnHeader16.Width = 109;
            // 
            // Label7
            // 
            _Label7.Location = new System.Drawing.Point(6, 5);
            _Label7.Name = "_Label7";
            _Label7.Size = new System.Drawing.Size(134, 14);
            _Label7.TabIndex = 107;
            _Label7.Text = "Available Surveys";
            // 
            // ListViewEx9
            // 
            _ListViewEx9.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            _ListViewEx9.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader17, _ColumnHeader18 });
            _ListViewEx9.HideSelection = false;
            _ListViewEx9.Location = new System.Drawing.Point(4, 22);
            _ListViewEx9.Name = "_ListViewEx9";
            _ListViewEx9.Size = new System.Drawing.Size(362, 240);
            _ListViewEx9.TabIndex = 106;
            _ListViewEx9.UseCompatibleStateImageBehavior = false;
            _ListViewEx9.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader17
            // 
            _ColumnHeader17.Text = "Survey Name";
            _ColumnHeader17.Width = 200;
            // 
            // ColumnHeader18
            // 
            _ColumnHeader18.Text = "Description";
            _ColumnHeader18.Width = 161;
            // 
            // tpNewKeywords
            // 
            _tpNewKeywords.Controls.Add(_lnkAddKeyword);
            _tpNewKeywords.Controls.Add(_lnkRemoveKeyword);
            _tpNewKeywords.Controls.Add(_Label8);
            _tpNewKeywords.Controls.Add(_lvwAssignedKeywords);
            _tpNewKeywords.Controls.Add(_Label9);
            _tpNewKeywords.Controls.Add(_lvwAvailableKeywords);
            _tpNewKeywords.Location = new System.Drawing.Point(-10000, -10000);
            _tpNewKeywords.Name = "_tpNewKeywords";
            _tpNewKeywords.Size = new System.Drawing.Size(784, 287);
            // 
            // lnkAddKeyword
            // 
            _lnkAddKeyword.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            _lnkAddKeyword.Enabled = false;
            _lnkAddKeyword.Location = new System.Drawing.Point(280, 264);
            _lnkAddKeyword.Name = "_lnkAddKeyword";
            _lnkAddKeyword.Size = new System.Drawing.Size(88, 16);
            _lnkAddKeyword.TabIndex = 117;
            _lnkAddKeyword.TabStop = true;
            _lnkAddKeyword.Text = "Add Keyword(s)";
            // 
            // lnkRemoveKeyword
            // 
            _lnkRemoveKeyword.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _lnkRemoveKeyword.Enabled = false;
            _lnkRemoveKeyword.Location = new System.Drawing.Point(670, 264);
            _lnkRemoveKeyword.Name = "_lnkRemoveKeyword";
            _lnkRemoveKeyword.Size = new System.Drawing.Size(106, 16);
            _lnkRemoveKeyword.TabIndex = 116;
            _lnkRemoveKeyword.TabStop = true;
            _lnkRemoveKeyword.Text = "Remove Keyword(s)";
            // 
            // Label8
            // 
            _Label8.Location = new System.Drawing.Point(368, 5);
            _Label8.Name = "_Label8";
            _Label8.Size = new System.Drawing.Size(132, 14);
            _Label8.TabIndex = 115;
            _Label8.Text = "Assigned Keywords";
            // 
            // lvwAssignedKeywords
            // 
            _lvwAssignedKeywords.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _lvwAssignedKeywords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader19 });
            _lvwAssignedKeywords.HideSelection = false;
            _lvwAssignedKeywords.Location = new System.Drawing.Point(370, 22);
            _lvwAssignedKeywords.Name = "_lvwAssignedKeywords";
            _lvwAssignedKeywords.Size = new System.Drawing.Size(408, 235);
            _lvwAssignedKeywords.TabIndex = 114;
            _lvwAssignedKeywords.UseCompatibleStateImageBehavior = false;
            _lvwAssignedKeywords.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader19
            // 
            _ColumnHeader19.Text = "Keyword";
            _ColumnHeader19.Width = 309;
            // 
            // Label9
            // 
            _Label9.Location = new System.Drawing.Point(6, 5);
            _Label9.Name = "_Label9";
            _Label9.Size = new System.Drawing.Size(134, 14);
            _Label9.TabIndex = 113;
            _Label9.Text = "Available Keywords";
            // 
            // lvwAvailableKeywords
            // 
            _lvwAvailableKeywords.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            _lvwAvailableKeywords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader21 });
            _lvwAvailableKeywords.HideSelection = false;
            _lvwAvailableKeywords.Location = new System.Drawing.Point(4, 22);
            _lvwAvailableKeywords.Name = "_lvwAvailableKeywords";
            _lvwAvailableKeywords.Size = new System.Drawing.Size(362, 235);
            _lvwAvailableKeywords.TabIndex = 112;
            _lvwAvailableKeywords.UseCompatibleStateImageBehavior = false;
            _lvwAvailableKeywords.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader21
            // 
            _ColumnHeader21.Text = "Keyword";
            _ColumnHeader21.Width = 361;
            // 
            // ListViewEx1
            // 
            _ListViewEx1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            _ListViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader1 });
            _ListViewEx1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _ListViewEx1.HideSelection = false;
            _ListViewEx1.Location = new System.Drawing.Point(3, 3);
            _ListViewEx1.MultiSelect = false;
            _ListViewEx1.Name = "_ListViewEx1";
            _ListViewEx1.Size = new System.Drawing.Size(186, 177);
            _ListViewEx1.TabIndex = 0;
            _ListViewEx1.UseCompatibleStateImageBehavior = false;
            _ListViewEx1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader1
            // 
            _ColumnHeader1.Text = "Drop Down Lists";
            _ColumnHeader1.Width = 185;
            // 
            // ListViewEx2
            // 
            _ListViewEx2.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _ListViewEx2.CheckBoxes = true;
            _ListViewEx2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader2, _ColumnHeader4, _ColumnHeader3, _ColumnHeader5 });
            _ListViewEx2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _ListViewEx2.HideSelection = false;
            _ListViewEx2.Location = new System.Drawing.Point(191, 3);
            _ListViewEx2.MultiSelect = false;
            _ListViewEx2.Name = "_ListViewEx2";
            _ListViewEx2.Size = new System.Drawing.Size(593, 177);
            _ListViewEx2.TabIndex = 1;
            _ListViewEx2.UseCompatibleStateImageBehavior = false;
            _ListViewEx2.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader2
            // 
            _ColumnHeader2.Text = "List Item";
            _ColumnHeader2.Width = 185;
            // 
            // ColumnHeader4
            // 
            _ColumnHeader4.Text = "Created By";
            _ColumnHeader4.Width = 100;
            // 
            // ColumnHeader3
            // 
            _ColumnHeader3.Text = "Create Date";
            _ColumnHeader3.Width = 135;
            // 
            // ColumnHeader5
            // 
            _ColumnHeader5.Text = "Public";
            _ColumnHeader5.Width = 69;
            // 
            // AxAeEntryBox1
            // 
            _AxAeEntryBox1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _AxAeEntryBox1.Enabled = false;
            _AxAeEntryBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _AxAeEntryBox1.Location = new System.Drawing.Point(492, 188);
            _AxAeEntryBox1.MaxLength = 85;
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.Size = new System.Drawing.Size(236, 22);
            _AxAeEntryBox1.TabIndex = 72;
            _AxAeEntryBox1.Tag = "0";
            // 
            // Label3
            // 
            _Label3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Label3.Location = new System.Drawing.Point(402, 190);
            _Label3.Name = "_Label3";
            _Label3.Size = new System.Drawing.Size(88, 16);
            _Label3.TabIndex = 71;
            _Label3.Text = "List Item Text";
            // 
            // Button13
            // 
            _Button13.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button13.Enabled = false;
            _Button13.Font = new System.Drawing.Font("Wingdings", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            _Button13.Location = new System.Drawing.Point(758, 186);
            _Button13.Name = "_Button13";
            _Button13.Size = new System.Drawing.Size(26, 24);
            _Button13.TabIndex = 70;
            _Button13.Text = "ê";
            // 
            // Button12
            // 
            _Button12.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button12.Enabled = false;
            _Button12.Font = new System.Drawing.Font("Wingdings", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            _Button12.Location = new System.Drawing.Point(730, 186);
            _Button12.Name = "_Button12";
            _Button12.Size = new System.Drawing.Size(26, 24);
            _Button12.TabIndex = 69;
            _Button12.Text = "é";
            // 
            // ButtonEx3
            // 
            _ButtonEx3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _ButtonEx3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _ButtonEx3.Location = new System.Drawing.Point(491, 232);
            _ButtonEx3.Name = "_ButtonEx3";
            _ButtonEx3.Size = new System.Drawing.Size(88, 23);
            _ButtonEx3.TabIndex = 83;
            _ButtonEx3.Text = "Check Spelling";
            // 
            // Button5
            // 
            _Button5.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button5.Enabled = false;
            _Button5.Location = new System.Drawing.Point(635, 232);
            _Button5.Name = "_Button5";
            _Button5.Size = new System.Drawing.Size(44, 23);
            _Button5.TabIndex = 82;
            _Button5.Text = "New";
            // 
            // Button6
            // 
            _Button6.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button6.Enabled = false;
            _Button6.Location = new System.Drawing.Point(681, 232);
            _Button6.Name = "_Button6";
            _Button6.Size = new System.Drawing.Size(48, 23);
            _Button6.TabIndex = 81;
            _Button6.Text = "Save";
            // 
            // Button3
            // 
            _Button3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button3.Enabled = false;
            _Button3.Location = new System.Drawing.Point(581, 232);
            _Button3.Name = "_Button3";
            _Button3.Size = new System.Drawing.Size(52, 23);
            _Button3.TabIndex = 80;
            _Button3.Text = "Delete";
            // 
            // chkPublic
            // 
            _chkPublic.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _chkPublic.Checked = true;
            _chkPublic.CheckState = System.Windows.Forms.CheckState.Checked;
            _chkPublic.Location = new System.Drawing.Point(492, 212);
            _chkPublic.Name = "_chkPublic";
            _chkPublic.Size = new System.Drawing.Size(58, 18);
            _chkPublic.TabIndex = 84;
            _chkPublic.Text = "Public";
            // 
            // Panel1
            // 
            _Panel1.Controls.Add(_Panel3);
            _Panel1.Controls.Add(_UltraSplitter1);
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel1.Location = new System.Drawing.Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(788, 580);
            _Panel1.TabIndex = 89;
            // 
            // Panel3
            // 
            _Panel3.Controls.Add(_UltraTabControl1);
            _Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel3.Location = new System.Drawing.Point(0, 267);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new System.Drawing.Size(788, 313);
            _Panel3.TabIndex = 2;
            // 
            // UltraTabControl1
            // 
            _UltraTabControl1.Controls.Add(_UltraTabSharedControlsPage1);
            _UltraTabControl1.Controls.Add(_NewTPGroups);
            _UltraTabControl1.Controls.Add(_tpNewAssignment);
            _UltraTabControl1.Controls.Add(_NewTPSurveys);
            _UltraTabControl1.Controls.Add(_tpNewKeywords);
            _UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            _UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            _UltraTabControl1.Name = "_UltraTabControl1";
            _UltraTabControl1.SharedControlsPage = _UltraTabSharedControlsPage1;
            _UltraTabControl1.Size = new System.Drawing.Size(788, 313);
            _UltraTabControl1.TabIndex = 0;
            _UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            tabGroups.Key = "Groups";
            tabGroups.TabPage = _NewTPGroups;
            tabGroups.Text = "Groups";
            tabGroupAssignment.Key = "GroupAssignment";
            tabGroupAssignment.TabPage = _tpNewAssignment;
            tabGroupAssignment.Text = "Group Assignment";
            tabSurveyAssignment.Key = "SurveyAssignment";
            tabSurveyAssignment.TabPage = _NewTPSurveys;
            tabSurveyAssignment.Text = "Survey Assignment";
            tabKeywordAssignment.Key = "KeywordAssignment";
            tabKeywordAssignment.TabPage = _tpNewKeywords;
            tabKeywordAssignment.Text = "Keyword Assignment";
            _UltraTabControl1.Tabs.AddRange(new UltraTab[] {
                tabGroups,
                tabGroupAssignment,
                tabSurveyAssignment,
                tabKeywordAssignment
            });
            // 
            // UltraTabSharedControlsPage1
            // 
            _UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            _UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            _UltraTabSharedControlsPage1.Size = new System.Drawing.Size(784, 287);
            // 
            // UltraSplitter1
            // 
            _UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            _UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            _UltraSplitter1.Location = new System.Drawing.Point(0, 261);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 228;
            _UltraSplitter1.Size = new System.Drawing.Size(788, 6);
            _UltraSplitter1.TabIndex = 1;
            // 
            // Panel2
            // 
            _Panel2.Controls.Add(_ListViewEx1);
            _Panel2.Controls.Add(_ListViewEx2);
            _Panel2.Controls.Add(_chkPublic);
            _Panel2.Controls.Add(_Button12);
            _Panel2.Controls.Add(_ButtonEx3);
            _Panel2.Controls.Add(_Button13);
            _Panel2.Controls.Add(_Button5);
            _Panel2.Controls.Add(_Label3);
            _Panel2.Controls.Add(_Button6);
            _Panel2.Controls.Add(_AxAeEntryBox1);
            _Panel2.Controls.Add(_Button3);
            _Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            _Panel2.Location = new System.Drawing.Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(788, 261);
            _Panel2.TabIndex = 0;
            // 
            // HelpDeskConfiguration
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(_Panel1);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "HelpDeskConfiguration";
            Size = new System.Drawing.Size(788, 580);
            _NewTPGroups.ResumeLayout(false);
            _NewTPGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_cboLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtGroupName).EndInit();
            _tpNewAssignment.ResumeLayout(false);
            _NewTPSurveys.ResumeLayout(false);
            _tpNewKeywords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkPublic).EndInit();
            _Panel1.ResumeLayout(false);
            _Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_UltraTabControl1).EndInit();
            _UltraTabControl1.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            _Panel2.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs once when the control first loads. It fills ListViewEx1 from HelpDeskLists, then
        /// fills the group list, then loads the level combo.
        /// </summary>
        private void HelpDeskConfiguration_Load(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader rstemp;
            {
                conn.Open();
                // CommandType stays Text, so the procedure name is sent as a batch. SQL Server
                // runs a batch that begins with a procedure name as a call to that procedure.
                cmd.CommandText = "HelpDeskLists";
                rstemp = cmd.ExecuteReader();
                while (rstemp.Read())
                {
                    // RTrim drops trailing blanks, so the item text can equal literals such as
                    // "Help Desk Incident Type" in the selection and tab handlers. It is also the
                    // exact name that LoadListItems sends back.
                    var itemx = ListViewEx1.Items.Add(Strings.RTrim(rstemp["DropDownListText"].ToString()));
                    // The raw DropDownListID value is stored unconverted. Button6_Click and the
                    // AllowFreeForm update bind it as a parameter.
                    itemx.Tag = rstemp["DropDownListID"];
                }
                rstemp.Close();
                conn.Close();
            }
            // Groups load here so the Groups tab is filled before any list is chosen.
            ListGroups();
            PublicSubs.LoadDropDown(cboLevel, "Help Desk Incident Levels");
            // The empty entry appended after loading lets the user clear the level, which then
            // disables group Save through TextComboBox1_SelectedIndexChanged. cboLevel_Enter
            // repeats these two steps on every focus.
            cboLevel.Items.Add("");
        }

        /// <summary>
        /// Saves the entry box as an item of the selected list, then reloads the items and resets
        /// the box for another new entry. If no list is selected in ListViewEx1, indexing
        /// SelectedItems[0] throws and the catch block shows the message instead.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    var conn = new SqlConnection(AdminFunctions.AdoNet);
                    var cmd = new SqlCommand("", conn);
                    conn.Open();
                    SqlParameter parmx;
                    {
                        // Tag 0 comes from the designer or Button5_Click, and any other value is
                        // an item ID copied from ListViewEx2 when a row is selected. Example: Tag
                        // 0 runs ADONetInsertDropDownListItem with priority "999", while Tag 42
                        // runs ADONetUpdateDropDownListItem2 with @DropDownListItemID 42.
                        switch (Conversions.ToInteger(AxAeEntryBox1.Tag))
                        {
                            case 0:
                                {
                                    cmd.CommandText = "ADONetInsertDropDownListItem";
                                    // Only inserts send the current user's ID. Updates leave the
                                    // creator as stored.
                                    parmx = new SqlParameter("@UserID", AdminFunctions.UserID);
                                    cmd.Parameters.Add(parmx);
                                    // The new item joins the list selected in ListViewEx1, whose
                                    // Tag is the DropDownListID loaded in
                                    // HelpDeskConfiguration_Load.
                                    parmx = new SqlParameter("@DropDownListID", ListViewEx1.SelectedItems[0].Tag);
                                    cmd.Parameters.Add(parmx);
                                    // A new item starts at priority "999". If the user later moves
                                    // any row, SavePriority replaces every row's priority with its
                                    // index.
                                    parmx = new SqlParameter("@Priority", "999");
                                    cmd.Parameters.Add(parmx);
                                    break;
                                }

                            default:
                                {
                                    cmd.CommandText = "ADONetUpdateDropDownListItem2";
                                    parmx = new SqlParameter("@DropDownListItemID", AxAeEntryBox1.Tag);
                                    cmd.Parameters.Add(parmx);
                                    break;
                                }
                        }
                    }
                    // CommandType is set after the switch but before execution, so both procedure
                    // names are called as stored procedures with their parameters bound by name.
                    cmd.CommandType = CommandType.StoredProcedure;
                    parmx = new SqlParameter("@DropDownListItemText", AxAeEntryBox1.Text);
                    cmd.Parameters.Add(parmx);
                    // In the CheckState enumeration Unchecked is 0 and Checked is 1. LoadListItems
                    // reads AllUsers back and shows 0 as "No" and 1 as "Yes".
                    parmx = new SqlParameter("@AllUsers", ((UltraToggleEditorBase)chkPublic).CheckState);
                    cmd.Parameters.Add(parmx);
                    // The remaining parameters are fixed values for fields this panel never edits.
                    // They are added for both insert and update, so both procedures receive the
                    // same set of named values.
                    parmx = new SqlParameter("@Division", "");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@Window", "");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@Commissionable", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@StatusChange", "");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@Taxable", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@RequireCompanyFields", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@TermsofSaleDays", "");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@AllSalespeopleAccess", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@LocationNameRequired", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@User1Required", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@User2Required", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@User3Required", "0");
                    cmd.Parameters.Add(parmx);
                    parmx = new SqlParameter("@User4Required", "0");
                    cmd.Parameters.Add(parmx);

                    parmx = new SqlParameter("@FreeForm", "0");
                    cmd.Parameters.Add(parmx);
                    // Runs either the insert or the update procedure chosen above, with the full
                    // parameter set.
                    cmd.ExecuteNonQuery();

                    // The same command object is reused for a plain SQL statement. CommandType
                    // returns to Text and the procedure parameters are cleared, so only
                    // @DropDownListID is bound.
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Clear();
                    // After every save, the selected list is marked as not allowing free-form
                    // entry, whether the item was inserted or updated.
                    cmd.CommandText = "Update DropDownLists set AllowFreeForm = 0 where dropdownlistID = @DropDownListID";
                    cmd.Parameters.AddWithValue("@DropDownListID", ListViewEx1.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();

                    conn.Close();
                    // Items are reloaded by list name, because LoadOneList takes the list text
                    // rather than its ID.
                    LoadListItems(ListViewEx1.SelectedItems[0].Text);
                    // Clicking New afterward empties the box and sets its Tag to 0. The next save
                    // therefore inserts instead of updating the item just saved.
                    Button5.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Rebuilds ListViewEx2 from LoadOneList for the given list name, then sizes its four
        /// columns as fractions of the control's width. A null name is sent as an empty string.
        /// </summary>
        public void LoadListItems(string ListType)
        {
            ListViewEx2.Items.Clear();
            System.Windows.Forms.ListViewItem itemx;
            var conn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "LoadOneList @ListType";
            // The name is bound as a parameter. The command text starts with the procedure name,
            // so SQL Server runs it as a call with @ListType as its argument.
            cmd.Parameters.AddWithValue("@ListType", ListType ?? "");
            SqlDataReader rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                // Subitems are added in column order: item text, then FullName (Created By), then
                // CreateDate, then Public. ChangePriority and the selection handler read them back
                // by these positions.
                itemx = new System.Windows.Forms.ListViewItem(Strings.RTrim(rstemp["DropDownListItemText"].ToString()));
                itemx.SubItems.Add(Strings.RTrim(rstemp["FullName"].ToString()));
                itemx.Tag = rstemp["DropDownListItemID"];
                itemx.SubItems.Add(Conversions.ToString(rstemp["CreateDate"]));

                // An AllUsers value of 0 shows "No" and 1 shows "Yes". Any other value adds no
                // fourth subitem, so the Public column stays empty for that row.
                switch (Conversions.ToInteger(rstemp["AllUsers"]))
                {
                    case 0:
                        {
                            itemx.SubItems.Add("No");
                            break;
                        }

                    case 1:
                        {
                            itemx.SubItems.Add("Yes");
                            break;
                        }
                }
                // Perform is false while Checked is set, so ListViewEx2_ItemCheck, which writes
                // only while Perform is true, does not send the loaded InUse value back to the
                // database. It is set true again before the next row.
                AdminFunctions.Perform = false;
                // Only an InUse value of 1 checks the item. Any other value leaves it unchecked.
                switch (Conversions.ToInteger(rstemp["InUse"]))
                {
                    case 1:
                        {
                            itemx.Checked = true;
                            break;
                        }
                }
                AdminFunctions.Perform = true;
                ListViewEx2.Items.Add(itemx);
            }
            rstemp.Close();
            conn.Close();
            // Math.Round rounds to the nearest pixel. Example with the designer width of 593: the
            // widths are 0.4×593=237.2→237, 0.22×593=130.46→130, 0.28×593=166.04→166 and
            // 0.12×593=71.16→71.
            ListViewEx2.Columns[0].Width = (int)Math.Round(0.4 * ListViewEx2.Width);
            ListViewEx2.Columns[1].Width = (int)Math.Round(0.22 * ListViewEx2.Width);
            ListViewEx2.Columns[2].Width = (int)Math.Round(0.28 * ListViewEx2.Width);
            ListViewEx2.Columns[3].Width = (int)Math.Round(0.12 * ListViewEx2.Width);
        }

        /// <summary>
        /// Whenever the list selection changes, the entry box is emptied and locked. With a list
        /// selected, its items load and only New is enabled, because no item is chosen yet.
        /// </summary>
        private void ListViewEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AxAeEntryBox1.Text = "";
            // Tag is set to "" here rather than 0. The box is disabled at this point, and
            // Button5_Click sets the Tag to 0 before a new entry can be typed.
            AxAeEntryBox1.Tag = "";
            AxAeEntryBox1.Enabled = false;
            chkPublic.Enabled = false;
            if (ListViewEx1.SelectedItems.Count > 0)
            {
                LoadListItems(ListViewEx1.SelectedItems[0].Text);
                Button5.Enabled = true;
                Button3.Enabled = false;
                Button6.Enabled = false;
            }
            else
            {
                // With no list selected, New, Delete and Save are all disabled, because there is
                // no list to add to.
                Button5.Enabled = false;
                Button3.Enabled = false;
                Button6.Enabled = false;
            }
        }

        /// <summary>
        /// Save is enabled exactly when the box holds at least one character. Strings.Len returns 0
        /// for empty text, so clearing the box disables Save again.
        /// </summary>
        private void AxAeEntryBox1_TextChanged(object sender, EventArgs e)
        {
            if (Strings.Len(AxAeEntryBox1.Text) > 0)
            {
                Button6.Enabled = true;
            }
            else
            {
                Button6.Enabled = false;
            }
        }

        /// <summary>
        /// Prepares the editor for a new item. The empty text disables Save through TextChanged,
        /// and the Tag value 0 makes Button6_Click insert.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            AxAeEntryBox1.Text = "";
            AxAeEntryBox1.Tag = 0;
            chkPublic.Enabled = true;
            AxAeEntryBox1.Enabled = true;
            AxAeEntryBox1.Focus();
            // Delete is turned off because the box no longer refers to an existing item.
            Button3.Enabled = false;
        }

        /// <summary>
        /// Copies the selected item into the editor, sets Public from the item's fourth column,
        /// enables the move arrows according to the row's position, and reloads the visible
        /// assignment tab for incident types. With no selection, the editor is reset instead.
        /// </summary>
        private void ListViewEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sets the text of the item field to the item tyhat is ewlected
            int selectedCount = ListViewEx2.SelectedItems.Count;
            if (selectedCount > 0)
            {
                Button3.Enabled = true;
                AxAeEntryBox1.Text = ListViewEx2.SelectedItems[0].Text;
                AxAeEntryBox1.Tag = ListViewEx2.SelectedItems[0].Tag;
                AxAeEntryBox1.Enabled = true;
                chkPublic.Enabled = true;
                // Only the exact text "Yes" checks chkPublic. "No", an empty value or anything
                // else unchecks it.
                switch (ListViewEx2.SelectedItems[0].SubItems[3].Text ?? "")
                {
                    case "Yes":
                        {
                            chkPublic.CheckState = CheckState.Checked;
                            break;
                        }

                    default:
                        {
                            chkPublic.CheckState = CheckState.Unchecked;
                            break;
                        }
                }
                {
                    // The up button (Button12) is off at row 0 and the down button (Button13) is
                    // off at the last row, which keeps ChangePriority's index + Plus inside the
                    // list. Example with 3 items: row 0 gives up off, down on; row 1 gives both
                    // on; row 2 gives up on, down off. A single item gives both off.
                    var selectedIndex = ListViewEx2.SelectedItems[0].Index;
                    if (selectedIndex == 0)
                    {
                        Button12.Enabled = false;
                        if (ListViewEx2.Items.Count > 1)
                        {
                            Button13.Enabled = true;
                        }
                        else
                        {
                            Button13.Enabled = false;
                        }
                    }
                    else if (selectedIndex > 0)
                    {
                        Button12.Enabled = true;
                        if (ListViewEx2.SelectedItems[0].Index == ListViewEx2.Items.Count - 1)
                        {
                            Button13.Enabled = false;
                        }
                        else
                        {
                            Button13.Enabled = true;
                        }
                    }
                }

                // Assignment tabs apply only to items of the list whose text is exactly "Help Desk
                // Incident Type". The selected item's Tag is then used as the incident type ID by
                // the three load methods.
                switch ((ListViewEx1.SelectedItems.Count > 0 ? ListViewEx1.SelectedItems[0].Text : null) ?? "")
                {
                    case "Help Desk Incident Type":
                        {
                            // Tabs are matched by their Text. The Groups tab matches no case here,
                            // so nothing reloads while it is showing.
                            switch (UltraTabControl1.SelectedTab.Text ?? "")
                            {
                                case "Group Assignment":
                                    {
                                        loadGroupAssignment();
                                        break;
                                    }

                                case "Survey Assignment":
                                    {
                                        loadSurveyAssignment();
                                        break;
                                    }

                                case "Keyword Assignment":
                                    {
                                        loadKeywordAssignment();
                                        break;
                                    }
                            }

                            break;
                        }
                }
                // Returning here skips the reset below, which is meant only for an empty
                // selection.
                return;
            }
            // With no item selected, Save and both arrows are disabled and New is clicked to empty
            // the entry box and set its Tag to 0.
            Button6.Enabled = false;
            Button5.PerformClick();
            Button12.Enabled = false;
            Button13.Enabled = false;
        }

        private void loadGroupAssignment()
        {
            ListViewEx6.Items.Clear();
            ListViewEx7.Items.Clear();
            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader rstemp;
            conn.Open();
            cmd.CommandText = "LoadAvailableHelpDeskGroups @IncidentTypeID";
            // The parameter is bound once. Only CommandText changes for the second query, so both
            // queries use the same incident type ID.
            cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                var itemx2 = ListViewEx6.Items.Add(Strings.RTrim(rstemp["GroupName"].ToString()));
                itemx2.Tag = rstemp["HelpDeskGroupID"];
                itemx2.SubItems.Add(rstemp["HelpDeskIncidentLevel"].ToString());
            }
            // The first reader must be closed before the same connection can run the second query.
            rstemp.Close();
            cmd.CommandText = "LoadAssignedHelpDeskGroups @IncidentTypeID";
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                var itemx3 = ListViewEx7.Items.Add(Strings.RTrim(rstemp["GroupName"].ToString()));
                itemx3.Tag = rstemp["HelpDeskGroupID"];
                itemx3.SubItems.Add(rstemp["HelpDeskIncidentLevel"].ToString());
            }
            rstemp.Close();
            conn.Close();
        }

        /// <summary>
        /// Works the same way as loadGroupAssignment. ListViewEx9 gets available surveys,
        /// ListViewEx8 gets assigned surveys, Tag is SurveyID, and DisplayName is shown without
        /// trimming.
        /// </summary>
        private void loadSurveyAssignment()
        {
            ListViewEx8.Items.Clear();
            ListViewEx9.Items.Clear();
            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader rstemp;
            conn.Open();
            cmd.CommandText = "LoadAvailableHelpDeskSurveys @IncidentTypeID";
            cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                var itemx3 = ListViewEx9.Items.Add(rstemp["DisplayName"].ToString());
                itemx3.Tag = rstemp["SurveyID"];
                itemx3.SubItems.Add(rstemp["Description"].ToString());
            }
            rstemp.Close();
            // Reuses the @IncidentTypeID parameter bound for the first query.
            cmd.CommandText = "LoadAssignedHelpDeskSurveys @IncidentTypeID";
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                var itemx2 = ListViewEx8.Items.Add(rstemp["DisplayName"].ToString());
                itemx2.Tag = rstemp["SurveyID"];
                itemx2.SubItems.Add(rstemp["Description"].ToString());
            }
            rstemp.Close();
            conn.Close();
        }

        /// <summary>
        /// Moves the focused item up one row; -1 is the offset to the row above.
        /// </summary>
        private void Button12_Click(object sender, EventArgs e)
        {
            ChangePriority(-1);
        }

        /// <summary>
        /// Writes every row's current index in ListViewEx2 as that item's priority, so the saved
        /// order is 0, 1, 2… in screen order. All rows are rewritten, not only the two that changed
        /// places.
        /// </summary>
        public void SavePriority()
        {
            var conn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx2.Items)
            {
                // Parameters are cleared on each pass, so each UpdatePriority call binds exactly
                // one @ItemID and @Priority pair.
                cmd.Parameters.Clear();
                cmd.CommandText = "UpdatePriority @ItemID, @Priority";
                cmd.Parameters.AddWithValue("@ItemID", itemx.Tag);
                cmd.Parameters.AddWithValue("@Priority", itemx.Index);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
        }

        /// <summary>
        /// Moves the focused item down one row; 1 is the offset to the row below.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {
            ChangePriority(1);
        }

        /// <summary>
        /// Swaps the focused row's contents with the row Plus positions away, moves the focus and
        /// selection to that row, updates the arrows and saves the new order. Example: rows A, B, C
        /// with B focused and Plus -1 leave row 0 holding B and row 1 holding A. SavePriority then
        /// writes B as 0, A as 1 and C as 2.
        /// </summary>
        public void ChangePriority(short Plus)
        {
            // The clone keeps the focused row's text, Tag and subitem texts after the focused row
            // is overwritten with its neighbour's values. Checked is copied separately on the next
            // line.
            var tempItem = (System.Windows.Forms.ListViewItem)ListViewEx2.FocusedItem.Clone();
            // Swapping the Checked values raises ItemCheck. With Perform false that handler writes
            // nothing, so the check states move with their rows without database updates.
            AdminFunctions.Perform = false;
            {
                tempItem.Checked = ListViewEx2.FocusedItem.Checked;
                // Plus is -1 for up and 1 for down. The arrow buttons are enabled only where this
                // neighbour index exists.
                var item2 = ListViewEx2.Items[ListViewEx2.FocusedItem.Index + Plus];
                // The row's text, Tag and all three subitem texts are swapped, so the row's ID and
                // displayed values move together.
                ListViewEx2.FocusedItem.Text = item2.Text;
                ListViewEx2.FocusedItem.Tag = item2.Tag;
                ListViewEx2.FocusedItem.SubItems[1].Text = item2.SubItems[1].Text;
                ListViewEx2.FocusedItem.SubItems[2].Text = item2.SubItems[2].Text;
                ListViewEx2.FocusedItem.SubItems[3].Text = item2.SubItems[3].Text;
                ListViewEx2.FocusedItem.Checked = item2.Checked;
                item2.Text = tempItem.Text;
                item2.Tag = tempItem.Tag;
                item2.SubItems[1].Text = tempItem.SubItems[1].Text;
                item2.SubItems[2].Text = tempItem.SubItems[2].Text;
                item2.SubItems[3].Text = tempItem.SubItems[3].Text;
                // Focusing and selecting the neighbour makes the moved item the current row, so a
                // second click keeps moving the same item. Selecting it also raises
                // ListViewEx2_SelectedIndexChanged, which loads the entry box from that row.
                item2.Focused = true;
                item2.Selected = true;
                item2.Checked = tempItem.Checked;
                {
                    // The same position rule as in the selection handler, applied to the item's
                    // new row. Example: moving the second of three items up leaves it at index 0,
                    // so up is disabled and down is enabled.
                    var movedIndex = item2.Index;
                    if (movedIndex == 0)
                    {
                        Button12.Enabled = false;
                        if (ListViewEx2.Items.Count > 1)
                        {
                            Button13.Enabled = true;
                        }
                        else
                        {
                            Button13.Enabled = false;
                        }
                    }
                    else if (movedIndex > 0)
                    {
                        Button12.Enabled = true;
                        if (movedIndex == ListViewEx2.Items.Count - 1)
                        {
                            Button13.Enabled = false;
                        }
                        else
                        {
                            Button13.Enabled = true;
                        }
                    }
                }
                // Perform is turned back on before saving, so later check-box clicks by the user
                // are written again.
                AdminFunctions.Perform = true;
            }
            // Called after every single move, so the database order always matches the screen
            // order.
            SavePriority();
        }

        /// <summary>
        /// Writes a row's new check state as its enabled flag through UpdateEnabledListItem, only
        /// while AdminFunctions.Perform is true. The check changes made by LoadListItems and
        /// ChangePriority are therefore not written. Any exception is discarded, and the check
        /// change stays on screen.
        /// </summary>
        private void ListViewEx2_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // checking to see if the list item is active, only performs this when we actually check the item, not when selecting that item
                switch (AdminFunctions.Perform)
                {
                    case true:
                        {
                            // e.Index identifies the row being checked, and its Tag holds the item
                            // ID loaded from DropDownListItemID.
                            int tagID = Conversions.ToInteger(ListViewEx2.Items[e.Index].Tag);
                            // ItemCheck fires before the state changes, so e.NewValue is the state
                            // about to be applied. Unchecked becomes 0 and Checked becomes 1.
                            Int16 newCheckValue = (Int16)e.NewValue;
                            var conn = new SqlConnection(AdminFunctions.AdoNet);
                            var cmd = new SqlCommand("", conn);
                            conn.Open();
                            cmd.CommandText = "UpdateEnabledListItem @ItemID, @Enabled";
                            cmd.Parameters.AddWithValue("@ItemID", tagID);
                            cmd.Parameters.AddWithValue("@Enabled", newCheckValue);
                            cmd.ExecuteNonQuery();
                            conn.Close();
                            break;
                        }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the selected list item after two steps. Items whose Required flag is 1 are
        /// refused with a message. All other items are deleted only after the user confirms.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            int ret;
            {
                SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd = new SqlCommand("", conn);
                SqlDataReader rstemp;
                conn.Open();
                cmd.CommandText = "LoadOneListItem @ItemID";
                // Conversion.Val turns the Tag into a number. The ID loaded from the database
                // passes through, and non-numeric text would become 0.
                cmd.Parameters.AddWithValue("@ItemID", Conversion.Val(ListViewEx2.SelectedItems[0].Tag));
                // SingleRow asks the provider for at most one row, because only the first row's
                // Required flag is read.
                rstemp = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (rstemp.Read())
                {
                    // A Required value of 1 blocks the delete and returns before the confirmation
                    // dialog. Items with no row or any other value continue to the prompt.
                    if (Conversions.ToInteger(rstemp["Required"]) == 1)
                    {
                        Interaction.MsgBox(Strings.Trim(rstemp["DropDownListItemText"].ToString()) + " is a required drop down list item... you may not edit or delete it.", MsgBoxStyle.OkOnly);
                        rstemp.Close();
                        return;
                    }
                }
                rstemp.Close();
                // The Yes/No dialog result is compared against MsgBoxResult.Yes. Any other answer
                // skips the delete.
                ret = (int)Interaction.MsgBox("Are you sure you want to permanently remove this list item?", MsgBoxStyle.YesNo, "Confirm Delete");

                switch (ret)
                {
                    case (int)MsgBoxResult.Yes: // Yes to delete this item
                        {
                            // The @ItemID parameter already on cmd is reused, so DeleteListItem2
                            // deletes the same item that the Required check read.
                            cmd.CommandText = "DeleteListItem2 @ItemID";
                            cmd.ExecuteNonQuery();
                            // Only the selected row is removed from the screen. The other rows
                            // keep their saved priorities until SavePriority runs again.
                            ListViewEx2.Items.Remove(ListViewEx2.SelectedItems[0]);
                            break;
                        }
                }
                conn.Close();
                // Delete is disabled whether or not the item was removed.
                Button3.Enabled = false;
            }
        }

        /// <summary>
        /// Pressing Enter in the entry box saves the item.
        /// </summary>
        private void AxAeEntryBox1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // PerformClick runs Button6's click path, so the current Tag decides
                        // between insert and update exactly as a mouse click would.
                        Button6.PerformClick();
                        break;
                    }
            }
        }

        /// <summary>
        /// Enables group Save only when both the level and the name are non-empty. Example: level
        /// "" keeps Save off whatever the name is; level "2" with name "Network" turns it on.
        /// </summary>
        private void TextComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int levelLength = Strings.Len(cboLevel.Text);
            if (levelLength == 0)
            {
                Button4.Enabled = false;
                return;
            }

            int nameLength = Strings.Len(txtGroupName.Text);
            if (nameLength == 0)
            {
                Button4.Enabled = false;
            }
            else
            {
                Button4.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the group editor for a new group. The Tag "" becomes 0 under Conversion.Val in
        /// Button4_Click, which selects the insert command.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            txtGroupName.Enabled = true;
            txtGroupName.Text = "";
            txtGroupName.Tag = "";
            Button1.Enabled = false;
            // Both user lists are emptied, because membership belongs to an existing group and a
            // new group has none yet.
            ListViewEx3.Items.Clear();
            ListViewEx4.Items.Clear();
            cboLevel.Enabled = true;
            cboLevel.Text = "";
            txtGroupName.Focus();
        }

        /// <summary>
        /// Rebuilds ListViewEx5 from ListHelpDeskGroups and empties both user lists, because no
        /// group is selected after the rebuild.
        /// </summary>
        private void ListGroups()
        {
            ListViewEx5.Items.Clear();
            ListViewEx3.Items.Clear();
            ListViewEx4.Items.Clear();
            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader rstemp;
            conn.Open();
            // A second connection is needed because the first stays busy with the open reader. The
            // member count for each row is queried on this connection while the groups are still
            // being read.
            SqlConnection conn2 = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd2 = new SqlCommand("", conn2);
            conn2.Open();
            cmd.CommandText = "ListHelpDeskGroups";
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                {
                    var itemx = ListViewEx5.Items.Add(Strings.RTrim(rstemp["GroupName"].ToString()));
                    // The first column of each group row is used as the group ID, both for the Tag
                    // and for the count query below.
                    itemx.Tag = rstemp[0];
                    itemx.SubItems.Add(rstemp["HelpDeskIncidentLevel"].ToString());
                    cmd2.Parameters.Clear();
                    cmd2.CommandText = "CountHelpDeskGroupMembers @GroupID";
                    cmd2.Parameters.AddWithValue("@GroupID", rstemp[0]);
                    // Adds the CountHelpDeskGroupMembers result as the Group Members subitem. The
                    // membership link handlers later overwrite it with a count of ListViewEx3.
                    itemx.SubItems.Add(cmd2.ExecuteScalar().ToString());
                    // Priority is stored as a fourth subitem; ListViewEx5 defines three column
                    // headers.
                    itemx.SubItems.Add(rstemp["Priority"].ToString());
                }
            }
            rstemp.Close();
            conn.Close();
            conn2.Close();
        }

        /// <summary>
        /// Inserts or updates a help desk group from the editor, reloads the group list and clears
        /// the editor for a new group.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            // ---Save Button
            {
                SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd = new SqlCommand("", conn);

                conn.Open();
                // Val of the Tag decides the command. Example: Tag "" or 0 gives 0, so the group
                // is inserted; a group selected with ID 7 gives 7, so group 7 is updated.
                if (Conversion.Val(txtGroupName.Tag) == 0d)
                {
                    // The literals 999 and 1 are passed to the insert procedure together with the
                    // name and level.
                    cmd.CommandText = "InsertHelpDeskGroupName @GroupName, @Level, 999, 1";
                }
                else
                {
                    cmd.CommandText = "UpdateHelpDeskGroupName2 @GroupID, @GroupName, @Level";
                    // @GroupID is bound only on the update path, because the insert command text
                    // has no such parameter.
                    cmd.Parameters.AddWithValue("@GroupID", Conversion.Val(txtGroupName.Tag));
                }
                // Name and level are bound on both paths. A null text is sent as an empty string.
                cmd.Parameters.AddWithValue("@GroupName", txtGroupName.Text ?? "");
                cmd.Parameters.AddWithValue("@Level", cboLevel.Text ?? "");
                cmd.ExecuteNonQuery();
                conn.Close();
                // The list is reloaded so the saved name, level and member count appear. This also
                // clears the selection and the user lists.
                ListGroups();
                // Clicking New leaves the editor empty with Tag "", so a further save creates
                // another group.
                Button2.PerformClick();
            }
        }

        /// <summary>
        /// Copies the selected group into the editor and loads its members. With no selection, the
        /// editor is cleared, its Tag is set to 0 and the save and delete buttons are disabled.
        /// </summary>
        private void ListViewEx5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // if a group is selected enable the textbox and combo box, the reset buttons and set the text of the fields to those stored
            int selectedCount = ListViewEx5.SelectedItems.Count;
            if (selectedCount > 0)
            {
                txtGroupName.Text = ListViewEx5.SelectedItems[0].Text;
                txtGroupName.Tag = ListViewEx5.SelectedItems[0].Tag;
                txtGroupName.Enabled = true;
                // The level text comes from the group row's Level column.
                cboLevel.Text = ListViewEx5.SelectedItems[0].SubItems[1].Text;
                cboLevel.Enabled = true;
                LoadGroupMembers();
                Button4.Enabled = true;
                Button1.Enabled = true;
            }
            else
            {
                txtGroupName.Text = "";
                // Tag 0 means the next save through Button4_Click is an insert.
                txtGroupName.Tag = 0;
                cboLevel.Text = "";
                Button4.Enabled = false;
                Button1.Enabled = false;
                ListViewEx3.Items.Clear();
                ListViewEx4.Items.Clear();
            }
        }

        /// <summary>
        /// Refills ListViewEx4 with users available to the selected group and ListViewEx3 with its
        /// members. It does nothing when no group is selected.
        /// </summary>
        public void LoadGroupMembers()
        {
            if (ListViewEx5.SelectedItems.Count > 0)
            {
                ListViewEx3.Items.Clear();
                ListViewEx4.Items.Clear();
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.CommandText = "ListAvailableHelpDeskGroupUsers @GroupID";
                // The group ID is bound once and reused for the members query, where only
                // CommandText changes.
                cmd.Parameters.AddWithValue("@GroupID", ListViewEx5.SelectedItems[0].Tag);
                SqlDataReader rstemp = cmd.ExecuteReader();
                while (rstemp.Read())
                {
                    System.Windows.Forms.ListViewItem itemx;
                    {
                        // The first column holds the displayed name and UserID goes into the Tag.
                        // The add and remove links bind that Tag as @UserID.
                        itemx = ListViewEx4.Items.Add(Strings.RTrim(rstemp[0].ToString()));
                        itemx.Tag = rstemp["UserID"];
                    }
                }
                // The first reader is closed before the same connection runs the members query.
                rstemp.Close();
                cmd.CommandText = "ListHelpDeskGroupMembers @GroupID";
                rstemp = cmd.ExecuteReader();
                while (rstemp.Read())
                {
                    System.Windows.Forms.ListViewItem itemx;
                    {
                        itemx = ListViewEx3.Items.Add(Strings.RTrim(rstemp[0].ToString()));
                        itemx.Tag = rstemp["UserID"];
                    }
                }
                rstemp.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Disables group Save when the name is emptied. It never enables the button; that happens
        /// only in the level handler and when a group is selected.
        /// </summary>
        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            int nameLength = Strings.Len(txtGroupName.Text);
            if (nameLength == 0)
            {
                Button4.Enabled = false;
            }
        }

        /// <summary>
        /// A selection among available users enables the add link and disables the remove link.
        /// </summary>
        private void ListViewEx4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // handles the enabling /disabling of the add user button
            int selectedCount = ListViewEx4.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkAddUsers.Enabled = true;
                lnkRemoveUsers.Enabled = false;
            }
            else
            {
                lnkAddUsers.Enabled = false;
                lnkRemoveUsers.Enabled = false;
            }
        }

        /// <summary>
        /// A selection among current members enables the remove link and disables the add link.
        /// </summary>
        private void ListViewEx3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // handles the enabling /disabling of the remove user button
            int selectedCount = ListViewEx3.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkAddUsers.Enabled = false;
                lnkRemoveUsers.Enabled = true;
            }
            else
            {
                lnkAddUsers.Enabled = false;
                lnkRemoveUsers.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the level choices each time the combo gets focus and appends an empty entry, the
        /// same two steps as HelpDeskConfiguration_Load.
        /// </summary>
        private void cboLevel_Enter(object sender, EventArgs e)
        {
            PublicSubs.LoadDropDown(cboLevel, "Help Desk Incident Levels");
            cboLevel.Items.Add("");
        }

        /// <summary>
        /// Adds each user selected in ListViewEx4 to the selected group, then reloads both user
        /// lists and updates the group's member count.
        /// </summary>
        private void lnkAddUsers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // adds users to the group
            int userCount = ListViewEx4.SelectedItems.Count;
            if (userCount <= 0)
            {
                return;
            }

            int groupCount = ListViewEx5.SelectedItems.Count;
            // With no group selected, nothing is written.
            if (groupCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx4.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "InsertHelpDeskGroupMembers @GroupID, @UserID";
                    // Every insert uses the same group ID, taken from the selected group's Tag,
                    // paired with one user's Tag per pass.
                    cmd.Parameters.AddWithValue("@GroupID", ListViewEx5.SelectedItems[0].Tag);
                    cmd.Parameters.AddWithValue("@UserID", itemx.Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                // The reload clears and refills both lists, so the selection in ListViewEx4 is
                // normally empty afterwards.
                LoadGroupMembers();
                // Column 2 of the group row is Group Members. It is set from the reloaded member
                // list count instead of running CountHelpDeskGroupMembers again.
                ListViewEx5.SelectedItems[0].SubItems[2].Text = ListViewEx3.Items.Count.ToString();
                if (ListViewEx4.SelectedItems.Count == 0)
                {
                    lnkAddUsers.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Removes each user selected in ListViewEx3 from the selected group, then reloads the
        /// lists and updates the group's member count.
        /// </summary>
        private void lnkRemoveUsers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // removes users from the group
            int userCount = ListViewEx3.SelectedItems.Count;
            if (userCount <= 0)
            {
                return;
            }

            int groupCount = ListViewEx5.SelectedItems.Count;
            if (groupCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx3.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    // One RemoveHelpDeskGroupMembers call runs per selected user, always for the
                    // same group ID.
                    cmd.CommandText = "RemoveHelpDeskGroupMembers @GroupID, @UserID";
                    cmd.Parameters.AddWithValue("@GroupID", ListViewEx5.SelectedItems[0].Tag);
                    cmd.Parameters.AddWithValue("@UserID", itemx.Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                LoadGroupMembers();
                // The count shown for the group is the number of members left after the reload.
                ListViewEx5.SelectedItems[0].SubItems[2].Text = ListViewEx3.Items.Count.ToString();
                if (ListViewEx3.SelectedItems.Count == 0)
                {
                    lnkRemoveUsers.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Available groups selected: only the add link is enabled. At most one of the two group
        /// links is ever enabled.
        /// </summary>
        private void ListViewEx6_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = ListViewEx6.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkRemoveGroups.Enabled = false;
                lnkAddGroups.Enabled = true;
            }
            else
            {
                lnkRemoveGroups.Enabled = false;
                lnkAddGroups.Enabled = false;
            }
        }

        /// <summary>
        /// Assigned groups selected: only the remove link is enabled.
        /// </summary>
        private void ListViewEx7_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = ListViewEx7.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkRemoveGroups.Enabled = true;
                lnkAddGroups.Enabled = false;
            }
            else
            {
                lnkRemoveGroups.Enabled = false;
                lnkAddGroups.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the available and assigned keyword lists for the incident type selected in
        /// ListViewEx2. Both lists use DropDownListItemText as text and DropDownListItemID as Tag.
        /// </summary>
        public void loadKeywordAssignment()
        {
            lvwAvailableKeywords.Items.Clear();
            lvwAssignedKeywords.Items.Clear();

            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader rstemp;
            conn.Open();
            cmd.CommandText = "LoadAvailableHelpDeskKeywords @IncidentTypeID";
            // The parameter is bound once. The second query reuses it after only CommandText
            // changes.
            cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                var itemx2 = lvwAvailableKeywords.Items.Add(Strings.RTrim(rstemp["DropDownListItemText"].ToString()));
                itemx2.Tag = rstemp["DropDownListItemID"];
            }
            rstemp.Close();
            cmd.CommandText = "LoadAssignedHelpDeskKeywords @IncidentTypeID";
            rstemp = cmd.ExecuteReader();
            while (rstemp.Read())
            {
                var itemx3 = lvwAssignedKeywords.Items.Add(Strings.RTrim(rstemp["DropDownListItemText"].ToString()));
                itemx3.Tag = rstemp["DropDownListItemID"];
            }
            rstemp.Close();
            conn.Close();
        }

        /// <summary>
        /// Assigned surveys selected: only the remove-survey link is enabled.
        /// </summary>
        private void ListViewEx8_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = ListViewEx8.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkRemoveSurvey.Enabled = true;
                lnkAddSurvey.Enabled = false;
            }
            else
            {
                lnkRemoveSurvey.Enabled = false;
                lnkAddSurvey.Enabled = false;
            }
        }

        /// <summary>
        /// Available surveys selected: only the add-survey link is enabled.
        /// </summary>
        private void ListViewEx9_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = ListViewEx9.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkRemoveSurvey.Enabled = false;
                lnkAddSurvey.Enabled = true;
            }
            else
            {
                lnkRemoveSurvey.Enabled = false;
                lnkAddSurvey.Enabled = false;
            }
        }

        /// <summary>
        /// Joins each group selected in ListViewEx6 to the incident type selected in ListViewEx2,
        /// then reloads both group lists. It does nothing without a selection in both lists.
        /// </summary>
        private void lnkAddGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int groupCount = ListViewEx6.SelectedItems.Count;
            if (groupCount <= 0)
            {
                return;
            }
            int itemCount = ListViewEx2.SelectedItems.Count;
            if (itemCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx6.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "InsertHelpDeskGroupJoin @GroupID, @IncidentTypeID";
                    cmd.Parameters.AddWithValue("@GroupID", itemx.Tag);
                    // The incident type ID comes from the selected item's Tag in ListViewEx2, and
                    // it is the same for every group in the loop.
                    cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                // Reloading moves the joined groups from the available list to the assigned list
                // and clears the selection, so the add link is then disabled.
                loadGroupAssignment();
                if (ListViewEx6.SelectedItems.Count == 0)
                {
                    lnkAddGroups.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Removes the join between each group selected in ListViewEx7 and the selected incident
        /// type, then reloads both group lists.
        /// </summary>
        private void lnkRemoveGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int groupCount = ListViewEx7.SelectedItems.Count;
            if (groupCount <= 0)
            {
                return;
            }
            int itemCount = ListViewEx2.SelectedItems.Count;
            if (itemCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx7.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "RemoveHelpDeskGroupJoin @GroupID, @IncidentTypeID";
                    cmd.Parameters.AddWithValue("@GroupID", itemx.Tag);
                    cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                loadGroupAssignment();
                if (ListViewEx7.SelectedItems.Count == 0)
                {
                    lnkRemoveGroups.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Joins each survey selected in ListViewEx9 to the selected incident type, then reloads
        /// both survey lists.
        /// </summary>
        private void lnkAddSurvey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int surveyCount = ListViewEx9.SelectedItems.Count;
            if (surveyCount <= 0)
            {
                return;
            }
            int itemCount = ListViewEx2.SelectedItems.Count;
            if (itemCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx9.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "InsertHelpDeskSurveyJoin @SurveyID, @IncidentTypeID";
                    // The survey's Tag is the SurveyID loaded by loadSurveyAssignment.
                    cmd.Parameters.AddWithValue("@SurveyID", itemx.Tag);
                    cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                loadSurveyAssignment();
                if (ListViewEx9.SelectedItems.Count == 0)
                {
                    lnkAddSurvey.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Removes the join between each survey selected in ListViewEx8 and the selected incident
        /// type, then reloads both survey lists.
        /// </summary>
        private void lnkRemoveSurvey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int surveyCount = ListViewEx8.SelectedItems.Count;
            if (surveyCount <= 0)
            {
                return;
            }
            int itemCount = ListViewEx2.SelectedItems.Count;
            if (itemCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in ListViewEx8.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "RemoveHelpDeskSurveyJoin @SurveyID, @IncidentTypeID";
                    cmd.Parameters.AddWithValue("@SurveyID", itemx.Tag);
                    cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                loadSurveyAssignment();
                if (ListViewEx8.SelectedItems.Count == 0)
                {
                    lnkRemoveSurvey.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Available keywords selected: only the add-keyword link is enabled.
        /// </summary>
        private void lvwAvailableKeywords_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = lvwAvailableKeywords.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkRemoveKeyword.Enabled = false;
                lnkAddKeyword.Enabled = true;
            }
            else
            {
                lnkRemoveKeyword.Enabled = false;
                lnkAddKeyword.Enabled = false;
            }
        }

        /// <summary>
        /// Assigned keywords selected: only the remove-keyword link is enabled.
        /// </summary>
        private void lvwAssignedKeywords_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = lvwAssignedKeywords.SelectedItems.Count;
            if (selectedCount > 0)
            {
                lnkRemoveKeyword.Enabled = true;
                lnkAddKeyword.Enabled = false;
            }
            else
            {
                lnkRemoveKeyword.Enabled = false;
                lnkAddKeyword.Enabled = false;
            }
        }

        /// <summary>
        /// Joins each keyword selected in lvwAvailableKeywords to the selected incident type, then
        /// reloads both keyword lists.
        /// </summary>
        private void lnkAddKeyword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int keywordCount = lvwAvailableKeywords.SelectedItems.Count;
            if (keywordCount <= 0)
            {
                return;
            }
            int itemCount = ListViewEx2.SelectedItems.Count;
            if (itemCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in lvwAvailableKeywords.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "InsertHelpDeskKeywordJoin @KeywordID, @IncidentTypeID";
                    // The keyword ID is the DropDownListItemID stored in the Tag by
                    // loadKeywordAssignment.
                    cmd.Parameters.AddWithValue("@KeywordID", itemx.Tag);
                    cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                loadKeywordAssignment();
                if (lvwAvailableKeywords.SelectedItems.Count == 0)
                {
                    lnkAddKeyword.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Removes the join between each keyword selected in lvwAssignedKeywords and the selected
        /// incident type, then reloads both keyword lists.
        /// </summary>
        private void lnkRemoveKeyword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int keywordCount = lvwAssignedKeywords.SelectedItems.Count;
            if (keywordCount <= 0)
            {
                return;
            }
            int itemCount = ListViewEx2.SelectedItems.Count;
            if (itemCount <= 0)
            {
            }
            else
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (System.Windows.Forms.ListViewItem itemx in lvwAssignedKeywords.SelectedItems)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "RemoveHelpDeskKeywordJoin @KeywordID, @IncidentTypeID";
                    cmd.Parameters.AddWithValue("@KeywordID", itemx.Tag);
                    cmd.Parameters.AddWithValue("@IncidentTypeID", ListViewEx2.SelectedItems[0].Tag);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                loadKeywordAssignment();
                if (lvwAssignedKeywords.SelectedItems.Count == 0)
                {
                    lnkRemoveKeyword.Enabled = false;
                }
            }
        }

        /// <summary>
        /// When the tab changes, this reloads the newly shown assignment tab. It does so only when
        /// the list "Help Desk Incident Type" and one of its items are both selected. In every
        /// other case the lists keep whatever they last showed.
        /// </summary>
        private void UltraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            switch (ListViewEx1.SelectedItems.Count > 0)
            {
                case true:
                    {
                        // Only the exact list text "Help Desk Incident Type" proceeds. Any other
                        // list returns at once.
                        switch (ListViewEx1.SelectedItems[0].Text ?? "")
                        {
                            // Add drop downs below that need to switch tabs here (list assignments)
                            case "Help Desk Incident Type":
                                {
                                    switch (ListViewEx2.SelectedItems.Count > 0)
                                    {
                                        case true:
                                            {
                                                // The Groups tab matches no case, so switching to it
                                                // reloads nothing.
                                                switch (UltraTabControl1.SelectedTab.Text ?? "")
                                                {
                                                    case "Group Assignment":
                                                        {
                                                            loadGroupAssignment();
                                                            break;
                                                        }

                                                    case "Survey Assignment":
                                                        {
                                                            loadSurveyAssignment();
                                                            break;
                                                        }

                                                    case "Keyword Assignment":
                                                        {
                                                            loadKeywordAssignment();
                                                            break;
                                                        }
                                                }

                                                break;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    return;
                                }
                        }

                        break;
                    }
            }
        }
    }
}
