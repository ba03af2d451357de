/*
 * A workspace for building auto parts out of master parts and assigning them to templates. Chosen
 * master parts become library parts, and checked library parts are assigned to the open template.
 * One library part at a time is shown in an editor that works on a clone of it. The snapshot taken
 * when a part is loaded is compared with the editor's current values to detect unsaved changes.
 * Work that saves or reloads is passed to RunExclusiveAsync, and the _busy flag keeps a second
 * change from starting meanwhile. Where a pending edit could be lost, ResolvePendingChangesAsync
 * must return true before the editor takes anything new.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

#endregion

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        #region Fields

        // The workspace's state, which its pieces read and set.
        private List<EMAutoPartPhase> _phases = new List<EMAutoPartPhase>();
        /// <summary>
        /// Master parts offered as assemblies; a part's PartAssemblyID is matched against their IDs
        /// when the editor is filled.
        /// </summary>
        private List<EMMasterPart> _assemblies = new List<EMMasterPart>();
        private System.ComponentModel.BindingList<EMAutoPartTemplate> _templates = new System.ComponentModel.BindingList<EMAutoPartTemplate>();
        /// <summary>
        /// Backs both the library grid and the assign-parts grid, so both grids show the same
        /// objects. Its PartIDs also decide which chosen master parts count as already added, and
        /// each part's Use flag is read as its check in the assign panel.
        /// </summary>
        private System.ComponentModel.BindingList<EMAutoPart> _library = new System.ComponentModel.BindingList<EMAutoPart>();
        private List<EMMFGCodeInfo> _catCodes = new List<EMMFGCodeInfo>();
        private List<EMCorporateDivisionDropDown> _productTypes = new List<EMCorporateDivisionDropDown>();
        private List<EMCorporateDivisionDropDown> _productCategories = new List<EMCorporateDivisionDropDown>();
        private List<EMCorporateDivisionDropDown> _partsCategories = new List<EMCorporateDivisionDropDown>();
        private Dictionary<int, string> _divisionNames = new Dictionary<int, string>();
        private Dictionary<int, List<string>> _categoriesByDivision = new Dictionary<int, List<string>>();
        /// <summary>
        /// The open template. IsAssignedHere reads its AutoPartIDs, and assigning needs it saved,
        /// with an ID other than 0.
        /// </summary>
        private EMAutoPartTemplate _currentTemplate;
        private EMAutoPartTemplate _snapshot;
        /// <summary>
        /// The list item shown in the editor; the editor never writes to it directly.
        /// </summary>
        private EMAutoPart _libraryPart;
        /// <summary>
        /// A clone of _libraryPart that the editor controls are read onto.
        /// </summary>
        private EMAutoPart _editPart;
        /// <summary>
        /// The editor's values as they stood after loading, used as the baseline for change checks.
        /// It is null while loading and when no part is shown, so no change is reported then.
        /// </summary>
        private EMAutoPart _editSnapshot;
        private List<EMAutoPart> _mergeParts;
        private int _editingPhaseId;
        private EMAutoPartCriterion _assignmentCriterion;
        private object _assignmentValue;
        private (int id, int divisionId) _assignmentKey;
        private string _assignmentManufacturer;
        private List<EMAutoPart> _assignmentParts = new List<EMAutoPart>();
        private HashSet<int> _assignmentSaved = new HashSet<int>();
        private HashSet<int> _assignmentIncluded = new HashSet<int>();
        private HashSet<int> _manufacturerCodeIds = new HashSet<int>();
        private Dictionary<(int id, int divisionId), int> _valueUsage = new Dictionary<(int id, int divisionId), int>();
        private DevExpress.Utils.VisualEffects.Guide[] _guideSteps;
        private Dictionary<DevExpress.Utils.VisualEffects.Guide, (string Title, string Description, DevExpress.XtraBars.Ribbon.RibbonPage Page)> _guideText;
        private int _currentGuideStep;
        /// <summary>
        /// Read here to refuse new work, to put the library focus back and to disable the library
        /// buttons.
        /// </summary>
        private bool _busy;
        private bool _closeConfirmed;
        private bool _switchingPage;
        /// <summary>
        /// True only while ShowLibraryPart is filling the editor controls.
        /// </summary>
        private bool _loadingLibraryPart;
        private bool _loadingAssignmentParts;
        /// <summary>
        /// Stops viewAssignParts_SelectionChanged from re-entering itself while it restores locked
        /// checks.
        /// </summary>
        private bool _reassertingSelection;
        /// <summary>
        /// Set by FocusLibraryRow, so that focusing a row from code does not run the row-change
        /// handler again.
        /// </summary>
        private bool _suppressFocusChange;
        private bool _suppressAssignmentFocus;
        private bool _suppressAssignmentFilterGuard;

        #endregion

        #region Methods

        // Adds master parts as auto parts, to the library or to a template.
        // A part may be put onto a template more than once: putting it on
        // again makes another iteration of it, so the user is asked first
        // whenever a chosen part is already in the library.
        private async Task AddNewAutoPartsAsync(int? templateId, List<EMMasterPart> masterParts)
        {
            #region Fun code

            // Null or empty input does nothing and shows no message.
            if (masterParts == null || masterParts.Count == 0) return;

            // The request is refused, not queued; the user has to choose the parts again.
            if (_busy)
            {
                XtraMessageBox.Show("Configure Auto Parts is still saving another change. Add the parts again in a moment.", "Add Auto Parts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A part counts as existing when its master part ID matches any library part's PartID,
            // whichever templates that part is on. Example: library PartIDs {5, 9} and chosen
            // parts 5 and 7 make existing = [5].
            var existingPartIds = new HashSet<int>(_library.Select(p => p.PartID));

            var existing = masterParts.Where(m => existingPartIds.Contains(m.ID)).ToList();

            if (existing.Count > 0)
            {
                // string.Join writes a null part number as an empty line.
                var partNumbers = string.Join("\n", existing.Select(m => m.PartNumber?.Trim()));

                var question = existing.Count == 1
                    ? "Another iteration of Part# " + partNumbers + " already exists. Would you like to add it again anyway?"
                    : "Another iteration of these Part#s already exists:\n\n" + partNumbers + "\n\nWould you like to add them again anyway?";

                // When every chosen part exists already, only Yes or No is offered, and No cancels
                // the whole add.
                if (existing.Count == masterParts.Count)
                {
                    if (XtraMessageBox.Show(question, "Add Auto Parts", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                }
                else
                {
                    var choices = existing.Count == 1 ? "Yes adds it again, No adds only the other parts." : "Yes adds them again, No adds only the other parts.";

                    // Yes leaves masterParts unchanged, No drops the existing ones, and Cancel
                    // stops. Example: chosen 5 and 7 with 5 existing; No leaves [7].
                    switch (XtraMessageBox.Show(question + "\n\n" + choices, "Add Auto Parts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.No:   masterParts = masterParts.Except(existing).ToList(); break;
                        case DialogResult.Cancel: return;
                    }
                }
            }

            #endregion

            // The busy check and the questions above run before this call, so nothing is locked
            // while the dialogs are open.
            await RunExclusiveAsync(async () =>
            {
                // Any pending changes are resolved first - saved or left
                // behind, as the user chooses - before anything new is put
                // into the editor.
                if (!await ResolvePendingChangesAsync()) return;

                // This runs only after the pending changes are resolved, so a cancel leaves the
                // editor untouched. The parts are created in the library (and put on the template,
                // when one is given) and the first is opened in the editor.
                await AddSelectedAsync(masterParts, templateId);
            });
        }

        /// <summary>
        /// The timer is stopped before the popup is shown and started again after it. A second
        /// message therefore gets the full interval instead of what was left of the first one's.
        /// </summary>
        private void ShowAdded(string text)
        {
            lblAdded.Text = text;
            addedTimer.Stop();
            addedFlyoutPanel.ShowPopup();
            addedTimer.Start();
        }

        /// <summary>
        /// Hides the popup and stops the timer, so there is one tick per ShowAdded.
        /// </summary>
        private void addedTimer_Tick(object sender, EventArgs e)
        {
            addedFlyoutPanel.HidePopup();
            addedTimer.Stop();
        }

        // How a library part sits with respect to this template: already on
        // it, or on other templates.
        private string AssignStatus(EMAutoPart part)
        {
            if (IsAssignedHere(part)) return "Assigned here";

            // Reached only when the part is not on this template. A part on no templates reads
            // "Used in 0 other templates".
            var others = part.TemplateIDs.Count;

            return others == 1 ? "Used in 1 other template" : $"Used in {others} other templates";
        }

        /// <summary>
        /// False whenever no template is open.
        /// </summary>
        private bool IsAssignedHere(EMAutoPart part)
            => _currentTemplate != null && _currentTemplate.AutoPartIDs.Contains(part.ID);

        // Assigning parts that exist already: pick them in the library list -
        // the parts already in this template are checked and can't be changed
        // here.
        private void btnAssignExisting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A template with ID 0 has no saved record for AssignToTemplateAsync to use.
            if (_currentTemplate == null || _currentTemplate.ID == 0) return;

            // Every library part's check is reset on each opening, so checks left from an earlier
            // opening are cleared and parts on this template start checked.
            foreach (var part in _library) part.Use = IsAssignedHere(part);

            lblAssignPartsHeading.Text =
                $"Check the auto parts to assign to \"{_currentTemplate.Name}\".";

            // The grid is bound to the same _library objects, so checking a row changes Use on the
            // part the library grid shows.
            gridAutoPartAssignParts.DataSource = _library;
            viewAutoPartAssignParts.RefreshData();

            flyoutPanelAssignParts.ShowPopup();
        }

        // A row already in this template cannot have its selection changed.
        private void viewAssignParts_SelectionChanging(object sender, SelectionChangingEventArgs e)
        {
            // A row handle below 0 is not a single data row, so such a change is not cancelled
            // here; viewAssignParts_SelectionChanged restores the locked checks afterwards.
            var part = e.ControllerRow >= 0
                ? viewAutoPartAssignParts.GetRow(e.ControllerRow) as EMAutoPart
                : null;

            if (part != null && IsAssignedHere(part)) e.Cancel = true;
        }

        private void viewAssignParts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // RefreshData below can raise this event again while the checks are restored.
            if (_reassertingSelection) return;

            // The parts assigned to this template stay checked, whatever
            // attempts are made to change them.
            var locked = _library.Where(p => !p.Use && IsAssignedHere(p)).ToList();

            // Nothing was unchecked that is locked, so nothing needs restoring.
            if (locked.Count == 0) return;

            _reassertingSelection = true;

            try
            {
                foreach (var part in locked) part.Use = true;

                viewAutoPartAssignParts.RefreshData();
            }
            finally
            {
                // Cleared in finally, so an exception during the refresh does not leave the
                // handler switched off.
                _reassertingSelection = false;
            }
        }

        // The parts assigned to this template are shown as disabled.
        private void viewAssignParts_RowStyle(object sender, RowStyleEventArgs e)
        {
            // This only greys the row; the two selection handlers are what keep it checked.
            if (viewAutoPartAssignParts.GetRow(e.RowHandle) is EMAutoPart part && IsAssignedHere(part))
                e.Appearance.ForeColor = DXSkinColors.ForeColors.DisabledText;
        }

        private async void btnAssignSelected_Click(object sender, EventArgs e)
        {
            // Assigning runs under RunExclusiveAsync, like the other saving actions.
            await RunExclusiveAsync(() => AssignCheckedPartsAsync());
        }

        private async Task AssignCheckedPartsAsync()
        {
            // The checked parts not already in this template, as of now.
            var toAdd = _library
                .Where(p => p.Use && !IsAssignedHere(p))
                .Select(p => p.ID)
                .Distinct()
                .ToList();

            // Checks on parts already on the template count for nothing here; with no new part
            // checked, the panel stays open.
            if (toAdd.Count == 0)
            {
                XtraMessageBox.Show("No new auto parts are checked. Add an auto part from the library first, then check it here.", "Assign Auto Parts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The panel is closed now rather than after the assigning, to
            // stop anything being selected or checked while the work is being
            // done.
            flyoutPanelAssignParts.HidePopup();

            try
            {
                // The context is disposed as soon as the assignment is done, before the reload
                // opens its own.
                using (var context = new EMDataContext())
                    await new EMAutoPartLibraryRepository(context).AssignToTemplateAsync(_currentTemplate.ID, new HashSet<int>(toAdd));

                // The template and the library are reloaded, and the first part assigned is shown.
                var autoPartId = toAdd.FirstOrDefault();
                // The reload uses the template's ID as read before the call.
                await LoadAll(_currentTemplate.ID);
                FocusLibraryPart(autoPartId);
            }
            catch (Exception ex)
            {
                // A failure in either the assignment or the reload goes to HandleError, and the
                // panel stays closed.
                HandleError(ex);
            }
        }

        private void btnCancelAssign_Click(object sender, EventArgs e)
        {
            flyoutPanelAssignParts.HidePopup();
        }

        // Loads a library part into the editor. The editor works on a copy
        // of the part, so a change is not made to the part until it is saved.
        private void ShowLibraryPart(EMAutoPart part)
        {
            // Closes the phase flyout so it is not left open for the previous part.
            flyoutPanelPhase.HidePopup();

            // No snapshot of the part yet: loading the editor is not an
            // edit of it, wherever it comes from.
            _editSnapshot = null;
            // Set before any control changes, and cleared in the finally below.
            _loadingLibraryPart = true;

            try
            {
                _libraryPart = part;
                // _libraryPart stays the list item, so the library grid does not change while the
                // clone is edited.
                _editPart    = part == null ? null : CloneAutoPart(part);

                var master = part?.MasterPart;

                lblMasterPartInfo.Text = part == null
                    ? "Select an auto part."
                    : $"{master?.PartNumber?.Trim()}  {master?.Description?.Trim()}";

                lblMasterPartInfo.ToolTip = part == null ? string.Empty : lblMasterPartInfo.Text;

                // A missing master part shows every price as 0. "used" or "not used" reflects the
                // UseSetPrice flag.
                lblMasterPartPrices.Text = part == null
                    ? string.Empty
                    : $"Cost {(master?.Cost ?? 0):c2}     List {(master?.List ?? 0):c2}     Customer Price {(master?.SellPrice ?? 0):c2} ({(master?.UseSetPrice == true ? "used" : "not used")})";

                UpdateSharedWarning();

                // With no part, Add As falls back to false, the fixed quantity to 0 and the factor
                // to 1.
                rdoAddAs.EditValue       = part?.AddAsPhase ?? false;
                // The phase is looked up by ID in the loaded list; a null ID or one not in the
                // list leaves the combo empty.
                cboPhase.EditValue       = _phases.FirstOrDefault(p => p.ID == part?.AutoPartPhaseID);
                cboAssembly.EditValue    = _assemblies.FirstOrDefault(a => a.ID == part?.PartAssemblyID);

                LoadCalculateFromItems(part);

                txtFixedQuantity.Value   = part?.Quantity ?? 0;
                txtFactor.Value          = part?.Factor ?? 1;
                chkAdjustable.Checked    = part?.IsAdjustable ?? false;
                chkMegaPart.Checked      = part?.IsMegaPart ?? false;

                SetCriteriaChecks();
                ApplyCriteriaFilter();
                SetTemplateUsageChecks();
                UpdateCriteriaCaptions();

                // With no part the whole editor is disabled.
                tabAutoPartEditor.Enabled = part != null;
            }
            finally
            {
                _loadingLibraryPart = false;
            }

            // Runs once, after the flag is cleared, so the enabled and visible state matches the
            // values just loaded.
            UpdateGeneralState();

            // What the editor holds now is what the part holds now: a
            // change is anything from here until it is saved.
            _editSnapshot = _editPart == null ? null : ReadLibraryEditor(CloneAutoPart(_editPart));

            UpdateLibraryButtons();
        }

        private void UpdateSharedWarning()
        {
            // A part new to the library is in no templates at all, and
            // then there is nothing to warn about yet.
            var count = _libraryPart?.TemplateCount ?? 0;

            // With one template, only that template uses the part, so the warning shows only when
            // the count is above 1.
            lblSharedWarning.Text = $"Used in {count} templates. Changes apply to all of them.";
            layoutItemSharedWarning.Visibility = count > 1 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void UpdateGeneralState()
        {
            // An EditValue that is not a bool counts as false, and one that is not the enum counts
            // as 0.
            var addAsPhase = rdoAddAs.EditValue is bool value && value;
            var calculateFrom = cboCalculateFrom.EditValue is EMAutoPartCalculateFrom source ? source : (EMAutoPartCalculateFrom)0;

            cboPhase.Enabled = addAsPhase;
            cboAssembly.Enabled = !addAsPhase;
            layoutItemFixedQuantity.Visibility = calculateFrom == EMAutoPartCalculateFrom.Quantity ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemMultipleWarning.Visibility = calculateFrom == EMAutoPartCalculateFrom.Multiple ? LayoutVisibility.Always : LayoutVisibility.Never;
            // Shown only while the combo is locked on Multiple; clicking it unlocks the combo, and
            // this method then hides the button.
            btnChooseOneCalculateFrom.Visibility = calculateFrom == EMAutoPartCalculateFrom.Multiple && cboCalculateFrom.Properties.ReadOnly ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        // Reads the editor onto a part.
        private EMAutoPart ReadLibraryEditor(EMAutoPart target)
        {
            // The controls are written onto the part passed in, and that part is returned. The
            // criteria sets and template IDs are not read from the controls, so they keep whatever
            // the target held.
            var add = rdoAddAs.EditValue is bool value && value;

            target.AddAsPhase      = add;
            target.AutoPartPhaseID = (cboPhase.EditValue as EMAutoPartPhase)?.ID;
            target.PartAssemblyID  = (cboAssembly.EditValue as EMMasterPart)?.ID;
            target.CalculateFrom   = cboCalculateFrom.EditValue is EMAutoPartCalculateFrom db ? db : 0;
            target.Quantity        = txtFixedQuantity.Value;

            // Derived, not read from a control: true only when the source is Quantity.
            target.UseQuantityFromAutoPart = target.CalculateFrom == EMAutoPartCalculateFrom.Quantity;

            target.Factor     = txtFactor.Value;
            target.IsAdjustable = chkAdjustable.Checked;
            target.IsMegaPart   = chkMegaPart.Checked;

            return target;
        }

        // Whether two parts hold the same settings. The template
        // assignment is compared too.
        private static bool SameSettings(EMAutoPart source, EMAutoPart target)
            => source.AddAsPhase == target.AddAsPhase
                && (source.AddAsPhase ? source.AutoPartPhaseID == target.AutoPartPhaseID : source.PartAssemblyID == target.PartAssemblyID)
                && source.CalculateFrom == target.CalculateFrom
                && (source.CalculateFrom != EMAutoPartCalculateFrom.Quantity || source.Quantity == target.Quantity)
                && source.Factor == target.Factor
                && source.IsAdjustable == target.IsAdjustable
                && source.IsMegaPart == target.IsMegaPart
                && source.CATCodeIDs.SetEquals(target.CATCodeIDs)
                && source.ProductTypeKeys.SetEquals(target.ProductTypeKeys)
                && source.ProductCategoryKeys.SetEquals(target.ProductCategoryKeys)
                && source.PartsCategoryKeys.SetEquals(target.PartsCategoryKeys)
                && source.TemplateIDs.SetEquals(target.TemplateIDs);

        /// <summary>
        /// The copying is done by CopyAutoPart.
        /// </summary>
        private static EMAutoPart CloneAutoPart(EMAutoPart source)
        {
            var clone = new EMAutoPart();

            CopyAutoPart(source, clone);

            return clone;
        }

        // A field-by-field copy of one part onto another.
        private static void CopyAutoPart(EMAutoPart from, EMAutoPart to)
        {
            to.ID       = from.ID;
            to.PartID   = from.PartID;
            // The master part is shared by reference with the source, not copied.
            to.MasterPart = from.MasterPart;

            to.UseQuantityFromAutoPart = from.UseQuantityFromAutoPart;
            to.Quantity   = from.Quantity;
            to.Factor     = from.Factor;

            to.AutoPartPhaseID = from.AutoPartPhaseID;
            to.AutoPartTemplateID = from.AutoPartTemplateID;
            to.AddAsPhase  = from.AddAsPhase;
            to.PartAssemblyID = from.PartAssemblyID;

            to.CalculateFrom = from.CalculateFrom;

            // The lists are compared by reference. If both parts hold the same list, Clear would
            // empty the source before AddRange read it, so the copy is skipped.
            if (to.CalculateFromFlags != from.CalculateFromFlags)
            {
                to.CalculateFromFlags.Clear();
                to.CalculateFromFlags.AddRange(from.CalculateFromFlags);
            }

            to.IsAdjustable = from.IsAdjustable;
            to.IsMegaPart   = from.IsMegaPart;

            to.MergedIntoAutoPartID = from.MergedIntoAutoPartID;

            to.IsRetired = from.IsRetired;

            Replace(to.TemplateIDs, from.TemplateIDs);
            Replace(to.CATCodeIDs,  from.CATCodeIDs);

            Replace(to.ProductTypeKeys,    from.ProductTypeKeys);
            Replace(to.ProductCategoryKeys, from.ProductCategoryKeys);
            Replace(to.PartsCategoryKeys,  from.PartsCategoryKeys);

            Replace(to.CATCodes, from.CATCodes);
            Replace(to.ProductTypes, from.ProductTypes);
            Replace(to.ProductCategories, from.ProductCategories);
            Replace(to.PartsCategories,  from.PartsCategories);
        }

        // Fills the target set with the source's items, in place.
        private static void Replace<T>(HashSet<T> target, HashSet<T> source)
        {
            // Same instance: clearing it first would leave it empty, so it is left as it is.
            if (target == source) return;

            target.Clear();
            target.UnionWith(source);
        }

        // Whether the editor is showing changes not yet saved.
        private bool HasUnsavedLibraryChanges()
            => _editPart != null && _editSnapshot != null
                && !SameSettings(ReadLibraryEditor(_editPart), _editSnapshot);

            #region Housekeeping
            #endregion

        private void UpdateLibraryButtons()
        {
            // Disabled while busy or while no part is shown.
            var enabled = !_busy && _libraryPart != null;

            btnSaveLibraryPart.Enabled = btnDeleteLibraryPart.Enabled = enabled;
            btnEditMasterPart.Enabled = enabled;
        }

        // Selecting a different library row asks about the unsaved changes
        // of the part being left first; cancelling keeps the old row.
        private async void viewLibrary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Ignores focus changes made by FocusLibraryRow.
            if (_suppressFocusChange) return;

            var target = viewAutoPartsLibrary.GetRow(e.FocusedRowHandle) as EMAutoPart;

            // Group rows and a return to the part already shown do nothing.
            if (target == null || ReferenceEquals(target, _libraryPart)) return;

            // The grid has already moved, so focus is put back on the shown part instead of
            // queueing the switch.
            if (_busy)
            {
                FocusLibraryRow(_libraryPart);
                return;
            }

            // With nothing to resolve, the part is shown at once, outside RunExclusiveAsync.
            if (!HasUnsavedChanges())
            {
                ShowLibraryPart(target);
                return;
            }

            await RunExclusiveAsync(async () =>
            {
                // Cancelling puts focus back on the old row, because the grid has already moved
                // away from it.
                if (!await ResolvePendingChangesAsync())
                {
                    FocusLibraryRow(_libraryPart);
                    return;
                }

                // The row is found by the part's ID before the part is loaded into the editor.
                FocusLibraryRow(target);
                ShowLibraryPart(target);
            });
        }

        private void FocusLibraryRow(EMAutoPart part)
        {
            if (part == null) return;

            _suppressFocusChange = true;

            try
            {
                // The row is found by the ID column, not by object reference.
                var handle = viewAutoPartsLibrary.LocateByValue("ID", part.ID);

                // A part not in the view leaves focus as it is; the finally still clears the flag.
                if (handle == GridControl.InvalidRowHandle) return;

                viewAutoPartsLibrary.FocusedRowHandle = handle;
                viewAutoPartsLibrary.MakeRowVisible(handle);
            }
            finally
            {
                _suppressFocusChange = false;
            }
        }

        private void rdoAddAs_EditValueChanged(object sender, EventArgs e) => UpdateGeneralState();

        private void cboCalculateFrom_EditValueChanged(object sender, EventArgs e) => UpdateGeneralState();

        private void btnChooseOneCalculateFrom_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlocks the combo so a single source can be chosen; UpdateGeneralState then hides
            // this button.
            cboCalculateFrom.Properties.ReadOnly = false;
            UpdateGeneralState();

            tabAutoPartEditor.SelectedTabPage = tabPageGeneral;
            cboCalculateFrom.Focus();
            cboCalculateFrom.ShowPopup();
        }

        private void cboPhase_EditValueChanged(object sender, EventArgs e)
        {
            var phase = cboPhase.EditValue as EMAutoPartPhase;

            // A phase with no quantity above 0 shows nothing.
            lblPhaseQtyUom.Text = phase != null && phase.Qty > 0
                ? $"Phase Qty: {phase.Qty} {phase.UOM?.Trim()}"
                : string.Empty;
        }

        private void btnEditMasterPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_libraryPart == null) return;

            // Uses the user's default division, else the first corporate division, else 0.
            var divisionId = Globals.LoggedInUser.DefaultDivision?.ID
                ?? Globals.LoggedInUser.CorporateDivisions.FirstOrDefault()?.ID
                ?? 0;

            // The editor is opened on the master part's ID, not the auto part's ID.
            var editor = new ctlNewEditPart(divisionId, null) { PartID = _libraryPart.PartID };

            subs.AddDXToolWindow(editor, "Edit Master Part", null);
        }

        private async void btnNewLibraryPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(async () =>
            {
                // The search opens only when pending changes are resolved; a null template ID adds
                // the parts to the library only.
                if (await ResolvePendingChangesAsync())
                    await OpenMasterPartSearchAsync(null, "Add Auto Parts to the Library");
            });
        }

        private async void btnSaveLibraryPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(() => SaveLibraryPartAsync());
        }

        private async void btnDeleteLibraryPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(DeleteLibraryPartAsync);
        }

        private async Task DeleteLibraryPartAsync()
        {
            #region Housekeeping

            // Nothing is shown, so there is nothing to delete.
            if (_libraryPart == null) return;

            var part = _libraryPart;
            // The stronger warning is used when the part is on more than one template.
            var message = part.TemplateCount > 1
                ? $"Auto Part No. {part.PartID} (\"{part.MasterPart.PartNumber?.Trim()}\") is used in {part.TemplateCount} templates. Deleting it removes it from all of them.\n\nDelete it anyway?"
                : $"Delete Auto Part No. {part.PartID} (\"{part.MasterPart.PartNumber?.Trim()}\")?";

            if (XtraMessageBox.Show(message, "Configure Auto Parts", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            #endregion

            // A part with ID 0 was never saved. A part on several templates is deleted and the
            // whole library is reloaded. Any other part is deleted and removed from the list
            // alone.
            if (part.ID == 0)
            {
                // Never saved anywhere, so there is no record to
                // delete: it is dropped from the list.
                _library.Remove(part);
            }
            else if (part.TemplateCount > 1)
            {
                // Used in more templates than this one: it is removed
                // from them all, and the library is reloaded.
                List<EMAutoPart> all;
                try
                {
                    using (var context = new EMDataContext())
                    {
                        var repository = new EMAutoPartLibraryRepository(context);
                        await repository.DeleteAutoPartAsync(part.ID);
                        // The library is read back in the same context, right after the delete.
                        all = await repository.GetLibraryAsync();
                    }
                }
                catch (Exception ex)
                {
                    HandleError(ex);
                    return;
                }

                // The binding list is emptied and refilled in place, so the grids bound to it stay
                // bound.
                _library.Clear();

                foreach (var a in all) _library.Add(a);
            }
            else
            {
                using (var context = new EMDataContext())
                    await new EMAutoPartLibraryRepository(context).DeleteAutoPartAsync(part.ID);
                _library.Remove(part);
            }

            ShowAdded($"Deleted Auto Part No. {part.PartID}.");
            // Shows the first part left in the library, or an empty editor when none is left.
            ShowLibraryPart(_library.FirstOrDefault());
        }

        private async void btnMergeLibraryParts_ItemClick(object sender, ItemClickEventArgs e)
        {
            // OpenMergeAsync is passed as a method group and runs under RunExclusiveAsync like the
            // other actions.
            await RunExclusiveAsync(OpenMergeAsync);
        }

        #endregion
    }
}
