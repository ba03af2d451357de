/*
 * Shows and edits a document's metadata in a WinForms user control: its name, type, keywords, and
 * the public, customer-viewable and current-version flags. The constructor that takes a Document
 * copies its values into the editors and fills the type drop-down from the document's mapping type
 * and the division of its parent record. It then enables or disables editors by ownership and the
 * logged-in user's rights. Save copies the editors back into that same Document, runs an UPDATE on
 * the table and key column named by its mapping, renames and restyles a TreeNode passed as the
 * control, and raises DocumentChanged. The rType property fills the type list by drag record type
 * instead, using whatever CorpDivID holds at that moment.
 */
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The panel edits the Document object it was given in place, so the caller sees the new values
    /// even before DocumentChanged fires.
    /// </summary>
    public class DocumentProperties : UserControl
    {
        #region Constructor

        /// <summary>
        /// The document being edited; Save reads from and writes to this same instance, and returns
        /// at once when it is null.
        /// </summary>
        private Document _document;
        /// <summary>
        /// The UI item that shows the document, held as object; Save renames and restyles it only
        /// when it is a TreeNode.
        /// </summary>
        private object _control;
        private UltraCheckEditor _chkCustView;

        internal virtual UltraCheckEditor chkCustView
        {
            // Synchronized makes each accessor lock on this instance, so one thread's get or set
            // waits for another's on the same panel.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._chkCustView;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkCustView = value;
            }
        }
        private UltraCheckEditor _chkPub;

        internal virtual UltraCheckEditor chkPub
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._chkPub;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkPub = value;
            }
        }
        private UltraComboEditor _cboDocumentType;

        internal virtual UltraComboEditor cboDocumentType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._cboDocumentType;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._cboDocumentType = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel6 = value;
            }
        }
        private UltraTextEditor _txtKeywords;

        internal virtual UltraTextEditor txtKeywords
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._txtKeywords;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtKeywords = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel3 = value;
            }
        }
        private UltraTextEditor _txtFriendlyName;

        internal virtual UltraTextEditor txtFriendlyName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._txtFriendlyName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtFriendlyName = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel2 = value;
            }
        }
        private UltraCheckEditor _chkCurrent;

        internal virtual UltraCheckEditor chkCurrent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._chkCurrent;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkCurrent = value;
            }
        }
        private Infragistics.Win.Misc.UltraButton _btnSave;

        internal virtual Infragistics.Win.Misc.UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._btnSave;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is removed from the old button before the new one is stored, so each
                // swap through this setter moves the Save handler from the old button to the new
                // one.
                if (this._btnSave != null)
                {
                    this._btnSave.Click -= new EventHandler(this.Button1_Click);
                }

                this._btnSave = value;
                if (this._btnSave != null)
                {
                    this._btnSave.Click += new EventHandler(this.Button1_Click);
                }
            }
        }

        /// <summary>
        /// Division id passed to subs.LoadDropDownInfra whenever the document type list is filled,
        /// by the Document constructor and by the rType setter.
        /// </summary>
        public int CorpDivID
        {
            get
            {
                return this.cdivID;
            }
            set
            {
                this.cdivID = value;
            }

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="recordtype">The record type for our document</param>
        public DocumentProperties(DragRecordType recordtype)
        {
            // This constructor leaves _document and _control null, so Save does nothing on a
            // panel built this way.
            this.InitializeComponent();

            this.CorpDivID = this.cdivID;
            // The friendly name can be edited only when exactly one record is in
            // Functions.RecordArray; with none or with several the field is locked.
            if (Functions.RecordArray.Count == 1)
            {
                this.txtFriendlyName.Enabled = true;
            }
            else
            {
                this.txtFriendlyName.Enabled = false;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="document">Our Passed Document</param>
        /// <param name="control">Our Passed Control</param>
        public DocumentProperties(ref Document document, ref object control)
        {
            // InitializeComponent must run first, because the editors filled below are created
            // there.
            this.InitializeComponent();

            // set our variables
            this._document = document;
            this._control = control;

            // fill in our boxes
            this.txtFriendlyName.Text = this._document.DocumentName;

            // The stored type is put into the combo before the switch below reloads its list for
            // the mapping's type.
            this.cboDocumentType.Value = (object)this._document.EMDocumentType;


            this.chkPub.Checked = this._document.IsPublic;
            this.chkCustView.Checked = this._document.CustomerViewable;

            this.chkCurrent.Checked = this._document.IsCurrentVersion;

            this.txtKeywords.Text = this._document.KeywordDescription;


            // make sure our document is valid
            if (this._document.DocumentMap != null)
            {
                // The division is looked up from the parent id as a project history record, and it
                // selects which division's list of types gets loaded.
                this.CorpDivID = subs.getDivisionFromRecord(HistoryType.Project, _document.ParentID);

                // A property cannot be passed by ref in C#, so the combo is copied to a local,
                // passed by ref, and assigned back through the setter after each load.
                Infragistics.Win.UltraWinEditors.UltraComboEditor cboType = this.cboDocumentType;

                // Each mapping type loads its own named list; Asset uses the company asset list,
                // and a type with no case leaves the combo as InitializeComponent built it.
                switch (this._document.DocumentMap.Type)
                {
                    case DocumentMapping.DocumentTypes.Company:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Company Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.Contact:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Contact Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.Project:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Project Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.ServiceAgreement:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Service Agreement Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.ServiceTicket:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Service Ticket Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.ServiceableItem:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Serviceable Item Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.Employee:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Employee Document Types");
                        this.cboDocumentType = cboType;
                        break;

                    case DocumentMapping.DocumentTypes.Asset:

                        subs.LoadDropDownInfra(this.CorpDivID, ref cboType, "Company Asset Document Types");
                        this.cboDocumentType = cboType;
                        break;
                }

            }

            // disable the public checkbox if current user is not logged in user
            if (Functions.UserID != this._document.UserID)
            {
                // next part checks our permits
                if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can View Private Documents"))
                {
                    // Only for a document owned by someone else and a user without the
                    // private-documents right are the public flag, name and type locked; keywords
                    // stay editable.
                    this.chkPub.Enabled = false;

                    // all enable/disable
                    this.txtFriendlyName.Enabled = false;
                    this.cboDocumentType.Enabled = false;
                }

                // The current-version flag follows this right only for other users' documents; on
                // the user's own documents it keeps its enabled state from the designer.
                this.chkCurrent.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Document Current and Not-Current Version");
            }


            // to enforce to allow our customer to view our documents online
            chkCustView.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Documents Customer Viewable");
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch does nothing;
            // base.Dispose still disposes the child controls added to Controls.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Our document changed event handler
        /// </summary>
        public event DocumentChangedHandler DocumentChanged;
        /// <summary>
        /// Delegate for DocumentChanged
        /// </summary>
        public delegate void DocumentChangedHandler(Document doc);

        #endregion

        #region Method

        /// <summary>
        /// Our save button
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // A panel built with the record-type constructor has no document, so Save ends here
            // without touching the database or raising the event.
            if (this._document == null)
                return;

            // create our database objects
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            // One command on one connection carries the single UPDATE below.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            // set our conencions
            cmd.Connection = connection;

            // update our document item
            this._document.EMDocumentType = Conversions.ToString(cboDocumentType.Value);
            // The editors are copied into the document before any database work, so the in-memory
            // object changes even when there is no mapping and no UPDATE runs.
            this._document.DocumentName = this.txtFriendlyName.Text;
            this._document.IsPublic = this.chkPub.Checked;
            this._document.CustomerViewable = this.chkCustView.Checked;
            this._document.IsCurrentVersion = this.chkCurrent.Checked;
            this._document.KeywordDescription = this.txtKeywords.Text;

            // update our database table
            if (_document.DocumentMap != null)
            {
                // The connection is opened only when there is a mapping to update.
                connection.Open();
                // Table and key column names come from the document's mapping and are joined into
                // the SQL text, while every value goes through a parameter.
                cmd.CommandText = "UPDATE " + _document.DocumentMap.Table + " SET Keywords = @Keywords, CurrentDocument = @CurrentDocument, DocumentName = @DocumentName, DocumentType = @DocumentType, Pub = @Pub, CustomerViewable = @CustomerViewable WHERE " + _document.DocumentMap.Column + " = @DocumentID";
                // A null string is sent as an empty string, so the column receives "" rather than
                // a null parameter value.
                cmd.Parameters.AddWithValue("@Keywords", (object)_document.KeywordDescription ?? "");
                // Booleans are written as 1 or 0, for example a current document gives
                // CurrentDocument = 1.
                cmd.Parameters.AddWithValue("@CurrentDocument", _document.IsCurrentVersion ? 1 : 0);
                cmd.Parameters.AddWithValue("@DocumentName", (object)_document.DocumentName ?? "");
                cmd.Parameters.AddWithValue("@DocumentType", (object)_document.EMDocumentType ?? "");
                cmd.Parameters.AddWithValue("@Pub", _document.IsPublic ? 1 : 0);
                cmd.Parameters.AddWithValue("@CustomerViewable", _document.CustomerViewable ? 1 : 0);
                // The row is matched on the mapping's DocumentID, sent as "" when that id is null.
                cmd.Parameters.AddWithValue("@DocumentID", (object)_document.DocumentMap.DocumentID ?? "");
                cmd.ExecuteNonQuery();
                // Close releases the connection after the UPDATE finishes.
                connection.Close();
            }


            // do we have a valid control object
            if (_control != null)
            {
                // is this a valid TreeNode we dealing with
                if (_control.GetType().ToString() == "System.Windows.Forms.TreeNode")
                {
                    ((TreeNode)_control).Text = this._document.DocumentName;

                    // The node's text takes the new name; a current version is drawn in the
                    // explorer's font as regular, any other version in strikeout, and
                    // DocumentChanged is raised after this whether or not a node was updated.
                    if (_document.IsCurrentVersion)
                    {
                        ((TreeNode)_control).NodeFont = new Font(Functions.ShowExplorer.Font, FontStyle.Regular);
                    }
                    else
                    {
                        ((TreeNode)_control).NodeFont = new Font(Functions.ShowExplorer.Font, FontStyle.Strikeout);
                    }
                }
            }

            // raise our event
            if (DocumentChanged != null)
                DocumentChanged(this._document);
        }

        #endregion

        /// <summary>
        /// Backing store for CorpDivID; it stays 0 until a caller or the Document constructor sets
        /// it.
        /// </summary>
        private int cdivID;

        /// <summary>
        /// Designer container; nothing in this class assigns it, so it stays null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Setting this reloads the type list right away with the current CorpDivID, so CorpDivID
        /// must be set before rType for the right division's list to load.
        /// </summary>
        public DragRecordType rType
        {
            get
            {
                return recType;
            }
            set
            {
                // The value is stored before the list loads, so the getter returns it even for a
                // type with no case below.
                recType = value;
                switch (value)
                {
                    case DragRecordType.Contact:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboContact = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboContact, "Contact Document Types");
                        this.cboDocumentType = cboContact;
                        break;
                    case DragRecordType.Project:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboProject = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboProject, "Project Document Types");
                        this.cboDocumentType = cboProject;
                        break;
                    case DragRecordType.ServiceableItem:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboServiceableItem = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboServiceableItem, "Serviceable Item Document Types");
                        this.cboDocumentType = cboServiceableItem;
                        break;
                    case DragRecordType.ServiceTicket:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboService = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboService, "Service Ticket Document Types");
                        this.cboDocumentType = cboService;
                        break;
                    // Help desk records share the service ticket list of types.
                    case DragRecordType.HelpDesk:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboHelpDesk = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboHelpDesk, "Service Ticket Document Types");
                        this.cboDocumentType = cboHelpDesk;
                        break;
                    case DragRecordType.Asset:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboAsset = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboAsset, "Company Asset Document Types");
                        this.cboDocumentType = cboAsset;
                        break;
                    case DragRecordType.ServiceAgreement:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboSA = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboSA, "Service Agreement Document Types");
                        this.cboDocumentType = cboSA;
                        break;
                    case DragRecordType.Company:
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany = cboDocumentType;
                        subs.LoadDropDownInfra(CorpDivID, ref cboCompany, "Company Document Types");
                        this.cboDocumentType = cboCompany;
                        break;
                }
            }
        }

        /// <summary>
        /// Backing store for rType; it is written before that setter loads any list.
        /// </summary>
        private DragRecordType recType;

        /// <summary>
        /// Builds every editor and label, wires Save straight onto the field rather than through
        /// the btnSave setter, and brackets setup with BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout. The tab order is name, keywords, type, then the three
        /// checkboxes and Save.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            this._chkCustView = new UltraCheckEditor();
            this._chkPub = new UltraCheckEditor();
            this._cboDocumentType = new UltraComboEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._txtKeywords = new UltraTextEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._txtFriendlyName = new UltraTextEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._chkCurrent = new UltraCheckEditor();
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._btnSave.Click += new EventHandler(this.Button1_Click);
            ((System.ComponentModel.ISupportInitialize)this._cboDocumentType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtKeywords).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFriendlyName).BeginInit();
            this.SuspendLayout();
            //
            //_chkCustView
            //
            this._chkCustView.Location = new Point(115, 145);
            this._chkCustView.Name = "_chkCustView";
            this._chkCustView.Size = new Size(210, 16);
            this._chkCustView.TabIndex = 342;
            this._chkCustView.Text = "Viewable By Customers on the Web";
            //
            //_chkPub
            //
            this._chkPub.Location = new Point(115, 164);
            this._chkPub.Name = "_chkPub";
            this._chkPub.Size = new Size(155, 16);
            this._chkPub.TabIndex = 341;
            this._chkPub.Text = "This Is A Public Document";
            //
            //_cboDocumentType
            //
            this._cboDocumentType.AutoSize = false;
            this._cboDocumentType.Location = new Point(109, 41);
            this._cboDocumentType.Name = "_cboDocumentType";
            this._cboDocumentType.Size = new Size(216, 20);
            this._cboDocumentType.TabIndex = 340;
            //
            //_UltraLabel6
            //
            Appearance1.ForeColor = Color.LightSlateGray;
            Appearance1.TextTrimming = Infragistics.Win.TextTrimming.None;
            this._UltraLabel6.Appearance = Appearance1;
            this._UltraLabel6.Location = new Point(14, 44);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new Size(90, 18);
            this._UltraLabel6.TabIndex = 339;
            this._UltraLabel6.Text = "Document Type";
            this._UltraLabel6.UseAppStyling = false;
            //
            //_txtKeywords
            //
            this._txtKeywords.AutoSize = false;
            this._txtKeywords.Location = new Point(109, 66);
            this._txtKeywords.Multiline = true;
            this._txtKeywords.Name = "_txtKeywords";
            this._txtKeywords.Size = new Size(216, 71);
            this._txtKeywords.TabIndex = 338;
            //
            //_UltraLabel3
            //
            Appearance2.ForeColor = Color.LightSlateGray;
            Appearance2.TextTrimming = Infragistics.Win.TextTrimming.None;
            this._UltraLabel3.Appearance = Appearance2;
            this._UltraLabel3.Location = new Point(14, 69);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new Size(66, 15);
            this._UltraLabel3.TabIndex = 337;
            this._UltraLabel3.Text = "Keywords";
            this._UltraLabel3.UseAppStyling = false;
            //
            //_txtFriendlyName
            //
            this._txtFriendlyName.AutoSize = false;
            this._txtFriendlyName.Location = new Point(109, 16);
            this._txtFriendlyName.Name = "_txtFriendlyName";
            this._txtFriendlyName.Size = new Size(216, 20);
            this._txtFriendlyName.TabIndex = 336;
            //
            //_UltraLabel2
            //
            Appearance3.ForeColor = Color.LightSlateGray;
            Appearance3.TextTrimming = Infragistics.Win.TextTrimming.None;
            this._UltraLabel2.Appearance = Appearance3;
            this._UltraLabel2.Location = new Point(14, 19);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new Size(84, 15);
            this._UltraLabel2.TabIndex = 335;
            this._UltraLabel2.Text = "Friendly Name";
            this._UltraLabel2.UseAppStyling = false;
            //
            //_chkCurrent
            //
            this._chkCurrent.Location = new Point(115, 183);
            this._chkCurrent.Name = "_chkCurrent";
            this._chkCurrent.Size = new Size(155, 16);
            this._chkCurrent.TabIndex = 343;
            this._chkCurrent.Text = "Current Version";
            //
            //_btnSave
            //
            this._btnSave.Font = new Font("Tahoma", 7.75f);
            this._btnSave.Location = new Point(285, 205);
            this._btnSave.Name = "_btnSave";
            this._btnSave.ShowFocusRect = false;
            this._btnSave.Size = new Size(40, 20);
            this._btnSave.TabIndex = 344;
            this._btnSave.Text = "Save";
            //
            //DocumentProperties
            //
            this.BackColor = Color.FromArgb(36, 36, 36);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._chkCurrent);
            this.Controls.Add(this._chkCustView);
            this.Controls.Add(this._chkPub);
            this.Controls.Add(this._cboDocumentType);
            this.Controls.Add(this._UltraLabel6);
            this.Controls.Add(this._txtKeywords);
            this.Controls.Add(this._UltraLabel3);
            this.Controls.Add(this._txtFriendlyName);
            this.Controls.Add(this._UltraLabel2);
            this.Name = "DocumentProperties";
            this.Size = new Size(342, 236);
            ((System.ComponentModel.ISupportInitialize)this._cboDocumentType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtKeywords).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFriendlyName).EndInit();
            this.ResumeLayout(false);
        }
    }
}
