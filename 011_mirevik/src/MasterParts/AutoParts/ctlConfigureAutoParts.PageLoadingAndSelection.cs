/*
 * Loads the auto-part templates and the part library into the grids and keeps the Templates,
 * Library and Assignments ribbon pages in step with the template card. It also asks about pending
 * edits before anything replaces them. LoadAllAsync reads both lists from one repository context,
 * binds them, then focuses a requested template or shows a blank new card. Shared flags coordinate
 * the handlers: _suppressFocusChange mutes focus handlers during programmatic focus,
 * _switchingPage lets ShowPage skip the page-changing check, _busy blocks navigation, and
 * _closeConfirmed lets a confirmed close through. Page changes, row changes, a new template and
 * form closing all go through ResolvePendingChangesAsync, and _snapshot against ReadPanel detects
 * card edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;

namespace mirevik.MasterParts.AutoParts
{
    /// <summary>
    /// One workspace over the auto-part catalog: the templates, the part library and
    /// their assignments, each on its own ribbon page.
    /// </summary>
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        // ---- Read path --------------------------------------------------------------

        /// <summary>
        /// Replaces both collections from one context, preselecting the named template.
        /// </summary>
        private async Task LoadAllAsync(int selectTemplateId)
        {
            // The context is created before the try so the finally always has one to dispose. Both
            // lists are materialized with ToList before disposal, because the grids are bound only
            // after the context is gone.
            EMDataContext context = new EMDataContext();
            try
            {
                // The templates come with their auto part IDs (the template's parts), read while the
                // context is still open.
                var repository = new jalvoTec.Repositories.EMAutoPartLibraryRepository(context);
                // Only templates for the logged-in user's divisions are requested; the HashSet
                // drops duplicate division IDs before the call, and the result is sorted by name.
                List<EMAutoPartTemplate> templates = (await repository.GetTemplatesAsync(
                    new HashSet<int>(Globals.LoggedInUser.CorporateDivisions.Select(d => d.ID))))
                    .OrderBy(t => t.Name).ToList();

                // New BindingList instances replace the fields outright, so anything still holding
                // the old lists no longer sees grid changes.
                _templates = new BindingList<EMAutoPartTemplate>(templates);
                _library = new BindingList<EMAutoPart>(
                    (await repository.GetLibraryAsync()).OrderBy(p => p.Name).ToList());
            }
            finally
            {
                await context.DisposeAsync();
            }

            gridAutoPartTemplateList.DataSource = _templates;
            gridAutoPartsLibrary.DataSource = _library;
            // The parts grid briefly shows the whole library; ShowTemplate, reached on every path
            // below, narrows it through ShowTemplateParts to the focused template's members.
            gridAutoPartTemplateParts.DataSource = _library;

            // Focus is set in code here, so the row-changed handler must not run its
            // unsaved-changes prompt or show a template on its own.
            _suppressFocusChange = true;
            try
            {
                // ID 0 means a new, unsaved card. LocateByValue reports a missing ID as the grid's
                // invalid handle, which is int.MinValue in DevExpress grids, so a deleted or
                // filtered-out template also falls back to a blank card.
                int handle = selectTemplateId == 0
                    ? int.MinValue
                    : viewAutoPartTemplateList.LocateByValue("ID", selectTemplateId);
                viewAutoPartTemplateList.FocusedRowHandle = handle;
                if (handle == int.MinValue)
                {
                    ShowTemplate(NewTemplate());
                }
            }
            finally
            {
                _suppressFocusChange = false;
            }

            // The focus handler was muted above, so a found template is shown explicitly once
            // suppression ends.
            if (viewAutoPartTemplateList.FocusedRowHandle >= 0)
            {
                ShowTemplate((EMAutoPartTemplate)viewAutoPartTemplateList.GetFocusedRow());
            }

            // Filter and button states depend on the rebound lists and the current template, so
            // they are recomputed last.
            ApplyLibraryFilter();
            UpdateLibraryButtons();
            UpdateTemplateButtons();
        }

        /// <summary>Runs a load against a fresh context and disposes it afterwards.</summary>
        private static async Task<T> LoadAsync<T>(Func<EMDataContext, Task<T>> load)
        {
            // Awaiting inside the using block keeps the context alive until the load's task
            // finishes; returning the task without awaiting would dispose the context while the
            // query still ran.
            using (EMDataContext context = new EMDataContext())
            {
                return await load(context);
            }
        }

        private async void btnRefreshTemplates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both refresh buttons reload both lists, since templates and library share one load.
            await RunExclusiveAsync(RefreshAllAsync);
        }

        private async void btnRefreshLibrary_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(RefreshAllAsync);
        }

        private async Task RefreshAllAsync()
        {
            // The current card's ID wins; the focused row is used only when no card has been shown
            // yet. A new card has ID 0, so a refresh then reloads as a fresh blank card.
            int selectTemplateId = _currentTemplate?.ID
                ?? (viewAutoPartTemplateList.GetFocusedRow() as EMAutoPartTemplate)?.ID
                ?? 0;

            await LoadAllAsync(selectTemplateId);
        }

        // ---- External entry points ---------------------------------------------------

        /// <summary>
        /// Host entry point: shows this part on the Library page, confirming pending edits first.
        /// </summary>
        public Task SelectLibraryPartAsync(int autoPartId) =>
            RunExclusiveAsync(() => ShowLibraryPartAsync(autoPartId));

        /// <summary>
        /// Host entry point: shows this template on the Templates page, confirming pending edits first.
        /// </summary>
        public Task SelectTemplateAsync(int templateId) =>
            RunExclusiveAsync(() => ShowTemplateOnPageAsync(templateId));

        private async Task ShowLibraryPartAsync(int autoPartId)
        {
            // If the user cancels any pending-edit prompt, the page and the Library's focus stay
            // as they were.
            if (!await ResolvePendingChangesAsync())
                return;

            // ShowPage raises _switchingPage, so the page-changing handler does not ask again
            // about edits just resolved.
            if (ribbonConfigureAutoParts.SelectedPage != ribbonPageLibrary)
                ShowPage(ribbonPageLibrary);

            FocusLibraryPart(autoPartId);
        }

        private async Task ShowTemplateOnPageAsync(int templateId)
        {
            // The lookup runs before the prompt, so an unknown ID never triggers a save dialog.
            EMAutoPartTemplate template = _templates.FirstOrDefault(t => t.ID == templateId);
            if (template == null || !await ResolvePendingChangesAsync())
                return; // Missing templates leave the page (and the card) untouched.

            if (ribbonConfigureAutoParts.SelectedPage != ribbonPageTemplates)
                ShowPage(ribbonPageTemplates);

            // A folder filtered by another folder, a search or a column filter hides its
            // own row; the folder being opened has to be reachable. Guarded like the Find
            // panel's Clear, so ordinary opens leave the user's view state untouched.
            if (viewAutoPartTemplateList.LocateByValue("ID", templateId) < 0)
            {
                // Both the find text and the column filters are cleared, because either alone can
                // hide the row; FocusTemplate then locates it again.
                viewAutoPartTemplateList.ApplyFindFilter(string.Empty);
                viewAutoPartTemplateList.ActiveFilter.Clear();
            }

            // FocusTemplate mutes the focus handler, so the template is shown explicitly on the
            // next line.
            FocusTemplate(templateId);
            ShowTemplate(template);
        }

        /// <summary>Scrolls the Library to the part (clearing a stale search that would hide it).</summary>
        private void FocusLibraryPart(int autoPartId)
        {
            // Only parts in the loaded library can be focused; an unknown ID changes nothing and
            // shows no preview.
            EMAutoPart part = _library.FirstOrDefault(p => p.ID == autoPartId);
            if (part == null)
                return;

            // Filters are cleared only when the part is hidden, so the user's search survives when
            // the part is already reachable.
            if (viewAutoPartsLibrary.LocateByValue("ID", autoPartId) < 0)
            {
                viewAutoPartsLibrary.ApplyFindFilter(string.Empty);
                viewAutoPartsLibrary.ActiveFilter.Clear();
            }

            _suppressFocusChange = true;
            try
            {
                // The handle is located again because clearing the filters can change row handles.
                int handle = viewAutoPartsLibrary.LocateByValue("ID", autoPartId);
                // Clearing first leaves the found part as the only selected row.
                viewAutoPartsLibrary.ClearSelection();
                viewAutoPartsLibrary.FocusedRowHandle = handle;
                viewAutoPartsLibrary.SelectRow(handle);
                viewAutoPartsLibrary.MakeRowVisible(handle);
            }
            finally
            {
                _suppressFocusChange = false;
            }

            // Focus changes are suppressed above; preview the found part explicitly.
            ShowLibraryPart(part);
        }

        private void ShowPage(RibbonPage page)
        {
            // While the flag is set, SelectedPageChanging returns at once, so code-driven switches
            // bypass the busy and unsaved checks; the finally resets it even if the switch throws.
            _switchingPage = true;
            try
            {
                ribbonConfigureAutoParts.SelectedPage = page;
            }
            finally
            {
                _switchingPage = false;
            }
        }

        // ---- Pending edits ------------------------------------------------------------

        /// <summary>
        /// Switching pages with pending edits confirms them first, like choosing another row.
        /// </summary>
        private void ribbonConfigureAutoParts_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
            if (_switchingPage)
                return;

            // During a running command the user cannot leave the page at all.
            if (_busy)
            {
                e.Cancel = true;
                return;
            }

            if (!HasUnsavedChanges())
                return;

            // The change is cancelled now and retried after the prompt. BeginInvoke defers the
            // dialog until this handler has returned, so the ribbon is not mid-switch while the
            // message box is open.
            e.Cancel = true;
            // The target page is captured because the event arguments belong to this handler call
            // and are not used after it returns.
            RibbonPage clickedPage = e.Page;
            BeginInvoke(new Action(async () =>
            {
                bool resolved = false;
                await RunExclusiveAsync(async () => { resolved = await ResolvePendingChangesAsync(); });
                // The retry goes through ShowPage so this handler does not prompt a second time.
                if (resolved)
                    ShowPage(clickedPage);
            }));
        }

        private void ribbonConfigureAutoParts_SelectedPageChanged(object sender, EventArgs e)
        {
            // Popups from the previous page are closed so none stay open over another page's
            // content.
            flyoutPanelAssignParts.HidePopup();
            flyoutPanelPhase.HidePopup();
            flyoutPanelMerge.HidePopup();

            // Library and Assignments have their own views; every other ribbon page shows the
            // Templates view.
            if (ribbonConfigureAutoParts.SelectedPage == ribbonPageLibrary)
                navigationFrameViews.SelectedPage = navigationPageLibrary;
            else
                navigationFrameViews.SelectedPage = ribbonConfigureAutoParts.SelectedPage == ribbonPageAssignments
                    ? navigationPageAssignments
                    : navigationPageTemplates;

            // Assignment values are shown again each time the Assignments page opens.
            if (ribbonConfigureAutoParts.SelectedPage == ribbonPageAssignments)
                ShowAssignmentValues();
        }

        /// <summary>True when any page has unsaved edits.</summary>
        private bool HasUnsavedChanges() =>
            HasUnsavedTemplateChanges() ||
            HasUnsavedLibraryChanges() ||
            HasUnsavedAssignmentChanges();

        /// <summary>
        /// Confirms each page with pending edits in turn; returns false when the user
        /// backs out of any of them.
        /// </summary>
        private async Task<bool> ResolvePendingChangesAsync()
        {
            // Pages are asked in a fixed order (templates, library, assignments), and the first
            // cancel stops the chain. For example, Cancel on the template prompt returns false
            // without asking about library or assignment edits.
            bool resume = await ResolvePendingTemplateChangesAsync();
            if (resume)
                resume = await ResolvePendingLibraryChangesAsync();
            if (resume)
                resume = await ResolvePendingAssignmentChangesAsync();
            return resume;
        }

        /// <summary>
        /// While a persisting command is running, the close must wait; once the pages'
        /// edits are resolved, the close is confirmed exactly once, after the sequence.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set only after the deferred prompt succeeds, so the second Close passes straight
            // through without asking again.
            if (_closeConfirmed)
                return;

            // A close during a running command is refused; the user has to try again afterwards.
            if (_busy)
            {
                e.Cancel = true;
                return;
            }

            if (!HasUnsavedChanges())
                return;

            // The close is cancelled and re-issued from the deferred callback once every page's
            // edits are resolved; a cancel there leaves the form open.
            e.Cancel = true;
            BeginInvoke(new Action(async () =>
            {
                bool close = false;
                await RunExclusiveAsync(async () => { close = await ResolvePendingChangesAsync(); });
                if (!close)
                    return;

                _closeConfirmed = true;
                // ParentForm is read again here because the control may have left its form before
                // the deferred callback runs.
                ParentForm?.Close();
            }));
        }

        // ---- Library ------------------------------------------------------------------

        /// <summary>Caption for how a part is added: as a phase or as a BOM line.</summary>
        private static string AddedAsLabel(EMAutoPart part) => part.AddAsPhase ? "Phase" : "BOM line";

        /// <summary>
        /// Caption for the basis a part's quantity is calculated from.
        /// </summary>
        private static string CalculateFromLabel(EMAutoPartCalculateFrom calculateFrom) => calculateFrom switch
        {
            EMAutoPartCalculateFrom.Cost => "Cost",
            EMAutoPartCalculateFrom.List => "List",
            EMAutoPartCalculateFrom.Weight => "Weight",
            EMAutoPartCalculateFrom.Manhours => "Manhours",
            EMAutoPartCalculateFrom.Quantity => "Qty",
            EMAutoPartCalculateFrom.CustomerPrice => "Customer Price",
            EMAutoPartCalculateFrom.Cubes => "Cubes",
            EMAutoPartCalculateFrom.BaseQuantity => "Base Qty",
            EMAutoPartCalculateFrom.FixedQuantity => "Fixed quantity",
            EMAutoPartCalculateFrom.LinealFoot => "Lineal Foot",
            EMAutoPartCalculateFrom.AddLinealFoot => "Lineal Foot (Add)",
            EMAutoPartCalculateFrom.SquareFoot => "Square Foot",
            EMAutoPartCalculateFrom.AddSquareFoot => "Square Foot (Add)",
            EMAutoPartCalculateFrom.Multiple => "Multiple (legacy)",
            _ => string.Empty
        };

        private void viewAutoParts_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served; writes to these unbound columns and rows that are not
            // EMAutoPart are ignored.
            if (!e.IsGetData || !(e.Row is EMAutoPart part))
                return;

            // Field names other than these three leave e.Value untouched.
            switch (e.Column.FieldName)
            {
                case "AddedAs":
                    e.Value = AddedAsLabel(part);
                    break;
                case "CalculateFromLabel":
                    e.Value = CalculateFromLabel(part.CalculateFrom);
                    break;
                case "AssignStatus":
                    e.Value = AssignStatus(part);
                    break;
            }
        }

        // ---- Templates tab -------------------------------------------------------------

        private static EMAutoPartTemplate NewTemplate()
        {
            // Empty strings instead of nulls keep ReadPanel and the snapshot comparison consistent
            // for a new card. A user without a default division gets division 0.
            return new EMAutoPartTemplate
            {
                Name = string.Empty,
                Description = string.Empty,
                Category = string.Empty,
                CorporateDivisionID = Globals.LoggedInUser.DefaultDivision?.ID ?? 0,
                UseFilters = (short)0
            };
        }

        /// <summary>Templates only offer the user's own divisions.</summary>
        private static EMCorporateDivision UserDivision(int divisionId)
        {
            // Returns null for any division the user does not belong to; ReadPanel and the
            // division column rely on that null.
            return Globals.LoggedInUser.CorporateDivisions.FirstOrDefault(d => d.ID == divisionId);
        }

        private void ShowTemplate(EMAutoPartTemplate template)
        {
            // The assign-parts popup is closed so it does not stay open over a different template.
            flyoutPanelAssignParts.HidePopup();

            _currentTemplate = template;
            txtTemplateName.Text = template.Name?.Trim();
            txtTemplateDescription.Text = template.Description?.Trim();
            cboTemplateCategory.EditValue = template.Category?.Trim();
            // A template from a division outside the user's list shows an empty division box.
            cboTemplateDivision.EditValue = UserDivision(template.CorporateDivisionID);
            chkAllDivisions.Checked = template.AllDivisions;

            // The snapshot is read back from the panel, not copied from the template, so it has
            // the same trimming and division mapping as later reads. A name of "  Roof  " shows as
            // "Roof" and snapshots as "Roof", so an untouched card reports no change.
            _snapshot = ReadPanel();
            ShowTemplateParts();
        }

        private EMAutoPartTemplate ReadPanel()
        {
            // Requires _currentTemplate to be set. The division falls back in two ways: if the
            // combo is empty and the stored division is outside the user's list (say 9), 9 is kept
            // so saving preserves it; if the stored division is one of the user's, an empty combo
            // means the user cleared it and yields 0.
            EMCorporateDivision division = cboTemplateDivision.EditValue as EMCorporateDivision;
            // Fields that the card does not edit are copied from the current template so a save
            // does not reset them.
            return new EMAutoPartTemplate
            {
                ID = _currentTemplate.ID,
                Name = (txtTemplateName.Text ?? string.Empty).Trim(),
                Description = (txtTemplateDescription.Text ?? string.Empty).Trim(),
                Category = (cboTemplateCategory.Text ?? string.Empty).Trim(),
                CorporateDivisionID = division?.ID
                    ?? (UserDivision(_currentTemplate.CorporateDivisionID) == null
                        ? _currentTemplate.CorporateDivisionID
                        : 0),
                AllDivisions = chkAllDivisions.Checked,
                UseFilters = _currentTemplate.UseFilters,
                UserID = _currentTemplate.UserID,
                CreateDate = _currentTemplate.CreateDate,
                QuickQuote = _currentTemplate.QuickQuote
            };
        }

        private bool HasUnsavedTemplateChanges()
        {
            // No snapshot means no card has been shown since load or the card was just deleted, so
            // nothing counts as pending.
            if (_snapshot == null)
                return false;

            // Only the five editable fields are compared. Category comes from the combo's text, so
            // typed categories count as edits.
            EMAutoPartTemplate panel = ReadPanel();
            return panel.Name != _snapshot.Name ||
                panel.Description != _snapshot.Description ||
                panel.Category != _snapshot.Category ||
                panel.CorporateDivisionID != _snapshot.CorporateDivisionID ||
                panel.AllDivisions != _snapshot.AllDivisions;
        }

        /// <summary>Confirms pending template edits; before navigating away or closing.</summary>
        private async Task<bool> ResolvePendingTemplateChangesAsync()
        {
            if (!HasUnsavedTemplateChanges())
                return true;

            // The prompt names the template as last shown or saved, not as currently typed.
            string name = string.IsNullOrEmpty(_snapshot.Name) ? "the new template" : $"\"{_snapshot.Name}\"";
            switch (XtraMessageBox.Show($"Save changes to {name}?\n\nYes saves them, No discards them.",
                "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // A failed validation or save returns false, so the navigation that asked is
                    // abandoned and the card stays open.
                    return await SaveCurrentTemplateAsync();
                case DialogResult.No:
                    // Showing the stored template again resets the panel and the snapshot, which
                    // discards the edits.
                    ShowTemplate(_currentTemplate);
                    return true;
                // Cancel, or closing the box, backs out.
                default:
                    return false;
            }
        }

        /// <summary>Saves the card; false when validation or the save fails.</summary>
        private async Task<bool> SaveCurrentTemplateAsync()
        {
            EMAutoPartTemplate panel = ReadPanel();
            // ReadPanel has already trimmed the name, so a whitespace-only name is rejected as
            // well.
            if (panel.Name.Length == 0)
            {
                XtraMessageBox.Show("Enter a template name before saving.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            OperationResult result = await SaveTemplateAsync(panel, refreshTemplates: true);
            if (!result.Succeeded)
            {
                XtraMessageBox.Show(result.Message ?? "The template could not be saved.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The saved panel becomes the snapshot, so the card no longer reads as changed.
            _snapshot = panel;
            ShowAdded($"{panel.Name} saved.");
            return true;
        }

        private void FocusTemplate(int templateId)
        {
            _suppressFocusChange = true;
            try
            {
                // Template ID 0 moves focus to the invalid handle so no list row is highlighted
                // for an unsaved card.
                int handle = templateId == 0
                    ? int.MinValue
                    : viewAutoPartTemplateList.LocateByValue("ID", templateId);
                viewAutoPartTemplateList.FocusedRowHandle = handle;
                // A missing ID also yields the invalid handle, so scrolling is skipped for it.
                if (handle != int.MinValue)
                {
                    viewAutoPartTemplateList.MakeRowVisible(handle);
                }
            }
            finally
            {
                _suppressFocusChange = false;
            }
        }

        private void UpdateTemplateButtons()
        {
            // Everything is disabled while busy. Only a saved template (ID above 0) can be
            // deleted, copied or given parts.
            bool hasTemplate = !_busy && _currentTemplate?.ID > 0;
            EMAutoPart focusedPart = _busy ? null : viewAutoPartTemplateParts.GetFocusedRow() as EMAutoPart;

            btnDeleteTemplate.Enabled = btnCopyTemplate.Enabled =
                btnAssignExisting.Enabled = btnNewAutoPart.Enabled = hasTemplate;

            // Opening a part in the Library needs only a focused part, not a saved template.
            btnEditInLibrary.Enabled = focusedPart != null;
            btnRemoveFromTemplate.Enabled = hasTemplate && focusedPart != null;
        }

        private async void viewTemplates_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles (group rows or no row) are ignored, as is any change made while
            // focus is suppressed.
            if (_suppressFocusChange || e.FocusedRowHandle < 0)
                return;

            EMAutoPartTemplate target = viewAutoPartTemplateList.GetRow(e.FocusedRowHandle) as EMAutoPartTemplate;
            // Refocusing the instance already on the card is not a change.
            if (target == null || target == _currentTemplate)
                return;

            // During a command the focus snaps back to the card's template; for a new card, ID 0
            // clears the focus.
            if (_busy)
            {
                FocusTemplate(_currentTemplate.ID);
                return;
            }

            // Without edits the clicked template is shown at once, with no prompt.
            if (!HasUnsavedChanges())
            {
                ShowTemplate(target);
                return;
            }

            // The clicked row stays focused while the user answers; a cancel puts focus back on
            // the card's template, otherwise the target is focused and shown.
            await RunExclusiveAsync(async () =>
            {
                if (!await ResolvePendingChangesAsync())
                {
                    FocusTemplate(_currentTemplate.ID);
                    return;
                }

                FocusTemplate(target.ID);
                ShowTemplate(target);
            });
        }

        private void viewTemplates_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the division column with an integer value is rewritten.
            if (e.Column != colTemplateDivision || !(e.Value is int divisionId))
                return;

            // ListSourceRowIndex indexes _templates directly, which matches because the list grid
            // is bound to _templates; the bounds check covers rows outside it.
            EMAutoPartTemplate template =
                e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < _templates.Count
                    ? _templates[e.ListSourceRowIndex]
                    : null;
            // Templates for all divisions read "All"; otherwise the user's division name, or blank
            // for a division outside the user's list.
            e.DisplayText = template?.AllDivisions == true
                ? "All"
                : UserDivision(divisionId)?.Name ?? string.Empty;
        }

        // ---- Templates ribbon ------------------------------------------------------------

        private async void btnNewTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The click is ignored during a command.
            if (_busy)
                return;

            // The prompt is shown only when some page has edits.
            bool resolved = !HasUnsavedChanges();
            if (!resolved)
            {
                await RunExclusiveAsync(async () => { resolved = await ResolvePendingChangesAsync(); });
            }

            if (!resolved)
                return;

            // Focus is cleared so no list row appears selected while the blank card is edited.
            FocusTemplate(0);
            ShowTemplate(NewTemplate());
            txtTemplateName.Focus();
        }

        private async void btnSaveTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(() => SaveCurrentTemplateAsync());
        }

        private async void btnDeleteTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(DeleteCurrentTemplateAsync);
        }

        private async Task DeleteCurrentTemplateAsync()
        {
            EMAutoPartTemplate template = _currentTemplate;
            // A new card (ID 0) returns silently; any answer other than Yes cancels.
            if (template.ID == 0 ||
                XtraMessageBox.Show($"Delete the template \"{template.Name}\"? Its auto parts remain in the Library.",
                    AskConfirmationCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            OperationResult result = await DeleteTemplateAsync(template.ID);
            if (!result.Succeeded)
            {
                // On failure the template and the card stay as they were.
                XtraMessageBox.Show(result.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The card's edits are dropped with the template. The reload then looks for the
            // deleted ID, fails, and shows a blank new card with its own snapshot.
            _snapshot = null;
            await RefreshAllAsync();
            // The template captured before the reload still supplies the name for the message.
            ShowAdded($"{template.Name} deleted.");
        }

        private async void btnCopyTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(CopyCurrentTemplateAsync);
        }

        private async Task CopyCurrentTemplateAsync()
        {
            // The copy is made from the card as edited, not from the stored template. A card named
            // "Roof" is saved as a new template "Roof - Copy" because its ID is set to 0.
            EMAutoPartTemplate panel = ReadPanel();
            if (panel.Name.Length == 0)
            {
                XtraMessageBox.Show("Enter a template name before saving.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The source ID is kept before the panel's ID is cleared for the new record.
            int source = panel.ID;
            string copyName = string.Concat(panel.Name, " - Copy");
            panel.ID = 0;
            panel.Name = copyName;

            OperationResult result = await SaveTemplateAsync(panel, refreshTemplates: true);
            if (!result.Succeeded)
            {
                XtraMessageBox.Show(result.Message ?? "The copy could not be saved.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Parts are copied only from a saved source. A membership failure is reported, but the
            // new template remains and is still loaded below.
            if (source > 0)
            {
                OperationResult membership = await CopyTemplateMembershipAsync(source, panel.ID);
                if (!membership.Succeeded)
                {
                    XtraMessageBox.Show(membership.Message ?? "Auto parts were not copied.",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The reload focuses panel.ID, the same ID the membership copy used.
            await LoadAllAsync(panel.ID);
            ShowAdded($"{copyName} created.");
        }

        // ---- Help and guide ----------------------------------------------------------------

        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://helpdocs.example/wiki/spaces/HelpGuide/pages/228295345/Setting+Up+Auto-Part+Templates");
        }

        private void btnWalkthroughGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The guides are set up on first use, then shown from their first step.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        // ---- Templates tab: parts grid -----------------------------------------------

        private void ShowTemplateParts()
        {
            // Without a template, or one with no parts, the set is empty and the grid shows no
            // rows. The members keep the library's name order.
            HashSet<int> memberIds = _currentTemplate?.AutoPartIDs ?? new HashSet<int>();
            gridAutoPartTemplateParts.DataSource =
                _library.Where(p => memberIds.Contains(p.ID)).ToList();

            UpdateTemplateButtons();
            SyncLibraryTemplateUsage();
        }

        /// <summary>Re-reads both grids: membership and library edits change cells in place.</summary>
        private void RefreshAssignments()
        {
            // RefreshData redraws cells whose values changed in place; ShowTemplateParts rebuilds
            // the member list itself.
            viewAutoPartTemplateList.RefreshData();
            viewAutoPartsLibrary.RefreshData();
            ShowTemplateParts();
        }

        private void viewTemplateParts_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateTemplateButtons();
        }

        /// <summary>A double click opens the part in the Library.</summary>
        private async void viewTemplateParts_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click opens the part; single clicks just move focus.
            if (e.Clicks == 2 && viewAutoPartTemplateParts.GetRow(e.RowHandle) is EMAutoPart part)
                await SelectLibraryPartAsync(part.ID);
        }

        private async void btnEditInLibrary_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same path as a double click, including the pending-edit prompt and the page switch.
            if (viewAutoPartTemplateParts.GetFocusedRow() is EMAutoPart part)
                await SelectLibraryPartAsync(part.ID);
        }

        private async void btnRemoveFromTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(RemoveFocusedPartAsync);
        }

        private async Task RemoveFocusedPartAsync()
        {
            EMAutoPart part = viewAutoPartTemplateParts.GetFocusedRow() as EMAutoPart;
            // Removal needs both a focused part and a saved template.
            if (part == null || (_currentTemplate?.ID ?? 0) == 0)
                return;

            // The change is made on a copy of the ID set, so the template's own set is not edited
            // here; removing an ID that is absent leaves the set unchanged.
            HashSet<int> ids = new HashSet<int>(_currentTemplate.AutoPartIDs);
            ids.Remove(part.ID);
            // When the commit reports failure, the parts grid is left as it was.
            if (!await CommitTemplatePartsAsync(ids,
                $"{part.Name} removed from {_currentTemplate.Name}."))
                return;

            ShowTemplateParts();
        }

        private async void btnNewAutoPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no current template, null is passed as the template ID.
            await RunExclusiveAsync(() => OpenMasterPartSearchAsync(_currentTemplate?.ID, "Add Auto Part"));
        }

        private async Task OpenMasterPartSearchAsync(int? templateId, string title)
        {
            // The master parts are chosen in this version's part search, which adds them to the library (and
            // checks them for the template) when the user picks them.
            await ShowSearchPartsAsync(templateId, title);
        }
    }
}
