/*
 * Event handlers for the grid user control: tracking of the hovered grid element, caption editing,
 * summary formatting, refresh-button state, row reselection, toolbar toggling, arrow and Enter key
 * navigation, filter value typing and error suppression. The handlers share form state such as
 * NoElementCheck, CurrentGridElement, cMode, currentRow and _Analysis. Entering edit mode detaches
 * the mouse handlers, so while a cell is edited, hover tracking and MouseUp reselection do not
 * run.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace evneNix
{
    public partial class GridTemplate : UserControl
    {
        /// <summary>
        /// Search direction choices: Down, Up, or All.
        /// </summary>
        public enum SearchDirectionEnum
        {
            Down,
            Up,
            All
        }

        /// <summary>
        /// How a search term must match a field: anywhere in it, the whole field, or its start.
        /// </summary>
        public enum SearchContentEnum
        {
            AnyPartOfField,
            WholeField,
            StartOfField
        }

        /// <summary>
        /// Leaving the grid clears the hovered element unless NoElementCheck is set, and always
        /// re-enables dropping onto the grid.
        /// </summary>
        private void UltraGrid1_MouseLeave(object sender, EventArgs e)
        {
            if (!NoElementCheck)
                CurrentGridElement = null;
            UltraGrid1.AllowDrop = true;
        }

        /// <summary>
        /// Same hover reset as MouseLeave, applied when the pointer leaves a single element inside
        /// the grid, but without touching AllowDrop.
        /// </summary>
        private void UltraGrid1_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!NoElementCheck)
                CurrentGridElement = null;
        }

        /// <summary>
        /// Plain wrapper over _Analysis with no validation or side effects.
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

        private void cboCaptionList_ValueChanged(object sender, EventArgs e)
        {
            if (cboCaptionList.Value is null)
                return;
            // Exact type comparison, so only a value whose runtime type is UltraGridColumn itself
            // passes, not a derived type.
            if (cboCaptionList.Value.GetType() != typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn))
                return;
            // The handler is detached so that copying the caption into the text box does not fire
            // txtCaptionText_TextChanged. It is reattached after focus moves.
            txtCaptionText.TextChanged -= new EventHandler(txtCaptionText_TextChanged);
            txtCaptionText.Text = cboCaptionList.Text;
            txtCaptionText.Focus();
            txtCaptionText.TextChanged += new EventHandler(txtCaptionText_TextChanged);
        }

        /// <summary>
        /// Fills in a display format only when none is set yet, and only for the five aggregate
        /// summary types.
        /// </summary>
        private void UltraGrid1_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            if (e.SummaryValue.SummarySettings.DisplayFormat is null)
            {
                SummaryType m = e.SummaryValue.SummarySettings.SummaryType;
                switch (m)
                {
                    case SummaryType.Average:
                    case SummaryType.Count:
                    case SummaryType.Maximum:
                    case SummaryType.Minimum:
                    case SummaryType.Sum:
                        {
                            // A null column Format becomes "" and matches no case, so the summary
                            // keeps no format but is still right-aligned below.
                            switch (e.SummaryValue.SummarySettings.SourceColumn.Format ?? "")
                            {
                                case "c":
                                case "C":
                                    {
                                        // Currency source columns show, for example, 1234.5 as
                                        // $1,234.50.
                                        e.SummaryValue.SummarySettings.DisplayFormat = "{0:$##,##0.00}";
                                        break;
                                    }

                                case "p":
                                case "P":
                                    {
                                        // The % specifier multiplies by 100, so a summary of 0.125
                                        // shows as 12.50%.
                                        e.SummaryValue.SummarySettings.DisplayFormat = "{0:##,##0.00%}";
                                        break;
                                    }
                            }
                            // Alignment is set for every aggregate type, whether or not a format
                            // was chosen above.
                            e.SummaryValue.SummarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        }
                }
            }
        }

        private void qryText_TextChanged(object sender, EventArgs e)
        {
            // Both branches enable the refresh button, so it ends up enabled whether or not the
            // query text is empty.
            if (qryText.TextLength > 0)
            {
                UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
            }
            else
            {
                UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
            }
        }

        private void UltraGrid1_MouseUp(object sender, MouseEventArgs e)
        {
            // When cMode is off and a click has left no row selected, the last known currentRow is
            // selected again, so a row stays selected after the click.
            if (!cMode)
            {
                if (UltraGrid1.Selected.Rows.Count == 0)
                {
                    if (currentRow is not null)
                        UltraGrid1.Selected.Rows.Add(currentRow);
                }
            }
            // Runs on every mouse-up, in either mode, so menu state follows the selection.
            UpdateGridMenuProps();
        }
        private void UltraGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F12 toggles the visibility of the toolbar at index 1 in the manager's collection.
            // All other keys are ignored here.
            if (e.KeyCode == Keys.F12)
            {
                if (!UltraToolbarsManager1.Toolbars[1].Visible)
                {
                    UltraToolbarsManager1.Toolbars[1].Visible = true;
                }
                else
                {
                    UltraToolbarsManager1.Toolbars[1].Visible = false;
                }
            }
        }

        /// <summary>
        /// Detaches the four mouse handlers when a cell enters edit mode, so hovering and clicking
        /// inside the editor do not reset the hovered element or reselect rows. Removing a handler
        /// that is not attached has no effect.
        /// </summary>
        private void UltraGrid1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            UltraGrid1.MouseEnterElement -= new Infragistics.Win.UIElementEventHandler(UltraGrid1_MouseEnterElement);
            UltraGrid1.MouseLeave -= new EventHandler(UltraGrid1_MouseLeave);
            UltraGrid1.MouseDown -= new MouseEventHandler(UltraGrid1_MouseDown);
            UltraGrid1.MouseUp -= new MouseEventHandler(UltraGrid1_MouseUp);
        }

        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Before any navigation, this ensures there is an active row. It uses the first row
            // when the grid has rows.
            if (UltraGrid1.ActiveRow is null)
            {
                if (UltraGrid1.Rows.Count > 0)
                {
                    UltraGrid1.ActiveRow = UltraGrid1.GetRow(ChildRow.First);
                }
            }

            if (UltraGrid1.ActiveCell is null && UltraGrid1.ActiveRow is not null)
            {
                // With no active cell, the third cell (index 2) of a data row becomes active. The
                // count check keeps that index in range.
                if (UltraGrid1.ActiveRow.IsDataRow && UltraGrid1.ActiveRow.Cells.Count >= 3)
                {
                    UltraGrid1.ActiveCell = UltraGrid1.ActiveRow.Cells[2];
                }
            }

            if (UltraGrid1.ActiveCell is not null)
            {
                // Every navigation key follows the same order: leave edit mode, move with a grid
                // action, re-enter edit mode if the new cell allows it, then mark the key handled
                // and suppress it so the grid does not also process it.
                switch (e.KeyValue)
                {
                    case (int)Keys.Up:
                        {
                            if (UltraGrid1.ActiveCell.IsInEditMode)
                            {
                                UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            // Move active cell up
                            UltraGrid1.PerformAction(UltraGridAction.AboveCell);
                            e.Handled = true;
                            // Unlike the Enter case, this reads ActiveCell without a null check
                            // after the move.
                            if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                            e.SuppressKeyPress = true;
                            break;
                        }

                    case (int)Keys.Down:
                        {
                            if (UltraGrid1.ActiveCell.IsInEditMode)
                            {
                                UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            // Move active cell down
                            UltraGrid1.PerformAction(UltraGridAction.BelowCell);
                            e.Handled = true;
                            if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                            e.SuppressKeyPress = true;
                            break;
                        }

                    case (int)Keys.Right:
                        {
                            if (UltraGrid1.ActiveCell.IsInEditMode)
                            {
                                UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            // Move active cell right
                            UltraGrid1.PerformAction(UltraGridAction.NextCell);
                            e.Handled = true;
                            if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                            e.SuppressKeyPress = true;
                            break;
                        }

                    case (int)Keys.Left:
                        {
                            if (UltraGrid1.ActiveCell.IsInEditMode)
                            {
                                UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            // Move active cell left
                            UltraGrid1.PerformAction(UltraGridAction.PrevCell);
                            e.Handled = true;
                            if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                UltraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                            e.SuppressKeyPress = true;
                            break;
                        }

                    case (int)Keys.Enter:
                        {
                            if (UltraGrid1.ActiveCell.IsInEditMode)
                            {
                                UltraGrid1.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            // Move active cell down
                            UltraGrid1.PerformAction(UltraGridAction.BelowCell);
                            e.Handled = true;
                            // After moving below the last row, the active cell is checked for null
                            // before the edit-mode test.
                            if (UltraGrid1.ActiveCell is not null)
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

        private void UltraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Only filters on band 0 are processed, so filters on child bands keep their compare
            // values unchanged.
            var grid = (UltraGrid)sender;
            foreach (ColumnFilter filter in grid.DisplayLayout.Bands[0].ColumnFilters)
            {
                foreach (FilterCondition cond in filter.FilterConditions)
                {
                    // Only string compare values are converted, to the column's data type using
                    // the current UI culture, so a typed filter compares as a number or date
                    // rather than as text. If the text cannot be parsed, for example "abc" on an
                    // int column, the compare value is left as text.
                    if (cond.CompareValue is string)
                    {
                        // A successful conversion replaces the string, so later filter changes
                        // skip this condition because its value is no longer a string.
                        try
                        {
                            cond.CompareValue = Convert.ChangeType(cond.CompareValue, cond.Column.DataType, System.Globalization.CultureInfo.CurrentUICulture);
                        }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                        {
                        }
                    }
                }
            }
        }

        private void UltraGrid1_Error(object sender, ErrorEventArgs e)
        {
            // Cancelling every grid error stops the grid from showing its own error display, so
            // failed edits or data errors pass without any message.
            e.Cancel = true;
        }
    }
}
