/*
 * Adds text search and the right-click column menu to the grid template. The two find buttons walk
 * band-0 rows from the one after the active row to the end, then wrap to the first row. MatchText
 * decides which columns are tested and Match decides how the text compares; a hit activates the
 * row and, through the column recorded in m_oColumn, opens its cell for editing. Hovering feeds
 * CurrentGridElement, which tracks the column, cell or row under the pointer while NoElementCheck
 * is false. MouseDown fills the column menu from that element, ToolValueChanged applies the menu's
 * edits to the grid, and the toolbar handlers are detached whenever code writes tool values
 * itself.
 */
using Microsoft.VisualBasic;
using System;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
namespace evneNix
{
	public partial class GridTemplate : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Cancelling removes newCol from band 0's columns again; any other result copies the
		/// dialog's formula onto the provider.
		/// </summary>
		private void ShowFormulaBuilderDialog(Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider, UltraGridColumn newCol)
		{
			Infragistics.Win.UltraWinCalcManager.FormulaBuilder.FormulaBuilderDialog dialog = new Infragistics.Win.UltraWinCalcManager.FormulaBuilder.FormulaBuilderDialog(formulaProvider);

			DialogResult result = dialog.ShowDialog(this);

			if (result == DialogResult.Cancel)
			{
				// Remove the column
				this.UltraGrid1.DisplayLayout.Bands[0].Columns.Remove(newCol);
			}
			else
			{
				// deal with any new formulas that have been applied  
				formulaProvider.Formula = dialog.Formula;
			}
		}

		/// <summary>
		/// Find-next that also turns row freezing on: it first clears the fixed rows and checks the
		/// RowFreezing tool, then runs the same two-pass search as UltraButton1_Click.
		/// </summary>
		private void UltraButton3_Click(System.Object sender, System.EventArgs e)
		{
			grid.Rows.FixedRows.Clear();
			var RowFreezing = (Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"];
			RowFreezing.Checked = true;
			UltraGridRow r = grid.ActiveRow;
			// With no active row the search starts at the first row, but the first loop steps past
			// its start before testing, so that row is only tested in the wrap-around pass below.
			if (r == null) r = grid.GetRow(ChildRow.First);
			while (r != null)
			{
				// Stepping before testing skips the active row itself; past the last row
				// GetSibling gives null, MatchText(null) is false and the loop ends.
				r = r.GetSibling(SiblingRow.Next);
				if (MatchText(r))
				{
					grid.ActiveRow = r;
					if (m_oColumn != null)
					{
						// m_oColumn was just set by the successful MatchText call, so the cell put
						// into edit mode is the one that matched.
						grid.ActiveCell = r.Cells[m_oColumn.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
					}
					return;
				}
			}
			// Wrap-around pass from the first row to the end; it can land on the active row again
			// when that is the only match. When nothing matches anywhere, the active row and cell
			// stay as they were.
			r = grid.GetRow(ChildRow.First);
			while (r != null)
			{
				if (MatchText(r))
				{
					grid.ActiveRow = r;
					if (m_oColumn != null)
					{
						grid.ActiveCell = r.Cells[m_oColumn.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
					}
					return;
				}
				r = r.GetSibling(SiblingRow.Next);
			}
		}

		/// <summary>
		/// Find-next without touching fixed rows. With rows A, B and C, B active and only A
		/// matching, the first pass tests C and finds nothing, and the second pass activates A.
		/// </summary>
		private void UltraButton1_Click(System.Object sender, System.EventArgs e)
		{
			UltraGridRow r = grid.ActiveRow;
			if (r == null) r = grid.GetRow(ChildRow.First);
			while (r != null)
			{
				r = r.GetSibling(SiblingRow.Next);
				if (MatchText(r))
				{
					grid.ActiveRow = r;
					if (m_oColumn != null)
					{
						grid.ActiveCell = r.Cells[m_oColumn.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
					}
					return;
				}
			}
			r = grid.GetRow(ChildRow.First);
			while (r != null)
			{
				if (MatchText(r))
				{
					grid.ActiveRow = r;
					if (m_oColumn != null)
					{
						grid.ActiveCell = r.Cells[m_oColumn.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
					}
					return;

				}
				r = r.GetSibling(SiblingRow.Next);
			}
		}
		private void CheckColumns()
		{
			if (this.cboColumn.Value == null)
			{
			}
			else
			{
			}
		}
		/// <summary>
		/// True when the row has a cell whose text passes Match against txtCriteria, and that
		/// cell's column is then recorded in m_oColumn; a null row gives false and leaves m_oColumn
		/// unchanged.
		/// </summary>
		private bool MatchText(Infragistics.Win.UltraWinGrid.UltraGridRow oRow)
		{
			bool MatchText = false;
			if (oRow == null)
			{
				MatchText = false;
				return MatchText;
			}

			UltraGridColumn tempColumn = null;
			bool tmpBool = true;

			// A cboColumn value that names an existing band-0 column limits the test to that
			// column; an empty or unknown choice falls back to searching every column.
			if (this.cboColumn.Value != null && grid.DisplayLayout.Bands[0].Columns.Exists(this.cboColumn.Value.ToString())) tmpBool = false;
			if (tmpBool)
			{
				// All-columns mode tests only string-typed columns, in column order, and stops at
				// the first hit, so an earlier column wins when several match.
				foreach (UltraGridColumn oColumn in grid.DisplayLayout.Bands[0].Columns)
				{
					tempColumn = oColumn;
					if (tempColumn.DataType == typeof(string))
					{
						// Null cells never match, not even against empty criteria.
						if (oRow.Cells[tempColumn.Key].Value != null)
						{
							if (this.Match(this.txtCriteria.Text, (oRow.Cells[tempColumn.Key].Value).ToString()))
							{
								MatchText = true;
								m_oColumn = tempColumn;
								return MatchText;
							}
						}
					}
				}
			}
			else
			{
				// The chosen column is tested whatever its data type, by comparing the ToString
				// text of its value.
				tempColumn = grid.DisplayLayout.Bands[0].Columns[this.cboColumn.Value.ToString()];
				if (oRow.Cells[tempColumn.Key].Value != null)
				{
					if (this.Match(this.txtCriteria.Text, (oRow.Cells[tempColumn.Key].Value).ToString()))
					{
						MatchText = true;
						m_oColumn = tempColumn;
						return MatchText;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Compares the criteria with a cell's text by the mode chosen in UltraComboEditor2: 0
		/// contains, 1 exact, 2 starts with; any other mode never matches.
		/// </summary>
		private bool Match(string userString, string cellValue)
		{
			bool Match = false;
			// Both sides are upper-cased first, so the criteria "ab" matches the cell text "xAB".
			userString = userString.ToUpper();
			cellValue = cellValue.ToUpper();

			if (Conversions.ToShort(this.UltraComboEditor2.Value) == 0) //cell's value CONTAINS user's string
			{
				// Criteria longer than the cell text cannot be contained in it.
				if (userString.Length > cellValue.Length)
				{
					Match = false;
					return Match;
				}
				else if (userString.Length == cellValue.Length)
				{
					// At equal length, containment reduces to equality.
					if (userString == cellValue) Match = true;
					else Match = false;
					return Match;
				}
				else
				{
					int p;
					// Slides a window the length of the criteria over the cell text, and seedMax
					// is the last start that still fits. For criteria "AB" and cell "XABY",
					// seedMax is 2 and the window at p = 1 matches. Empty criteria match at p = 0,
					// so in this mode an empty search hits every non-null cell.
					int seedMax = cellValue.Length - userString.Length;
					for (p = 0; p <= seedMax; p++)
					{
						if (userString == cellValue.Substring(p, userString.Length))
						{
							Match = true;
							return Match;
						}
					}
					Match = false;
					return Match;
				}
			} // CONTAINS
			else if (Conversions.ToShort(this.UltraComboEditor2.Value) == 1) //cell's value EXACTLY equals user's string
			{
				if (userString == cellValue) Match = true; else Match = false;
				return Match;
			} // EXACT	
			else if (Conversions.ToShort(this.UltraComboEditor2.Value) == 2) //cell's value STARTS WITH user's string
			{
				// Cell text no longer than the criteria can only start with them by being equal;
				// this branch also keeps the Substring below within range.
				if (userString.Length >= cellValue.Length)
				{
					if (userString == cellValue)
					{
						Match = true;
					}
					else
					{
						Match = false;
					}
					return Match;
				}
				else
				{
					// For criteria "AB" and cell "ABC", the first two characters are compared and
					// they match.
					if (cellValue.Substring(0, userString.Length) == userString) Match = true; else Match = false;
					return Match;
				}
			} // STARTS
			else return false;
		}

		/// <summary>
		/// Applies a value edited in a toolbar tool to the grid, chosen by the tool's key; keys not
		/// listed here are ignored.
		/// </summary>
		private void UltraToolbarsManager1_ToolValueChanged(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			switch (e.Tool.Key)
			{
					case "ScrollTipColumn":
						{
							if ((sTip != null))
							{
								if (sTip.Value != null)
								{
									UltraGridColumn oColumn = (UltraGridColumn)sTip.Value;
									oColumn.Band.ScrollTipField = oColumn.Key;
								}
							}
							break;
						}

					case "cboSize":
						{
							if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
							{
								// Applies only while a list entry is selected; the entry's value
								// is converted to a point size for the whole layout's font, so
								// "12" gives 12 pt.
								this.UltraGrid1.DisplayLayout.Appearance.FontData.SizeInPoints = (float)Conversions.ToSingle(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value);
							}
							break;
						}

					case "cboFont":
						{
							if (((Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool).SelectedIndex > -1)
							{
								this.UltraGrid1.DisplayLayout.Appearance.FontData.Name = ((Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool).Text;
							}
							break;
						}

					case "txtPreviewMax":
						{
							// Text that is not numeric is ignored and the previous setting stays;
							// txtRowMax and txtBandSpacing below follow the same rule.
							if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text))
							{
								if ((this.UltraGrid1.ActiveRow != null))
								{
									// The preview line limit goes to the active row's band, or
									// failing that to the active cell's band; with neither,
									// nothing is set.
									this.UltraGrid1.ActiveRow.Band.AutoPreviewMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text);
								}
								else if ((this.UltraGrid1.ActiveCell != null))
								{
									this.UltraGrid1.ActiveCell.Band.AutoPreviewMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text);
								}
							}
							break;
						}

					case "txtRowMax":
						{
							if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text))
							{
								// The row line limit is written only while RowSizing is AutoFree;
								// in other sizing modes the typed value is dropped.
								if (this.UltraGrid1.DisplayLayout.Override.RowSizing == RowSizing.AutoFree)
								{
									this.UltraGrid1.DisplayLayout.Override.RowSizingAutoMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text);
								}
							}
							break;
						}

					case "cboPreviewColumn":
						{
							if ((pCol.Value != null))
							{
								// The exact type check means only a column object becomes the
								// band's preview field; that column is also kept in gCol.
								if (pCol.Value.GetType() == typeof(UltraGridColumn))
								{
									gCol = (UltraGridColumn)pCol.Value;
									gCol.Band.AutoPreviewField = gCol.Key;
									gCol.Band.AutoPreviewEnabled = true;
								}
								else
								{
								}
							}
							break;
						}

					case "txtBandSpacing":
						{
							if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text))
							{
								this.UltraGrid1.DisplayLayout.InterBandSpacing = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text);
							}
							break;
						}

					case "ColumnCaption":
						{
							if ((currentColumn != null))
							{
								// The chooser caption follows the header caption, so both show the
								// same name.
								currentColumn.Header.Caption = ((Infragistics.Win.UltraWinToolbars.TextBoxTool)e.Tool).Text;
								currentColumn.ColumnChooserCaption = currentColumn.Header.Caption;
							}
							break;
						}

					case "GroupByType":
						{
							ComboBoxTool gg = (ComboBoxTool)UltraToolbarsManager1.Tools["GroupByType"];

							// The combo's value is cast directly to a GroupByMode; afterwards
							// NoElementCheck is cleared so hovering updates the current element
							// again.
							currentColumn.GroupByMode = (GroupByMode)Conversions.ToInteger(gg.Value);
							NoElementCheck = false;
							break;
						}
			}
		}

		/// <summary>
		/// Renames the column picked in cboCaptionList as the user types, in its header, in the
		/// column chooser and in the picker's own list. Emptying the box leaves the last non-empty
		/// caption in place.
		/// </summary>
		private void txtCaptionText_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cboCaptionList.Value != null && this.txtCaptionText.TextLength > 0)
			{
				UltraGridColumn oColumn = (UltraGridColumn)this.cboCaptionList.Value;
				oColumn.Header.Caption = this.txtCaptionText.Text;
				oColumn.ColumnChooserCaption = this.txtCaptionText.Text;
				this.cboCaptionList.SelectedItem.DisplayText = this.txtCaptionText.Text;
			}
		}

		/// <summary>
		/// The grid element last reported under the pointer. Setting it keeps the other fields in
		/// step: a column header sets only currentColumn, a cell sets CurrentCell and its row, and
		/// a row sets only currentRow.
		/// </summary>
		private object CurrentGridElement
		{
			get
			{
				return cObject;
			}
			set
			{
				cObject = value;
				if (value != null)
				{
					// While NoElementCheck is true, a non-null element is stored but the column,
					// row and cell fields are left alone. The tests compare exact types, so an
					// object of any other type, a subclass included, also changes nothing.
					if (NoElementCheck == false)
					{
						//Check for Column Headers
						if (cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.ColumnHeader))
						{
							currentColumn = ((Infragistics.Win.UltraWinGrid.ColumnHeader)cObject).Column;
							currentRow = null;
							CurrentCell = null;
						} //Check for Cells
						else if (cObject.GetType() == typeof(UltraGridCell))
						{
							currentColumn = null;
							CurrentCell = (UltraGridCell)cObject;
							currentRow = ((UltraGridCell)cObject).Row;
						} //Check for Row
						else if (cObject.GetType() == typeof(UltraGridRow))
						{
							currentColumn = null;
							CurrentCell = null;
							currentRow = (UltraGridRow)cObject;
						}
					}
				}
				else
				{
					// A null element always clears the row and cell, but clears the column only
					// when NoElementCheck is false, so with the flag set currentColumn keeps its
					// value after the pointer leaves every element.
					currentRow = null;
					CurrentCell = null;
					if (NoElementCheck == false)
					{
						currentColumn = null;
					}
				}
			}
		}

		/// <summary>
		/// Once editing ends, subscribes the grid's hover and click handlers.
		/// </summary>
		private void UltraGrid1_AfterExitEditMode(System.Object sender, System.EventArgs e)
		{
			this.UltraGrid1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseEnterElement);
			this.UltraGrid1.MouseLeave += new System.EventHandler(this.UltraGrid1_MouseLeave);
			this.UltraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseDown);
			this.UltraGrid1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseUp);
		}

		private void UltraGrid1_BeforeRowsDeleted(System.Object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Turns off the grid's own prompt before rows are deleted, so the grid shows no
			// confirmation of its own.
			e.DisplayPromptMsg = false;
		}
		/// <summary>
		/// Handles a click using what hovering recorded. A click on a data row away from any header
		/// activates that row, unless cMode is set or clicking selects cells, and removes any
		/// context menu; after that, the mouse button decides the rest.
		/// </summary>
		private void UltraGrid1_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (currentColumn == null)
			{
				if (currentRow != null && currentRow.IsDataRow)
				{
					if (cMode == false)
					{
						if (UltraGrid1.DisplayLayout.Override.CellClickAction != CellClickAction.CellSelect)
						{
							currentRow.Activate();
						}
					}
					// Both the plain context menu and the toolbar's menu are cleared, so
					// right-clicking a row shows no menu.
					this.UltraGrid1.ContextMenu = null;
					this.UltraToolbarsManager1.SetContextMenuUltra(this.UltraGrid1, "");
				}
			}
			switch (e.Button)
			{
					case MouseButtons.Left:
						{
							// A left click forgets the column and lets hovering update the current
							// element again; it also subscribes the leave handlers.
							currentColumn = null;
							NoElementCheck = false;
							UltraGrid1.MouseLeaveElement += new UIElementEventHandler(UltraGrid1_MouseLeaveElement);
							UltraGrid1.MouseLeave += new System.EventHandler(UltraGrid1_MouseLeave);
							break;
						}

					case MouseButtons.Right:
						{
							// A right click over a column header fills the "Grid Column Options"
							// menu with that column's settings and assigns that menu to the grid.
							if (currentColumn != null)
							{
								// Detached while the tools are filled, so these writes do not
								// reach ToolClick or ToolValueChanged; both are attached again at
								// the end.
								UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
								UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
								((TextBoxTool)UltraToolbarsManager1.Tools["ColumnCaption"]).Text = currentColumn.Header.Caption;
								((TextBoxTool)UltraToolbarsManager1.Tools["lblDatabaseField"]).Text = currentColumn.Key;
								// The group-by mode tool is visible only for a column the grid is
								// grouped by.
								UltraToolbarsManager1.Tools["GroupByType"].SharedProps.Visible = currentColumn.IsGroupByColumn;
								this.UltraToolbarsManager1.SetContextMenuUltra(this.UltraGrid1, "Grid Column Options");
								((StateButtonTool)UltraToolbarsManager1.Tools["chkPreviewRow"]).Checked = Convert.ToBoolean(Interaction.IIf(this.currentColumn.Band.AutoPreviewField == this.currentColumn.Key, true, false));

								if (this.currentColumn.IsGroupByColumn)
								{
									// The mode list is rebuilt on each click and holds only the
									// modes that suit the column's data type, always led by
									// Default; the column's current mode is then selected.
									this.cboGBT.ValueList.ValueListItems.Clear();
									this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Default, "Default");

									if (this.currentColumn.DataType == typeof(System.DateTime))
									{
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Date, "Date");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Year, "Year");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Quarter, "Quarter");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Month, "Month");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Hour, "Hour");
									}
									else if (this.currentColumn.DataType == typeof(string))
									{
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Text, "Text");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstCharacter, "First Character");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstTwoChars, "First 2 Characters");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstThreeChars, "First 3 Characters");
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstFourChars, "First 4 Characters");
									}
									else
									{
										this.cboGBT.ValueList.ValueListItems.Add(GroupByMode.Value, "Value");
									}
									this.cboGBT.Value = this.currentColumn.GroupByMode;
								}
								UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
								UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
							}
							break;
						}
			}

		}
		/// <summary>
		/// Brings the toolbar's check buttons and text boxes in line with the grid's current layout
		/// settings. The toolbar handlers are detached meanwhile, so setting the tools here does
		/// not reach ToolClick or ToolValueChanged.
		/// </summary>
		public void UpdateGridMenuProps()
		{
			UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
			UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
			if (UltraGrid1.DisplayLayout.Override.FixedRowIndicator == Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button)
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"]).Checked = true;
			}
			else
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"]).Checked = false;
			}
			if (grid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti)
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["btnMultiColumnSorting"]).Checked = true;
			}
			else
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["btnMultiColumnSorting"]).Checked = false;
			}
			if (UltraGrid1.DisplayLayout.GroupByBox.Hidden)
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["Grouping"]).Checked = false;
			}
			else
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["Grouping"]).Checked = true;
			}
			if (UltraGrid1.DisplayLayout.Override.AllowColSwapping == Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed)
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["ColumnSwapping"]).Checked = false;
			}
			else
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["ColumnSwapping"]).Checked = true;
			}
			((StateButtonTool)UltraToolbarsManager1.Tools["Summaries"]).Checked = Conversions.ToBoolean(UltraGrid1.DisplayLayout.Override.AllowRowSummaries);
			if (UltraGrid1.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True)
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["Filters"]).Checked = true;
			}
			else
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["Filters"]).Checked = false;
			}
			((StateButtonTool)UltraToolbarsManager1.Tools["CardView"]).Checked = UltraGrid1.DisplayLayout.Bands[0].CardView;
			if (UltraGrid1.DisplayLayout.Override.SpecialRowSeparator == SpecialRowSeparator.FixedRows)
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["FixedRowSeparator"]).Checked = true;
			}
			else
			{
				((StateButtonTool)UltraToolbarsManager1.Tools["FixedRowSeparator"]).Checked = false;
			}
			((StateButtonTool)UltraToolbarsManager1.Tools["ColumnFreezing"]).Checked = UltraGrid1.DisplayLayout.UseFixedHeaders;
			((TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text = UltraGrid1.DisplayLayout.Override.RowSizingAutoMaxLines.ToString();
			((TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text = UltraGrid1.DisplayLayout.InterBandSpacing.ToString();
			UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
			UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;

		}

		/// <summary>
		/// While NoElementCheck is false, the selectable item under the pointer, which may be null,
		/// becomes the current element; while it is true, hovering leaves the recorded column, row
		/// and cell untouched.
		/// </summary>
		private void UltraGrid1_MouseEnterElement(System.Object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (NoElementCheck == false)
			{
				CurrentGridElement = e.Element.SelectableItem;
			}
		}
	}
}
