/*
 * Builds Word letters, e-mails and box stickers by mail merge from SQL Server data, as a WinForms
 * user control. Templates sit in a folder tree loaded from the database. A double-click or Enter
 * copies a template into the list of templates to use. Recipients reach their list by
 * drag-and-drop or through the public Add methods, some of which pass shared values such as
 * Functions.ProjectDrop to subs helpers. The Merge button checks that there are templates,
 * recipients and an author, then PerformMerge writes each template to a temporary file, opens it
 * in Word and replaces the author tokens; it then either fills one recipient's fields in place or
 * writes a delimited data file and runs Word's own merge, recording history, leads, group members
 * and follow-ups. When BoxLabs is set, PerformMerge instead merges a fixed sticker template with
 * the inventory rows named by BoxLabCriteria.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// PerformMerge and AddFromAnalysis2 read or write the public fields objWord, MultiDrag2,
    /// BoxLabs, BoxLabCriteria and SAG, so code hosting this control sets them before calling those
    /// methods. Nothing in the control resets BoxLabs or BoxLabCriteria after a merge.
    /// </summary>
    public class WriteLetters : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when called from Dispose(); on the finalizer
            // path (disposing false) other objects must not be touched.
            if (disposing)
            {
                // components owns the ImageList created with it in InitializeComponent. The child
                // controls are disposed by base.Dispose through the Controls collection.
                if (components is not null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer-created controls. Each is reached through a same-named property. The fields
        /// that have handlers are also wired directly inside InitializeComponent, so the property
        /// setters only matter if a control is replaced later.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree _TreeView1;
        private Infragistics.Win.Misc.UltraButton _Button1;
        private Infragistics.Win.Misc.UltraButton _Button2;
        private Infragistics.Win.Misc.UltraButton _Button3;
        private Infragistics.Win.Misc.UltraButton _Button8;
        private Infragistics.Win.Misc.UltraButton _Button7;
        private Infragistics.Win.Misc.UltraButton _Button6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraButton _Button4;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        /// <summary>
        /// Follow-up date picker, placed beside the Follow-Up Date label. Its initial Value is
        /// null, so the assign-to row starts hidden until a date is picked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntryBox2;
        /// <summary>
        /// Assign-to user list, filled with UserID keys and full names from ListScheduleUsers when
        /// the control loads. PerformMerge requires a value above zero here whenever the follow-up
        /// row is visible.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox3;
        /// <summary>
        /// Author list. The first item is the "New" entry with value 0 that LoadAuthors adds; the
        /// others use AuthorID keys with first and last names. The Merge button requires a value
        /// above zero, which rules out "New".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox1;
        private Infragistics.Win.Misc.UltraButton _Button5;
        /// <summary>
        /// Send-as-e-mail option. Checking it enables the attachment and HTML options. The Add
        /// methods enable it once the recipient list holds more than one item.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox2;
        /// <summary>
        /// Mail-as-attachment option. It and CheckBox3 clear each other when checked, and both
        /// start disabled until CheckBox2 is checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox3;
        /// <summary>
        /// Templates to use. Each item's Tag is the template ID that MoveTemplateToMerge copies
        /// from the tree node, and PerformMerge processes the items in list order.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView _ListView2;
        private ImageList _ImageList1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesperson;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel _lblInterestedIn;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtInterestedIn;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCampaigns;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboGroups;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        /// <summary>
        /// Recipients. PerformMerge reads each item's Tag as the contact ID. It reads the hidden
        /// Project, LeadID and ServiceID sub-item texts to choose which view supplies the merge
        /// data.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView _ListView1;

        /// <summary>
        /// PerformMerge creates a new Word instance here on each call and sets the field to null
        /// when it finishes; Word itself stays open and visible for the user.
        /// </summary>
        public Microsoft.Office.Interop.Word.Application objWord;

        /// <summary>
        /// Grid rows read only by AddFromAnalysis2. The caller assigns them before that call.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.SelectedRowsCollection MultiDrag2;

        /// <summary>
        /// When true, PerformMerge skips the author-based letter work, the follow-up check and the
        /// subject and regarding prompts, and produces box stickers from BoxLabCriteria instead.
        /// </summary>
        public bool BoxLabs;

        /// <summary>
        /// Comma-separated inventory box IDs for the sticker merge. AddListParameters turns each
        /// entry into its own SQL parameter, so the text is never spliced into the query itself.
        /// </summary>
        public string BoxLabCriteria;

        /// <summary>
        /// Set while a merge builds its data file, whenever a recipient has a service ID. It
        /// decides whether the mail-merge field names come from the sales-lead view or from the
        /// service-agreement view.
        /// </summary>
        public bool SAG = false;

        /// <summary>
        /// Load is hooked before InitializeComponent, so the handler is in place before the control
        /// can load. The tree and the assign-to list are filled in that handler. Authors,
        /// campaigns, salespeople and groups load right here, so constructing the control already
        /// queries the database.
        /// </summary>
        public WriteLetters()
        {
            Load += WriteLetters_Load;
            InitializeComponent();
            // Must follow InitializeComponent because it fills AxAeEntryBox1 and cboCampaigns,
            // which do not exist before then.
            LoadAuthors();

            // fetch all of the salespersons, active and inactive, for all of the divisions so that
            // we can track who the lead follows up with
            subs.LoadSalespeopleFromAllDivisions(cboSalesperson);

            // The group list is filled once here; the Refresh editor button on cboGroups reloads
            // it later.
            subs.LoadGroups(cboGroups);
        }

        /// <summary>
        /// Each wrapper that carries handlers detaches them from the old control, stores the new
        /// one and attaches them again, so swapping a control never leaves two subscriptions or a
        /// stale sender. Synchronized makes each accessor lock on this instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinTree.UltraTree TreeView1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TreeView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The null checks on both sides let the property be set to null, or from null,
                // without a NullReferenceException.
                if (_TreeView1 is not null)
                {
                    _TreeView1.KeyDown -= TreeView1_KeyDown;
                    _TreeView1.DoubleClick -= TreeView1_DoubleClick;
                    _TreeView1.MouseDown -= TreeView1_MouseDown1;
                }

                _TreeView1 = value;
                if (_TreeView1 is not null)
                {
                    _TreeView1.KeyDown += TreeView1_KeyDown;
                    _TreeView1.DoubleClick += TreeView1_DoubleClick;
                    _TreeView1.MouseDown += TreeView1_MouseDown1;
                }
            }
        }

        /// <summary>
        /// New Folder button.
        /// </summary>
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
                if (_Button1 is not null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        /// <summary>
        /// Add Template button.
        /// </summary>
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
                if (_Button2 is not null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        /// <summary>
        /// Delete button. Pressing Delete in the tree also reaches it.
        /// </summary>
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
                if (_Button3 is not null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 is not null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        /// <summary>
        /// Edit button, which saves the active template's bytes to the desktop.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button8 is not null)
                {
                    _Button8.Click -= Button8_Click;
                }

                _Button8 = value;
                if (_Button8 is not null)
                {
                    _Button8.Click += Button8_Click;
                }
            }
        }

        /// <summary>
        /// Define/Edit Authors button. AxAeEntryBox1_SelectedValueChanged decides whether it is
        /// enabled.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button7 is not null)
                {
                    _Button7.Click -= Button7_Click;
                }

                _Button7 = value;
                if (_Button7 is not null)
                {
                    _Button7.Click += Button7_Click;
                }
            }
        }

        /// <summary>
        /// Merge button. Within this control, its click handler is the caller of PerformMerge.
        /// </summary>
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
                if (_Button6 is not null)
                {
                    _Button6.Click -= Button6_Click;
                }

                _Button6 = value;
                if (_Button6 is not null)
                {
                    _Button6.Click += Button6_Click;
                }
            }
        }

        /// <summary>
        /// Labels carry no handlers, so their setters only store the field.
        /// </summary>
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

        /// <summary>
        /// Clear Templates button.
        /// </summary>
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
                if (_Button4 is not null)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 is not null)
                {
                    _Button4.Click += Button4_Click;
                }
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

        /// <summary>
        /// Assign To label. Its Visible flag doubles as state: AxAeEntryBox2_ValueChanged shows it
        /// when a date is entered, and PerformMerge reads it to decide whether an assignee is
        /// required and whether follow-ups are inserted.
        /// </summary>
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

        /// <summary>
        /// ValueChanged keeps the assign-to row's visibility in step with whether a date is
        /// present.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntryBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox2 is not null)
                {
                    _AxAeEntryBox2.ValueChanged -= AxAeEntryBox2_ValueChanged;
                }

                _AxAeEntryBox2 = value;
                if (_AxAeEntryBox2 is not null)
                {
                    _AxAeEntryBox2.ValueChanged += AxAeEntryBox2_ValueChanged;
                }
            }
        }

        /// <summary>
        /// No handler is attached. PerformMerge and the follow-up inserts read its Value directly.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox3 = value;
            }
        }

        /// <summary>
        /// SelectionChanged re-evaluates whether the selected author may be edited.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox1 is not null)
                {
                    _AxAeEntryBox1.SelectionChanged -= AxAeEntryBox1_SelectedValueChanged;
                }

                _AxAeEntryBox1 = value;
                if (_AxAeEntryBox1 is not null)
                {
                    _AxAeEntryBox1.SelectionChanged += AxAeEntryBox1_SelectedValueChanged;
                }
            }
        }

        /// <summary>
        /// Clear Recipients button.
        /// </summary>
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
                if (_Button5 is not null)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 is not null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        /// <summary>
        /// Its CheckedChanged enables or disables the other two mail options.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox2 is not null)
                {
                    _CheckBox2.CheckedChanged -= CheckBox2_CheckedChanged;
                }

                _CheckBox2 = value;
                if (_CheckBox2 is not null)
                {
                    _CheckBox2.CheckedChanged += CheckBox2_CheckedChanged;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 is not null)
                {
                    _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
                }

                _CheckBox1 = value;
                if (_CheckBox1 is not null)
                {
                    _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox3 is not null)
                {
                    _CheckBox3.CheckedChanged -= CheckBox3_CheckedChanged;
                }

                _CheckBox3 = value;
                if (_CheckBox3 is not null)
                {
                    _CheckBox3.CheckedChanged += CheckBox3_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Templates list. Only MoveTemplateToMerge adds items to it; Clear Templates or the
        /// Delete-key handler removes them.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListView2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListView2 = value;
            }
        }

        /// <summary>
        /// Images are used by index: 0 and 1 for new folders according to folder type, 1 for the
        /// root, and 2 for template nodes.
        /// </summary>
        internal virtual ImageList ImageList1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ImageList1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ImageList1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        /// <summary>
        /// Salesperson for new campaign leads. It is enabled only while a campaign is selected, and
        /// its value is passed as text to InsertNewLead4.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboSalesperson;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboSalesperson = value;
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

        internal virtual Infragistics.Win.Misc.UltraLabel lblInterestedIn
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblInterestedIn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInterestedIn = value;
            }
        }

        /// <summary>
        /// Interested-in text for new campaign leads. It is enabled together with cboSalesperson.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtInterestedIn
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtInterestedIn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtInterestedIn = value;
            }
        }

        /// <summary>
        /// Two handlers: one for the New and Refresh editor buttons, and one for selection changes
        /// that enable the lead fields.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCampaigns
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCampaigns;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCampaigns is not null)
                {
                    _cboCampaigns.EditorButtonClick -= cboCampaigns_EditorButtonClick;
                    _cboCampaigns.SelectionChanged -= cboCampaigns_SelectionChanged;
                }

                _cboCampaigns = value;
                if (_cboCampaigns is not null)
                {
                    _cboCampaigns.EditorButtonClick += cboCampaigns_EditorButtonClick;
                    _cboCampaigns.SelectionChanged += cboCampaigns_SelectionChanged;
                }
            }
        }

        /// <summary>
        /// Only editor-button clicks are handled here. When a group is selected, PerformMerge adds
        /// each recipient to it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboGroups
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboGroups;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboGroups is not null)
                {
                    _cboGroups.EditorButtonClick -= cboGroups_EditorButtonClick;
                }

                _cboGroups = value;
                if (_cboGroups is not null)
                {
                    _cboGroups.EditorButtonClick += cboGroups_EditorButtonClick;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel19 = value;
            }
        }

        /// <summary>
        /// The drop handlers accept recipients, and KeyDown handles removal with the Delete key.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 is not null)
                {
                    _ListView1.DragEnter -= ListView1_DragEnter;
                    _ListView1.DragDrop -= ListView1_DragDrop;
                    _ListView1.KeyDown -= ListView1_KeyDown;
                    _ListView1.KeyDown -= ListView2_KeyDown;
                }

                _ListView1 = value;
                if (_ListView1 is not null)
                {
                    _ListView1.DragEnter += ListView1_DragEnter;
                    _ListView1.DragDrop += ListView1_DragDrop;
                    _ListView1.KeyDown += ListView1_KeyDown;
                    _ListView1.KeyDown += ListView2_KeyDown;
                }
            }
        }

        /// <summary>
        /// Designer layout. Handlers are attached straight to the fields here, bypassing the
        /// property setters. The image keys are ordered FolderNew, FolderClosed, WordMerge, which
        /// matches the index use elsewhere. ListView1 gets hidden int sub-item columns Project,
        /// LeadID and ServiceID that PerformMerge reads by key, so renaming a key breaks the merge.
        /// CheckBox1, CheckBox3, cboSalesperson and txtInterestedIn start disabled, and the
        /// follow-up date starts null. cboCampaigns and cboGroups get editor buttons keyed
        /// "Refresh" and "New", the keys their click handlers test.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _override1 = new Override();
            var resources = new ComponentResourceManager(typeof(WriteLetters));
            var Appearance1 = new Infragistics.Win.Appearance();
            var Phone_ChildBand_0 = new UltraListViewSubItemColumn("Phone");
            var Project_ChildBand_1 = new UltraListViewSubItemColumn("Project");
            var LeadID_ChildBand_2 = new UltraListViewSubItemColumn("LeadID");
            var ServiceID_ChildBand_3 = new UltraListViewSubItemColumn("ServiceID");
            var Appearance2 = new Infragistics.Win.Appearance();
            var Refresh_ButtonTool_0 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            var Appearance3 = new Infragistics.Win.Appearance();
            var New_ButtonTool_0 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            var Refresh_ButtonTool_1 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            var Appearance4 = new Infragistics.Win.Appearance();
            var New_ButtonTool_1 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            _TreeView1 = new UltraTree();
            _TreeView1.KeyDown += TreeView1_KeyDown;
            _TreeView1.DoubleClick += TreeView1_DoubleClick;
            _TreeView1.MouseDown += TreeView1_MouseDown1;
            _ImageList1 = new ImageList(components);
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += Button1_Click;
            _Button2 = new Infragistics.Win.Misc.UltraButton();
            _Button2.Click += Button2_Click;
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _Button3.Click += Button3_Click;
            _Button8 = new Infragistics.Win.Misc.UltraButton();
            _Button8.Click += Button8_Click;
            _Button7 = new Infragistics.Win.Misc.UltraButton();
            _Button7.Click += Button7_Click;
            _Button6 = new Infragistics.Win.Misc.UltraButton();
            _Button6.Click += Button6_Click;
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _Button4 = new Infragistics.Win.Misc.UltraButton();
            _Button4.Click += Button4_Click;
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntryBox2.ValueChanged += AxAeEntryBox2_ValueChanged;
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox1.SelectionChanged += AxAeEntryBox1_SelectedValueChanged;
            _Button5 = new Infragistics.Win.Misc.UltraButton();
            _Button5.Click += Button5_Click;
            _CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox2.CheckedChanged += CheckBox2_CheckedChanged;
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
            _CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox3.CheckedChanged += CheckBox3_CheckedChanged;
            _ListView2 = new UltraListView();
            _ListView1 = new UltraListView();
            _ListView1.DragEnter += ListView1_DragEnter;
            _ListView1.DragDrop += ListView1_DragDrop;
            _ListView1.KeyDown += ListView1_KeyDown;
            _ListView1.KeyDown += ListView2_KeyDown;
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _lblInterestedIn = new Infragistics.Win.Misc.UltraLabel();
            _txtInterestedIn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _cboCampaigns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboCampaigns.EditorButtonClick += cboCampaigns_EditorButtonClick;
            _cboCampaigns.SelectionChanged += cboCampaigns_SelectionChanged;
            _cboGroups = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboGroups.EditorButtonClick += cboGroups_EditorButtonClick;
            _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            (_TreeView1 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_AxAeEntryBox2 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_AxAeEntryBox3 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_AxAeEntryBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_CheckBox2 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_CheckBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_CheckBox3 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_ListView2 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_ListView1 as System.ComponentModel.ISupportInitialize).BeginInit();
            (_cboSalesperson as System.ComponentModel.ISupportInitialize).BeginInit();
            (_txtInterestedIn as System.ComponentModel.ISupportInitialize).BeginInit();
            (_cboCampaigns as System.ComponentModel.ISupportInitialize).BeginInit();
            (_cboGroups as System.ComponentModel.ISupportInitialize).BeginInit();
            SuspendLayout();
            // 
            // TreeView1
            // 
            _TreeView1.AllowDrop = true;
            _TreeView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _TreeView1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            _TreeView1.ExpansionIndicatorColor = Color.FromArgb(215, 215, 215);
            _TreeView1.FullRowSelect = true;
            _TreeView1.HideSelection = false;
            _TreeView1.ImageList = _ImageList1;
            _TreeView1.ImageTransparentColor = Color.Transparent;
            _TreeView1.Location = new Point(11, 29);
            _TreeView1.Name = "_TreeView1";
            _TreeView1.NodeConnectorColor = Color.FromArgb(222, 222, 222);
            _override1.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHover;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _TreeView1.Override = _override1;
            _TreeView1.Size = new Size(299, 327);
            _TreeView1.TabIndex = 348;
            _TreeView1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _TreeView1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ImageList1
            // 
            _ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            _ImageList1.TransparentColor = Color.Transparent;
            _ImageList1.Images.SetKeyName(0, "FolderNew.png");
            _ImageList1.Images.SetKeyName(1, "FolderClosed.png");
            _ImageList1.Images.SetKeyName(2, "WordMerge.png");
            // 
            // Button1
            // 
            _Button1.Font = new Font("Tahoma", 7.75f);
            _Button1.ImeMode = ImeMode.NoControl;
            _Button1.Location = new Point(58, 362);
            _Button1.Margin = new Padding(2, 3, 2, 3);
            _Button1.Name = "_Button1";
            _Button1.Size = new Size(67, 21);
            _Button1.TabIndex = 349;
            _Button1.Text = "New Folder";
            // 
            // Button2
            // 
            _Button2.Font = new Font("Tahoma", 7.75f);
            _Button2.ImeMode = ImeMode.NoControl;
            _Button2.Location = new Point(128, 362);
            _Button2.Margin = new Padding(2, 3, 2, 3);
            _Button2.Name = "_Button2";
            _Button2.Size = new Size(83, 21);
            _Button2.TabIndex = 350;
            _Button2.Text = "Add Template";
            // 
            // Button3
            // 
            _Button3.Font = new Font("Tahoma", 7.75f);
            _Button3.ImeMode = ImeMode.NoControl;
            _Button3.Location = new Point(214, 362);
            _Button3.Margin = new Padding(2, 3, 2, 3);
            _Button3.Name = "_Button3";
            _Button3.Size = new Size(48, 21);
            _Button3.TabIndex = 351;
            _Button3.Text = "Delete";
            // 
            // Button8
            // 
            _Button8.Font = new Font("Tahoma", 7.75f);
            _Button8.ImeMode = ImeMode.NoControl;
            _Button8.Location = new Point(264, 362);
            _Button8.Margin = new Padding(2, 3, 2, 3);
            _Button8.Name = "_Button8";
            _Button8.Size = new Size(46, 21);
            _Button8.TabIndex = 352;
            _Button8.Text = "Edit";
            // 
            // Button7
            // 
            _Button7.Font = new Font("Tahoma", 7.75f);
            _Button7.ImeMode = ImeMode.NoControl;
            _Button7.Location = new Point(499, 503);
            _Button7.Margin = new Padding(2, 3, 2, 3);
            _Button7.Name = "_Button7";
            _Button7.Size = new Size(119, 21);
            _Button7.TabIndex = 353;
            _Button7.Text = "Define/Edit Authors";
            // 
            // Button6
            // 
            _Button6.Font = new Font("Tahoma", 7.75f);
            _Button6.ImeMode = ImeMode.NoControl;
            _Button6.Location = new Point(620, 503);
            _Button6.Margin = new Padding(2, 3, 2, 3);
            _Button6.Name = "_Button6";
            _Button6.Size = new Size(50, 21);
            _Button6.TabIndex = 9;
            _Button6.Text = "Merge";
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(11, 7);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(221, 17);
            _UltraLabel1.TabIndex = 355;
            _UltraLabel1.Text = "Available Template (Double Click to Merge)";
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(15, 392);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(93, 17);
            _UltraLabel2.TabIndex = 356;
            _UltraLabel2.Text = "Templates To Use";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(346, 7);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(55, 17);
            _UltraLabel3.TabIndex = 357;
            _UltraLabel3.Text = "Recipients";
            // 
            // Button4
            // 
            _Button4.Font = new Font("Tahoma", 7.75f);
            _Button4.ImeMode = ImeMode.NoControl;
            _Button4.Location = new Point(219, 503);
            _Button4.Margin = new Padding(2, 3, 2, 3);
            _Button4.Name = "_Button4";
            _Button4.Size = new Size(91, 21);
            _Button4.TabIndex = 358;
            _Button4.Text = "Clear Templates";
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new Point(345, 274);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(82, 17);
            _UltraLabel5.TabIndex = 360;
            _UltraLabel5.Text = "Follow-Up Date";
            // 
            // UltraLabel6
            // 
            _UltraLabel6.Location = new Point(345, 249);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new Size(46, 15);
            _UltraLabel6.TabIndex = 361;
            _UltraLabel6.Text = "Author";
            // 
            // UltraLabel4
            // 
            _UltraLabel4.Location = new Point(345, 297);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(64, 15);
            _UltraLabel4.TabIndex = 362;
            _UltraLabel4.Text = "Assign To";
            _UltraLabel4.Visible = false;
            // 
            // AxAeEntryBox2
            // 
            _AxAeEntryBox2.AutoSize = false;
            _AxAeEntryBox2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntryBox2.Location = new Point(458, 270);
            _AxAeEntryBox2.Name = "_AxAeEntryBox2";
            _AxAeEntryBox2.Size = new Size(98, 21);
            _AxAeEntryBox2.TabIndex = 1;
            _AxAeEntryBox2.Value = null;
            // 
            // AxAeEntryBox3
            // 
            _AxAeEntryBox3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _AxAeEntryBox3.AutoSize = false;
            _AxAeEntryBox3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _AxAeEntryBox3.Location = new Point(458, 294);
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new Size(212, 21);
            _AxAeEntryBox3.TabIndex = 2;
            // 
            // AxAeEntryBox1
            // 
            _AxAeEntryBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _AxAeEntryBox1.AutoSize = false;
            _AxAeEntryBox1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _AxAeEntryBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox1.Location = new Point(458, 246);
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.Size = new Size(212, 21);
            _AxAeEntryBox1.TabIndex = 0;
            // 
            // Button5
            // 
            _Button5.Font = new Font("Tahoma", 7.75f);
            _Button5.ImeMode = ImeMode.NoControl;
            _Button5.Location = new Point(571, 218);
            _Button5.Margin = new Padding(2, 3, 2, 3);
            _Button5.Name = "_Button5";
            _Button5.Size = new Size(99, 21);
            _Button5.TabIndex = 366;
            _Button5.Text = "Clear Recipients";
            // 
            // CheckBox2
            // 
            _CheckBox2.Location = new Point(463, 319);
            _CheckBox2.Name = "_CheckBox2";
            _CheckBox2.Size = new Size(112, 16);
            _CheckBox2.TabIndex = 3;
            _CheckBox2.Text = "Send as e-mail";
            // 
            // CheckBox1
            // 
            _CheckBox1.Enabled = false;
            _CheckBox1.Location = new Point(463, 338);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new Size(127, 16);
            _CheckBox1.TabIndex = 4;
            _CheckBox1.Text = "Mail As Attachment";
            // 
            // CheckBox3
            // 
            _CheckBox3.Enabled = false;
            _CheckBox3.Location = new Point(463, 357);
            _CheckBox3.Name = "_CheckBox3";
            _CheckBox3.Size = new Size(175, 16);
            _CheckBox3.TabIndex = 5;
            _CheckBox3.Text = "Send As HTML";
            // 
            // ListView2
            // 
            _ListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            _ListView2.Font = new Font("Tahoma", 8.25f);
            _ListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            _ListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            _ListView2.ItemSettings.HideSelection = false;
            _ListView2.ItemSettings.HotTracking = true;
            _ListView2.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            _ListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
            _ListView2.Location = new Point(11, 412);
            _ListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            _ListView2.MainColumn.DataType = typeof(string);
            _ListView2.MainColumn.Key = "Template";
            _ListView2.MainColumn.Text = "Template Name";
            _ListView2.MainColumn.VisiblePositionInDetailsView = 0;
            _ListView2.MainColumn.Width = 240;
            _ListView2.Name = "_ListView2";
            _ListView2.ShowGroups = false;
            _ListView2.Size = new Size(299, 88);
            _ListView2.TabIndex = 370;
            _ListView2.TabStop = false;
            _ListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            _ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            _ListView2.ViewSettingsDetails.FullRowSelect = true;
            Appearance1.ForeColor = Color.FromArgb(150, 150, 150);
            Appearance1.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            _ListView2.ViewSettingsDetails.SubItemAppearance = Appearance1;
            _ListView2.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
            // 
            // ListView1
            // 
            _ListView1.AllowDrop = true;
            _ListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            _ListView1.Font = new Font("Tahoma", 8.25f);
            _ListView1.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            _ListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            _ListView1.ItemSettings.HideSelection = false;
            _ListView1.ItemSettings.HotTracking = true;
            _ListView1.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            _ListView1.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
            _ListView1.Location = new Point(344, 29);
            _ListView1.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            _ListView1.MainColumn.DataType = typeof(string);
            _ListView1.MainColumn.Key = "Recipient";
            _ListView1.MainColumn.Text = "Recipient";
            _ListView1.MainColumn.VisiblePositionInDetailsView = 0;
            _ListView1.MainColumn.Width = 158;
            _ListView1.Name = "_ListView1";
            _ListView1.ShowGroups = false;
            _ListView1.Size = new Size(326, 183);
            Phone_ChildBand_0.DataType = typeof(string);
            Phone_ChildBand_0.Key = "Phone";
            Phone_ChildBand_0.Text = "Phone";
            Phone_ChildBand_0.VisiblePositionInDetailsView = 1;
            Phone_ChildBand_0.Width = 130;
            Project_ChildBand_1.DataType = typeof(int);
            Project_ChildBand_1.Key = "Project";
            Project_ChildBand_1.Text = "Project";
            Project_ChildBand_1.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            Project_ChildBand_1.VisiblePositionInDetailsView = 2;
            Project_ChildBand_1.Width = 0;
            LeadID_ChildBand_2.DataType = typeof(int);
            LeadID_ChildBand_2.Key = "LeadID";
            LeadID_ChildBand_2.Text = "Lead ID";
            LeadID_ChildBand_2.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            ServiceID_ChildBand_3.DataType = typeof(int);
            ServiceID_ChildBand_3.Key = "ServiceID";
            ServiceID_ChildBand_3.Text = "Service ID";
            ServiceID_ChildBand_3.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            _ListView1.SubItemColumns.AddRange(new UltraListViewSubItemColumn[] { Phone_ChildBand_0, Project_ChildBand_1, LeadID_ChildBand_2, ServiceID_ChildBand_3 });
            _ListView1.TabIndex = 371;
            _ListView1.TabStop = false;
            _ListView1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            _ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            _ListView1.ViewSettingsDetails.FullRowSelect = true;
            Appearance2.ForeColor = Color.FromArgb(150, 150, 150);
            Appearance2.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            _ListView1.ViewSettingsDetails.SubItemAppearance = Appearance2;
            _ListView1.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
            // 
            // UltraLabel7
            // 
            _UltraLabel7.Location = new Point(344, 381);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(117, 15);
            _UltraLabel7.TabIndex = 372;
            _UltraLabel7.Text = "Add To Campaign";
            // 
            // cboSalesperson
            // 
            _cboSalesperson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboSalesperson.AutoSize = false;
            _cboSalesperson.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _cboSalesperson.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboSalesperson.Enabled = false;
            _cboSalesperson.Location = new Point(458, 402);
            _cboSalesperson.Name = "_cboSalesperson";
            _cboSalesperson.Size = new Size(212, 21);
            _cboSalesperson.TabIndex = 7;
            // 
            // UltraLabel8
            // 
            _UltraLabel8.Location = new Point(345, 405);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new Size(94, 15);
            _UltraLabel8.TabIndex = 374;
            _UltraLabel8.Text = "Salesperson";
            _UltraLabel8.UseAppStyling = false;
            // 
            // lblInterestedIn
            // 
            _lblInterestedIn.Location = new Point(345, 429);
            _lblInterestedIn.Name = "_lblInterestedIn";
            _lblInterestedIn.Size = new Size(90, 16);
            _lblInterestedIn.TabIndex = 377;
            _lblInterestedIn.Text = "Interested In";
            // 
            // txtInterestedIn
            // 
            _txtInterestedIn.Enabled = false;
            _txtInterestedIn.Location = new Point(458, 426);
            _txtInterestedIn.Multiline = true;
            _txtInterestedIn.Name = "_txtInterestedIn";
            _txtInterestedIn.Scrollbars = ScrollBars.Vertical;
            _txtInterestedIn.Size = new Size(212, 43);
            _txtInterestedIn.TabIndex = 8;
            // 
            // cboCampaigns
            // 
            _cboCampaigns.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboCampaigns.AutoSize = false;
            _cboCampaigns.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            Appearance3.Image = (Image)resources.GetObject("Appearance3.Image");
            Refresh_ButtonTool_0.Appearance = Appearance3;
            Refresh_ButtonTool_0.Key = "Refresh";
            Refresh_ButtonTool_0.Width = 20;
            New_ButtonTool_0.Key = "New";
            New_ButtonTool_0.Text = "New";
            New_ButtonTool_0.Width = 34;
            _cboCampaigns.ButtonsRight.Add(Refresh_ButtonTool_0);
            _cboCampaigns.ButtonsRight.Add(New_ButtonTool_0);
            _cboCampaigns.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboCampaigns.Location = new Point(458, 378);
            _cboCampaigns.Name = "_cboCampaigns";
            _cboCampaigns.Size = new Size(212, 21);
            _cboCampaigns.TabIndex = 6;
            // 
            // cboGroups
            // 
            _cboGroups.AutoSize = false;
            Appearance4.Image = (Image)resources.GetObject("Appearance4.Image");
            Refresh_ButtonTool_1.Appearance = Appearance4;
            Refresh_ButtonTool_1.Key = "Refresh";
            Refresh_ButtonTool_1.Width = 20;
            New_ButtonTool_1.Key = "New";
            New_ButtonTool_1.Text = "New";
            New_ButtonTool_1.Width = 34;
            _cboGroups.ButtonsRight.Add(Refresh_ButtonTool_1);
            _cboGroups.ButtonsRight.Add(New_ButtonTool_1);
            _cboGroups.Location = new Point(458, 473);
            _cboGroups.Name = "_cboGroups";
            _cboGroups.Size = new Size(212, 21);
            _cboGroups.TabIndex = 378;
            // 
            // UltraLabel19
            // 
            _UltraLabel19.Location = new Point(344, 478);
            _UltraLabel19.Name = "_UltraLabel19";
            _UltraLabel19.Size = new Size(92, 16);
            _UltraLabel19.TabIndex = 379;
            _UltraLabel19.Text = "Add To Group";
            // 
            // WriteLetters
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_cboGroups);
            Controls.Add(_UltraLabel19);
            Controls.Add(_cboCampaigns);
            Controls.Add(_lblInterestedIn);
            Controls.Add(_txtInterestedIn);
            Controls.Add(_cboSalesperson);
            Controls.Add(_UltraLabel8);
            Controls.Add(_UltraLabel7);
            Controls.Add(_ListView1);
            Controls.Add(_ListView2);
            Controls.Add(_CheckBox3);
            Controls.Add(_CheckBox1);
            Controls.Add(_CheckBox2);
            Controls.Add(_Button5);
            Controls.Add(_AxAeEntryBox1);
            Controls.Add(_AxAeEntryBox3);
            Controls.Add(_AxAeEntryBox2);
            Controls.Add(_UltraLabel4);
            Controls.Add(_UltraLabel6);
            Controls.Add(_UltraLabel5);
            Controls.Add(_Button4);
            Controls.Add(_UltraLabel3);
            Controls.Add(_UltraLabel2);
            Controls.Add(_UltraLabel1);
            Controls.Add(_Button6);
            Controls.Add(_Button7);
            Controls.Add(_Button8);
            Controls.Add(_Button3);
            Controls.Add(_Button2);
            Controls.Add(_Button1);
            Controls.Add(_TreeView1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point);
            Name = "WriteLetters";
            Size = new Size(682, 529);
            (_TreeView1 as System.ComponentModel.ISupportInitialize).EndInit();
            (_AxAeEntryBox2 as System.ComponentModel.ISupportInitialize).EndInit();
            (_AxAeEntryBox3 as System.ComponentModel.ISupportInitialize).EndInit();
            (_AxAeEntryBox1 as System.ComponentModel.ISupportInitialize).EndInit();
            (_CheckBox2 as System.ComponentModel.ISupportInitialize).EndInit();
            (_CheckBox1 as System.ComponentModel.ISupportInitialize).EndInit();
            (_CheckBox3 as System.ComponentModel.ISupportInitialize).EndInit();
            (_ListView2 as System.ComponentModel.ISupportInitialize).EndInit();
            (_ListView1 as System.ComponentModel.ISupportInitialize).EndInit();
            (_cboSalesperson as System.ComponentModel.ISupportInitialize).EndInit();
            (_txtInterestedIn as System.ComponentModel.ISupportInitialize).EndInit();
            (_cboCampaigns as System.ComponentModel.ISupportInitialize).EndInit();
            (_cboGroups as System.ComponentModel.ISupportInitialize).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Replaces the recipients with the records in Functions.RecordArray. Lead entries hold
        /// UltraGridRow values whose ContactID and SalesLeadID cells go to subs.LoadAContact2.
        /// Contact entries pass the dictionary key as the contact ID to subs.LoadAContact.
        /// </summary>
        public void AddFromAnalysis()
        {
            // Clearing first makes each call a replacement rather than an append.
            ListView1.Items.Clear();
            
            // Only Contact and Lead drags load anything. With any other drag type the list is left
            // empty after the clear.
            if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
            {
                foreach (DictionaryEntry record in Functions.RecordArray)
                {
                    if (Functions.PublicDragType == DragRecordType.ContactGroups)
                    {
                    }
                    else if (Functions.PublicDragType == DragRecordType.Lead)
                    {
                        // Both cells must hold values convertible to integers, because
                        // Conversions.ToInteger throws on text that is not numeric.
                        subs.LoadAContact2(Conversions.ToInteger(((UltraGridRow)record.Value).Cells["ContactID"].Value), ListView1, Conversions.ToInteger(((UltraGridRow)record.Value).Cells["SalesLeadID"].Value));
                    }
                    else if (Functions.PublicDragType == DragRecordType.Contact)
                    {
                        subs.LoadAContact(Conversions.ToInteger(record.Key), ListView1);
                    }
                }
            }
        }

        /// <summary>
        /// Works like AddFromAnalysis, but the rows come from MultiDrag2, and Contact rows supply
        /// their ContactID cell instead of a dictionary key. Functions.RecordArray is only tested
        /// for null as a guard; its contents are not read here.
        /// </summary>
        public void AddFromAnalysis2()
        {
            ListView1.Items.Clear();
            
            if(Functions.RecordArray is not null)
            {
                if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
                {
                    // MultiDrag2 is enumerated directly, so it must be assigned before this call.
                    foreach (UltraGridRow record in MultiDrag2)
                    {
                        if (Functions.PublicDragType == DragRecordType.ContactGroups)
                        {
                        }
                        else if (Functions.PublicDragType == DragRecordType.Lead)
                        {
                            subs.LoadAContact2(Conversions.ToInteger(record.Cells["ContactID"].Value), ListView1, Conversions.ToInteger(record.Cells["SalesLeadID"].Value));
                        }
                        else if (Functions.PublicDragType == DragRecordType.Contact)
                        {
                            subs.LoadAContact(Conversions.ToInteger(record.Cells["ContactID"].Value), ListView1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a contact tied to a project, unless a recipient with the same contact ID is already
        /// listed. The project ID travels through the shared Functions.ProjectDrop, so it must be
        /// set before subs.LoadAContact runs.
        /// </summary>
        public void AddUniqueProjectContact(int contactID, int projectID)
        {
            foreach(UltraListViewItem item in ListView1.Items)
            {
                // The comparison uses Visual Basic object equality, so a Tag holding 42 as an int
                // or as numeric text both match contactID 42. A match returns before ProjectDrop
                // is touched.
                if (Operators.ConditionalCompareObjectEqual(item.Tag, contactID, false))
                {
                    return;
                }
            }
            Functions.ProjectDrop = projectID;
            subs.LoadAContact(contactID, ListView1);
            // E-mail becomes available once there are two or more recipients; with a single
            // recipient, PerformMerge can fill the document in place. Example: the list grows from
            // 1 to 2 items, and CheckBox2 is enabled.
            if((ListView1.Items.Count > 1))
            {
                CheckBox2.Enabled = true;
            }
        }

        /// <summary>
        /// Same as AddUniqueProjectContact but without the duplicate scan, so a contact that is
        /// already listed is passed to subs.LoadAContact again.
        /// </summary>
        public void AddProjectContact(int contactID, int projectID)
        {
            Functions.ProjectDrop = projectID;
            subs.LoadAContact(contactID, ListView1);
            if ((ListView1.Items.Count > 1))
            {
                CheckBox2.Enabled = true;
            }
        }

        /// <summary>
        /// Service-agreement counterpart of AddUniqueProjectContact. The service ID goes into the
        /// same Functions.ProjectDrop slot, and subs.LoadAContact3 is called instead.
        /// </summary>
        public void AddUniqueServiceContact(int contactID, int ServiceID)
        {
            foreach (UltraListViewItem item in ListView1.Items)
            {
                if (Operators.ConditionalCompareObjectEqual(item.Tag, contactID, false))
                {
                    return;
                }
            }
            Functions.ProjectDrop = ServiceID;
            subs.LoadAContact3(contactID, ListView1);
            if ((ListView1.Items.Count > 1))
            {
                CheckBox2.Enabled = true;
            }
        }

        /// <summary>
        /// The "New" editor button opens the group manager in a tool window and hides its
        /// add-to-group button and its selected-only check box. Any other button key, such as
        /// "Refresh", reloads the group list. The hiding happens after AddV7ToolWindow, so the
        /// manager already exists when its controls are changed.
        /// </summary>
        private void cboGroups_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "New")
            {
                {
                    var groupManager = new GroupManager();
                    subs.AddV7ToolWindow(groupManager, "Create / Edit and Share Groups");
                    groupManager.btnAddToGroup.Visible = false;
                    groupManager.chkSelectedOnly.Visible = false;
                }
            }
            else
            {
                subs.LoadGroups(cboGroups);
            }
        }

        /// <summary>
        /// Service counterpart of AddProjectContact, with no duplicate scan.
        /// </summary>
        public void AddServiceContact(int contactID, int ServiceID)
        {
            Functions.ProjectDrop = ServiceID;
            subs.LoadAContact3(contactID, ListView1);
            if(ListView1.Items.Count > 1)
            {
                CheckBox2.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the letter merge for every template in ListView2 against every recipient in
        /// ListView1, or else the box-sticker merge. Several connections to the same database are
        /// opened because one connection allows only one open reader unless multiple active result
        /// sets are enabled. The author reader on aeQry stays open through the whole template loop,
        /// cmdSf readers come and go on CN, and MergeCommand writes history, leads and follow-ups
        /// on cnnMerge.
        /// </summary>
        public void PerformMerge()
        {
            var CN = new SqlConnection(Functions.ADONet);
            var cmdSf = new SqlCommand("", CN);
            // CommandTimeout is in seconds, so 1200000 allows about 333 hours per command.
            cmdSf.CommandTimeout = 1200000;
            SqlDataReader rdr = null;
            var cnnMerge = new SqlConnection(Functions.ADONet);
            var MergeCommand = new SqlCommand("", cnnMerge);
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            var boxCommand = new SqlCommand();
            CN.Open();
            cnnMerge.Open();
            cnn.Open();
            // item ends up holding the last recipient a loop visited. The data-file header query
            // is chosen from that recipient.
            var item = default(UltraListViewItem);
            byte[] template;
            int tempnum = 0;
            string strFile = null;
            string MergeVal = null;
            string EmailSubject = null;
            short X;
            // Stays 0 until the author's signature image has been written. Later templates in the
            // same run reuse that file.
            int SigNumber = 0;
            // Number of the copied data file for the current template. It stays 0 while the
            // original file is in use.
            int MergeNumber = 0;
            // Stays 0 until the first data file is written, then holds that file's number.
            // Example: the first template writes 500.txt; the second copies it to 501.txt and sets
            // both counters to 501; the third copies 501.txt to 502.txt.
            int MergeOpen = 0;
            short Y;
            string ExistingDoc = null;
            // Seeds Rnd from the system timer so that the random file numbers differ between runs.
            Microsoft.VisualBasic.VBMath.Randomize();
            var aeQry = new SqlConnection(Functions.ADONet);
            var aeCmd = new SqlCommand("", aeQry);
            SqlDataReader rdr2 = null;
            {
                // The assignee check applies only when the Assign To row is visible, that is, when
                // a follow-up date was chosen. An empty selection compares as not greater than
                // zero, so the merge stops with a message before anything is written.
                if (BoxLabs == false && UltraLabel4.Visible == true)
                {
                    if(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(AxAeEntryBox3.Value, 0, false)))
                    {
                    }
                    else
                    {
                        Interaction.MsgBox("You must supply a user to follow-up on this merge.");
                        return;
                    }
                }

                // InputBox returns an empty string on Cancel. The e-mail setup later substitutes a
                // default subject built from the current user's full name.
                if(BoxLabs == false && CheckBox2.Checked == true)
                {
                    EmailSubject = Interaction.InputBox("Please Enter a Subject Line for The Bulk E-Mail Message");
                }
                string FUDoc;
                FUDoc = null;
                // FUDoc stays null when no date was typed. It is appended to each follow-up's
                // regarding text.
                if(BoxLabs == false && Information.IsDate(AxAeEntryBox2.Text))
                {
                    FUDoc = Interaction.InputBox("Please supply a regarding for this Follow-Up", "Regarding");
                }
                // The author row supplies the values for the MrgAuthor tokens and the signature
                // image.
                aeCmd.CommandText = "LoadExistingAuthor @AuthorID";
                aeCmd.Parameters.AddWithValue("@AuthorID", AxAeEntryBox1.Value);
                aeQry.Open();
                // In the box-sticker case no reader is opened. The short-circuit && below keeps
                // rdr2.Read from being called on null.
                if (BoxLabs == false)
                    rdr2 = aeCmd.ExecuteReader(CommandBehavior.SingleRow);
                string TemplateExtension = null;
                bool IsHTML = false;
                // The letter branch needs BoxLabs to be false and an author row to exist; any
                // other outcome runs the box-sticker branch.
                if (BoxLabs == false && rdr2.Read())
                {
                    // A new Word instance is created per merge and made visible, so the user sees
                    // and can keep the merged output.
                    objWord = new Microsoft.Office.Interop.Word.Application();
                    objWord.Visible = true;
                    // translate the author info tokens
                    foreach (UltraListViewItem ltuItem in ListView2.Items)
                    {
                        // create a word document which the file will be saved to for use by words mailmerge function
                        cmdSf.CommandText = "Select TemplateID, templatename, template, Type from templates where templateID = @TemplateID";
                        // Parameters are cleared because cmdSf is reused for many different
                        // queries within each template pass.
                        cmdSf.Parameters.Clear();
                        // The template ID comes from the list item's Tag.
                        cmdSf.Parameters.AddWithValue("@TemplateID", ltuItem.Tag);
                        rdr = cmdSf.ExecuteReader(CommandBehavior.SingleRow);

                        if(rdr.Read())
                        {
                            // Rnd returns a value in [0, 1), so the expression yields 1 to 149230.
                            // For example, Rnd = 0.5 gives Int(74615 + 1) = 74616, which names the
                            // file 74616 plus the extension.
                            tempnum = (int)Conversion.Int(149230f * Microsoft.VisualBasic.VBMath.Rnd() + 1f);
                            template = (byte[])rdr["template"];
                            // Type 0, 1 and 2 select .dot, .dotx and .dotm. Any other value keeps
                            // the extension left from the previous template, which is null on the
                            // first.
                            switch (rdr["Type"])
                            {
                                case 0:
                                    TemplateExtension = ".dot";
                                    break;
                                case 1:
                                    TemplateExtension = ".dotx";
                                    break;
                                case 2:
                                    TemplateExtension = ".dotm";
                                    break;
                            }

                            // Using declarations end with the enclosing if block, so the file is
                            // flushed and closed before Word opens it below.
                            using var fstream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + tempnum.ToString() + TemplateExtension, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                            using var writer = new BinaryWriter(fstream);
                            writer.Write(template);
                        }
                        // Closing the reader here frees CN for the next cmdSf reader.
                        rdr.Close();

                        object FileSource = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + tempnum.ToString() + TemplateExtension;
                        // Documents.Add creates a new document based on the temporary template
                        // file. That new document is the ActiveDocument for the rest of this pass.
                        objWord.Documents.Add(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + tempnum.ToString() + TemplateExtension);
                        objWord.Activate();
                        Microsoft.Office.Interop.Word.WdSpecialPane WdPane;
                        // Both branches switch to print layout: the active pane when the window
                        // has no special pane, otherwise the window view.
                        WdPane = objWord.ActiveWindow.View.SplitSpecial;
                        switch (WdPane)
                        {
                            case Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone:
                                {
                                    objWord.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                                    break;
                                }

                            default:
                                {
                                    objWord.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                                    break;
                                }
                        }
                        // All find-and-replace work goes through this Selection, which moves onto
                        // each match.
                        var Selection_Renamed = objWord.Selection;
                        // Ten fixed passes, one per author token. X picks the token name in
                        // strFile and its value in MergeVal, then the same Find loop replaces
                        // every occurrence.
                        for (X = 1; X <= 10; X += 1)
                        {
                            switch(X)
                            {
                                case 1:
                                    {
                                        strFile = "MrgAuthorFirstName";
                                        // A missing or DBNull column gives an empty value, which
                                        // makes the replace loop delete the token. Present values
                                        // lose their trailing spaces.
                                        if (rdr2["FirstName"] is object && rdr2["FirstName"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["FirstName"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 2:
                                    {
                                        strFile = "MrgAuthorLastName";
                                        if (rdr2["LastName"] is object && rdr2["LastName"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["LastName"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 3:
                                    {
                                        strFile = "MrgAuthorTitle";
                                        if (rdr2["Title"] is object && rdr2["Title"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["Title"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 4:
                                    {
                                        strFile = "MrgAuthorDepartment";
                                        if (rdr2["Department"] is object && rdr2["Department"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["Department"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 5:
                                    {
                                        strFile = "MrgAuthorMainPhone";
                                        if (rdr2["Phone"] is object && rdr2["Phone"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["Phone"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 6:
                                    {
                                        strFile = "MrgAuthorFaxPhone";
                                        if (rdr2["Fax"] is object && rdr2["Fax"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["Fax"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 7:
                                    {
                                        strFile = "MrgAuthorExt";
                                        if (rdr2["ext"] is object && rdr2["ext"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["ext"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 8:
                                    {
                                        strFile = "MrgAuthorPreferredClosing";
                                        if (rdr2["Closing"] is object && rdr2["Closing"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["Closing"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }
                                        break;
                                    }
                                case 9:
                                    {
                                        strFile = "MrgAuthorEMail";
                                        if (rdr2["email"] is object && rdr2["email"] is not DBNull)
                                        {
                                            MergeVal = Strings.RTrim(Conversions.ToString(rdr2["email"]));
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }

                                        break;
                                    }

                                case 10:
                                    {
                                        strFile = "MrgAuthorSignature";
                                        // The signature is used only when the author has a
                                        // digitalSignature and the author's UserID equals the
                                        // current user's. Otherwise MergeVal is empty and the
                                        // token is deleted.
                                        if (Conversions.ToBoolean(Operators.AndObject(!(rdr2["digitalSignature"] is DBNull), Operators.ConditionalCompareObjectEqual(Functions.UserID, rdr2["UserID"], false))))
                                        {
                                            switch (SigNumber)
                                            {
                                                // First use: the image bytes are written once to a
                                                // randomly numbered .wmf file, and its number is
                                                // remembered.
                                                case 0:
                                                    {
                                                        SigNumber = (int)Conversion.Int(149230f * Microsoft.VisualBasic.VBMath.Rnd() + 1f);
                                                        template = (byte[])rdr2["digitalSignature"];
                                                        using (var fstream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + SigNumber.ToString() + ".wmf", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                                                        {
                                                            using (var writer = new BinaryWriter(fstream))
                                                            {
                                                                writer.Write(template);
                                                            }
                                                        }
                                                        MergeVal = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + SigNumber.ToString() + ".wmf";
                                                        break;
                                                    }

                                                // Later templates point at the file that was already
                                                // written.
                                                default:
                                                    {
                                                        if (SigNumber > 0)
                                                        {
                                                            MergeVal = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + SigNumber.ToString() + ".wmf";
                                                        }

                                                        break;
                                                    }
                                            }
                                        }
                                        else
                                        {
                                            MergeVal = "";
                                        }

                                        break;
                                    }
                            }
                            // The search is literal, whole-word and case-insensitive.
                            // wdFindContinue wraps at the end of the document, and the loop below
                            // runs until Execute finds no further match.
                            Selection_Renamed.Find.ClearFormatting();
                            Microsoft.Office.Interop.Word.Find selFind;
                            selFind = Selection_Renamed.Find;
                            selFind.Text = strFile;
                            selFind.Forward = true;
                            selFind.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue;
                            selFind.Format = false;
                            selFind.MatchCase = false;
                            selFind.MatchWholeWord = true;
                            selFind.MatchWildcards = false;
                            selFind.MatchSoundsLike = false;
                            selFind.MatchAllWordForms = false;
                            while (Selection_Renamed.Find.Execute())
                            {
                                switch (MergeVal ?? "")
                                {
                                    case "":
                                        {
                                            // Word counts a selection that is not collapsed as one
                                            // unit, so a count of 2 removes the token and the
                                            // character after it, such as a following space.
                                            Selection_Renamed.Delete(Microsoft.Office.Interop.Word.WdUnits.wdCharacter, 2);
                                            break;
                                        }

                                    default:
                                        {
                                            if (X != 10)
                                            {
                                                // TypeText replaces the selected token with the
                                                // value.
                                                Selection_Renamed.TypeText(MergeVal);
                                            }
                                            else
                                            {
                                                // For the signature token, MergeVal is a file path.
                                                // The image is inserted as a picture that is
                                                // embedded rather than linked.
                                                Selection_Renamed.InlineShapes.AddPicture(MergeVal, false, true);
                                            }

                                            break;
                                        }
                                }
                            }
                        }
                        // With one recipient and no e-mail, the document is filled in place
                        // instead of running a mail merge. & evaluates both sides, but the result
                        // is the same as &&.
                        if (ListView1.Items.Count == 1 & CheckBox2.Checked == false)
                        {
                            if ((Conversions.ToDouble(ListView1.Items[(int)0].SubItems["Project"].Text) == 0d) & (Conversions.ToDouble(ListView1.Items[(int)0].SubItems["ServiceID"].Text) == 0d) & (Conversions.ToDouble(ListView1.Items[(int)0].SubItems["LeadID"].Text) == 0d))
                            {
                                if (Conversions.ToDouble(ListView1.Items[(int)0].SubItems["LeadID"].Text) == 0d)
                                {
                                    {
                                        cmdSf.CommandText = "Select * from wordmerge1 where contactid = @ContactID";
                                        cmdSf.Parameters.Clear();
                                        cmdSf.Parameters.AddWithValue("@ContactID", ListView1.Items[(int)0].Tag);
                                    }
                                }
                                else
                                {
                                    {
                                        cmdSf.CommandText = "Select * from wordmerge3 where SalesLeadID = @SalesLeadID";
                                        cmdSf.Parameters.Clear();
                                        cmdSf.Parameters.AddWithValue("@SalesLeadID", ListView1.Items[(int)0].SubItems["LeadID"].Text);
                                    }
                                }
                            }
                            else if (Conversions.ToDouble(ListView1.Items[(int)0].SubItems["Project"].Text) > 0)
                            {
                                {
                                    cmdSf.CommandText = "Select * from wordmerge2 where contactID = @ContactID and mrgprojectid = @ProjectID";
                                    cmdSf.Parameters.Clear();
                                    cmdSf.Parameters.AddWithValue("@ContactID", ListView1.Items[(int)0].Tag);
                                    cmdSf.Parameters.AddWithValue("@ProjectID", ListView1.Items[(int)0].SubItems["Project"].Text);
                                }
                            }
                            else if (Conversions.ToDouble(ListView1.Items[(int)0].SubItems["LeadID"].Text) > 0d)
                            {
                                {
                                    cmdSf.CommandText = "Select * from wordmerge3 where SalesLeadID = @SalesLeadID";
                                    cmdSf.Parameters.Clear();
                                    cmdSf.Parameters.AddWithValue("@SalesLeadID", ListView1.Items[(int)0].SubItems["LeadID"].Text);
                                }
                            }
                            else if (Conversions.ToDouble(ListView1.Items[(int)0].SubItems["ServiceID"].Text) > 0d)
                            {
                                {
                                    cmdSf.CommandText = "Select * from ServiceAgreementContactView where ContactID = @ContactID and MrgServiceAgreementID = @ServiceAgreementID";
                                    cmdSf.Parameters.Clear();
                                    cmdSf.Parameters.AddWithValue("@ContactID", ListView1.Items[(int)0].Tag);
                                    cmdSf.Parameters.AddWithValue("@ServiceAgreementID", ListView1.Items[0].SubItems["ServiceID"].Text);
                                }
                            }
                            
                            if(!string.IsNullOrEmpty(cmdSf.CommandText))
                            {
                                rdr = cmdSf.ExecuteReader(CommandBehavior.Default);
                            }

                            if (rdr.Read())
                            {
                                Selection_Renamed = objWord.Selection;
                                // Every column name of the row is a token. Each whole-word
                                // occurrence in the document is replaced by that column's value.
                                for (Y = 0; Y <= rdr.FieldCount - 1; Y += 1)
                                {
                                    strFile = rdr.GetName(Y);
                                    Selection_Renamed.Find.ClearFormatting();
                                    Microsoft.Office.Interop.Word.Find selFind;
                                    selFind = Selection_Renamed.Find;
                                    selFind.Text = strFile;
                                    selFind.Forward = true;
                                    selFind.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue;
                                    selFind.Format = false;
                                    selFind.MatchCase = false;
                                    selFind.MatchWholeWord = true;
                                    selFind.MatchWildcards = false;
                                    selFind.MatchSoundsLike = false;
                                    selFind.MatchAllWordForms = false;
                                    while (Selection_Renamed.Find.Execute())
                                    {
                                        if (rdr[(int)Y] is object && rdr[(int)Y] is not DBNull)
                                        {

                                            // IsDate also accepts text that parses as a date, so
                                            // such strings are re-rendered in short-date form as
                                            // well.
                                            if (Information.IsDate(rdr[(int)Y]) == false)
                                            {
                                                ExistingDoc = Conversions.ToString(rdr[(int)Y]);
                                            }
                                            else
                                            {
                                                ExistingDoc = Strings.FormatDateTime(Conversions.ToDate(rdr[(int)Y]), DateFormat.ShortDate);
                                            }
                                        }
                                        else
                                        {
                                            ExistingDoc = "";
                                        }

                                        switch (Strings.Trim(ExistingDoc) ?? "")
                                        {
                                            case "":
                                                {
                                                    // Same deletion as for the author tokens: the token
                                                    // plus one following character.
                                                    Selection_Renamed.Delete(1, 2);
                                                    break;
                                                }

                                            default:
                                                {
                                                    Selection_Renamed.TypeText(Strings.Trim(ExistingDoc));
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                            // Closed before the history insert, because cmdSf shares CN with this
                            // reader.
                            rdr.Close();
                            {
                                // Writes one history row for the single recipient. The final
                                // literal argument is 1 here and 0 in the data-file path.
                                cmdSf.CommandText = "InsertMailMergeHistory1 @ContactID, @TemplateName, @SendAsEmail, @MailAsAttachment, @SendAsHtml, @UserID, @Author ,1";
                                cmdSf.Parameters.Clear();
                                cmdSf.Parameters.AddWithValue("@ContactID", ListView1.Items[0].Tag);
                                cmdSf.Parameters.AddWithValue("@TemplateName", ltuItem.Text ?? "");
                                cmdSf.Parameters.AddWithValue("@SendAsEmail", Convert.ToInt16(CheckBox2.Checked));
                                cmdSf.Parameters.AddWithValue("@MailAsAttachment", Convert.ToInt16(CheckBox1.Checked));
                                cmdSf.Parameters.AddWithValue("@SendAsHtml", Convert.ToInt16(CheckBox3.Checked));
                                cmdSf.Parameters.AddWithValue("@UserID", Functions.UserID);
                                cmdSf.Parameters.AddWithValue("@Author", AxAeEntryBox1.Text ?? "");
                                cmdSf.ExecuteNonQuery();
                            }

                            // A selected campaign creates a lead for the recipient. It uses the
                            // salesperson and interest fields, which become editable once a
                            // campaign is picked.
                            if(cboCampaigns.SelectedIndex > -1)
                            {
                                cmdSf.CommandText = "InsertNewLead4 '', @ContactID, @Salesperson, 'Mail Merge', 'Mail Merge', @UserID, @InterestedIn, @CampaignID, 0";
                                cmdSf.Parameters.Clear();
                                cmdSf.Parameters.AddWithValue("@ContactID", ListView1.Items[0].Tag);
                                cmdSf.Parameters.AddWithValue("@Salesperson", Conversions.ToString(cboSalesperson.Value) ?? "");
                                cmdSf.Parameters.AddWithValue("@UserID", Functions.UserID);
                                cmdSf.Parameters.AddWithValue("@InterestedIn", txtInterestedIn.Text ?? "");
                                cmdSf.Parameters.AddWithValue("@CampaignID", cboCampaigns.Value);
                                cmdSf.ExecuteNonQuery();
                            }

                            // A selected group gets the recipient added as a member through a
                            // direct insert.
                            if(cboGroups.SelectedIndex > -1)
                            {
                                cmdSf.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID) VALUES(@ContactGroupID, @ContactID)";
                                cmdSf.Parameters.Clear();
                                cmdSf.Parameters.AddWithValue("@ContactGroupID", cboGroups.Value);
                                cmdSf.Parameters.AddWithValue("@ContactID", ListView1.Items[0].Tag);
                                cmdSf.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Data-file path, used for several recipients or for e-mail. The first
                            // template builds the file, and later templates copy it.
                            switch (MergeOpen)
                            {
                                case 0:
                                    {
                                        // The Rnd range here gives numbers 1 to 14923. SAG is
                                        // reset so that it reflects only the recipients written to
                                        // this file.
                                        MergeOpen = (int)Conversion.Int(14923f * Microsoft.VisualBasic.VBMath.Rnd() + 1f);
                                        SAG = false;
                                        // This uses Visual Basic file number 1. Write emits
                                        // comma-separated values with strings in quotes, and
                                        // WriteLine ends the record, which gives a delimited text
                                        // file that Word can open as a data source.
                                        FileSystem.FileOpen(1, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + MergeOpen.ToString() + ".txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                                        // IsHTML becomes true when any recipient has a Project
                                        // other than empty or "0", and it selects the header
                                        // query.
                                        foreach (UltraListViewItem item1 in ListView1.Items)
                                        {
                                            item = item1;
                                            if (!string.IsNullOrEmpty(item.SubItems["Project"].Text))
                                            {
                                                if (item.SubItems["Project"].Text != "0")
                                                {
                                                    IsHTML = true;
                                                }
                                            }
                                        }

                                        // Each header query matches no rows (ID 0), yet the reader
                                        // still exposes the view's column names, which become the
                                        // file's header line. Outside the project case, the view
                                        // is chosen from the last recipient only.
                                        if (IsHTML == false)
                                        {
                                            if(Conversions.ToDouble(item.SubItems["LeadID"].Text) > 0d)
                                            {
                                                cmdSf.CommandText = "Select * from WordMerge3 where SalesLeadID = 0";
                                            }
                                            else if (Conversions.ToDouble(item.SubItems["ServiceID"].Text) > 0d)
                                            {
                                                cmdSf.CommandText = "Select * from ServiceAgreementContactView where MrgServiceAgreementID = 0";
                                                SAG = true;
                                            }
                                            else
                                            {
                                                cmdSf.CommandText = "Select * from WordMerge1 where contactid = 0";
                                            }
                                        }
                                        else
                                        {
                                            cmdSf.CommandText = "Select * from WordMerge2 where contactid = 0";
                                        }

                                        rdr = cmdSf.ExecuteReader(CommandBehavior.SingleRow);
                                        for (Y = 0; Y <= rdr.FieldCount - 1; Y += 1)
                                            FileSystem.Write(1, rdr.GetName(Y));
                                        rdr.Close();
                                        FileSystem.WriteLine(1);
                                        // One record per recipient, written in list order after
                                        // that recipient's history, lead and group rows.
                                        foreach (UltraListViewItem item2 in ListView1.Items)
                                        {
                                            item = item2;
                                            cmdSf.Parameters.Clear();
                                            // Same precedence as for the header: a Project other
                                            // than "0" uses wordmerge2, otherwise LeadID, then
                                            // ServiceID, then wordmerge1 by contact ID. Parameters
                                            // were cleared at the top of the loop, so each branch
                                            // adds only its own.
                                            if (!string.IsNullOrEmpty(item.SubItems["Project"].Text))
                                            {
                                                if (item.SubItems["Project"].Text != "0")
                                                {
                                                    cmdSf.CommandText = "Select * from wordmerge2 where contactID = @ContactID and mrgprojectid = @ProjectID";
                                                    cmdSf.Parameters.AddWithValue("@ContactID", item.Tag);
                                                    cmdSf.Parameters.AddWithValue("@ProjectID", item.SubItems["Project"].Text);
                                                }
                                                else
                                                {
                                                    if (Conversions.ToDouble(item.SubItems["LeadID"].Text) > 0d)
                                                    {
                                                        cmdSf.CommandText = "Select * from wordmerge3 where SalesLeadID = @SalesLeadID";
                                                        cmdSf.Parameters.AddWithValue("@SalesLeadID", item.SubItems["LeadID"].Text);
                                                    }
                                                    else if (Conversions.ToDouble(item.SubItems["ServiceID"].Text) > 0d)
                                                    {

                                                        cmdSf.CommandText = "Select * from ServiceAgreementContactView where contactID = @ContactID and mrgServiceagreementid = @ServiceAgreementID";
                                                        cmdSf.Parameters.AddWithValue("@ContactID", item.Tag);
                                                        cmdSf.Parameters.AddWithValue("@ServiceAgreementID", item.SubItems["ServiceID"].Text);
                                                        SAG = true;
                                                    }
                                                    else
                                                    {
                                                        cmdSf.CommandText = "Select * from wordmerge1 where contactID = @ContactID";
                                                        cmdSf.Parameters.AddWithValue("@ContactID", item.Tag);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Conversions.ToDouble(item.SubItems["LeadID"].Text) > 0d)
                                                {
                                                    cmdSf.CommandText = "Select * from wordmerge3 where SalesLeadID = @SalesLeadID";
                                                    cmdSf.Parameters.AddWithValue("@SalesLeadID", item.SubItems["LeadID"].Text);
                                                }
                                                else if (Conversions.ToDouble(item.SubItems["ServiceID"].Text) > 0d)
                                                {
                                                    cmdSf.CommandText = "Select * from ServiceAgreementContactView where contactID = @ContactID and mrgServiceagreementid = @ServiceAgreementID";
                                                    cmdSf.Parameters.AddWithValue("@ContactID", item.Tag);
                                                    cmdSf.Parameters.AddWithValue("@ServiceAgreementID", item.SubItems["ServiceID"].Text);
                                                    SAG = true;
                                                }
                                                else
                                                {
                                                    cmdSf.CommandText = "Select * from wordmerge1 where contactID = @ContactID";
                                                    cmdSf.Parameters.AddWithValue("@ContactID", item.Tag);
                                                }
                                            }

                                            // Written through MergeCommand on its own connection.
                                            // The trailing literal is 0 in this path.
                                            MergeCommand.CommandText = "InsertMailMergeHistory2 @ContactID, @TemplateName, @SendAsEmail, @MailAsAttachment, @SendAsHtml, @UserID, @Author, 0";
                                            MergeCommand.Parameters.Clear();
                                            MergeCommand.Parameters.AddWithValue("@ContactID", item.Tag);
                                            MergeCommand.Parameters.AddWithValue("@TemplateName", ltuItem.Text ?? "");
                                            MergeCommand.Parameters.AddWithValue("@SendAsEmail", Convert.ToInt16(CheckBox2.Checked));
                                            MergeCommand.Parameters.AddWithValue("@MailAsAttachment", Convert.ToInt16(CheckBox1.Checked));
                                            MergeCommand.Parameters.AddWithValue("@SendAsHtml", Convert.ToInt16(CheckBox3.Checked));
                                            MergeCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                                            MergeCommand.Parameters.AddWithValue("@Author", AxAeEntryBox1.Text ?? "");
                                            MergeCommand.ExecuteNonQuery();
                                            if(cboCampaigns.SelectedIndex > -1)
                                            {
                                                MergeCommand.CommandText = "InsertNewLead4 '', @ContactID, @Salesperson, 'Mail Merge', 'Mail Merge', @UserID, @InterestedIn, @CampaignID, 1";
                                                MergeCommand.Parameters.Clear();
                                                MergeCommand.Parameters.AddWithValue("@ContactID", item.Tag);
                                                MergeCommand.Parameters.AddWithValue("@Salesperson", Conversions.ToString(cboSalesperson.Value) ?? "");
                                                MergeCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                                                MergeCommand.Parameters.AddWithValue("@InterestedIn", txtInterestedIn.Text ?? "");
                                                MergeCommand.Parameters.AddWithValue("@CampaignID", cboCampaigns.Value);
                                                MergeCommand.ExecuteNonQuery();
                                            }

                                            if(cboGroups.SelectedIndex > -1)
                                            {
                                                MergeCommand.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID) VALUES(@ContactGroupID, @ContactID)";
                                                MergeCommand.Parameters.Clear();
                                                MergeCommand.Parameters.AddWithValue("@ContactGroupID", cboGroups.Value);
                                                MergeCommand.Parameters.AddWithValue("@ContactID", item.Tag);
                                                MergeCommand.ExecuteNonQuery();
                                            }

                                            // If the view returns no row for a recipient, that
                                            // recipient gets no record in the file, while the
                                            // history, lead and group inserts above still happen.
                                            rdr = cmdSf.ExecuteReader(CommandBehavior.Default);
                                            if (rdr.Read())
                                            {
                                                for (Y = 0; Y <= rdr.FieldCount - 1; Y += 1)
                                                {
                                                    if (rdr[Y] is object && rdr[Y] is not DBNull)
                                                    {

                                                        if (Information.IsDate(rdr[Y]) == false)
                                                        {
                                                            // Non-date values are written as they are; Write
                                                            // puts strings in quotes.
                                                            FileSystem.Write(1, rdr[(int)Y]);
                                                        }
                                                        else
                                                        {
                                                            FileSystem.Write(1, Strings.FormatDateTime(Conversions.ToDate(rdr[(int)Y]), DateFormat.ShortDate));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        FileSystem.Write(1, "");
                                                    }
                                                }

                                                FileSystem.WriteLine(1);
                                            }
                                            rdr.Close();
                                        }

                                        // The file must be closed before Word opens it as the data
                                        // source.
                                        FileSystem.FileClose(1);
                                        break;
                                    }

                                default:
                                    {
                                        // Later templates copy the current file to the next
                                        // number, so each template's document gets its own
                                        // data-source file.
                                        MergeNumber = MergeOpen + 1;
                                        FileSystem.FileCopy(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + MergeOpen.ToString() + ".txt", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + MergeNumber.ToString() + ".txt");
                                        MergeOpen += 1;
                                        break;
                                    }
                            }
                            object ActiveDoc;
                            Selection_Renamed = objWord.Selection;
                            // A document that already has a data source attached is first reset to
                            // a non-merge document, then set to form letters.
                            if (objWord.ActiveDocument.MailMerge.State == Microsoft.Office.Interop.Word.WdMailMergeState.wdMainAndDataSource)
                            {
                                objWord.ActiveDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdNotAMergeDocument;
                            }
                            objWord.ActiveDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdFormLetters;
                            // MergeNumber is 0 only for the template that built the original file.
                            switch (MergeNumber)
                            {
                                case 0:
                                    {
                                        ActiveDoc = false;
                                        objWord.ActiveDocument.MailMerge.OpenDataSource(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + MergeOpen.ToString() + ".txt");
                                        break;
                                    }

                                default:
                                    {
                                        ActiveDoc = false;
                                        objWord.ActiveDocument.MailMerge.OpenDataSource(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + MergeNumber.ToString() + ".txt");
                                        break;
                                    }
                            }

                            // Shows the main document so that the Find below works on it.
                            objWord.ActiveDocument.MailMerge.EditMainDocument();
                            // SAG is set once any recipient uses a service agreement and is
                            // cleared when a merge builds its data file.
                            if(SAG == false)
                            {
                                // Only the column names of this empty result are used. Each name
                                // becomes a merge field wherever it occurs in the document.
                                cmdSf.CommandText = "Select * from wordmerge3 where contactid = 0";
                            }
                            else
                            {
                                cmdSf.CommandText = "Select * from ServiceAgreementcontactView where contactid = 0";
                            }

                            rdr = cmdSf.ExecuteReader(CommandBehavior.SingleRow);
                            // Starts at index 1, so the first column's name is not turned into a
                            // field.
                            for (Y = 1; Y <= rdr.FieldCount - 1; Y += 1)
                            {
                                strFile = rdr.GetName(Y);
                                // Each column's search restarts at the top, and wdFindStop ends it
                                // at the bottom instead of wrapping, so every occurrence is
                                // visited once.
                                Selection_Renamed.HomeKey(Microsoft.Office.Interop.Word.WdUnits.wdStory);
                                Selection_Renamed.Find.ClearFormatting();
                                Microsoft.Office.Interop.Word.Find selFind;
                                selFind = Selection_Renamed.Find;
                                selFind.Text = strFile;
                                selFind.Forward = true;
                                selFind.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindStop;
                                selFind.Format = false;
                                selFind.MatchCase = false;
                                selFind.MatchWholeWord = true;
                                selFind.MatchWildcards = false;
                                selFind.MatchSoundsLike = false;
                                selFind.MatchAllWordForms = false;
                                // Adds a merge field named after the column at each found range.
                                while (Selection_Renamed.Find.Execute())
                                    objWord.ActiveDocument.MailMerge.Fields.Add(Selection_Renamed.Range, strFile);
                            }
                            rdr.Close();
                            var wdMerge_Renamed = objWord.ActiveDocument.MailMerge;
                            // E-mail merges address each message from the MrgWorkEmail column, so
                            // the data file must contain it. An empty subject from the prompt
                            // falls back to a default built from the current user's full name.
                            if(CheckBox2.Checked)
                            {
                                wdMerge_Renamed.MailSubject = EmailSubject;
                                wdMerge_Renamed.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToEmail;
                                wdMerge_Renamed.MailAddressFieldName = "MrgWorkEmail";
                                if(string.IsNullOrEmpty(wdMerge_Renamed.MailSubject)) {
                                    wdMerge_Renamed.MailSubject = "Important information from " + em7User.CurrentUser.FullName;
                                }
                            }
                            else
                            {
                                // Otherwise the merge goes to a new Word document, and no address
                                // field is set.
                                wdMerge_Renamed.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
                                wdMerge_Renamed.MailAddressFieldName = "";
                            }
                            if(CheckBox1.Checked)
                            {
                                wdMerge_Renamed.MailAsAttachment = true;
                            }
                            else
                            {
                                wdMerge_Renamed.MailAsAttachment = false;
                                // The HTML or plain-text choice is applied only when Word reports
                                // version "10.0". On other versions MailFormat is left as it was.
                                switch(objWord.Version ?? "")
                                {
                                    case "10.0":
                                        {
                                            if(CheckBox3.Checked)
                                            {
                                                wdMerge_Renamed.MailFormat = Microsoft.Office.Interop.Word.WdMailMergeMailFormat.wdMailFormatHTML;
                                            }
                                            else
                                            {
                                                wdMerge_Renamed.MailFormat = Microsoft.Office.Interop.Word.WdMailMergeMailFormat.wdMailFormatPlainText;
                                            }
                                            break;
                                        }
                                }
                            }
                            // Blank lines from empty fields are suppressed, and the merge starts
                            // from the first record.
                            wdMerge_Renamed.SuppressBlankLines = true;
                            wdMerge_Renamed.DataSource.FirstRecord = 1;
                            wdMerge_Renamed.DataSource.LastRecord = -16;
                            ActiveDoc = false;
                            // Execute takes its Pause argument by reference. False means merge
                            // errors do not pause the merge for troubleshooting.
                            wdMerge_Renamed.Execute(ref ActiveDoc);
                        }
                    }

                    // Closed only after every template has used the author row.
                    rdr2.Close();

                    // determine if we are to create a new followup activity for each contact selected
                    string TodaysDate;
                    // One timestamp string serves as CreatedOn and as part of the regarding text.
                    // The same CreatedBy and CreatedOn pair is used to look up the new follow-up
                    // ID, so every insert in this loop must use this single value.
                    TodaysDate = Conversions.ToString(DateAndTime.Now);
                    // Follow-ups are created only when the assign-to row is visible, and each
                    // recipient's pass re-checks that the date text parses.
                    if(UltraLabel4.Visible)
                    {
                        foreach (UltraListViewItem item3 in ListView1.Items)
                        {
                            item = item3;
                            if(Information.IsDate(AxAeEntryBox2.Text))
                            {
                                MergeCommand.CommandText = "InsertFollowUp @ContactID, @FollowUpDate, @Regarding, @CreatedBy, 'Low', 4, 0, @CreatedOn, 'Mail Merge', 0";
                                MergeCommand.Parameters.Clear();
                                MergeCommand.Parameters.AddWithValue("@ContactID", item.Tag);
                                MergeCommand.Parameters.AddWithValue("@FollowUpDate", AxAeEntryBox2.Text);
                                // Mid from position 1 keeps at most 400 characters. For example, a
                                // 500-character combined text is cut to its first 400.
                                MergeCommand.Parameters.AddWithValue("@Regarding", Strings.Mid("Mail Merge on " + TodaysDate + "\r\n" + FUDoc, 1, 400));
                                MergeCommand.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                                MergeCommand.Parameters.AddWithValue("@CreatedOn", TodaysDate);
                                MergeCommand.ExecuteNonQuery();
                                // Parameters are not cleared between these three commands.
                                // GetNewFollowUpID reuses @CreatedBy and @CreatedOn, and
                                // InsertFollowUpRecipient reuses @FollowUpDate while adding
                                // @FollowUpID and @AssignedTo. Clearing them in between would
                                // break the lookup.
                                MergeCommand.CommandText = "GetNewFollowUpID @CreatedBy, @CreatedOn";
                                int FollowUpID = Conversions.ToInteger(MergeCommand.ExecuteScalar());
                                MergeCommand.CommandText = "InsertFollowUpRecipient @FollowUpID, @AssignedTo, @FollowUpDate";
                                MergeCommand.Parameters.AddWithValue("@FollowUpID", FollowUpID);
                                MergeCommand.Parameters.AddWithValue("@AssignedTo", AxAeEntryBox3.Value);
                                MergeCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                else
                {
                    // Sticker branch: BoxStickers.dot from the application's startup folder
                    // becomes the main document.
                    objWord = new Microsoft.Office.Interop.Word.Application();
                    objWord.Visible = true;
                    object BoxTemplate = System.Windows.Forms.Application.StartupPath + @"\BoxStickers.dot";
                    objWord.Documents.Add(System.Windows.Forms.Application.StartupPath + @"\BoxStickers.dot");
                    objWord.Activate();
                    Microsoft.Office.Interop.Word.WdSpecialPane WdPane;
                    WdPane = objWord.ActiveWindow.View.SplitSpecial;
                    switch (WdPane)
                    {
                        case Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone:
                            {
                                objWord.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                                break;
                            }

                        default:
                            {
                                objWord.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                                break;
                            }
                    }
                    // The same 1 to 149230 range as the template files; here it names the sticker
                    // data file.
                    tempnum = (int)Conversion.Int(149230f * Microsoft.VisualBasic.VBMath.Rnd() + 1f);
                    // The empty result is used only for its column names, which are written as the
                    // header line.
                    cmdSf.CommandText = "Select * from InventoryBoxView2 where InventoryBoxID = 0";
                    rdr = cmdSf.ExecuteReader(CommandBehavior.SingleRow);
                    FileSystem.FileOpen(1, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + tempnum.ToString() + ".txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                    {
                        for (Y = 0; Y <= rdr.FieldCount - 1; Y += 1)
                            FileSystem.Write(1, rdr.GetName(Y));
                        FileSystem.WriteLine(1);
                    }
                    rdr.Close();
                    cmdSf.Parameters.Clear();
                    // Each comma-separated ID becomes its own parameter. For BoxLabCriteria "12,
                    // 15,20", the query reads "in (@BoxID0, @BoxID1, @BoxID2)" with the values
                    // "12", "15" and "20".
                    cmdSf.CommandText = "Select * from InventoryBoxView2 where InventoryBoxID in (" + AddListParameters(cmdSf, "@BoxID", BoxLabCriteria) + ") order by inventoryboxid";
                    rdr = cmdSf.ExecuteReader(CommandBehavior.Default);
                    while (rdr.Read())
                    {
                        for (Y = 0; Y <= rdr.FieldCount - 1; Y += 1)
                        {
                            if (rdr[Y] is object && rdr[Y] is not DBNull)
                            {

                                // The received date keeps its time of day: short date followed by
                                // long time.
                                if (rdr.GetName(Y) == "mrgReceivedOn")
                                {
                                    FileSystem.Write(1, Strings.FormatDateTime(Conversions.ToDate(rdr[Y]), DateFormat.ShortDate) + " " + Strings.FormatDateTime(Conversions.ToDate(rdr[Y]), DateFormat.LongTime));
                                }
                                else
                                {
                                    FileSystem.Write(1, rdr[(int)Y]);
                                }
                            }
                            else
                            {
                                FileSystem.Write(1, "");
                            }
                        }
                        FileSystem.WriteLine(1);
                    }
                    // Closed before Word opens it as the data source.
                    FileSystem.FileClose(1);
                    var Selection_Renamed = objWord.Selection;
                    if (objWord.ActiveDocument.MailMerge.State == Microsoft.Office.Interop.Word.WdMailMergeState.wdMainAndDataSource)
                    {
                        objWord.ActiveDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdNotAMergeDocument;
                    }
                    objWord.ActiveDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdFormLetters;
                    object ActiveDoc = false;
                    objWord.ActiveDocument.MailMerge.OpenDataSource(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + tempnum.ToString() + ".txt");
                    objWord.ActiveDocument.MailMerge.EditMainDocument();
                    // The reader still reports its field names after the rows are consumed. Here
                    // every column, from index 0, becomes a merge field.
                    for (Y = 0; Y <= rdr.FieldCount - 1; Y += 1)
                    {
                        strFile = rdr.GetName(Y);
                        Selection_Renamed.HomeKey(Microsoft.Office.Interop.Word.WdUnits.wdStory);
                        Selection_Renamed.Find.ClearFormatting();
                        Microsoft.Office.Interop.Word.Find selFind;
                        selFind = Selection_Renamed.Find;
                        selFind.Text = strFile;
                        selFind.Forward = true;
                        selFind.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindStop;
                        selFind.Format = false;
                        selFind.MatchCase = false;
                        selFind.MatchWholeWord = true;
                        selFind.MatchWildcards = false;
                        selFind.MatchSoundsLike = false;
                        selFind.MatchAllWordForms = false;
                        while (Selection_Renamed.Find.Execute())
                            objWord.ActiveDocument.MailMerge.Fields.Add(Selection_Renamed.Range, strFile);
                    }
                    rdr.Close();
                    var wdMerge_Renamed = objWord.ActiveDocument.MailMerge;
                    wdMerge_Renamed.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
                    wdMerge_Renamed.MailAddressFieldName = "";
                    wdMerge_Renamed.SuppressBlankLines = true;
                    wdMerge_Renamed.DataSource.FirstRecord = 1;
                    wdMerge_Renamed.DataSource.LastRecord = -16;
                    ActiveDoc = false;
                    wdMerge_Renamed.Execute(ref ActiveDoc);
                }
                // Only drops the reference; the Word window stays open with the results.
                objWord = null;
            }

            // The null-conditional call covers the sticker branch, where rdr2 was never opened.
            rdr2?.Close();
            aeQry.Close();
            CN.Close();
            cnnMerge.Close();
            cnn.Close();
        }

        private static string AddListParameters(SqlCommand command, string prefix, string values)
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (string value in (values ?? "").Split(','))
            {
                // names.Count is the index of the entry about to be added, so the first name ends
                // in 0.
                string name = prefix + names.Count.ToString();
                command.Parameters.AddWithValue(name, value.Trim());
                names.Add(name);
            }
            return string.Join(", ", names);
        }

        /// <summary>
        /// Adds one contact to the recipients, with no duplicate check and no change to
        /// Functions.ProjectDrop.
        /// </summary>
        public void StartwithContact(int cnt)
        {
            subs.LoadAContact(cnt, ListView1);
        }

        /// <summary>
        /// Rebuilds the author list: the "New" entry comes first, then one entry per author from
        /// LoadAuthorNames, and finally the active campaigns are reloaded into cboCampaigns.
        /// </summary>
        public void LoadAuthors()
        {
            AxAeEntryBox1.Items.Clear();
            // Value 0 lets Button6_Click reject "New" through its greater-than-zero test, and it
            // is the value Button7_Click passes to AuthorInfo for this entry.
            AxAeEntryBox1.Items.Add(0, "New");
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();
            cmd.CommandText = "LoadAuthorNames";
            SqlDataReader rdr;
            rdr = cmd.ExecuteReader(CommandBehavior.Default);
            while (rdr.Read())
                AxAeEntryBox1.Items.Add(rdr["AuthorID"], Strings.RTrim(Conversions.ToString(rdr["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(rdr["LastName"])));
            rdr.Close();
            cnn.Close();
            ctlNewLead.LoadActiveCampaigns(cboCampaigns);
        }

        /// <summary>
        /// Rebuilds the template tree: a root "Document Templates" node with Tag 0, the folders
        /// from LoadTemplateFolders placed under their parents, and each folder's templates from
        /// LoadWordTemplates. A second connection is needed because the folder reader stays open
        /// while each folder's template reader runs.
        /// </summary>
        public void LoadTemplates()
        {
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();
            SqlDataReader rdr;
            // lets load the templates into the list
            SqlConnection cnTemplates = new SqlConnection(Functions.ADONet);
            SqlCommand cmdTemplates = new SqlCommand();
            cmdTemplates.Connection = cnTemplates;
            cnTemplates.Open();
            SqlDataReader rdrTemplates;
            TreeView1.Nodes.Clear();
            var ParentNode = new UltraTreeNode();
            ParentNode.Text = "Document Templates";
            ParentNode.Tag = 0;
            ParentNode.LeftImages.Add(ImageList1.Images[1].Clone());
            TreeView1.Nodes.Add(ParentNode);
            UltraTreeNode PNode = ParentNode;
            cmd.CommandText = "LoadTemplateFolders @UserID";
            cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
            // Folder rows must arrive with each parent before its children, since a parent can
            // only be found once its node exists.
            rdr = cmd.ExecuteReader(CommandBehavior.Default);
            while (rdr.Read())
            {
                // The parent search covers three levels below the root. A folder whose parent is
                // not found, including one with parent 0, goes under the root. Example: rows 10
                // (parent 0), 11 (parent 10), 12 (parent 11) and 13 (parent 12) nest as root > 10
                // > 11 > 12 > 13, while a row with parent 13 lands under the root.
                PNode = ParentNode;
                foreach (UltraTreeNode TreeNode in ParentNode.Nodes)
                {
                    // Conversion.Val reads the tag as a number, and the comparison uses Visual
                    // Basic object equality, so an int tag matches a numeric database value.
                    if (Operators.ConditionalCompareObjectEqual(Conversion.Val(TreeNode.Tag), rdr["parent"], false))
                    {
                        PNode = TreeNode;
                        break;
                    }
                    else
                    {
                        foreach (UltraTreeNode tNode in TreeNode.Nodes)
                        {
                            if (Operators.ConditionalCompareObjectEqual(Conversion.Val(tNode.Tag), rdr["Parent"], false))
                            {
                                PNode = tNode;
                                break;
                            }
                            else
                            {
                                foreach (UltraTreeNode tvNode in tNode.Nodes)
                                {
                                    if (Operators.ConditionalCompareObjectEqual(Conversion.Val(tvNode.Tag), rdr["Parent"], false))
                                    {
                                        PNode = tvNode;
                                        break;
                                    }
                                    else
                                    {
                                        // Each miss resets PNode to the root, so only a break on a
                                        // match leaves it pointing elsewhere. The checks after the
                                        // inner loops pass that break outward.
                                        PNode = ParentNode;
                                    }
                                }
                                if (PNode != ParentNode)
                                    break;
                            }
                        }
                        if (PNode != ParentNode)
                            break;
                    }
                }

                var subNode = new MergeFolderNode();
                subNode.Text = Strings.RTrim(Conversions.ToString(rdr["FolderName"]));
                // The folder ID is taken from the first column of the row.
                subNode.Tag = rdr[0];
                subNode.FolderID = Conversions.ToInteger(rdr[0]);
                subNode.FolderText = Strings.RTrim(Conversions.ToString(rdr["FolderName"]));
                // Type 0 marks a private folder; any other value makes it public.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rdr["type"], 0, false)))
                {
                    subNode.FolderIsPublic = false;
                }
                else
                {
                    subNode.FolderIsPublic = true;
                }
                subNode.LeftImages.Add(Functions.getDocumentIcon(rdr["Type"].ToString()));
                PNode.Nodes.Add(subNode);
                cmdTemplates.CommandText = "LoadWordTemplates @UserID, @TemplateFolderID";
                cmdTemplates.Parameters.Clear();
                cmdTemplates.Parameters.AddWithValue("@UserID", Functions.UserID);
                // Templates are fetched per folder, together with the current user's ID.
                cmdTemplates.Parameters.AddWithValue("@TemplateFolderID", rdr["TemplateFolderID"]);
                rdrTemplates = cmdTemplates.ExecuteReader(CommandBehavior.Default);
                while (rdrTemplates.Read())
                {
                    var mNode = new MergeTemplate();
                    mNode.Text = Strings.RTrim(Conversions.ToString(rdrTemplates["TemplateName"]));
                    mNode.Tag = rdrTemplates["TemplateID"];
                    mNode.CreatedByID = Conversions.ToInteger(rdrTemplates["UserID"]);
                    // Pub equal to 1 marks a public template; any other value makes it private.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rdrTemplates["Pub"], 1, false)))
                    {
                        mNode.IsPublic = true;
                    }
                    else
                    {
                        mNode.IsPublic = false;
                    }

                    mNode.LeftImages.Add(ImageList1.Images[2].Clone());
                    subNode.Nodes.Add(mNode);
                }
                rdrTemplates.Close();
            }
            rdr.Close();
            cnTemplates.Close();
            cnn.Close();
        }

        /// <summary>
        /// Creates a folder from a name the user types and stores it through
        /// InsertTemplatesFolder2.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if(TreeView1.ActiveNode is null)
            {
                Interaction.MsgBox("You must select a folder to add a new one");
            }
            else
            {
                {
                    // Only a root-level node that is not a MergeFolderNode passes this test. In
                    // the tree built by LoadTemplates that is the "Document Templates" root, so
                    // new folders are created directly beneath it.
                    if (TreeView1.ActiveNode.GetType() == typeof(MergeFolderNode) | TreeView1.ActiveNode.IsRootLevelNode == false)
                    {
                        Interaction.MsgBox("Templates may only be added to Folders.  Please select a folder to add a template");
                    }
                    else
                    {
                        short type;
                        // Users holding the enterprise-wide right may make the folder public (type
                        // 1); everyone else gets a private folder (type 0).
                        if(jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Add Enterprise-Wide Folders & Templates for Word Merge"))
                        {
                            MsgBoxResult w = Interaction.MsgBox("Will this folder be an enterprise-wide folder for all to use?", MsgBoxStyle.YesNo, "Enterprise-Wide Folder");
                            if (w == MsgBoxResult.Yes)
                            {
                                type = 1;
                            }
                            else
                            {
                                type = 0;
                            }
                        }
                        else
                        {
                            type = 0;
                        }

                        string strName = Conversions.ToString(Interaction.InputBox("Please Enter a Name for this new folder", "New Folder Name", "New Folder"));
                        // A blank name, including the empty string that InputBox returns on
                        // Cancel, aborts before anything is added.
                        if(string.IsNullOrEmpty(Strings.RTrim(strName)))
                        {
                            Interaction.MsgBox("You Must Supply A Name for This New Folder", MsgBoxStyle.Critical, "New Folder Creation Aborted");
                        }
                        else
                        {
                            TreeView1.Focus();
                            MergeFolderNode newnod = new();
                            newnod.Text = strName;
                            newnod.FolderText = strName;
                            // The icon is chosen by type: index 0 for private folders, index 1 for
                            // public ones.
                            newnod.LeftImages.Add(ImageList1.Images[type].Clone());
                            if(type == 1)
                            {
                                newnod.FolderIsPublic = true;
                            }
                            else
                            {
                                newnod.FolderIsPublic = false;
                            }

                            // The node is added before the insert, so newnod.Parent is already set
                            // when its Tag and Text are read as the parent ID and name.
                            TreeView1.ActiveNode.Nodes.Add(newnod);
                            SqlConnection cn = new SqlConnection(Functions.ADONet);
                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = cn;
                            cn.Open();
                            cmd.CommandText = "InsertTemplatesFolder2 @FolderName, @UserID, @ParentID, @ParentName, @Type";
                            cmd.Parameters.AddWithValue("@FolderName", strName);
                            cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                            cmd.Parameters.AddWithValue("@ParentID", newnod.Parent.Tag);
                            cmd.Parameters.AddWithValue("@ParentName", newnod.Parent.Text ?? "");
                            cmd.Parameters.AddWithValue("@Type", type);
                            // The scalar returned by the insert is the new folder ID. It is copied
                            // into Tag so that later template adds and deletes can use it.
                            newnod.FolderID = Conversions.ToInteger(cmd.ExecuteScalar());
                            newnod.Tag = newnod.FolderID;
                            TreeView1.ActiveNode = newnod;
                            newnod.BringIntoView();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Loads the template tree and the assign-to user list when the control loads.
        /// </summary>
        private void WriteLetters_Load(object sender, EventArgs e)
        {
            LoadTemplates();
            {
                var conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandText = "ListScheduleUsers";
                SqlDataReader rdr;
                rdr = cmd.ExecuteReader(CommandBehavior.Default);
                while (rdr.Read())
                    AxAeEntryBox3.Items.Add(rdr["UserID"], Strings.RTrim(Conversions.ToString(rdr["FullName"])));
                rdr.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Every drag over the recipient list is shown as a copy; the drop handler decides what to
        /// accept.
        /// </summary>
        private void ListView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Two drop formats are accepted: a record dictionary matching Functions.RecordArray, or a
        /// collection of selected tree nodes. Anything else is ignored.
        /// </summary>
        private void ListView1_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            SqlDataReader rResults;
            SqlCommand myResults;
            {
                var conn = new SqlConnection(Functions.ADONet);
                myResults = new SqlCommand();
                myResults.Connection = conn;
                conn.Open();
                // The format name is the runtime type name of Functions.RecordArray, so that field
                // must be non-null whenever something is dropped here.
                if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                {
                    if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead | Functions.PublicDragType == DragRecordType.ContactGroups)
                    {
                        foreach (DictionaryEntry record in Functions.RecordArray)
                        {
                            if (Functions.PublicDragType == DragRecordType.ContactGroups)
                            {
                                // The question is asked once per dropped group. Deleted contacts
                                // are excluded either way; answering Yes also keeps only contacts
                                // with mailinglist = 1.
                                if (Interaction.MsgBox("Would you like to remove contacts that have chosen not to be on the mailing list?", MsgBoxStyle.YesNo, "Remove Non-Mailing List Contacts?") == MsgBoxResult.Yes)
                                {
                                    myResults.CommandText = "Select ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = @ContactGroupID) and mailinglist = 1 and deleted = 0";
                                }
                                else
                                {
                                    myResults.CommandText = "Select ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = @ContactGroupID) and deleted = 0";
                                }

                                myResults.Parameters.Clear();
                                // The dictionary key is the group ID.
                                myResults.Parameters.AddWithValue("@ContactGroupID", record.Key);
                                rResults = myResults.ExecuteReader(CommandBehavior.Default);
                                while (rResults.Read())
                                    subs.LoadAContact(Conversions.ToInteger(rResults[0]), ListView1);
                                rResults.Close();
                            }
                            else if (Functions.PublicDragType == DragRecordType.Lead)
                            {
                                subs.LoadAContact2(Conversions.ToInteger(((UltraGridRow)record.Value).Cells["ContactID"].Value), ListView1, Conversions.ToInteger(((UltraGridRow)record.Value).Cells["SalesLeadID"].Value));
                            }
                            else if (Functions.PublicDragType == DragRecordType.Contact)
                            {
                                // Contact rows from a grid that has a SalesLeadID column are
                                // loaded the same way as leads.
                                if (((UltraGridRow)record.Value).Band.Columns.Exists("SalesLeadID"))
                                {
                                    subs.LoadAContact2(Conversions.ToInteger(((UltraGridRow)record.Value).Cells["ContactID"].Value), ListView1, Conversions.ToInteger(((UltraGridRow)record.Value).Cells["SalesLeadID"].Value));
                                }
                                else
                                {
                                    // Otherwise the dictionary key is the contact ID.
                                    subs.LoadAContact(Conversions.ToInteger(record.Key), ListView1);
                                }
                            }
                        }
                    }

                    conn.Close();
                }
                else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                {
                    var node = (SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                    foreach (UltraTreeNode myNode in node)
                    {
                        // here we are checking to see if the node has a tag that contains "Grc" that indicates that it is a group
                        // to add all of the contacts in the group instead of just an individual contact
                        if (myNode.Tag.GetType() == typeof(string) && myNode.Tag.ToString().Contains("Grc"))
                        {
                            if (Interaction.MsgBox("Would you like to remove contacts that have chosen not to be on the mailing list?", MsgBoxStyle.YesNo, "Remove Non-Mailing List Contacts?") == MsgBoxResult.Yes)
                            {
                                myResults.CommandText = "Select ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = @ContactGroupID) and mailinglist = 1 and deleted = 0";
                            }
                            else
                            {
                                myResults.CommandText = "Select ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = @ContactGroupID) and deleted = 0";
                            }

                            myResults.Parameters.Clear();
                            // The group ID is the tag with "Grc" removed; for example, "Grc42"
                            // gives "42".
                            myResults.Parameters.AddWithValue("@ContactGroupID", myNode.Tag.ToString().Replace("Grc", ""));
                            rResults = myResults.ExecuteReader();
                            while (rResults.Read())
                                subs.LoadAContact(Conversions.ToInteger(rResults[0]), ListView1);
                            rResults.Close();
                        }
                        // this process is followed when we are just adding an individual contact.
                        else if (myNode.Tag.GetType() == typeof(int))
                        {
                            // An int tag is a single contact ID. Nodes with tags of any other type
                            // are skipped.
                            subs.LoadAContact(Conversions.ToInteger(myNode.Tag), ListView1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the Add Template tool window for the active folder.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if(TreeView1.ActiveNode is not null)
            {
                // The active node must be a MergeFolderNode whose Tag is above zero. Other nodes
                // do nothing, and only a missing active node shows the message.
                if(TreeView1.ActiveNode is MergeFolderNode && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TreeView1.ActiveNode.Tag, 0, false)))
                {
                    NewDocTemplate newDoc = new NewDocTemplate(this);
                    newDoc.Dock = DockStyle.Fill;
                    // FID hands the folder ID to the new-template form.
                    newDoc.FID = Conversions.ToInteger(TreeView1.ActiveNode.Tag);
                    subs.AddV7ToolWindow(newDoc, "Add Mail Merge Template");
                    {
                        var folderNode = (MergeFolderNode)TreeView1.ActiveNode;
                        // The form's public check box is offered only in public folders, and only
                        // to users with the enterprise-wide right.
                        if(folderNode.FolderIsPublic)
                        {
                            newDoc.CheckBox1.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Add Enterprise-Wide Folders & Templates for Word Merge");
                        }
                        else
                        {
                            newDoc.CheckBox1.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                Interaction.MsgBox("Templates may only be added to sub-folders.  Please choose a subfolder to add a template to.");
                
            }
        }

        private void Button7_Click(System.Object sender, System.EventArgs e)
        {
            // The selected author's value is converted to an int; "New" gives 0, and so does no
            // selection.
            AuthorInfo newFrm = new AuthorInfo(this, Conversions.ToInteger(AxAeEntryBox1.Value));
            subs.AddV7ToolWindow(newFrm, "Define / Edit Author Information");
        }

        private void Button5_Click(System.Object sender, System.EventArgs e)
        {
            // Clears the recipients only; the mail option check boxes keep their current enabled
            // state.
            ListView1.Items.Clear();
        }

        private void Button4_Click(System.Object sender, System.EventArgs e)
        {
            ListView2.Items.Clear();
        }

        /// <summary>
        /// Delete removes the active recipient. When the list becomes empty, the e-mail and
        /// attachment options are disabled, and only the Add methods enable CheckBox2 again.
        /// </summary>
        private void ListView1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Delete:
                    {
                        if(ListView1.ActiveItem is not null)
                        {
                            ListView1.Items.Remove(ListView1.ActiveItem);
                        }
                        if(ListView1.Items.Count == 0)
                        {
                            CheckBox1.Enabled = false;
                            CheckBox2.Enabled = false;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Delete removes the active entry from the templates list.
        /// </summary>
        private void ListView2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Delete:
                    {
                        if(ListView2.ActiveItem is not null)
                        {
                            ListView2.Items.Remove(ListView2.ActiveItem);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Deletes the active tree node according to its level: levels 0 and 1 are handled as
        /// folders and level 2 as a template, while deeper nodes are left alone.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if(TreeView1.ActiveNode is not null && TreeView1.ActiveNode.Tag != null) {
                SqlConnection cnn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cnn.Open();
                
                if(TreeView1.ActiveNode is not null)
                {
                    switch(TreeView1.ActiveNode.Level)
                    {
                        case 0:
                            {
                                // GetNodeCount(true) counts all descendants, so a folder holding
                                // anything, whether folders or templates, is refused.
                                if(TreeView1.ActiveNode.GetNodeCount(true) > 0)
                                {
                                    Interaction.MsgBox("You may not delete folders while child items exist.");
                                    return;
                                }

                                MsgBoxResult w1 = Interaction.MsgBox("You are about to delete a template folder, it cannot be recovered once deleted.  Are you sure?", MsgBoxStyle.YesNo, "Confirm Folder Deletion");
                                if(w1 == MsgBoxResult.Yes)
                                {
                                    cmd.CommandText = "DeleteTemplateFolder @TemplateFolderID";
                                    cmd.Parameters.AddWithValue("@TemplateFolderID", TreeView1.ActiveNode.Tag);
                                    cmd.ExecuteNonQuery();
                                    TreeView1.Nodes.Remove(TreeView1.ActiveNode);
                                }

                                break;
                            }

                        case 1:
                            {
                                // Every level-1 folder needs the Edit Enterprise-Wide Templates
                                // right, whether it is public or private.
                                if(!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Edit Enterprise-Wide Templates"))
                                {
                                    Interaction.MsgBox("You do not have sufficient rights to perform this operation");
                                    return;
                                }

                                if(TreeView1.ActiveNode.GetNodeCount(true) > 0)
                                {
                                    Interaction.MsgBox("You may not delete folders while child items exist.");
                                    return;
                                }

                                if(TreeView1.ActiveNode.Tag != null)
                                {
                                    MsgBoxResult w2 = Interaction.MsgBox("You are about to delete a template folder, it cannot be recovered once deleted.  Are you sure?", MsgBoxStyle.YesNo, "Confirm Folder Deletion");
                                    if(w2 == MsgBoxResult.Yes)
                                    {
                                        cmd.CommandText = "DeleteTemplateFolder @TemplateFolderID";
                                        cmd.Parameters.AddWithValue("@TemplateFolderID", TreeView1.ActiveNode.Tag);
                                        cmd.ExecuteNonQuery();
                                        TreeView1.Nodes.Remove(TreeView1.ActiveNode);
                                    }
                                }

                                break;
                            }

                        case 2:
                            {
                                // A null scalar leaves w at 0, which is treated as a non-public
                                // template.
                                short w = 0;
                                cmd.CommandText = "CheckPublicTemplate @TemplateID";
                                cmd.Parameters.AddWithValue("@TemplateID", TreeView1.ActiveNode.Tag);
                                if(cmd.ExecuteScalar() is not null)
                                    w = Conversions.ToShort(cmd.ExecuteScalar());
                                if(w == 1)
                                {
                                    if(!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Edit Enterprise-Wide Templates"))
                                    {
                                        Interaction.MsgBox("You do not have sufficient rights to perform this operation");
                                        return;
                                    }
                                }

                                MsgBoxResult w3 = Interaction.MsgBox("You are about to delete a merge template, it cannot be recovered once deleted.  Are you sure?", MsgBoxStyle.YesNo, "Confirm Template Deletion");
                                if (w3 == MsgBoxResult.Yes)
                                {
                                    // The @TemplateID parameter added for CheckPublicTemplate is
                                    // still on the command and is reused here.
                                    cmd.CommandText = "DeleteWordTemplate @TemplateID";
                                    cmd.ExecuteNonQuery();
                                    // Removed from its parent's collection, because a level-2 node
                                    // is never at root level.
                                    TreeView1.ActiveNode.Parent.Nodes.Remove(TreeView1.ActiveNode);
                                }

                                break;
                            }
                    }
                }

                cnn.Close();
            }
        }

        /// <summary>
        /// Delete runs the Delete button's click handler. Enter adds the active node to the
        /// templates list unless its type is exactly MergeFolderNode.
        /// </summary>
        private void TreeView1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                Button3.PerformClick();
            }
            else if (e.KeyCode == Keys.Return && TreeView1.ActiveNode is not null && TreeView1.ActiveNode.GetType() != typeof(MergeFolderNode))
            {
                MoveTemplateToMerge();
            }
        }

        /// <summary>
        /// "New" opens the campaign manager in a tool window. Any other editor button key, such as
        /// "Refresh", reloads the active campaigns.
        /// </summary>
        private void cboCampaigns_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "New")
            {
                {
                    var campaignManager = new CampaignManager();
                    subs.AddV7ToolWindow(campaignManager, "Marketing Campaign Manager");
                }
            }
            else
            {
                ctlNewLead.LoadActiveCampaigns(cboCampaigns);
            }
        }

        private void Button6_Click(System.Object sender, System.EventArgs e)
        {
            // The merge needs at least one template, one recipient and an author value above zero,
            // which rules out the "New" entry and an empty selection. & evaluates all three tests,
            // but the outcome equals &&.
            if(Operators.ConditionalCompareObjectGreater(ListView2.Items.Count, 0, false) & Operators.ConditionalCompareObjectGreater(ListView1.Items.Count, 0, false) & Operators.ConditionalCompareObjectGreater(AxAeEntryBox1.Value, 0, false))
            {
                PerformMerge();
            }
            else
            {
                Interaction.MsgBox("You must have at least one template in the create list, at least one recipient and have an author chosen to perform this operation.");
            }
        }

        /// <summary>
        /// The e-mail options are usable only while e-mail is chosen. Disabling them leaves their
        /// Checked values as they were, and PerformMerge reads those values either way.
        /// </summary>
        private void CheckBox2_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if(CheckBox2.Checked)
            {
                CheckBox3.Enabled = true;
                CheckBox1.Enabled = true;
            }
            else
            {
                CheckBox3.Enabled = false;
                CheckBox1.Enabled = false;
            }
        }

        /// <summary>
        /// HTML and attachment exclude each other. Clearing the other box raises its handler, which
        /// does nothing for an unchecked box, so the two handlers do not loop.
        /// </summary>
        private void CheckBox3_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if(CheckBox3.Checked)
            {
                CheckBox1.Checked = false;
            }
        }

        private void CheckBox1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if(CheckBox1.Checked)
            {
                CheckBox3.Checked = false;
            }
        }

        /// <summary>
        /// Selecting "New" always allows opening the author form. An existing author may be edited
        /// by the user who owns it, or by anyone with the Manage Users right. Ownership compares
        /// Functions.UserID with the templateauthor row's UserID using Visual Basic object
        /// equality.
        /// </summary>
        private void AxAeEntryBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            if(AxAeEntryBox1.Text != "New")
            {
                SqlConnection cnn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cnn.Open();
                cmd.CommandText = "Select UserID from templateauthor where authorid = @AuthorID";
                cmd.Parameters.AddWithValue("@AuthorID", AxAeEntryBox1.Value);
                if(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Functions.UserID, cmd.ExecuteScalar(), false)))
                {
                    Button7.Enabled = true;
                }
                else
                {
                    Button7.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users");
                }

                cnn.Close();
            }
            else
            {
                Button7.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the active template's stored bytes to the desktop. The file name is the node text
        /// with every ".dot" removed, plus ".dot": "Letter.dot" stays "Letter.dot", "Welcome"
        /// becomes "Welcome.dot", and "Memo.dotx" becomes "Memox.dot". FileMode.Create overwrites
        /// an existing file.
        /// </summary>
        private void Button8_Click(System.Object sender, System.EventArgs e)
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cnn);
            cmd.CommandText = "Select Template From Templates where templateID = @TemplateID";
            // ActiveNode must be set, since its Tag is read without a null check.
            cmd.Parameters.AddWithValue("@TemplateID", TreeView1.ActiveNode.Tag);
            cnn.Open();
            var rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                string sFileName = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + Strings.Replace(TreeView1.ActiveNode.Text, ".dot", "", 1, -1, CompareMethod.Binary) + ".dot";
                using (FileStream fStream = new FileStream(sFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (BinaryWriter writer = new BinaryWriter(fStream))
                    {
                        byte[] template = (byte[])rdr["Template"];
                        writer.Write(template);
                    }
                }

                Interaction.MsgBox("Template Saved To Your Desktop");
            }
            rdr.Close();
            cnn.Close();
        }

        /// <summary>
        /// Adds the active tree node to the templates list with its text, its Tag as the template
        /// ID and its first image. The same template can be added more than once, and each copy is
        /// merged separately.
        /// </summary>
        public void MoveTemplateToMerge()
        {
            UltraTreeNode selnode = TreeView1.ActiveNode;
            if (selnode is null)
                return;
            var nItem = new UltraListViewItem();
            nItem.Value = selnode.Text;
            ListView2.Items.Add(nItem);
            nItem.Tag = selnode.Tag;
            // Reads LeftImages[0]; every node that LoadTemplates and Button1_Click create gets one
            // image.
            nItem.Appearance.Image = selnode.LeftImages[0];
            nItem.Appearance.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
        }

        private void TreeView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click adds any active node whose type is not exactly MergeFolderNode.
            if (TreeView1.ActiveNode is not null && (TreeView1.ActiveNode.GetType() != typeof(MergeFolderNode)))
            {
                MoveTemplateToMerge();
            }
        }

        private void TreeView1_MouseDown1(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any mouse button makes the node under the pointer active, so the buttons and keys
            // act on that node. Clicking empty space keeps the previous active node.
            var pt = new Point(e.X, e.Y);
            UltraTreeNode selnode = TreeView1.GetNodeFromPoint(pt);
            if (selnode is null)
                return;
            TreeView1.ActiveNode = selnode;
        }

        private void AxAeEntryBox2_ValueChanged(object sender, EventArgs e)
        {
            // Information.IsDate on a null Value is false, so clearing the date hides the
            // assign-to row again; PerformMerge reads that visibility.
            if(Information.IsDate(AxAeEntryBox2.Value))
            {
                UltraLabel4.Visible = true;
                AxAeEntryBox3.Visible = true;
            }
            else
            {
                UltraLabel4.Visible = false;
                AxAeEntryBox3.Visible = false;
            }
        }

        private void cboCampaigns_SelectionChanged(object sender, EventArgs e)
        {
            // A selected campaign enables the salesperson and interest fields used by the lead
            // inserts in PerformMerge.
            if(cboCampaigns.SelectedIndex > -1)
            {
                txtInterestedIn.Enabled = true;
                cboSalesperson.Enabled = true;
            }
            else
            {
                txtInterestedIn.Enabled = false;
                cboSalesperson.Enabled = false;
            }
        }
    }
}
