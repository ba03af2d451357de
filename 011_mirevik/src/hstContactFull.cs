/*
 * A WinForms control that merges a contact's full history from nine stored procedures into one
 * table and shows it in a grid hosted by a GridTemplate. The constructor builds a four-item
 * document context menu, stores the history type and contact ID, then loads the data once.
 * Double-clicking a row dispatches on its Type cell to the matching window or document action. A
 * mouse press decides whether the document menu is attached to the grid, and that menu's items act
 * on the active row's RecordID. The grid and menu-item property setters detach their handlers from
 * the old instance before attaching them to the new one.
 */
namespace mirevik
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic.CompilerServices;

    public class hstContactFull : UserControl
    {
        /// <summary>
        /// Host control created on the first LoadHistory call; its grid becomes hstGrid, and its
        /// currentColumn is checked on mouse down.
        /// </summary>
        private GridTemplate hstControl;
        private UltraGrid _hstGrid;
        /// <summary>
        /// The contact ID that every history procedure receives, also passed to the note and
        /// follow-up windows.
        /// </summary>
        private int MyRecord;
        /// <summary>
        /// Only used when building the follow-up window; notes always open with
        /// HistoryType.Contact.
        /// </summary>
        private HistoryType hType;
        private IContainer components;
        private ContextMenu _DocumentMenu;
        private MenuItem _MenuItem211;
        private MenuItem _MenuItem221;
        private MenuItem _MenuItem222;
        private MenuItem _MenuItem212;

        internal virtual UltraGrid hstGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._hstGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the previous grid first keeps each grid from holding more than one
                // subscription to these handlers. Passing null only detaches.
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                    this._hstGrid.MouseDown -= new MouseEventHandler(this.hstGrid_MouseDown);
                }
                this._hstGrid = value;
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                    this._hstGrid.MouseDown += new MouseEventHandler(this.hstGrid_MouseDown);
                }
            }
        }

        /// <summary>
        /// MyRecord must be set before LoadHistory, because the queries append it to each procedure
        /// name.
        /// </summary>
        public hstContactFull(HistoryType historyType, int objectID)
        {
            this.InitializeComponent();
            this.hType = historyType;
            this.MyRecord = objectID;
            this.LoadHistory();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual ContextMenu DocumentMenu
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._DocumentMenu;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DocumentMenu = value;
            }
        }

        internal virtual MenuItem MenuItem211
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem211;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap pattern as hstGrid. InitializeComponent writes the backing fields
                // directly and hooks Click there, so these setters only run on later assignments.
                if (this._MenuItem211 != null)
                {
                    this._MenuItem211.Click -= new EventHandler(this.OpenDocument);
                }
                this._MenuItem211 = value;
                if (this._MenuItem211 != null)
                {
                    this._MenuItem211.Click += new EventHandler(this.OpenDocument);
                }
            }
        }

        internal virtual MenuItem MenuItem221
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem221;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem221 != null)
                {
                    this._MenuItem221.Click -= new EventHandler(this.MenuItem221_Click);
                }
                this._MenuItem221 = value;
                if (this._MenuItem221 != null)
                {
                    this._MenuItem221.Click += new EventHandler(this.MenuItem221_Click);
                }
            }
        }

        internal virtual MenuItem MenuItem222
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem222;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem222 != null)
                {
                    this._MenuItem222.Click -= new EventHandler(this.MenuItem222_Click);
                }
                this._MenuItem222 = value;
                if (this._MenuItem222 != null)
                {
                    this._MenuItem222.Click += new EventHandler(this.MenuItem222_Click);
                }
            }
        }

        internal virtual MenuItem MenuItem212
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem212;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem212 != null)
                {
                    this._MenuItem212.Click -= new EventHandler(this.MenuItem212_Click);
                }
                this._MenuItem212 = value;
                if (this._MenuItem212 != null)
                {
                    this._MenuItem212.Click += new EventHandler(this.MenuItem212_Click);
                }
            }
        }

        /// <summary>
        /// Each menu item's Index matches its position in the AddRange array, so the menu reads
        /// Open, Save As, Send, Properties.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            this._DocumentMenu = new ContextMenu();
            this._MenuItem211 = new MenuItem();
            this._MenuItem211.Click += new EventHandler(this.OpenDocument);
            this._MenuItem221 = new MenuItem();
            this._MenuItem221.Click += new EventHandler(this.MenuItem221_Click);
            this._MenuItem222 = new MenuItem();
            this._MenuItem222.Click += new EventHandler(this.MenuItem222_Click);
            this._MenuItem212 = new MenuItem();
            this._MenuItem212.Click += new EventHandler(this.MenuItem212_Click);
            this._DocumentMenu.MenuItems.AddRange(new MenuItem[] { this._MenuItem211, this._MenuItem221, this._MenuItem222, this._MenuItem212 });
            this._MenuItem211.Index = 0;
            this._MenuItem211.Text = "Open";
            this._MenuItem221.Index = 1;
            this._MenuItem221.Text = "Save Document As";
            this._MenuItem222.Index = 2;
            this._MenuItem222.Text = "Send To Mail Recipient";
            this._MenuItem212.Index = 3;
            this._MenuItem212.Text = "Document Properties";
            base.Text = "Contact History";
        }

        /// <summary>
        /// Reuses one adapter and table, changing only the command text between calls, so all nine
        /// result sets land in a single DataTable.
        /// </summary>
        private void LoadHistory()
        {
            this.Cursor = Cursors.WaitCursor;
            // The host is created only once; a later call would reuse the same grid and rebind it
            // to a fresh table.
            if (this.hstControl == null)
            {
                this.hstControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
                this.hstControl.Dock = DockStyle.Fill;
                this.Controls.Add(this.hstControl);
                this.hstControl.Show();
                // Assigning through the property rather than the field is what attaches the
                // double-click and mouse-down handlers.
                this.hstGrid = this.hstControl.grid;
            }
            DataTable table = new DataTable("FullContactHistory");
            // The adapter opens and closes this connection around each Fill, because the
            // connection is not opened here.
            SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
            SqlCommand selectCommand = new SqlCommand();
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
            selectCommand.Connection = selectConnection;
            // The default command type is text, so this runs as a batch that calls the procedure
            // with the contact ID as its argument, for example "LoadContactNoteHistory 42" for
            // contact 42.
            selectCommand.CommandText = "LoadContactNoteHistory " + this.MyRecord;
            // The first Fill creates the columns from its result set. Each later Fill appends rows
            // and adds any columns not yet present. Rows from a procedure lacking a column get
            // null there.
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactFollowUpHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactDocumentationHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactPhoneCallHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactCalendarEventHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactMailMergeHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactLeadHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactProjectHistory " + this.MyRecord;
            adapter.Fill(table);
            selectCommand.CommandText = "LoadContactSupportIncidentHistory " + this.MyRecord;
            adapter.Fill(table);
            // Binding happens only after all nine fills, so the grid sees the merged table once.
            this.hstGrid.DataSource = table;
            this.hstGrid.DataBind();
            this.hstControl.GridName = "New Contact Full History";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the grid's active row, not a passed-in row, so callers rely on the active row
        /// being the one the user picked.
        /// </summary>
        private void OpenNote(object sender, EventArgs e)
        {
            if (this.hstGrid.ActiveRow != null)
            {
                subs.OpenNote(HistoryType.Contact, Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), this.MyRecord);
            }
        }

        private void OpenFollowUp(object sender, EventArgs e)
        {
            if (this.hstGrid.ActiveRow != null)
            {
                // AssignedTo is unboxed as int when present; a DBNull in that column is passed as a
                // null assignee.
                object assignedTo = this.hstGrid.ActiveRow.Cells["AssignedTo"].Value;
                ctlFollowUp control = new ctlFollowUp(this.hType, Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), this.MyRecord, (assignedTo == null || assignedTo == DBNull.Value) ? null : new int?((int)assignedTo));
                subs.AddDXToolWindow(control, "Follow-Up", null);
            }
        }

        private void OpenDocument(object sender, EventArgs e)
        {
            if (this.hstGrid.ActiveRow != null)
            {
                // RecordID is treated as the document key, which is looked up in ContactDocuments
                // by ContactDocumentID with ContactID as the owning column, before the document is
                // opened.
                Document documentFromEmanageDocument = DocumentManager.GetDocumentFromMirevikDocument("ContactDocuments", "ContactDocumentID", "ContactID", Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), DocumentMapping.DocumentTypes.Contact);
                DocumentManager.OpenDocument(documentFromEmanageDocument);
            }
        }

        private void MenuItem221_Click(object sender, EventArgs e)
        {
            if (this.hstGrid.ActiveRow != null)
            {
                // Same lookup as OpenDocument; the resolved document is handed to the save routine
                // instead.
                Document documentFromEmanageDocument = DocumentManager.GetDocumentFromMirevikDocument("ContactDocuments", "ContactDocumentID", "ContactID", Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), DocumentMapping.DocumentTypes.Contact);
                DocumentManager.SaveDocument(documentFromEmanageDocument);
            }
        }

        private void MenuItem222_Click(object sender, EventArgs e)
        {
            if (this.hstGrid.ActiveRow != null)
            {
                // Same lookup again, with the document passed on for sending as an email.
                Document documentFromEmanageDocument = DocumentManager.GetDocumentFromMirevikDocument("ContactDocuments", "ContactDocumentID", "ContactID", Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), DocumentMapping.DocumentTypes.Contact);
                DocumentManager.SendDocumentAsEmail(documentFromEmanageDocument);
            }
        }

        private void MenuItem212_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the Type text. Project, help desk and service ticket rows use e.Row's
        /// RecordID, while notes, follow-ups and documents go through helpers that read the active
        /// row.
        /// </summary>
        private void hstGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows that are not data rows carry no history cells, so they are ignored.
            if (e.Row.IsDataRow)
            {
                // A DBNull or non-string Type yields null through the as-cast, so such rows do
                // nothing.
                string type = e.Row.Cells["Type"].Value as string;
                if (type != null)
                {
                    // Only six Type values are handled, so rows of any other type, such as phone
                    // calls or mail merges, are left inert on double-click.
                    if (type == "Project")
                    {
                        subs.openProject(Conversions.ToInteger(e.Row.Cells["RecordID"].Value));
                    }
                    else if (type == "Note")
                    {
                        // Null sender and args are fine because OpenNote ignores both.
                        this.OpenNote(null, null);
                    }
                    else if (type == "Follow-Up")
                    {
                        this.OpenFollowUp(null, null);
                    }
                    else if (type == "Document")
                    {
                        this.OpenDocument(null, null);
                    }
                    else if (type == "Help Desk Incident")
                    {
                        subs.OpenHDSubWindow(Conversions.ToInteger(e.Row.Cells["RecordID"].Value), "");
                    }
                    else if (type == "Service Ticket")
                    {
                        // The three trailing zeros are passed as they stand; only the ticket ID
                        // comes from the row.
                        subs.STicket(Conversions.ToInteger(e.Row.Cells["RecordID"].Value), 0, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// The menu is chosen on every button press, so it reflects whichever row is active at that
        /// moment.
        /// </summary>
        private void hstGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Off a column header, the grid offers the document menu on a documentation row and
            // no menu elsewhere.
            if (this.hstControl.currentColumn == null)
            {
                this.hstGrid.ContextMenu = this.hstGrid.ActiveRow != null && this.hstGrid.ActiveRow.IsDataRow && this.hstGrid.ActiveRow.Cells["Type"].Value as string == "Document" ? this.DocumentMenu : null;
            }
        }
    }
}
