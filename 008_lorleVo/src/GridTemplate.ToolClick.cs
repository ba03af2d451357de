/*
 * Handles each click on the control's toolbar tools, chosen by the tool's key. Most keys change
 * the display layout of grid or UltraGrid1, such as sorting, row sizing, selection mode,
 * summaries, filtering, card view and fixed rows or columns. Others change the column held in
 * currentColumn: its format, alignment, style, visibility or formula. A few reach outside the
 * grid: print preview, an Excel export that opens the written file, saved and loaded layout files,
 * the per-user toolbar setting kept in the database and in Functions.tBarShow, and the copy mode
 * kept in cMode. State button tools drive their setting from Checked, while the other toggles flip
 * the grid's current value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using jalvoTec;
using System.IO;
using static lorleVo.Functions;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using System.ComponentModel.Design;
using Infragistics.Shared;
using Infragistics.Win;

namespace lorleVo
{
    public partial class GridTemplate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Compares the clicked tool's key exactly and case-sensitively through one if-else chain,
        /// so only the first matching branch runs. The last branch takes every remaining key that
        /// starts with fmt, so the named fmt keys must stay above it or they would get the generic
        /// caption-based format instead.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "PrintGrid")
            {
                // The preview prints UltraGrid1 under the grid's name and is shown with
                // Functions.ShowExplorer as its owner.
                UltraGridPrintDocument1.DocumentName = GridName;
                UltraGridPrintDocument1.Grid = UltraGrid1;
                UltraPrintPreviewDialog1.Document = UltraGridPrintDocument1;
                UltraPrintPreviewDialog1.Show(Functions.ShowExplorer);
            }
            else if (e.Tool.Key == "btnEditable")
            {
                // The editable-fields editor is given grid, this control and GridName, and is
                // opened as a tool window.
                var ctlEditable = new ctlEditableFields(grid, this, GridName);
                Subs.AddV7ToolWindow(ctlEditable, "Configure Editable Fields");
            }
            else if (e.Tool.Key == "btnMultiColumnSorting")
            {
                // A state button: Checked selects multi-column sorting by header clicks, and
                // unchecked selects single-column sorting.
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
                }
                else
                {
                    grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
                }
            }
            else if (e.Tool.Key == "btnRemoveSort")
            {
                if (currentColumn is not null)
                {
                    // Takes the current column out of its band's sort and re-sorts at once; the
                    // true argument to RefreshSort regroups the rows as well.
                    currentColumn.Band.SortedColumns.Remove(currentColumn);
                    currentColumn.Band.SortedColumns.RefreshSort(true);
                }
            }
            else if (e.Tool.Key == "btnAddToSort")
            {
                if (currentColumn is not null)
                {
                    // Appends the current column to the band's sort in ascending order (descending
                    // false) and not as a group-by column (groupBy false), keeping the columns
                    // already sorted.
                    currentColumn.Band.SortedColumns.Add(currentColumn, false, false);
                    currentColumn.Band.SortedColumns.RefreshSort(true);
                }
            }
            else if (e.Tool.Key == "tbarShowAlways")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                // The toolbar-show choice is stored per user and grid in the UserToolbarShow table
                // and mirrored in Functions.tBarShow, keyed and valued by GridName. Each side
                // checks that mirror first: unchecking deletes only when GridName is listed, and
                // checking inserts and adds only when it is not yet listed, so Add is not given a
                // key it already holds.
                SqlCommand Cmd = new SqlCommand();
                if (a.Checked == false)
                {
                    if (Functions.tBarShow.ContainsValue(GridName))
                    {
                        Cmd.CommandText = "Delete from UserToolbarShow where UserID = @UserID and Gridname = @GridName";
                        Cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        Cmd.Parameters.AddWithValue("@GridName", GridName);
                        Subs.PerformUpdateQry(Cmd);
                        Functions.tBarShow.Remove(GridName);
                    }
                }
                else if (Functions.tBarShow.ContainsValue(GridName) == false)
                {
                    Cmd.CommandText = "Insert UserToolbarShow (UserID, GridName) VALUES(@UserID, @GridName)";
                    Cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    Cmd.Parameters.AddWithValue("@GridName", GridName);
                    Subs.PerformUpdateQry(Cmd);
                    Functions.tBarShow.Add(GridName, GridName);
                }
            }
            else if (e.Tool.Key == "btnRowAutoSize")
            {
                // Toggles on the grid-wide multiline setting. From False, rows switch to free
                // automatic sizing with wrapping cells; from any other value, including Default,
                // cells go back to a single line and rows are sized together.
                if (UltraGrid1.DisplayLayout.Override.CellMultiLine == Infragistics.Win.DefaultableBoolean.False)
                {
                    UltraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
                    UltraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
                    UltraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Sychronized;
                }
            }
            else if (e.Tool.Key == "SelectAll")
            {
                // Adds every row that passes the current filter, skipping group-by rows, to
                // whatever selection is already made.
                UltraGrid1.Selected.Rows.AddRange(UltraGrid1.Rows.GetFilteredInNonGroupByRows());
            }
            else if (e.Tool.Key == "btnSaveLayoutToFile")
            {
                // Asks before replacing an existing file; a cancelled dialog ends the handler
                // without saving.
                SaveFileDialog1.OverwritePrompt = true;
                if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // CompareString above zero means the name is not empty, since any non-empty string
                // sorts after the empty one.
                if (Operators.CompareString(SaveFileDialog1.FileName, "", false) > 0)
                {
                    grid.DisplayLayout.Save(SaveFileDialog1.FileName, PropertyCategories.All);
                }
            }
            else if (e.Tool.Key == "btnLoadLayoutFile")
            {
                OpenFileDialog1.CheckFileExists = true;
                if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                if (Operators.CompareString(OpenFileDialog1.FileName, "", false) > 0)
                {
                    // The grid's stored layouts collection is cleared before the file is read; the
                    // load then applies only the property categories in the given mask.
                    grid.Layouts.Clear();
                    grid.DisplayLayout.Load(OpenFileDialog1.FileName, (PropertyCategories)4412);
                }
            }
            else if (e.Tool.Key == "fmtTwoDecimal")
            {
                if (currentColumn is not null)
                {
                    // A non-empty Formula marks a calculated column, whose data type is switched
                    // to decimal for the format; the change lasts only if the layout is saved. A
                    // null Formula compares equal to the empty string here, so it counts as no
                    // formula.
                    if (Operators.CompareString(currentColumn.Formula, "", false) != 0)
                    {
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.");
                    }
                    // F2 shows two fixed decimals, so 1234.5 appears as 1234.50. The cells and,
                    // outside card view, the header are right-aligned.
                    currentColumn.Format = "F2";
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtThreeDecimal")
            {
                if (currentColumn is not null)
                {
                    if (Operators.CompareString(currentColumn.Formula, "", false) != 0)
                    {
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.");
                    }
                    // F3 shows three fixed decimals, so 1234.5 appears as 1234.500; otherwise this
                    // branch works like the two-decimal one.
                    currentColumn.Format = "F3";
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtStandardNumber")
            {
                if (currentColumn is not null)
                {
                    if (Operators.CompareString(currentColumn.Formula, "", false) != 0)
                    {
                        // D formats only integers, so a calculated column is switched to int
                        // rather than decimal; 42 then appears as 42.
                        currentColumn.DataType = typeof(int);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.");
                    }
                    currentColumn.Format = "D";
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtFourDecimal")
            {
                if (currentColumn is not null)
                {
                    if (Operators.CompareString(currentColumn.Formula, "", false) != 0)
                    {
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.");
                    }
                    // F4 shows four fixed decimals, so 1234.5 appears as 1234.5000.
                    currentColumn.Format = "F4";
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtCurrency")
            {
                if (currentColumn is not null)
                {
                    if (Operators.CompareString(currentColumn.Formula, "", false) != 0)
                    {
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.");
                    }
                    // The c format uses the current culture's currency symbol and grouping, so
                    // 1234.5 appears as $1,234.50 under en-US.
                    currentColumn.Format = "c";
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "SummaryCaption")
            {
                // Any value other than True, including Default, turns the summary footer caption
                // on; True turns it off.
                if (UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible == Infragistics.Win.DefaultableBoolean.True)
                {
                    UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.True;
                }
            }
            else if (e.Tool.Key == "AllowMultiLine")
            {
                if (currentColumn is not null)
                {
                    // Toggles wrapping for the current column. Turning it on also lets the band's
                    // rows grow automatically to at most five lines; turning it off leaves the
                    // band's row sizing as it is.
                    if (currentColumn.CellMultiLine == Infragistics.Win.DefaultableBoolean.True)
                    {
                        currentColumn.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
                    }
                    else
                    {
                        currentColumn.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                        currentColumn.Band.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
                        currentColumn.Band.Override.RowSizingAutoMaxLines = 5;
                    }
                }
            }
            else if (e.Tool.Key == "btnRefreshGrid")
            {
                ReloadGrid();
            }
            else if (e.Tool.Key == "ColumnSwapping")
            {
                // NotAllowed switches to swapping columns within their group; any other value
                // switches swapping off.
                if (grid.DisplayLayout.Override.AllowColSwapping == Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed)
                {
                    grid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinGroup;
                }
                else
                {
                    grid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
                }
            }
            else if (e.Tool.Key == "SelectSingleCells")
            {
                // Single-cell selection: every multi-cell operation is allowed, a click edits the
                // cell with its text selected, and both rows and cells can be selected in extended
                // mode.
                grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
                grid.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
                grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            }
            else if (e.Tool.Key == "SelectEntireRow")
            {
                // Entire-row selection: multi-cell operations return to the default and a click
                // selects the whole row; RowMultiDrag below sets the same values.
                grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
                grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
                grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            }
            else if (e.Tool.Key == "RowMultiDrag")
            {
                grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
                grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            }
            else if (e.Tool.Key == "SizeAllRowsAtOnce")
            {
                // Synchronized sizing gives every row the same height when one is resized; the
                // next branch lets each row keep its own height.
                grid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Sychronized;
            }
            else if (e.Tool.Key == "SizeRowsIndividually")
            {
                grid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            }
            else if (e.Tool.Key == "FixRight")
            {
                if (currentColumn is not null)
                {
                    // Toggles right-side fixing: a column fixed on the right is unfixed entirely,
                    // and any other column, even one fixed on the left, is fixed on the right.
                    if (currentColumn.Header.FixOnRight == Infragistics.Win.DefaultableBoolean.True)
                    {
                        currentColumn.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.False;
                        currentColumn.Header.Fixed = false;
                    }
                    else
                    {
                        currentColumn.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.True;
                        currentColumn.Header.Fixed = true;
                    }
                }
            }
            else if (e.Tool.Key == "FixLeft")
            {
                if (currentColumn is not null)
                {
                    // Three cases: a column fixed on the right moves to the left and stays fixed,
                    // a column fixed on the left is unfixed, and an unfixed column is fixed on the
                    // side its FixOnRight names.
                    if (currentColumn.Header.Fixed)
                    {
                        if (currentColumn.Header.FixOnRight == Infragistics.Win.DefaultableBoolean.True)
                        {
                            currentColumn.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.False;
                            currentColumn.Header.Fixed = true;
                        }
                        else
                        {
                            currentColumn.Header.Fixed = false;
                        }
                    }
                    else
                    {
                        currentColumn.Header.Fixed = true;
                    }
                }
            }
            else if (e.Tool.Key == "Force Allow Row Summaries")
            {
                // Turns row summaries on for this one column, whatever the band or grid setting
                // is.
                currentColumn.AllowRowSummaries = AllowRowSummaries.True;
            }
            else if (e.Tool.Key == "Export")
            {
                // The export dialog starts on the user's desktop; a cancelled dialog ends the
                // handler.
                SaveFileDialog1.Title = "Please Give the Export File a Name and Location";
                SaveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // A name made only of trailing spaces counts as empty and gets the message instead
                // of an export.
                if (!string.IsNullOrEmpty(Strings.RTrim(SaveFileDialog1.FileName)))
                {
                    string workingString = SaveFileDialog1.FileName;
                    string workingExt = Path.GetExtension(workingString);
                    // An .xls or .xlsx extension, in any case, is stripped and .xls is always
                    // appended: Report.XLSX becomes Report.xls, Report becomes Report.xls, and
                    // Report.csv becomes Report.csv.xls.
                    if (workingExt.Equals(".xls", StringComparison.OrdinalIgnoreCase) || workingExt.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                        workingString = workingString.Substring(0, workingString.Length - workingExt.Length);
                    UltraGridExcelExporter1.Export(UltraGrid1, workingString + ".xls");
                    // The written file is opened through its shell association, so whatever
                    // program is registered for .xls shows it.
                    Process.Start(workingString + ".xls");
                }
                else
                {
                    Interaction.MsgBox("You Must Supply a Filename to export the grid to Excel");
                }
            }
            else if (e.Tool.Key == "btnStyleCheckbox")
            {
                // Shows the current column's values as check boxes; the next branch shows them as
                // images with a shadow.
                currentColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            else if (e.Tool.Key == "btnStyleImageShadow")
            {
                currentColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ImageWithShadow;
            }
            else if (e.Tool.Key == "btnAlignLeft")
            {
                if (currentColumn is not null)
                {
                    // Horizontal alignment changes the cells and, unless the band shows cards, the
                    // header; the vertical alignments below change only the cells.
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                    }
                }
            }
            else if (e.Tool.Key == "HideAll")
            {
                // Only the first band's columns are hidden; the column chooser then opens so the
                // user checks just the columns to show again.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn clm in UltraGrid1.DisplayLayout.Bands[0].Columns)
                    clm.Hidden = true;
                UltraGrid1.ShowColumnChooser("Check Items To Show In Grid", true);
            }
            else if (e.Tool.Key == "btnFieldChooser")
            {
                UltraGrid1.ShowColumnChooser("Check Items To Show In Grid", true);
            }
            else if (e.Tool.Key == "btnAlignRight")
            {
                if (currentColumn is not null)
                {
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "btnAlignCenter")
            {
                if (currentColumn is not null)
                {
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    }
                }
            }
            else if (e.Tool.Key == "btnAlignTop")
            {
                if (currentColumn is not null)
                {
                    currentColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Top;
                }
            }
            else if (e.Tool.Key == "btnAlignMiddle")
            {
                if (currentColumn is not null)
                {
                    currentColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                }
            }
            else if (e.Tool.Key == "btnAlignBottom")
            {
                if (currentColumn is not null)
                {
                    currentColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Bottom;
                }
            }
            else if (e.Tool.Key == "Grouping")
            {
                // The group-by box is shown while the button is checked, so columns can be dragged
                // there to group rows.
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    UltraGrid1.DisplayLayout.GroupByBox.Hidden = false;
                }
                else
                {
                    UltraGrid1.DisplayLayout.GroupByBox.Hidden = true;
                }
            }
            else if (e.Tool.Key == "GrandSummary")
            {
                // Default switches summaries to a fixed area at the bottom; any other value goes
                // back to Default.
                if (grid.DisplayLayout.Override.SummaryDisplayArea == Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default)
                {
                    grid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
                }
                else
                {
                    grid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
                }
            }
            else if (e.Tool.Key == "btnMultiSort")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
            }
            else if (e.Tool.Key == "Summaries")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    UltraGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
                }
            }
            else if (e.Tool.Key == "SummaryTop")
            {
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed;
                // Fixes summaries at the top of the grid and also shows them in group-by rows and
                // in group footers.
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            }
            else if (e.Tool.Key == "SummaryBottom")
            {
                // Fixes summaries at the bottom and also shows them in group-by rows and group
                // footers; SummaryGroups below sets exactly the same areas.
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            }
            else if (e.Tool.Key == "SummaryGroups")
            {
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            }
            else if (e.Tool.Key == "SizeRowsBasedOnContent")
            {
                // Goes through every band: string columns are made to wrap, other columns are left
                // as they are, and each band's rows then auto-size to at most five lines.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
                    {
                        if (column.DataType == typeof(string))
                        {
                            column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                        }
                    }
                    band.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
                    band.Override.RowSizingAutoMaxLines = 5;
                }
            }
            else if (e.Tool.Key == "spRowSep")
            {
                // All switches special-row separators back to Default; any other value shows
                // separators after every kind of special row.
                if (UltraGrid1.DisplayLayout.Override.SpecialRowSeparator == Infragistics.Win.UltraWinGrid.SpecialRowSeparator.All)
                {
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.Default;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.All;
                }
            }
            else if (e.Tool.Key == "Filters")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    // Checked turns filtering on with a filter row; unchecked turns filtering off
                    // and returns the filter interface to its default.
                    UltraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                    UltraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                    UltraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.Default;
                }
            }
            else if (e.Tool.Key == "CardView")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    // Card view is applied to the first band only.
                    UltraGrid1.DisplayLayout.Bands[0].CardView = true;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Bands[0].CardView = false;
                }
            }
            else if (e.Tool.Key == "RowFreezing")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    // Checked shows a button on each row for fixing it in place; unchecked hides
                    // the button and also clears every row fixed in grid.Rows.
                    UltraGrid1.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
                    grid.Rows.FixedRows.Clear();
                }
            }
            else if (e.Tool.Key == "Formula")
            {
                // Needs an active row, whose band receives the new column. The column is created
                // under a temporary key, renamed to the caption the user types, allowed row
                // summaries, and then handed to the formula builder.
                if (UltraGrid1.ActiveRow is not null)
                {
                    var column = UltraGrid1.DisplayLayout.Bands[UltraGrid1.ActiveRow.Band.Index].Columns.Add("NewFormula", "New Formula");
                    column.Width = 140;
                    column.Header.Caption = Interaction.InputBox("Please Enter a Name For This New Formula Column", "Formula Column");
                    column.Key = column.Header.Caption;
                    column.AllowRowSummaries = AllowRowSummaries.True;
                    ShowFormulaBuilderDialog(column, column);
                }
            }
            else if (e.Tool.Key == "btnModifyFormula")
            {
                ShowFormulaBuilderDialog(currentColumn, currentColumn);
            }
            else if (e.Tool.Key == "FixedRowSeparator")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    // Checked draws separators below the headers, the fixed rows and the summary
                    // row; unchecked returns to Default.
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.Headers | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.FixedRows | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.Default;
                }
            }
            else if (e.Tool.Key == "ColumnFreezing")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    // Fixed headers let the user fix columns through their headers; unchecking
                    // turns this off for the whole layout.
                    UltraGrid1.DisplayLayout.UseFixedHeaders = true;
                }
                else
                {
                    UltraGrid1.DisplayLayout.UseFixedHeaders = false;
                }
            }
            else if (e.Tool.Key == "CopyMode")
            {
                var a = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                if (a.Checked)
                {
                    // cMode records copy mode for the rest of the control. Turning it on allows
                    // copying with headers, enables the CopySelection tool and switches to
                    // dragging to select cells; turning it off returns clicks to row selection and
                    // disables CopySelection.
                    cMode = true;
                    UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.CopyWithHeaders;
                    UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = true;
                    UltraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    UltraGrid1.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
                    UltraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.SingleAutoDrag;
                }
                else
                {
                    cMode = false;
                    UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
                    UltraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = false;
                    UltraGrid1.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
                }
            }
            else if (e.Tool.Key == "CopySelection")
            {
                // Copies the selected cells to the clipboard, then disables CopySelection and puts
                // clicks back to row selection, so another copy needs the tool to be enabled again
                // through CopyMode.
                UltraGrid1.PerformAction(UltraGridAction.ExportSelectedCellsToClipboard);
                UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = false;
                UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
                UltraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            }
            else if (e.Tool.Key == "HideColumn")
            {
                currentColumn.Hidden = true;
            }
            else if (e.Tool.Key == "colScrollTips")
            {
                if (currentColumn is not null)
                {
                    // While the user scrolls, the scroll tip shows the current column's value for
                    // the row in view.
                    currentColumn.Band.ScrollTipField = currentColumn.Key;
                }
            }
            else if (e.Tool.Key == "Exportrights")
            {
                return;
            }
            else if (e.Tool.Key == "NoPreview")
            {
                if (currentColumn is not null)
                {
                    // Turns the preview off for the current column's band, or for the first band
                    // when no column is current.
                    currentColumn.Band.AutoPreviewEnabled = false;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Bands[0].AutoPreviewEnabled = false;
                }
            }
            else if (e.Tool.Key == "chkPreviewRow")
            {
                // Reads the check state from the toolbar's chkPreviewRow tool. When it is checked,
                // the current column becomes the band's preview field; the preview then follows
                // the check, and unchecking keeps the last preview field set.
                var chkPreviewRow = (Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["chkPreviewRow"];
                if (chkPreviewRow.Checked)
                {
                    currentColumn.Band.AutoPreviewField = currentColumn.Key;
                }
                currentColumn.Band.AutoPreviewEnabled = chkPreviewRow.Checked;
            }
            else if (e.Tool.Key.StartsWith("fmt"))
            {
                // Any other fmt key uses its tool's CustomizerCaption as the format string. Only
                // DateTime, decimal and short columns are right-aligned; columns of other types
                // keep their alignment.
                currentColumn.Format = e.Tool.SharedProps.CustomizerCaption;
                if (currentColumn.DataType == typeof(DateTime) | currentColumn.DataType == typeof(decimal) | currentColumn.DataType == typeof(short))
                {
                    currentColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    if (currentColumn.Band.CardView == false)
                    {
                        currentColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
        }

    }
}
