/*
 * Creates a new action item for a project, or edits an existing one, in a WinForms user control.
 * On load it reads the project's type, corporate division and credit-hold flag, then fills the
 * action item, order and document-type lists. After that it either starts the draft timer (new
 * item) or loads the stored item (edit). Choosing an action item type drives the prerequisites,
 * assignee list, surveys panel, payment details panel and draft restore. Documents gather in the
 * shared documents list from drag-and-drop or the attach window, and submitting saves through the
 * repositories and raises the static HistoryItemChanged event. For new items a one-second timer
 * counts down to saving a draft keyed by project and action item text, and the isTypeChanging and
 * isRestoringDraft flags pause saving while the form is being filled by code.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.Action_Items
{
    /// <summary>
    /// Holds all state for one create or edit session, so one instance serves one project
    /// (parentId) and at most one stored action item (actionId).
    /// </summary>
    public class CreateActionItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The members carry explicit integer values, General 1 and SalesPeople 2, so their numeric
        /// form is fixed.
        /// </summary>
        public enum ActionItemFacilitator
        {
            General = 1,
            SalesPeople = 2
        }
        /// <summary>
        /// Signature of HistoryItemChanged: the history type given to the constructor, the action
        /// item id and the project id.
        /// </summary>
        public delegate void HistoryItemChangedHandler(HistoryType type, int id, int parentID);

        /// <summary>
        /// Project id from the constructor. It is used for the project lookup, orders, salespeople,
        /// surveys, draft keys and every document mapping made on drop.
        /// </summary>
        private int parentId;
        /// <summary>
        /// 0 means create mode. Any other value means edit mode, which loads the stored item, turns
        /// off drafts and saves with SaveAsync instead of AddAsync.
        /// </summary>
        private int actionId;
        /// <summary>
        /// Project type text with trailing spaces removed. BuildPreqs passes it to the prerequisite
        /// query, so it must be set by Load before an action item is chosen.
        /// </summary>
        private string pType;
        /// <summary>
        /// Drop-down id of the project type under "Project Types". It stays 0 when the project row
        /// is not found, and BuildActionItemList is then called with 0.
        /// </summary>
        private int projectTypeId;
        /// <summary>
        /// True when the project's company has OnCreditHold equal to 1. BuildActionItemList then
        /// drops every action item marked DoNotAllowIfCreditHold.
        /// </summary>
        private bool companyCreditHold;
        private bool requireOrder;
        /// <summary>
        /// Set while LoadExistingAI copies stored values into the controls. The past-date check,
        /// the payment refresh in cboActionItem_EditValueChanged and the order handler all skip
        /// their work while it is set.
        /// </summary>
        private bool isLoadingExistingAI;
        /// <summary>
        /// Running total of pixels that FitParentFormToPaymentDetails has added to the parent form
        /// and the prerequisite group. Hiding the payment panel later gives exactly this amount
        /// back.
        /// </summary>
        private int paymentDetailsExtraHeight;
        /// <summary>
        /// Payment group minimum height at the last fit. 0 means the panel was hidden, which
        /// selects the first-show branch the next time it appears.
        /// </summary>
        private int paymentDetailsLastHeight;
        /// <summary>
        /// Guards InitializePaymentDetailsAsync so paymentDetails.InitializeAsync runs at most once
        /// per control.
        /// </summary>
        private bool paymentDetailsInitialized;
        /// <summary>
        /// Project corporate division, 0 when the project has none. Document types are loaded only
        /// when it is above 0, and it is passed to the payment details initialization.
        /// </summary>
        private int corpDivId;
        /// <summary>
        /// Fixed by the constructor and passed unchanged through HistoryItemChanged.
        /// </summary>
        private readonly HistoryType historyType;

        // ---- draft auto-save (action items) ----
        private const int DraftSaveIntervalSeconds = 60;            // fixed autosave cadence
        /// <summary>
        /// Null makes the status label read "never". A successful save sets it, and deleting or
        /// emptying the draft clears it.
        /// </summary>
        private DateTime? lastDraftSaveTime;
        /// <summary>
        /// When true the status label shows "failed" in place of any save time, until a later save,
        /// restore or delete resets it.
        /// </summary>
        private bool lastDraftSaveFailed;
        /// <summary>
        /// Also set by HandleDraftOnTypeChanged before any save happens, so DeleteCurrentDraft can
        /// remove a draft that was only loaded.
        /// </summary>
        private string currentDraftKey;                             // key of the draft in effect/saving
        private string lastSavedDraftJson;                         // serialized form of the last saved draft (dirty check)
        /// <summary>
        /// ClearActionItem sets it back to false, so drafting resumes for the next item entered
        /// after a submit.
        /// </summary>
        private bool draftDisabled;                                // set once the action item is submitted
        private bool isTypeChanging;                               // suppresses autosave while switching action item types
        private bool isRestoringDraft;                             // suppresses autosave while applying a restored draft

        /// <summary>
        /// The event is static, so each subscriber hears submits from every open CreateActionItem,
        /// told apart only by the arguments.
        /// </summary>
        public static event HistoryItemChangedHandler HistoryItemChanged;


        /// <summary>
        /// Called after both the add and the update paths of btnSubmit_Click. It passes the
        /// actionId field, which btnSubmit_Click does not change when adding, so a newly added item
        /// is reported with id 0.
        /// </summary>
        protected void OnHistoryItemChanged()
        {
            HistoryItemChanged?.Invoke(historyType, actionId, parentId);
        }

        /// <summary>
        /// Created here rather than in the designer. CreateGeneralInstructionBox wraps this same
        /// instance in each HTMLTextBoxControl it builds, so Text and HtmlText read here follow the
        /// visible editor.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl boxAIDetails = new DevExpress.XtraRichEdit.RichEditControl();
        /// <summary>
        /// Replaced by LoadAssignedTo on each type change. RestoreDraft looks up the saved assignee
        /// id in it, so it must be loaded before a draft is applied.
        /// </summary>
        private List<EMUser> assignedToList = new List<EMUser>();
        /// <summary>
        /// Working set of documents for the item. Entries with ID 0 are file drops still waiting
        /// for a stored id. The grid is bound to a copy made by UpdateDocsTable, so every change
        /// here needs that call to show.
        /// </summary>
        public List<EMDocument> documents = new List<EMDocument>();

        /// <summary>
        /// True while LoadExistingAI fills the grid, so viewAIDocs_RowUpdated does not write those
        /// rows back to the database.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Data source of cboActionItem. BuildActionItemList only appends to it, and LoadExistingAI
        /// finds the stored item's type by searching it.
        /// </summary>
        private List<ProjectMilestoneJoin> ActionItems = new List<ProjectMilestoneJoin>();
        /// <summary>
        /// Counts down once per timerDraft tick. It starts at the interval and goes back to the
        /// interval after each save attempt and on each type change.
        /// </summary>
        private int secondsUntilDraftSave = DraftSaveIntervalSeconds;


        /// <summary>
        /// Id defaults to 0, which selects create mode. No data is read here, so everything waits
        /// for the Load event.
        /// </summary>
        public CreateActionItem(HistoryType type, int parentID, int Id = 0)
        {
            InitializeComponent();
            parentId = parentID;
            actionId = Id;
            historyType = type;
        }

        /// <summary>
        /// Row hit recorded by a plain left mouse-down. viewAIDocs_MouseMove starts a drag from it
        /// and then clears it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;

        /// <summary>
        /// Startup order matters. The project must be read first because the action item list needs
        /// projectTypeId and companyCreditHold. The lists must be filled before LoadExistingAI,
        /// which searches ActionItems and sets cboOrder. The notes editor is built last so it picks
        /// up any loaded notes.
        /// </summary>
        private async void CreateActionItem_Load(object sender, EventArgs e)
        {
            // Primary salespeople cannot request a return receipt, and the recurrence option is
            // hidden for them.
            if (em7User.CurrentUser.IsPrimarySalesperson)
            {
                chkRequestReturn.Enabled = false;
                layoutItemReoccurance.Visibility = LayoutVisibility.Never;
            }

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // One projection query that reads only the trimmed project type, the division (0
                // when null) and the company's credit-hold flag.
                var proj = await context.Projects.AsNoTracking()
                    .Where(p => p.ProjectId == parentId)
                    .Select(p => new
                    {
                        ProjectType = p.ProjectType.TrimEnd(),
                        CorporateDivisionId = p.CorporateDivisionId ?? 0,
                        Company = new EMCompany
                        {
                            ID = p.CompanyId,
                            OnCreditHold = p.Company.OnCreditHold == 1
                        }
                    })
                    .FirstOrDefaultAsync();

                // If the project is not found, pType stays null and projectTypeId stays 0.
                if (proj != null)
                {
                    pType = proj.ProjectType;
                    corpDivId = proj.CorporateDivisionId;
                    companyCreditHold = proj.Company?.OnCreditHold ?? false;

                    // Converts the project type text into its drop-down id under "Project Types".
                    projectTypeId = await new EMDropDownValues(context)
                                        .GetDropDownIDAsync("Project Types", pType?.TrimEnd());
                }
            }

            // Kick off the two independent loads simultaneously
            await Task.WhenAll(
                BuildActionItemList(projectTypeId),
                LoadDropDowns());
            // Sizes the payment details layout item once the lookups are ready, before the panel
            // is first shown.
            paymentDetails.SizeLayoutItem(layoutItemPaymentDetails);

            // New item: pre-set return receipt from the user's preference and start the draft
            // machinery. Existing item: load it, with no drafts.
            if (actionId == 0)
            {
                // The salesperson check matches the disabled checkbox above, so the preference is
                // not applied to a control the user cannot change.
                if (em7User.CurrentUser.AlwaysRequestReturnReceipt && !em7User.CurrentUser.IsPrimarySalesperson)
                {
                    chkRequestReturn.Checked = true;
                }

                // Ticks every 1000 ms (set in InitializeComponent) and drives both the countdown
                // label and the draft saves.
                timerDraft.Start();
                // Hooked only in create mode, so closing the form makes one last draft save for an
                // unsubmitted new item. ParentForm may be null if the control is not yet hosted.
                if (ParentForm != null) ParentForm.FormClosing += ParentForm_FormClosing;
            }
            else // existing action item
            {
                // Must run after BuildActionItemList has finished, because it matches the stored
                // type against ActionItems.
                await LoadExistingAI();
            }

            // Runs after LoadExistingAI so the stored notes already in boxAIDetails are carried
            // into the new editor.
            CreateGeneralInstructionBox();
        }
        /// <summary>
        /// Reads the action items for the given project type id, keeps only those the user may see,
        /// and binds them to cboActionItem.
        /// </summary>
        private async Task BuildActionItemList(int ddlId)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var actionRepo = new EMActionItemRepository(context);
                List<ProjectMilestoneJoin> newAIs = await actionRepo.GetActionItemListAsync(ddlId);

                // Users without the "Use Non-Public List Items" right see only items whose
                // AllUsers is 1.
                if (!Globals.LoggedInUser.CheckRight("Use Non-Public List Items"))
                {
                    newAIs = newAIs.Where(a => a.ActionItem.AllUsers == 1).ToList();
                }

                foreach (ProjectMilestoneJoin ai in newAIs)
                {
                    // An item is skipped only when it is marked DoNotAllowIfCreditHold and the
                    // company is on credit hold. Either condition alone keeps it.
                    if (!(ai.ActionItem.DoNotAllowIfCreditHold == 1 && companyCreditHold))
                    {
                        ActionItems.Add(ai);
                    }
                }
                
                // The popup shows only the Milestone column, and the editor displays the same
                // field.
                LookUpColumnInfo[] columns = new LookUpColumnInfo[]
                        {
                            new LookUpColumnInfo("Milestone")
                        };

                RepositoryItemLookUpEdit lookUpEditItem = cboActionItem.Properties;
                lookUpEditItem.Columns.Clear();
                // No ValueMember is set, and the rest of the code reads EditValue as the
                // ProjectMilestoneJoin object itself (see PaymentDetailsApply and LoadExistingAI).
                lookUpEditItem.DataSource = ActionItems;
                lookUpEditItem.DisplayMember = "Milestone";
                lookUpEditItem.KeyMember = "ProjectMilestoneJoinId";
                lookUpEditItem.Columns.AddRange(columns);
                // Typing filters the popup to items whose Milestone starts with the typed text,
                // and the value may be cleared back to null.
                lookUpEditItem.SearchMode = SearchMode.AutoFilter;
                lookUpEditItem.PopupFilterMode = PopupFilterMode.StartsWith;
                lookUpEditItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                lookUpEditItem.BestFit();
            }
        }

        /// <summary>
        /// Fills cboOrder with the project's orders and, when the project has a division, adds the
        /// active document types to the grid's Type editor. It opens its own context with a
        /// different connection source from the other loaders.
        /// </summary>
        private async Task LoadDropDowns()
        {
            using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var actionRepo= new EMActionItemRepository(context);

                // Orders belong to the project (parentId), not to the chosen action item, so this
                // does not depend on the type selection.
                List<EMOrder> orders = await actionRepo.GetActionItemOrders(parentId);

                LookUpColumnInfo[] docTypeCols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name")
                };

                subs.LoadDevExpressDropDown(cboOrder, orders, docTypeCols, "ID", "Name", 0);

                // With exactly one order and nothing selected yet, that order is chosen by
                // default. A selection already made is left alone.
                if (orders.Count == 1 && cboOrder.EditValue == null)
                     cboOrder.ItemIndex = 0;
                
                // Document types are scoped to the corporate division, so none are added when
                // corpDivId is 0.
                if (corpDivId > 0)
                {
                    var docTypeItems = cboDocType.Items;
                    List<string> docTypes = await new EMDropDownValues(context)
                                                    .GetActiveDropDownValues("Project Document Types", corpDivId);
                    // Items are appended to the existing collection. This method runs again after
                    // a new order is created, which appends the list a second time.
                    docTypeItems.AddRange(docTypes);
                }
            }
        }

        /// <summary>
        /// Rebuilds the notes editor in pnlDetails around the shared boxAIDetails. Load,
        /// ClearActionItem and RestoreDraft call it after setting the editor's content, so the new
        /// wrapper starts with that content.
        /// </summary>
        private void CreateGeneralInstructionBox()
        {
            // Clear old content first to avoid stacking
            foreach (Control c in pnlDetails.Controls.Cast<Control>())
                c.Dispose();
            // Disposing and clearing first leaves exactly one editor wrapper in the panel after
            // each rebuild.
            pnlDetails.Controls.Clear();

            // Carry over the raw HTML only if there is text
            var htmlBuffer = string.IsNullOrWhiteSpace(boxAIDetails.Text)
                ? null
                : boxAIDetails.HtmlText;

            // Create HTMLTextBoxControl wrapping the existing rich edit
            HTMLTextBoxControl TextBox = new HTMLTextBoxControl(
                existingRichEdit: boxAIDetails,
                originalControl: null,          // nothing to replace - we're building fresh
                inHeader: "Action to Perform",
                inHTMLText: htmlBuffer           // carry over whatever was typed before
            );

            // Fills pnlDetails so the editor takes the whole Notes group.
            TextBox.Dock = DockStyle.Fill;

            // Minimize the ribbon
            TextBox.MinimizeRibbon();

            // Font name and size come from the saved settings for this form. Either may be null,
            // and SetDefaultFormatting receives it as is.
            string menuFontName = AppSettings.Get<string>(settings => settings.ActionItems.CreateActionItemForm.FontName);
            float? menuFontSize = AppSettings.Get<float?>(settings => settings.ActionItems.CreateActionItemForm.FontSize);
            TextBox.SetDefaultFormatting(menuFontName, menuFontSize);
            
            // Save font preference when changed in this form
            TextBox.FontNameOrSizeChanged += (sender, e) =>
            {
                // Both values are written and then saved together, so the next rebuild or form
                // opening starts with the user's last choice.
                AppSettings.Set(settings => settings.ActionItems.CreateActionItemForm.FontName, e.FontName);
                AppSettings.Set(settings => settings.ActionItems.CreateActionItemForm.FontSize, e.FontSize);
                AppSettings.Save();
            };

            // Added only after full configuration, so the panel never shows a half-set-up editor.
            pnlDetails.Controls.Add(TextBox);
        }

        /// <summary>
        /// Loads the stored action item and sets every control from it. Document rows are added
        /// with isRunning set, so loading them is not mistaken for user edits.
        /// </summary>
        private async Task LoadExistingAI()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var actionRepo = new EMActionItemRepository(context);
                EMActionItem ai = await actionRepo.GetAsync(actionId);

                // Text is set first and HtmlText second, so the formatted notes replace the plain
                // text whenever both exist.
                boxAIDetails.Text = ai.Notes;
                boxAIDetails.HtmlText = ai.NoteHTML;

                // The flag is set only around the control assignments, and the finally block
                // clears it even if an assignment throws.
                isLoadingExistingAI = true;
                try
                {
                    // Matches by display text (Milestone) against the stored ActionItem name. If
                    // the stored type was filtered out by rights or credit hold, thisAction is
                    // null and the lookup shows empty.
                    ProjectMilestoneJoin thisAction = ActionItems.Where(a => a.Milestone == ai.ActionItem).FirstOrDefault();
                    // Assigning fires cboActionItem_EditValueChanged, which loads prerequisites
                    // and assignees for this type. Type and prerequisites are then locked, because
                    // an existing item keeps its type.
                    cboActionItem.EditValue = thisAction;
                    cboActionItem.Enabled = false;
                    listPreReqs.Enabled = false;

                    dtDueBy.EditValue = ai.RequiredDate;
                    cboAssignedTo.EditValue = ai.AssignedToUser;
                    cboOrder.EditValue = ai.Order;

                    // RequestAlerts is stored as a number. Only 1 counts as checked, and null
                    // counts as unchecked.
                    chkRequestReturn.Checked = (int?)ai.RequestAlerts == 1;
                    chkRecurrence.Checked = ai.RecurrenceCreator == 1;
                }
                finally
                {
                    isLoadingExistingAI = false;
                }

                // Payment details are loaded from the stored detail only when the type shows
                // vendor payment details.
                if (PaymentDetailsApply())
                {
                    await InitializePaymentDetailsAsync();
                    await paymentDetails.LoadAsync(ai.ProjectOrderId, ai.PaymentDetail);
                    DateTime? calculatedDueBy = paymentDetails.CalculatedDueBy?.Date;
                    // The due date is locked only when the stored date equals the date computed
                    // from payment details. A date the user changed by hand stays editable.
                    if (calculatedDueBy == ai.RequiredDate.Date) UpdateDueByLock();
                }
                isRunning = true;
                
                // Documents are added while isRunning is true, so binding them does not trigger
                // viewAIDocs_RowUpdated saves.
                documents.AddRange(await actionRepo.GetActionItemDocsAsync(actionId));
                
                UpdateDocsTable();

                isRunning = false;
            }
        }
        /// <summary>
        /// Reacts to each change of action item type. Visibility and layout are updated first, even
        /// when the value becomes null, so clearing the type hides the payment panel. Everything
        /// else needs a selected type.
        /// </summary>
        private async void cboActionItem_EditValueChanged(object sender, EventArgs e)
        {
            // Read before Visibility is changed below, so refreshPaymentDetails is true only when
            // the panel is about to appear, not when it was already shown.
            bool paymentDetailsShown = layoutGroupPaymentDetails.Visibility == LayoutVisibility.Always;
            // Example: switching from a type without payment details to one with them, during
            // normal entry, gives true. The same switch during LoadExistingAI or RestoreDraft
            // gives false, because those load payment details themselves.
            bool refreshPaymentDetails = PaymentDetailsApply() && !paymentDetailsShown && !isLoadingExistingAI && !isRestoringDraft;

            layoutGroupPaymentDetails.Visibility = PaymentDetailsApply() ? LayoutVisibility.Always : LayoutVisibility.Never;
            // Must follow the visibility change, because it measures whether the payment group is
            // now shown.
            FitParentFormToPaymentDetails();
            UpdateDueByLock();
            if (cboActionItem.EditValue == null) return;
            
            // Pauses autosave (SaveDraftIfDirty and timerDraft_Tick) while the dependent lists
            // reload. The finally block clears it even if a step throws.
            isTypeChanging = true;
            try
            {
                // Prerequisites and assignees are awaited before the draft step, so RestoreDraft
                // finds the prerequisite rows and the assignee list it needs. LoadSurveys is async
                // void and is not awaited.
                await BuildPreqs();
                await LoadAssignedTo(cboActionItem.Text);
                LoadSurveys(cboActionItem.Text);

                // Recomputes the caption star and the Submit state for the new prerequisite list.
                CheckPreReqStatus();
                pnlDetails.Enabled = true;
                dtDueBy.Enabled = true;
                if (refreshPaymentDetails) await RefreshPaymentDetailsAsync();

                // Drafts exist only in create mode. This step may ask the user to load or discard
                // a saved draft for the new type.
                if (actionId == 0) await HandleDraftOnTypeChanged();
            }
            finally
            {
                isTypeChanging = false;
            }
        }

        /// <summary>
        /// Loads payment details for the current order. When the control already holds that order,
        /// only the due date is recomputed.
        /// </summary>
        private async Task RefreshPaymentDetailsAsync()
        {
            try
            {
                await InitializePaymentDetailsAsync();
                int? orderId = (cboOrder.EditValue as EMOrder)?.ID;

                // Same order: reuse the due-date handler so dtDueBy and the lock follow the
                // already-loaded details. Different order, including null, goes through
                // SetOrderAsync.
                if (orderId == paymentDetails.OrderId) paymentDetails_DueByChanged(this, EventArgs.Empty);
                else await paymentDetails.SetOrderAsync(orderId);
            }
            catch (Exception ex)
            {
                // The message is shown, and the exception is then rethrown to the awaiting caller.
                XtraMessageBox.Show("An error occurred while loading the payment details:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Safe to call repeatedly. Only the first call reaches InitializeAsync, and the flag is
        /// set only after it completes, so a failed call is tried again next time.
        /// </summary>
        private async Task InitializePaymentDetailsAsync()
        {
            if (paymentDetailsInitialized) return;

            await paymentDetails.InitializeAsync(corpDivId);
            paymentDetailsInitialized = true;
        }

        /// <summary>
        /// Replaces the prerequisite list for the selected type and reads whether the type requires
        /// an order.
        /// </summary>
        private async Task BuildPreqs()
        {
            // Items and DataSource are both cleared, so nothing stays when no type is selected.
            listPreReqs.Items.Clear();
            listPreReqs.DataSource = null;

            if (cboActionItem.EditValue != null)
            {
                string actionItem = cboActionItem.Text;

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var actionRepo = new EMActionItemRepository(context);
                    List<ActionItemPreReq> preReqList = await actionRepo.GetActionItemPreReqsAsync(pType, actionItem);

                    // Each row is bound with ID as its value and PreReq text as its display.
                    // BuildDraft and RestoreDraft rely on the value being the int id.
                    listPreReqs.DataSource = preReqList.Select(req => new { ID = req.AIPreReqId, PreReq = req.PreReq.DropDownListItemText }).ToList();
                    listPreReqs.DisplayMember = "PreReq";
                    listPreReqs.ValueMember = "ID";
                    requireOrder = await actionRepo.RequireOrderOnActionItemsAsync(actionItem);
                    // When editing, every prerequisite is checked, so CheckPreReqStatus leaves
                    // Submit enabled for the stored item.
                    if (listPreReqs.ItemCount > 0 && actionId != 0)
                    {
                        for (int i = 0; i < listPreReqs.ItemCount; i++)
                        {
                            listPreReqs.SetItemChecked(i, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the assignee choices for the named action item, based on the project's
        /// salespeople.
        /// </summary>
        private async Task LoadAssignedTo(string aiName)
        {
            assignedToList.Clear();

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // The salespeople names of the project are passed to the assignee query together
                // with the action item name.
                List<string> types = await new EMProjectRepository(context).GetProjectSalespeopleNames(parentId);
                List<EMUser> newAssignedToList = await new EMActionItemRepository(context).GetAssignedToAsync(aiName, types);

                // The field is replaced, not filled, so RestoreDraft and the lookup both point at
                // the newest list.
                assignedToList = newAssignedToList;

                LookUpColumnInfo[] docTypeCols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("FullName")
                };

                // The assignee lookup shows ID and FullName and uses ID as its key.
                subs.LoadDevExpressDropDown(cboAssignedTo, assignedToList, docTypeCols, "ID", "FullName", 1);

                RepositoryItemLookUpEdit lookUpEditItem = cboAssignedTo.Properties;
                lookUpEditItem.DataSource = assignedToList;
            }
        }

        /// <summary>
        /// Shows a Surveys panel in the lower split panel when the project has surveys for this
        /// action item, and collapses the panel otherwise. It is async void, so callers go on
        /// before the count returns.
        /// </summary>
        private async void LoadSurveys(string actionText)
        {
            int count;
            SplitGroupPanel splitGroupPanel = splitContainerControlMain.Panel2;

            using (EMDataContext emContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMActionItemRepository actionRepo = new EMActionItemRepository(emContext);
                string name = cboActionItem.Text;
                count = await actionRepo.GetActionItemSurveyCount(parentId, name);
                // Earlier survey controls are disposed before a new one may be added, so a type
                // change never leaves an older survey panel behind.
                foreach (Control ctl in splitGroupPanel.Controls.OfType<Control>().ToList())
                    ctl.Dispose();

                // Example: a count of 2 shows both panels with a movable splitter. A count of 0
                // shows only Panel1 and fixes the splitter.
                if (count > 0)
                {
                    var surveys = new Modules.Surveys(parentId, actionText)
                    {
                        Dock = DockStyle.Fill
                    };
                    splitGroupPanel.Controls.Add(surveys);
                    splitContainerControlMain.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControlMain.IsSplitterFixed = false;
                    splitContainerControlMain.Collapsed = false;
                }
                else
                {
                    // Collapse panel when no survey
                    splitContainerControlMain.PanelVisibility = SplitPanelVisibility.Panel1;
                    splitContainerControlMain.IsSplitterFixed = true;
                    splitContainerControlMain.Collapsed = true;
                }
            }
        }

        /// <summary>
        /// Cancels any new due date earlier than today. Only the date part counts, so today at any
        /// time is accepted. Stored dates are exempt while LoadExistingAI runs, so older items
        /// still load.
        /// </summary>
        private void dtDueBy_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue != null && !isLoadingExistingAI)
            {
                // Example: with today as the 10th, choosing the 9th is cancelled and focus returns
                // to the field, while choosing the 10th passes.
                DateTime selectedDate = ((DateTime)e.NewValue).Date;
                DateTime minimumDate = DateTime.Now.Date;

                if (selectedDate < minimumDate)
                {
                    XtraMessageBox.Show(
                        "You cannot enter a due by date that is before today.",
                        "Invalid Date",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    e.Cancel = true;
                    dtDueBy.Focus();
                }
            }
        }
        /// <summary>
        /// Copies the date computed by payment details into dtDueBy and updates the read-only lock.
        /// It does nothing when the type has no payment details.
        /// </summary>
        private void paymentDetails_DueByChanged(object sender, EventArgs e)
        {
            if (!PaymentDetailsApply()) return;

            DateTime? calculatedDueBy = paymentDetails.CalculatedDueBy;
            // A computed date in the past becomes today, so the assignment never trips
            // dtDueBy_EditValueChanging. Example: a computation of three days ago sets today. A
            // null computation leaves the field unchanged.
            if (calculatedDueBy != null) dtDueBy.EditValue = calculatedDueBy.Value.Date < DateTime.Today ? DateTime.Today : calculatedDueBy.Value;
            UpdateDueByLock();
        }

        /// <summary>
        /// Resizes the payment item to the control's new preferred height, then lets the parent
        /// form grow or shrink by the same change.
        /// </summary>
        private void paymentDetails_PreferredHeightChanged(object sender, EventArgs e)
        {
            paymentDetails.SizeLayoutItem(layoutItemPaymentDetails);
            FitParentFormToPaymentDetails();
        }

        private void listPreReqs_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CheckPreReqStatus();
        }

        private async void cboOrder_EditValueChanged(object sender, EventArgs e)
        {
            // Returns when an existing item is loading, a draft is being restored, or the type has
            // no payment details. Those paths load payment details with their own order id.
            if (!(!isLoadingExistingAI && !isRestoringDraft) || !PaymentDetailsApply()) return;

            try
            {
                // A null order passes null, which clears the order in payment details.
                await paymentDetails.SetOrderAsync((cboOrder.EditValue as EMOrder)?.ID);
                UpdateDueByLock();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading the payment details:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The exception goes on after the message, and this handler is async void.
                throw;
            }
        }

        /// <summary>
        /// Handles the plus button that the designer tags "AddOrder": it asks for a name, creates
        /// an order on the project, reloads the orders and selects the new one.
        /// </summary>
        private async void cboOrder_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() == "AddOrder")
            {
                XtraInputBoxArgs args = CreateCustomInputBox(
                    "Create New Order",
                    "Please enter a name for the new Order you are creating. We recommend using the Quote Number.");

                // A cancelled or empty response yields null or an empty string, and nothing is
                // created.
                string result = Convert.ToString(XtraInputBox.Show(args));
                if (!string.IsNullOrEmpty(result))
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMOrderRepository orderRepo = new EMOrderRepository(context);
                        // The name is stored with trailing spaces removed.
                        EMOrder newOrder = await orderRepo.CreateBaseOrder(parentId, result.TrimEnd());
                        // The list is reloaded before selecting, so the new order is among the
                        // lookup's rows.
                        await LoadDropDowns();
                        cboOrder.EditValue = newOrder;
                    }
                }
            }
        }

        #region Action Item Documents UI

        /// <summary>
        /// Writes an edited document row straight back to the database. Rows with ID 0 (pending
        /// uploads) are skipped, as are rows bound while isRunning is set.
        /// </summary>
        private void viewAIDocs_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (isRunning) return;

            EMDocument doc = viewAIDocs.GetRow(e.RowHandle) as EMDocument;
            if (doc != null && doc.ID > 0)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // An edited document is saved as the current version under the "Project"
                    // document kind.
                    doc.Current = true;

                    EMDocumentRepository emDocRepo = new EMDocumentRepository(context);
                    emDocRepo.SaveDoc(doc, "Project");
                }
            }
        }

        /// <summary>
        /// Delete removes the selected rows, after the confirmation inside DeleteDocuments. Other
        /// keys are ignored.
        /// </summary>
        private async void gridAIDocs_KeyDown(object sender, KeyEventArgs e)
        {
            int[] selectedRows = viewAIDocs.GetSelectedRows();

            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (selectedRows.Count() == 0) return;
                    await DeleteDocuments(selectedRows);
                    break;
            }
        }

        #endregion
        #region Other UI Events

        /// <summary>
        /// Opens the help page through the shell's default handler for the address.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/1775730689/Submitting+an+Action+Item");
        }

        /// <summary>
        /// Routes the Documents group header buttons by the tags set in InitializeComponent.
        /// </summary>
        private async void layoutGroupDocuments_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnAddDocFromProject":
                    // The attach window gets the same documents list object. The grid is refreshed
                    // when that window closes, so documents it added appear then.
                    AttachDocsToActionItem attachDocs = new AttachDocsToActionItem(documents, parentId);

                    subs.AddDXToolWindow(
                    ownerForm: attachDocs,
                    title: "Attach Documents to Action Item",
                    onMdiClosed: (_, __) => UpdateDocsTable()
                    );

                    break;

                case "btnDeleteDoc":
                    int[] selectedRows = viewAIDocs.GetSelectedRows();

                    // Unlike the Delete key, this button explains why nothing happened when no row
                    // is selected.
                    if (selectedRows.Count() == 0)
                    {
                        XtraMessageBox.Show("Please enure you have selected the documents you would like to delete in the grid.", "No Selection");
                        return;
                    }

                    await DeleteDocuments(selectedRows);

                    break;
            }
        }
        #endregion



        #region Validations and Houskeeping

        /// <summary>
        /// Keeps the Submit button and the prerequisites caption in step with the checklist. Submit
        /// is enabled only when there are no prerequisites or all of them are checked.
        /// </summary>
        private void CheckPreReqStatus()
        {
            // Update the group title based on prerequisite availability
            if (listPreReqs.ItemCount == 0)
            {
                layoutItemPreReqs.Text = "Pre Requisites"; // No prerequisites
            }
            else
            {
                layoutItemPreReqs.Text = "Pre Requisites <color=red>*</color>"; // Prerequisites exist
            }


            // Example: 3 prerequisites with 2 checked disables Submit. 0 prerequisites, or 3 of 3
            // checked, enables it. Drops call this only when no document still waits for an id,
            // which keeps Submit off during uploads.
            if (listPreReqs.ItemCount == 0 || listPreReqs.CheckedItemsCount == listPreReqs.ItemCount)
            {
                btnSubmit.Enabled = true;
            }
            else
            {
                btnSubmit.Enabled = false;
            }
        }

        /// <summary>
        /// True only when a type is selected and that type has ShowVendorPaymentDetails set. With
        /// no selection the null-conditional yields false.
        /// </summary>
        private bool PaymentDetailsApply()
        {
            return (cboActionItem.EditValue as ProjectMilestoneJoin)?.ActionItem.ShowVendorPaymentDetails ?? false;
        }

        /// <summary>
        /// The due date is read-only only when payment details apply and the control reports the
        /// date as locked, so a type without payment details always unlocks it.
        /// </summary>
        private void UpdateDueByLock()
        {
            dtDueBy.Properties.ReadOnly = PaymentDetailsApply() && paymentDetails.DueByLocked;
        }

        /// <summary>
        /// Resizes the parent form and the prerequisite group so the payment panel fits without
        /// squeezing the rest. It works only on a normal, not minimized or maximized, form, and
        /// records each change in paymentDetailsExtraHeight so it can be undone.
        /// </summary>
        private void FitParentFormToPaymentDetails()
        {
            Form parentForm = ParentForm;
            if (parentForm == null || parentForm.WindowState != FormWindowState.Normal) return;

            // The minimum height drops to 1 before SizeLayoutItem resizes the item, and the
            // prerequisite height is captured first for the final assignment.
            layoutItemPaymentDetails.MinSize = new Size(layoutItemPaymentDetails.MinSize.Width, 1);
            int preReqHeight = layoutGroupPreReq.Height;
            paymentDetails.SizeLayoutItem(layoutItemPaymentDetails);

            int paymentDetailsHeight = PaymentDetailsApply() ? layoutGroupPaymentDetails.MinSize.Height : 0;
            int extraHeightChange;
            // Three cases. Hidden: give back everything added so far. First show: height above the
            // prerequisite group's current height, never negative. Resize: the change in panel
            // height, never shrinking below what was added.
            if (paymentDetailsHeight == 0) extraHeightChange = -paymentDetailsExtraHeight;
            else if (paymentDetailsLastHeight == 0) extraHeightChange = Math.Max(0, layoutGroupAIInfo.Height + emptySpaceItem3.MinSize.Height + paymentDetailsHeight - preReqHeight);
            else extraHeightChange = Math.Max(paymentDetailsHeight - paymentDetailsLastHeight, -paymentDetailsExtraHeight);
            // Stored before any clamping, so the next call compares against the panel's real
            // height.
            paymentDetailsLastHeight = paymentDetailsHeight;

            // Growth is capped at the space between the form's bottom and its screen's working
            // area. Example: 152 wanted with 40 free gives 40.
            if (extraHeightChange > 0) extraHeightChange = Math.Min(extraHeightChange, Math.Max(0, Screen.FromControl(parentForm).WorkingArea.Bottom - parentForm.Bottom));
            if (extraHeightChange == 0) return;

            // The form grows before the splitter moves down and shrinks after it moves up, so the
            // split panel always has room for the new position.
            if (extraHeightChange > 0) parentForm.Height += extraHeightChange;
            splitContainerControlMain.SplitterPosition += extraHeightChange;
            if (extraHeightChange < 0) parentForm.Height += extraHeightChange;
            layoutGroupPreReq.Height = preReqHeight + extraHeightChange;
            // Adds the applied change, so a later hide gives back exactly what the screen allowed.
            paymentDetailsExtraHeight += extraHeightChange;
        }

        /// <summary>
        /// A fresh copy is bound each time, so the grid sees every add and removal made to
        /// documents.
        /// </summary>
        private void UpdateDocsTable()
        {
            gridAIDocs.DataSource = documents.ToList();
            gridAIDocs.Refresh();
        }

        /// <summary>
        /// Builds the prompt for the new order name with "New Order" prefilled in the editor and as
        /// the default response.
        /// </summary>
        private XtraInputBoxArgs CreateCustomInputBox(string Caption, string Text)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = Caption;
            args.Prompt = Text;

            // Create and configure the editor
            TextEdit editor = new TextEdit();
            editor.EditValue = "New Order";
            args.Editor = editor;

            args.DefaultResponse = "New Order";
            args.DefaultButtonIndex = 0;

            return args;
        }

        /// <summary>
        /// Confirms, removes the documents from a stored item in the database, then always removes
        /// them locally. For a new item nothing is stored yet, so only the local list changes.
        /// </summary>
        private async Task DeleteDocuments(int[] rowHandles)
        {
            if (XtraMessageBox.Show($"Are you sure you would like to remove the {rowHandles.Count()} selected document(s) from this action item?", "Remove Document?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Rows that do not hold an EMDocument are dropped, so only real documents reach
                // the repository and the list.
                List<EMDocument> selectedDocs = rowHandles
                    .Select(rowHandle => viewAIDocs.GetRow(rowHandle) as EMDocument)
                    .Where(doc => doc != null).ToList();

                if (actionId > 0)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMActionItemRepository aiRepo = new EMActionItemRepository(context);
                        await aiRepo.RemoveActionItemDocumentRange(selectedDocs, actionId);
                    }
                }

                // Removal is by object reference, which works because the grid rows are the same
                // objects that documents holds.
                foreach (var doc in selectedDocs)
                {
                    documents.Remove(doc);
                }

                UpdateDocsTable();
            }
        }

        #endregion
        #region Drag and Drop
        /// <summary>
        /// Every drag over the grid is shown as a copy. The real format check happens in DragDrop.
        /// </summary>
        private void gridAIDocs_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Turns whatever was dropped into Document objects, maps them to EMDocument rows, and adds
        /// those not already present. The formats are tried in a fixed order and the first match
        /// wins.
        /// </summary>
        private void gridAIDocs_DragDrop(object sender, DragEventArgs e)
        {
            List<Document> draggedDocs = new List<Document>();

            // A drag carrying "RenPrivateSourceFolder" data is refused, and the user is asked to
            // drop the email on the desktop first and then drag the file.
            if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
            {
                XtraMessageBox.Show("To drag and drop an Email from Outlook, first drag the email onto your desktop...", "Drag and Drop from Outlook",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                HandleTreeNodeDrop(e, draggedDocs);
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                HandleDevExpressGridDrop(e, draggedDocs);
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                HandleFileDrop(e, draggedDocs);
            }
            else if (e.Data.GetDataPresent(typeof(Document)))
            {
                // The payload may be a single Document or a list. The cast is tried as one first,
                // and on failure the payload is read as a List<Document>.
                try
                {
                    draggedDocs.Add((Document)e.Data.GetData(typeof(Document)));
                }
                catch
                {
                    draggedDocs.AddRange((List<Document>)e.Data.GetData(typeof(Document)));
                }
            }

            // Documents already present by id are skipped in MapDocsToEMDocument.
            documents.AddRange(MapDocsToEMDocument(draggedDocs));
            UpdateDocsTable();
            // File drops turn Submit off until their ids arrive. Submit is re-evaluated here only
            // when no entry still has ID 0, and otherwise DocumentIDUpdated does it later.
            if (!documents.Any(doc => doc.ID == 0)) CheckPreReqStatus();
        }

        /// <summary>
        /// Accepts only tree nodes whose Tag is a Document. The document is mapped to this project
        /// and handed to DocumentManager before it joins the drop list.
        /// </summary>
        private void HandleTreeNodeDrop(DragEventArgs e, List<Document> docs)
        {
            TreeNode treeNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (treeNode.Tag is Document doc)
            {
                DocumentMapping mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Project) { MapID = parentId };
                mapping.ApplyMappings(DocumentMapping.DocumentTypes.Project);
                doc.DocumentMap = mapping;

                Document[] droppedDocs = { doc };
                DocumentManager.DoFileDrop(ref droppedDocs, gridAIDocs, DocumentManager.Desintation.EMDocument, mapping);

                docs.Add(doc);
            }
        }

        /// <summary>
        /// Reads documents dragged from another grid of this application. Documents from another
        /// parent are re-mapped to this project through DoFileDrop. Any failure, including a
        /// payload of a different shape, falls back to HandleInfragisticsGridDrop.
        /// </summary>
        private void HandleDevExpressGridDrop(DragEventArgs e, List<Document> docs)
        {
            try
            {
                var records = (System.Collections.IList)e.Data.GetData(Functions.RecordArray.GetType().ToString());
                foreach (Document doc in records)
                {
                    // Documents already mapped to this project are added as they are, with no
                    // second file operation.
                    if (doc.DocumentMap.MapID != parentId)
                    {
                        var docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project) { MapID = parentId };
                        doc.DocumentMap = docMap;

                        Document[] droppedDocs = { doc };
                        DocumentManager.DoFileDrop(ref droppedDocs, gridAIDocs, DocumentManager.Desintation.EMDocument, docMap);
                    }
                    docs.Add(doc);
                }
            }
            catch (Exception)
            {
                HandleInfragisticsGridDrop(e, docs);
            }
        }

        /// <summary>
        /// Stores dropped files for the project through DocumentManager. Submit is turned off
        /// because their ids arrive later, and each one reports back through DocumentIDUpdated.
        /// </summary>
        private void HandleFileDrop(DragEventArgs e, List<Document> docs)
        {
            btnSubmit.Enabled = false;

            DocumentMapping docmap = new DocumentMapping(DocumentMapping.DocumentTypes.Project) { MapID = parentId };
            docmap.ApplyMappings(DocumentMapping.DocumentTypes.Project);

            Document[] droppedDocs = DocumentManager.GetDocumentsFromFileDrop(e.Data);
            DocumentManager.DoFileDrop(ref droppedDocs, gridAIDocs, DocumentManager.Desintation.EMDocument, docmap);

            foreach (var fdoc in droppedDocs)
            {
                // The lambda captures the loop variable, which is a fresh variable on each pass of
                // foreach, so each handler updates its own document.
                fdoc.OnPropertyChanged += (sender, args) => DocumentIDUpdated(fdoc, args);
                docs.Add(fdoc);
            }
        }

        /// <summary>
        /// Walks Functions.RecordArray entry by entry. Each value is first read as a DataRow and,
        /// if that cast fails, as a grid row. Either way the document is re-mapped to this project
        /// when needed.
        /// </summary>
        private void HandleInfragisticsGridDrop(DragEventArgs e, List<Document> docs)
        {
            var records = Functions.RecordArray.GetEnumerator();
            while (records.MoveNext())
            {
                try
                {
                    DataRow row = (DataRow)records.Value;
                    Document doc = (Document)row["Document"];

                    if (doc.DocumentMap.MapID != parentId)
                    {
                        var docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project) { MapID = parentId };
                        doc.DocumentMap = docMap;

                        Document[] droppedDocs = { doc };
                        DocumentManager.DoFileDrop(ref droppedDocs, gridAIDocs, DocumentManager.Desintation.EMDocument, doc.DocumentMap);
                    }
                    docs.Add(doc);
                }
                catch
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)records.Value;
                    Document doc = (Document)row.Cells["Document"].Value;

                    if (doc.DocumentMap.MapID != parentId)
                    {
                        var docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project) { MapID = parentId };
                        doc.DocumentMap = docMap;

                        Document[] droppedDocs = { doc };
                        DocumentManager.DoFileDrop(ref droppedDocs, gridAIDocs, DocumentManager.Desintation.EMDocument, doc.DocumentMap);
                    }
                    docs.Add(doc);
                }
            }
        }

        /// <summary>
        /// Converts dropped documents into grid rows, skipping any whose DocumentID already appears
        /// in documents. A missing security level becomes "Low".
        /// </summary>
        private List<EMDocument> MapDocsToEMDocument(List<Document> draggedDocs)
        {
            // The set is built once from the list before this drop. Duplicates are judged by id
            // only, so a dropped document with id 0 is skipped whenever the list already holds an
            // entry with id 0.
            var existingIds = new HashSet<int>(documents.Select(doc => doc.ID));

            return draggedDocs
                .Where(dDoc => !existingIds.Contains(dDoc.DocumentMap.DocumentID))
                .Select(dDoc => new EMDocument
                {
                    ID = dDoc.DocumentMap.DocumentID,
                    Name = dDoc.DocumentName,
                    DocumentType = dDoc.EMDocumentType,
                    Public = dDoc.IsPublic,
                    SecurityLevel = !string.IsNullOrEmpty(dDoc.SecurityLevel) ? dDoc.SecurityLevel : "Low",
                    OriginalFileName = dDoc.OriginalFileName,
                    CustomerViewable = dDoc.CustomerViewable,
                    JoinTable = dDoc.DocumentMap.Table,
                    JoinColumn = dDoc.DocumentMap.Column
                })
                .ToList();
        }


        /// <summary>
        /// Runs when a dropped file's Document changes. It gives the first pending row with the
        /// same name (ID 0) the stored id, then turns Submit back on through CheckPreReqStatus once
        /// no row is pending.
        /// </summary>
        private void DocumentIDUpdated(Document changedDoc, System.Reflection.PropertyInfo[] prop)
        {
            // Matching is by DocumentName among rows with ID 0, so two pending files with the same
            // name fill in order, first row first.
            EMDocument currentDoc = documents.FirstOrDefault(doc => doc.ID == 0 && doc.Name == changedDoc.DocumentName);

            if (currentDoc != null && changedDoc.DocumentMap != null)
            {
                currentDoc.ID = changedDoc.DocumentMap.DocumentID;
            }
            UpdateDocsTable();
            if (!documents.Any(doc => doc.ID == 0)) CheckPreReqStatus();
        }
        #endregion

        #region Drag From Grid
        /// <summary>
        /// Records a drag start only for a plain left click on a data row. Any held modifier key,
        /// or a click off a row, leaves downHitInfo null so no drag can start.
        /// </summary>
        private void viewAIDocs_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            downHitInfo = null;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow) downHitInfo = hitInfo;
        }
        /// <summary>
        /// Starts a copy drag of the selected documents once the pointer leaves a DragSize box
        /// centred on the mouse-down point.
        /// </summary>
        private void viewAIDocs_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                // Create a rectangle with half of the SystemInformation.DragSize (as the additional dragging area)
                Size dragSize = SystemInformation.DragSize;
                // Example: a 4 by 4 DragSize gives a 4 by 4 box centred on the down point, so a
                // 2-pixel move stays a click and a 3-pixel move starts a drag.
                Rectangle r = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                                                      downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                // Create a drag-and-drop operation and pass the drag source's data to it
                if (!r.Contains(new Point(e.X, e.Y)))
                {
                    Functions.PublicDragType = DragRecordType.Document;
                    // DoDragDrop returns only when the drag ends, so RecordArray is cleared after
                    // the target has read it.
                    view.GridControl.DoDragDrop(GetDragData(viewAIDocs), DragDropEffects.Copy);
                    downHitInfo = null;
                    Functions.RecordArray.Clear();
                }
            }

        }
        /// <summary>
        /// Builds the drag payload. It loads each selected document, wraps it as a project-mapped
        /// Document, and records the grid row in Functions.RecordArray under the document id, which
        /// drop targets read.
        /// </summary>
        private IDataObject GetDragData(GridView view)
        {
            int[] rows = viewAIDocs.GetSelectedRows();
            if (rows == null) return null;

            Type type = typeof(ProjectDocuments);
            mirevik.DocumentMapping.DocumentTypes docType = mirevik.DocumentMapping.DocumentTypes.Project;

            List<mirevik.Document> selectedDocuments = new List<mirevik.Document>();
            using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                EMDocumentRepository docRepo = new EMDocumentRepository(context);

                foreach (int rowHandle in rows)
                {
                    // The ID column is read as an int. Rows with ID 0 (pending uploads) are also
                    // looked up, and are skipped when the repository returns null.
                    int docId = (int)view.GetRowCellValue(rowHandle, "ID");
                    EMDocument emDoc = docRepo.Get(type, docId);

                    if (emDoc != null)
                    {
                        mirevik.DocumentMapping docMap = new mirevik.DocumentMapping(docType) { MapID = ((EMObject)emDoc.ParentObject).ID };
                        docMap.DocumentID = emDoc.ID;
                        docMap.ApplyMappings(docType);

                        mirevik.Document doc = new mirevik.Document();
                        doc.DocumentMap = docMap;

                        doc.CustomerViewable = emDoc.CustomerViewable;
                        doc.IsPublic = emDoc.Public;
                        doc.IsCurrentVersion = emDoc.Current;
                        // An empty document type becomes "General". Name, extension and original
                        // file name are trimmed.
                        doc.EMDocumentType = string.IsNullOrEmpty(emDoc.DocumentType) ? "General" : emDoc.DocumentType?.TrimEnd();
                        doc.DocumentName = emDoc.Name.Trim();
                        doc.FileExtension = emDoc.FileExtension.Trim();
                        doc.OriginalFileName = emDoc.OriginalFileName.Trim();
                        doc.KeywordDescription = "";
                        doc.ParentID = ((EMObject)emDoc.ParentObject).ID;

                        selectedDocuments.Add(doc);
                        Functions.RecordArray.Add(emDoc.ID, viewAIDocs.GetDataRow(rowHandle));
                    }
                }

                // The payload is stored under the RecordArray type name, the same format
                // HandleDevExpressGridDrop checks for.
                return new DataObject(Functions.RecordArray.GetType().ToString(), selectedDocuments);
            }
        }
        #endregion


        /// <summary>
        /// Checks the form in order (type, due date, order, payment details, recurrence warning),
        /// then adds a new action item or updates the existing one. The first failed check shows
        /// its message and stops.
        /// </summary>
        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            if (cboActionItem.EditValue == null)
            {
                ShowErrorMessage("Action Item");
                return;
            }

            if (dtDueBy.EditValue == null)
            {
                ShowErrorMessage("Due By Date");
                return;
            }

            if (cboOrder.EditValue == null)
            {
                ShowErrorMessage("Order");
                return;
            }

            if (PaymentDetailsApply())
            {
                // Submitting while payment details still load would save incomplete data, so the
                // user is asked to retry.
                if (paymentDetails.IsLoading)
                {
                    XtraMessageBox.Show("Payment details are still loading. Please try again in a moment.", "Payment Details Loading",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A null result means the details pass. Any text is the message shown to the user.
                string paymentError = paymentDetails.ValidateDetails();

                if (paymentError != null)
                {
                    XtraMessageBox.Show(paymentError, "Payment Details Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The warning appears only when recurrence is on and a specific user is chosen.
            // Answering No cancels the submit before anything is saved.
            if (chkRecurrence.Checked && cboAssignedTo.EditValue != null)
            {
                if (XtraMessageBox.Show($"It is not recommended that you create recurring action items for individual users.{Environment.NewLine}Are you sure you want to continue?", "Confirm Recurring Action Item Assigned To User", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) return;
            }

            // Turned off before the await, so a second click cannot start another save.
            btnSubmit.Enabled = false;

            // AssignedTo is 0 when no user is chosen. PaymentDetail is null for types without
            // payment details, and the HTML notes pass through CleanHTMLTextForTelerik.
            EMActionItem ai = new EMActionItem
            {
                ProjectId = parentId,
                ActionItem = cboActionItem.Text,
                Notes = boxAIDetails.Text.TrimEnd(),
                NoteHTML = subs.CleanHTMLTextForTelerik(boxAIDetails.HtmlText.TrimEnd()),
                UserId = Globals.LoggedInUser.ID,
                SubmittedBy = em7User.CurrentUser.FullName.TrimEnd(),
                SubmittedDate = DateTime.Now,
                RequiredDate = dtDueBy.DateTime,
                RequestAlerts = Convert.ToInt16(chkRequestReturn.Checked),
                AssignedTo = cboAssignedTo.EditValue == null ? 0 : (cboAssignedTo.EditValue as EMUser).ID,
                ProjectOrderId = (cboOrder.EditValue as EMOrder).ID,
                PaymentDetail = PaymentDetailsApply() ? paymentDetails.GetDetail() : null,
                Status = "Active"
            };

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMActionItemRepository actionRepo = new EMActionItemRepository(context);

                if (actionId == 0)
                {
                    var actionItem = await actionRepo.AddAsync(ai);

                    // The follow-up writes run only when the add returned an id. A 0 id skips
                    // them, and the history event still fires below.
                    if (actionItem.ID != 0)
                    {
                        if (listPreReqs.CheckedItemsCount > 0)
                        {
                            // Prerequisite history is recorded by display text, in checked-index
                            // order.
                            List<string> reqs = listPreReqs.CheckedIndices
                                .Cast<int>()
                                .Select(index => listPreReqs.GetItemText(index))
                                .ToList();

                            await actionRepo.AddPreReqHistory(actionItem.ID, reqs);
                        }

                        await actionRepo.AddActionItemDocuments(actionItem.ID, documents);
                        // The draft is deleted and drafting turned off before any later dialog, so
                        // the timer cannot save the submitted item again.
                        DeleteCurrentDraft();
                        draftDisabled = true;
                        flyoutSave.ShowPopup();
                        // timerSave hides the flyout after its 2000 ms interval.
                        timerSave.Start();

                        if (chkRecurrence.Checked)
                        {
                            // For a recurring item a tool window gets the new id and name, and the
                            // form is cleared for another entry.
                            RecurringActionItem rcai = new RecurringActionItem(actionItem.ID, actionItem.ActionItem);
                            subs.AddDXToolWindow(ownerForm: rcai, title: "Recurring Action Item Details");
                            await ClearActionItem();
                        }
                        else
                        {
                            var noteResult = XtraMessageBox.Show("Action Item Submitted.\n\nWould you like to submit another action item?",
                                                          "Submission Succesful",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);

                            if (noteResult == DialogResult.Yes)
                            {
                                await ClearActionItem();
                            }
                            else
                            {
                                // Answering No closes the hosting form. ParentForm is used without
                                // a null check here.
                                ParentForm.Close();
                            }
                        }
                    }
                }
                else
                {
                    ai.ID = actionId;

                    await actionRepo.SaveAsync(ai);
                    await actionRepo.AddActionItemDocuments(actionId, documents);
                    // Edit mode changes the flyout text. timerSave_Tick then closes the form
                    // because actionId is above 0.
                    lblSave.Text = "Action Item Succesfully Update";

                    flyoutSave.ShowPopup();
                    timerSave.Start();
                }

                // Raised for both add and update, after the repository work completes.
                OnHistoryItemChanged();
            }
        }

        /// <summary>
        /// Example: "Order" gives the message "Order is required. Please select one before
        /// submitting." with the caption "Order Required".
        /// </summary>
        private void ShowErrorMessage(string type)
        {
            XtraMessageBox.Show($"{type} is required. Please select one before submitting.", $"{type} Required",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Resets the form for a new action item after a submit. Submit stays disabled until a type
        /// is chosen, because clearing the type returns before CheckPreReqStatus.
        /// </summary>
        private async Task ClearActionItem()
        {
            DeleteCurrentDraft();
            // Drafting is turned on again, with no draft key, so the next type choice starts a
            // fresh draft.
            draftDisabled = false;

            // Clearing the type fires cboActionItem_EditValueChanged, which hides the payment
            // panel and unlocks the due date.
            cboActionItem.EditValue = null;
            listPreReqs.Items.Clear();
            listPreReqs.DataSource = null;

            boxAIDetails.HtmlText = string.Empty;
            boxAIDetails.Text = string.Empty;
            // Rebuilt after emptying boxAIDetails, so the new editor starts blank.
            CreateGeneralInstructionBox();

            documents.Clear();
            UpdateDocsTable();

            cboAssignedTo.EditValue = null;
            cboOrder.EditValue = null;

            // Passing null order and detail resets the payment details control.
            await paymentDetails.LoadAsync(null, null);
        }

        /// <summary>
        /// Hides the success flyout once. In edit mode it also closes the hosting form, and in
        /// create mode the form stays open for the next item.
        /// </summary>
        private void timerSave_Tick(object sender, EventArgs e)
        {
            flyoutSave.HidePopup();
            timerSave.Stop();

            if (actionId > 0) ParentForm.Close();
        }

        // ---------------- draft auto-save ----------------

        private ActionItemDraft BuildDraft()
        {
            // Captures everything the user entered for the current type. Payment details are kept
            // only when the panel applies and a payment type has been chosen.
            var draft = new ActionItemDraft
            {
                ProjectId = parentId,
                ActionItem = cboActionItem.Text,
                OrderId = (cboOrder.EditValue as EMOrder)?.ID,
                AssignedToId = (cboAssignedTo.EditValue as EMUser)?.ID,
                DueBy = dtDueBy.EditValue as DateTime?,
                RequestReturn = chkRequestReturn.Checked,
                Recurrence = chkRecurrence.Checked,
                Notes = boxAIDetails.Text,
                NoteHTML = boxAIDetails.HtmlText,
                PaymentDetail = (PaymentDetailsApply() && paymentDetails.HasPaymentType) ? paymentDetails.GetDetail() : null
            };

            // Only checked rows whose value is an int id are stored, which matches the ID value
            // member set in BuildPreqs.
            for (int i = 0; i < listPreReqs.ItemCount; i++)
            {
                if (listPreReqs.GetItemChecked(i) &&
                    listPreReqs.GetItemValue(i) is int preReqId)
                    draft.CheckedPreReqIds.Add(preReqId);
            }

            // Only documents with a stored id (above 0) are kept. Files still uploading are left
            // out of the draft.
            draft.Documents = documents
                .Where(d => d.ID > 0)
                .Select(ActionItemDraftDocument.FromEMDocument)
                .ToList();

            return draft;
        }

        /// <summary>
        /// Saves the draft for the current type when it differs from the last save. An empty draft
        /// deletes any stored one, so blank forms leave no drafts.
        /// </summary>
        private void SaveDraftIfDirty()
        {
            // Never saves in edit mode, after submit, or while the form is being filled by a type
            // change or restore.
            if (actionId != 0 || draftDisabled || isTypeChanging || isRestoringDraft) return;
            if (cboActionItem.EditValue == null) return;

            // The key combines project id and action item text, so each type on a project has its
            // own draft.
            string key = ActionItemDraftStore.GetKey(parentId, cboActionItem.Text);
            ActionItemDraft draft = BuildDraft();

            if (!draft.HasContent())
            {
                ActionItemDraftStore.Delete(key);
                lastSavedDraftJson = null;
                lastDraftSaveTime = null;
                lastDraftSaveFailed = false;
                UpdateDraftStatusLabel();
                return;
            }

            string json = ActionItemDraftStore.ToJson(draft);
            // The JSON is made before SavedAt is set, so the time does not make every tick look
            // changed. Example: unchanged content at one tick and the next gives equal JSON and no
            // write.
            if (json == lastSavedDraftJson) return;     // nothing changed since last save

            draft.SavedAt = DateTime.Now;
            // On failure the baseline is kept, so the next tick tries the same content again, and
            // the label shows "failed".
            if (ActionItemDraftStore.Save(key, draft))
            {
                lastSavedDraftJson = json;
                currentDraftKey = key;
                lastDraftSaveTime = draft.SavedAt;
                lastDraftSaveFailed = false;
            }
            else
            {
                lastDraftSaveFailed = true;
            }
            UpdateDraftStatusLabel();
        }

        // Shows the countdown to the next draft save and the time of the last one.
        private void UpdateDraftStatusLabel()
        {
            // When drafts do not apply (edit mode, after submit, or no type selected) the label is
            // blank.
            if (!DraftsApply())
            {
                lblDraftStatus.Text = string.Empty;
                return;
            }

            // Negative counts show as 0:00. Example: 45 seconds left and a save at 14:05 give
            // "Next Draft Save 0:45  |  Last Saved 2:05 PM".
            string next = TimeSpan.FromSeconds(Math.Max(secondsUntilDraftSave, 0)).ToString(@"m\:ss");
            string last = lastDraftSaveFailed ? "failed" : lastDraftSaveTime.HasValue ? lastDraftSaveTime.Value.ToString("h:mm tt") : "never";
            lblDraftStatus.Text = "Next Draft Save " + next + "  |  Last Saved " + last;
        }

        // Drafts only apply to the create form for a real action item.
        private bool DraftsApply()
        {
            // All three conditions are needed, and the timer uses this check to reset its
            // countdown.
            return actionId == 0 && !draftDisabled && cboActionItem.EditValue != null;
        }

        /// <summary>
        /// Applies a saved draft to the controls for the already selected type. The
        /// isRestoringDraft flag keeps the order handler, the payment refresh and autosave out
        /// while the values land.
        /// </summary>
        private async Task RestoreDraft(ActionItemDraft draft)
        {
            isRestoringDraft = true;
            try
            {
                // The order and assignee are matched by id in the current lists. An id that no
                // longer exists leaves the field empty.
                cboOrder.EditValue = cboOrder.Properties.DataSource is IEnumerable<EMOrder> orders ? orders.FirstOrDefault(o => o.ID == draft.OrderId) : null;
                cboAssignedTo.EditValue = assignedToList.FirstOrDefault(u => u.ID == draft.AssignedToId);

                // Payment details load before the due date, so the lock state checked below
                // reflects the draft's order and detail.
                if (PaymentDetailsApply())
                {
                    await InitializePaymentDetailsAsync();
                    await paymentDetails.LoadAsync(
                        (cboOrder.EditValue as EMOrder)?.ID,
                        draft.PaymentDetail);
                }

                // A due date before today is dropped, which keeps the past-date check quiet. If
                // the date is then empty, or payment details lock it, the computed date is used.
                dtDueBy.EditValue = draft.DueBy != null && draft.DueBy.Value.Date >= DateTime.Today ? draft.DueBy : null;
                if (paymentDetails.DueByLocked || dtDueBy.EditValue == null) paymentDetails_DueByChanged(this, EventArgs.Empty);
                chkRequestReturn.Checked = draft.RequestReturn;
                chkRecurrence.Checked = draft.Recurrence;

                // Only rows whose id was saved are checked, and other rows keep their state, so a
                // prerequisite added since the draft stays unchecked.
                for (int i = 0; i < listPreReqs.ItemCount; i++)
                {
                    if (listPreReqs.GetItemValue(i) is int preReqId && draft.CheckedPreReqIds.Contains(preReqId))
                        listPreReqs.SetItemChecked(i, true);
                }

                // HTML is restored first. Plain text is used only when the draft has no HTML.
                boxAIDetails.HtmlText = draft.NoteHTML ?? string.Empty;
                if (string.IsNullOrEmpty(boxAIDetails.HtmlText))
                    boxAIDetails.Text = draft.Notes ?? string.Empty;

                // Rebuilt so the visible editor shows the restored content.
                CreateGeneralInstructionBox();

                // The document list is replaced, not merged, with the draft's stored documents.
                documents.Clear();
                documents.AddRange(draft.Documents.Select(d => d.ToEMDocument()));
                UpdateDocsTable();

                CheckPreReqStatus();
                UpdateDueByLock();

                // The baseline comes from the restored controls, so an untouched restore is not
                // saved again on the next tick.
                lastSavedDraftJson = ActionItemDraftStore.ToJson(BuildDraft());
                lastDraftSaveTime = draft.SavedAt;
                lastDraftSaveFailed = false;
                UpdateDraftStatusLabel();
            }
            finally
            {
                isRestoringDraft = false;
            }
        }

        /// <summary>
        /// Removes the stored draft, if a key is known, and resets all draft status so the label
        /// reads "never".
        /// </summary>
        private void DeleteCurrentDraft()
        {
            if (currentDraftKey != null)
                ActionItemDraftStore.Delete(currentDraftKey);

            currentDraftKey = null;
            lastSavedDraftJson = null;
            lastDraftSaveTime = null;
            lastDraftSaveFailed = false;
            UpdateDraftStatusLabel();
        }

        /// <summary>
        /// Called after a type change in create mode. It sets the draft key for the new type and
        /// offers to load or discard a draft already saved under that key.
        /// </summary>
        private async Task HandleDraftOnTypeChanged()
        {
            string newKey = ActionItemDraftStore.GetKey(parentId, cboActionItem.Text);

            // delete the old action type's draft when switching (if it has content)
            if (currentDraftKey != null && currentDraftKey != newKey && BuildDraft().HasContent())
                ActionItemDraftStore.Delete(currentDraftKey);

            // start fresh baseline for the new action type
            lastSavedDraftJson = null;
            // The key is set before the prompt, so DeleteCurrentDraft and later saves both target
            // the new type.
            currentDraftKey = newKey;
            secondsUntilDraftSave = DraftSaveIntervalSeconds;
            lastDraftSaveTime = null;
            lastDraftSaveFailed = false;

            ActionItemDraft existing = ActionItemDraftStore.Load(newKey);
            if (existing == null)
            {
                UpdateDraftStatusLabel();
                return;
            }

            // Yes and No are relabelled "Load Draft" and "Discard" in the Showing handler, and Yes
            // is the default.
            var args = new XtraMessageBoxArgs
            {
                Caption = "Action Item Draft",
                Text = $"You have a saved draft for \"{cboActionItem.Text}\" on this project " +
                                $"(saved {existing.SavedAt:g}).{Environment.NewLine}{Environment.NewLine}" +
                                "Load the draft, or discard it and start new?",
                Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No },
                DefaultButtonIndex = 0
            };
            args.Showing += (s, e) =>
            {
                e.Buttons[DialogResult.Yes].Text = "Load Draft";
                e.Buttons[DialogResult.No].Text = "Discard";
            };

            if (XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                await RestoreDraft(existing);
            }
            else
            {
                // Discard removes the stored draft at once, so the prompt is not shown again for
                // this type unless a new draft is saved.
                ActionItemDraftStore.Delete(newKey);
                UpdateDraftStatusLabel();
            }
        }

        /// <summary>
        /// Runs every second in create mode. It counts down and saves the draft at zero, and resets
        /// the countdown whenever drafts do not apply.
        /// </summary>
        private void timerDraft_Tick(object sender, EventArgs e)
        {
            if (!DraftsApply())
            {
                secondsUntilDraftSave = DraftSaveIntervalSeconds;
                UpdateDraftStatusLabel();
                return;
            }

            // pause while a new action item type's draft decision is pending
            if (isTypeChanging || isRestoringDraft) return;

            // Example: starting from 60, the 60th counted tick reaches 0, tries a save, and starts
            // again at 60.
            secondsUntilDraftSave--;
            if (secondsUntilDraftSave <= 0)
            {
                SaveDraftIfDirty();
                secondsUntilDraftSave = DraftSaveIntervalSeconds;
            }

            UpdateDraftStatusLabel();
        }

        /// <summary>
        /// Subscribed only for new items. The timer is stopped first so no tick can run during the
        /// final save.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerDraft.Stop();
            SaveDraftIfDirty();
        }

        #region Component Designer generated code

        /// <summary>
        /// Container that owns timerSave and timerDraft, so disposing it stops them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container and then the base control, which disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires every event handler above and sets the tags ("AddOrder",
        /// "btnAddDocFromProject", "btnDeleteDoc") and the timer intervals (2000 and 1000 ms) that
        /// the handlers depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateActionItem));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlMainAI = new DevExpress.XtraLayout.LayoutControl();
            this.cboActionItem = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlDetails = new DevExpress.XtraEditors.PanelControl();
            this.flyoutSave = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlSave = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this._Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridAIDocs = new DevExpress.XtraGrid.GridControl();
            this.viewAIDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocsDocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsFriendlyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsDocumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDocType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDocsOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsPub = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsCustomerViewable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsJoinTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsJoinCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAssignedTo = new DevExpress.XtraEditors.LookUpEdit();
            this.dtDueBy = new DevExpress.XtraEditors.DateEdit();
            this.listPreReqs = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.paymentDetails = new ctlActionItemPaymentDetails();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupDocuments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDocsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAIInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDueBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignedTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemActionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPaymentDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPaymentDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupPreReq = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPreReqs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlBottom = new DevExpress.XtraLayout.LayoutControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.chkRequestReturn = new DevExpress.XtraEditors.CheckEdit();
            this.chkRecurrence = new DevExpress.XtraEditors.CheckEdit();
            this.lblDraftStatus = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupBottom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSubmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequestReturn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReoccurance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDraftStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerSave = new System.Windows.Forms.Timer(this.components);
            this.timerDraft = new System.Windows.Forms.Timer(this.components);
            this.pnlBottomButtons = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlEntireAI = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupEntireAI = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutBottomPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMainAI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain.Panel1)).BeginInit();
            this.splitContainerControlMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain.Panel2)).BeginInit();
            this.splitContainerControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainAI)).BeginInit();
            this.layoutControlMainAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboActionItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutSave)).BeginInit();
            this.flyoutSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlSave)).BeginInit();
            this.flyoutPanelControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).BeginInit();
            this.layoutSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAIDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAIDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAssignedTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPreReqs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAIInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPaymentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPreReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPreReqs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBottom)).BeginInit();
            this.layoutControlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequestReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurrence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReoccurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDraftStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomButtons)).BeginInit();
            this.pnlBottomButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEntireAI)).BeginInit();
            this.layoutControlEntireAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEntireAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBottomPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMainAI)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlMain
            // 
            this.splitContainerControlMain.Collapsed = true;
            this.splitContainerControlMain.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControlMain.Horizontal = false;
            this.splitContainerControlMain.Location = new System.Drawing.Point(9, 9);
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            this.splitContainerControlMain.Panel1.Controls.Add(this.layoutControlMainAI);
            this.splitContainerControlMain.Panel1.Text = "Panel1";
            this.splitContainerControlMain.Panel2.AutoScroll = true;
            this.splitContainerControlMain.Panel2.Text = "Panel2";
            this.splitContainerControlMain.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitContainerControlMain.Size = new System.Drawing.Size(1574, 965);
            this.splitContainerControlMain.SplitterPosition = 532;
            this.splitContainerControlMain.TabIndex = 0;
            // 
            // layoutControlMainAI
            // 
            this.layoutControlMainAI.Controls.Add(this.cboActionItem);
            this.layoutControlMainAI.Controls.Add(this.pnlDetails);
            this.layoutControlMainAI.Controls.Add(this.gridAIDocs);
            this.layoutControlMainAI.Controls.Add(this.cboOrder);
            this.layoutControlMainAI.Controls.Add(this.cboAssignedTo);
            this.layoutControlMainAI.Controls.Add(this.dtDueBy);
            this.layoutControlMainAI.Controls.Add(this.listPreReqs);
            this.layoutControlMainAI.Controls.Add(this.paymentDetails);
            this.layoutControlMainAI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMainAI.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMainAI.Name = "layoutControlMainAI";
            this.layoutControlMainAI.Root = this.Root;
            this.layoutControlMainAI.Size = new System.Drawing.Size(1574, 947);
            this.layoutControlMainAI.TabIndex = 0;
            this.layoutControlMainAI.Text = "layoutControl1";
            // 
            // cboActionItem
            // 
            this.cboActionItem.Location = new System.Drawing.Point(9, 45);
            this.cboActionItem.Name = "cboActionItem";
            this.cboActionItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboActionItem.Properties.NullText = "[Select an Action Item]";
            this.cboActionItem.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cboActionItem.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.cboActionItem.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.cboActionItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboActionItem.Size = new System.Drawing.Size(444, 32);
            this.cboActionItem.StyleController = this.layoutControlMainAI;
            this.cboActionItem.TabIndex = 1;
            this.cboActionItem.EditValueChanged += new System.EventHandler(this.cboActionItem_EditValueChanged);
            // 
            // pnlDetails
            // 
            this.pnlDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDetails.Location = new System.Drawing.Point(9, 515);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(1556, 423);
            this.pnlDetails.TabIndex = 13;
            // 
            // flyoutSave
            // 
            this.flyoutSave.Controls.Add(this.flyoutPanelControlSave);
            this.flyoutSave.Location = new System.Drawing.Point(523, 111);
            this.flyoutSave.Name = "flyoutSave";
            this.flyoutSave.Options.CloseOnOuterClick = true;
            this.flyoutSave.OptionsButtonPanel.ButtonPanelHeight = 31;
            this.flyoutSave.OwnerControl = this;
            this.flyoutSave.Size = new System.Drawing.Size(332, 91);
            this.flyoutSave.TabIndex = 2;
            // 
            // flyoutPanelControlSave
            // 
            this.flyoutPanelControlSave.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.flyoutPanelControlSave.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControlSave.Controls.Add(this.layoutSave);
            this.flyoutPanelControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlSave.FlyoutPanel = this.flyoutSave;
            this.flyoutPanelControlSave.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlSave.Name = "flyoutPanelControlSave";
            this.flyoutPanelControlSave.Size = new System.Drawing.Size(332, 91);
            this.flyoutPanelControlSave.TabIndex = 0;
            // 
            // layoutSave
            // 
            this.layoutSave.Controls.Add(this.lblSave);
            this.layoutSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutSave.Location = new System.Drawing.Point(2, 2);
            this.layoutSave.Name = "layoutSave";
            this.layoutSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 239, 896, 598);
            this.layoutSave.Root = this._Root;
            this.layoutSave.Size = new System.Drawing.Size(328, 87);
            this.layoutSave.TabIndex = 0;
            this.layoutSave.Text = "LayoutControl1";
            // 
            // lblSave
            // 
            this.lblSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSave.Appearance.Options.UseFont = true;
            this.lblSave.Location = new System.Drawing.Point(29, 33);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(270, 21);
            this.lblSave.StyleController = this.layoutSave;
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "Action Item Saved Successfully";
            // 
            // _Root
            // 
            this._Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._Root.GroupBordersVisible = false;
            this._Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSave});
            this._Root.Name = "_Root";
            this._Root.Size = new System.Drawing.Size(328, 87);
            this._Root.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSave.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSave.Control = this.lblSave;
            this.layoutItemSave.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(302, 61);
            this.layoutItemSave.TextVisible = false;
            // 
            // gridAIDocs
            // 
            this.gridAIDocs.AllowDrop = true;
            this.gridAIDocs.Location = new System.Drawing.Point(885, 46);
            this.gridAIDocs.MainView = this.viewAIDocs;
            this.gridAIDocs.Name = "gridAIDocs";
            this.gridAIDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboDocType});
            this.gridAIDocs.Size = new System.Drawing.Size(680, 399);
            this.gridAIDocs.TabIndex = 9;
            this.gridAIDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAIDocs});
            this.gridAIDocs.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridAIDocs_DragDrop);
            this.gridAIDocs.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridAIDocs_DragEnter);
            this.gridAIDocs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAIDocs_KeyDown);
            // 
            // viewAIDocs
            // 
            this.viewAIDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocsDocID,
            this.colDocsFriendlyName,
            this.colDocsDocumentType,
            this.colDocsOriginalName,
            this.colDocsPub,
            this.colDocsCustomerViewable,
            this.colDocsJoinTable,
            this.colDocsJoinCol});
            this.viewAIDocs.DetailHeight = 349;
            this.viewAIDocs.GridControl = this.gridAIDocs;
            this.viewAIDocs.Name = "viewAIDocs";
            this.viewAIDocs.OptionsEditForm.PopupEditFormWidth = 799;
            this.viewAIDocs.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewAIDocs.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewAIDocs.OptionsSelection.MultiSelect = true;
            this.viewAIDocs.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.viewAIDocs.OptionsView.ShowGroupPanel = false;
            this.viewAIDocs.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.viewAIDocs_RowUpdated);
            this.viewAIDocs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewAIDocs_MouseDown);
            this.viewAIDocs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewAIDocs_MouseMove);
            // 
            // colDocsDocID
            // 
            this.colDocsDocID.Caption = "ID";
            this.colDocsDocID.FieldName = "ID";
            this.colDocsDocID.MinWidth = 30;
            this.colDocsDocID.Name = "colDocsDocID";
            this.colDocsDocID.OptionsColumn.AllowEdit = false;
            this.colDocsDocID.OptionsColumn.ReadOnly = true;
            this.colDocsDocID.Width = 93;
            // 
            // colDocsFriendlyName
            // 
            this.colDocsFriendlyName.Caption = "Name";
            this.colDocsFriendlyName.FieldName = "Name";
            this.colDocsFriendlyName.MinWidth = 30;
            this.colDocsFriendlyName.Name = "colDocsFriendlyName";
            this.colDocsFriendlyName.Visible = true;
            this.colDocsFriendlyName.VisibleIndex = 0;
            this.colDocsFriendlyName.Width = 856;
            // 
            // colDocsDocumentType
            // 
            this.colDocsDocumentType.Caption = "Type";
            this.colDocsDocumentType.ColumnEdit = this.cboDocType;
            this.colDocsDocumentType.FieldName = "DocumentType";
            this.colDocsDocumentType.MinWidth = 30;
            this.colDocsDocumentType.Name = "colDocsDocumentType";
            this.colDocsDocumentType.Visible = true;
            this.colDocsDocumentType.VisibleIndex = 1;
            this.colDocsDocumentType.Width = 211;
            // 
            // cboDocType
            // 
            this.cboDocType.AutoHeight = false;
            this.cboDocType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocType.Name = "cboDocType";
            // 
            // colDocsOriginalName
            // 
            this.colDocsOriginalName.Caption = "Original Name";
            this.colDocsOriginalName.FieldName = "OriginalFileName";
            this.colDocsOriginalName.MinWidth = 30;
            this.colDocsOriginalName.Name = "colDocsOriginalName";
            this.colDocsOriginalName.OptionsColumn.AllowEdit = false;
            this.colDocsOriginalName.OptionsColumn.ReadOnly = true;
            this.colDocsOriginalName.Width = 112;
            // 
            // colDocsPub
            // 
            this.colDocsPub.Caption = "Pub";
            this.colDocsPub.FieldName = "Public";
            this.colDocsPub.MinWidth = 30;
            this.colDocsPub.Name = "colDocsPub";
            this.colDocsPub.Width = 142;
            // 
            // colDocsCustomerViewable
            // 
            this.colDocsCustomerViewable.Caption = "Customer Viewable";
            this.colDocsCustomerViewable.FieldName = "CustomerViewable";
            this.colDocsCustomerViewable.MinWidth = 30;
            this.colDocsCustomerViewable.Name = "colDocsCustomerViewable";
            this.colDocsCustomerViewable.Width = 112;
            // 
            // colDocsJoinTable
            // 
            this.colDocsJoinTable.Caption = "Table";
            this.colDocsJoinTable.FieldName = "JoinTable";
            this.colDocsJoinTable.MinWidth = 30;
            this.colDocsJoinTable.Name = "colDocsJoinTable";
            this.colDocsJoinTable.OptionsColumn.AllowEdit = false;
            this.colDocsJoinTable.OptionsColumn.ReadOnly = true;
            this.colDocsJoinTable.Width = 112;
            // 
            // colDocsJoinCol
            // 
            this.colDocsJoinCol.Caption = "Column";
            this.colDocsJoinCol.FieldName = "JoinColumn";
            this.colDocsJoinCol.MinWidth = 30;
            this.colDocsJoinCol.Name = "colDocsJoinCol";
            this.colDocsJoinCol.OptionsColumn.AllowEdit = false;
            this.colDocsJoinCol.OptionsColumn.ReadOnly = true;
            this.colDocsJoinCol.Width = 112;
            // 
            // cboOrder
            // 
            this.cboOrder.Location = new System.Drawing.Point(98, 121);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "AddOrder", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboOrder.Properties.NullText = "";
            this.cboOrder.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.cboOrder.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboOrder_Properties_ButtonClick);
            this.cboOrder.Size = new System.Drawing.Size(355, 32);
            this.cboOrder.StyleController = this.layoutControlMainAI;
            this.cboOrder.TabIndex = 3;
            this.cboOrder.EditValueChanged += new System.EventHandler(this.cboOrder_EditValueChanged);
            // 
            // cboAssignedTo
            // 
            this.cboAssignedTo.Location = new System.Drawing.Point(98, 159);
            this.cboAssignedTo.Name = "cboAssignedTo";
            this.cboAssignedTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAssignedTo.Properties.NullText = "";
            this.cboAssignedTo.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.cboAssignedTo.Size = new System.Drawing.Size(355, 32);
            this.cboAssignedTo.StyleController = this.layoutControlMainAI;
            this.cboAssignedTo.TabIndex = 4;
            // 
            // dtDueBy
            // 
            this.dtDueBy.EditValue = null;
            this.dtDueBy.Location = new System.Drawing.Point(98, 83);
            this.dtDueBy.Name = "dtDueBy";
            this.dtDueBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBy.Size = new System.Drawing.Size(355, 32);
            this.dtDueBy.StyleController = this.layoutControlMainAI;
            this.dtDueBy.TabIndex = 2;
            this.dtDueBy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtDueBy_EditValueChanging);
            // 
            // listPreReqs
            // 
            this.listPreReqs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listPreReqs.CheckOnClick = true;
            this.listPreReqs.Location = new System.Drawing.Point(487, 45);
            this.listPreReqs.Name = "listPreReqs";
            this.listPreReqs.Size = new System.Drawing.Size(364, 400);
            this.listPreReqs.StyleController = this.layoutControlMainAI;
            this.listPreReqs.TabIndex = 5;
            this.listPreReqs.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.listPreReqs_ItemCheck);
            // 
            // paymentDetails
            // 
            this.paymentDetails.Location = new System.Drawing.Point(9, 243);
            this.paymentDetails.Name = "paymentDetails";
            this.paymentDetails.Size = new System.Drawing.Size(444, 192);
            this.paymentDetails.TabIndex = 14;
            this.paymentDetails.DueByChanged += new System.EventHandler(this.paymentDetails_DueByChanged);
            this.paymentDetails.PreferredHeightChanged += new System.EventHandler(this.paymentDetails_PreferredHeightChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.splitterItem2,
            this.layoutGroupDocuments,
            this.layoutGroupAIInfo,
            this.layoutGroupNotes,
            this.layoutGroupPreReq,
            this.splitterItem3,
            this.layoutGroupPaymentDetails,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1574, 947);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 452);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1572, 18);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(460, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(18, 452);
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(858, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(18, 452);
            // 
            // layoutGroupDocuments
            // 
            this.layoutGroupDocuments.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDocuments.CaptionImageOptions.SvgImage")));
            this.layoutGroupDocuments.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupDocuments.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add From Project", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnAddDocFromProject", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete Selected", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnDeleteDoc", -1)});
            this.layoutGroupDocuments.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupDocuments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDocsGrid});
            this.layoutGroupDocuments.Location = new System.Drawing.Point(876, 0);
            this.layoutGroupDocuments.Name = "layoutGroupDocuments";
            this.layoutGroupDocuments.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            this.layoutGroupDocuments.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutGroupDocuments.OptionsToolTip.ToolTipTitle = "Add Documents to Action Item";
            this.layoutGroupDocuments.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupDocuments.Size = new System.Drawing.Size(696, 452);
            this.layoutGroupDocuments.Text = "Documents";
            this.layoutGroupDocuments.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupDocuments_CustomButtonClick);
            // 
            // layoutItemDocsGrid
            // 
            this.layoutItemDocsGrid.Control = this.gridAIDocs;
            this.layoutItemDocsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDocsGrid.Name = "layoutItemDocsGrid";
            this.layoutItemDocsGrid.Size = new System.Drawing.Size(686, 405);
            this.layoutItemDocsGrid.Text = "Documents";
            this.layoutItemDocsGrid.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemDocsGrid.TextVisible = false;
            // 
            // layoutGroupAIInfo
            // 
            this.layoutGroupAIInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAIInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupAIInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAIInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDueBy,
            this.layoutItemOrder,
            this.layoutItemAssignedTo,
            this.layoutItemActionItem});
            this.layoutGroupAIInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAIInfo.Name = "layoutGroupAIInfo";
            this.layoutGroupAIInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupAIInfo.Size = new System.Drawing.Size(460, 198);
            this.layoutGroupAIInfo.Text = "Action Item Information";
            // 
            // layoutItemDueBy
            // 
            this.layoutItemDueBy.AllowHtmlStringInCaption = true;
            this.layoutItemDueBy.Control = this.dtDueBy;
            this.layoutItemDueBy.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDueBy.Name = "layoutItemDueBy";
            this.layoutItemDueBy.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.False;
            this.layoutItemDueBy.Size = new System.Drawing.Size(450, 38);
            this.layoutItemDueBy.Text = "Due By <color=red>*</color>";
            this.layoutItemDueBy.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.AllowHtmlStringInCaption = true;
            this.layoutItemOrder.Control = this.cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(0, 76);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(450, 38);
            this.layoutItemOrder.Text = "Order <color=red>*</color>";
            this.layoutItemOrder.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutItemAssignedTo
            // 
            this.layoutItemAssignedTo.Control = this.cboAssignedTo;
            this.layoutItemAssignedTo.Location = new System.Drawing.Point(0, 114);
            this.layoutItemAssignedTo.Name = "layoutItemAssignedTo";
            this.layoutItemAssignedTo.Size = new System.Drawing.Size(450, 38);
            this.layoutItemAssignedTo.Text = "Assign To";
            this.layoutItemAssignedTo.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutItemActionItem
            // 
            this.layoutItemActionItem.Control = this.cboActionItem;
            this.layoutItemActionItem.Location = new System.Drawing.Point(0, 0);
            this.layoutItemActionItem.Name = "layoutItemActionItem";
            this.layoutItemActionItem.Size = new System.Drawing.Size(450, 38);
            this.layoutItemActionItem.TextVisible = false;
            // 
            // layoutGroupPaymentDetails
            // 
            this.layoutGroupPaymentDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPaymentDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupPaymentDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPaymentDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPaymentDetails});
            this.layoutGroupPaymentDetails.Location = new System.Drawing.Point(0, 198);
            this.layoutGroupPaymentDetails.Name = "layoutGroupPaymentDetails";
            this.layoutGroupPaymentDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupPaymentDetails.Size = new System.Drawing.Size(460, 244);
            this.layoutGroupPaymentDetails.Text = "Payment Details";
            this.layoutGroupPaymentDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemPaymentDetails
            // 
            this.layoutItemPaymentDetails.Control = this.paymentDetails;
            this.layoutItemPaymentDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPaymentDetails.MaxSize = new System.Drawing.Size(0, 198);
            this.layoutItemPaymentDetails.MinSize = new System.Drawing.Size(104, 198);
            this.layoutItemPaymentDetails.Name = "layoutItemPaymentDetails";
            this.layoutItemPaymentDetails.Size = new System.Drawing.Size(450, 198);
            this.layoutItemPaymentDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemPaymentDetails.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 442);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(460, 10);
            // 
            // layoutGroupPreReq
            // 
            this.layoutGroupPreReq.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPreReq.CaptionImageOptions.SvgImage")));
            this.layoutGroupPreReq.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPreReq.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPreReqs});
            this.layoutGroupPreReq.Location = new System.Drawing.Point(478, 0);
            this.layoutGroupPreReq.Name = "layoutGroupPreReq";
            this.layoutGroupPreReq.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupPreReq.Size = new System.Drawing.Size(380, 452);
            this.layoutGroupPreReq.Text = "Pre Requisites";
            // 
            // layoutItemPreReqs
            // 
            this.layoutItemPreReqs.AllowHtmlStringInCaption = true;
            this.layoutItemPreReqs.Control = this.listPreReqs;
            this.layoutItemPreReqs.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPreReqs.MinSize = new System.Drawing.Size(104, 120);
            this.layoutItemPreReqs.Name = "layoutItemPreReqs";
            this.layoutItemPreReqs.Size = new System.Drawing.Size(370, 406);
            this.layoutItemPreReqs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemPreReqs.Text = "Pre Requisites";
            this.layoutItemPreReqs.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemPreReqs.TextVisible = false;
            // 
            // layoutGroupNotes
            // 
            this.layoutGroupNotes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupNotes.CaptionImageOptions.SvgImage")));
            this.layoutGroupNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDetails});
            this.layoutGroupNotes.Location = new System.Drawing.Point(0, 470);
            this.layoutGroupNotes.Name = "layoutGroupNotes";
            this.layoutGroupNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupNotes.Size = new System.Drawing.Size(1572, 475);
            this.layoutGroupNotes.Text = "Notes";
            // 
            // layoutItemDetails
            // 
            this.layoutItemDetails.Control = this.pnlDetails;
            this.layoutItemDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDetails.Name = "layoutItemDetails";
            this.layoutItemDetails.Size = new System.Drawing.Size(1562, 429);
            this.layoutItemDetails.TextVisible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(1412, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(164, 32);
            this.btnSubmit.StyleController = this.layoutControlBottom;
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // layoutControlBottom
            // 
            this.layoutControlBottom.Controls.Add(this.btnHelp);
            this.layoutControlBottom.Controls.Add(this.btnSubmit);
            this.layoutControlBottom.Controls.Add(this.chkRequestReturn);
            this.layoutControlBottom.Controls.Add(this.chkRecurrence);
            this.layoutControlBottom.Controls.Add(this.lblDraftStatus);
            this.layoutControlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBottom.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBottom.Name = "layoutControlBottom";
            this.layoutControlBottom.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2049, 695, 975, 600);
            this.layoutControlBottom.Root = this.layoutGroupBottom;
            this.layoutControlBottom.Size = new System.Drawing.Size(1580, 40);
            this.layoutControlBottom.TabIndex = 0;
            this.layoutControlBottom.Text = "layoutControl1";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnHelp.Location = new System.Drawing.Point(1358, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(48, 32);
            this.btnHelp.StyleController = this.layoutControlBottom;
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // chkRequestReturn
            // 
            this.chkRequestReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRequestReturn.Location = new System.Drawing.Point(1141, 4);
            this.chkRequestReturn.Name = "chkRequestReturn";
            this.chkRequestReturn.Properties.Caption = "Request Return Receipt";
            this.chkRequestReturn.Size = new System.Drawing.Size(211, 28);
            this.chkRequestReturn.StyleController = this.layoutControlBottom;
            this.chkRequestReturn.TabIndex = 4;
            // 
            // chkRecurrence
            // 
            this.chkRecurrence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRecurrence.Location = new System.Drawing.Point(986, 4);
            this.chkRecurrence.Name = "chkRecurrence";
            this.chkRecurrence.Properties.Caption = "Set Recurrence";
            this.chkRecurrence.Size = new System.Drawing.Size(149, 28);
            this.chkRecurrence.StyleController = this.layoutControlBottom;
            this.chkRecurrence.TabIndex = 3;
            // 
            // lblDraftStatus
            // 
            this.lblDraftStatus.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblDraftStatus.Appearance.Options.UseForeColor = true;
            this.lblDraftStatus.Location = new System.Drawing.Point(4, 10);
            this.lblDraftStatus.Name = "lblDraftStatus";
            this.lblDraftStatus.Size = new System.Drawing.Size(393, 19);
            this.lblDraftStatus.StyleController = this.layoutControlBottom;
            this.lblDraftStatus.TabIndex = 7;
            // 
            // layoutGroupBottom
            // 
            this.layoutGroupBottom.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupBottom.GroupBordersVisible = false;
            this.layoutGroupBottom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSubmit,
            this.layoutItemRequestReturn,
            this.layoutItemReoccurance,
            this.emptySpaceItem5,
            this.layoutItemHelp,
            this.layoutItemDraftStatus});
            this.layoutGroupBottom.Name = "Root";
            this.layoutGroupBottom.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupBottom.Size = new System.Drawing.Size(1580, 40);
            this.layoutGroupBottom.TextVisible = false;
            // 
            // layoutItemSubmit
            // 
            this.layoutItemSubmit.Control = this.btnSubmit;
            this.layoutItemSubmit.Location = new System.Drawing.Point(1408, 0);
            this.layoutItemSubmit.Name = "layoutItemSubmit";
            this.layoutItemSubmit.Size = new System.Drawing.Size(170, 38);
            this.layoutItemSubmit.TextVisible = false;
            // 
            // layoutItemRequestReturn
            // 
            this.layoutItemRequestReturn.Control = this.chkRequestReturn;
            this.layoutItemRequestReturn.Location = new System.Drawing.Point(1137, 0);
            this.layoutItemRequestReturn.Name = "layoutItemRequestReturn";
            this.layoutItemRequestReturn.Size = new System.Drawing.Size(217, 38);
            this.layoutItemRequestReturn.TextVisible = false;
            // 
            // layoutItemReoccurance
            // 
            this.layoutItemReoccurance.Control = this.chkRecurrence;
            this.layoutItemReoccurance.Location = new System.Drawing.Point(982, 0);
            this.layoutItemReoccurance.Name = "layoutItemReoccurance";
            this.layoutItemReoccurance.Size = new System.Drawing.Size(155, 38);
            this.layoutItemReoccurance.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(399, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 37);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 37);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(583, 38);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemHelp
            // 
            this.layoutItemHelp.Control = this.btnHelp;
            this.layoutItemHelp.Location = new System.Drawing.Point(1354, 0);
            this.layoutItemHelp.Name = "layoutItemHelp";
            this.layoutItemHelp.Size = new System.Drawing.Size(54, 38);
            this.layoutItemHelp.TextVisible = false;
            // 
            // layoutItemDraftStatus
            // 
            this.layoutItemDraftStatus.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemDraftStatus.Control = this.lblDraftStatus;
            this.layoutItemDraftStatus.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDraftStatus.Name = "layoutItemDraftStatus";
            this.layoutItemDraftStatus.Size = new System.Drawing.Size(399, 38);
            this.layoutItemDraftStatus.TextVisible = false;
            // 
            // timerSave
            // 
            this.timerSave.Interval = 2000;
            this.timerSave.Tick += new System.EventHandler(this.timerSave_Tick);
            // 
            // timerDraft
            // 
            this.timerDraft.Interval = 1000;
            this.timerDraft.Tick += new System.EventHandler(this.timerDraft_Tick);
            // 
            // pnlBottomButtons
            // 
            this.pnlBottomButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBottomButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomButtons.Controls.Add(this.layoutControlBottom);
            this.pnlBottomButtons.Location = new System.Drawing.Point(6, 977);
            this.pnlBottomButtons.Name = "pnlBottomButtons";
            this.pnlBottomButtons.Size = new System.Drawing.Size(1580, 40);
            this.pnlBottomButtons.TabIndex = 4;
            // 
            // layoutControlEntireAI
            // 
            this.layoutControlEntireAI.Controls.Add(this.splitContainerControlMain);
            this.layoutControlEntireAI.Controls.Add(this.pnlBottomButtons);
            this.layoutControlEntireAI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEntireAI.Location = new System.Drawing.Point(0, 0);
            this.layoutControlEntireAI.Name = "layoutControlEntireAI";
            this.layoutControlEntireAI.Root = this.layoutGroupEntireAI;
            this.layoutControlEntireAI.Size = new System.Drawing.Size(1592, 1023);
            this.layoutControlEntireAI.TabIndex = 5;
            this.layoutControlEntireAI.Text = "layoutControl1";
            // 
            // layoutGroupEntireAI
            // 
            this.layoutGroupEntireAI.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupEntireAI.GroupBordersVisible = false;
            this.layoutGroupEntireAI.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutBottomPanel,
            this.layoutItemMainAI});
            this.layoutGroupEntireAI.Name = "layoutGroupEntireAI";
            this.layoutGroupEntireAI.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutGroupEntireAI.Size = new System.Drawing.Size(1592, 1023);
            this.layoutGroupEntireAI.TextVisible = false;
            // 
            // layoutBottomPanel
            // 
            this.layoutBottomPanel.Control = this.pnlBottomButtons;
            this.layoutBottomPanel.Location = new System.Drawing.Point(0, 971);
            this.layoutBottomPanel.Name = "layoutBottomPanel";
            this.layoutBottomPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutBottomPanel.Size = new System.Drawing.Size(1580, 40);
            this.layoutBottomPanel.TextVisible = false;
            // 
            // layoutItemMainAI
            // 
            this.layoutItemMainAI.Control = this.splitContainerControlMain;
            this.layoutItemMainAI.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMainAI.Name = "layoutItemMainAI";
            this.layoutItemMainAI.Size = new System.Drawing.Size(1580, 971);
            this.layoutItemMainAI.TextVisible = false;
            // 
            // CreateActionItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlEntireAI);
            this.Controls.Add(this.flyoutSave);
            this.Name = "CreateActionItem";
            this.Size = new System.Drawing.Size(1592, 1023);
            this.Load += new System.EventHandler(this.CreateActionItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain.Panel1)).EndInit();
            this.splitContainerControlMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).EndInit();
            this.splitContainerControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainAI)).EndInit();
            this.layoutControlMainAI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboActionItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutSave)).EndInit();
            this.flyoutSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlSave)).EndInit();
            this.flyoutPanelControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).EndInit();
            this.layoutSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAIDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAIDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAssignedTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPreReqs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAIInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPaymentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPreReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPreReqs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBottom)).EndInit();
            this.layoutControlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRequestReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurrence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReoccurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDraftStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomButtons)).EndInit();
            this.pnlBottomButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEntireAI)).EndInit();
            this.layoutControlEntireAI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEntireAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBottomPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMainAI)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlMainAI;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Its row values are prerequisite ids, which BuildDraft, RestoreDraft and
        /// CheckPreReqStatus all use.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl listPreReqs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPreReqs;
        private DevExpress.XtraEditors.LookUpEdit cboOrder;
        private DevExpress.XtraEditors.LookUpEdit cboAssignedTo;
        private DevExpress.XtraEditors.DateEdit dtDueBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignedTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraEditors.CheckEdit chkRecurrence;
        private DevExpress.XtraEditors.CheckEdit chkRequestReturn;
        private DevExpress.XtraEditors.PanelControl pnlDetails;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraGrid.GridControl gridAIDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAIDocs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocsGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsDocID;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsFriendlyName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsDocumentType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsOriginalName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsPub;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsCustomerViewable;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsJoinTable;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsJoinCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboDocType;
        private DevExpress.Utils.FlyoutPanel flyoutSave;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlSave;
        private DevExpress.XtraLayout.LayoutControl layoutSave;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraLayout.LayoutControlGroup _Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        /// <summary>
        /// Runs once for 2000 ms after each submit to hide the flyout.
        /// </summary>
        private System.Windows.Forms.Timer timerSave;
        /// <summary>
        /// Ticks every 1000 ms and is started only in create mode.
        /// </summary>
        private System.Windows.Forms.Timer timerDraft;
        private DevExpress.XtraEditors.LabelControl lblDraftStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDraftStatus;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControlEntireAI;
        private DevExpress.XtraEditors.PanelControl pnlBottomButtons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEntireAI;
        private DevExpress.XtraLayout.LayoutControlItem layoutBottomPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMainAI;
        private DevExpress.XtraLayout.LayoutControl layoutControlBottom;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBottom;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubmit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestReturn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReoccurance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        /// <summary>
        /// Its EditValue is the selected ProjectMilestoneJoin and its Text is the action item name
        /// used for draft keys and queries.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboActionItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDocuments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAIInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemActionItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNotes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPreReq;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPaymentDetails;
        /// <summary>
        /// Payment details control. Its DueByChanged and PreferredHeightChanged events drive the
        /// due date and the form resizing.
        /// </summary>
        private ctlActionItemPaymentDetails paymentDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentDetails;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        #endregion
    }
}
