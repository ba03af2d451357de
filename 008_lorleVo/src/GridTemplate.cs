/*
 * Part of a user control that pairs an Infragistics UltraGrid with an UltraToolbarsManager. It
 * keeps the toolbar's state buttons and text boxes in step with the grid layout and reacts to the
 * grid's mouse, key, summary, filter and error events. UpdateGridMenuProps copies layout settings
 * into the tools after each mouse-up, with tool events detached while it does so. The
 * mouse-element handlers record the selectable item under the pointer in CurrentGridElement unless
 * NoElementCheck is set, and entering edit mode detaches those mouse handlers. KeyDown turns the
 * arrow keys and Enter into cell moves that re-enter edit mode, and Ctrl+F opens the find
 * drop-down.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;

namespace lorleVo
{
    public partial class GridTemplate : UserControl
    {
        #region Form Code
        #region Variables and Properties

        #region Interface Methods

        /// <summary>
        /// Explicit values 0 to 2 fix each member's integer, which matters wherever these options
        /// are cast to or from int.
        /// </summary>
        public enum SearchContentEnum
        {
            AnyPartOfField = 0,
            WholeField = 1,
            StartOfField = 2
        }

        /// <summary>
        /// Explicit values 0 to 2 fix each member's integer in the same way as SearchContentEnum.
        /// </summary>
        public enum SearchDirectionEnum
        {
            Down = 0,
            Up = 1,
            All = 2
        }

        #endregion

        #endregion

        /// <summary>
        /// Copies the grid's current layout settings onto the toolbar tools. Each state button's
        /// Checked mirrors one setting, and the two text boxes show the auto-size max lines and the
        /// inter-band spacing as text. MouseUp calls it, so the menu catches up with changes made
        /// directly in the grid.
        /// </summary>
        public void UpdateGridMenuProps()
        {
            // Handlers come off first because setting Checked or Text on a tool raises ToolClick
            // or ToolValueChanged. If they stayed attached, syncing the display would run them as
            // though the user had toggled each option.
            UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
            UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
            // RowFreezing is checked only when fixed rows use the Button indicator; any other
            // FixedRowIndicator value unchecks it.
            if (UltraGrid1.DisplayLayout.Override.FixedRowIndicator == FixedRowIndicator.Button)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"]).Checked = false;
            }
            // Multi-column sorting is checked only for HeaderClickAction.SortMulti; single sorting
            // and the other header actions uncheck it.
            if (grid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["btnMultiColumnSorting"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["btnMultiColumnSorting"]).Checked = false;
            }
            // Grouping is the inverse of GroupByBox.Hidden, so a visible group-by box checks it.
            if (UltraGrid1.DisplayLayout.GroupByBox.Hidden)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Grouping"]).Checked = false;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Grouping"]).Checked = true;
            }
            // Any swapping mode other than NotAllowed counts as on.
            if (UltraGrid1.DisplayLayout.Override.AllowColSwapping == AllowColSwapping.NotAllowed)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnSwapping"]).Checked = false;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnSwapping"]).Checked = true;
            }
            if (Conversions.ToBoolean(UltraGrid1.DisplayLayout.Override.AllowRowSummaries) && UltraGrid1.DisplayLayout.Override.AllowRowSummaries != AllowRowSummaries.False)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Summaries"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Summaries"]).Checked = false;
            }
            // Only an explicit DefaultableBoolean.True checks Filters; Default and False both
            // uncheck it.
            if (UltraGrid1.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Filters"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Filters"]).Checked = false;
            }
            // Card view is read from band 0 only, so the button reflects the top-level band, and
            // Bands[0] must exist when this runs.
            if (UltraGrid1.DisplayLayout.Bands[0].CardView)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["CardView"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["CardView"]).Checked = false;
            }
            // Checked only when the separator setting equals FixedRows exactly.
            if (UltraGrid1.DisplayLayout.Override.SpecialRowSeparator == SpecialRowSeparator.FixedRows)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["FixedRowSeparator"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["FixedRowSeparator"]).Checked = false;
            }
            // Column freezing maps to UseFixedHeaders, the layout-wide switch rather than a
            // per-band one.
            if (UltraGrid1.DisplayLayout.UseFixedHeaders)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnFreezing"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnFreezing"]).Checked = false;
            }
            ((TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text = UltraGrid1.DisplayLayout.Override.RowSizingAutoMaxLines.ToString();
            ((TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text = UltraGrid1.DisplayLayout.InterBandSpacing.ToString();
            // Reattached last, so later user changes to the tools are handled again.
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
        }

        /// <summary>
        /// Records the selectable item under the pointer. While NoElementCheck is true, the last
        /// recorded value is left as it is.
        /// </summary>
        private void UltraGrid1_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (!NoElementCheck)
            {
                CurrentGridElement = e.Element.SelectableItem;
            }
        }

        /// <summary>
        /// Clears the tracked element unless it is frozen, and re-enables AllowDrop on the grid
        /// whatever NoElementCheck says.
        /// </summary>
        private void UltraGrid1_MouseLeave(object sender, EventArgs e)
        {
            if (!NoElementCheck)
            {
                CurrentGridElement = null;
            }
            UltraGrid1.AllowDrop = true;
        }

        /// <summary>
        /// Between two elements the value is null until the next MouseEnterElement sets it again.
        /// </summary>
        private void UltraGrid1_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!NoElementCheck)
            {
                CurrentGridElement = null;
            }
        }

        /// <summary>
        /// The setter only stores the value in _Analysis; it refreshes no grid or menu state.
        /// </summary>
        public bool IsAnalysis
        {
            get
            {
                return _Analysis;
            }
            set
            {
                _Analysis = value;
            }
        }

        /// <summary>
        /// Copies the selected entry's text into the caption box only when the combo value's exact
        /// type is UltraGridColumn. A null value or any other type, including a subclass, returns
        /// early and leaves the box unchanged.
        /// </summary>
        private void cboCaptionList_ValueChanged(object sender, EventArgs e)
        {
            if (cboCaptionList.Value == null)
                return;
            if (cboCaptionList.Value.GetType() != typeof(UltraGridColumn))
                return;
            // TextChanged is detached while the box is filled, so loading the current caption is
            // not handled as a user edit. It is reattached after focus moves.
            txtCaptionText.TextChanged -= txtCaptionText_TextChanged;
            txtCaptionText.Text = cboCaptionList.Text;
            txtCaptionText.Focus();
            txtCaptionText.TextChanged += txtCaptionText_TextChanged;
        }

        private void UltraGrid1_SelectionDrag(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Gives a default display format to summaries that have none. The source column's format
        /// picks a currency or percent pattern, and the value is right-aligned. Once DisplayFormat
        /// is set, later changes to that summary skip this block.
        /// </summary>
        private void UltraGrid1_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            if (e.SummaryValue.SummarySettings.DisplayFormat == null)
            {
                SummaryType c;
                SummaryType v = e.SummaryValue.SummarySettings.SummaryType;
                c = v;
                // Selects summary types whose integer value is 3 or less, plus Formula, which is
                // tested on its own.
                if (Conversions.ToInteger(c) <= 3 || c == SummaryType.Formula)
                {
                    string d;
                    // A null column format becomes an empty string, which matches no case, so only
                    // the alignment changes.
                    var iplt = e.SummaryValue.SummarySettings.SourceColumn.Format ?? "";
                    d = iplt;
                    switch (d ?? "")
                    {
                        // Both cases of the currency specifier map to a fixed pattern with a
                        // literal dollar sign. For example, 1234.5 shows as $1,234.50 under a
                        // culture that uses comma grouping and point decimals, and the symbol does
                        // not follow the culture's currency.
                        case "c":
                        case "C":
                            {
                                e.SummaryValue.SummarySettings.DisplayFormat = "{0:$##,##0.00}";
                                break;
                            }

                        // The % custom specifier multiplies by 100, so a stored 0.125 shows as
                        // 12.50%.
                        case "p":
                        case "P":
                            {
                                e.SummaryValue.SummarySettings.DisplayFormat = "{0:##,##0.00%}";
                                break;
                            }
                    }
                    e.SummaryValue.SummarySettings.Appearance.TextHAlign = HAlign.Right;
                }
            }
        }

        private void qryText_TextChanged(object sender, EventArgs e)
        {
            if (qryText.TextLength > 0)
            {
                UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
            }
            else
            {
                UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the toolbar state after each mouse release, since clicks and drags in the grid
        /// can change the settings the menu mirrors.
        /// </summary>
        private void UltraGrid1_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateGridMenuProps();
        }

        /// <summary>
        /// F12 flips the toolbar at index 1 and then updates UltraButton2's image to match.
        /// PreviewKeyDown runs before KeyDown for the same key.
        /// </summary>
        private void UltraGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                if (UltraToolbarsManager1.Toolbars[1].Visible == false)
                {
                    UltraToolbarsManager1.Toolbars[1].Visible = true;
                }
                else
                {
                    UltraToolbarsManager1.Toolbars[1].Visible = false;
                }
                SetButtonState();
            }
        }

        /// <summary>
        /// Once a cell starts editing, this stops pointer tracking and the MouseUp menu refresh, so
        /// moving the mouse during an edit no longer changes CurrentGridElement. Removing a handler
        /// that is not attached has no effect.
        /// </summary>
        private void UltraGrid1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            UltraGrid1.MouseEnterElement -= UltraGrid1_MouseEnterElement;
            UltraGrid1.MouseLeave -= UltraGrid1_MouseLeave;
            UltraGrid1.MouseDown -= UltraGrid1_MouseDown;
            UltraGrid1.MouseUp -= UltraGrid1_MouseUp;
        }

        /// <summary>
        /// Makes sure there is an active row, then handles Ctrl+F and Alt+E. While EditSwitch is
        /// false, it takes over the arrow keys and Enter so that each move keeps the user typing in
        /// the new cell.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // With no active row and at least one row, the first row becomes active; in an empty
            // grid ActiveRow stays null.
            if (UltraGrid1.ActiveRow is null)
            {
                if (UltraGrid1.Rows.Count > 0)
                {
                    UltraGrid1.ActiveRow = UltraGrid1.GetRow(ChildRow.First);
                }
            }
            // Shows the New Grid Options toolbar, drops down its find container and selects all of
            // the existing criteria, so typing replaces them.
            if (e.Control && e.KeyCode == Keys.F)
            {
                var toolbar = UltraToolbarsManager1.Toolbars["New Grid Options"];
                toolbar.Visible = true;
                var findFilter = (PopupControlContainerTool)toolbar.Tools["btnFindInGrid"];
                findFilter.DropDown();
                txtCriteria.Focus();
                txtCriteria.SelectionStart = 0;
                txtCriteria.SelectionLength = txtCriteria.TextLength;
            }
            else
            {
                // Alt+E toggles EditSwitch; while it is true the key handling below is skipped and
                // the grid's own navigation applies. The toggle does not return, but E matches
                // none of the cases below.
                if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (EditSwitch == true)
                    {
                        EditSwitch = false;
                    }
                    else
                    {
                        EditSwitch = true;
                    }
                }
                // A data row with no active cell gets its third cell, index 2, as the active cell.
                // Rows with fewer than three cells, and rows that are not data rows, stay without
                // one.
                if (UltraGrid1.ActiveCell is null && UltraGrid1.ActiveRow is object && (UltraGrid1.ActiveRow.IsDataRow && !(UltraGrid1.ActiveRow.Cells.Count < 3)))
                {
                    UltraGrid1.ActiveCell = UltraGrid1.ActiveRow.Cells[2];
                }
                if (UltraGrid1.ActiveCell is object & EditSwitch == false)
                {
                    // KeyValue holds standard virtual-key codes: 38 Up, 40 Down, 39 Right, 37 Left
                    // and 13 Enter. Each case leaves edit mode, moves, and marks the key handled
                    // and suppressed so it is not processed a second time, then re-enters edit
                    // mode when the new cell allows it.
                    switch (e.KeyValue)
                    {
                        case 38:
                            {
                                // Edit mode is left first so the editor closes before the active
                                // cell changes.
                                if (UltraGrid1.ActiveCell.IsInEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                                UltraGrid1.PerformAction(UltraGridAction.AboveCell);
                                e.Handled = true;
                                if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                                e.SuppressKeyPress = true;
                                break;
                            }

                        case 40:
                            {
                                if (UltraGrid1.ActiveCell.IsInEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                                UltraGrid1.PerformAction(UltraGridAction.BelowCell);
                                e.Handled = true;
                                // After BelowCell, Down checks ActiveCell for null before testing
                                // CanEnterEditMode; Up, Right and Left make no such check.
                                if (UltraGrid1.ActiveCell is object)
                                {
                                    if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                        UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                                }
                                e.SuppressKeyPress = true;
                                break;
                            }

                        case 39:
                            {
                                if (UltraGrid1.ActiveCell.IsInEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                                // Right moves in tab order rather than strictly to the cell on the
                                // right.
                                UltraGrid1.PerformAction(UltraGridAction.NextCellByTab);
                                e.Handled = true;
                                if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                                e.SuppressKeyPress = true;
                                break;
                            }

                        case 37:
                            {
                                if (UltraGrid1.ActiveCell.IsInEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                                UltraGrid1.PerformAction(UltraGridAction.PrevCellByTab);
                                e.Handled = true;
                                if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                                e.SuppressKeyPress = true;
                                break;
                            }

                        // Enter behaves exactly like Down, moving to the cell below instead of
                        // taking the grid's default Enter action.
                        case 13:
                            {
                                if (UltraGrid1.ActiveCell.IsInEditMode)
                                    UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                                UltraGrid1.PerformAction(UltraGridAction.BelowCell);
                                e.Handled = true;
                                if (UltraGrid1.ActiveCell is object)
                                {
                                    if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                        UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                                }
                                e.SuppressKeyPress = true;
                                break;
                            }
                    }
                }
            }
        }

        private void UltraGrid1_Error(object sender, ErrorEventArgs e)
        {
            // Grid errors are cancelled, so the grid shows no error dialog of its own; the error
            // text is shown in a message box instead.
            e.Cancel = true;
            // Written to the trace listeners first, so the text is recorded before the modal box
            // waits for the user.
            System.Diagnostics.Trace.WriteLine(e.ErrorText);
            MessageBox.Show(this, e.ErrorText, "Grid Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Does the same toggle as F12 from a button, and SetButtonState then swaps the button
        /// image.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (UltraToolbarsManager1.Toolbars[1].Visible == true)
            {
                UltraToolbarsManager1.Toolbars[1].Visible = false;
            }
            else
            {
                UltraToolbarsManager1.Toolbars[1].Visible = true;
            }
            SetButtonState();
        }
        /// <summary>
        /// Shows ToolbarOn or ToolbarOff as the button background, depending on whether toolbar 1
        /// is visible. Both toggles call it after changing visibility, and any new toggle must do
        /// the same.
        /// </summary>
        public void SetButtonState()
        {
            if (UltraToolbarsManager1.Toolbars[1].Visible == true)
            {
                UltraButton2.Appearance.ImageBackground = ToolbarOn;
            }
            else
            {
                UltraButton2.Appearance.ImageBackground = ToolbarOff;
            }
        }

        /// <summary>
        /// Clearing the layout name enables sButton and disables dButton when it exists. A
        /// non-empty name changes neither button.
        /// </summary>
        private void cboLayouts_TextChanged(object sender, EventArgs e)
        {
            if (cboLayouts.TextLength == 0)
            {
                sButton.Enabled = true;
                if (dButton is object)
                {
                    dButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Enter in the criteria box clicks UltraButton1 only when there is text; on an empty box
        /// it does nothing.
        /// </summary>
        private void txtCriteria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCriteria.TextLength > 0)
                {
                    UltraButton1.PerformClick();
                }
            }
        }

        /// <summary>
        /// After any filter change, walks every condition on band 0's column filters; the filters
        /// of child bands are not visited.
        /// </summary>
        private void UltraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            var gridSender = (UltraGrid)sender;
            foreach (ColumnFilter colfilter in gridSender.DisplayLayout.Bands[0].ColumnFilters)
            {
                foreach (Infragistics.Win.UltraWinGrid.FilterCondition flt in colfilter.FilterConditions)
                {
                    // Only string compare values are converted. Null and already typed values are
                    // skipped, so a condition converted earlier is not parsed again.
                    if (flt.CompareValue != null && flt.CompareValue.GetType() == typeof(string))
                    {
                        // Typed filter text arrives as a string. Converting it to the column's
                        // data type makes the condition compare typed values, so that "10" against
                        // an integer column is treated as the number 10. Parsing follows the
                        // current UI culture, so decimal and date separators depend on the user's
                        // language settings. Text that cannot be parsed, or a column type that
                        // does not implement IConvertible, leaves the compare value as the typed
                        // string.
                        try
                        {
                            flt.CompareValue = Convert.ChangeType(flt.CompareValue, flt.Column.DataType, System.Globalization.CultureInfo.CurrentUICulture);
                        }
                        catch (FormatException)
                        {
                        }
                        catch (InvalidCastException)
                        {
                        }
                        catch (OverflowException)
                        {
                        }
                    }
                }
            }
        }

        #endregion
    }
}
