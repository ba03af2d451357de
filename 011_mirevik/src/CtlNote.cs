/*
 * Shows a record's note thread as chat bubbles and lets the user compose, send, edit, reply to and
 * acknowledge notes. The constructor fixes the note table and the anchor note, and Load then
 * fetches the thread, the note types, the title and the recipient lists before it enables sending.
 * Each load runs PrepareBodies, which turns every note's stored HTML or plain text into template
 * markup and moves inline images into a named image collection; QueryItemTemplate then wraps each
 * body in bubble markup as rows are drawn. Send reduces the composer's HTML through CleanNoteHtml,
 * CleanTag and CleanStyle, saves it, then reloads the thread or closes the form. UpdateActions
 * must run after any change to the editing, selection, opened-note or alert state so the buttons
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Html;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Items;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public class CtlNote : ctlNewHistoryItem
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnNote;
        private DevExpress.XtraBars.BarButtonItem sendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem editBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelEditBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acknowledgeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem replySenderBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem replyAllBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem recipientsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem openRecordBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem changeFontNameItem1;
        private DevExpress.XtraRichEdit.UI.RepositoryItemFontEditRichEdit repositoryItemFontEditRichEdit1;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem changeFontSizeItem1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontHighlightColorItem changeFontHighlightColorItem1;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem1;
        private DevExpress.XtraRichEdit.UI.InsertHyperlinkItem insertHyperlinkItem1;
        private DevExpress.XtraRichEdit.UI.InsertPictureItem insertPictureItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupResponse;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFormat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupView;
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarController1;
        private DevExpress.XtraBars.PopupMenu popupMessage;
        private DevExpress.XtraLayout.LayoutControl layoutControlNote;
        private DevExpress.XtraEditors.LabelControl lblRecordTitle;
        private DevExpress.XtraGrid.GridControl gridConversation;
        private DevExpress.XtraGrid.Views.Items.ItemsView viewConversation;
        private DevExpress.XtraEditors.TokenEdit cboTo;
        private DevExpress.XtraEditors.LookUpEdit cboAddGroup;
        private DevExpress.XtraEditors.SimpleButton btnRecipients;
        private DevExpress.XtraEditors.ComboBoxEdit cboNoteType;
        private DevExpress.XtraEditors.CheckEdit chkCustomerViewable;
        private DevExpress.XtraEditors.CheckEdit chkPopupOnOpen;
        private DevExpress.XtraRichEdit.RichEditControl txtMessage;
        private DevExpress.XtraEditors.SimpleButton btnScopeBuilder;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecordTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConversation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNoteType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerViewable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPopupOnOpen;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemScopeBuilder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSend;
        private DevExpress.Utils.FlyoutPanel flyoutRecipients;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlRecipients;
        private DevExpress.XtraLayout.LayoutControl layoutControlRecipients;
        private DevExpress.XtraGrid.GridControl gridRecipients;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecipients;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgedOn;
        private DevExpress.XtraLayout.LayoutControlGroup rootRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecipientsGrid;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// User IDs queued through AddRecipient; ApplyDefaultRecipients applies them in preference
        /// to any reply defaults, so they only count if queued before Load runs.
        /// </summary>
        private readonly List<int> _pendingRecipients = new List<int>();
        /// <summary>
        /// Note ID to the escaped markup body shown in its bubble, rebuilt from scratch by
        /// PrepareBodies and read by BubbleMarkup.
        /// </summary>
        private readonly Dictionary<int, string> _bodies = new Dictionary<int, string>();
        /// <summary>
        /// Holds the decoded inline images under names of the form n{noteId}i{index}; PrepareBodies
        /// swaps in a new collection on every load, and the instance current at disposal is
        /// disposed by the Disposed handler.
        /// </summary>
        private UniversalImageCollection _images = new UniversalImageCollection();
        /// <summary>
        /// The loaded thread in the order the repository returns it; OriginalCreatorIds treats its
        /// first element as the message that started the thread.
        /// </summary>
        private List<EMNote> _messages = new List<EMNote>();
        private List<EMNoteRecipient> _recipients = new List<EMNoteRecipient>();
        /// <summary>
        /// Users with alerts on any message of the thread, added to the reply-all set alongside the
        /// message authors.
        /// </summary>
        private List<int> _threadAlertUserIds = new List<int>();
        /// <summary>Inline data-URI images are resampled to at most this width before display.</summary>
        private const int MaxBubbleImageWidth = 536;
        /// <summary>
        /// Upper bound for width and height attributes; TryGetPixelAttr rejects larger values as
        /// well as zero.
        /// </summary>
        private const int MaxPixelAttrValue = 10000;
        /// <summary>
        /// Stored as the plain-text Note when a message holds only images, so that field is never
        /// sent empty.
        /// </summary>
        private const string PicturePlaceholder = "[Picture]";
        /// <summary>
        /// Group 1 captures the base64 payload of an img tag whose double-quoted src is a png,
        /// jpeg, gif or bmp data URI; any other image source is left untouched by ExtractImages.
        /// </summary>
        private static readonly Regex DataImagePattern = new Regex(
            "<img\\s[^>]*\\bsrc=\"data:image/(?:png|jpe?g|gif|bmp);base64,([^\"]+)\"[^>]*>",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Group 1 is the content of a double-quoted style attribute; a tag without one yields an
        /// empty group value.
        /// </summary>
        private static readonly Regex StyleAttributePattern = new Regex(
            "\\sstyle=\"([^\"]*)\"", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Tags outside this set are removed by CleanTag while their inner text stays, so unknown
        /// wrappers such as div disappear but their words remain.
        /// </summary>
        private static readonly HashSet<string> AllowedTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "p", "span", "b", "i", "u", "a", "ul", "ol", "li", "table", "tbody", "tr", "td", "img", "br"
        };
        /// <summary>
        /// Only these properties can survive CleanStyle outside table cells, and only with a
        /// non-default value: "color:#000000" is dropped, "color:#ff0000" is kept, and "margin:0"
        /// is dropped because margin is not listed.
        /// </summary>
        private static readonly Dictionary<string, string> StyleDefaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "color", "#000000" },
            { "background-color", "transparent" },
            { "font-family", "'Segoe UI'" },
            { "font-size", "10pt" },
            { "font-weight", "normal" },
            { "font-style", "normal" },
            { "text-decoration", "none" },
            { "text-align", "left" }
        };
        /// <summary>
        /// Chosen once from the history type; every repository call addresses this table.
        /// </summary>
        private readonly EMNoteTable _table;
        private readonly ReplyToAlert _reply;
        /// <summary>
        /// The note whose ID equals the anchor, resolved on the first LoadConversation only; it
        /// enables the reply, recipient and note-type update actions and supplies the recipient
        /// list.
        /// </summary>
        private EMNote _openedNote;
        /// <summary>
        /// The bubble last clicked; target of Edit and the first message searched when copying.
        /// </summary>
        private EMNote _selectedMessage;
        /// <summary>
        /// Non-zero while an alert is being answered; cleared after Acknowledge or after a send,
        /// which also disables the Acknowledge button on the next UpdateActions.
        /// </summary>
        private int _alertID;
        private int _threadCreatorID;
        /// <summary>
        /// The note whose thread is shown; 0 means a new conversation, and Send sets it to the
        /// first sent note so later sends join that thread.
        /// </summary>
        private int _anchorNoteID;
        /// <summary>
        /// Non-zero while the composer holds an existing note, which makes Send update that note
        /// instead of creating one.
        /// </summary>
        private int _editingNoteID;
        /// <summary>
        /// Keeps Send disabled until Load has finished filling the recipient and note-type lists.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// Set while FitImages changes image scales, so the ContentChanged those changes raise does
        /// not start another fit.
        /// </summary>
        private bool _fittingImages;
        /// <summary>
        /// Reads the composer as plain text; the setter ignores null and empty values, so it cannot
        /// be used to clear the composer.
        /// </summary>
        public string Body
        {
            get { return this.txtMessage.Text; }
            set { if (!string.IsNullOrEmpty(value)) this.txtMessage.Text = value; }
        }
        private string _recordTitle;
        /// <summary>
        /// Write-only; a value set before Load replaces the title DefaultRecordTitle would compute.
        /// </summary>
        public string RecordTitle
        {
            set { _recordTitle = value; }
        }
        /// <summary>
        /// Only used for Contact notes; 0 falls back to Functions.SalesLeadNumber when the note is
        /// sent.
        /// </summary>
        public int SalesLeadID = 0;
        /// <summary>
        /// Opens with no alert, no known thread creator and no reply context.
        /// </summary>
        public CtlNote(HistoryType type, int id, int parentID) : this(type, id, parentID, 0, 0, null)
        {
        }
        public CtlNote(HistoryType type, int id, int parentID, int alertid) : this(type, id, parentID, alertid, 0, null)
        {
        }
        /// <summary>
        /// The full constructor; the shorter overloads chain here with zeros and a null reply.
        /// </summary>
        public CtlNote(HistoryType type, int id, int parentID, int alertid, int ThreadCreatorID, ReplyToAlert rec) : base(type, id, parentID)
        {
            InitializeComponent();
            _table = ToNoteTable(type);
            _alertID = alertid;
            _threadCreatorID = ThreadCreatorID;
            // An existing note ID wins; otherwise a reply context supplies the anchor. With id 0
            // and rec.NoteID 42 the control opens thread 42, while both 0 start a new
            // conversation.
            _anchorNoteID = id > 0 ? id : (rec != null ? rec.NoteID : 0);
            _reply = rec;
            // The view needs a collection before any rows are drawn; PrepareBodies later replaces
            // it and reassigns the view.
            this.viewConversation.HtmlImages = _images;
            this.Load += CtlNote_Load;
            // The image collection is disposed with the control.
            this.Disposed += (s, e) => _images.Dispose();
        }
        /// <summary>
        /// Async void handler: the data context stays open across the awaited recipient load, and
        /// the steps run in order because later ones read state the earlier ones set.
        /// </summary>
        private async void CtlNote_Load(object sender, EventArgs e)
        {
            // Disabled until the end of Load so nothing is sent before the recipient and type
            // lists exist; UpdateActions re-enables both once _loaded is set.
            btnSend.Enabled = false;
            sendBarButtonItem.Enabled = false;
            rbnNote.CommandLayout = UserPreferences.Current.GetEnum<DevExpress.XtraBars.Ribbon.CommandLayout>(
                "emanage.CtlNote_ribbon_layout", DevExpress.XtraBars.Ribbon.CommandLayout.Classic);
            // Needs a parent form by Load time; the handler prompts before closing over unsent
            // text.
            ParentForm.FormClosing += ParentForm_FormClosing;
            this.txtMessage.Document.DefaultCharacterProperties.FontName = "Segoe UI";
            this.txtMessage.Document.DefaultCharacterProperties.FontSize = 10;
            // Without the right the box stays visible but cannot be changed, so notes keep
            // whatever value the composer gives it.
            this.chkCustomerViewable.Enabled = Globals.LoggedInUser.CheckRight("Can Make Notes Customer Viewable");
            // Customization type 2 hides the customer-viewable option entirely.
            this.layoutItemCustomerViewable.Visibility = em7User.CurrentUser.CustomizationType == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Popup-on-open is hidden for user alerts.
            this.layoutItemPopupOnOpen.Visibility = _type == HistoryType.User ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            using (var context = new EMDataContext())
            {
                // A new conversation has no thread to show and leaves the grid empty.
                if (_anchorNoteID > 0)
                {
                    LoadConversation(context);
                }
                // Must follow LoadConversation, which can fill _parentID from the opened note; the
                // division used for the type list depends on it, as does the title's parent lookup
                // next.
                LoadNoteTypes(context);
                this.lblRecordTitle.Text = _recordTitle ?? DefaultRecordTitle(context);
                // Recipient sources must be loaded before ApplyDefaultRecipients, because
                // SetRecipients keeps only IDs present in the To list's data source.
                await LoadRecipientSourcesAsync(context);
            }
            ApplyDefaultRecipients();
            // User alerts have no type list of their own, so the type is fixed and locked.
            if (_type == HistoryType.User)
            {
                this.cboNoteType.Text = "User Alert";
                this.cboNoteType.ReadOnly = true;
            }
            _loaded = true;
            UpdateActions();
            this.txtMessage.Focus();
        }
        /// <summary>
        /// Reloads the thread and its related data; called from Load and again after sending or
        /// changing the note type, so each step must be safe to repeat.
        /// </summary>
        private void LoadConversation(EMDataContext context)
        {
            var repository = new EMNoteRepository(context);
            _messages = repository.GetThread(_table, _anchorNoteID);
            // Alert users are collected for every message in the thread, not just the anchor.
            _threadAlertUserIds = repository.GetAlertUserIds(_table, _messages.Select(m => m.ID));
            if (_threadCreatorID == 0)
                _threadCreatorID = repository.GetThreadCreatorId(_table, _anchorNoteID);
            if (_openedNote == null)
            {
                _openedNote = _messages.FirstOrDefault(m => m.ID == _anchorNoteID);
                if (_openedNote != null)
                {
                    // A control opened without a parent takes the parent of the opened note, which
                    // also enables Open Record.
                    if (_parentID == 0)
                        _parentID = _openedNote.ParentID;
                    cboNoteType.Text = _openedNote.NoteType?.Trim();
                    // Recipients are those of the opened note only, loaded once together with it.
                    _recipients = repository.GetRecipients(_table, _openedNote.ID);
                }
            }
            // The selection is matched by ID: the freshly loaded thread holds new instances.
            _selectedMessage = _messages.FirstOrDefault(m => m.ID == (_selectedMessage?.ID ?? _openedNote?.ID));
            // Bodies and images must be ready before rebinding, since QueryItemTemplate reads them
            // while items are drawn.
            PrepareBodies();
            // Clearing the source first makes the view rebuild its items from the new list.
            this.gridConversation.DataSource = null;
            this.gridConversation.DataSource = _messages;
            this.viewConversation.ScrollToEnd();
        }
        private void LoadNoteTypes(EMDataContext context)
        {
            // A null list name means the current items are kept as they are.
            string listName = NoteTypeListName();
            if (listName == null)
                return;
            // Division 0 is used when there is no parent record.
            int divisionID = _parentID > 0 ? subs.getDivisionFromRecord(_type, _parentID) : 0;
            this.cboNoteType.Properties.Items.Clear();
            this.cboNoteType.Properties.Items.AddRange(new EMDropDownValues(context).GetActiveDropDownValuesNoAsync(listName, divisionID));
        }
        /// <summary>
        /// Maps the history type to the drop-down list of note types; User and any unlisted type
        /// return null and get no list.
        /// </summary>
        private string NoteTypeListName()
        {
            switch (_type)
            {
                case HistoryType.Contact:
                    return "Contact Note Type";
                case HistoryType.Company:
                    return "Company Note Type";
                case HistoryType.Project:
                    return "Project Note Types";
                case HistoryType.ServiceAgreement:
                    return "Service Agreement Note Types";
                case HistoryType.ServiceableItem:
                    return "Serviceable Item Note Types";
                case HistoryType.ServiceTicket:
                    return "Service Ticket Note Types";
                case HistoryType.Employee:
                    return "Employee Note Types";
                case HistoryType.Asset:
                    return "Company Asset Note Types";
                case HistoryType.HelpDesk:
                    return "Help Desk Incident Note Types";
            }
            return null;
        }
        /// <summary>
        /// The logged-in user is removed from the To list, and because SetRecipients filters
        /// against this list, the user's own ID is also dropped from any default or reply set.
        /// </summary>
        private async Task LoadRecipientSourcesAsync(EMDataContext context)
        {
            var repository = new EMUserRepository(context);
            var users = await repository.GetAllActiveUserTypesForDropDownAsync();
            this.cboTo.Properties.DataSource = users.Where(u => u.ID != Globals.LoggedInUser.ID).ToList();
            this.cboAddGroup.Properties.DataSource = await repository.GetActiveGroupsAsync();
        }
        /// <summary>
        /// Without a parent this gives "New &lt;type&gt; Note"; with a parent it prefers the opened
        /// note's parent title, then the repository's, and falls back to "&lt;type&gt; Note" when
        /// both are blank.
        /// </summary>
        private string DefaultRecordTitle(EMDataContext context)
        {
            if (_parentID <= 0)
                return "New " + ResolveDBHistoryType(_type) + " Note";
            string title = _openedNote?.ParentTitle;
            if (string.IsNullOrWhiteSpace(title))
                title = new EMNoteRepository(context).GetParentTitle(_table, _parentID);
            return string.IsNullOrWhiteSpace(title) ? ResolveDBHistoryType(_type) + " Note" : title;
        }
        /// <summary>
        /// Precedence: recipients queued by AddRecipient, then the reply context (all or sender
        /// only), then reply-all when answering an alert or a known thread; otherwise To stays
        /// empty.
        /// </summary>
        private void ApplyDefaultRecipients()
        {
            if (_pendingRecipients.Count > 0)
                SetRecipients(_pendingRecipients);
            else if (_reply != null)
                SetRecipients(_reply.ReplyAll ? ReplyAllIds() : ReplySenderIds());
            else if (_alertID > 0 || _threadCreatorID > 0)
                SetRecipients(ReplyAllIds());
        }
        /// <summary>
        /// Unmapped history types throw, so the constructor fails for them before Load can run.
        /// </summary>
        private static EMNoteTable ToNoteTable(HistoryType type)
        {
            switch (type)
            {
                case HistoryType.Contact:
                    return EMNoteTable.Contact;
                case HistoryType.Company:
                    return EMNoteTable.Company;
                case HistoryType.Project:
                    return EMNoteTable.Project;
                case HistoryType.Employee:
                    return EMNoteTable.Employee;
                case HistoryType.ServiceAgreement:
                    return EMNoteTable.ServiceAgreement;
                case HistoryType.ServiceableItem:
                    return EMNoteTable.ServiceableItem;
                case HistoryType.ServiceTicket:
                    return EMNoteTable.ServiceTicket;
                case HistoryType.Asset:
                    return EMNoteTable.Asset;
                case HistoryType.User:
                    return EMNoteTable.User;
                case HistoryType.HelpDesk:
                    return EMNoteTable.HelpDesk;
            }
            throw new ArgumentOutOfRangeException("type", type, null);
        }
        private void sendBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Send();
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            Send();
        }
        private void editBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-checked because the selection can change between opening the menu and clicking.
            if (CanEdit(_selectedMessage))
                BeginEdit(_selectedMessage);
        }
        private void cancelEditBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClearComposer();
        }
        /// <summary>
        /// Marks the alert acknowledged, refreshes the alerts list, reports the change and closes
        /// the form; the form's closing prompt still applies if a message is being written.
        /// </summary>
        private void acknowledgeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var context = new EMDataContext())
            {
                new EMNoteRepository(context).AcknowledgeAlert(_alertID);
            }
            _alertID = 0;
            Functions.ShowExplorer.AlertsControl1?.ListMilestoneAlerts();
            OnHistoryItemChanged();
            this.ParentForm.Close();
        }
        private void replySenderBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replaces the To list rather than adding to it.
            SetRecipients(ReplySenderIds());
            this.txtMessage.Focus();
        }
        private void replyAllBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetRecipients(ReplyAllIds());
            this.txtMessage.Focus();
        }
        private void recipientsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowRecipients();
        }
        private void btnRecipients_Click(object sender, EventArgs e)
        {
            ShowRecipients();
        }
        /// <summary>
        /// Only the Update glyph button on the type combo acts here, and only when an existing note
        /// is open: it saves the type without sending, then reloads so the bubble headers show the
        /// new type.
        /// </summary>
        private void cboNoteType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() != "btnUpdate" || _openedNote == null)
                return;
            string noteType = this.cboNoteType.Text.Trim();
            if (noteType.Length == 0)
            {
                XtraMessageBox.Show("Choose a note type before updating.", "Note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var context = new EMDataContext())
            {
                new EMNoteRepository(context).UpdateNoteType(_table, _openedNote.ID, noteType);
            }
            _openedNote.NoteType = noteType;
            OnHistoryItemChanged();
            using (var context = new EMDataContext())
            {
                LoadConversation(context);
            }
        }
        private void openRecordBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_parentID > 0)
                subs.OpenParentItem(_parentID, _type);
        }
        /// <summary>
        /// The lookup is reset so the same group can be chosen again; the reset raises this event
        /// once more, which returns at the type check because the value is no longer an int.
        /// </summary>
        private async void cboAddGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (!(this.cboAddGroup.EditValue is int groupId))
                return;
            this.cboAddGroup.EditValue = null;
            await AddGroupAsync(groupId);
        }
        private void cboTo_DragEnter(object sender, DragEventArgs e)
        {
            // Any text drop is accepted here; DragDrop decides whether it is a group ID.
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }
        private async void cboTo_DragDrop(object sender, DragEventArgs e)
        {
            // Text that is not a positive integer is ignored.
            if (int.TryParse(Convert.ToString(e.Data.GetData(DataFormats.Text)), out int groupId) && groupId > 0)
                await AddGroupAsync(groupId);
        }
        /// <summary>
        /// Adds a group's members to the current To list; SetRecipients removes duplicates and
        /// anyone not selectable, such as the current user.
        /// </summary>
        private async Task AddGroupAsync(int groupId)
        {
            List<int> ids;
            using (var context = new EMDataContext())
            {
                ids = await new EMUserRepository(context).GetGroupMemberIdsAsync(groupId);
            }
            SetRecipients(RecipientIds().Concat(ids));
        }
        private void btnScopeBuilder_Click(object sender, EventArgs e)
        {
            // The builder form gets the composer control and is shown modelessly, so the user can
            // keep typing.
            var form = new HTMLScopeBuilder(null, "NoteText", this.txtMessage);
            form.Text = "Note - Scope Builder";
            form.Show();
        }
        private void gridConversation_MouseUp(object sender, MouseEventArgs e)
        {
            ItemsViewHitInfo hit = this.viewConversation.CalcHitInfo(e.Location);
            // Every click updates the selection, and a click outside any item clears it, which
            // also disables Edit.
            _selectedMessage = hit.RowHandle >= 0 ? this.viewConversation.GetRow(hit.RowHandle) as EMNote : null;
            UpdateActions();
            if (e.Button != MouseButtons.Right)
                return;
            bool hasSelection = !string.IsNullOrEmpty(this.viewConversation.SelectedText);
            // Edit and Cancel Edit are offered only for the user's own editable message and only
            // while nothing is being edited.
            bool canManageMessage = CanEdit(_selectedMessage) && _editingNoteID == 0;
            this.copyBarButtonItem.Visibility = hasSelection ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            foreach (DevExpress.XtraBars.BarItemLink link in popupMessage.ItemLinks)
                if (link.Item != copyBarButtonItem)
                    link.Visible = canManageMessage;
            // The menu opens only if at least one entry would show.
            if (hasSelection || canManageMessage)
                popupMessage.ShowPopup(Control.MousePosition);
        }
        private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CopySelectedText();
        }
        private void viewConversation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert))
                e.Handled = CopySelectedText();
        }
        /// <summary>
        /// Puts the selection on the clipboard as RTF plus plain text when it can be found in a
        /// message, or as plain text alone; the second argument keeps the data after the
        /// application exits.
        /// </summary>
        private bool CopySelectedText()
        {
            string selected = this.viewConversation.SelectedText;
            if (string.IsNullOrEmpty(selected))
                return false;
            var data = new DataObject();
            string html = FormattedSelection(selected, out string plain);
            // Despite the name, this holds the RTF returned by FormattedSelection.
            if (html != null)
                data.SetData(DataFormats.Rtf, html);
            data.SetText(plain ?? selected);
            Clipboard.SetDataObject(data, true);
            return true;
        }
        /// <summary>Formatted RTF for the selected run, or null when the selection cannot be located
        /// in the text of any message — the plain text then goes to the clipboard on its own.
        /// Whitespace and control characters are ignored while matching.</summary>
        private string FormattedSelection(string selected, out string plain)
        {
            plain = null;
            // Whitespace and control characters differ between the view's selected text and the
            // document text, so both sides drop them: "Hello\r\n world" becomes "Helloworld".
            string needle = new string(selected.Where(c => !IgnoredWhenMatching(c)).ToArray());
            if (needle.Length == 0)
                return null;
            // Sorting on a bool puts the selected message first (true sorts after false, and the
            // order is descending); the rest keep their order because the sort is stable.
            foreach (EMNote message in _messages.OrderByDescending(m => m == _selectedMessage))
            {
                using (var server = new RichEditDocumentServer())
                {
                    // Plain notes load as text; HTML notes are wrapped in a body with the bubble
                    // font so the copied RTF carries that font.
                    if (string.IsNullOrEmpty(message.NoteHtml))
                        server.Text = message.Note ?? string.Empty;
                    else
                        server.HtmlText = "<body style=\"font-family:'Segoe UI';font-size:10pt\">" + message.NoteHtml + "</body>";
                    DevExpress.XtraRichEdit.API.Native.Document document = server.Document;
                    var builder = new StringBuilder();
                    var positions = new List<int>();
                    // The builder collects the kept characters and positions records each one's
                    // document position: text "a b" yields "ab" and positions [0, 2].
                    using (var iterator = new DocumentIterator(document, true))
                        while (iterator.MoveNext(DocumentElementType.Text))
                        {
                            var text = (DocumentText)iterator.Current;
                            for (int i = 0; i < text.Text.Length; i++)
                                if (!IgnoredWhenMatching(text.Text[i]))
                                {
                                    builder.Append(text.Text[i]);
                                    positions.Add(text.Position + i);
                                }
                        }
                    // The first ordinal match wins, so a phrase repeated within one message copies
                    // its first occurrence.
                    int begins = builder.ToString().IndexOf(needle, StringComparison.Ordinal);
                    if (begins < 0)
                        continue;
                    int start = positions[begins];
                    // The range runs from the first matched character to one past the last; with
                    // positions [0, 2] and a two-character match at 0 it starts at 0 with length
                    // 3, covering "a b" including the skipped space.
                    DocumentRange range = document.CreateRange(start, positions[begins + needle.Length - 1] + 1 - start);
                    // Line breaks inside a paragraph come back as vertical tabs.
                    plain = document.GetText(range).Replace("\u000B", "\r\n");
                    return document.GetRtfText(range);
                }
            }
            return null;
        }
        /// <summary>
        /// Characters skipped on both sides when locating a selection in a message.
        /// </summary>
        private static bool IgnoredWhenMatching(char c)
        {
            return char.IsWhiteSpace(c) || char.IsControl(c);
        }
        private void viewConversation_HyperlinkClick(object sender, ColumnViewHyperlinkClickEventArgs e)
        {
            // Only http, https and mailto links are handed to the shell; any other scheme does
            // nothing.
            if (e.Href != null && Regex.IsMatch(e.Href, "^(https?:|mailto:)", RegexOptions.IgnoreCase))
                Process.Start(e.Href);
        }
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Editing counts as unsent content, so closing during an edit also prompts.
            if (!HasUnsentContent())
                return;
            if (XtraMessageBox.Show("You have an unsent message. Close without sending?", "Note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }
        private void ribbonControl1_CommandLayoutChanged(object sender, DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventArgs e)
        {
            // Stored under the same key Load reads, so the layout persists across sessions.
            UserPreferences.Current.SetEnum("emanage.CtlNote_ribbon_layout", rbnNote.CommandLayout);
        }
        private void txtMessage_ContentChanged(object sender, EventArgs e)
        {
            // Scale changes made by FitImages raise this event again, so the flag stops the loop;
            // documents without images need no work.
            if (_fittingImages || txtMessage.Document.Images.Count == 0)
                return;
            // BeginInvoke defers the fit until the current edit has finished; before the handle
            // exists it runs immediately.
            if (IsHandleCreated)
                BeginInvoke(new Action(() => FitImages(txtMessage.Document)));
            else
                FitImages(txtMessage.Document);
        }
        /// <summary>
        /// Scales down any image whose displayed width exceeds the bubble limit, keeping its aspect
        /// ratio; images whose size cannot be read are skipped.
        /// </summary>
        private void FitImages(DevExpress.XtraRichEdit.API.Native.Document document)
        {
            _fittingImages = true;
            try
            {
                // A snapshot list, since changing scales raises document events while the loop
                // runs.
                foreach (DocumentImage image in document.Images.ToList())
                {
                    int width;
                    try { width = image.Image.SizeInPixels.Width; }
                    catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OutOfMemoryException) { continue; }
                    if (width <= 0 || width * image.ScaleX <= MaxBubbleImageWidth)
                        continue;
                    // The ratio is taken from the pixel width: a 1072-pixel image gets 536 / 1072
                    // = 0.5 on both axes and shows 536 pixels wide.
                    float ratio = MaxBubbleImageWidth / (float)width;
                    image.ScaleX = ratio;
                    image.ScaleY = ratio;
                }
            }
            finally
            {
                _fittingImages = false;
            }
        }
        /// <summary>Converts each message into the markup the Items view paints. Inline images become named
        /// entries in the HtmlImages collection, where the view looks image names up.</summary>
        private void PrepareBodies()
        {
            UniversalImageCollection previous = _images;
            _images = new UniversalImageCollection();
            this.viewConversation.HtmlImages = _images;
            previous.Dispose();
            _bodies.Clear();
            foreach (EMNote message in _messages)
                _bodies[message.ID] = string.IsNullOrEmpty(message.NoteHtml)
                    ? PlainToHtml(message.Note)
                    : EscapeForTemplate(ExtractImages(message.ID, message.NoteHtml));
        }
        /// <summary>
        /// Replaces each inline data image with a named reference and an explicit size, counting
        /// from 0 within one note, so note 7's two images become n7i0 and n7i1; an image that
        /// cannot be decoded is dropped from the markup.
        /// </summary>
        private string ExtractImages(int noteId, string html)
        {
            int index = 0;
            return DataImagePattern.Replace(html, match =>
            {
                try
                {
                    using (var source = new MemoryStream(Convert.FromBase64String(match.Groups[1].Value)))
                    using (Image original = Image.FromStream(source))
                    {
                        int width = original.Width;
                        // The width attribute is read from the whole matched tag and can only
                        // narrow the image, never widen it.
                        if (TryGetPixelAttr(match.Value, "width", out int scaledWidth))
                            width = Math.Min(width, scaledWidth);
                        // A 1200-pixel image with width="800" ends at min(1200, 800, 536) = 536.
                        width = Math.Min(width, MaxBubbleImageWidth);
                        Bitmap bitmap = ScaleForDisplay(original, width);
                        string name = "n" + noteId + "i" + (index++);
                        _images.Add(name, bitmap);
                        return "<img src=\"" + name + "\" width=\"" + bitmap.Width + "\" height=\"" + bitmap.Height + "\" />";
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OutOfMemoryException)
                {
                    return string.Empty;
                }
            });
        }
        /// <summary>The resampled copy of an image that gets displayed.</summary>
        private static Bitmap ScaleForDisplay(Image original, int targetWidth)
        {
            if (targetWidth >= original.Width)
                return new Bitmap(original);
            // Height keeps the aspect ratio: 1200 by 900 scaled to 536 gives 900 × 536 / 1200 =
            // 402.
            int targetHeight = (int)Math.Round(original.Height * (targetWidth / (double)original.Width), MidpointRounding.AwayFromZero);
            // Formats with alpha keep transparency in 32-bit ARGB; the rest become 24-bit RGB.
            bool alpha = Image.IsAlphaPixelFormat(original.PixelFormat);
            var bitmap = new Bitmap(targetWidth, targetHeight,
                alpha ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(original, 0, 0, targetWidth, targetHeight);
            }
            return bitmap;
        }
        private string ComposeNoteHtml()
        {
            // Fitting first applies the scaling to the document before it is exported.
            FitImages(txtMessage.Document);
            return CleanNoteHtml(txtMessage.HtmlText);
        }
        /// <summary>Reduces the html RichEdit emits to paragraphs, inline spans, bold, italic,
        /// underline, links, lists, simple tables and images, and strips the rest.</summary>
        private static string CleanNoteHtml(string html)
        {
            // Removes everything up to and including the opening body tag and from the closing
            // body tag on; HTML without a body tag passes through.
            string body = Regex.Replace(html ?? string.Empty, "^[\\s\\S]*?<body[^>]*>|</body>[\\s\\S]*$", string.Empty,
                RegexOptions.IgnoreCase);
            // Script and style blocks go with their content, unlike other disallowed tags whose
            // text stays.
            body = Regex.Replace(body, "<(script|style)[\\s\\S]*?</\\1>", string.Empty, RegexOptions.IgnoreCase);
            body = Regex.Replace(body, "<!--[\\s\\S]*?-->", string.Empty);
            // Whitespace between block tags is removed so line breaks in the exported source do
            // not show as stray spaces: "</p>\r\n<p>" becomes "</p><p>".
            body = Regex.Replace(body, ">\\s+<(?=/?(p|ul|ol|li|table|tbody|tr|td|br)\\b)", "><",
                RegexOptions.IgnoreCase).Trim();
            body = Regex.Replace(body, "</?([a-zA-Z0-9]+)([^>]*)>", CleanTag);
            // Unwraps spans left without attributes, one nesting level per pass, so up to three
            // levels collapse: "<span><span>x</span></span>" becomes "<span>x</span>" then "x".
            for (int pass = 0; pass < 3; pass++)
                body = Regex.Replace(body, "<span>((?:(?!<span).)*?)</span>", "$1", RegexOptions.Singleline);
            return body;
        }
        /// <summary>Keeps an allowed tag with its permitted attributes and meaningful styles;
        /// any other tag is removed.</summary>
        private static string CleanTag(Match tag)
        {
            string name = tag.Groups[1].Value.ToLowerInvariant();
            if (!AllowedTags.Contains(name))
                return string.Empty;
            if (tag.Value.StartsWith("</"))
                return "</" + name + ">";
            string attributes = tag.Groups[2].Value;
            var kept = new StringBuilder();
            if (name == "a")
                AppendAttribute(kept, attributes, "href");
            if (name == "img")
            {
                AppendAttribute(kept, attributes, "src");
                AppendPixelAttribute(kept, attributes, "width");
                AppendPixelAttribute(kept, attributes, "height");
            }
            // A tag without a style attribute gives an empty string here, and then no style
            // attribute is written.
            string style = CleanStyle(name, StyleAttributePattern.Match(attributes).Groups[1].Value);
            if (style.Length > 0)
                kept.Append(" style=\"").Append(style).Append('"');
            return "<" + name + kept + (name == "br" || name == "img" ? " />" : ">");
        }
        /// <summary>
        /// Copies one double-quoted attribute; href must start with http, https or mailto and src
        /// must be a data image of a listed format, otherwise the attribute is dropped while the
        /// tag remains.
        /// </summary>
        private static void AppendAttribute(StringBuilder kept, string attributes, string attribute)
        {
            Match match = Regex.Match(attributes, "\\s" + attribute + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            if (!match.Success)
                return;
            string value = match.Groups[1].Value;
            if (attribute == "href" && !Regex.IsMatch(value, "^(https?:|mailto:)", RegexOptions.IgnoreCase))
                return;
            if (attribute == "src" && !Regex.IsMatch(value, "^data:image/(png|jpe?g|gif|bmp);base64,", RegexOptions.IgnoreCase))
                return;
            kept.Append(' ').Append(attribute).Append("=\"").Append(value).Append('"');
        }
        private static void AppendPixelAttribute(StringBuilder kept, string attributes, string attribute)
        {
            if (TryGetPixelAttr(attributes, attribute, out int value))
                kept.Append(' ').Append(attribute).Append("=\"").Append(value).Append('"');
        }
        /// <summary>
        /// Accepts digits only, so "100%" and "100px" fail; width="640" gives 640, while "0" and
        /// values above 10000 give false with value left at 0 or the parsed number.
        /// </summary>
        private static bool TryGetPixelAttr(string tag, string attribute, out int value)
        {
            value = 0;
            Match match = Regex.Match(tag, "\\s" + attribute + "=\"(\\d+)\"", RegexOptions.IgnoreCase);
            return match.Success && int.TryParse(match.Groups[1].Value, out value) && value > 0 && value <= MaxPixelAttrValue;
        }
        /// <summary>Keeps only style declarations that differ from the defaults. Table cells get a
        /// fixed border when RichEdit wrote a top border, and a fixed padding when it wrote one.
        /// </summary>
        private static string CleanStyle(string tag, string style)
        {
            var kept = new List<string>();
            foreach (string declaration in style.Split(';'))
            {
                int separator = declaration.IndexOf(':');
                // Declarations without a colon, including the empty piece after a trailing
                // semicolon, are skipped.
                if (separator < 0)
                    continue;
                string property = declaration.Substring(0, separator).Trim().ToLowerInvariant();
                string value = declaration.Substring(separator + 1).Trim();
                if (tag == "td")
                {
                    if (property == "border-top")
                        kept.Add("border:1px solid #999999");
                    else if (property == "padding")
                        kept.Add("padding:2px 6px");
                }
                else if (StyleDefaults.TryGetValue(property, out string standard) && !string.Equals(standard, value, StringComparison.OrdinalIgnoreCase))
                {
                    kept.Add(property + ":" + value);
                }
            }
            return string.Join(";", kept);
        }
        /// <summary>
        /// Encodes the text and turns each line break into br inside one paragraph: "a\r\nb"
        /// becomes "&lt;p&gt;a&lt;br/&gt;b&lt;/p&gt;", and null gives "&lt;p&gt;&lt;/p&gt;".
        /// </summary>
        private static string PlainToHtml(string text)
        {
            var paragraph = "<p>" + WebUtility.HtmlEncode(text ?? string.Empty)
                .Replace("\r\n", "<br/>").Replace("\n", "<br/>") + "</p>";
            return EscapeForTemplate(paragraph);
        }
        /// <summary>The Items view parses the markup as a template, so "${" is neutralised and named
        /// character references other than lt and gt are written as numeric references.</summary>
        private static string EscapeForTemplate(string html)
        {
            // For example, "${x}" becomes "$&#123;x}", so the template engine does not read it as
            // a binding.
            html = html.Replace("${", "$&#123;");
            // Named references other than lt and gt are rewritten as numeric ones: "&amp;" becomes
            // "&#38;" and "&nbsp;" becomes "&#160;"; names HtmlDecode does not know stay
            // unchanged.
            return Regex.Replace(html, "&([a-zA-Z][a-zA-Z0-9]*);", m =>
            {
                if (m.Groups[1].Value == "lt" || m.Groups[1].Value == "gt")
                    return m.Value;
                string decoded = System.Net.WebUtility.HtmlDecode(m.Value);
                return decoded == m.Value
                    ? m.Value
                    : string.Concat(decoded.Select(c => "&#" + (int)c + ";"));
            });
        }
        /// <summary>
        /// Escapes header text for the template; null becomes an empty string.
        /// </summary>
        private static string Encode(string text)
        {
            return EscapeForTemplate(WebUtility.HtmlEncode(text ?? string.Empty));
        }

        /// <summary>
        /// The user's own messages put the spacer before the bubble and others' put it after, which
        /// sets the side each bubble sits on; the header shows author, date in the current
        /// culture's short pattern, note type and a customer-viewable tag.
        /// </summary>
        private string BubbleMarkup(EMNote note)
        {
            bool mine = note.CreatedBy?.ID == Globals.LoggedInUser.ID;
            var header = new StringBuilder("<div class=\"hdr\"><span class=\"name\">")
                .Append(Encode(note.CreatedBy?.FullName?.Trim()))
                .Append("</span>&#160;&#160;").Append(Encode(note.CreateDate.ToString("g")))
                .Append("&#160;&#183;&#160;").Append(Encode(note.NoteType?.Trim()));
            if (note.Public)
                header.Append("<span class=\"pub\">Customer viewable</span>");
            header.Append("</div>");
            // A note without a prepared body shows an empty bubble.
            _bodies.TryGetValue(note.ID, out string body);
            string bubble = "<div class=\"col\">" + header + "<div class=\"bubble\">" + body + "</div></div>";
            return mine
                ? "<div class=\"row mine\"><div class=\"spacer\"></div>" + bubble + "</div>"
                : "<div class=\"row theirs\">" + bubble + "<div class=\"spacer\"></div></div>";
        }
        private void viewConversation_QueryItemTemplate(object sender, QueryItemTemplateEventArgs e)
        {
            if (!(e.Row is EMNote note))
                return;
            // The base template is copied first so each row keeps the shared styles, then its
            // markup is replaced.
            e.Template.Assign(this.viewConversation.HtmlTemplate);
            e.Template.Template = BubbleMarkup(note);
        }
        /// <summary>
        /// Only affects ApplyDefaultRecipients, so it must run before Load; duplicates and
        /// unselectable IDs are removed then.
        /// </summary>
        public void AddRecipient(int userId)
        {
            _pendingRecipients.Add(userId);
        }
        private void Send()
        {
            string text = this.txtMessage.Text.Trim();
            // A message needs a note type and either text or at least one image.
            if (string.IsNullOrWhiteSpace(this.cboNoteType.Text) || (text.Length == 0 && txtMessage.Document.Images.Count == 0))
            {
                XtraMessageBox.Show("A note type and a message are required before sending.", "Note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var ids = RecipientIds();
            bool editing = _editingNoteID > 0;
            // A new message in an existing thread with no recipients falls back to the original
            // creator; an edit keeps its recipients and skips this check.
            if (!editing && _anchorNoteID > 0 && ids.Count == 0)
                ids = OriginalCreatorIds();
            if (!editing && _anchorNoteID > 0 && ids.Count == 0)
            {
                XtraMessageBox.Show("Choose at least one person in To: before sending a reply.", "Note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The control's own value wins, otherwise the global sales lead number is used.
            var salesLeadID = this.SalesLeadID > 0 ? this.SalesLeadID : Functions.SalesLeadNumber;
            var note = new EMNote
            {
                ID = _editingNoteID,
                ParentID = _parentID,
                NoteType = this.cboNoteType.Text.Trim(),
                Note = text.Length > 0 ? text : PicturePlaceholder,
                NoteHtml = ComposeNoteHtml(),
                Public = this.chkCustomerViewable.Checked,
                UseAsPopUp = this.chkPopupOnOpen.Checked,
                SalesLeadId = _table == EMNoteTable.Contact && salesLeadID > 0 ? salesLeadID : (int?)null,
                CreatedBy = new EMUser{ ID = Globals.LoggedInUser.ID, FullName = Globals.LoggedInUser.FullName }
            };
            // Captured before sending, because SendNote's result replaces _anchorNoteID.
            bool createsConversation = _anchorNoteID == 0;
            using (var context = new EMDataContext())
            {
                var repository = new EMNoteRepository(context);
                if (editing)
                {
                    repository.UpdateNote(_table, note);
                }
                else
                {
                    // The opened note's ID is passed only when no thread creator is known;
                    // otherwise 0 is sent.
                    int validThreadID = _threadCreatorID == 0 && _openedNote != null ? _openedNote.ID : 0;
                    EMNote sent = repository.SendNote(_table, note, ids, _threadCreatorID, _alertID, validThreadID);
                    if (createsConversation)
                        _anchorNoteID = sent.ID;
                    // Sending consumes the alert, so the alerts list is refreshed once.
                    if (_alertID > 0)
                    {
                        _alertID = 0;
                        Functions.ShowExplorer.AlertsControl1?.ListMilestoneAlerts();
                    }
                }
            }
            OnHistoryItemChanged();
            // Cleared before any close, so the form's closing prompt does not see the sent text as
            // unsent.
            ClearComposer();
            // A new conversation without recipients has nothing to follow, so the form closes.
            if (createsConversation && ids.Count == 0)
            {
                ParentForm.Close();
                return;
            }
            // Otherwise the thread reloads so the sent or edited message appears.
            using (var context = new EMDataContext())
            {
                LoadConversation(context);
            }
            UpdateActions();
        }
        private void BeginEdit(EMNote note)
        {
            // Prompts before discarding what is being written, including a note already being
            // edited.
            if (HasUnsentContent() && XtraMessageBox.Show("Replace the message you are writing with the note you are editing?", "Note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            _editingNoteID = note.ID;
            this.cboNoteType.Text = note.NoteType?.Trim();
            this.chkCustomerViewable.Checked = note.Public;
            this.chkPopupOnOpen.Checked = note.UseAsPopUp;
            // HTML is preferred; notes saved without it load as plain text.
            if (!string.IsNullOrEmpty(note.NoteHtml))
                this.txtMessage.HtmlText = note.NoteHtml;
            else
                this.txtMessage.Text = note.Note;
            UpdateActions();
            this.txtMessage.Focus();
        }
        /// <summary>
        /// Ends editing and empties the composer; the note type returns to the opened note's type,
        /// or empty when none is open.
        /// </summary>
        private void ClearComposer()
        {
            _editingNoteID = 0;
            this.txtMessage.Text = string.Empty;
            this.chkCustomerViewable.Checked = false;
            this.chkPopupOnOpen.Checked = false;
            this.cboNoteType.Text = _openedNote?.NoteType?.Trim() ?? string.Empty;
            UpdateActions();
        }
        private bool HasUnsentContent()
        {
            // Editing counts as unsent even when nothing was changed.
            return _editingNoteID > 0 || this.txtMessage.Text.Trim().Length > 0 || this.txtMessage.Document.Images.Count > 0;
        }
        /// <summary>
        /// Recomputes every action's state from the fields; callers run it after changing the
        /// editing, selection, opened-note or alert state.
        /// </summary>
        private void UpdateActions()
        {
            bool editing = _editingNoteID > 0;
            this.acknowledgeBarButtonItem.Enabled = _alertID > 0;
            this.replySenderBarButtonItem.Enabled = _openedNote != null;
            this.replyAllBarButtonItem.Enabled = _openedNote != null;
            this.recipientsBarButtonItem.Enabled = _openedNote != null;
            this.btnRecipients.Enabled = _openedNote != null;
            this.openRecordBarButtonItem.Enabled = _parentID > 0;
            // Edit is off while another edit is in progress.
            this.editBarButtonItem.Enabled = !editing && CanEdit(_selectedMessage);
            this.cancelEditBarButtonItem.Visibility = editing ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.cancelEditBarButtonItem.Enabled = editing;
            this.sendBarButtonItem.Caption = editing ? "Save Changes" : "Send";
            this.btnSend.Text = editing ? "Save Changes" : "Send";
            this.sendBarButtonItem.Enabled = _loaded;
            this.btnSend.Enabled = _loaded;
            // Recipients are locked during an edit, since an update does not resend.
            this.cboTo.Enabled = !editing;
            this.cboAddGroup.Enabled = !editing;
            // Button 1 is the Update glyph on the type combo; it shows only for an open note,
            // outside edits, and when the type is not locked.
            this.cboNoteType.Properties.Buttons[1].Visible = _openedNote != null && !editing && !this.cboNoteType.ReadOnly;
        }
        /// <summary>
        /// True only for the user's own notes and with the edit right; a null note or missing
        /// author gives false.
        /// </summary>
        private static bool CanEdit(EMNote note)
        {
            return note?.CreatedBy?.ID == Globals.LoggedInUser.ID && Globals.LoggedInUser.CheckRight("Can Edit Notes");
        }
        private void ShowRecipients()
        {
            // Shows the opened note's recipients as loaded with that note; later sends do not
            // refresh them.
            this.gridRecipients.DataSource = _recipients;
            this.flyoutRecipients.ShowPopup();
        }
        private IEnumerable<int> ReplySenderIds()
        {
            // Empty when nothing is open or the user wrote the opened note.
            if (_openedNote?.CreatedBy == null || _openedNote.CreatedBy.ID == Globals.LoggedInUser.ID)
                return Enumerable.Empty<int>();
            return new[] { _openedNote.CreatedBy.ID };
        }
        private IEnumerable<int> ReplyAllIds()
        {
            // All thread authors plus alert users, minus the current user; duplicates stay here
            // and are removed by SetRecipients.
            return _messages.Where(m => m.CreatedBy != null).Select(m => m.CreatedBy.ID)
                .Concat(_threadAlertUserIds)
                .Where(id => id != Globals.LoggedInUser.ID);
        }
        private List<int> OriginalCreatorIds()
        {
            // The first message's author becomes the fallback recipient only if that user is in
            // the To list.
            int creatorId = _messages.FirstOrDefault()?.CreatedBy?.ID ?? 0;
            var users = cboTo.Properties.DataSource as List<EMUser> ?? new List<EMUser>();
            return users.Any(u => u.ID == creatorId) ? new List<int> { creatorId } : new List<int>();
        }
        private List<int> RecipientIds()
        {
            // Parses the token value as comma-separated IDs: "5, 9,5,x" gives [5, 9]; a non-string
            // value gives an empty list.
            return ((cboTo.EditValue as string) ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => int.TryParse(s.Trim(), out int id) ? id : 0)
                .Where(id => id > 0)
                .Distinct()
                .ToList();
        }
        private void SetRecipients(IEnumerable<int> ids)
        {
            // Only choices the control can draw are applied.
            var users = cboTo.Properties.DataSource as List<EMUser> ?? new List<EMUser>();
            var selectable = new HashSet<int>(users.Select(u => u.ID));
            // Replaces the whole value: with selectable IDs {3, 5}, input [5, 7, 5, 3] gives
            // "5,3".
            cboTo.EditValue = string.Join(",", ids.Where(selectable.Contains).Distinct());
        }
        protected override void Dispose(bool disposing)
        {
            // Components holds the spell checker, the bar controller and the popup menu; the image
            // collection is disposed separately by the Disposed handler.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the ribbon, layout and recipient flyout; the composer exports HTML with inline
        /// CSS, embedded images and a body root tag, which the body stripping and data-image
        /// pattern rely on, and the type combo's second button is the Update glyph tagged btnUpdate
        /// that UpdateActions and the button handler address.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlNote));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.rbnNote = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.sendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelEditBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acknowledgeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.replySenderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.replyAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.recipientsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.openRecordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.changeFontNameItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontNameItem();
            this.repositoryItemFontEditRichEdit1 = new DevExpress.XtraRichEdit.UI.RepositoryItemFontEditRichEdit();
            this.changeFontSizeItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontSizeItem();
            this.repositoryItemRichEditFontSizeEdit1 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            this.txtMessage = new DevExpress.XtraRichEdit.RichEditControl();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.toggleFontBoldItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            this.toggleFontItalicItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            this.toggleFontUnderlineItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            this.changeFontColorItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            this.changeFontHighlightColorItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontHighlightColorItem();
            this.toggleBulletedListItem1 = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            this.toggleNumberingListItem1 = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            this.insertHyperlinkItem1 = new DevExpress.XtraRichEdit.UI.InsertHyperlinkItem();
            this.insertPictureItem1 = new DevExpress.XtraRichEdit.UI.InsertPictureItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupResponse = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFormat = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.richEditBarController1 = new DevExpress.XtraRichEdit.UI.RichEditBarController(this.components);
            this.popupMessage = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControlNote = new DevExpress.XtraLayout.LayoutControl();
            this.lblRecordTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridConversation = new DevExpress.XtraGrid.GridControl();
            this.viewConversation = new DevExpress.XtraGrid.Views.Items.ItemsView();
            this.cboTo = new DevExpress.XtraEditors.TokenEdit();
            this.cboAddGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRecipients = new DevExpress.XtraEditors.SimpleButton();
            this.cboNoteType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkCustomerViewable = new DevExpress.XtraEditors.CheckEdit();
            this.chkPopupOnOpen = new DevExpress.XtraEditors.CheckEdit();
            this.btnScopeBuilder = new DevExpress.XtraEditors.SimpleButton();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRecordTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemConversation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRecipients = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNoteType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerViewable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPopupOnOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceSettings = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemScopeBuilder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.flyoutRecipients = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlRecipients = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlRecipients = new DevExpress.XtraLayout.LayoutControl();
            this.gridRecipients = new DevExpress.XtraGrid.GridControl();
            this.viewRecipients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rootRecipients = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRecipientsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEditRichEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNote)).BeginInit();
            this.layoutControlNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConversation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConversation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNoteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPopupOnOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecordTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConversation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoteType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerViewable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPopupOnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScopeBuilder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutRecipients)).BeginInit();
            this.flyoutRecipients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlRecipients)).BeginInit();
            this.flyoutPanelControlRecipients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRecipients)).BeginInit();
            this.layoutControlRecipients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecipientsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnNote
            // 
            this.rbnNote.ExpandCollapseItem.Id = 0;
            this.rbnNote.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnNote.ExpandCollapseItem,
            this.sendBarButtonItem,
            this.editBarButtonItem,
            this.cancelEditBarButtonItem,
            this.acknowledgeBarButtonItem,
            this.replySenderBarButtonItem,
            this.replyAllBarButtonItem,
            this.recipientsBarButtonItem,
            this.openRecordBarButtonItem,
            this.copyBarButtonItem,
            this.changeFontNameItem1,
            this.changeFontSizeItem1,
            this.toggleFontBoldItem1,
            this.toggleFontItalicItem1,
            this.toggleFontUnderlineItem1,
            this.changeFontColorItem1,
            this.changeFontHighlightColorItem1,
            this.toggleBulletedListItem1,
            this.toggleNumberingListItem1,
            this.insertHyperlinkItem1,
            this.insertPictureItem1});
            this.rbnNote.Location = new System.Drawing.Point(0, 0);
            this.rbnNote.MaxItemId = 27;
            this.rbnNote.Name = "rbnNote";
            this.rbnNote.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbnNote.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEditRichEdit1,
            this.repositoryItemRichEditFontSizeEdit1});
            this.rbnNote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnNote.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNote.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNote.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNote.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNote.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnNote.ShowQatLocationSelector = false;
            this.rbnNote.ShowToolbarCustomizeItem = false;
            this.rbnNote.Size = new System.Drawing.Size(1010, 189);
            this.rbnNote.Toolbar.ShowCustomizeItem = false;
            this.rbnNote.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.rbnNote.CommandLayoutChanged += new DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventHandler(this.ribbonControl1_CommandLayoutChanged);
            // 
            // sendBarButtonItem
            // 
            this.sendBarButtonItem.Caption = "Send";
            this.sendBarButtonItem.Id = 1;
            this.sendBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sendBarButtonItem.ImageOptions.SvgImage")));
            this.sendBarButtonItem.Name = "sendBarButtonItem";
            this.sendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sendBarButtonItem_ItemClick);
            // 
            // editBarButtonItem
            // 
            this.editBarButtonItem.Caption = "Edit My Note";
            this.editBarButtonItem.Enabled = false;
            this.editBarButtonItem.Id = 12;
            this.editBarButtonItem.ImageOptions.ImageUri.Uri = "Edit";
            this.editBarButtonItem.Name = "editBarButtonItem";
            this.editBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editBarButtonItem_ItemClick);
            // 
            // cancelEditBarButtonItem
            // 
            this.cancelEditBarButtonItem.Caption = "Cancel Edit";
            this.cancelEditBarButtonItem.Enabled = false;
            this.cancelEditBarButtonItem.Id = 25;
            this.cancelEditBarButtonItem.ImageOptions.ImageUri.Uri = "Cancel";
            this.cancelEditBarButtonItem.Name = "cancelEditBarButtonItem";
            this.cancelEditBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cancelEditBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelEditBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Copy";
            this.copyBarButtonItem.Id = 26;
            this.copyBarButtonItem.ImageOptions.ImageUri.Uri = "Copy";
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // acknowledgeBarButtonItem
            // 
            this.acknowledgeBarButtonItem.Caption = "Acknowledge";
            this.acknowledgeBarButtonItem.Enabled = false;
            this.acknowledgeBarButtonItem.Id = 4;
            this.acknowledgeBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acknowledgeBarButtonItem.ImageOptions.SvgImage")));
            this.acknowledgeBarButtonItem.Name = "acknowledgeBarButtonItem";
            this.acknowledgeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acknowledgeBarButtonItem_ItemClick);
            // 
            // replySenderBarButtonItem
            // 
            this.replySenderBarButtonItem.Caption = "Reply To Sender";
            this.replySenderBarButtonItem.Enabled = false;
            this.replySenderBarButtonItem.Id = 7;
            this.replySenderBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("replySenderBarButtonItem.ImageOptions.SvgImage")));
            this.replySenderBarButtonItem.Name = "replySenderBarButtonItem";
            this.replySenderBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.replySenderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.replySenderBarButtonItem_ItemClick);
            // 
            // replyAllBarButtonItem
            // 
            this.replyAllBarButtonItem.Caption = "Reply To All";
            this.replyAllBarButtonItem.Enabled = false;
            this.replyAllBarButtonItem.Id = 8;
            this.replyAllBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("replyAllBarButtonItem.ImageOptions.SvgImage")));
            this.replyAllBarButtonItem.Name = "replyAllBarButtonItem";
            this.replyAllBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.replyAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.replyAllBarButtonItem_ItemClick);
            // 
            // recipientsBarButtonItem
            // 
            this.recipientsBarButtonItem.Caption = "Recipients";
            this.recipientsBarButtonItem.Enabled = false;
            this.recipientsBarButtonItem.Id = 13;
            this.recipientsBarButtonItem.ImageOptions.ImageUri.Uri = "Contact";
            this.recipientsBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("recipientsBarButtonItem.ImageOptions.SvgImage")));
            this.recipientsBarButtonItem.Name = "recipientsBarButtonItem";
            this.recipientsBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.recipientsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recipientsBarButtonItem_ItemClick);
            // 
            // openRecordBarButtonItem
            // 
            this.openRecordBarButtonItem.Caption = "Open Record";
            this.openRecordBarButtonItem.Enabled = false;
            this.openRecordBarButtonItem.Id = 9;
            this.openRecordBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("openRecordBarButtonItem.ImageOptions.SvgImage")));
            this.openRecordBarButtonItem.Name = "openRecordBarButtonItem";
            this.openRecordBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openRecordBarButtonItem_ItemClick);
            // 
            // changeFontNameItem1
            // 
            this.changeFontNameItem1.Edit = this.repositoryItemFontEditRichEdit1;
            this.changeFontNameItem1.Id = 14;
            this.changeFontNameItem1.Name = "changeFontNameItem1";
            // 
            // repositoryItemFontEditRichEdit1
            // 
            this.repositoryItemFontEditRichEdit1.AutoHeight = false;
            this.repositoryItemFontEditRichEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEditRichEdit1.Name = "repositoryItemFontEditRichEdit1";
            // 
            // changeFontSizeItem1
            // 
            this.changeFontSizeItem1.Edit = this.repositoryItemRichEditFontSizeEdit1;
            this.changeFontSizeItem1.Id = 15;
            this.changeFontSizeItem1.Name = "changeFontSizeItem1";
            // 
            // repositoryItemRichEditFontSizeEdit1
            // 
            this.repositoryItemRichEditFontSizeEdit1.AutoHeight = false;
            this.repositoryItemRichEditFontSizeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRichEditFontSizeEdit1.Control = this.txtMessage;
            this.repositoryItemRichEditFontSizeEdit1.Name = "repositoryItemRichEditFontSizeEdit1";
            // 
            // txtMessage
            // 
            this.txtMessage.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtMessage.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.txtMessage.Location = new System.Drawing.Point(10, 413);
            this.txtMessage.MenuManager = this.rbnNote;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Options.Behavior.UseThemeFonts = false;
            this.txtMessage.Options.DocumentCapabilities.ActiveX = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.Charts = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.Comments = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.ContentControls = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.EndNotes = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.FloatingObjects = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.FootNotes = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.HeadersFooters = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.InlineShapes = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.Macros = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.MathEquations = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.OleObjects = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.Sections = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.TrackChanges = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.DocumentCapabilities.Watermarks = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.txtMessage.Options.Export.Html.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Inline;
            this.txtMessage.Options.Export.Html.EmbedImages = true;
            this.txtMessage.Options.Export.Html.ExportRootTag = DevExpress.XtraRichEdit.Export.Html.ExportRootTag.Body;
            this.txtMessage.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtMessage.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtMessage.Size = new System.Drawing.Size(990, 204);
            this.txtMessage.SpellChecker = this.spellChecker1;
            this.spellChecker1.SetSpellCheckerOptions(this.txtMessage, optionsSpelling1);
            this.txtMessage.TabIndex = 8;
            this.txtMessage.ContentChanged += new System.EventHandler(this.txtMessage_ContentChanged);
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // toggleFontBoldItem1
            // 
            this.toggleFontBoldItem1.Id = 16;
            this.toggleFontBoldItem1.Name = "toggleFontBoldItem1";
            // 
            // toggleFontItalicItem1
            // 
            this.toggleFontItalicItem1.Id = 17;
            this.toggleFontItalicItem1.Name = "toggleFontItalicItem1";
            // 
            // toggleFontUnderlineItem1
            // 
            this.toggleFontUnderlineItem1.Id = 18;
            this.toggleFontUnderlineItem1.Name = "toggleFontUnderlineItem1";
            // 
            // changeFontColorItem1
            // 
            this.changeFontColorItem1.Id = 19;
            this.changeFontColorItem1.Name = "changeFontColorItem1";
            // 
            // changeFontHighlightColorItem1
            // 
            this.changeFontHighlightColorItem1.Id = 20;
            this.changeFontHighlightColorItem1.Name = "changeFontHighlightColorItem1";
            // 
            // toggleBulletedListItem1
            // 
            this.toggleBulletedListItem1.Id = 21;
            this.toggleBulletedListItem1.Name = "toggleBulletedListItem1";
            // 
            // toggleNumberingListItem1
            // 
            this.toggleNumberingListItem1.Id = 22;
            this.toggleNumberingListItem1.Name = "toggleNumberingListItem1";
            // 
            // insertHyperlinkItem1
            // 
            this.insertHyperlinkItem1.Id = 23;
            this.insertHyperlinkItem1.Name = "insertHyperlinkItem1";
            // 
            // insertPictureItem1
            // 
            this.insertPictureItem1.Id = 24;
            this.insertPictureItem1.Name = "insertPictureItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupActions,
            this.ribbonPageGroupResponse,
            this.ribbonPageGroupFormat,
            this.ribbonPageGroupView});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Note";
            // 
            // ribbonPageGroupActions
            // 
            this.ribbonPageGroupActions.ItemLinks.Add(this.sendBarButtonItem);
            this.ribbonPageGroupActions.ItemLinks.Add(this.acknowledgeBarButtonItem);
            this.ribbonPageGroupActions.ItemLinks.Add(this.editBarButtonItem);
            this.ribbonPageGroupActions.ItemLinks.Add(this.cancelEditBarButtonItem);
            this.ribbonPageGroupActions.Name = "ribbonPageGroupActions";
            this.ribbonPageGroupActions.Text = "Actions";
            // 
            // ribbonPageGroupResponse
            // 
            this.ribbonPageGroupResponse.ItemLinks.Add(this.replySenderBarButtonItem);
            this.ribbonPageGroupResponse.ItemLinks.Add(this.replyAllBarButtonItem);
            this.ribbonPageGroupResponse.ItemLinks.Add(this.recipientsBarButtonItem);
            this.ribbonPageGroupResponse.Name = "ribbonPageGroupResponse";
            this.ribbonPageGroupResponse.Text = "Response";
            // 
            // ribbonPageGroupFormat
            // 
            this.ribbonPageGroupFormat.ItemLinks.Add(this.changeFontNameItem1, "FF");
            this.ribbonPageGroupFormat.ItemLinks.Add(this.changeFontSizeItem1);
            this.ribbonPageGroupFormat.ItemLinks.Add(this.toggleFontBoldItem1, true);
            this.ribbonPageGroupFormat.ItemLinks.Add(this.toggleFontItalicItem1);
            this.ribbonPageGroupFormat.ItemLinks.Add(this.toggleFontUnderlineItem1);
            this.ribbonPageGroupFormat.ItemLinks.Add(this.changeFontColorItem1, "FC");
            this.ribbonPageGroupFormat.ItemLinks.Add(this.changeFontHighlightColorItem1, "I");
            this.ribbonPageGroupFormat.ItemLinks.Add(this.toggleBulletedListItem1, true, "U");
            this.ribbonPageGroupFormat.ItemLinks.Add(this.toggleNumberingListItem1, "N");
            this.ribbonPageGroupFormat.ItemLinks.Add(this.insertHyperlinkItem1, true, "I");
            this.ribbonPageGroupFormat.ItemLinks.Add(this.insertPictureItem1, "P");
            this.ribbonPageGroupFormat.Name = "ribbonPageGroupFormat";
            this.ribbonPageGroupFormat.Text = "Format";
            // 
            // ribbonPageGroupView
            // 
            this.ribbonPageGroupView.ItemLinks.Add(this.openRecordBarButtonItem);
            this.ribbonPageGroupView.Name = "ribbonPageGroupView";
            this.ribbonPageGroupView.Text = "View";
            // 
            // richEditBarController1
            // 
            this.richEditBarController1.BarItems.Add(this.changeFontNameItem1);
            this.richEditBarController1.BarItems.Add(this.changeFontSizeItem1);
            this.richEditBarController1.BarItems.Add(this.toggleFontBoldItem1);
            this.richEditBarController1.BarItems.Add(this.toggleFontItalicItem1);
            this.richEditBarController1.BarItems.Add(this.toggleFontUnderlineItem1);
            this.richEditBarController1.BarItems.Add(this.changeFontColorItem1);
            this.richEditBarController1.BarItems.Add(this.changeFontHighlightColorItem1);
            this.richEditBarController1.BarItems.Add(this.toggleBulletedListItem1);
            this.richEditBarController1.BarItems.Add(this.toggleNumberingListItem1);
            this.richEditBarController1.BarItems.Add(this.insertHyperlinkItem1);
            this.richEditBarController1.BarItems.Add(this.insertPictureItem1);
            this.richEditBarController1.Control = this.txtMessage;
            // 
            // popupMessage
            // 
            this.popupMessage.ItemLinks.Add(this.copyBarButtonItem);
            this.popupMessage.ItemLinks.Add(this.editBarButtonItem);
            this.popupMessage.ItemLinks.Add(this.cancelEditBarButtonItem);
            this.popupMessage.Name = "popupMessage";
            this.popupMessage.Ribbon = this.rbnNote;
            // 
            // layoutControlNote
            // 
            this.layoutControlNote.Controls.Add(this.lblRecordTitle);
            this.layoutControlNote.Controls.Add(this.gridConversation);
            this.layoutControlNote.Controls.Add(this.cboTo);
            this.layoutControlNote.Controls.Add(this.cboAddGroup);
            this.layoutControlNote.Controls.Add(this.btnRecipients);
            this.layoutControlNote.Controls.Add(this.cboNoteType);
            this.layoutControlNote.Controls.Add(this.chkCustomerViewable);
            this.layoutControlNote.Controls.Add(this.chkPopupOnOpen);
            this.layoutControlNote.Controls.Add(this.txtMessage);
            this.layoutControlNote.Controls.Add(this.btnScopeBuilder);
            this.layoutControlNote.Controls.Add(this.btnSend);
            this.layoutControlNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlNote.Location = new System.Drawing.Point(0, 189);
            this.layoutControlNote.Name = "layoutControlNote";
            this.layoutControlNote.Root = this.Root;
            this.layoutControlNote.Size = new System.Drawing.Size(1010, 665);
            this.layoutControlNote.TabIndex = 1;
            // 
            // lblRecordTitle
            // 
            this.lblRecordTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblRecordTitle.Appearance.Options.UseFont = true;
            this.lblRecordTitle.Appearance.Options.UseTextOptions = true;
            this.lblRecordTitle.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lblRecordTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRecordTitle.Location = new System.Drawing.Point(10, 10);
            this.lblRecordTitle.Name = "lblRecordTitle";
            this.lblRecordTitle.Size = new System.Drawing.Size(990, 30);
            this.lblRecordTitle.StyleController = this.layoutControlNote;
            this.lblRecordTitle.TabIndex = 0;
            // 
            // gridConversation
            // 
            this.gridConversation.Location = new System.Drawing.Point(10, 46);
            this.gridConversation.MainView = this.viewConversation;
            this.gridConversation.MenuManager = this.rbnNote;
            this.gridConversation.Name = "gridConversation";
            this.gridConversation.Size = new System.Drawing.Size(990, 285);
            this.gridConversation.TabIndex = 1;
            this.gridConversation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewConversation});
            this.gridConversation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridConversation_MouseUp);
            // 
            // viewConversation
            // 
            this.viewConversation.GridControl = this.gridConversation;
            this.viewConversation.HtmlTemplate.Styles = resources.GetString("viewConversation.HtmlTemplate.Styles");
            this.viewConversation.HtmlTemplate.Template = "<div class=\"row\"></div>";
            this.viewConversation.Name = "viewConversation";
            this.viewConversation.OptionsSelection.AllowContentSelection = DevExpress.Utils.DefaultBoolean.True;
            this.viewConversation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewConversation_KeyDown);
            this.viewConversation.QueryItemTemplate += new DevExpress.XtraGrid.Views.Items.QueryItemTemplateEventHandler(this.viewConversation_QueryItemTemplate);
            this.viewConversation.HyperlinkClick += new DevExpress.XtraGrid.Views.Base.ColumnViewHyperlinkClickEventHandler(this.viewConversation_HyperlinkClick);
            // 
            // cboTo
            // 
            this.cboTo.AllowDrop = true;
            this.cboTo.Location = new System.Drawing.Point(112, 337);
            this.cboTo.MenuManager = this.rbnNote;
            this.cboTo.Name = "cboTo";
            this.cboTo.Properties.DisplayMember = "FullName";
            this.cboTo.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.TokenList;
            this.cboTo.Properties.MaxExpandLines = 2;
            this.cboTo.Properties.Separators.AddRange(new string[] {
            ","});
            this.cboTo.Properties.ValueMember = "ID";
            this.cboTo.Size = new System.Drawing.Size(544, 32);
            this.cboTo.StyleController = this.layoutControlNote;
            this.cboTo.TabIndex = 2;
            this.cboTo.DragDrop += new System.Windows.Forms.DragEventHandler(this.cboTo_DragDrop);
            this.cboTo.DragEnter += new System.Windows.Forms.DragEventHandler(this.cboTo_DragEnter);
            // 
            // cboAddGroup
            // 
            this.cboAddGroup.Location = new System.Drawing.Point(764, 337);
            this.cboAddGroup.MenuManager = this.rbnNote;
            this.cboAddGroup.Name = "cboAddGroup";
            this.cboAddGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group")});
            this.cboAddGroup.Properties.DisplayMember = "GroupName";
            this.cboAddGroup.Properties.NullText = "";
            this.cboAddGroup.Properties.ShowHeader = false;
            this.cboAddGroup.Properties.ValueMember = "UserGroupId";
            this.cboAddGroup.Size = new System.Drawing.Size(124, 32);
            this.cboAddGroup.StyleController = this.layoutControlNote;
            this.cboAddGroup.TabIndex = 3;
            this.cboAddGroup.EditValueChanged += new System.EventHandler(this.cboAddGroup_EditValueChanged);
            // 
            // btnRecipients
            // 
            this.btnRecipients.Enabled = false;
            this.btnRecipients.Location = new System.Drawing.Point(894, 337);
            this.btnRecipients.Name = "btnRecipients";
            this.btnRecipients.Size = new System.Drawing.Size(106, 32);
            this.btnRecipients.StyleController = this.layoutControlNote;
            this.btnRecipients.TabIndex = 4;
            this.btnRecipients.Text = "Recipients...";
            this.btnRecipients.Click += new System.EventHandler(this.btnRecipients_Click);
            // 
            // cboNoteType
            // 
            this.cboNoteType.Location = new System.Drawing.Point(112, 375);
            this.cboNoteType.MenuManager = this.rbnNote;
            this.cboNoteType.Name = "cboNoteType";
            this.cboNoteType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                Caption = "Update",
                Tag = "btnUpdate",
                ToolTip = "Save the note type without sending a response",
                Visible = false
            }});
            this.cboNoteType.Size = new System.Drawing.Size(308, 32);
            this.cboNoteType.StyleController = this.layoutControlNote;
            this.cboNoteType.TabIndex = 5;
            this.cboNoteType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboNoteType_ButtonClick);
            // 
            // chkCustomerViewable
            // 
            this.chkCustomerViewable.Location = new System.Drawing.Point(426, 375);
            this.chkCustomerViewable.MenuManager = this.rbnNote;
            this.chkCustomerViewable.Name = "chkCustomerViewable";
            this.chkCustomerViewable.Properties.Caption = "Customer Viewable";
            this.chkCustomerViewable.Size = new System.Drawing.Size(181, 28);
            this.chkCustomerViewable.StyleController = this.layoutControlNote;
            this.chkCustomerViewable.TabIndex = 6;
            // 
            // chkPopupOnOpen
            // 
            this.chkPopupOnOpen.Location = new System.Drawing.Point(613, 375);
            this.chkPopupOnOpen.MenuManager = this.rbnNote;
            this.chkPopupOnOpen.Name = "chkPopupOnOpen";
            this.chkPopupOnOpen.Properties.Caption = "Popup on Record Open";
            this.chkPopupOnOpen.Size = new System.Drawing.Size(210, 28);
            this.chkPopupOnOpen.StyleController = this.layoutControlNote;
            this.chkPopupOnOpen.TabIndex = 7;
            // 
            // btnScopeBuilder
            // 
            this.btnScopeBuilder.Location = new System.Drawing.Point(715, 623);
            this.btnScopeBuilder.Name = "btnScopeBuilder";
            this.btnScopeBuilder.Size = new System.Drawing.Size(139, 32);
            this.btnScopeBuilder.StyleController = this.layoutControlNote;
            this.btnScopeBuilder.TabIndex = 9;
            this.btnScopeBuilder.Text = "Scope Builder";
            this.btnScopeBuilder.Click += new System.EventHandler(this.btnScopeBuilder_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(860, 623);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(140, 32);
            this.btnSend.StyleController = this.layoutControlNote;
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRecordTitle,
            this.layoutItemConversation,
            this.layoutItemTo,
            this.layoutItemAddGroup,
            this.layoutItemRecipients,
            this.layoutItemNoteType,
            this.layoutItemCustomerViewable,
            this.layoutItemPopupOnOpen,
            this.emptySpaceSettings,
            this.layoutItemMessage,
            this.emptySpaceButtons,
            this.layoutItemScopeBuilder,
            this.layoutItemSend});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1010, 665);
            this.Root.TextVisible = false;
            // 
            // layoutItemRecordTitle
            // 
            this.layoutItemRecordTitle.Control = this.lblRecordTitle;
            this.layoutItemRecordTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRecordTitle.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutItemRecordTitle.MinSize = new System.Drawing.Size(24, 36);
            this.layoutItemRecordTitle.Name = "layoutItemRecordTitle";
            this.layoutItemRecordTitle.Size = new System.Drawing.Size(996, 36);
            this.layoutItemRecordTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemRecordTitle.TextVisible = false;
            // 
            // layoutItemConversation
            // 
            this.layoutItemConversation.Control = this.gridConversation;
            this.layoutItemConversation.Location = new System.Drawing.Point(0, 36);
            this.layoutItemConversation.Name = "layoutItemConversation";
            this.layoutItemConversation.Size = new System.Drawing.Size(996, 291);
            this.layoutItemConversation.TextVisible = false;
            // 
            // layoutItemTo
            // 
            this.layoutItemTo.Control = this.cboTo;
            this.layoutItemTo.Location = new System.Drawing.Point(0, 327);
            this.layoutItemTo.Name = "layoutItemTo";
            this.layoutItemTo.Size = new System.Drawing.Size(652, 38);
            this.layoutItemTo.Text = "To:";
            this.layoutItemTo.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemAddGroup
            // 
            this.layoutItemAddGroup.Control = this.cboAddGroup;
            this.layoutItemAddGroup.Location = new System.Drawing.Point(652, 327);
            this.layoutItemAddGroup.Name = "layoutItemAddGroup";
            this.layoutItemAddGroup.Size = new System.Drawing.Size(232, 38);
            this.layoutItemAddGroup.Text = "Add Group:";
            this.layoutItemAddGroup.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemRecipients
            // 
            this.layoutItemRecipients.Control = this.btnRecipients;
            this.layoutItemRecipients.Location = new System.Drawing.Point(884, 327);
            this.layoutItemRecipients.Name = "layoutItemRecipients";
            this.layoutItemRecipients.Size = new System.Drawing.Size(112, 38);
            this.layoutItemRecipients.TextVisible = false;
            // 
            // layoutItemNoteType
            // 
            this.layoutItemNoteType.Control = this.cboNoteType;
            this.layoutItemNoteType.Location = new System.Drawing.Point(0, 365);
            this.layoutItemNoteType.Name = "layoutItemNoteType";
            this.layoutItemNoteType.Size = new System.Drawing.Size(416, 38);
            this.layoutItemNoteType.Text = "Note Type:";
            this.layoutItemNoteType.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemCustomerViewable
            // 
            this.layoutItemCustomerViewable.Control = this.chkCustomerViewable;
            this.layoutItemCustomerViewable.Location = new System.Drawing.Point(416, 365);
            this.layoutItemCustomerViewable.Name = "layoutItemCustomerViewable";
            this.layoutItemCustomerViewable.Size = new System.Drawing.Size(187, 38);
            this.layoutItemCustomerViewable.TextVisible = false;
            // 
            // layoutItemPopupOnOpen
            // 
            this.layoutItemPopupOnOpen.Control = this.chkPopupOnOpen;
            this.layoutItemPopupOnOpen.Location = new System.Drawing.Point(603, 365);
            this.layoutItemPopupOnOpen.Name = "layoutItemPopupOnOpen";
            this.layoutItemPopupOnOpen.Size = new System.Drawing.Size(216, 38);
            this.layoutItemPopupOnOpen.TextVisible = false;
            // 
            // emptySpaceSettings
            // 
            this.emptySpaceSettings.Location = new System.Drawing.Point(819, 365);
            this.emptySpaceSettings.Name = "emptySpaceSettings";
            this.emptySpaceSettings.Size = new System.Drawing.Size(177, 38);
            // 
            // layoutItemMessage
            // 
            this.layoutItemMessage.Control = this.txtMessage;
            this.layoutItemMessage.Location = new System.Drawing.Point(0, 403);
            this.layoutItemMessage.MaxSize = new System.Drawing.Size(0, 210);
            this.layoutItemMessage.MinSize = new System.Drawing.Size(156, 210);
            this.layoutItemMessage.Name = "layoutItemMessage";
            this.layoutItemMessage.Size = new System.Drawing.Size(996, 210);
            this.layoutItemMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemMessage.TextVisible = false;
            // 
            // emptySpaceButtons
            // 
            this.emptySpaceButtons.Location = new System.Drawing.Point(0, 613);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new System.Drawing.Size(705, 38);
            // 
            // layoutItemScopeBuilder
            // 
            this.layoutItemScopeBuilder.Control = this.btnScopeBuilder;
            this.layoutItemScopeBuilder.Location = new System.Drawing.Point(705, 613);
            this.layoutItemScopeBuilder.Name = "layoutItemScopeBuilder";
            this.layoutItemScopeBuilder.Size = new System.Drawing.Size(145, 38);
            this.layoutItemScopeBuilder.TextVisible = false;
            // 
            // layoutItemSend
            // 
            this.layoutItemSend.Control = this.btnSend;
            this.layoutItemSend.Location = new System.Drawing.Point(850, 613);
            this.layoutItemSend.Name = "layoutItemSend";
            this.layoutItemSend.Size = new System.Drawing.Size(146, 38);
            this.layoutItemSend.TextVisible = false;
            // 
            // flyoutRecipients
            // 
            this.flyoutRecipients.Controls.Add(this.flyoutPanelControlRecipients);
            this.flyoutRecipients.Location = new System.Drawing.Point(640, 200);
            this.flyoutRecipients.Name = "flyoutRecipients";
            this.flyoutRecipients.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.flyoutRecipients.Options.CloseOnOuterClick = true;
            this.flyoutRecipients.OwnerControl = this.gridConversation;
            this.flyoutRecipients.Size = new System.Drawing.Size(320, 240);
            this.flyoutRecipients.TabIndex = 2;
            // 
            // flyoutPanelControlRecipients
            // 
            this.flyoutPanelControlRecipients.Controls.Add(this.layoutControlRecipients);
            this.flyoutPanelControlRecipients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlRecipients.FlyoutPanel = this.flyoutRecipients;
            this.flyoutPanelControlRecipients.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlRecipients.Name = "flyoutPanelControlRecipients";
            this.flyoutPanelControlRecipients.Size = new System.Drawing.Size(320, 240);
            this.flyoutPanelControlRecipients.TabIndex = 0;
            // 
            // layoutControlRecipients
            // 
            this.layoutControlRecipients.Controls.Add(this.gridRecipients);
            this.layoutControlRecipients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRecipients.Location = new System.Drawing.Point(2, 2);
            this.layoutControlRecipients.Name = "layoutControlRecipients";
            this.layoutControlRecipients.Root = this.rootRecipients;
            this.layoutControlRecipients.Size = new System.Drawing.Size(316, 236);
            this.layoutControlRecipients.TabIndex = 0;
            // 
            // gridRecipients
            // 
            this.gridRecipients.Location = new System.Drawing.Point(16, 16);
            this.gridRecipients.MainView = this.viewRecipients;
            this.gridRecipients.Name = "gridRecipients";
            this.gridRecipients.Size = new System.Drawing.Size(284, 204);
            this.gridRecipients.TabIndex = 0;
            this.gridRecipients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRecipients});
            // 
            // viewRecipients
            // 
            this.viewRecipients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecipientName,
            this.colAcknowledgedOn});
            this.viewRecipients.GridControl = this.gridRecipients;
            this.viewRecipients.Name = "viewRecipients";
            this.viewRecipients.OptionsBehavior.Editable = false;
            this.viewRecipients.OptionsView.ShowGroupPanel = false;
            this.viewRecipients.OptionsView.ShowIndicator = false;
            // 
            // colRecipientName
            // 
            this.colRecipientName.Caption = "Recipient";
            this.colRecipientName.FieldName = "FullName";
            this.colRecipientName.Name = "colRecipientName";
            this.colRecipientName.Visible = true;
            this.colRecipientName.VisibleIndex = 0;
            // 
            // colAcknowledgedOn
            // 
            this.colAcknowledgedOn.Caption = "Acknowledged On";
            this.colAcknowledgedOn.DisplayFormat.FormatString = "g";
            this.colAcknowledgedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAcknowledgedOn.FieldName = "AckDate";
            this.colAcknowledgedOn.Name = "colAcknowledgedOn";
            this.colAcknowledgedOn.Visible = true;
            this.colAcknowledgedOn.VisibleIndex = 1;
            // 
            // rootRecipients
            // 
            this.rootRecipients.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootRecipients.GroupBordersVisible = false;
            this.rootRecipients.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRecipientsGrid});
            this.rootRecipients.Name = "rootRecipients";
            this.rootRecipients.Size = new System.Drawing.Size(316, 236);
            this.rootRecipients.TextVisible = false;
            // 
            // layoutItemRecipientsGrid
            // 
            this.layoutItemRecipientsGrid.Control = this.gridRecipients;
            this.layoutItemRecipientsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRecipientsGrid.Name = "layoutItemRecipientsGrid";
            this.layoutItemRecipientsGrid.Size = new System.Drawing.Size(290, 210);
            this.layoutItemRecipientsGrid.TextVisible = false;
            // 
            // CtlNote
            // 
            this.Controls.Add(this.flyoutRecipients);
            this.Controls.Add(this.layoutControlNote);
            this.Controls.Add(this.rbnNote);
            this.Name = "CtlNote";
            this.Size = new System.Drawing.Size(1010, 854);
            ((System.ComponentModel.ISupportInitialize)(this.rbnNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEditRichEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNote)).EndInit();
            this.layoutControlNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConversation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConversation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNoteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPopupOnOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecordTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConversation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoteType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerViewable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPopupOnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScopeBuilder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutRecipients)).EndInit();
            this.flyoutRecipients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlRecipients)).EndInit();
            this.flyoutPanelControlRecipients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRecipients)).EndInit();
            this.layoutControlRecipients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecipientsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
