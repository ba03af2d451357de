/*
 * Handles every toolbar click for a grid user control and applies the chosen command to the
 * Infragistics grid, its current column or its toolbar tools. A single handler compares the
 * clicked tool's key against a fixed chain of keys and runs the first matching branch. Most
 * branches change display-layout overrides on the whole grid, while column commands act on the
 * shared currentColumn field and do nothing when it is null, where checked. State-button tools
 * drive on/off settings from their Checked value, and the show-always toolbar choice is stored
 * both in a UserToolbarShow table and in the AdminFunctions.tBarShow cache.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace evneNix
{
	public partial class GridTemplate : System.Windows.Forms.UserControl
	{
		
		/// <summary>
		/// Branches are tested in order and only the first match runs, so the closing
		/// StartsWith("fmt") branch only sees format keys that no earlier branch handles, such as
		/// anything other than fmtTwoDecimal, fmtThreeDecimal, fmtFourDecimal, fmtStandardNumber
		/// and fmtCurrency.
		/// </summary>
		void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//Printing Event
			if (e.Tool.Key == "PrintGrid")
			{
				//Perform PreviewDialog
				UltraGridPrintDocument1.DocumentName = GridName;
				// The print document is pointed at this grid on every click, so the preview always
				// shows the grid's current rows and layout.
				UltraGridPrintDocument1.Grid = this.UltraGrid1;
				UltraPrintPreviewDialog1.Document = UltraGridPrintDocument1;
				
				// Show is modeless, owned by the admin form, so the handler returns while the
				// preview stays open.
				UltraPrintPreviewDialog1.Show(AdminFunctions.frmAdmin);
			}
			//END of Printing Event
			
			else if (e.Tool.Key == "btnMultiColumnSorting")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					// SortMulti lets header clicks build up a sort on several columns; SortSingle
					// makes each header click replace the sort.
					grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
				}
				else
				{
					grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
				}
			}
			else if (e.Tool.Key == "btnRemoveSort")
			{
				if (currentColumn != null)
				{
					// RefreshSort re-applies the band's remaining sort columns after this one is
					// taken out.
					currentColumn.Band.SortedColumns.Remove(currentColumn);
					currentColumn.Band.SortedColumns.RefreshSort(true);
				}
			}
			else if (e.Tool.Key == "btnAddToSort")
			{
				if (currentColumn != null)
				{
					// The two false arguments add the column ascending and not as a group-by
					// column, keeping any sort columns already present.
					currentColumn.Band.SortedColumns.Add(currentColumn, false, false);
					currentColumn.Band.SortedColumns.RefreshSort(true);
				}
			}
			else if (e.Tool.Key == "tbarShowAlways")
			{
				StateButtonTool _switchTool =(StateButtonTool)e.Tool;
				
				SqlCommand cmd =new SqlCommand();
				// Unchecked deletes the user's row and checked inserts one, each only when the
				// cache says it is needed, so the table never gets a duplicate insert or a
				// needless delete.
				if (_switchTool.Checked == false)
				{
					if (AdminFunctions.tBarShow.ContainsValue(GridName))
					{
						cmd.CommandText =  "Delete from UserToolbarShow where UserID = @UserID and Gridname = @GridName";
						cmd.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
						cmd.Parameters.AddWithValue("@GridName", GridName);
						// The database runs first; if the query throws, the cache line below is
						// not reached and stays in step with the table.
						subs.PerformUpdateQry(cmd);
						AdminFunctions.tBarShow.Remove(GridName);
					}
				}
				else if (!(AdminFunctions.tBarShow.ContainsValue(GridName)))
				{
					cmd.CommandText = "Insert UserToolbarShow (UserID, GridName) VALUES(@UserID, @GridName)";
					cmd.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
					cmd.Parameters.AddWithValue("@GridName", GridName);
					subs.PerformUpdateQry(cmd);
					// Key and value are both the grid name, so the ContainsValue checks and Remove
					// by key refer to the same entry.
					AdminFunctions.tBarShow.Add(GridName, GridName);
				}

			}
			else if (e.Tool.Key == "btnRowAutoSize")
			{

				// CellMultiLine serves as the toggle's state: False means auto-size is off, so
				// turning it on pairs AutoFree sizing with wrapped cells, and turning it off
				// restores single-line cells with synchronized heights.
				if (UltraGrid1.DisplayLayout.Override.CellMultiLine == DefaultableBoolean.False)
				{
					UltraGrid1.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
					UltraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
				}
				else
				{
					UltraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
					UltraGrid1.DisplayLayout.Override.RowSizing = RowSizing.Sychronized;
				}
			}
			else if (e.Tool.Key == "btnSaveLayoutToFile")
			{
				SaveFileDialog1.OverwritePrompt = true;
				SaveFileDialog1.ShowDialog();
				// The layout is saved only when the dialog holds a non-empty file name; the
				// numeric PropertyCategories mask decides which layout parts are written, and load
				// uses the same mask.
				if ((SaveFileDialog1.FileName ?? "") != "")
				{
					grid.DisplayLayout.Save(SaveFileDialog1.FileName, (PropertyCategories)4412);
				}
			}
			else if (e.Tool.Key == "btnLoadLayoutFile")
			{
				//'OpenFile Dialog Box
				OpenFileDialog1.CheckFileExists = true;
				OpenFileDialog1.ShowDialog();
				if ((OpenFileDialog1.FileName ?? "") != "")
				{
					// Stored layouts are cleared before the file's settings are loaded into the
					// display layout.
					grid.Layouts.Clear();
					grid.DisplayLayout.Load(OpenFileDialog1.FileName, (PropertyCategories)4412);
				}
			}
			else if (e.Tool.Key == "fmtTwoDecimal")
			{
				if (currentColumn != null)
				{
					// A formula column gets its DataType set so the numeric format can apply to
					// the computed values; this type change is only kept if the user saves the
					// layout.
					if (!string.IsNullOrEmpty(currentColumn.Formula))
					{
						currentColumn.DataType = typeof(decimal);
						
						Microsoft.VisualBasic.Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change." );
					}
					// F2 shows two fixed decimals, e.g. 1234.5 becomes "1234.50"; cells are
					// right-aligned for numbers.
					currentColumn.Format = "F2";
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					// In card view the header sits beside the card rather than above the column,
					// so its alignment is left unchanged there.
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
			else if (e.Tool.Key == "fmtThreeDecimal")
			{
				if (currentColumn != null)
				{
					if (!string.IsNullOrEmpty(currentColumn.Formula))
					{
						currentColumn.DataType = typeof(decimal);
						
						Microsoft.VisualBasic.Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change." );
					}
					// F3 shows three decimals, e.g. 1234.5 becomes "1234.500".
					currentColumn.Format = "F3";
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
			else if (e.Tool.Key == "fmtStandardNumber")
			{
				if (currentColumn != null)
				{
					if (!string.IsNullOrEmpty(currentColumn.Formula))
					{
						// A formula column is typed as int here because "D" is an integer format;
						// 42 shows as "42".
						currentColumn.DataType = typeof(int);
						
						Microsoft.VisualBasic.Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change." );
					}
					currentColumn.Format ="D";
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
			else if (e.Tool.Key =="fmtFourDecimal")
			{
				if (currentColumn != null)
				{
					if (!string.IsNullOrEmpty(currentColumn.Formula))
					{
						currentColumn.DataType = typeof(decimal);
						
						Microsoft.VisualBasic.Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change." );
					}
					// F4 shows four decimals, e.g. 1234.5 becomes "1234.5000".
					currentColumn.Format = "F4";
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
			else if (e.Tool.Key == "fmtCurrency")
			{
				if (currentColumn != null)
				{
					if (!string.IsNullOrEmpty(currentColumn.Formula))
					{
						currentColumn.DataType = typeof(decimal);
						
						Microsoft.VisualBasic.Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change." );
					}
					// "c" is the culture's currency format, so the symbol and separators follow
					// the machine's regional settings.
					currentColumn.Format = "c";
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
			else if (e.Tool.Key == "SummaryCaption")
			{

				// Flips the caption shown in summary footers; any value other than True, including
				// Default, turns it on.
				if (UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible == DefaultableBoolean.True)
				{
					UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
				}
				else
				{
					UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.True;
				}
			}

			else if (e.Tool.Key == "AllowMultiLine")
			{
				if (currentColumn != null)
				{
					if (currentColumn.CellMultiLine == DefaultableBoolean.True)
					{
						currentColumn.CellMultiLine = DefaultableBoolean.False;
					}
					else
					{
						currentColumn.CellMultiLine = DefaultableBoolean.True;
					}
				}
			}

			else if (e.Tool.Key == "btnRefreshGrid")
			{
				ReloadGrid();
			}

			else if (e.Tool.Key == "ColumnSwapping")
			{

				// Toggles between no column swapping and swapping within the same band; any other
				// value is treated as on and switches it off.
				if (grid.DisplayLayout.Override.AllowColSwapping == AllowColSwapping.NotAllowed)
				{
					grid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
				}
				else
				{
					grid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
				}
			}
			else if (e.Tool.Key == "SelectSingleCells")
			{
				// Click selects cells and both cells and rows allow extended (range and Ctrl)
				// selection, with multi-cell operations fully enabled.
				grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
				grid.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
				grid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
				grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
				grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;

			}
			else if (e.Tool.Key == "SelectEntireRow")
			{
				// Sets the same values as RowMultiDrag: clicks select whole rows with extended
				// selection and multi-cell operations back at their default.
				grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
				grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
				grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
				grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
			}
			else if (e.Tool.Key == "RowMultiDrag")
			{
				grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
				grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
				grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
				grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
			}
			else if (e.Tool.Key == "SizeAllRowsAtOnce")
			{
				// Synchronized sizing makes resizing one row resize all rows; Free lets each row
				// keep its own height.
				grid.DisplayLayout.Override.RowSizing = RowSizing.Sychronized;
			}
			else if (e.Tool.Key == "SizeRowsIndividually")
			{
				grid.DisplayLayout.Override.RowSizing = RowSizing.Free;
			}
			else if (e.Tool.Key == "FixRight")
			{
				if (currentColumn != null)
				{
					// FixOnRight and Fixed are always changed together so a right-fixed column is
					// never left pinned on the wrong side or unpinned but flagged right.
					if (currentColumn.Header.FixOnRight == DefaultableBoolean.True)
					{
						currentColumn.Header.FixOnRight = DefaultableBoolean.False;
						currentColumn.Header.Fixed = false;
					}
					else
					{
						currentColumn.Header.FixOnRight = DefaultableBoolean.True;
						currentColumn.Header.Fixed = true;
					}
				}
			}
			else if (e.Tool.Key == "FixLeft")
			{
				if (currentColumn != null)
				{
					// Traced cases: fixed on the right moves it to the left and keeps it fixed;
					// fixed on the left unfixes it; not fixed fixes it, on the left because
					// FixOnRight is not True.
					if (currentColumn.Header.Fixed == true)
					{
						if (currentColumn.Header.FixOnRight == DefaultableBoolean.True)
						{
							currentColumn.Header.FixOnRight = DefaultableBoolean.False;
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
				// Allows row summaries on this one column regardless of the layout-wide Summaries
				// setting.
				currentColumn.AllowRowSummaries = AllowRowSummaries.True;
			}
			else if (e.Tool.Key == "Export")
			{
				SaveFileDialog1.Title = "Please Give the Export File a Name and Location";
				SaveFileDialog1.InitialDirectory =Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				SaveFileDialog1.ShowDialog();
				// RTrim treats a name of only spaces as empty and shows the message instead of
				// exporting.
				if (!string.IsNullOrEmpty(Microsoft.VisualBasic.Strings.RTrim(SaveFileDialog1.FileName)))
				{
					var filename = SaveFileDialog1.FileName;

					// Every ".xls" or ".XLS" in the name is removed, case-sensitively, then one
					// ".xls" is appended, so "Sales" and "Sales.xls" both export to "Sales.xls";
					// the same name is then opened with the program registered for that extension.
					UltraGridExcelExporter1.Export(UltraGrid1,Microsoft.VisualBasic.Strings.Replace( Microsoft.VisualBasic.Strings.Replace(filename,".xls","",1,-1, Microsoft.VisualBasic.CompareMethod.Binary),".XLS","",1,-1, Microsoft.VisualBasic.CompareMethod.Binary) + ".xls");

					System.Diagnostics.Process.Start( Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(filename,".xls","",1,-1, Microsoft.VisualBasic.CompareMethod.Binary),".XLS","",1,-1, Microsoft.VisualBasic.CompareMethod.Binary) + ".xls");
				}
				else
				{
					
					Microsoft.VisualBasic.Interaction.MsgBox("You Must Supply a Filename to export the grid to Excel" );

				}
			}
			else if (e.Tool.Key == "btnStyleCheckbox")
			{
				currentColumn.Style = ColumnStyle.CheckBox;
			}
			else if (e.Tool.Key == "btnStyleImageShadow")
			{
				currentColumn.Style = ColumnStyle.ImageWithShadow;
			}
			else if (e.Tool.Key == "btnAlignLeft")
			{
				if (currentColumn != null)
				{
					currentColumn.CellAppearance.TextHAlign = HAlign.Left;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Left;
					}
				}
			}
			else if (e.Tool.Key == "HideAll")
			{
				// Only the first band's columns are hidden; the column chooser then opens so the
				// user checks back just the columns wanted.
				foreach ( var col in   UltraGrid1.DisplayLayout.Bands[0].Columns)
				{
					col.Hidden = true;
				}
				UltraGrid1.ShowColumnChooser("Check Items To Show In Grid", true);
			}
			else if (e.Tool.Key == "btnFieldChooser")
			{
				UltraGrid1.ShowColumnChooser("Check Items To Show In Grid", true);
			}
			else if (e.Tool.Key == "btnAlignRight")
			{
				if (currentColumn != null)
				{
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
			else if (e.Tool.Key == "btnAlignCenter")
			{
				if (currentColumn != null)
				{
					currentColumn.CellAppearance.TextHAlign = HAlign.Center;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Center;
					}
				}
			}
			else if (e.Tool.Key == "btnAlignTop")
			{
				if (currentColumn != null)
				{
					currentColumn.CellAppearance.TextVAlign = VAlign.Top;
				}
			}
			else if (e.Tool.Key == "btnAlignMiddle")
			{
				if (currentColumn != null)
				{
					currentColumn.CellAppearance.TextVAlign = VAlign.Middle;
				}
			}
			else if (e.Tool.Key =="btnAlignBottom")
			{
				if (currentColumn != null)
				{
					currentColumn.CellAppearance.TextVAlign = VAlign.Bottom;
				}
			}
			else if (e.Tool.Key == "Grouping")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					// Checked shows the group-by box so columns can be dragged in to group rows;
					// unchecked hides it.
					UltraGrid1.DisplayLayout.GroupByBox.Hidden = false;
				}
				else
				{
					UltraGrid1.DisplayLayout.GroupByBox.Hidden = true;
				}
			}
			else if (e.Tool.Key == "GrandSummary")
			{
				// Toggles between Default and a fixed bottom summary area; any other area, such as
				// TopFixed from SummaryTop, goes back to Default.
				if (grid.DisplayLayout.Override.SummaryDisplayArea == SummaryDisplayAreas.Default)
				{
					grid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
				}
				else
				{
					grid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.Default;
				}
			}
			else if (e.Tool.Key == "btnMultiSort")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
			}
			else if (e.Tool.Key == "Summaries")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					// Checked lets users add row summaries from column headers; unchecked takes
					// that option away.
					UltraGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True;
				}
				else
				{
					UltraGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
				}
			}
			else if (e.Tool.Key == "SummaryTop")
			{
				UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.TopFixed;
			}
			else if (e.Tool.Key == "SummaryBottom")
			{
				UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
			}
			else if (e.Tool.Key == "SummaryGroups")
			{
				UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
			}
			else if (e.Tool.Key == "SizeRowsBasedOnContent")
			{
				// In every band, string columns wrap text and rows grow to fit their content up to
				// five lines each.
				foreach (UltraGridBand band in grid.DisplayLayout.Bands)
				{
					foreach (UltraGridColumn column in band.Columns)
					{
						if (column.DataType == typeof(string))
						{
							column.CellMultiLine = DefaultableBoolean.True;
						}
					}
					band.Override.RowSizing = RowSizing.AutoFree;
					band.Override.RowSizingAutoMaxLines = 5;
				}
			}
			else if (e.Tool.Key == "spRowSep")
			{

				// Toggles separators under every special row kind; any value other than All turns
				// them all on.
				if (UltraGrid1.DisplayLayout.Override.SpecialRowSeparator == SpecialRowSeparator.All)
				{
					UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.Default;
				}
				else
				{
					UltraGrid1.DisplayLayout.Override.SpecialRowSeparator =SpecialRowSeparator.All;
				}

			}
			else if (e.Tool.Key == "Filters")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				// Checked turns on filtering through header icons; unchecked turns filtering off
				// and resets the filter UI.
				UltraGrid1.DisplayLayout.Override.AllowRowFiltering = (_switchTool.Checked) ? DefaultableBoolean.True : DefaultableBoolean.False;
				UltraGrid1.DisplayLayout.Override.FilterUIType = (_switchTool.Checked) ? FilterUIType.HeaderIcons : FilterUIType.Default;
			}
			else if (e.Tool.Key == "CardView")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				// Only the first band switches between card view and the normal row layout.
				UltraGrid1.DisplayLayout.Bands[0].CardView = (_switchTool.Checked) ? true : false;
			}
			else if (e.Tool.Key == "RowFreezing")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					UltraGrid1.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.Button;
				}
				else
				{
					// Unchecking also unpins any rows already fixed, since the button to unpin
					// them is removed.
					UltraGrid1.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.None;
					grid.Rows.FixedRows.Clear();
				}
			}
			else if (e.Tool.Key == "Formula")
			{
				if (UltraGrid1.ActiveRow != null)
				{
					// The column is added to the band of the active row, so nothing happens with
					// no active row; its temporary key is then replaced by the caption the user
					// enters.
					UltraGridColumn col = UltraGrid1.DisplayLayout.Bands[UltraGrid1.ActiveRow.Band.Index].Columns.Add("NewFormula", "New Formula");
					col.Width = 140;
					col.Header.Caption = Microsoft.VisualBasic.Interaction.InputBox("Please Enter a Name For This New Formula Column", "Formula Column", "");
					col.Key = col.Header.Caption;
					col.AllowRowSummaries = AllowRowSummaries.True;
					
					ShowFormulaBuilderDialog(col, col);
					
				}
			}
			else if (e.Tool.Key == "btnModifyFormula")
			{
				ShowFormulaBuilderDialog(currentColumn, currentColumn);
			}

			else if (e.Tool.Key == "FixedRowSeparator")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					// The flags combine, so separators appear after the filter row, summary rows
					// and fixed rows at once.
					UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.FilterRow | SpecialRowSeparator.SummaryRow | SpecialRowSeparator.FixedRows;
				}
				else
				{
					UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.Default;
				}
			}
			else if (e.Tool.Key == "ColumnFreezing")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					// Fixed headers must be on for columns to be fixed by FixLeft and FixRight.
					UltraGrid1.DisplayLayout.UseFixedHeaders = true;
				}
				else
				{
					UltraGrid1.DisplayLayout.UseFixedHeaders = false;
				}
			}

			else if (e.Tool.Key == "CopyMode")
			{
				StateButtonTool _switchTool = (StateButtonTool)e.Tool;
				
				if (_switchTool.Checked)
				{
					// cMode records copy mode for the rest of the control; turning it on switches
					// clicks to cell selection with drag selection and enables the CopySelection
					// tool, which stays disabled otherwise.
					cMode = true;
					UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.CopyWithHeaders;
					UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = true;
					UltraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
					UltraGrid1.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
					UltraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.SingleAutoDrag;
				}
				else
				{
					cMode = false;
					UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
					UltraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
					UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = false;
					UltraGrid1.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
				}
			}
			else if (e.Tool.Key == "CopySelection")
			{
				// After copying the selection, CopySelection disables itself and returns clicks to
				// row selection, while cMode keeps the value CopyMode set.
				this.UltraGrid1.PerformAction(UltraGridAction.Copy);
				UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = false;
				UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Default;
				UltraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			}
			else if (e.Tool.Key == "HideColumn")
			{
				currentColumn.Hidden = true;
			}
			else if (e.Tool.Key == "colScrollTips")
			{
				if (currentColumn != null)
				{
					// The band shows this column's value in the tip while the user drags the
					// scroll bar.
					currentColumn.Band.ScrollTipField = currentColumn.Key;
				}
			}
			else if (e.Tool.Key == "NoPreview")
			{
				if (currentColumn != null)
				{
					// With no current column the first band's preview is turned off instead.
					currentColumn.Band.AutoPreviewEnabled = false;
				}
				else
				{
					UltraGrid1.DisplayLayout.Bands[0].AutoPreviewEnabled = false;
				}
			}
			else if (e.Tool.Key == "chkPreviewRow")
			{
				// The tool is looked up by key in the toolbar manager, the same key as the clicked
				// tool, and its Checked state drives the preview.
				StateButtonTool _switchTool =(StateButtonTool)UltraToolbarsManager1.Tools["chkPreviewRow"];
				
				if (_switchTool.Checked == true)
				{
					// Checking makes the current column the preview text source; unchecking only
					// disables preview and keeps the previously chosen field.
					currentColumn.Band.AutoPreviewField = currentColumn.Key;
				}

				currentColumn.Band.AutoPreviewEnabled = _switchTool.Checked;
			}
			else if (e.Tool.Key.StartsWith("fmt"))
			{
				// The format string is taken from the tool's customizer caption.
				currentColumn.Format = e.Tool.SharedProps.CustomizerCaption;
				// Only DateTime, Decimal and short columns are right-aligned after formatting;
				// other types keep their alignment.
				if (currentColumn.DataType == typeof(DateTime) | currentColumn.DataType == typeof(Decimal) | currentColumn.DataType == typeof(short))
				{
					currentColumn.CellAppearance.TextHAlign = HAlign.Right;
					if (currentColumn.Band.CardView == false)
					{
						currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
					}
				}
			}
		} //END OF TOOLCLICK EVENT
	}
}
