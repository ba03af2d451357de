using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        #region Guide

        /// <summary>
        /// Fills the guide host with the current step and hands it to the flyout.
        /// </summary>
        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            if (_guideSteps == null) return;

            int step = _currentGuideStep;
            // _currentGuideStep must be a valid index into _guideSteps, and every step needs an
            // entry in _guideText.
            var (title, description, page) = _guideText[_guideSteps[step]];
            lblGuideTitle.Text = title;
            lblGuideStep.Text = string.Format("Step {0} of {1}", step + 1, _guideSteps.Length);
            lblGuideDescription.Text = description;

            btnGuideBack.Enabled = (step > 0);
            btnGuideNext.Text = (step == _guideSteps.Length - 1) ? "Finish" : "Next";

            // The height is reset to the layout's minimum so a taller earlier step does not leave
            // empty space in the flyout.
            layoutControlGuide.Height = RootGuide.MinSize.Height;
            e.Control = layoutControlGuide;
        }
        #endregion

        #region Assignments

        /// <summary>
        /// The criterion whose values the authority list shows.
        /// </summary>
        private EMAutoPartCriterion SelectedCriterion => rdoAssignmentCriterion.EditValue is EMAutoPartCriterion criterion ? criterion : default;

        /// <summary>
        /// The label of a criterion.
        /// </summary>
        private static string CriterionLabel(EMAutoPartCriterion criterion) => criterion switch
        {
            EMAutoPartCriterion.ProductType => "Product Type",
            EMAutoPartCriterion.ProductCategory => "Product Category",
            EMAutoPartCriterion.PartsCategory => "Parts Category",
            _ => "CAT Code"
        };

        /// <summary>
        /// The stable ID and owner ID of an authority row.
        /// </summary>
        private static (int id, int divisionId) ValueKey(object row) =>
            row is EMMFGCodeInfo cat
                ? (cat.ID, 0)
                : ClassificationKey((EMCorporateDivisionDropDown)row);

        /// <summary>
        /// The displayed value of an authority row.
        /// </summary>
        private static string ValueText(object row) => row is EMMFGCodeInfo cat
            ? cat.MFGCode?.Trim()
            : (row as EMCorporateDivisionDropDown)?.ParentItem?.ItemText?.Trim();

        /// <summary>
        /// The division that owns an authority row.
        /// </summary>
        private static int ValueDivisionId(object row) => row is EMMFGCodeInfo cat
            ? cat.CorporateDivision?.ID ?? 0
            : ((EMCorporateDivisionDropDown)row).CorporateDivisionID;

        /// <summary>
        /// Appends a row's division where the list can hold more than one division.
        /// </summary>
        private string AssignmentValueCaption(object row)
        {
            string valueCaption = ValueText(row);
            // The division suffix is left off when a single division is chosen, or when the row's
            // division has no known name.
            return (cboAssignmentDivision.EditValue as EMCorporateDivision)?.ID > 0 || !_divisionNames.TryGetValue(ValueDivisionId(row), out var divisionCode)
                ? valueCaption
                : $"{valueCaption} ({divisionCode})";
        }

        /// <summary>
        /// The classification rows of a criterion.
        /// </summary>
        private List<EMCorporateDivisionDropDown> ClassificationRows(EMAutoPartCriterion criterion) => criterion switch
        {
            EMAutoPartCriterion.ProductType => _productTypes,
            EMAutoPartCriterion.ProductCategory => _productCategories,
            _ => _partsCategories
        };

        /// <summary>
        /// A part's classification keys for a criterion.
        /// </summary>
        private static HashSet<(int id, int divisionId)> ClassificationKeys(EMAutoPart part, EMAutoPartCriterion criterion) => criterion switch
        {
            EMAutoPartCriterion.ProductType => part.ProductTypeKeys,
            EMAutoPartCriterion.ProductCategory => part.ProductCategoryKeys,
            _ => part.PartsCategoryKeys
        };

        /// <summary>
        /// A part's keys for the selected criterion, using CAT code IDs for CAT.
        /// </summary>
        private static IEnumerable<(int id, int divisionId)> PartKeys(EMAutoPart part, EMAutoPartCriterion criterion) =>
            criterion == EMAutoPartCriterion.CAT
                ? part.CATCodeIDs.Select(id => (id, 0))
                : ClassificationKeys(part, criterion);

        /// <summary>
        /// Whether a part is assigned to a selected authority row.
        /// </summary>
        private static bool PartIncludes(EMAutoPart part, EMAutoPartCriterion criterion, (int id, int divisionId) key) =>
            criterion == EMAutoPartCriterion.CAT
                ? part.CATCodeIDs.Contains(key.id)
                : ClassificationKeys(part, criterion).Contains(key);

        /// <summary>
        /// Marks or clears a part's assignment to a selected authority row.
        /// </summary>
        private static void SetPartIncludes(EMAutoPart part, EMAutoPartCriterion criterion, (int id, int divisionId) key, bool include)
        {
            if (criterion == EMAutoPartCriterion.CAT)
            {
                if (include) part.CATCodeIDs.Add(key.id);
                else part.CATCodeIDs.Remove(key.id);
            }
            else
            {
                var keys = ClassificationKeys(part, criterion);
                if (include) keys.Add(key);
                else keys.Remove(key);
            }
        }

        /// <summary>
        /// Fills the first list with the chosen criterion's values.
        /// </summary>
        private void ShowAssignmentValues()
        {
            EMAutoPartCriterion criterion = SelectedCriterion;
            int divisionId = (cboAssignmentDivision.EditValue as EMCorporateDivision)?.ID ?? 0;
            var userDivisionIds = new HashSet<int>(Globals.LoggedInUser.CorporateDivisions.Select(division => division.ID));
            // Only rows in the user's own divisions are listed. A division ID of 0 means all of
            // those divisions.
            System.Collections.IList rows = criterion == EMAutoPartCriterion.CAT
                ? _catCodes.Where(cat => userDivisionIds.Contains(cat.CorporateDivision?.ID ?? 0) && (divisionId == 0 || cat.CorporateDivision?.ID == divisionId)).ToList()
                : ClassificationRows(criterion).Where(row => userDivisionIds.Contains(row.CorporateDivisionID) && (divisionId == 0 || row.CorporateDivisionID == divisionId)).ToList();

            // Unretired parts are the population.
            _valueUsage = new Dictionary<(int id, int divisionId), int>();
            // Usage counts include unretired parts only, one count per key a part carries. For
            // example, 2 parts with the same code give that key 2.
            foreach (EMAutoPart part in _library.Where(part => !part.IsRetired))
                foreach (var key in PartKeys(part, criterion))
                    _valueUsage[key] = _valueUsage.TryGetValue(key, out int uses) ? uses + 1 : 1;

            int focusIndex = -1;
            // The previous value is kept only for the same criterion. A CAT key (id, 0) could
            // equal a classification key with the same ID but mean a different row.
            if (_assignmentValue != null && _assignmentCriterion == criterion)
                for (int i = 0; i < rows.Count && focusIndex < 0; i++)
                    if (ValueKey(rows[i]).Equals(_assignmentKey))
                        focusIndex = i;

            // Focus set from code here must not reach FocusedRowChanged as a user click. The flag
            // blocks that, and the value is loaded explicitly once the flag is cleared.
            _suppressAssignmentFocus = true;
            try
            {
                viewAutoPartAssignmentValues.BeginUpdate();
                try
                {
                    colAssignmentValue.Caption = CriterionLabel(criterion);
                    colAssignmentValueID.Caption = $"{CriterionLabel(criterion)} ID";

                    // CAT codes are grouped by manufacturer.
                    colAssignmentManufacturer.GroupIndex = criterion == EMAutoPartCriterion.CAT ? 0 : -1;
                    // The manufacturer column is hidden for classifications, which have no
                    // manufacturer.
                    if (criterion != EMAutoPartCriterion.CAT) colAssignmentManufacturer.VisibleIndex = -1;
                    // The division column is shown only when all divisions are listed.
                    colAssignmentDivision.VisibleIndex = divisionId == 0 ? 1 : -1;

                    gridAutoPartAssignmentValues.DataSource = rows;
                }
                finally
                {
                    viewAutoPartAssignmentValues.EndUpdate();
                }

                // Data index and row handle differ once CAT codes are grouped by manufacturer, so
                // the index is converted before focusing.
                int focus = focusIndex >= 0 ? viewAutoPartAssignmentValues.GetRowHandle(focusIndex) : GridControl.InvalidRowHandle;
                // If the previous value is gone, the first data row is used. With no rows, focus
                // stays invalid and a null row is loaded, which shows the prompt heading.
                if (focus == GridControl.InvalidRowHandle && rows.Count > 0) focus = 0;
                viewAutoPartAssignmentValues.FocusedRowHandle = focus;
                if (focus != GridControl.InvalidRowHandle) viewAutoPartAssignmentValues.MakeRowVisible(focus);
            }
            finally
            {
                _suppressAssignmentFocus = false;
            }

            // The row is loaded from whatever ended up focused, so the part list always matches
            // the highlighted value.
            ShowAssignmentValue(viewAutoPartAssignmentValues.GetFocusedRow());
        }

        /// <summary>
        /// Moves the authority list to the row with the given key.
        /// </summary>
        private void FocusAssignmentValue((int id, int divisionId) key)
        {
            // Nothing happens until the list has been filled.
            if (!(gridAutoPartAssignmentValues.DataSource is System.Collections.IList rows)) return;
            for (int i = 0; i < rows.Count; i++)
            {
                if (!ValueKey(rows[i]).Equals(key)) continue;
                int handle = viewAutoPartAssignmentValues.GetRowHandle(i);
                // A value that has no row handle leaves focus where it is.
                if (handle == GridControl.InvalidRowHandle) return;
                _suppressAssignmentFocus = true;
                try
                {
                    viewAutoPartAssignmentValues.FocusedRowHandle = handle;
                    viewAutoPartAssignmentValues.MakeRowVisible(handle);
                }
                finally
                {
                    _suppressAssignmentFocus = false;
                }
                return;
            }
        }

        /// <summary>
        /// Loads the clicked value's assignments after unsaved work is resolved.
        /// </summary>
        private async void viewAssignmentValues_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_suppressAssignmentFocus) return;
            object target = viewAutoPartAssignmentValues.GetRow(e.FocusedRowHandle);
            // A focus change onto the value that is already loaded for the same criterion is
            // ignored. Without this check, refocusing the loaded row after a save or refresh would
            // reload it and throw away the current ticks.
            if (target == null || (_assignmentValue != null && _assignmentCriterion == SelectedCriterion && ValueKey(target).Equals(_assignmentKey))) return;
            // While an operation runs, focus is snapped back to the loaded value so the list never
            // shows a value whose parts are not on screen.
            if (_busy) { FocusAssignmentValue(_assignmentKey); return; }
            if (!HasUnsavedChanges()) { ShowAssignmentValue(target); return; }
            await RunExclusiveAsync(async () =>
            {
                // If the user keeps the unsaved work, focus returns to the loaded value. Otherwise
                // focus is set on the target again, because resolving the changes may have moved
                // it, and then the target is loaded.
                if (!await ResolvePendingChangesAsync()) { FocusAssignmentValue(_assignmentKey); return; }
                FocusAssignmentValue(ValueKey(target));
                ShowAssignmentValue(target);
            });
        }

        /// <summary>
        /// Protects criterion and division changes from discarding unsaved
        /// assignments.
        /// </summary>
        private void assignmentFilter_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_suppressAssignmentFilterGuard) return;
            if (_busy) { e.Cancel = true; return; }
            if (!HasUnsavedChanges()) return;
            e.Cancel = true;
            var editor = (BaseEdit)sender; object value = e.NewValue;
            // The change is always cancelled first and reapplied after the pending work is
            // resolved, outside this changing event. Any exception is swallowed, and the editor is
            // re-enabled whether the change went through or not.
            BeginInvoke(new Action(async () => { try { if (await ResolvePendingChangesAsync()) { editor.EditValue = value; ShowAssignmentValues(); } } catch { } editor.Enabled = true; }));
        }

        /// <summary>
        /// Shows the selected criterion's values.
        /// </summary>
        private void rdoAssignmentCriterion_EditValueChanged(object sender, EventArgs e) => ShowAssignmentValues();

        /// <summary>
        /// Filters values by the chosen division.
        /// </summary>
        private void cboAssignmentDivision_EditValueChanged(object sender, EventArgs e) => ShowAssignmentValues();

        /// <summary>
        /// Supplies the value, ID, manufacturer, division and usage columns.
        /// </summary>
        private void viewAssignmentValues_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || e.Row == null) return;
            if (e.Column == colAssignmentValue) e.Value = ValueText(e.Row) ?? string.Empty;
            else if (e.Column == colAssignmentValueID) e.Value = ValueKey(e.Row).id;
            else if (e.Column == colAssignmentManufacturer) e.Value = (e.Row as EMMFGCodeInfo)?.Manufacturer?.Trim() ?? string.Empty;
            else if (e.Column == colAssignmentDivision) e.Value = _divisionNames.TryGetValue(ValueDivisionId(e.Row), out string divisionCode) ? divisionCode : string.Empty;
            else if (e.Column == colAssignmentPartsUsing) e.Value = _valueUsage.TryGetValue(ValueKey(e.Row), out int uses) ? uses : 0;
        }

        /// <summary>
        /// Shows values no part uses as unassigned.
        /// </summary>
        private void viewAssignmentValues_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colAssignmentPartsUsing && e.Value is int uses && uses == 0) e.DisplayText = "Unassigned";
        }

        /// <summary>
        /// Draws usage as a compact badge inside the usage cell.
        /// </summary>
        private void viewAssignmentValues_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Zero usage is left to the display text, which shows "Unassigned".
            if (e.Column != colAssignmentPartsUsing || !(e.CellValue is int uses) || uses == 0) return;
            e.Appearance.FillRectangle(e.Cache, e.Bounds);
            var font = e.Appearance.GetFont();
            Size textSize = e.Cache.CalcTextSize(e.DisplayText, font).ToSize();
            // The badge width is the text width plus 10 of padding. The extra 4 in the offset
            // leaves a right margin, and the badge is inset by 2 at the top and bottom.
            var badge = new Rectangle(e.Bounds.Right - textSize.Width - 14, e.Bounds.Y + 2, textSize.Width + 10, e.Bounds.Height - 4);
            e.Cache.FillRectangle(DXSkinColors.FillColors.Success, badge);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                e.Cache.DrawString(e.DisplayText, font, Color.White, badge, format);
            e.Handled = true;
        }

        /// <summary>
        /// Loads the library and existing assignments for the clicked value.
        /// </summary>
        private void ShowAssignmentValue(object row)
        {
            EMAutoPartCriterion criterion = SelectedCriterion;
            _assignmentCriterion = criterion;
            _assignmentValue = row;
            _assignmentKey = row == null ? default : ValueKey(row);
            // With no value, the part list is empty. Otherwise it holds all unretired parts, not
            // only the assigned ones.
            _assignmentParts = row == null ? new List<EMAutoPart>() : _library.Where(p => !p.IsRetired).ToList();
            _assignmentSaved.Clear();
            // The saved set is a snapshot taken at load and is the baseline for change highlights.
            _assignmentSaved.UnionWith(_assignmentParts.Where(p => PartIncludes(p, criterion, _assignmentKey)).Select(p => p.ID));
            _assignmentIncluded.Clear();
            // Ticks start equal to the saved set, so a freshly loaded value has no unsaved
            // changes.
            _assignmentIncluded.UnionWith(_assignmentSaved);

            // Parts from the same manufacturer sometimes include several CAT
            // codes -> build the suggested set and show its column when it has codes.
            string manufacturer = (row as EMMFGCodeInfo)?.Manufacturer?.Trim();
            _assignmentManufacturer = manufacturer;
            // Codes are matched case-insensitively on the trimmed manufacturer. The set includes
            // the current code itself, so its count is in the total of ManufacturerCodesText.
            _manufacturerCodeIds = string.IsNullOrEmpty(manufacturer)
                ? new HashSet<int>()
                : new HashSet<int>(_catCodes.Where(c => string.Equals(c.Manufacturer?.Trim(), manufacturer, StringComparison.OrdinalIgnoreCase)).Select(c => c.ID));

            lblAssignmentHeading.Text = row == null
                ? $"Select a CAT code or classification."
                : $"Which parts calculate on {AssignmentValueCaption(row)}?";
            colAssignmentManufacturerCodes.Caption = $"{manufacturer} codes";
            // The column is shown only when the value has a manufacturer with codes, which only
            // CAT rows can have.
            colAssignmentManufacturerCodes.VisibleIndex = _manufacturerCodeIds.Count > 0 ? 3 : -1;
            btnTickSuggested.Visibility = criterion == EMAutoPartCriterion.CAT ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The flag stops SelectionChanged from forcing a layout pass while the data source is
            // being replaced.
            _loadingAssignmentParts = true;
            try { gridAutoPartAssignmentParts.DataSource = _assignmentParts; }
            finally { _loadingAssignmentParts = false; }
            UpdateAssignmentButtons();
        }

        /// <summary>
        /// Refreshes the part list and its changed-row highlights.
        /// </summary>
        private void RefreshAssignmentParts()
        {
            _loadingAssignmentParts = true;
            try { viewAutoPartAssignmentParts.RefreshData(); }
            finally { _loadingAssignmentParts = false; }
        }

        /// <summary>
        /// Enables the save and suggestion actions when nothing is running.
        /// </summary>
        private void UpdateAssignmentButtons()
        {
            // Saving needs a loaded value and no running operation.
            btnSaveAssignments.Enabled = !_busy && _assignmentValue != null;
            btnTickSuggested.Enabled = !_busy && _manufacturerCodeIds.Count > 0;
        }

        /// <summary>
        /// How many of the chosen value's manufacturer codes a part includes.
        /// </summary>
        private string ManufacturerCodesText(EMAutoPart part)
        {
            // The current code is excluded from the stored IDs and counted from the live ticks
            // instead, so unsaved ticks show at once. For example, with 3 manufacturer codes, a
            // part saved with the current code and one other, now unticked, gives 1 + 0 = "1 of
            // 3".
            int other = part.CATCodeIDs.Count(id => id != _assignmentKey.id && _manufacturerCodeIds.Contains(id));
            int total = other + (_assignmentIncluded.Contains(part.ID) ? 1 : 0);
            return $"{total} of {_manufacturerCodeIds.Count}";
        }

        /// <summary>
        /// Lists a part's loaded templates, then summarizes any belonging to
        /// other divisions.
        /// </summary>
        private string UsedInText(EMAutoPart part)
        {
            var names = _templates.Where(t => part.TemplateIDs.Contains(t.ID)).Select(t => t.Name?.Trim()).OrderBy(n => n).ToList();
            // Template IDs with no loaded template are counted, not named. For example, 4 IDs with
            // 3 loaded give "1 template in other divisions".
            int hidden = part.TemplateIDs.Count - names.Count;
            if (hidden > 0) names.Add(hidden == 1 ? "1 template in other divisions" : $"{hidden} templates in other divisions");
            return string.Join(", ", names);
        }

        /// <summary>
        /// Supplies the assignment checkbox, grouping position, calculation
        /// label, manufacturer codes and template names.
        /// </summary>
        private void viewAssignmentParts_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!(e.Row is EMAutoPart part)) return;
            if (e.Column.FieldName == colAssignmentIncludes.FieldName)
            {
                if (e.IsGetData) e.Value = _assignmentIncluded.Contains(part.ID);
                else if (e.IsSetData && _assignmentValue != null)
                {
                    // A tick is stored only while a value is loaded. Anything other than a true
                    // bool clears the tick.
                    if (e.Value is bool include && include) _assignmentIncluded.Add(part.ID);
                    else _assignmentIncluded.Remove(part.ID);
                }
                return;
            }
            if (!e.IsGetData) return;
            // Rank 0 is saved on this value, 1 uses some other value of the criterion, and 2 uses
            // none.
            if (e.Column == colAssignmentSortRank) e.Value = _assignmentSaved.Contains(part.ID) ? 0 : PartKeys(part, _assignmentCriterion).Any() ? 1 : 2;
            else if (e.Column == colAssignmentCalculateFrom) e.Value = CalculateFromLabel(part.CalculateFrom);
            else if (e.Column == colAssignmentManufacturerCodes) e.Value = ManufacturerCodesText(part);
            else if (e.Column == colAssignmentUsedIn) e.Value = UsedInText(part);
        }

        /// <summary>
        /// Refreshes the part list's layout when its selection changes outside
        /// of loading.
        /// </summary>
        private void viewAssignmentParts_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (!_loadingAssignmentParts) viewAutoPartAssignmentParts.LayoutChanged();
        }

        /// <summary>
        /// Marks unsaved checkbox changes until the next save or refresh.
        /// </summary>
        private void viewAssignmentParts_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A row is highlighted only while its tick differs from the saved state. Ticking and
            // unticking again removes the highlight.
            if (viewAutoPartAssignmentParts.GetRow(e.RowHandle) is not EMAutoPart part || _assignmentIncluded.Contains(part.ID) == _assignmentSaved.Contains(part.ID)) return;
            e.Appearance.BackColor = DXSkinColors.FillColors.Warning;
            e.HighPriority = true;
        }

        /// <summary>
        /// Ticks parts already assigned to the same manufacturer through
        /// another of its CAT codes.
        /// </summary>
        private void btnTickSuggested_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A suggestion needs a loaded value and at least one manufacturer code.
            if (_assignmentValue == null || _manufacturerCodeIds.Count == 0) return;
            // Only parts not yet ticked that carry another of the manufacturer's codes are
            // suggested.
            var suggested = _assignmentParts
                .Where(p => !_assignmentIncluded.Contains(p.ID) && p.CATCodeIDs.Any(id => id != _assignmentKey.id && _manufacturerCodeIds.Contains(id)))
                .Select(p => p.ID)
                .ToList();
            if (suggested.Count == 0)
            {
                XtraMessageBox.Show($"No other parts include {_assignmentManufacturer} CAT codes.", "Tick Suggested", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Suggestions are only added as ticks and stay unsaved until the user saves.
            _assignmentIncluded.UnionWith(suggested);
            RefreshAssignmentParts();
        }

        /// <summary>
        /// Saves the loaded value's assignments, skipping duplicate attempts.
        /// </summary>
        private async void btnSaveAssignments_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(() => SaveAssignmentsAsync());
        }

        /// <summary>
        /// Refreshes all editable lists when no save is running.
        /// </summary>
        private async void btnRefreshAssignments_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunExclusiveAsync(RefreshAllAsync);
        }

        /// <summary>
        /// True when checkbox changes are waiting to be saved.
        /// </summary>
        private bool HasUnsavedAssignmentChanges() => _assignmentValue != null && !_assignmentIncluded.SetEquals(_assignmentSaved);

        #endregion
    }
}
