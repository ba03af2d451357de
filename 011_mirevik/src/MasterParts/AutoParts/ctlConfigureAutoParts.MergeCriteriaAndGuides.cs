/*
 * Handles four jobs for the auto parts control: merging library auto parts, keeping the
 * calculation criteria and template usage checks in step with the part being edited, opening the
 * phase editor, and stepping through an on-screen guide. The merge path runs from OpenMergeAsync,
 * which checks the selection and picks a surviving part, through UpdateMergePreview on each focus
 * change, to the confirm button, which runs ApplyMergeAsync. For criteria and templates, each
 * row's check flag mirrors a key set on _editPart: SetCriteriaChecks and SetTemplateUsageChecks
 * push the sets into the rows, and ApplyToggles pulls user changes back into the sets.
 * _loadingLibraryPart is raised while grids are rebound or rows rewritten, so the selection-change
 * handlers skip those programmatic updates.
 */
using DevExpress.Utils.Menu;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using jalvoTec.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        #region Merge Selected

        /// <summary>
        /// Pending edits are resolved before anything else; a false result cancels the merge.
        /// OfType drops any selected row that is not an EMAutoPart, including null rows, so the
        /// count below counts only real parts.
        /// </summary>
        private async Task OpenMergeAsync()
        {
            if (!await ResolvePendingChangesAsync()) return;

            var parts = viewAutoPartsLibrary.GetSelectedRows()
                .Select(handle => viewAutoPartsLibrary.GetRow(handle))
                .OfType<EMAutoPart>()
                .ToList();

            // The count is taken after filtering, so one part plus a non-part row still fails this
            // check.
            if (parts.Count < 2)
            {
                XtraMessageBox.Show("Select two or more auto parts to merge. Hold Ctrl and click to select more than one.", "Merge Auto Parts",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Every part must share one PartID, so selected IDs 5, 5 and 7 give two distinct
            // values and are rejected.
            if (parts.Select(p => p.PartID).Distinct().Count() > 1)
            {
                XtraMessageBox.Show("Only auto parts for the same master part can be merged.", "Merge Auto Parts", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The list is kept in _mergeParts so that the preview and the confirm step work on the
            // same parts the grid shows.
            _mergeParts = parts;
            gridAutoPartMergeParts.DataSource = parts;

            // Prefer the part currently open in the editor as the surviving part; otherwise use the part
            // used in the most templates.
            var survivor = parts.FirstOrDefault(p => ReferenceEquals(p, _libraryPart))
                ?? parts.OrderByDescending(p => p.TemplateCount).First();

            // IndexOf gives the survivor's position in the data source, and GetRowHandle turns it
            // into the view's row handle, which can differ once the grid is sorted. Calling the
            // preview directly covers the case where that row was already focused and no
            // focus-change event fires. First() is safe because at least two parts passed the
            // checks, and the stable sort lets the earlier-selected part win a tie on
            // TemplateCount.
            viewAutoPartMergeParts.FocusedRowHandle = viewAutoPartMergeParts.GetRowHandle(parts.IndexOf(survivor));
            UpdateMergePreview();

            flyoutPanelMerge.ShowPopup();
        }

        private void viewMergeParts_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => UpdateMergePreview();

        /// <summary>
        /// With no merge open, or a focused row that is not an auto part, the preview is blanked.
        /// </summary>
        private void UpdateMergePreview()
        {
            if (_mergeParts == null || !(viewAutoPartMergeParts.GetFocusedRow() is EMAutoPart survivor))
            {
                lblMergePreview.Text = string.Empty;
                return;
            }

            // The union of every merged part's template IDs is built, and the hash set removes
            // duplicates. Templates found in _templates are listed by trimmed name in sorted
            // order; any others are only counted.
            var templateIds = new HashSet<int>(_mergeParts.SelectMany(p => p.TemplateIDs));
            var visibleTemplates = _templates.Where(t => templateIds.Contains(t.ID)).Select(t => t.Name?.Trim()).OrderBy(n => n).ToList();
            // Example: parts with templates {1,2} and {2,3}, with only 1 and 2 loaded, give three
            // IDs and two names. That leaves 1, so the text ends with "and 1 template in other
            // divisions".
            var otherDivisionTemplates = templateIds.Count - visibleTemplates.Count;

            var templateList = visibleTemplates.Count == 0 ? "no templates" : string.Join(", ", visibleTemplates);
            if (otherDivisionTemplates > 0)
                templateList += otherDivisionTemplates == 1 ? " and 1 template in other divisions" : $" and {otherDivisionTemplates} templates in other divisions";

            // The retired count is every merged part except the focused survivor. For three
            // selected parts it reads "The other 2".
            lblMergePreview.Text = $"The selected auto part ({AddedAsLabel(survivor)}, {CalculateFromLabel(survivor.CalculateFrom)}, {survivor.CalculateOnSummary}) will be assigned to: {templateList}. The other {_mergeParts.Count - 1} will be retired; quotes that use them keep calculating.";
        }

        private async void btnMergeConfirm_Click(object sender, EventArgs e) => await RunExclusiveAsync(ApplyMergeAsync);

        /// <summary>
        /// Clearing _mergeParts makes any later preview call show an empty label instead of
        /// describing a cancelled merge.
        /// </summary>
        private void btnMergeCancel_Click(object sender, EventArgs e)
        {
            flyoutPanelMerge.HidePopup();
            _mergeParts = null;
        }

        #endregion Merge Selected

        #region Auto Part Phases

        /// <summary>
        /// The Plus button opens the editor with null, meaning a new phase. The Ellipsis button
        /// opens it with the current phase, but only when the combo holds one. Other buttons do
        /// nothing.
        /// </summary>
        private async void cboPhase_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                await RunExclusiveAsync(() => ShowPhaseEditorOverlay(null));
            }
            else if (e.Button.Kind == ButtonPredefines.Ellipsis && cboPhase.EditValue is EMAutoPartPhase phase)
            {
                await RunExclusiveAsync(() => ShowPhaseEditorOverlay(phase));
            }
        }

        #endregion Auto Part Phases

        #region Calculation Assignment

        /// <summary>
        /// The key pairs ParentItem.ID with the division, so the same ID in two divisions gives two
        /// keys, such as (4,1) and (4,2), not one.
        /// </summary>
        private static (int OwnerId, int DivisionId) ClassificationKey(EMCorporateDivisionDropDown row)
            => (row.ParentItem.ID, row.CorporateDivisionID);

        /// <summary>
        /// Row flags are rewritten from the edited part's key sets. With no part, every flag is
        /// cleared.
        /// </summary>
        private void SetCriteriaChecks()
        {
            var part = _editPart;
            foreach (var row in _catCodes) row.PartsCalculateOn = part != null && part.CATCodeIDs.Contains(row.ID);
            SetClassificationChecks(_productTypes, part?.ProductTypeKeys);
            SetClassificationChecks(_productCategories, part?.ProductCategoryKeys);
            SetClassificationChecks(_partsCategories, part?.PartsCategoryKeys);
        }

        /// <summary>
        /// A null key set, meaning no part is being edited, unchecks every row.
        /// </summary>
        private static void SetClassificationChecks(List<EMCorporateDivisionDropDown> rows, HashSet<(int, int)> keys)
        {
            foreach (var row in rows) row.PartsCalculateOn = keys != null && keys.Contains(ClassificationKey(row));
        }

        private void cboCriteriaDivision_EditValueChanged(object sender, EventArgs e) => ApplyCriteriaFilter();

        private void chkShowSelectedOnly_CheckedChanged(object sender, EventArgs e) => ApplyCriteriaFilter();

        // Classification values can share a primary key across divisions, so each grid is filtered to a single
        // division unless the user asks to see every value that is currently used.
        private void ApplyCriteriaFilter()
        {
            // With no division chosen, divisionId is 0, so without "show selected" only rows whose
            // division ID equals 0 pass the filter. A CAT code with no division compares null to 0
            // and is excluded.
            int divisionId = (cboCriteriaDivision.EditValue as EMCorporateDivision)?.ID ?? 0;
            bool showSelected = chkShowSelectedOnly.Checked;

            var userDivisionIds = new HashSet<int>(Globals.LoggedInUser.CorporateDivisions.Select(d => d.ID));

            // The previous flag value is saved and restored rather than reset to false, so a call
            // made while an outer load is running leaves that load's suppression in place.
            // Rebinding the grids then cannot feed selection events back into ApplyToggles.
            bool previous = _loadingLibraryPart;
            _loadingLibraryPart = true;
            try
            {
                // Each ToList binds a new filtered list, so the grids only reflect new filter
                // settings when this method runs again.
                gridAutoPartCatCodes.DataSource = _catCodes.Where(c => showSelected ? c.PartsCalculateOn : c.CorporateDivision?.ID == divisionId).ToList();
                gridAutoPartProductTypes.DataSource = _productTypes.Where(r => showSelected ? r.PartsCalculateOn : r.CorporateDivisionID == divisionId).ToList();
                gridAutoPartProductCategories.DataSource = _productCategories.Where(r => showSelected ? r.PartsCalculateOn : r.CorporateDivisionID == divisionId).ToList();
                gridAutoPartPartsCategories.DataSource = _partsCategories.Where(r => showSelected ? r.PartsCalculateOn : r.CorporateDivisionID == divisionId).ToList();

                // Only show the division when a value could come from several divisions.
                bool showDivision = showSelected || divisionId == 0;
                colCatDivision.Visible = colProductTypeDivision.Visible = colProductCategoryDivision.Visible = colPartsCategoryDivision.Visible = showDivision;
            }
            finally
            {
                _loadingLibraryPart = previous;
            }
        }

        /// <summary>
        /// The counts come from the edited part's key sets and show 0 when no part is loaded.
        /// </summary>
        private void UpdateCriteriaCaptions()
        {
            tabPageCatCodes.Text = $"CAT Codes added ({_editPart?.CATCodeIDs.Count ?? 0})";
            tabPageProductTypes.Text = $"Product Types added ({_editPart?.ProductTypeKeys.Count ?? 0})";
            tabPageProductCategories.Text = $"Product Categories added ({_editPart?.ProductCategoryKeys.Count ?? 0})";
            tabPagePartsCategories.Text = $"Parts Categories added ({_editPart?.PartsCategoryKeys.Count ?? 0})";
        }

        /// <summary>
        /// Programmatic reloads and the no-part state are ignored. The sender picks which row list
        /// and which key set of the edited part are reconciled from the rows' current flags.
        /// </summary>
        private void viewCriteria_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (_loadingLibraryPart || _editPart == null) return;

            if (sender == viewAutoPartCatCodes)
                ApplyToggles(_catCodes, c => c.ID, c => c.PartsCalculateOn, (c, v) => c.PartsCalculateOn = v, _editPart.CATCodeIDs);
            else if (sender == viewAutoPartProductTypes)
                ApplyToggles(_productTypes, ClassificationKey, r => r.PartsCalculateOn, (r, v) => r.PartsCalculateOn = v, _editPart.ProductTypeKeys);
            else if (sender == viewAutoPartProductCategories)
                ApplyToggles(_productCategories, ClassificationKey, r => r.PartsCalculateOn, (r, v) => r.PartsCalculateOn = v, _editPart.ProductCategoryKeys);
            else if (sender == viewAutoPartPartsCategories)
                ApplyToggles(_partsCategories, ClassificationKey, r => r.PartsCalculateOn, (r, v) => r.PartsCalculateOn = v, _editPart.PartsCategoryKeys);

            UpdateCriteriaCaptions();
        }

        /// <summary>
        /// ToList fixes the list of differences against the set as it was before any change;
        /// evaluated lazily, keys added partway through would alter later comparisons. Example: set
        /// {3}, user checks row 5 → changed is [(5, true)] → set {3,5}.
        /// </summary>
        private static void ApplyToggles<TRow, TKey>(List<TRow> rows, Func<TRow, TKey> keyOf, Func<TRow, bool> isChecked, Action<TRow, bool> setChecked, HashSet<TKey> keys)
        {
            var changed = rows.Where(r => isChecked(r) != keys.Contains(keyOf(r))).Select(r => (Key: keyOf(r), Checked: isChecked(r))).ToList();
            foreach (var c in changed)
            {
                if (c.Checked) keys.Add(c.Key);
                else keys.Remove(c.Key);
            }

            // All flags are then rewritten from the set, so rows that share a key agree and rows
            // hidden by the current filter stay consistent.
            foreach (var row in rows) setChecked(row, keys.Contains(keyOf(row)));
        }

        private void viewClassification_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the integer CorporateDivisionID column is translated; a division not in
            // _divisionNames shows as blank.
            if (e.Column.FieldName != "CorporateDivisionID" || !(e.Value is int divisionId)) return;

            e.DisplayText = _divisionNames.TryGetValue(divisionId, out var name) ? name : string.Empty;
        }

        #endregion Calculation Assignment

        #region Templates

        private void SetTemplateUsageChecks()
        {
            // RefreshData makes the grid show the rewritten Use values.
            foreach (var row in _templates) row.Use = _editPart != null && _editPart.TemplateIDs.Contains(row.ID);
            viewAutoPartTemplateUsage.RefreshData();
        }

        private void SyncLibraryTemplateUsage()
        {
            // Nothing happens unless a library part, an edit copy and a snapshot all exist. The
            // sync is also skipped when the edit's template IDs already differ from the snapshot,
            // because that difference is the user's own change.
            if (_libraryPart == null || _editPart == null || _editSnapshot == null) return;
            if (!_editPart.TemplateIDs.SetEquals(_editSnapshot.TemplateIDs)) return;

            // The user never edited template usage here, so keep the snapshot aligned if a nested editor
            // changed it before the part was saved.
            Replace(_editPart.TemplateIDs, _libraryPart.TemplateIDs);
            // The snapshot is updated as well, so edit and snapshot still match afterwards and the
            // refreshed usage does not count as an unsaved change.
            Replace(_editSnapshot.TemplateIDs, _libraryPart.TemplateIDs);

            // Raising the flag keeps viewTemplateUsage_SelectionChanged from treating the
            // rewritten checks as user toggles.
            bool previous = _loadingLibraryPart;
            _loadingLibraryPart = true;
            try
            {
                SetTemplateUsageChecks();
            }
            finally
            {
                _loadingLibraryPart = previous;
            }

            UpdateSharedWarning();
        }

        private void viewTemplateUsage_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (_loadingLibraryPart || _editPart == null) return;

            // ApplyToggles takes a List, so the templates are passed as a new list built from
            // _templates.
            ApplyToggles(_templates.ToList(), t => t.ID, t => t.Use, (t, v) => t.Use = v, _editPart.TemplateIDs);
        }

        private void viewTemplateUsage_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The unbound Open column shows the same text on every row; clicking that cell moves
            // to the template.
            if (e.IsGetData && e.Column == colUsageOpen) e.Value = "Open";
        }

        private async void viewTemplateUsage_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == colUsageOpen && viewAutoPartTemplateUsage.GetRow(e.RowHandle) is EMAutoPartTemplate template)
                await SelectTemplateAsync(template.ID);
        }

        #endregion Templates

        #region Guide To This Screen

        private void EnsureGuidesInitialized()
        {
            // The setup runs once, so the SelectedElementChanged handler is attached only one
            // time.
            if (_guideSteps != null) return;

            // The order of this array is the order Next and Back step through.
            _guideSteps = new[] { guideViews, guideTemplateActions, guideTemplates, guideTemplateDetails, guideTemplateParts, guideLibraryActions, guideLibrary, guideLibraryPart, guideAutoPartEditor, guideAssignmentActions, guideAssignmentValues, guideAssignmentParts };
            // Each step maps to a title, its text and the ribbon page that has to be showing for
            // that guide.
            _guideText = new Dictionary<Guide, (string, string, DevExpress.XtraBars.Ribbon.RibbonPage)>
            {
                [guideViews] = ("Views", "Switch between Templates, Auto Parts Library and Calculation Assignments with the tabs at the top. If you have unsaved changes, you are asked to save or discard them first.", ribbonPageTemplates),
                [guideTemplateActions] = ("Template Actions", "New starts a blank template and Save writes your changes. Delete removes the template but keeps its auto parts in the library. Copy Template creates a new template that shares the same auto parts. Refresh reloads everything.", ribbonPageTemplates),
                [guideTemplates] = ("Templates", "Every template for your divisions, plus the ones available to all divisions. Select a template to edit it on the right.", ribbonPageTemplates),
                [guideTemplateDetails] = ("Template Details", "The name (required and unique), description, category and division. Check All Divisions to make the template available to every division.", ribbonPageTemplates),
                [guideTemplateParts] = ("Assigned Auto Parts", "The library parts this template inserts. In the Template Parts group of the ribbon, Assign Existing adds parts already in the library, New Auto Part creates library parts from master parts, Edit in Library (or a double-click) opens a part in the library, and Remove from Template unlinks it without deleting it.", ribbonPageTemplates),
                [guideLibraryActions] = ("Library Actions", "New creates library auto parts from master parts. Save writes the selected part's changes. Delete removes it, or retires it when quotes use it. Merge combines selected parts for the same master part. Refresh reloads everything.", ribbonPageLibrary),
                [guideLibrary] = ("Auto Parts Library", "Every auto part, shared by all templates. Filter Assigned to Templates on 0 to find unassigned parts. Hold Ctrl and click to select several parts to merge. Select a part to edit it on the right.", ribbonPageLibrary),
                [guideLibraryPart] = ("Master Part", "The master part's number, description and prices. Edit Master Part in the Auto Part group of the ribbon opens it for changes; click Refresh afterwards to see them here. A warning shows when the part is used in more than one template, because changes apply to all of them.", ribbonPageLibrary),
                [guideAutoPartEditor] = ("Auto Part Settings", "General sets how the part is added and what quantity it calculates from. For a legacy part that adds up several options, Choose Calculate From in the ribbon unlocks it so you can pick one. Calculation picks the CAT codes and classifications it calculates on, in any of your divisions. Template Usage links or unlinks templates, and Open shows a template.", ribbonPageLibrary),
                [guideAssignmentActions] = ("Assignment Actions", "Save writes the checked changes for the selected value in one step, updating only the parts you changed. Refresh reloads everything, including changes made by other users. For CAT codes, Tick Suggested checks parts that include other codes from the same manufacturer.", ribbonPageAssignments),
                [guideAssignmentValues] = ("CAT Codes and Classifications", "Choose CAT Code or a classification and a division, then select a value. Parts using counts the library parts that calculate on it; Unassigned means no part uses it yet.", ribbonPageAssignments),
                [guideAssignmentParts] = ("Which Parts Calculate On It", "Check the auto parts that should calculate on the selected value. Parts already using this kind of value are listed first, and changed rows are highlighted until you save.", ribbonPageAssignments)
            };

            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // When the user picks a guide directly, the step index follows it, so Next and Back
            // continue from there. Elements not in the list leave the index unchanged.
            var index = Array.FindIndex(_guideSteps, g => ReferenceEquals(g, e.Element));
            if (index >= 0) _currentGuideStep = index;
        }

        /// <summary>
        /// Next past the last step closes the guides; Back from the first step asks for -1 and does
        /// nothing.
        /// </summary>
        private void btnGuideNext_Click(object sender, EventArgs e) => SelectGuideStep(_currentGuideStep + 1);

        private void btnGuideBack_Click(object sender, EventArgs e) => SelectGuideStep(_currentGuideStep - 1);

        private void btnGuideSkip_Click(object sender, EventArgs e) => CloseGuides();

        private void SelectGuideStep(int index)
        {
            if (index < 0) return;

            // With twelve steps, index 12 is one past the end and closes the guides.
            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            var step = _guideSteps[index];

            // A guide can only be placed on a control the ribbon is actually showing.
            if (!ReferenceEquals(ribbonConfigureAutoParts.SelectedPage, _guideText[step].Page))
                ShowPage(_guideText[step].Page);

            // The auto part editor has several tabs; the guide points at the General tab.
            if (ReferenceEquals(step, guideAutoPartEditor))
                tabAutoPartEditor.SelectedTabPage = tabPageGeneral;

            // The index is stored before the element is selected; the selection-change handler
            // also sets it to this same value.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(step);
        }

        private void CloseGuides()
        {
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False; // switch the guides off
        }

        #endregion Guide To This Screen
    }
}
