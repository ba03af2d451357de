/*
 * Shows the documents attached to one record (company, contact, project, service ticket and so on)
 * in an editable grid. Below the grid is a history grid for the selected document, and on the
 * right an optional preview pane. The constructor uses the HistoryType to choose the document
 * type, the drop-down lists and the recent-record type, builds both GridTemplate grids, subscribes
 * to upload events, and then calls ShowDocuments. ShowDocuments sets TableName and DBCol, and
 * every later cell edit and row selection builds its SQL from them. Selecting a row loads its
 * history, caches a Document object in the row, and can write the file to a local preview folder.
 * The static UploadDoc either uploads a local file or copies a briefcase document row into a
 * record's document table.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public class hstDocuments : UserControl
    {
        /// <summary>
        /// Wraps the attached-documents grid. The constructor creates it, docks it in Panel3 and
        /// assigns its inner grid to hstGrid. Its DocumentType string, set by ShowDocuments, is
        /// also what DocumentUploaded2 matches uploaded files against.
        /// </summary>
        private GridTemplate hstControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
        /// <summary>
        /// Id of the record whose documents are listed. ShowDocuments appends it to the load
        /// procedure call, and the upload event handlers compare it with the ids they receive to
        /// decide whether a refresh applies to this control.
        /// </summary>
        private int MyRecord;
        /// <summary>
        /// The kind of record being shown. Almost every switch in the class branches on it:
        /// drop-down lists, load procedures, table and column names, history procedures and the
        /// gallery-image rule.
        /// </summary>
        private HistoryType hType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboGridDocType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSecurityLevel;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private Panel _Panel4;
        private Jam.Shell.ShellFilePreview _ShellFilePreview1;
        /// <summary>
        /// Second grid wrapper, placed in pnlHist. It shows the history rows of the document
        /// selected in hstGrid and is filled by hstGrid_AfterSelectChange.
        /// </summary>
        private GridTemplate UserHistoryCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid UserHistoryGrid;
        private DevExpress.XtraEditors.SimpleButton Refresh;
        private Panel pnlRefresh;
        /// <summary>
        /// Recent-record type stamped on each Document built for a row that is not a punch list
        /// when that row is selected. The constructor sets it; Lead rows get the Contact value.
        /// </summary>
        private Document.RecentTypes rType;
        private Panel _Panel1;
        private Panel _Panel3;
        private Splitter _Splitter2;
        private Panel _pnlHist;
        private IContainer components;
        private Rectangle dragRect;
        /// <summary>
        /// Set by the constructor from hType. Lead shares Contact's value, and any HistoryType
        /// without a case keeps the enum's default.
        /// </summary>
        private DocumentMapping.DocumentTypes _documentType;
        private Splitter splitter1;
        /// <summary>
        /// Prefix of the key column in the UPDATE statements built by hstGrid_AfterCellUpdate. For
        /// example "Equipment" becomes the column EquipmentDocumentID. ShowDocuments assigns it
        /// after a successful load.
        /// </summary>
        private string DBCol;
        /// <summary>
        /// Document table for the current record type, such as "ProjectDocuments". ShowDocuments
        /// assigns it, and both the cell-update SQL and subs.BuildDocument read it.
        /// </summary>
        private string TableName;

        // UserControl overrides dispose to clean up the component list.

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _hstGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old grid before attaching to the new one keeps exactly one
                // set of the four handlers on whichever grid is current. The constructor assigns
                // hstControl.grid through this setter, and that assignment is what attaches them.
                if (_hstGrid != null)
                {
                    _hstGrid.AfterEnterEditMode -= hstGrid_AfterEnterEditMode;
                    _hstGrid.AfterExitEditMode -= hstGrid_AfterExitEditMode;
                    _hstGrid.AfterSelectChange -= hstGrid_AfterSelectChange;
                    _hstGrid.BeforeEnterEditMode -= hstGrid_BeforeEnterEditMode;
                }

                _hstGrid = value;
                if (_hstGrid != null)
                {
                    // AfterCellUpdate is not wired here. The enter and exit edit mode handlers add
                    // and remove it, so values that code sets outside edit mode, such as the
                    // cached Document cell, are not written back to the database.
                    _hstGrid.AfterEnterEditMode += hstGrid_AfterEnterEditMode;
                    _hstGrid.AfterExitEditMode += hstGrid_AfterExitEditMode;
                    _hstGrid.AfterSelectChange += hstGrid_AfterSelectChange;
                    _hstGrid.BeforeEnterEditMode += hstGrid_BeforeEnterEditMode;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridDocType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboGridDocType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Plain setter with no events. The constructor replaces this combo through a ref
                // call and writes the result back here.
                _cboGridDocType = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboSecurityLevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboSecurityLevel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboSecurityLevel = value;
            }
        }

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
                // InitializeComponent writes the backing field directly and subscribes to these
                // same two events itself. This setter therefore only rewires handlers if the
                // splitter is replaced after construction.
                if (_UltraSplitter1 != null)
                {
                    _UltraSplitter1.CollapsedChanged -= UltraSplitter1_CollapsedChanged;
                    _UltraSplitter1.SplitterDragCompleted -= UltraSplitter1_SplitterDragCompleted;
                }

                _UltraSplitter1 = value;
                if (_UltraSplitter1 != null)
                {
                    _UltraSplitter1.CollapsedChanged += UltraSplitter1_CollapsedChanged;
                    _UltraSplitter1.SplitterDragCompleted += UltraSplitter1_SplitterDragCompleted;
                }
            }
        }

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        internal virtual Jam.Shell.ShellFilePreview ShellFilePreview1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ShellFilePreview1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShellFilePreview1 = value;
            }
        }

        public hstDocuments(HistoryType historyType, int objectID, int cdivID)
        {
            // InitializeComponent must run first, because every following step reads the designer
            // fields it creates.
            InitializeComponent();
            hType = historyType;
            MyRecord = objectID;
            // Restores the preview width shared across instances.
            // UltraSplitter1_SplitterDragCompleted stores it after each drag.
            Panel4.Width = Functions.ShellPreviewWidth;
            // Reads the VB registry setting that UltraSplitter1_CollapsedChanged saves. A missing
            // setting defaults to "True", so the preview starts expanded; any other stored value
            // collapses it.
            if (Interaction.GetSetting("mirevik", "Startup", "PreviewEnabled", "True") == "True")
                UltraSplitter1.Collapsed = false;
            else
                UltraSplitter1.Collapsed = true;
            // Each case loads the same named list twice: once into the shared explorer's
            // document-type combo and once into this control's grid editor combo. It also sets
            // _documentType and rType. Lead reuses the Contact lists and types. Any HistoryType
            // without a case leaves both combos unloaded and both fields at their defaults.
            switch (hType)
            {
                case HistoryType.Asset:
                    {
                        _documentType = DocumentMapping.DocumentTypes.Asset;
                        // Properties cannot be passed by ref, so each combo is copied into a
                        // local, filled through the ref parameter, and written back so a replaced
                        // instance is kept.
                        var loopVar = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar, "Company Asset Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar;
                        var loopVar1 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar1, "Company Asset Document Types");
                        cboGridDocType = loopVar1;
                        rType = Document.RecentTypes.CompanyAsset;
                        break;
                    }

                case HistoryType.Company:
                    {
                        _documentType = DocumentMapping.DocumentTypes.Company;
                        var loopVar2 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar2, "Company Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar2;
                        var loopVar3 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar3, "Company Document Types");
                        cboGridDocType = loopVar3;
                        rType = Document.RecentTypes.Company;
                        break;
                    }

                case HistoryType.Contact:
                    {
                        _documentType = DocumentMapping.DocumentTypes.Contact;
                        var loopVar4 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar4, "Contact Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar4;
                        var loopVar5 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar5, "Contact Document Types");
                        cboGridDocType = loopVar5;
                        rType = Document.RecentTypes.Contact;
                        break;
                    }

                case HistoryType.Employee:
                    {
                        _documentType = DocumentMapping.DocumentTypes.Employee;
                        var loopVar6 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar6, "Employee Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar6;
                        var loopVar7 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar7, "Employee Document Types");
                        cboGridDocType = loopVar7;
                        rType = Document.RecentTypes.Employee;
                        break;
                    }

                case HistoryType.HelpDesk:
                    {
                        _documentType = DocumentMapping.DocumentTypes.HelpDeskIncident;
                        var loopVar8 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar8, "Help Desk Incident Document Type");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar8;
                        var loopVar9 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar9, "Help Desk Incident Document Type");
                        cboGridDocType = loopVar9;
                        rType = Document.RecentTypes.HelpDeskIncidents;
                        break;
                    }

                case HistoryType.KBArticle:
                    {
                        _documentType = DocumentMapping.DocumentTypes.KBArticle;
                        var loopVar10 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar10, "Knowledge Base Article Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar10;
                        var loopVar11 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar11, "Knowledge Base Article Document Types");
                        cboGridDocType = loopVar11;
                        rType = Document.RecentTypes.KBArticle;
                        break;
                    }

                // Lead records share Contact's document lists, mapping type and recent type.
                case HistoryType.Lead:
                    {
                        _documentType = DocumentMapping.DocumentTypes.Contact;
                        var loopVar12 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar12, "Contact Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar12;
                        var loopVar13 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar13, "Contact Document Types");
                        cboGridDocType = loopVar13;
                        rType = Document.RecentTypes.Contact;
                        break;
                    }

                case HistoryType.Project:
                    {
                        _documentType = DocumentMapping.DocumentTypes.Project;
                        var loopVar14 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar14, "Project Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar14;
                        var loopVar15 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar15, "Project Document Types");
                        cboGridDocType = loopVar15;
                        rType = Document.RecentTypes.Project;
                        break;
                    }

                case HistoryType.ServiceableItem:
                    {
                        _documentType = DocumentMapping.DocumentTypes.ServiceableItem;
                        var loopVar16 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar16, "Serviceable Item Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar16;
                        var loopVar17 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar17, "Serviceable Item Document Types");
                        cboGridDocType = loopVar17;
                        rType = Document.RecentTypes.ServiceableItem;
                        break;
                    }

                case HistoryType.ServiceAgreement:
                    {
                        _documentType = DocumentMapping.DocumentTypes.ServiceAgreement;
                        var loopVar18 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar18, "Service Agreement Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar18;
                        var loopVar19 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar19, "Service Agreement Document Types");
                        cboGridDocType = loopVar19;
                        rType = Document.RecentTypes.ServiceAgreement;
                        break;
                    }

                case HistoryType.ServiceTicket:
                    {
                        _documentType = DocumentMapping.DocumentTypes.ServiceTicket;
                        var loopVar20 = Functions.ShowExplorer.cboDocumentTypes;
                        subs.LoadDropDownInfra(cdivID, ref loopVar20, "Service Ticket Document Types");
                        Functions.ShowExplorer.cboDocumentTypes = loopVar20;
                        var loopVar21 = cboGridDocType;
                        subs.LoadDropDownInfra(cdivID, ref loopVar21, "Service Ticket Document Types");
                        cboGridDocType = loopVar21;
                        rType = Document.RecentTypes.ServiceTicket;
                        break;
                    }
            }

            // Fills the combo that hstGrid uses as the cell editor for the SecurityLevel column.
            subs.LoadSecurityDropDown(cboSecurityLevel);
            // The document grid is created, docked in Panel3 and only then assigned to hstGrid.
            // The order matters because the assignment is what hooks up the edit and selection
            // handlers.
            hstControl = new GridTemplate(null, "", DragRecordType.Document);
            hstControl.Dock = DockStyle.Fill;
            Panel3.Controls.Add(hstControl);
            hstControl.RecordType = DragRecordType.Document;
            // Goes through the property setter, so the four grid event handlers are attached here.
            hstGrid = hstControl.grid;
            // The history grid is given DragRecordType.None, unlike the document grid, and none of
            // the edit handlers are attached to it.
            UserHistoryCTL = new GridTemplate(null, "", DragRecordType.None);
            UserHistoryCTL.Dock = DockStyle.Fill;
            pnlHist.Controls.Add(UserHistoryCTL);
            UserHistoryGrid = UserHistoryCTL.grid;
            // Dispose removes exactly these four handlers. Any subscription added here needs a
            // matching removal there, or these event sources keep referencing the control and call
            // into it after it is disposed.
            ctlNewHistoryItem.HistoryItemChanged += DocumentUploaded;
            ctlAttachDocs.DocumentUpdloading += DocumentUploading;
            Functions.ShowExplorer.ftm.FileUploadedHandler += DocumentUploaded2;
            subs.TempDocumentMovedToRecord += DocumentUploading;
            // First load. It needs hType, MyRecord and hstGrid already set, which the steps above
            // ensure.
            ShowDocuments();
        }

        protected override void Dispose(bool disposing)
        {
            // The event removals sit inside the disposing branch. They run only on an explicit
            // Dispose, not when the object is finalized.
            if (disposing)
            {
                ctlNewHistoryItem.HistoryItemChanged -= DocumentUploaded;
                ctlAttachDocs.DocumentUpdloading -= DocumentUploading;
                Functions.ShowExplorer.ftm.FileUploadedHandler -= DocumentUploaded2;
                subs.TempDocumentMovedToRecord -= DocumentUploading;
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Like Panel3, Splitter2 and pnlHist below, this is a plain accessor over a designer
        /// field. Only the hstGrid and UltraSplitter1 properties rewire events on assignment.
        /// </summary>
        internal virtual Panel Panel1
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

        internal virtual Panel Panel3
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

        internal virtual Splitter Splitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Splitter2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Splitter2 = value;
            }
        }

        internal virtual Panel pnlHist
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlHist;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlHist = value;
            }
        }

        /// <summary>
        /// Layout: Panel1 fills the control. Inside it, a refresh bar and the history panel are
        /// docked at the bottom with a black splitter between them and the grid area, and the
        /// preview panel and its splitter are docked on the right. Panel3 fills the rest and hosts
        /// the grid. The two combo editors are parked at large negative coordinates so they never
        /// show; they exist only as grid cell editors. Panel3's bottom padding of 20 matches the
        /// height of the refresh bar.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            _Panel1 = new Panel();
            pnlRefresh = new Panel();
            Refresh = new DevExpress.XtraEditors.SimpleButton();
            _Panel3 = new Panel();
            _cboSecurityLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboGridDocType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _Panel4 = new Panel();
            _ShellFilePreview1 = new Jam.Shell.ShellFilePreview();
            _Splitter2 = new Splitter();
            _pnlHist = new Panel();
            _Panel1.SuspendLayout();
            pnlRefresh.SuspendLayout();
            _Panel3.SuspendLayout();
            ((ISupportInitialize)_cboSecurityLevel).BeginInit();
            ((ISupportInitialize)_cboGridDocType).BeginInit();
            _Panel4.SuspendLayout();
            ((ISupportInitialize)_ShellFilePreview1).BeginInit();
            SuspendLayout();
            _Panel1.Controls.Add(pnlRefresh);
            _Panel1.Controls.Add(_Panel3);
            _Panel1.Controls.Add(_UltraSplitter1);
            _Panel1.Controls.Add(_Panel4);
            _Panel1.Controls.Add(_Splitter2);
            _Panel1.Controls.Add(_pnlHist);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(795, 528);
            _Panel1.TabIndex = 0;
            pnlRefresh.Controls.Add(Refresh);
            pnlRefresh.Dock = DockStyle.Bottom;
            pnlRefresh.Location = new Point(0, 382);
            pnlRefresh.Name = "pnlRefresh";
            pnlRefresh.Size = new Size(584, 20);
            pnlRefresh.TabIndex = 5;
            Refresh.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            Refresh.Location = new Point(507, 0);
            Refresh.Name = "Refresh";
            Refresh.Size = new Size(77, 20);
            Refresh.TabIndex = 1;
            Refresh.Text = "Refresh";
            Refresh.Click += new EventHandler(reFresh_Click);
            _Panel3.Controls.Add(_cboSecurityLevel);
            _Panel3.Controls.Add(_cboGridDocType);
            _Panel3.Dock = DockStyle.Fill;
            _Panel3.Location = new Point(0, 0);
            _Panel3.Name = "_Panel3";
            _Panel3.Padding = new Padding(0, 0, 0, 20);
            _Panel3.Size = new Size(584, 402);
            _Panel3.TabIndex = 2;
            _cboSecurityLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboSecurityLevel.Location = new Point(-3000, -1000);
            _cboSecurityLevel.Name = "_cboSecurityLevel";
            _cboSecurityLevel.Size = new Size(144, 24);
            _cboSecurityLevel.TabIndex = 2;
            _cboGridDocType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboGridDocType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboGridDocType.Location = new Point(-4000, -2000);
            _cboGridDocType.Name = "_cboGridDocType";
            _cboGridDocType.Size = new Size(194, 24);
            _cboGridDocType.TabIndex = 0;
            _UltraSplitter1.BackColor = SystemColors.Control;
            _UltraSplitter1.Dock = DockStyle.Right;
            _UltraSplitter1.Location = new Point(584, 0);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 200;
            _UltraSplitter1.Size = new Size(11, 402);
            _UltraSplitter1.TabIndex = 4;
            _UltraSplitter1.CollapsedChanged += new EventHandler(this.UltraSplitter1_CollapsedChanged);
            _UltraSplitter1.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(this.UltraSplitter1_SplitterDragCompleted);
            _Panel4.Controls.Add(_ShellFilePreview1);
            _Panel4.Dock = DockStyle.Right;
            _Panel4.Location = new Point(595, 0);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new Size(200, 402);
            _Panel4.TabIndex = 3;
            _ShellFilePreview1.Dock = DockStyle.Fill;
            _ShellFilePreview1.ItemIdList = null;
            _ShellFilePreview1.Location = new Point(0, 0);
            _ShellFilePreview1.Name = "_ShellFilePreview1";
            _ShellFilePreview1.Path = null;
            _ShellFilePreview1.ShellControlConnector = null;
            _ShellFilePreview1.Size = new Size(200, 402);
            _ShellFilePreview1.TabIndex = 0;
            _ShellFilePreview1.Text = "ShellFilePreview1";
            _ShellFilePreview1.LoadPreview += ShellFilePreview1_LoadPreview;
            _Splitter2.BackColor = Color.Black;
            _Splitter2.Dock = DockStyle.Bottom;
            _Splitter2.Location = new Point(0, 402);
            _Splitter2.Name = "_Splitter2";
            _Splitter2.Size = new Size(795, 3);
            _Splitter2.TabIndex = 1;
            _Splitter2.TabStop = false;
            _pnlHist.Dock = DockStyle.Bottom;
            _pnlHist.Location = new Point(0, 405);
            _pnlHist.Name = "_pnlHist";
            _pnlHist.Size = new Size(795, 123);
            _pnlHist.TabIndex = 0;
            Controls.Add(_Panel1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "hstDocuments";
            Size = new Size(795, 528);
            _Panel1.ResumeLayout(false);
            pnlRefresh.ResumeLayout(false);
            _Panel3.ResumeLayout(false);
            _Panel3.PerformLayout();
            ((ISupportInitialize)_cboSecurityLevel).EndInit();
            ((ISupportInitialize)_cboGridDocType).EndInit();
            _Panel4.ResumeLayout(false);
            ((ISupportInitialize)_ShellFilePreview1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Handles the shared file-transfer manager's upload event, with the uploaded File as
        /// sender. The test on the table name is a substring match: with DocumentType "Company",
        /// both "CompanyDocuments" and "CompanyAssetDocuments" match when the mapped id equals
        /// MyRecord.
        /// </summary>
        private void DocumentUploaded2(object sender, EventArgs e)
        {
            File file = (File)sender;
            if (file.TableMapping.Contains(hstControl.DocumentType) && file.ColumnMappingID == MyRecord)
            {
                ShowDocuments();
            }

            // Resets the cursor whether or not this record matched, ending any wait cursor set by
            // DocumentUploading.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Refreshes only when the changed item belongs to this record type and its parentID is
        /// MyRecord. The id argument is not compared.
        /// </summary>
        private void DocumentUploaded(HistoryType type, int id, int parentID)
        {
            if (hType == type && MyRecord == parentID)
            {
                Cursor.Current = Cursors.Default;
                ShowDocuments();
            }
        }

        /// <summary>
        /// Shows a wait cursor while an upload for this record is in progress. DocumentUploaded or
        /// DocumentUploaded2 resets it.
        /// </summary>
        private void DocumentUploading(HistoryType type, int id)
        {
            if (hType == type && MyRecord == id)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        public void ShowDocuments()
        {
            // Sets the control's own Cursor property. The upload handlers use Cursor.Current
            // instead, which is application-wide.
            Cursor = Cursors.WaitCursor;
            hstGrid.SuspendLayout();
            // The connection is never opened here. SqlDataAdapter.Fill opens a closed connection
            // and closes it again when it finishes.
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            var da = new SqlDataAdapter();
            cmd.Connection = cn;
            // For each supported type, sets three things: the grid's DocumentType string,
            // TableName, and a procedure call with the record id appended, for example
            // "[LoadProjectDocsV7-2] 42". KBArticle and Lead have no case, so CommandText stays
            // empty.
            switch (hType)
            {
                case HistoryType.Company:
                    {
                        hstControl.DocumentType = "Company";
                        cmd.CommandText = "LoadCompanyDocsV73 " + MyRecord.ToString();
                        TableName = "CompanyDocuments";
                        break;
                    }

                case HistoryType.Contact:
                    {
                        hstControl.DocumentType = "Contact";
                        TableName = "ContactDocuments";
                        cmd.CommandText = "[LoadContactDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.Project:
                    {
                        hstControl.DocumentType = "Project";
                        TableName = "ProjectDocuments";
                        cmd.CommandText = "[LoadProjectDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.ServiceAgreement:
                    {
                        hstControl.DocumentType = "ServiceAgreement";
                        TableName = "ServiceAgreementDocuments";
                        cmd.CommandText = "[LoadServiceAgreementDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.ServiceTicket:
                    {
                        hstControl.DocumentType = "ServiceTicket";
                        TableName = "ServiceTicketDocuments";
                        cmd.CommandText = "[LoadServiceTicketDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.ServiceableItem:
                    {
                        hstControl.DocumentType = "Equipment";
                        TableName = "EquipmentDocuments";
                        cmd.CommandText = "[LoadEquipmentDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.Asset:
                    {
                        hstControl.DocumentType = "CompanyAsset";
                        TableName = "CompanyAssetDocuments";
                        cmd.CommandText = "[LoadCompanyAssetDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.HelpDesk:
                    {
                        hstControl.DocumentType = "HelpDeskIncident";
                        TableName = "HelpDeskIncidentDocuments";
                        cmd.CommandText = "[LoadHelpDeskIncidentDocsV7-2] " + MyRecord.ToString();
                        break;
                    }

                case HistoryType.Employee:
                    {
                        hstControl.DocumentType = "Employee";
                        TableName = "EmployeeDocuments";
                        cmd.CommandText = "[LoadEmployeeDocsV7-2] " + MyRecord.ToString();
                        break;
                    }
            }

            // CompareString returns a positive value only for non-empty text. For unsupported
            // types the whole block is skipped: the grid keeps its previous data source, and
            // TableName and DBCol keep their previous values.
            if (Operators.CompareString(cmd.CommandText, "", false) > 0)
            {
                da.SelectCommand = cmd;
                // Image and Document are added before Fill, so they appear before the procedure's
                // columns. Image holds the file-type icon. Document starts as DBNull and is filled
                // with a built Document object when the row is selected.
                var dt = new DataTable("AttachedDocuments");
                dt.Columns.Add("Image", typeof(Image)).AllowDBNull = true;
                dt.Columns.Add("Document", typeof(Document));
                da.Fill(dt);
                // Clearing ReadOnly lets grid edits to these six columns reach the DataTable.
                // Every load procedure must return all six columns: the name indexer returns null
                // for a missing column, and setting ReadOnly on it then throws.
                dt.Columns["DocumentName"].ReadOnly = false;
                dt.Columns["SecurityLevel"].ReadOnly = false;
                dt.Columns["RetentionDate"].ReadOnly = false;
                dt.Columns["Pub"].ReadOnly = false;
                dt.Columns["CustomerViewable"].ReadOnly = false;
                dt.Columns["CurrentDocument"].ReadOnly = false;
                // Maps the record type to the key-column prefix used by hstGrid_AfterCellUpdate.
                // The names match the DocumentType strings set above; the default falls back to
                // the enum name.
                switch (hType)
                {
                    case HistoryType.ServiceableItem:
                        {
                            DBCol = "Equipment";
                            break;
                        }

                    case HistoryType.HelpDesk:
                        {
                            DBCol = "HelpDeskIncident";
                            break;
                        }

                    case HistoryType.Asset:
                        {
                            DBCol = "CompanyAsset";
                            break;
                        }

                    case HistoryType.Project:
                        {
                            DBCol = "Project";
                            break;
                        }

                    case HistoryType.Company:
                        {
                            DBCol = "Company";
                            break;
                        }

                    case HistoryType.Contact:
                        {
                            DBCol = "Contact";
                            break;
                        }

                    case HistoryType.ServiceAgreement:
                        {
                            DBCol = "ServiceAgreement";
                            break;
                        }

                    case HistoryType.ServiceTicket:
                        {
                            DBCol = "ServiceTicket";
                            break;
                        }

                    case HistoryType.Employee:
                        {
                            DBCol = "Employee";
                            break;
                        }

                    default:
                        {
                            DBCol = hType.ToString();
                            break;
                        }
                }

                // Derives each row's icon from the text after the last dot in OriginalFileName.
                // For example "Report.v2.PDF" gives ".PDF", which getDocumentIcon lowercases to
                // the PDF icon. Rows whose name has no dot keep a DBNull image.
                foreach (DataRow row in dt.Rows)
                {
                    if (Conversions.ToString(row["OriginalFileName"]).Contains("."))
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["DocumentType"], "Punch List", false)))
                        {
                            row["Image"] = getDocumentIcon(Conversions.ToString(row["OriginalFileName"]).Substring(Conversions.ToString(row["OriginalFileName"]).LastIndexOf(".")));
                        }
                        else
                        {
                            row["Image"] = getDocumentIcon(Conversions.ToString(row["OriginalFileName"]).Substring(Conversions.ToString(row["OriginalFileName"]).LastIndexOf(".")));
                        }
                    }
                }

                // Ends the wait cursor before binding, so it is cleared even though Cursor is
                // reset again at the end.
                Cursor.Current = Cursors.Default;
                // Binding rebuilds the grid's rows and bands, so the strikeout and column settings
                // below must be applied after it.
                hstGrid.DataSource = dt;
                // Strikes through rows whose CurrentDocument compares equal to 0 (marked not
                // current). hstGrid_AfterCellUpdate keeps this in step when that cell is edited.
                foreach (var row in hstGrid.Rows.GetAllNonGroupByRows())
                {
                    if (row.IsDataRow && row.Band.Columns.Exists("CurrentDocument") && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CurrentDocument"].Value, 0, false)))
                        row.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                }

                hstControl.GridName = "Attached Documents V7";
                // Only bands that contain RetentionDate, SecurityLevel and DocumentName are
                // configured. Without the retention right, RetentionDate is hidden and removed
                // from the column chooser. The current-version right unlocks editing of both
                // CurrentDocument and RetentionDate. The customer-viewable right unlocks that
                // column.
                foreach (var b in hstGrid.DisplayLayout.Bands)
                {
                    if (b.Columns.Exists("RetentionDate") && b.Columns.Exists("SecurityLevel") && b.Columns.Exists("DocumentName"))
                    {
                        if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Set / Modify the Retention Date of Documents"))
                        {
                            b.Columns["RetentionDate"].Hidden = true;
                            b.Columns["RetentionDate"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                        }

                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Document Current and Not-Current Version"))
                        {
                            b.Columns["CurrentDocument"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            b.Columns["CurrentDocument"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            b.Columns["RetentionDate"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            b.Columns["RetentionDate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        }

                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Documents Customer Viewable"))
                        {
                            b.Columns["CustomerViewable"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            b.Columns["CustomerViewable"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        }

                        // DocumentType and SecurityLevel edit through the hidden combos filled in
                        // the constructor. DocumentName selects its text on click so it can be
                        // retyped directly.
                        b.Columns["DocumentType"].EditorComponent = cboGridDocType;
                        b.Columns["DocumentType"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        b.Columns["DocumentType"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                        b.Columns["SecurityLevel"].EditorComponent = cboSecurityLevel;
                        b.Columns["SecurityLevel"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        b.Columns["SecurityLevel"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                        b.Columns["DocumentName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        b.Columns["DocumentName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                        // The gallery flag is editable only on project documents.
                        // hstGrid_BeforeEnterEditMode narrows this further to jpg and png files.
                        if (hType == HistoryType.Project)
                        {
                            b.Columns["IsGalleryImage"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            b.Columns["IsGalleryImage"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                        }
                    }
                }
            }

            // Balances the SuspendLayout at the top of the method and restores the cursor set
            // there.
            hstGrid.ResumeLayout();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a Document for a punch-list row from its grid cells instead of the database,
        /// using the ProjectPunchList mapping. Ident becomes the mapping's DocumentID and ID
        /// becomes its MapID. hstGrid_AfterSelectChange calls it when a punch-list row is first
        /// selected.
        /// </summary>
        private Document BuildPunchListDocument(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            var dm = new DocumentMapping(DocumentMapping.DocumentTypes.ProjectPunchList);
            dm.ApplyMappings();
            var doc = new Document();
            doc.DocumentMap = dm;
            doc.DocumentMap.DocumentID = Conversions.ToInteger(row.Cells["Ident"].Value);
            doc.DocumentMap.MapID = Conversions.ToInteger(row.Cells["ID"].Value);
            // Concatenating with "" turns a DBNull cell into an empty string before the trim, so a
            // missing name becomes "" rather than an error.
            doc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row.Cells["DocumentName"].Value, "")));
            doc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row.Cells["OriginalFileName"].Value, "")));
            // Strings.Mid is 1-based, so LastIndexOf plus one starts at the dot. For "plan.pdf",
            // LastIndexOf is 4 and Mid from 5 gives ".pdf". Names with no dot, or whose only dot
            // is the first character, get ".xxx".
            if (doc.OriginalFileName.LastIndexOf(".") > 0)
            {
                doc.FileExtension = Strings.Mid(doc.OriginalFileName, doc.OriginalFileName.LastIndexOf(".") + 1);
            }
            else
            {
                doc.FileExtension = ".xxx";
            }

            doc.UseLocalPath = false;
            doc.UserID = Conversions.ToInteger(row.Cells["UserID"].Value);
            // IIf wraps the comparison, so each of these three flags is true only when its cell
            // compares equal to 1 under VB rules; any other value gives false.
            doc.CustomerViewable = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CustomerViewable"].Value, 1, false)), true, false));
            doc.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Pub"].Value, 1, false)), true, false));
            doc.IsCurrentVersion = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CurrentDocument"].Value, 1, false)), true, false));
            doc.EMDocumentType = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row.Cells["DocumentType"].Value, "")));
            // CreateDate must convert to a date, or building the document throws.
            doc.EMCreateDate = Conversions.ToDate(row.Cells["CreateDate"].Value);
            doc.EMCreatedBy = Conversions.ToString(row.Cells["CreatedBy"].Value);
            doc.SecurityLevel = Conversions.ToString(row.Cells["SecurityLevel"].Value);
            // Built rows are marked as internal documents and never use a local path, so UploadDoc
            // would take its briefcase branch for them.
            doc.DocumentSource = Document.DocumentSources.GenericInternal;
            return doc;
        }

        /// <summary>
        /// Looks the extension up in two tables, case-insensitively. Only if the first table has no
        /// match does the second table apply, and that table's default supplies a generic icon, so
        /// a non-null input always yields an image. The input must include the dot: ".DOCX" becomes
        /// ".docx" and gets the shared Word icon, while ".jpeg" is listed nowhere and gets the
        /// generic icon.
        /// </summary>
        private Image getDocumentIcon(string fileExtension)
        {
            Image img = null;
            switch (fileExtension.ToLower() ?? "")
            {
                case ".avi":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsavi;
                        break;
                    }

                case ".bmp":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsbmp;
                        break;
                    }

                case ".cad":
                    {
                        img = mirevik.My.Resources.Resources.FileIconscad;
                        break;
                    }

                case ".cdr":
                    {
                        img = mirevik.My.Resources.Resources.FileIconscdr;
                        break;
                    }

                case ".cmdrw":
                    {
                        img = mirevik.My.Resources.Resources.FileIconscet;
                        break;
                    }

                case ".doc":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsdoc;
                        break;
                    }

                case ".docx":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsdoc;
                        break;
                    }

                case ".html":
                    {
                        img = mirevik.My.Resources.Resources.FileIconshtml;
                        break;
                    }

                case ".jpg":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsjpg;
                        break;
                    }

                case ".msg":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsmsg;
                        break;
                    }

                case ".om":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsom;
                        break;
                    }

                case ".pdf":
                    {
                        img = mirevik.My.Resources.Resources.FileIconspdf;
                        break;
                    }

                case ".png":
                    {
                        img = mirevik.My.Resources.Resources.FileIconspng;
                        break;
                    }

                case ".ppt":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsppt;
                        break;
                    }

                case ".pptx":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsppt;
                        break;
                    }

                case ".ps":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsps;
                        break;
                    }

                case ".sif":
                    {
                        img = mirevik.My.Resources.Resources.FileIconssif;
                        break;
                    }

                case ".svg":
                    {
                        img = mirevik.My.Resources.Resources.FileIconssvg;
                        break;
                    }

                case ".txt":
                    {
                        img = mirevik.My.Resources.Resources.FileIconstxt;
                        break;
                    }

                case ".xls":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsxls;
                        break;
                    }

                case ".xlsx":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsxls;
                        break;
                    }

                case ".xlsm":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsxlsm;
                        break;
                    }

                case ".xml":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsxml;
                        break;
                    }

                case ".zip":
                    {
                        img = mirevik.My.Resources.Resources.FileIconszip;
                        break;
                    }

                // Both of these extensions share one icon.
                case ".gfm":
                case ".gosurvey":
                    {
                        img = mirevik.My.Resources.Resources.FileIconsGoSurvey;
                        break;
                    }
            }

            // img is non-null only when the first table matched.
            if (img is object)
            {
                return img;
            }
            else
            {
                switch (fileExtension.ToLower() ?? "")
                {
                    case ".3ds":
                        {
                            img = mirevik.My.Resources.Resources.FileIcons3ds;
                            break;
                        }

                    case ".aac":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsaac;
                            break;
                        }

                    case ".ai":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsai;
                            break;
                        }

                    case ".css":
                        {
                            img = mirevik.My.Resources.Resources.FileIconscss;
                            break;
                        }

                    case ".dat":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsdat;
                            break;
                        }

                    case ".dll":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsdll;
                            break;
                        }

                    case ".dmg":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsdmg;
                            break;
                        }

                    case ".eps":
                        {
                            img = mirevik.My.Resources.Resources.FileIconseps;
                            break;
                        }

                    case ".fla":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsfla;
                            break;
                        }

                    case ".flv":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsflv;
                            break;
                        }

                    case ".gif":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsgif;
                            break;
                        }

                    case ".indd":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsindd;
                            break;
                        }

                    case ".iso":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsiso;
                            break;
                        }

                    case ".js":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsjs;
                            break;
                        }

                    case ".midi":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsmidi;
                            break;
                        }

                    case ".mov":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsmov;
                            break;
                        }

                    case ".mp3":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsmp3;
                            break;
                        }

                    case ".mpg":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsmpg;
                            break;
                        }

                    case ".php":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsphp;
                            break;
                        }

                    case ".psd":
                        {
                            img = mirevik.My.Resources.Resources.FileIconspsd;
                            break;
                        }

                    case ".raw":
                        {
                            img = mirevik.My.Resources.Resources.FileIconsraw;
                            break;
                        }

                    case ".sql":
                        {
                            img = mirevik.My.Resources.Resources.FileIconssql;
                            break;
                        }

                    case ".tif":
                        {
                            img = mirevik.My.Resources.Resources.FileIconstif;
                            break;
                        }

                    case ".wmv":
                        {
                            img = mirevik.My.Resources.Resources.FileIconswmv;
                            break;
                        }

                    // Fallback for any extension not listed in either table.
                    default:
                        {
                            img = mirevik.My.Resources.Resources._32x32;
                            break;
                        }
                }

                return img;
            }
        }

        /// <summary>
        /// Reloads the grid whenever it is invoked; the sender and arguments are ignored.
        /// </summary>
        private void FileUploadedHandler(object sender, EventArgs e)
        {
            ShowDocuments();
        }

        /// <summary>
        /// Stores a Document against a record in one of two ways. If UseLocalPath is set, the file
        /// on disk is read into memory and handed to FileTransferManager. Otherwise a single
        /// INSERT...SELECT copies the stored bytes from BriefcaseDocuments into the mapped table.
        /// The local branch takes the record id from doc.DocumentMap.MapID; the mapId argument is
        /// read only by the briefcase branch.
        /// </summary>
        public static void UploadDoc(Document doc, int mapId)
        {
            if (doc.UseLocalPath)
            {
                byte[] fileContent;
                // FileShare.None makes the open fail with an IOException if another process
                // already has the file open, and the whole file is then read into one byte array.
                var fs = new FileStream(doc.Path, FileMode.Open, FileAccess.Read, FileShare.None);
                var br = new BinaryReader(fs);
                fileContent = br.ReadBytes((int)fs.Length);
                br.Close();
                fs.Close();
                // DocumentName is passed for both name arguments. The new file is made public and
                // not customer-viewable, and is stamped with the current user and time.
                File f = new File(fileContent, doc.DocumentName, doc.DocumentName);
                f.Type = doc.EMDocumentType;
                f.IsPublic = true;
                f.IsCustomerViewable = false;
                f.UserID = Functions.UserID;
                f.CreatedBy = em7User.CurrentUser.FullName;
                f.CreatedDate = DateTime.Now;
                br.Close();
                // Chooses the document table and foreign-key column from the mapping type. Types
                // without a case, such as KBArticle or ProjectPunchList, leave TableMapping and
                // ColumnMapping unset.
                switch (doc.DocumentMap.Type)
                {
                    case DocumentMapping.DocumentTypes.Company:
                        {
                            f.TableMapping = "CompanyDocuments";
                            f.ColumnMapping = "CompanyID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.Contact:
                        {
                            f.TableMapping = "ContactDocuments";
                            f.ColumnMapping = "ContactID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.Project:
                        {
                            f.TableMapping = "ProjectDocuments";
                            f.ColumnMapping = "ProjectID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.ServiceAgreement:
                        {
                            f.TableMapping = "ServiceAgreementDocuments";
                            f.ColumnMapping = "ServiceAgreementID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.ServiceTicket:
                        {
                            f.TableMapping = "ServiceTicketDocuments";
                            f.ColumnMapping = "ServiceTicketID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.ServiceableItem:
                        {
                            f.TableMapping = "EquipmentDocuments";
                            f.ColumnMapping = "EquipmentID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.Employee:
                        {
                            f.TableMapping = "EmployeeDocuments";
                            f.ColumnMapping = "EmployeeID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.Asset:
                        {
                            f.TableMapping = "CompanyAssetDocuments";
                            f.ColumnMapping = "CompanyAssetID";
                            break;
                        }

                    case DocumentMapping.DocumentTypes.HelpDeskIncident:
                        {
                            f.TableMapping = "HelpDeskIncidentDocuments";
                            f.ColumnMapping = "HelpDeskIncidentID";
                            break;
                        }
                }

                f.ColumnMappingID = doc.DocumentMap.MapID;
                // A positive DocumentID means the document already exists. Its stored DocumentType
                // is read back and replaces the EMDocumentType set above.
                if (doc.DocumentMap.DocumentID > 0)
                {
                    var cn1 = new SqlConnection(Functions.ADONet);
                    var cmd1 = new SqlCommand("SELECT DocumentType FROM " + f.TableMapping + " WHERE " + doc.DocumentMap.Column + " = " + doc.DocumentMap.DocumentID.ToString(), cn1);
                    cn1.Open();
                    f.Type = Conversions.ToString(cmd1.ExecuteScalar());
                    cn1.Close();
                }

                FileTransferManager.UploadFile(f);
            }
            else
            {
                var Cn = new SqlConnection(Functions.ADONet);
                string tableName = doc.DocumentMap.Table;
                string column = doc.DocumentMap.MapColumn;
                // tableName and column come from the document's mapping. New rows get type
                // 'General' and are made public and not customer-viewable.
                var cmd = new SqlCommand("Insert " + tableName + " (UserID, CreatedBy, CreateDate, " + column + ", DocumentName, DocumentType, OriginalFileName, Pub, CustomerViewable, Document) Select " + Functions.UserID.ToString() + ", @CreatedBy, @CreateDate," + mapId.ToString() + ", @DocumentName, 'General', @DocumentName,1,0, Document From BriefcaseDocuments WHERE BriefcaseDocumentID = " + doc.BriefcaseDocumentID.ToString(), Cn);
                // Null user names and document names become empty strings. DocumentName fills both
                // DocumentName and OriginalFileName in the insert.
                cmd.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                cmd.Parameters.AddWithValue("@CreateDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@DocumentName", doc.DocumentName ?? "");
                // Opened only for this one statement and closed right after it.
                Cn.Open();
                cmd.ExecuteNonQuery();
                Cn.Close();
            }
        }

        /// <summary>
        /// Reloads the grid; the changed document is not inspected.
        /// </summary>
        private void DocumentChangedHandler(Document doc)
        {
            ShowDocuments();
        }

        private void hstGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "DocumentType":
                    {
                        // Empty values and "Punch List" are not saved as a document type.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(e.Cell.Value, "", false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(e.Cell.Value, "Punch List", false)))
                        {
                            var cmd = new SqlCommand();
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set DocumentType = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                            cmd.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                            subs.PerformUpdateQry(cmd);
                        }

                        break;
                    }

                case "RetentionDate":
                    {
                        // DBNull clears the date with a literal Null. Any other value is passed as
                        // a parameter.
                        if (e.Cell.Value != Convert.DBNull)
                        {
                            var cmd = new SqlCommand();
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set RetentionDate = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                            cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
                            subs.PerformUpdateQry(cmd);
                        }
                        else
                        {
                            var cmd = new SqlCommand();
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set RetentionDate = Null where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                            subs.PerformUpdateQry(cmd);
                        }

                        break;
                    }

                case "SecurityLevel":
                    {
                        // Saves only a non-null, non-empty level. Clearing the cell leaves the
                        // stored level unchanged.
                        if (e.Cell.Value != Convert.DBNull && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(e.Cell.Value, "", false)))
                        {
                            var cmd = new SqlCommand();
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set SecurityLevel = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                            cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
                            subs.PerformUpdateQry(cmd);
                        }

                        break;
                    }

                case "DocumentName":
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(e.Cell.Value, "", false)))
                        {
                            // The database gets the name with ':', '/', '.', '\' and '*' removed,
                            // so "Q1: report.v2" is stored as "Q1 reportv2". The grid cell and any
                            // cached Document keep the typed text.
                            string name = e.Cell.Value.ToString().Replace(":", "").Replace("/", "").Replace(".", "").Replace(@"\", "").Replace("*", "");
                            var cmd = new SqlCommand();
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set DocumentName = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                            cmd.Parameters.AddWithValue("@Value", name);
                            subs.PerformUpdateQry(cmd);
                            // The cached Document is updated only if the row was selected before,
                            // since otherwise the "Document" cell still holds DBNull.
                            var doc = e.Cell.Row.Cells["Document"].Value as Document;
                            if (doc != null)
                                doc.DocumentName = Conversions.ToString(e.Cell.Value);
                        }

                        break;
                    }

                case "CustomerViewable":
                    {
                        // Saved on every edit with no empty check; a DBNull value is sent as the
                        // parameter as it is.
                        var cmd = new SqlCommand();
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set CustomerViewable = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                        cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "IsGalleryImage":
                    {
                        var cmd = new SqlCommand();
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set IsGalleryImage = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                        cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "CurrentDocument":
                    {
                        var cmd = new SqlCommand();
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update " + TableName + " set CurrentDocument = @Value where " + DBCol + "DocumentID = ", e.Cell.Row.Cells["Ident"].Value));
                        cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
                        subs.PerformUpdateQry(cmd);
                        // Mirrors the rule in ShowDocuments: a value equal to 0 strikes the row
                        // through, and any other value clears the strikeout.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
                            e.Cell.Row.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                        else
                            e.Cell.Row.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                        break;
                    }
            }
        }

        private void hstGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Hooks cell writes only while a cell is being edited, so saves come from user edits.
            hstGrid.AfterCellUpdate += hstGrid_AfterCellUpdate;
        }

        private void hstGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // Unhooks on leaving edit mode, so value changes made by code afterwards are not
            // saved.
            hstGrid.AfterCellUpdate -= hstGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Runs when the selection changes. It checks document security, loads the history grid,
        /// caches a Document in each selected row, and refreshes the preview. A null active row or
        /// a non-data row does nothing.
        /// </summary>
        private void hstGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (hstGrid.ActiveRow is null)
            {
            }
            else if (hstGrid.ActiveRow.IsDataRow)
            {
                bool allow = true;
                // A user at level Medium may not open "High" documents, and a user at level Low
                // may open only "Low" ones. Rows with no security level, and users at any other
                // level, are always allowed. For example, a Low user selecting a "Medium" row gets
                // no history, no cached Document and no preview.
                if (em7User.CurrentUser.DocumentSecurityLevel == "Medium" && !(hstGrid.ActiveRow.Cells["SecurityLevel"].Value == Convert.DBNull))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["SecurityLevel"].Value, "High", false)))
                    {
                        allow = false;
                    }
                }
                else if (em7User.CurrentUser.DocumentSecurityLevel == "Low" && !(hstGrid.ActiveRow.Cells["SecurityLevel"].Value == Convert.DBNull))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(hstGrid.ActiveRow.Cells["SecurityLevel"].Value, "Low", false)))
                    {
                        allow = false;
                    }
                }

                if (allow)
                {
                    string cmd = null;
                    // Chooses the history procedure for the record type and appends the row's
                    // Ident. Employee, KBArticle and Lead have no case, so cmd stays null.
                    switch (hType)
                    {
                        case HistoryType.Company:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadCompanyDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.Contact:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadContactDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.Project:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadProjectDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.ServiceAgreement:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadServiceAgreementDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.ServiceTicket:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadServiceTicketDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.ServiceableItem:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadEquipmentDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.Asset:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadCompanyAssetDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }

                        case HistoryType.HelpDesk:
                            {
                                cmd = Conversions.ToString(Operators.ConcatenateObject("LoadHelpDeskIncidentDocumentHistory ", hstGrid.ActiveRow.Cells["Ident"].Value));
                                break;
                            }
                    }

                    // VB compares null as an empty string, so a null cmd fails this test and the
                    // history grid keeps whatever it showed before.
                    if (Operators.CompareString(cmd, "", false) > 0)
                    {
                        UserHistoryGrid.DataSource = subs.CreateDataTable(cmd);
                        UserHistoryCTL.GridName = "User Document History";
                    }

                    // Builds each selected row's Document only once, while its cell is still
                    // DBNull. Punch-list rows are built from their cells; other rows come from
                    // subs.BuildDocument using TableName and Ident. Each is tagged with its
                    // recent-record type.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in hstGrid.Selected.Rows)
                    {
                        if (row.Cells["Document"].Value is DBNull)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["DocumentType"].Value, "Punch List", false)))
                            {
                                row.Cells["Document"].Value = BuildPunchListDocument(row);
                                ((Document)row.Cells["Document"].Value).RecentRecordType = Document.RecentTypes.PunchList;
                            }
                            else
                            {
                                row.Cells["Document"].Value = subs.BuildDocument(TableName, Conversions.ToInteger(row.Cells["Ident"].Value));
                                ((Document)row.Cells["Document"].Value).RecentRecordType = rType;
                            }
                        }
                    }

                    // The preview runs only when the splitter is expanded. The file is written
                    // under the user's roaming application-data folder and reused if a file with
                    // that name already exists, so the bytes are fetched at most once per preview
                    // name. FileStream does not create folders, so the DocumentPreview directory
                    // must already exist.
                    if (UltraSplitter1.Collapsed == false)
                    {
                        Document doc;
                        var cn1 = new SqlConnection(Functions.ADONet);
                        var cmd1 = new SqlCommand("", cn1);
                        cn1.Open();
                        doc = (Document)hstGrid.ActiveRow.Cells["Document"].Value;
                        string previewDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\DocumentPreview\";
                        string previewPath = GetPreviewPath(previewDir, doc);
                        if (!System.IO.File.Exists(previewPath))
                        {
                            // Reads the stored bytes for this one document, using the table, key
                            // column and id from its mapping.
                            cmd1.CommandText = "Select Document from " + doc.DocumentMap.Table + " where " + doc.DocumentMap.Column + " = " + doc.DocumentMap.DocumentID.ToString();
                            var fs = new FileStream(previewPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                            var bw = new BinaryWriter(fs);
                            bw.Write((byte[])cmd1.ExecuteScalar());
                            bw.Close();
                            fs.Close();
                        }

                        // Assigning Path makes the preview control load the file, which raises
                        // LoadPreview.
                        ShellFilePreview1.Path = previewPath;
                        cn1.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the file name from the document name, the DocumentID and the extension. With id
        /// 17, both "Plan.pdf" and "Plan" become "Plan17.pdf", because Replace removes every
        /// occurrence of ".pdf". GetFileName drops any directory parts, and a full path that does
        /// not start with previewDir throws InvalidOperationException.
        /// </summary>
        private static string GetPreviewPath(string previewDir, Document doc)
        {
            string fileName = Conversions.ToString(Interaction.IIf(doc.DocumentName.Contains(doc.FileExtension), doc.DocumentName.Replace(doc.FileExtension, "") + doc.DocumentMap.DocumentID.ToString() + doc.FileExtension, doc.DocumentName + doc.DocumentMap.DocumentID.ToString() + doc.FileExtension));
            string fullPath = Path.GetFullPath(previewDir + Path.GetFileName(fileName));
            if (!fullPath.StartsWith(Path.GetFullPath(previewDir), StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("The preview file name is not valid.");
            }

            return fullPath;
        }

        private void ShellFilePreview1_LoadPreview(object sender, Jam.Shell.LoadPreviewEventArgs e)
        {
            // Passes the load event to subs.ApplyPreviewHandlerOverrides.
            subs.ApplyPreviewHandlerOverrides(e);
        }

        private void hstGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // allow is never set, so the gallery-image check below runs whenever the security
            // checks have not already cancelled the edit.
            bool allow = false;
            // The same security rule as row selection, but a blocked row cancels the edit instead
            // of skipping the history load. Rows with no security level are never blocked here.
            if (em7User.CurrentUser.DocumentSecurityLevel == "Medium" && !(hstGrid.ActiveRow.Cells["SecurityLevel"].Value == Convert.DBNull))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["SecurityLevel"].Value, "High", false)))
                {
                    e.Cancel = true;
                }
            }
            else if (em7User.CurrentUser.DocumentSecurityLevel == "Low" && !(hstGrid.ActiveRow.Cells["SecurityLevel"].Value == Convert.DBNull))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(hstGrid.ActiveRow.Cells["SecurityLevel"].Value, "Low", false)))
                {
                    e.Cancel = true;
                }
            }

            if (!allow && !e.Cancel)
            {
                // Applies only to project rows and only when the gallery-image cell is the one
                // being edited.
                if (hType == HistoryType.Project && hstGrid.ActiveCell.Column.Key == "IsGalleryImage")
                {
                    // Allows editing only for these exact casings: ".jpg", ".JPG", ".Jpg", ".png",
                    // ".PNG", ".Png". A value such as ".jPg" or ".jpeg" cancels the edit.
                    if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["FileExtension"].Value, ".jpg", false), Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["FileExtension"].Value, ".JPG", false)), Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["FileExtension"].Value, ".Jpg", false)), Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["FileExtension"].Value, ".PNG", false)), Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["FileExtension"].Value, ".Png", false)), Operators.ConditionalCompareObjectEqual(hstGrid.ActiveRow.Cells["FileExtension"].Value, ".png", false))))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void UltraSplitter1_CollapsedChanged(object sender, EventArgs e)
        {
            // Saves the state as the PreviewEnabled setting that the constructor reads, so the
            // next control opens the same way.
            if (UltraSplitter1.Collapsed)
                Interaction.SaveSetting("mirevik", "Startup", "PreviewEnabled", "False");
            else
                Interaction.SaveSetting("mirevik", "Startup", "PreviewEnabled", "True");
        }

        private void UltraSplitter1_SplitterDragCompleted(object sender, Infragistics.Win.Misc.SplitterDragCompletedEventArgs e)
        {
            // Stores the dragged width in the shared setting the constructor applies to Panel4.
            Functions.ShellPreviewWidth = Panel4.Width;
        }

        private void reFresh_Click(object sender, EventArgs e)
        {
            // Reloads the grid from the database. Any cached Document objects are lost, because a
            // new DataTable is bound.
            ShowDocuments();
        }
    }
}
