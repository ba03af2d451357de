/*
 * Locks grid rows tied to ordered parts and prunes hierarchy filters from grid criteria, alongside
 * helpers for tax updates, closing checks, discount parsing and dock panel header images.
 * ApplyOrderLocksFromParts works out which option, phase, BOM and part IDs have ordered parts and
 * hands each set to AttachOrderLocker, which hooks a GridView's editor and cell-style events. The
 * handlers are stored per grid so that DetachOrderLocker and ClearOrderLocks can remove the same
 * delegate instances later. ClearHierarchyFilters strips OptionID, PhaseID and BOMID conditions
 * from the active filter by walking the criteria tree with RemoveCriteriaForFields and
 * ContainsRemovedField.
 */
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik;

public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// A part counts as ordered when its OrderID is above zero, and a null OrderID fails that test.
    /// An option, phase or BOM is locked as soon as any one of its parts is ordered, so one ordered
    /// part locks its whole chain of parents.
    /// </summary>
    private void ApplyOrderLocksFromParts()
    {
        // Which option/phase/bom IDs participate in *ordering* based on current parts
        var lockedOptionIds = BOMWorkspace.Parts.Where(p => p.OrderID > 0).Select(p => p.OptionID).Distinct().ToHashSet();
        var lockedPhaseIds = BOMWorkspace.Parts.Where(p => p.OrderID > 0).Select(p => p.PhaseID).Distinct().ToHashSet();
        var lockedBomIds = BOMWorkspace.Parts.Where(p => p.OrderID > 0).Select(p => p.BOMID).Distinct().ToHashSet();
        // LockedPartIDs is replaced with a new set on each call, and the parts grid handler
        // captures this instance, so ClearOrderLocks clearing it also unlocks rows for a handler
        // that is still attached.
        LockedPartIDs = BOMWorkspace.Parts.Where(p => p.OrderID > 0).Select(p => p.ID).Distinct().ToHashSet();   

        // Attach handlers
        AttachOrderLocker<EMOption>(viewBOMOptions, lockedOptionIds, o => o.ID);
        AttachOrderLocker<EMPhase>(viewBOMPhases, lockedPhaseIds, p => p.ID);
        AttachOrderLocker<EMBillOfMaterials>(viewBOMBOMs, lockedBomIds, b => b.ID);
        AttachOrderLocker<EMPart>(viewBOMParts, LockedPartIDs, p => p.ID);
        BOMWorkspace.OrderedPartsLocked = true;

        // Refreshing makes the grids redraw so the new cell styles take effect at once.
        RefreshGridDataSources();
    }

    /// <summary>
    /// Detaching before clearing LockedPartIDs means no handler reads the set while it is being
    /// emptied.
    /// </summary>
    private void ClearOrderLocks()
    {
        DetachOrderLocker(viewBOMOptions);
        DetachOrderLocker(viewBOMPhases);
        DetachOrderLocker(viewBOMBOMs);
        DetachOrderLocker(viewBOMParts);

        LockedPartIDs.Clear();
        BOMWorkspace.OrderedPartsLocked = false;

        RefreshGridDataSources();
    }

    /// <summary>
    /// Each handler closes over lockedIds and idSelector, so it tests rows against the set passed
    /// here, which is read at event time rather than copied.
    /// </summary>
    private void AttachOrderLocker<T>(GridView grid, HashSet<int> lockedIds, Func<T, int> idSelector) where T : class
    {
        // Detaching first keeps repeated calls from stacking a second pair of handlers on the same
        // grid.
        DetachOrderLocker(grid);

        // Stop focus/selection from toggling Locked
        grid.OptionsBehavior.Editable = true;

        // 1) Block editing for locked rows
        CancelEventHandler editCancel = (s, e) =>
        {
            var lv = s as GridView;
            if (lv is null)
            {
                return;
            }

            // The row under the mouse is used first; if the pointer is not over a row, the focused
            // row is checked instead, which covers editors opened from the keyboard.
            var h = lv.CalcHitInfo(lv.GridControl.PointToClient(Control.MousePosition));

            var rowHandle = h.RowHandle != GridControl.InvalidRowHandle ? h.RowHandle : lv.FocusedRowHandle;

            if (rowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            var row = lv.GetRow(rowHandle) as T;
            if (row == null)
            {
                return;
            }

            // Cancelling ShowingEditor keeps the editor from opening, so every cell of a locked
            // row stays read-only while other rows remain editable.
            if (lockedIds.Contains(idSelector(row)))
            {
                e.Cancel = true;
            }
        };

        // The skin is read once, when the handlers are attached, so a later skin change is seen
        // only after the next attach.
        bool isDark = FrameHelper.IsDarkSkin(UserLookAndFeel.Default.ActiveLookAndFeel);

        // 2) Gray out the Locked column cells for locked rows
        RowCellStyleEventHandler rowStyle = (s, e) =>
        {
            // Only the Locked column is restyled, and negative handles such as group rows are
            // skipped.
            if (e.Column.FieldName != "Locked" || e.RowHandle < 0)
            {
                return;
            }

            var lv = s as GridView;
            var row = lv?.GetRow(e.RowHandle) as T;
            if (row == null)
            {
                return;
            }
            // Locked rows get WhiteSmoke; other rows get WhiteSmoke on a dark skin and Black
            // otherwise.
            e.Appearance.ForeColor = lockedIds.Contains(idSelector(row)) ? Color.WhiteSmoke : (isDark ? Color.WhiteSmoke : Color.Black);
        };

        grid.ShowingEditor += editCancel;
        grid.RowCellStyle += rowStyle;

        // The delegates are kept per grid because a lambda can only be unsubscribed through the
        // same instance that was added.
        _lockEditHandlers[grid] = editCancel;
        _lockStyleHandlers[grid] = rowStyle;
    }

    private void DetachOrderLocker(GridView grid)
    {
        if (_lockEditHandlers.TryGetValue(grid, out var edit))
        {
            grid.ShowingEditor -= edit;
            _lockEditHandlers.Remove(grid);
        }

        if (_lockStyleHandlers.TryGetValue(grid, out var style))
        {
            grid.RowCellStyle -= style;
            _lockStyleHandlers.Remove(grid);
        }
    }

    /// <summary>
    /// Method to add spacing based on where the proper casing is
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public string SpaceBasedOnProperCasing(string s)
    {
        // Add spaces before uppercase letters (except the first character)
        if (string.IsNullOrWhiteSpace(s))
        {
            return s;
        }

        // Example: "PartID_Number" becomes "Part ID_Number" here, and the underscore step below
        // gives "Part ID Number"; null or whitespace input is returned unchanged.
        string result = System.Text.RegularExpressions.Regex.Replace(s, "([a-z0-9])([A-Z])", "$1 $2");

        // Add spaces between consecutive uppercase letters followed by lowercase
        result = System.Text.RegularExpressions.Regex.Replace(result, "([A-Z])([A-Z][a-z])", "$1 $2");

        // Replace underscores and hyphens with spaces
        result = result.Replace('_', ' ').Replace('-', ' ');

        // Remove extra spaces
        result = System.Text.RegularExpressions.Regex.Replace(result, @"\s+", " ").Trim();

        return result;
    }

    private bool CheckIfOrdered(List<EMPart> parts)
    {
        // Returns true only after showing the message, so callers can abort a delete simply by
        // testing the result.
        if (parts == null || parts.Count == 0)
        {
            return false;
        }

        // Only select non-null values
        var distinctOrderIds = parts
            .Where(p => p.OrderID != null)
            .Select(p => p.OrderID.Value)
            .Distinct()
            .ToArray()!;

        if (distinctOrderIds.Length == 0)
        {
            return false;
        }

        // Distinct order IDs are listed once each, so parts on orders 12, 12 and 15 report "12,
        // 15".
        string formattedList = string.Join(", ", distinctOrderIds);
        XtraMessageBox.Show($"Delete aborted as there are items items that have been processed on Order(s) {formattedList}.\nPlease delete the items from these orders before attempting to delete.");
        return true;
    }

    public async Task ReApplyTaxes()
    {
        // The loading panel is shown before the prompt and hidden in finally, so it clears whether
        // the update succeeds or fails.
        viewBOMParts.LoadingPanelVisible = true;
        try
        {
            var updateOrdered = false;
            if (XtraMessageBox.Show("Would you like to update the tax on all ordered parts as well?", "Update Ordered Parts",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                updateOrdered = true;

            // The Yes/No answer decides whether parts already on an order are included in the tax
            // update.
            await BOMWorkspace.UpdateTaxOnAllParts(updateOrdered);
            RefreshGridDataSources();
        }
        catch (Exception ex)
        {
            // The failure is rethrown as a new Exception that carries only the original message
            // text.
            throw new Exception("Error occured in ctlBOMParts - ReApplyTaxes:\n" + ex.Message);
        }
        finally
        {
            viewBOMParts.LoadingPanelVisible = false;
        }
    }

    public void RefreshGridDataSources()
    {
        viewBOMParts.RefreshData();
        viewBOMBOMs.RefreshData();
        viewBOMPhases.RefreshData();
        viewBOMOptions.RefreshData();
    }

    public async Task<bool> TryClose()
    {
        // Waits only once, for one second, on this thread, so the answer is ready before the tab's
        // closing event returns. Parts still loading after that are treated like any others in the
        // checks below.
        if (BOMWorkspace.Parts.Any(p => p.CalculatedStackedDiscountStatus == "Loading..."))
            Task.Delay(1000).Wait();

        // The stacked discount error prompt is skipped when the BOM is referenced by an order.
        if (!BOMWorkspace.ReferencedByOrder && BOMWorkspace.Parts.Any(p => p.CalculatedStackedDiscountStatus == "Error"))
        {
            var result = XtraMessageBox.Show("There was an error calculating the stacked discount for: \n\n" +
                                            string.Join("\n", BOMWorkspace.Parts
                                                .Where(p => p.CalculatedStackedDiscountStatus == "Error")
                                                .Select(p => p.Description)) + "\n\n" +
                                            "Please review these parts on closure.\n" +
                                            "Do you want to continue?",
                                            "Stacked Discount Errors",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning);

            if (result == DialogResult.No)
            {
                return false;
            }
        }

        // ensure final discount calculation push
        if (BOMWorkspace.CalculateFinalDiscountsManual() == false)
        {
            var result = XtraMessageBox.Show("Discount validation failed, Do you want to review the BOM?",
                                            "Stacked Discount Issues",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                // Answering Yes means the user wants to review, so closing is refused by returning
                // false.
                return false;
            }
        }

        return true;
    }

    private decimal CalculateStackedDiscount(string stackedDiscount)
    {
        // Returns a fraction between 0 and 1 rather than a percent, rounded to five places.
        if (string.IsNullOrWhiteSpace(stackedDiscount)) return 0.0m;

        // A slash, a backslash or a comma selects the stacked path, so "50\10" and "50,10" stack
        // like "50/10". A comma stacks only where it is not the decimal separator.
        if (stackedDiscount.Contains("/") || stackedDiscount.Contains("\\") || (stackedDiscount.Contains(",") && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator != ","))
        {
            string cleaned = stackedDiscount.Trim().Trim('"', '\'')
                                .Replace("\\", "/")
                                .Replace(",", "/")
                                .Replace("%", "");

            // Commas were already turned into slashes above, so each match here is a whole number
            // or a number with a point decimal.
            var matches = System.Text.RegularExpressions.Regex.Matches(cleaned, @"\d+(?:[.,]\d+)?");
            if (matches.Count == 0) return 0.0m;

            decimal remaining = 1.0m;

            foreach (System.Text.RegularExpressions.Match match in matches)
            {
                string normalized = match.Value.Replace(',', '.');

                if (!decimal.TryParse(normalized, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val)) continue;

                // A value of 1 or less is taken as a fraction already; anything larger is a
                // percent, so 50 becomes 0.5 and 0.5 stays 0.5.
                decimal fraction = val <= 1.0m ? val : val / 100.0m;

                // If it's a single standalone number, ignore /
                if (matches.Count == 1 && val <= 1.0m)
                {
                    // A lone fraction such as "0.2/" returns 0.2 directly, while a lone percent
                    // such as "15/" falls through and gives 1 - 0.85 = 0.15.
                    return Math.Round(fraction, 5);
                }

                // Discounts compound instead of adding: "50/10" leaves 0.5 × 0.9 = 0.45 of the
                // price, so the total is 0.55.
                remaining *= (1.0m - fraction);
            }

            decimal total = 1.0m - remaining;
            return Math.Round(total, 5);
        }
        else
        {
            // Single numeric input
            if (decimal.TryParse(stackedDiscount, out decimal val))
            {
                // This path parses with the current culture, so "25" gives 0.25 and "0.3" gives
                // 0.3 under a culture that uses a point decimal.
                decimal fraction = val > 1.0m ? val / 100.0m : val;
                return Math.Round(fraction, 5);
            }
            return 0.0m;
        }
    }


    private static string ? Truncate(string? s, int maxLength)
    {
        // Null, whitespace or a non-positive limit return the input as it came, untrimmed;
        // otherwise "  abc  " with limit 2 trims and then cuts to "ab".
        if (string.IsNullOrWhiteSpace(s) || maxLength <= 0) return s;
        s = s.Trim();
        return s.Length <= maxLength ? s : s.Substring(0, maxLength);
    }

    // Helper to update panels and buttons
    private void UpdatePanelButtonImages(DockPanel activePanel)
    {
        // Exactly one of the four panels is marked active, and the others are switched to their
        // inactive images.
        SetPanelButtonsActiveState(OptionsDockPanel, activePanel == OptionsDockPanel);
        SetPanelButtonsActiveState(PhasesDockPanel, activePanel == PhasesDockPanel);
        SetPanelButtonsActiveState(BOMsDockPanel, activePanel == BOMsDockPanel);
        SetPanelButtonsActiveState(PartsDockPanel, activePanel == PartsDockPanel);
    }

    private void SetPanelButtonsActiveState(DockPanel panel, bool isActive)
    {
        if (panel == null) return;

        foreach (CustomHeaderButton btn in panel.CustomHeaderButtons)
        {
            // Images are chosen by the button's caption text, and captions with no mapping keep
            // their current image.
            var svg = GetHeaderButtonSvg(btn.Caption, isActive);
            if (svg != null)
            {
                btn.ImageOptions.SvgImage = svg;
                // Colorization is turned off so the SVG shows its own colors, not ones tinted by
                // the skin.
                btn.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.None;
            }
        }
    }

    private SvgImage? GetHeaderButtonSvg(object tag, bool isActive)
    {
        switch (tag?.ToString())
        {
            case "":
                return isActive ? svgImageCollection1["FullscreenActive"] : svgImageCollection1["FullscreenInactive"];
            case "Accept Changes":
                return isActive ? svgImageCollection1["SaveActive"] : svgImageCollection1["SaveInactive"];
            case "Edit Sort":
                return isActive ? svgImageCollection1["EditActive"] : svgImageCollection1["EditInactive"];
            case "Cancel":
                return isActive ? svgImageCollection1["ActiveInactiveCancel"] : svgImageCollection1["ActiveInactiveCancel"];
            default:
                return null;
        }
    }

    private void Workspace_PartsChanged(object sender, EventArgs e)
    {
        // Parts are shown for the narrowest level that has a selection: selected BOMs first, then
        // phases, and otherwise options.
        var selBom = GetSelectedDataRows<EMBillOfMaterials>(viewBOMBOMs);   // returns List<EMBillOfMaterials>
        var selPha = GetSelectedDataRows<EMPhase>(viewBOMPhases);           // returns List<EMPhase>
        var selOpt = GetSelectedDataRows<EMOption>(viewBOMOptions);         // returns List<EMOption>

        if (selBom.Any())
            gridBOMParts.DataSource = BOMWorkspace.GetPartsForBOMs(selBom);
        else if (selPha.Any())
            gridBOMParts.DataSource = BOMWorkspace.GetPartsForPhases(selPha);
        else
            gridBOMParts.DataSource = BOMWorkspace.GetPartsForOptions(selOpt);
    }


    private void Workspace_PartQuantitiesChanged(object sender, EventArgs e)
    {
        // Quantity changes only need the existing rows redrawn, not a new data source.
        RefreshGridDataSources();
    }

    private void Workspace_ManualAssociatedPartsNeeded(object sender, EMBOMWorkspace.ManualAssociatedPartsNeededEventArgs e)
    {
        // The associated parts named by the workspace event are offered in a tool window titled
        // with the option's name.
        var ctl = new ctlManuallyAddAssociatedParts(this, e.ManualAddList);
        subs.AddDXToolWindow(ctl, "Add Associated Parts to Option " + e.OptionName);
    }

    private void ClearHierarchyFilters(object s)
    {
        if (s == null || !(s is GridView)) return;
        // The flag stops nested calls while this one runs, such as from filter-change events
        // raised by the edits below.
        if (clearingHierarchyFilters) return;

        GridView? master = s as GridView;

        clearingHierarchyFilters = true;

        // BeginUpdate batches the column and criteria changes so the grid refilters once, at
        // EndUpdate.
        master.BeginUpdate();
        try
        {
            // Remove the per-column filter UI
            var fieldsToClear = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "OptionID", "PhaseID", "BOMID" };

            foreach (var fieldName in fieldsToClear)
            {
                var col = master.Columns.ColumnByFieldName(fieldName);
                if (col != null)
                    col.ClearFilter();
            }

            // Remove any criteria aimed at those fields
            var updated = RemoveCriteriaForFields(master.ActiveFilterCriteria, fieldsToClear);
            // Conditions on other fields survive, so "[OptionID] = 3 AND [Qty] > 0" becomes "[Qty]
            // > 0".
            master.ActiveFilterCriteria = updated;
        }
        finally
        {
            master.EndUpdate();
            clearingHierarchyFilters = false;
        }
    }

    private CriteriaOperator? RemoveCriteriaForFields(CriteriaOperator? criteria, HashSet<string> fieldsToRemove)
    {
        if (criteria is null) return null;

        switch (criteria)
        {
            // Each operand is pruned in turn; when none survive the group disappears, and when one
            // survives it replaces the group, so no one-member AND or OR is left.
            case GroupOperator g:
                {
                    var kept = g.Operands
                        .Select(op => RemoveCriteriaForFields(op, fieldsToRemove))
                        .Where(op => op != null)
                        .ToList()!;

                    if (kept.Count == 0) return null;
                    if (kept.Count == 1) return kept[0];
                    return new GroupOperator(g.OperatorType, kept!);
                }

            case UnaryOperator u:
                {
                    // If the operand is removed, the wrapper goes too, so "NOT [BOMID] = 5" is
                    // dropped entirely.
                    var inner = RemoveCriteriaForFields(u.Operand, fieldsToRemove);
                    if (inner is null) return null;
                    return new UnaryOperator(u.OperatorType, inner);
                }

            case BinaryOperator b:
                {
                    // A comparison is dropped as a whole if either side refers to a removed field,
                    // even deep inside an expression.
                    if (ContainsRemovedField(b.LeftOperand, fieldsToRemove) ||
                        ContainsRemovedField(b.RightOperand, fieldsToRemove))
                        return null;
                    return b;
                }

            case InOperator i:
                {
                    // Only the tested expression is checked here, not the list of values.
                    if (ContainsRemovedField(i.LeftOperand, fieldsToRemove)) return null;
                    return i;
                }

            case BetweenOperator t:
                {
                    if (ContainsRemovedField(t.TestExpression, fieldsToRemove))
                        return null;
                    return t;
                }

            case FunctionOperator f:
                {
                    bool removed = f.Operands.Any(op => ContainsRemovedField(op, fieldsToRemove));
                    if (removed) return null;
                    return f;
                }

            // Operator types not handled above are kept unchanged.
            default:
                return criteria;
        }
    }

    private bool ContainsRemovedField(CriteriaOperator? op, HashSet<string> fieldsToRemove)
    {
        switch (op)
        {
            case null:
                return false;

            case OperandProperty prop:
                // Only property references decide the result; constants and values fall to the
                // default case and count as not referring to a field.
                return fieldsToRemove.Contains(prop.PropertyName);

            case GroupOperator g:
                return g.Operands.Any(x => ContainsRemovedField(x, fieldsToRemove));

            case UnaryOperator u:
                return ContainsRemovedField(u.Operand, fieldsToRemove);

            case BinaryOperator b:
                return ContainsRemovedField(b.LeftOperand, fieldsToRemove) ||
                       ContainsRemovedField(b.RightOperand, fieldsToRemove);

            case InOperator i:
                return ContainsRemovedField(i.LeftOperand, fieldsToRemove) ||
                       i.Operands.Any(x => ContainsRemovedField(x, fieldsToRemove));

            case BetweenOperator t:
                return ContainsRemovedField(t.TestExpression, fieldsToRemove) ||
                       ContainsRemovedField(t.BeginExpression, fieldsToRemove) ||
                       ContainsRemovedField(t.EndExpression, fieldsToRemove);

            case FunctionOperator f:
                return f.Operands.Any(x => ContainsRemovedField(x, fieldsToRemove));

            default:
                return false;
        }
    }
}
