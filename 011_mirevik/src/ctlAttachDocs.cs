/*
 * Hosts a shell file browser (folder tree, file list, path combo, history bar and a collapsible
 * preview pane) where the user picks files, a document type and a security level, then attaches
 * the files to a record identified by a HistoryType and a parent ID. The constructor fills the two
 * toolbar combos from value lists chosen by record type. The upload buttons validate those choices
 * and call ProcessDocs, which saves the "open docs window" preference, optionally opens the
 * record's Documents window, and then runs UpDoc. UpDoc reads each eligible selected file into a
 * File mapped to the record's document table and queues it with FileTransferManager.
 * FileUploadedHandler counts completed files plus skipped items against the live selection count
 * to decide when the batch has ended. The remaining handlers connect the view menu, toolbar and
 * hidden settings menus to properties of the Jam.Shell controls.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Telerik.WinControls.UI;
using Jam.Shell;
using System.Data.SqlClient;
using UserControl = System.Windows.Forms.UserControl;
using Control = System.Windows.Forms.Control;
using File = mirevik.File;
using Application = System.Windows.Forms.Application;
using CheckBox = System.Windows.Forms.CheckBox;
using ListViewItem = System.Windows.Forms.ListViewItem;
using ListViewItemSelectionChangedEventArgs = System.Windows.Forms.ListViewItemSelectionChangedEventArgs;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;
using TreeViewEventArgs = System.Windows.Forms.TreeViewEventArgs;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlAttachDocs : UserControl
    {
        /// <summary>
        /// Raised from UpDoc once per file handed to FileTransferManager, with the record type and
        /// the parent ID, before that upload completes.
        /// </summary>
        public delegate void DocumentUploadingHandler(HistoryType type, int id);
        /// <summary>
        /// Static, so every instance of the control shares one subscriber list, and handlers stay
        /// attached until removed explicitly.
        /// </summary>
        public static event DocumentUploadingHandler DocumentUpdloading;
        /// <summary>
        /// Signature of the notification sent after each file upload completes; it carries the
        /// record type, the record ID and the parent ID.
        /// </summary>
        public delegate void HistoryItemChangedHandler(HistoryType type, int id, int parentID);
        /// <summary>
        /// Static like DocumentUpdloading; it is raised only through OnHistoryItemChanged.
        /// </summary>
        public static event HistoryItemChangedHandler HistoryItemChanged;

        /// <summary>
        /// Value list of document types chosen in the constructor by record type; only its display
        /// texts are copied into cboDocType.
        /// </summary>
        Infragistics.Win.ValueList docTypes;
        /// <summary>
        /// Division ID passed to subs.LoadDropDownValueList to pick which document type list is
        /// loaded.
        /// </summary>
        int corpDivID;
        /// <summary>
        /// Security levels from subs.LoadSecurityValueListn; their display texts become the
        /// cboSecLevel entries.
        /// </summary>
        Infragistics.Win.ValueList secTypes;
        HistoryType hstType;
        /// <summary>
        /// While this is true, shellListView1_BeforeInvokeCommandOnSelected does nothing; the
        /// prompt there sets it true after showing once.
        /// </summary>
        private bool dialogShown = true;

        private int m_currentBackground = 0;

        /// <summary>
        /// Record type that selects the document type list, the table and column mapping in UpDoc,
        /// and the Documents window opened in ProcessDocs.
        /// </summary>
        protected HistoryType _type;
        protected int _id;

        /// <summary>
        /// ID written to each File's ColumnMappingID, so it is the record the documents attach to;
        /// it is also passed to the Documents window and to both static events.
        /// </summary>
        protected int _parentID;
        /// <summary>
        /// Per-batch counter that mixes completed uploads with skipped items; the batch ends when
        /// it equals shellListView1.SelectedItems.Count.
        /// </summary>
        private short UpCount = 0;
        /// <summary>
        /// Set only by the Upload and Close button; when the batch ends, FileUploadedHandler closes
        /// the parent form instead of resetting for another batch.
        /// </summary>
        private bool closeMe = false;

        #region UI Handlers
        // let us know when an item was clicked, show count in status strip
        void shellListView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // SelectedItems.Count is read after the change, so deselecting one of three items
            // shows "2 item(s) selected."
            this.toolStripStatusLabel1.Text = shellListView1.SelectedItems.Count + " item(s) selected.";
        }

        // let us know when a node was clicked, show selected folder in status strip
        void shellTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Shows the tree's SelectedPath, for example "C:\" at start-up as set in the designer.
            this.toolStripStatusLabel1.Text = shellTreeView1.SelectedPath;
        }

        
        #endregion

        #region Events baubling up
        /// <summary>
        /// This is the completion callback from FileTransferManager. It counts File senders, UpDoc
        /// counts skipped items, and the batch is done when the count equals the number of items still selected.
        /// The selection must therefore not change while uploads run.
        /// </summary>
        private void FileUploadedHandler(object sender, EventArgs e)
        {
            // Only a File sender counts as a finished upload; the call UpDoc makes with this as
            // sender skips the increment and only runs the completion check.
            if (sender is File)
            {
                UpCount += System.Convert.ToInt16(1);
                // HistoryItemChanged fires once per completed file, not once per batch.
                OnHistoryItemChanged();
            }

            // Example: three files selected and one folder skipped gives UpCount 1 after UpDoc;
            // two File completions then raise it to 3, which ends the batch.
            if (UpCount == shellListView1.SelectedItems.Count)
            {
                // Detaching here keeps completions from a later batch from reaching this handler
                // before UpDoc attaches it again.
                FileTransferManager.getInstance().FileUploadedHandler -= new FileTransferManager.FileUploadedHandlerEventHandler(FileUploadedHandler);
                if (closeMe == true)
                {
                    // UpCount is not reset on this path because the form, and this control with
                    // it, is closing.
                    ParentForm.Close();
                }
                else
                {
                    // Both buttons are re-enabled, although each click handler disables only its
                    // own button.
                    tBtnUpload.Enabled = true;
                    tButtonUploadClose.Enabled = true;
                    // Clearing the selection before resetting UpCount means the next batch needs a
                    // fresh selection, and the old count cannot leak into it.
                    shellListView1.SelectedItems.Clear();
                    UpCount = 0;
                }
            }
        }
        #endregion

        #region Event Invocation
        /// <summary>
        /// Raises the static HistoryItemChanged event with this control's type, ID and parent ID;
        /// the null check skips the call when nobody subscribes.
        /// </summary>
        protected void OnHistoryItemChanged()
        {
            if (HistoryItemChanged != null) {
                HistoryItemChanged(_type, _id, _parentID);
            }
        }
        #endregion

        /// <summary>
        /// tp picks the document type list and mappings, id and par become _id and _parentID, and
        /// cDiv is the division used to load the type list.
        /// </summary>
        public ctlAttachDocs(HistoryType tp, int id, int par, int cDiv)
        {
            // InitializeComponent must run first, because the combos filled below and the preview
            // pane are created there.
            InitializeComponent();

            _type = tp;
            _id = id;
            _parentID = par;
            corpDivID = cDiv;

            // Each record type maps to a named list for the division; Contact and Lead share the
            // contact list. A type not listed leaves docTypes unassigned.
            switch (_type)
            {
                // The case-with-when form compares each label to _type with ==, so the switch
                // behaves like an if/else chain over HistoryType values.
                case var @case when @case == HistoryType.Asset:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Company Asset Document Types");
                        break;
                    }

                case var case1 when case1 == HistoryType.Company:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Company Document Types");
                        break;
                    }

                case var case2 when case2 == HistoryType.Contact:
                case var case3 when case3 == HistoryType.Lead:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Contact Document Types");
                        break;
                    }

                case var case4 when case4 == HistoryType.Project:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Project Document Types");
                        break;
                    }

                case var case5 when case5 == HistoryType.ServiceableItem:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Serviceable Item Document Types");
                        break;
                    }

                case var case6 when case6 == HistoryType.ServiceAgreement:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Service Agreement Document Types");
                        break;
                    }

                case var case7 when case7 == HistoryType.ServiceTicket:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Service Ticket Document Types");
                        break;
                    }
                case var case8 when case8 == HistoryType.KBArticle:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Knowledge Base Article Document Types");
                        break;
                    }
                case var case9 when case9 == HistoryType.Employee:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Employee Document Types");
                        break;
                    }
                case var case10 when case10 == HistoryType.HelpDesk:
                    {
                        docTypes = subs.LoadDropDownValueList(corpDivID, "Help Desk Incident Document Type");
                        break;
                    }
            }

            // The security list is loaded the same way for every record type.
            secTypes = subs.LoadSecurityValueListn();
            // Only DisplayText is copied, so cboDocType holds plain strings, and UpDoc later
            // stores the selected string as the file type.
            foreach (Infragistics.Win.ValueListItem item in docTypes.ValueListItems)
            {
                {
                    {
                        cboDocType.Items.Add(item.DisplayText);
                    }
                }
            }

            // The order of security items in the list decides which one index 0 below selects by
            // default.
            foreach (Infragistics.Win.ValueListItem item in secTypes.ValueListItems)
            {
                {
                    {
                        cboSecLevel.Items.Add(item.DisplayText);
                    }
                }
            }

            // Index 0 requires at least one security item, because setting SelectedIndex 0 on an
            // empty combo throws ArgumentOutOfRangeException.
            cboSecLevel.SelectedIndex = 0;
            // The preview pane starts collapsed; tbrPreview, which would toggle it, is hidden in
            // the designer.
            setPreviewVisibility(false);
        }

        /// <summary>
        /// Runs only InitializeComponent, so both combos stay empty, _type keeps its default value,
        /// and _parentID is 0.
        /// </summary>
        public ctlAttachDocs() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one File per eligible selected item and queues it, and counts each ineligible
        /// item into UpCount so FileUploadedHandler can still detect the end of the batch.
        /// </summary>
        private void UpDoc()
        {
            Document thisDoc;
            string thisFullName;
            // Despite its name, isFolder ends up true for items to process: .zip paths and every
            // non-folder item. It is false only for a folder whose path does not end in .zip.
            bool isFolder = true;


            foreach (ShellListItem selItem in shellListView1.SelectedItems)
            {
                // Reset for each item so a skipped folder does not affect the next entry.
                isFolder = true;
                // The extension check is case-insensitive through ToLower, so "Archive.ZIP" is
                // kept even if the shell reports it as a folder.
                if (selItem.FullPath.ToLower().EndsWith(".zip") == false)
                {
                    if (selItem.IsFolder == true)
                    {
                        isFolder = false;
                    }
                }

                if (isFolder == true)
                {
                    thisFullName = selItem.FullPath;
                    // LastIndexOf is zero-based and Mid is one-based, so +2 starts right after the
                    // last backslash. For "C:\docs\a.pdf" the index is 7, Mid starts at 9 and
                    // yields "a.pdf". Names without a dot are skipped and counted.
                    if (Strings.Mid(thisFullName, thisFullName.LastIndexOf(@"\") + 2).Contains(".") == true)
                    {
                        // The file is opened read-only with FileShare.Read, so other readers can
                        // keep it open while the bytes are read.
                        var FS = new FileStream(thisFullName, FileMode.Open, FileAccess.Read, FileShare.Read);
                        var binReader = new BinaryReader(FS);
                        // The whole file is read into memory in one ReadBytes call sized by the
                        // stream length; the second argument is the file name taken as in the
                        // check above.
                        var thisFile = new File(binReader.ReadBytes((int)FS.Length), Strings.Mid(thisFullName, thisFullName.LastIndexOf(@"\") + 2), Conversions.ToString(selItem.SubItems[0].Text));
                        // Stores the selected display text of cboDocType, not a value-list
                        // DataValue.
                        thisFile.Type = Conversions.ToString(this.cboDocType.SelectedItem);
                        thisDoc = new Document();
                        // The size comes from the list's second column text, not the file: "1,234
                        // KB" becomes "1,234" and then "1234", and Val and Math.Round give 1234.
                        // Text that Val cannot parse gives 0.
                        thisDoc.Size = (int)Math.Round(Conversion.Val(Strings.Replace(Strings.Replace(Conversions.ToString(selItem.SubItems[1].Text), " KB", "", 1, -1, CompareMethod.Binary), ",", "", 1, -1, CompareMethod.Binary)));
                        thisFile.IsPublic = true;
                        thisFile.IsCustomerViewable = false;
                        thisFile.UserID = Functions.UserID;
                        thisFile.KeywordsDescription = "";
                        thisFile.CreatedBy = em7User.CurrentUser.FullName;
                        thisFile.CreatedDate = DateTime.Now;
                        thisFile.SecurityLevel = Conversions.ToString(this.cboSecLevel.SelectedItem);
                        // Falls back to "Low" when the security combo has no selection, even
                        // though the click handlers already require one.
                        if (string.IsNullOrEmpty(thisFile.SecurityLevel))
                        {
                            thisFile.SecurityLevel = "Low";
                        }

                        // The reader and stream are closed before the upload starts, once the
                        // bytes are in memory; an exception while reading would skip these closes.
                        binReader.Close();
                        FS.Close();

                        // Same type choice as the constructor, now picking the target table, key
                        // column and DocumentMapping. Contact and Lead share the contact mapping,
                        // and a type not listed leaves them unset.
                        switch (_type)
                        {
                            case var case1 when case1 == HistoryType.Company:
                                {
                                    thisFile.TableMapping = "CompanyDocuments";
                                    thisFile.ColumnMapping = "CompanyID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                                    break;
                                }

                            case var case2 when case2 == HistoryType.Contact:
                            case var case11 when case11 == HistoryType.Lead:
                                {
                                    thisFile.TableMapping = "ContactDocuments";
                                    thisFile.ColumnMapping = "ContactID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                                    break;
                                }

                            case var case3 when case3 == HistoryType.Project:
                                {
                                    thisFile.TableMapping = "ProjectDocuments";
                                    thisFile.ColumnMapping = "ProjectID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                                    break;
                                }

                            case var case4 when case4 == HistoryType.ServiceAgreement:
                                {
                                    thisFile.TableMapping = "ServiceAgreementDocuments";
                                    thisFile.ColumnMapping = "ServiceAgreementID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
                                    break;
                                }

                            case var case5 when case5 == HistoryType.ServiceTicket:
                                {
                                    thisFile.TableMapping = "ServiceTicketDocuments";
                                    thisFile.ColumnMapping = "ServiceTicketID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                                    break;
                                }

                            case var case6 when case6 == HistoryType.ServiceableItem:
                                {
                                    thisFile.TableMapping = "EquipmentDocuments";
                                    thisFile.ColumnMapping = "EquipmentID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                                    break;
                                }

                            case var case7 when case7 == HistoryType.Asset:
                                {
                                    thisFile.TableMapping = "CompanyAssetDocuments";
                                    thisFile.ColumnMapping = "CompanyAssetID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Asset);
                                    break;
                                }
                            case var case8 when case8 == HistoryType.KBArticle:
                                {
                                    thisFile.TableMapping = "KBArticleDocuments";
                                    thisFile.ColumnMapping = "KBArticleID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.KBArticle);
                                    break;
                                }
                            case var case9 when case9 == HistoryType.Employee:
                                {
                                    thisFile.TableMapping = "EmployeeDocuments";
                                    thisFile.ColumnMapping = "EmployeeID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Employee);
                                    break;
                                }
                            case var case10 when case10 == HistoryType.HelpDesk:
                                {
                                    thisFile.TableMapping = "HelpDeskIncidentDocuments";
                                    thisFile.ColumnMapping = "HelpDeskIncidentID";
                                    thisDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.HelpDeskIncident);
                                    break;
                                }
                        }

                        // The parent ID fills the key column named in ColumnMapping, which ties
                        // the upload to its record.
                        thisFile.ColumnMappingID = _parentID;
                        thisFile.DocumentRef = thisDoc;

                        // Removing before adding keeps exactly one subscription even though this
                        // runs once per file; removing a delegate that is not attached does
                        // nothing.
                        FileTransferManager.getInstance().FileUploadedHandler -= new FileTransferManager.FileUploadedHandlerEventHandler(FileUploadedHandler);
                        FileTransferManager.getInstance().FileUploadedHandler += new FileTransferManager.FileUploadedHandlerEventHandler(FileUploadedHandler);
                        // The upload is handed off, and its completion arrives later through
                        // FileUploadedHandler with the File as sender.
                        FileTransferManager.UploadFile(thisFile);
                        if (DocumentUpdloading != null) {
                            DocumentUpdloading(_type, _parentID);
                        }
                    }
                    else
                    {
                        // A processed item whose name has no dot is counted as done immediately,
                        // because no upload will report back for it.
                        UpCount += System.Convert.ToInt16(1);
                    }

                }
                else
                {
                    // Non-zip folders are skipped and counted the same way.
                    UpCount += System.Convert.ToInt16(1);
                }

            }

            // When every selected item was skipped, no upload reports back, so the batch ends here.
            if (UpCount == shellListView1.SelectedItems.Count)
                FileUploadedHandler(this, EventArgs.Empty);
        }

        private void ProcessDocs()
        {
            // The toolbar check state is saved as its integer value (0, 1 or 2) in the
            // application's settings store, where ctlAttachDocs_Load reads it back.
            Interaction.SaveSetting("emanage", "Startup", "OpenDocsWindowOnUpload", Conversions.ToString(Conversions.ToInteger(tbrOpenDocsCheck.CheckState)));
            // The Documents window opens before any upload is queued, so it may show the record
            // before the new files arrive.
            if (tbrOpenDocsCheck.Checked == true)
            {
                // Contact and Lead share one window; KBArticle does nothing, and types without a
                // case, such as Asset or Employee, open no window.
                switch (_type)
                {
                    case var @case when @case == HistoryType.Project:
                        {
                            subs.OpenProjectSubWindow(_parentID, "Documents");
                            break;
                        }

                    case var case1 when case1 == HistoryType.Contact:
                    case var case2 when case2 == HistoryType.Lead:
                        {
                            subs.OpenContactSubWindow(_parentID, "Documents");
                            break;
                        }

                    case var case3 when case3 == HistoryType.Company:
                        {
                            subs.OpenCompanySubWindow(_parentID, "Documents");
                            break;
                        }

                    case var case4 when case4 == HistoryType.ServiceAgreement:
                        {
                            subs.OpenSAGSubWindow(_parentID, "Documents");
                            break;
                        }

                    case var case5 when case5 == HistoryType.ServiceTicket:
                        {
                            subs.OpenTicketSubWindow(_parentID, "Documents");
                            break;
                        }

                    case var case6 when case6 == HistoryType.ServiceableItem:
                        {
                            subs.OpenItemSubWindow(_parentID, "Documents");
                            break;
                        }
                    case var case7 when case7 == HistoryType.HelpDesk:
                        {
                            subs.OpenHDSubWindow(_parentID, "Documents");
                            break;
                        }
                    case var case8 when case8 == HistoryType.KBArticle:
                        {

                            break;
                        }
                }
            }

            // Uploading always follows, whether or not a window was opened.
            UpDoc();
        }

        private void ctlAttachDocs_Load(object sender, EventArgs e)
        {
            // Restores the saved check state, defaulting to "0" (Unchecked); tbrOpenDocsCheck is
            // hidden in the designer, so the stored value drives the behavior.
            tbrOpenDocsCheck.CheckState = (CheckState)Conversions.ToInteger(Interaction.GetSetting("emanage", "Startup", "OpenDocsWindowOnUpload", "0"));
        }


        /// <summary>
        /// All seven view menu items share this handler and are told apart by their designer Name,
        /// so renaming an item silently sends it to the default List view.
        /// </summary>
        private void ViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menuItem)
            {
                // ?? "" turns a null Name into the default case instead of switching on null.
                switch (menuItem.Name ?? "")
                {
                    case "viewMini":
                        {
                            shellListView1.ViewState = ViewState.Mini;
                            break;
                        }
                    case "viewTile":
                        {
                            shellListView1.ViewState = ViewState.Tile;
                            break;
                        }
                    case "viewDetails":
                        {
                            shellListView1.ViewState = ViewState.Details;
                            break;
                        }
                    case "viewSymbols":
                        {
                            shellListView1.ViewState = ViewState.Symbols;
                            break;
                        }
                    case "viewExtraLarge":
                        {
                            shellListView1.ViewState = ViewState.ExtraLarge;
                            break;
                        }
                    case "viewLargerIcons":
                        {
                            shellListView1.ViewState = ViewState.LargeIcon;
                            break;
                        }
                    case "viewList":
                        {
                            shellListView1.ViewState = ViewState.List;
                            break;
                        }

                    default:
                        {
                            shellListView1.ViewState = ViewState.List;
                            break;
                        }
                }
            }
        }

        private void ToolbarFolderUp_Click(object sender, EventArgs e)
        {
            shellListView1.GoUp();
        }

        /// <summary>
        /// Properties goes to the tree when it has focus and otherwise always to the list, unlike
        /// Rename and Delete below.
        /// </summary>
        private void MenuShowPropertiesItem_Click(object sender, EventArgs e)
        {
            if (shellTreeView1.Focused)
            {
                shellTreeView1.InvokeCommandOnSelected(ShellCommand.Properties);
            }
            else
            {
                shellListView1.InvokeCommandOnSelected(ShellCommand.Properties);
            }
        }

        /// <summary>
        /// Acts only on the focused control; when neither the tree nor the list has focus, nothing
        /// happens.
        /// </summary>
        private void MenuRenameItem_Click(object sender, EventArgs e)
        {
            if (shellTreeView1.Focused)
            {
                shellTreeView1.InvokeCommandOnSelected(ShellCommand.Rename);
            }

            if (shellListView1.Focused)
            {
                shellListView1.InvokeCommandOnSelected(ShellCommand.Rename);
            }
        }

        private void MenuDeleteItem_Click(object sender, EventArgs e)
        {
            if (shellTreeView1.Focused)
            {
                shellTreeView1.InvokeCommandOnSelected(ShellCommand.Delete);
            }

            if (shellListView1.Focused)
            {
                shellListView1.InvokeCommandOnSelected(ShellCommand.Delete);
            }
        }

        /// <summary>
        /// The designer wires this to the tree menu's Show Files item; it flips the tree property
        /// without changing the item's Checked state.
        /// </summary>
        private void showFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.ShowFiles = !shellTreeView1.ShowFiles;
        }

        /// <summary>
        /// The designer attaches this and showRecycleBinToolStripMenuItem_Click_1 to the same item,
        /// so one click toggles both the tree and the combo.
        /// </summary>
        private void showRecycleBinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.ShowRecycleBin = !shellTreeView1.ShowRecycleBin;
        }

        /// <summary>
        /// Only UnauthorizedAccessException is caught and shown; any other exception from CreateDir
        /// propagates.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                shellListView1.CreateDir(string.Empty, true);
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Unable to create Folder:" + Environment.NewLine + "{0}", ex.Message), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The click only flips Checked; the CheckedChanged handler below then pushes the value to
        /// both controls. The same split is used for several items below.
        /// </summary>
        private void enabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            enabledToolStripMenuItem.Checked = !enabledToolStripMenuItem.Checked;
        }

        private void enabledToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            shellListView1.CheckBoxes = enabledToolStripMenuItem.Checked;
            shellTreeView1.CheckBoxes = enabledToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The selection list is shared through ShellControlConnector1, so it holds items checked
        /// in both the tree and the list.
        /// </summary>
        private void showSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PathSelectionList selection = ShellControlConnector1.SelectionList;
            string selectedText = ShellControlConnector1.SelectionList.ToString();
            // An empty string from ToString means nothing is checked; the hint about enabling
            // checkboxes is added only when they are off.
            if (selectedText.Length == 0)
            {
                selectedText = "Nothing is currently checked.";
                if (!enabledToolStripMenuItem.Checked)
                {
                    selectedText += " You need to enable checkboxes.";
                }

                MessageBox.Show(selectedText, "Selectionlist");
            }
            else
            {
                string message = string.Empty;
                if (recursivelyScanSelectedToolStripMenuItem.Checked)
                {
                    // FileCount, FolderCount and Size are read once when the message is built, so
                    // a background scan still running shows partial totals.
                    message = selectedText + Environment.NewLine + "Additional values retrieved in background:" + Environment.NewLine + selection.FileCount + " files" + Environment.NewLine + selection.FolderCount + " folders" + Environment.NewLine + selection.Size + " bytes" + Environment.NewLine + Environment.NewLine + "Note: If you selected a large folder, it may take some time to calculate. However the values in this MessageBox are not refreshed automatically. Please open again for updated values.";
                }
                else
                {
                    message = selectedText + Environment.NewLine + "To retrieve additional information (like filecount or size) for the selection,\n" + "enbable Checkboxes --> Recursively Scan Selected";
                }

                MessageBox.Show(message, "Selectionlist");
            }
        }

        private void recursivelyScanSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the connector's background calculation, then sets the menu check from the
            // resulting value so the two cannot drift apart.
            ShellControlConnector1.SelectionList.CalculateSelectedFiles = !ShellControlConnector1.SelectionList.CalculateSelectedFiles;
            recursivelyScanSelectedToolStripMenuItem.Checked = ShellControlConnector1.SelectionList.CalculateSelectedFiles;
        }

        private void copySelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies only while checkboxes are enabled, since the selection list is built from
            // checked items.
            if (enabledToolStripMenuItem.Checked)
            {
                StringCollection paths = new StringCollection();
                foreach (string path in ShellControlConnector1.SelectionList)
                {
                    // TrimEnd('*') drops any trailing wildcard, for example "C:\docs\*" becomes
                    // "C:\docs\", before the trailing delimiter is handled.
                    paths.Add(PathCollection.ExcludeTrailingPathDelimiter(path.TrimEnd('*')));
                }

                // An empty selection leaves the clipboard untouched instead of clearing it.
                if (paths.Count > 0)
                {
                    Clipboard.SetFileDropList(paths);
                }
            }
        }

        private void clearSeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShellControlConnector1.SelectionList.Clear();
        }

        /// <summary>
        /// Like the other toggles here, the control property is flipped first and the check mark
        /// copies the result.
        /// </summary>
        private void automaticRefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.AutomaticRefresh = !shellTreeView1.AutomaticRefresh;
            automaticRefreshTreeToolStripMenuItem.Checked = shellTreeView1.AutomaticRefresh;
        }

        private void fullRefreshTreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.Refresh(RefreshLevel.Full);
        }

        private void smartRefreshTreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.Refresh(RefreshLevel.Smart);
        }

        private void desktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.RootedAt = ShellFolder.Desktop;
        }

        private void myComputerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellTreeView1.RootedAt = ShellFolder.Drives;
        }

        private void cToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Roots the tree at a file system path instead of a ShellFolder value.
            shellTreeView1.RootedAtFileSystemFolder = @"C:\";
        }

        private void showHiddenObjectsListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.ShowHidden = !shellListView1.ShowHidden;
            showHiddenObjectsListToolStripMenuItem.Checked = shellListView1.ShowHidden;
        }

        private void showParentFolderIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.ShowParentFolder = !shellListView1.ShowParentFolder;
            showParentFolderIconToolStripMenuItem.Checked = shellListView1.ShowParentFolder;
        }

        private void automaticRefreshListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.AutomaticRefresh = !shellListView1.AutomaticRefresh;
            automaticRefreshListToolStripMenuItem.Checked = shellListView1.AutomaticRefresh;
        }

        private void fullRefreshListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.Refresh(RefreshLevel.Full);
        }

        private void smartRefreshListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.Refresh(RefreshLevel.Smart);
        }

        private void showOverlayIconsListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.ShowOverlayIcons = !shellListView1.ShowOverlayIcons;
            showOverlayIconsListToolStripMenuItem.Checked = shellListView1.ShowOverlayIcons;
        }

        private void showDrivesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.ShowDrives = !shellComboBox1.ShowDrives;
            showDrivesToolStripMenuItem.Checked = shellComboBox1.ShowDrives;
            // Opening the drop-down right away shows the effect of the change; the other combo
            // toggles below do the same, except Show FullPath.
            shellComboBox1.DroppedDown = true;
        }

        private void showMyDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.ShowMyDocuments = !shellComboBox1.ShowMyDocuments;
            showMyDocumentsToolStripMenuItem.Checked = shellComboBox1.ShowMyDocuments;
            shellComboBox1.DroppedDown = true;
        }

        private void showDesktopContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.ShowDesktopContent = !shellComboBox1.ShowDesktopContent;
            showDesktopContentToolStripMenuItem.Checked = shellComboBox1.ShowDesktopContent;
            shellComboBox1.DroppedDown = true;
        }

        private void showNethoodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.ShowNethood = !shellComboBox1.ShowNethood;
            showNethoodToolStripMenuItem.Checked = shellComboBox1.ShowNethood;
            shellComboBox1.DroppedDown = true;
        }

        private void showNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.ShowNetwork = !shellComboBox1.ShowNetwork;
            showNetworkToolStripMenuItem.Checked = shellComboBox1.ShowNetwork;
            shellComboBox1.DroppedDown = true;
        }

        private void showFullPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.ShowFullPath = !shellComboBox1.ShowFullPath;
            showFullPathToolStripMenuItem.Checked = shellComboBox1.ShowFullPath;
        }

        /// <summary>
        /// Runs together with showRecycleBinToolStripMenuItem_Click for the same menu item, and
        /// keeps its check mark in step with the combo's setting.
        /// </summary>
        private void showRecycleBinToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            shellComboBox1.ShowRecycleBin = !shellComboBox1.ShowRecycleBin;
            showRecycleBinToolStripMenuItem.Checked = shellComboBox1.ShowRecycleBin;
            shellComboBox1.DroppedDown = true;
        }

        /// <summary>
        /// This item's Click also runs OnFileSystemOnlyToolStripMenuItemClick, so one click toggles
        /// both the combo and the tree.
        /// </summary>
        private void fileSystemOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellComboBox1.FileSystemOnly = !shellComboBox1.FileSystemOnly;
            fileSystemOnlyToolStripMenuItem.Checked = shellComboBox1.FileSystemOnly;
            shellComboBox1.DroppedDown = true;
        }

        private void allowDropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allowDropToolStripMenuItem.Checked = !allowDropToolStripMenuItem.Checked;
        }

        /// <summary>
        /// A single setting drives both dropping onto the tree and dragging from it.
        /// </summary>
        private void allowDropToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            shellTreeView1.AllowDrop = allowDropToolStripMenuItem.Checked;
            shellTreeView1.AllowDrag = allowDropToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The designer attaches this to the Allow Drag&amp;Drop item's Click, so that click also
        /// toggles tree overlay icons and updates the Show Overlayicons check.
        /// </summary>
        private void OnShowOverlayiconsTreeToolStripMenuItemClick(object sender, EventArgs e)
        {
            shellTreeView1.ShowOverlayIcons = !shellTreeView1.ShowOverlayIcons;
            showOverlayiconsTreeToolStripMenuItem.Checked = shellTreeView1.ShowOverlayIcons;
        }

        private void showFilesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            showFilesToolStripMenuItem.Checked = !showFilesToolStripMenuItem.Checked;
        }

        private void showFilesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            shellTreeView1.ShowFiles = showFilesToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Parses the menu text as a ShellFolder name, ignoring case, so "Desktop" becomes
        /// ShellFolder.Desktop. Text that does not parse leaves folder null, and the click does
        /// nothing.
        /// </summary>
        private void desktopToolStripMenuItemSpecialFolder_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menuItem)
            {
                object folder = null;
                try
                {
                    folder = Enum.Parse(typeof(ShellFolder), menuItem.Text, true);
                }
                catch (ArgumentException)
                {
                }

                if (folder != null)
                {
                    // When the tree is rooted somewhere other than Desktop, the folder becomes the
                    // new root; under a Desktop root only SpecialFolder changes.
                    if (shellTreeView1.RootedAt != ShellFolder.Desktop)
                    {
                        shellTreeView1.RootedAt = (ShellFolder)folder;
                    }
                    else
                    {
                        shellTreeView1.SpecialFolder = (ShellFolder)folder;
                    }
                }
            }
        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            toolStripMenuItem1.Checked = !toolStripMenuItem1.Checked;
        }

        /// <summary>
        /// This UseSystemFont item under the list settings drives shellListView1, while
        /// useSystemFontToolStripMenuItem drives the tree.
        /// </summary>
        private void toolStripMenuItem1_CheckedChanged(object sender, EventArgs e)
        {
            shellListView1.UseSystemFont = toolStripMenuItem1.Checked;
        }

        private void useSystemFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            useSystemFontToolStripMenuItem.Checked = !useSystemFontToolStripMenuItem.Checked;
        }

        private void useSystemFontToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            shellTreeView1.UseSystemFont = useSystemFontToolStripMenuItem.Checked;
        }

        private void shellListView1_BeforeInvokeCommandOnSelected(object sender, InvokeCommandEventArgs e)
        {
            // Shown at most once per control, because dialogShown is set true after the first
            // prompt, whatever the answer.
            if (!dialogShown)
            {
                DialogResult result = MessageBox.Show("Do you want to open the file selected?\r\n(action:'" + e.Command + "')\r\n\r\n.. this message is shown only once as \r\na demonstration of the event interface", "Event 'BeforeInvokeCommandOnSelected'", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                dialogShown = true;
                if (result == DialogResult.No)
                {
                    // Marking the invocation as processed stops the list from running the command
                    // on its own.
                    e.InvocationProcessed = true;
                }
            }
        }

        private void OnComboBoxSwitchEditFieldFunctionality(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menuItem)
            {
                // Checked gives an editable combo (DropDown); unchecked limits it to picking from
                // the list (DropDownList).
                shellComboBox1.DropDownStyle = menuItem.Checked ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        private void OnJamExplorerMainKeyUp(object sender, KeyEventArgs e)
        {
            // Alt+Left steps back and Alt+Right forward one entry in the history shared through
            // the connector; other keys are ignored.
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        {
                            ShellControlConnector1.MoveInHistory(-1);
                            break;
                        }
                    case Keys.Right:
                        {
                            ShellControlConnector1.MoveInHistory(1);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Changes the tree's FileSystemOnly and sets the check of the tree menu's File System Only
        /// item.
        /// </summary>
        private void OnFileSystemOnlyToolStripMenuItemClick(object sender, EventArgs e)
        {
            shellTreeView1.FileSystemOnly = !shellTreeView1.FileSystemOnly;
            fileSystemOnlyToolStripMenuItem1.Checked = shellTreeView1.FileSystemOnly;
        }

        /// <summary>
        /// The designer wires this to the tree menu's File System Only item; it toggles the list's
        /// FileSystemOnly and sets the list menu item's check.
        /// </summary>
        private void OnFileSystemOnlyToolStripMenuItemClick2(object sender, EventArgs e)
        {
            shellListView1.FileSystemOnly = !shellListView1.FileSystemOnly;
            fileSystemOnlyToolStripMenuItem2.Checked = shellListView1.FileSystemOnly;
        }

        private void toolStripSearchButtonClick(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click is raised, so the panel follows the new
            // state of the button.
            pnlFindFiles.Visible = btnToggleSearch.Checked;
            if (btnToggleSearch.Checked)
            {
                // pnlFindFiles is a direct child of the control alongside the docked Panel1, so it
                // has to be brought to the front to appear above the browser.
                pnlFindFiles.BringToFront();
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shellListView1.SelectAll(false);
        }

        #region Toggle Preview Stuff

        private void setPreviewVisibility(bool visible)
        {
            // The starting value of enabled is overwritten below; Visible and Enabled both end up
            // equal to visible.
            bool enabled = ShellFilePreview1.Enabled;
            ShellFilePreview1.Visible = InlineAssignHelper(ref enabled, visible);
            ShellFilePreview1.Enabled = enabled;
            // Collapsing Panel2 hands its width to the tree and list; with Panel2MinSize 0 the
            // pane can shrink away fully.
            splitContainerPreview.Panel2Collapsed = !visible;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Toggles from the preview's current Visible state, not from the button's Checked
            // state.
            setPreviewVisibility(!ShellFilePreview1.Visible);
        }

        private void shellFilePreview1_LoadPreview(object sender, LoadPreviewEventArgs e)
        {
            string previewPath = e.Path;
            if (previewPath != null)
            {
                // Shared overrides run first; the checks below can then replace or clear the
                // handler they chose.
                subs.ApplyPreviewHandlerOverrides(e);
                // Files with this extension are given a fixed preview handler GUID regardless of
                // the override result.
                if (".xyz".Equals(System.IO.Path.GetExtension(previewPath), StringComparison.OrdinalIgnoreCase))
                {
                    e.PreviewHandlerGuid = new Guid("1531d583-8375-4d3f-b5fb-d23bbd169f22");
                }
                else
                {
                    if (".pas".Equals(System.IO.Path.GetExtension(previewPath), StringComparison.OrdinalIgnoreCase))
                    {
                        // For this extension whatever the shared overrides chose is kept,
                        // including the web handler.
                        return;
                    }

                    // Clears the handler only when it is still the library's web preview handler.
                    if (ShellFilePreview.WebPreviewHandler.Equals(e.PreviewHandlerGuid))
                    {
                        e.PreviewHandlerGuid = null;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns value to target and returns the same value, so one expression can set a local
        /// and a property together.
        /// </summary>
        private static T InlineAssignHelper<T>(ref T target, T value)
        {
            target = value;
            return value;
        }

        #endregion

        private void tBtnUpload_Click(object sender, EventArgs e)
        {
            // Requires a selection, then a selected index and non-empty text in both combos;
            // otherwise a message is shown and nothing is uploaded.
            if (shellListView1.SelectedItems.Count > 0)
            {
                if (cboDocType.SelectedIndex > -1 && !string.IsNullOrEmpty(cboDocType.Text) && cboSecLevel.SelectedIndex > -1 && !string.IsNullOrEmpty(cboSecLevel.Text))
                {
                    // Only this button is disabled while the batch runs; FileUploadedHandler
                    // re-enables both buttons at the end of the batch.
                    tBtnUpload.Enabled = false;
                    ProcessDocs();
                }
                else
                {
                    Interaction.MsgBox("Document Type and Security level are required. Please try again", MsgBoxStyle.OkOnly);
                }
            }
            else
            {
                Interaction.MsgBox("No files selected to attach", MsgBoxStyle.OkOnly);
            }
        }

        private void tButtonUploadClose_Click(object sender, EventArgs e)
        {
            if (shellListView1.SelectedItems.Count > 0)
            {
                if (cboDocType.SelectedIndex > -1 && !string.IsNullOrEmpty(cboDocType.Text) && cboSecLevel.SelectedIndex > -1 && !string.IsNullOrEmpty(cboSecLevel.Text))
                {
                    tButtonUploadClose.Enabled = false;
                    // Set before ProcessDocs so the end-of-batch check in FileUploadedHandler sees
                    // it, even when every item is skipped and the batch ends inside UpDoc.
                    closeMe = true;
                    ProcessDocs();
                }
                else
                {
                    Interaction.MsgBox("Document Type and Security level are required. Please try again", MsgBoxStyle.OkOnly);
                }
            }
            else
            {
                Interaction.MsgBox("No files selected to attach", MsgBoxStyle.OkOnly);
            }
        }

        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            // Index 0 is "Include All" and 1 is "Find Where" in the designer; -1 (no choice) is
            // treated like 0, clearing and disabling the date type combo, and only "Find Where"
            // enables it.
            switch (OpDates.CheckedIndex)
            {
                case -1:
                    {
                        cboDateType.SelectedIndex = -1;
                        cboDateType.Enabled = false;
                        break;
                    }
                case 0:
                    {
                        cboDateType.SelectedIndex = -1;
                        cboDateType.Enabled = false;
                        break;
                    }
                case 1:
                    {
                        cboDateType.Enabled = true;
                        break;
                    }
            }
        }

    } // class
} // namespace
