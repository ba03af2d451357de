using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik.MasterParts.AutoParts
{
    /// <summary>
    /// User control for configuring auto part templates and the auto parts library.
    /// </summary>
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        public async Task LoadAll(int selectTemplateId = 0)
        {
            // Remember the focused library part before reload; the lists are replaced below, so
            // the old object reference will no longer be in the grid.
            var libraryPartId = _libraryPart?.ID ?? 0;
            viewAutoPartTemplateList.LoadingPanelVisible = true;
            viewAutoPartsLibrary.LoadingPanelVisible = true;

            try
            {
                // The templates of these divisions (and those for all divisions) are loaded.
                var divisionIds = new HashSet<int>(
                    Globals.LoggedInUser.CorporateDivisions.Select(d => d.ID));

                var templatesTask = LoadAsync(ctx => new EMAutoPartLibraryRepository(ctx).GetTemplatesAsync(divisionIds));
                var librariesTask = LoadAsync(ctx => new EMAutoPartLibraryRepository(ctx).GetLibraryAsync());
                var phasesTask = LoadAsync(ctx => new EMAutoPartLibraryRepository(ctx).GetPhasesAsync());
                var assembliesTask = LoadAsync(ctx => new EMMasterPartRepository(ctx).GetAssemblies());
                var catCodesTask = LoadAsync(ctx => new EMMasterPartRepository(ctx).GetAllMFGCodesAsync());
                var productTypesTask = LoadAsync(ctx => new EMDropDownValues(ctx).GetDropDownListItemsAllCorpsAsync("Product Types"));
                var productCategoriesTask = LoadAsync(ctx => new EMDropDownValues(ctx).GetDropDownListItemsAllCorpsAsync("Product Category"));
                var partsCategoriesTask = LoadAsync(ctx => new EMDropDownValues(ctx).GetDropDownListItemsAllCorpsAsync("Parts Categories"));

                // All eight loads run concurrently, each through its own context from LoadAsync;
                // any failure surfaces here and skips all assignments, leaving the previous
                // collections untouched.
                await Task.WhenAll(templatesTask, librariesTask, phasesTask, assembliesTask, catCodesTask, productTypesTask, productCategoriesTask, partsCategoriesTask);

                _templates = new BindingList<EMAutoPartTemplate>(templatesTask.Result);
                _library = new BindingList<EMAutoPart>(librariesTask.Result);
                _phases = phasesTask.Result;
                _assemblies = assembliesTask.Result;
                _catCodes = catCodesTask.Result;
                _productTypes = productTypesTask.Result;
                _productCategories = productCategoriesTask.Result;
                _partsCategories = partsCategoriesTask.Result;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading auto parts:\n\n" + ex.Message,
                    "Configure Auto Parts", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning from inside try still runs finally, so the loading panels are always
                // hidden.
                return; // bail out before touching grids with null collections
            }
            finally
            {
                viewAutoPartTemplateList.LoadingPanelVisible = false;
                viewAutoPartsLibrary.LoadingPanelVisible = false;
            }

            // Build the division ID→name map from the MFG code rows already loaded —
            // avoids a second round-trip for the same MFGCodeInfo entity
            _divisionNames = _catCodes
                .Where(c => c.CorporateDivision != null)
                .GroupBy(c => c.CorporateDivision.ID)
                .ToDictionary(g => g.Key, g => g.First().CorporateDivision.Name);
            // Overlay the logged-in user's divisions onto the map
            foreach (var div in Globals.LoggedInUser.CorporateDivisions)
                _divisionNames[div.ID] = div.Name;

            // ── Bind dropdowns ───────────────────────────────────────────
            subs.LoadDevExpressDropDown(cboPhase, _phases,
                [new("Name", "Phase")],
                "ID", "Name");

            subs.LoadDevExpressDropDown(cboAssembly, _assemblies,
                [new("PartNumber", "Part #"), new("Description", "Description")],
                "ID", "PartNumber");

            // ── Bind grids (guarded — rows must not fire focus-changed handlers) ────
            _suppressFocusChange = true;
            // Replacing DataSource moves row focus; the flag keeps the focus-changed handlers from
            // acting on half-bound grids.
            try
            {
                gridAutoPartTemplateList.DataSource = _templates;
                // Both grids bind the same BindingList, so edits in one show in the other.
                gridAutoPartTemplateUsage.DataSource = _templates;
                gridAutoPartsLibrary.DataSource = _library;
            }
            finally
            {
                _suppressFocusChange = false;
            }

            // ── Select target template (fallback: focused row, then a new template) ──
            var targetTemplate =
                _templates.FirstOrDefault(t => t.ID == selectTemplateId)
                ?? viewAutoPartTemplateList.GetFocusedRow() as EMAutoPartTemplate
                ?? NewTemplate();

            // Focus is set before ShowTemplate so the grid row and the editor agree.
            FocusTemplate(targetTemplate.ID);

            ShowTemplate(targetTemplate);

            // ── Right panel defaults ─────────────────────────────────────
            var targetPart =
                _library.FirstOrDefault(p => p.ID == libraryPartId)
                ?? viewAutoPartsLibrary.GetFocusedRow() as EMAutoPart;

            // With no prior or focused part, the right panel is cleared explicitly rather than
            // left showing stale data.
            if (targetPart == null)
                ShowLibraryPart(null);
            else
                FocusLibraryPart(targetPart.ID);

            ShowAssignmentValues();
        }

        // ══════════════════════════════ Merge Parts Flyout ════════════════════════════════════

        private async Task ApplyMergeAsync()
        {
            var mergeParts = _mergeParts;
            if (mergeParts == null) return;

            // The focused row of the merge grid is the survivor; nothing happens if no part row is
            // focused.
            var survivorObj = viewAutoPartMergeParts.GetFocusedRow();
            var survivor = survivorObj as EMAutoPart;

            if (survivor == null) return;

            // Unsaved edits must be saved or discarded before the merge, since the in-memory
            // mirroring below assumes the library matches the database.
            if (!await ResolvePendingChangesAsync()) return;

            // Parts to consume = all checked rows except the chosen survivor.
            var toConsume = mergeParts
                .Where(p => p.MergeParticipant && p != survivor)
                .ToList();

            // The survivor is excluded above, so it is never in its own consume set. An empty set
            // still calls MergeAsync with no parts to consume.
            var consumeIds = new HashSet<int>(toConsume.Select(p => p.ID));

            try
            {
                using var ctx = new EMDataContext();

                await new EMAutoPartLibraryRepository(ctx).MergeAsync(
                    survivor.ID,
                    consumeIds);
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is treated as a refused merge; memory is left
                // unchanged. Other exceptions propagate.
                XtraMessageBox.Show(ex.Message, "Merge Aborted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Mirror the survivor update in the in-memory object.
            foreach (var part in toConsume)
                survivor.TemplateIDs.UnionWith(part.TemplateIDs);

            // Mirror the assignment reconciliation.
            foreach (var t in _templates)
                if (t.AutoPartIDs.RemoveWhere(consumeIds.Contains) > 0)
                    t.AutoPartIDs.Add(survivor.ID);

            // Mirror the library removal.
            _suppressFocusChange = true;
            // Removing rows shifts focus, so focus-changed handlers are suppressed until removal
            // ends.
            try
            {
                foreach (var part in toConsume)
                    _library.Remove(part);
            }
            finally
            {
                _suppressFocusChange = false;
            }

            flyoutPanelMerge.HidePopup();
            _mergeParts = null;
            // Survivor is refocused after the consumed rows are gone. Example: merging parts 5 and
            // 7 into 3 gives templates that held 5 or 7 a single ID 3.
            FocusLibraryPart(survivor.ID);
            RefreshAssignments();
        }

        // ══════════════════════════════ Library — Server Search Flyout ══════════════════════════════
        /// <summary>
        /// Opens the Search Parts tool window. Chosen parts are created as auto parts in
        /// <see cref="_library"/> (and on the template, when one is given).
        /// </summary>
        private async Task ShowSearchPartsAsync(int? templateId, string title)
        {
            Dictionary<int, string> companies;
            using (var ctx = new EMDataContext())
            {
                var allCompanies = await new EMCompanyRepository(ctx)
                    .GetVendorsForDropDownAsync();

                // Vendors can repeat by ID, which ToDictionary would reject; grouping keeps the
                // first name per ID.
                companies = allCompanies
                    .GroupBy(c => c.ID)
                    .ToDictionary(g => g.Key, g => g.First().Name);
            }

            var search = new ctlSearchParts(companies);
            search.OnPartsChosen = async chosen =>
            {
                // The chosen master parts are created as library auto parts (and put on the template,
                // when one is given); a master part already in the library is added again only if
                // the user says so.
                await AddNewAutoPartsAsync(templateId, chosen);
                // Clearing the filter lets newly added rows appear even if the current filter
                // would hide them.
                viewAutoPartsLibrary.ActiveFilterString = null;
                RefreshAssignments();
            };
            search.AddPartsButtonText = "Add as Auto Parts";
            subs.AddDXToolWindow(search, title, null);
        }

        /// <summary>
        /// Loads the phase into the phase editor and shows the phase flyout.
        /// </summary>
        private async Task ShowPhaseEditorOverlay(EMAutoPartPhase phase)
        {
            // 0 stands for a new phase when phase is null; the delete handler reads this ID later.
            _editingPhaseId = phase?.ID ?? 0;
            await ctlPhaseEditor.LoadPhaseAsync(phase);
            flyoutPanelPhase.ShowPopup();
        }

        private async void ctlPhaseEditor_PhaseDeleted(object sender, EventArgs e)
        {
            // Captured before any await so a later phase edit cannot change which ID is cleared
            // and deleted.
            var phaseId = _editingPhaseId;

            // Phase is being deleted, so library parts that pointed at it are detached in memory
            // first; the delete itself runs afterwards, serialized through RunExclusiveAsync.
            foreach (var part in _library.Where(p => p.AutoPartPhaseID == phaseId))
                part.AutoPartPhaseID = null;

            // The edit snapshot is cleared too, otherwise a later compare against it would report
            // the cleared phase as an unsaved change.
            if (_editSnapshot?.AutoPartPhaseID == phaseId)
                _editSnapshot.AutoPartPhaseID = null;

            await RunExclusiveAsync(() => DeletePhaseAsync(phaseId));
        }
    }
}
