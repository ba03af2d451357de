/*
 * Text search, row freezing, and most of the mouse, edit and toolbar-value events of the
 * GridTemplate grid. MatchText scans the string columns of band 0 through Match and records the
 * matching column in m_oColumn. The two search buttons then use that column to pin matching rows
 * or to move the active cell. CurrentGridElement sorts whatever grid element it is given into
 * currentColumn, currentRow and CurrentCell, and the mouse, toolbar and ToolClick handlers all act
 * on those fields; NoElementCheck freezes the column choice while a column menu is in use. Edits
 * reach the database only between entering and leaving edit mode, while AfterCellUpdate is
 * attached.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Data.SqlClient;

namespace lorleVo
{
public partial class GridTemplate : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Opens the formula builder for formulaProvider and waits for it modally. On OK the dialog's
	/// formula is written back to the provider. On Cancel the column passed as newCol is removed
	/// from band 0, so a caller that adds a column first passes that same column to have it
	/// dropped.
	/// </summary>
	private void ShowFormulaBuilderDialog(Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider, Infragistics.Win.UltraWinGrid.UltraGridColumn newCol)
	{

		var dlg = new Infragistics.Win.UltraWinCalcManager.FormulaBuilder.FormulaBuilderDialog(formulaProvider);

		DialogResult dr = dlg.ShowDialog(this);


		if (dr == DialogResult.Cancel)
		{
            UltraGrid1.DisplayLayout.Bands[0].Columns.Remove(newCol);
		}
		else
			formulaProvider.Formula = dlg.Formula;
	}

    /// <summary>
    /// Pins every top-level row of grid that holds the search text in some string column. Rows
    /// pinned earlier are cleared first, so only the current matches stay fixed, and the
    /// RowFreezing state tool is set to checked as well.
    /// </summary>
    private void UltraButton3_Click(System.Object sender, System.EventArgs e)
	{
		
		grid.Rows.FixedRows.Clear();

		Infragistics.Win.UltraWinToolbars.StateButtonTool st = (Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"];
		st.Checked = true;
		Infragistics.Win.UltraWinGrid.UltraGridRow aRow;
        ArrayList Results = new System.Collections.ArrayList();

		// Only siblings of the first row are visited, so child bands are never searched; matches
		// are collected during the walk and pinned afterwards.
		aRow = grid.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
		while (aRow != null)
		{
			if (this.MatchText(aRow))
			{
				// MatchText sets m_oColumn whenever it returns true, so this test passes for every
				// matched row.
				if (this.m_oColumn != null)
				{
					Results.Add(aRow);
				}

			}
			aRow = aRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
		}

		// Pinning is done in a second pass over the collected rows, not during the sibling walk.
		if (Results.Count > 0)
		{
			int i;
			int loopTo = Results.Count - 1;
			for (i = 0; i <= loopTo; i++)
				((Infragistics.Win.UltraWinGrid.UltraGridRow)Results[i]).Fixed = true;
		}

	}

	/// <summary>
	/// Find-next: makes the next top-level row after the active one that contains the search text
	/// active, and wraps to the top when none follows. With no active row the walk starts at the
	/// first row, but the first loop advances before testing, so that row is only reached by the
	/// wrap-around pass.
	/// </summary>
	private void UltraButton1_Click(System.Object sender, System.EventArgs e)
	{
		Infragistics.Win.UltraWinGrid.UltraGridRow aRow;

		aRow = grid.ActiveRow;
		if (aRow == null)
			aRow = grid.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);

		while (aRow != null)
		{
			// The row is advanced before matching, so the active row itself is skipped; when
			// GetSibling returns null, MatchText returns false and the loop ends.
			aRow = aRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
			if (this.MatchText(aRow))
			{//with this
				grid.ActiveRow = aRow;
				// The matched cell is activated and put into edit mode, which places the caret in
				// the column where the text was found.
				if (this.m_oColumn != null && this.m_oColumn.DataType == typeof(string))
				{
					grid.ActiveCell = aRow.Cells[this.m_oColumn.Key];
					grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				}
				return;
			}
		}

		// Wrap-around pass from the first row. It stops at the first match, which may be the row
		// that was already active, and leaves the grid unchanged when nothing matches.
		aRow = grid.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);

		while (aRow != null)
		{
			if (this.MatchText(aRow))
			{//with this
				grid.ActiveRow = aRow;
				if (this.m_oColumn != null)
				{
					grid.ActiveCell = aRow.Cells[this.m_oColumn.Key];
					grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				}
				break;
			}
			aRow = aRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
		}

	}



    /// <summary>
    /// Returns true when any string-typed column of band 0 has a cell in oRow that contains
    /// txtCriteria.Text, ignoring case. As a side effect, the first such column in band column
    /// order is stored in m_oColumn; when nothing matches, m_oColumn keeps its earlier value. A
    /// null row returns false, which lets callers pass GetSibling results straight in.
    /// </summary>
    private bool MatchText(Infragistics.Win.UltraWinGrid.UltraGridRow oRow)
    {

        bool functionReturnValue = false;

        if (oRow == null)
        {
            functionReturnValue = false;
            return functionReturnValue;
        }

        Infragistics.Win.UltraWinGrid.ColumnEnumerator oColEnum;

        string sVal = "";
        bool bDoFirst = true;

        oColEnum = grid.DisplayLayout.Bands[0].Columns.GetEnumerator();
        try
        {
            while (oColEnum.MoveNext())
            {
                Infragistics.Win.UltraWinGrid.UltraGridColumn oColumn = oColEnum.Current;
                // Only columns whose DataType is exactly string are searched, so number and date
                // cells never match even when their text would.
                if (object.ReferenceEquals(oColumn.DataType, typeof(string)))
                {
                    if (oRow.Cells[oColumn.Key].Value != null)
                    {
                        // Null and DBNull cells are skipped, so an empty search text never matches
                        // a missing value.
                        if (oRow.Cells[oColumn.Key].Value != System.DBNull.Value)
                        {
                            if (this.Match(this.txtCriteria.Text, oRow.Cells[oColumn.Key].Value.ToString()))
                            {
                                functionReturnValue = true;
                                this.m_oColumn = oColumn;
                                return functionReturnValue;
                            }
                        }
                    }

                }
            }
        }
        finally
        {
            // The enumerator is disposed when it supports IDisposable, including when the loop
            // returns early on a match.
            IDisposable disposable = oColEnum as IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }

        return functionReturnValue;

    }

    /// <summary>
    /// Case-insensitive substring test that is true when userString appears anywhere in cellValue.
    /// Both strings are upper-cased with the current culture, then every window of cellValue with
    /// userString's length is compared. Example: "ab" in "xAby" becomes "AB" in "XABY"; loopTo is 4
    /// - 2 = 2, the window at j = 0 is "XA" and at j = 1 is "AB", so the result is true. An empty
    /// userString matches any cellValue, because the zero-length window at j = 0 equals it. A null
    /// argument throws at ToUpper.
    /// </summary>
    private bool Match(string userString, string cellValue)
    {
        bool x = false;

        userString = userString.ToUpper();
        cellValue = cellValue.ToUpper();

        if (userString.Length > cellValue.Length)
        {
            // can't match; user string is longer than cell value
            x = false;
            return x;
        }
        else if (userString.Length == cellValue.Length)
        {
            // need to do a match, but don't need to loop because both strings are the same length
            if ((userString ?? "") == (cellValue ?? ""))
                x = true;
            else
                x = false;
            return x;
        }
        else
        {
            // need to loop with the user string as the
            // smallest string; we don't want to go past the
            // length of the cell value

            
            int j;
            // loopTo is the last start index at which a full window still fits, so Substring never
            // reads past the end of cellValue.
            int loopTo = (cellValue.Length - userString.Length);
            for (j = 0; j <= loopTo; j++)
            {
                if ((userString ?? "") == (cellValue.Substring(j, userString.Length) ?? ""))
                {
                    x = true;
                    return x;
                }
            }

            // was never equal
            x = false;
            return x;
        }
    }
    /// <summary>
    /// Applies a changed toolbar value to the grid, choosing the action by the tool's key. Numeric
    /// text boxes are applied only when Information.IsNumeric accepts their text, so a blank or
    /// non-numeric entry is ignored instead of failing in the conversion. The right-click handler
    /// detaches this handler while it fills the column menu tools, so filling them does not run it.
    /// </summary>
    private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
	{
		
		if (e.Tool.Key == "ScrollTipColumn")
		{
			if (sTip != null)
			{
				if (sTip.Value != null)
				{
					Infragistics.Win.UltraWinGrid.UltraGridColumn gcol;
					// The value of sTip is cast to a grid column, and that column's key becomes
					// its band's scroll tip field.
					gcol = (Infragistics.Win.UltraWinGrid.UltraGridColumn)sTip.Value;
					gcol.Band.ScrollTipField = gcol.Key;
				}
			}
		}
		else if (e.Tool.Key == "cboSize")
		{
			// A SelectedIndex of -1 means no list entry is chosen, so no size is applied.
			if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
			{
				UltraGrid1.DisplayLayout.Appearance.FontData.SizeInPoints = Conversions.ToSingle(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value);
			}
		}
		else if (e.Tool.Key == "cboFont")
		{
			if (((Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool).SelectedIndex > -1)
			{
				UltraGrid1.DisplayLayout.Appearance.FontData.Name = ((Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool).Text;
			}
		}
		else if (e.Tool.Key == "txtPreviewMax")
		{
			// The preview line limit goes to the band of the active row, or to the band of the
			// active cell when no row is active; with neither, nothing changes.
			if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text))
			{
				if (UltraGrid1.ActiveRow != null)
				{
					UltraGrid1.ActiveRow.Band.AutoPreviewMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text);
				}
				else if (UltraGrid1.ActiveCell != null)
				{
					UltraGrid1.ActiveCell.Band.AutoPreviewMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text);
				}
			}
		}
		else if (e.Tool.Key == "txtRowMax")
		{
			if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text))
			{
				// RowSizingAutoMaxLines is set only while row sizing is AutoFree.
				if (UltraGrid1.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.AutoFree)
				{
					UltraGrid1.DisplayLayout.Override.RowSizingAutoMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text);
				}
			}
		}

		else if (e.Tool.Key == "cboPreviewColumn")
		{
			if (pCol.Value != null)
			{
				// The value of pCol must be exactly a grid column. That column becomes its band's
				// auto preview field, and preview is switched on.
				if (pCol.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn))
				{
					gCol = (Infragistics.Win.UltraWinGrid.UltraGridColumn)pCol.Value;
					gCol.Band.AutoPreviewField = gCol.Key;
					gCol.Band.AutoPreviewEnabled = true;
				}
				else
				{

				}
			}
		}
		else if (e.Tool.Key == "txtBandSpacing")
		{
			if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text))
			{
				UltraGrid1.DisplayLayout.InterBandSpacing = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text);
			}
		}
		else if (e.Tool.Key == "ColumnCaption")
		{
			// The caption is copied to the column chooser caption too, so the header and the
			// chooser show the same name.
			if (currentColumn != null)
			{
				currentColumn.Header.Caption = ((Infragistics.Win.UltraWinToolbars.TextBoxTool)e.Tool).Text;
				currentColumn.ColumnChooserCaption = currentColumn.Header.Caption;
			}
		}
		else if (e.Tool.Key == "GroupByType")
		{
			Infragistics.Win.UltraWinToolbars.ComboBoxTool g;
			// The combo's values are the GroupByMode members added by the right-click handler, so
			// the integer converts back to that enum. Resetting NoElementCheck lets
			// CurrentGridElement track elements again.
			g = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["GroupByType"];

			currentColumn.GroupByMode = (Infragistics.Win.UltraWinGrid.GroupByMode)Conversions.ToInteger(g.Value);
			NoElementCheck = false;
		}

	}


	/// <summary>
	/// Renames the column selected in cboCaptionList as the text is typed, keeping the header, the
	/// column chooser caption and the combo entry in step. Empty text is ignored, so a column never
	/// gets a blank caption from here.
	/// </summary>
	private void txtCaptionText_TextChanged(object sender, EventArgs e)
	{

		if (cboCaptionList.Value != null)
		{

			if (this.txtCaptionText.TextLength > 0)
			{
				Infragistics.Win.UltraWinGrid.UltraGridColumn xCol;
				xCol = (Infragistics.Win.UltraWinGrid.UltraGridColumn)cboCaptionList.Value;
				xCol.Header.Caption = this.txtCaptionText.Text;
				xCol.ColumnChooserCaption = this.txtCaptionText.Text;
				cboCaptionList.SelectedItem.DisplayText = this.txtCaptionText.Text;
			}
		}
	}

	/// <summary>
	/// Holds the grid element last assigned, in cObject. The setter derives currentColumn,
	/// currentRow and CurrentCell from it by exact type: a column header sets only the column, a
	/// cell sets the cell and its row, and a row sets only the row. Other types, including derived
	/// row types, leave the three fields as they were. While NoElementCheck is true, a non-null
	/// value changes none of them, and null clears row and cell but keeps currentColumn, so a
	/// column menu keeps its target.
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
				if (NoElementCheck != true)
				{
					if ((cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)))
					{
						currentColumn = ((Infragistics.Win.UltraWinGrid.ColumnHeader)cObject).Column;
						currentRow = null;
						CurrentCell = null;
					}
					else if ((cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)))
					{
						currentColumn = null;
						CurrentCell = (Infragistics.Win.UltraWinGrid.UltraGridCell)cObject;
						currentRow = ((Infragistics.Win.UltraWinGrid.UltraGridCell)cObject).Row;
					}
					else if ((cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow)))
					{
						currentColumn = null;
						CurrentCell = null;
						currentRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)cObject;
					}
				}
			}
			else
			{
				currentRow = null;
				CurrentCell = null;

				if (NoElementCheck != true)
				{
					currentColumn = null;
				}
			}
		}
	}

    private void UltraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        // Single quotes are doubled because DataTable.Select filters delimit string literals with
        // them; for example, a key O'Hara is written as 'O''Hara'.
        DataRow[] rows = dtCustomFields.Select("ColumnName = '" + e.Cell.Column.Key.Replace("'", "''") + "' and GridName = '" + this.GridName.Replace("'", "''") + "'");
        if (rows.Length > 0)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@Id", e.Cell.Row.Cells[rows[0]["UpdateIdentityColumn"].ToString()].Value);

            if (e.Cell.Value != System.DBNull.Value)
            {
                switch (e.Cell.Column.DataType.Name ?? "")
                {
                    case "String":
                        cmd.CommandText = "Update " + rows[0]["UpdateTable"].ToString() + " set " + rows[0]["ColumnName"].ToString() + " = @Value where " + rows[0]["UpdateIdentityColumn"].ToString() + " = @Id";
                        cmd.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                        Subs.PerformUpdateQry(cmd);
                        break;
                    case "DateTime":
                        {
                            cmd.CommandText = "Update " + rows[0]["UpdateTable"].ToString() + " set " + rows[0]["ColumnName"].ToString() + " = @Value where " + rows[0]["UpdateIdentityColumn"].ToString() + " = @Id";
                            cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
                            Subs.PerformUpdateQry(cmd);
                            break;
                        }

                    default:
                        cmd.CommandText = "Update " + rows[0]["UpdateTable"].ToString() + " set " + rows[0]["ColumnName"].ToString() + " = @Value where " + rows[0]["UpdateIdentityColumn"].ToString() + " = @Id";
                        cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
                        Subs.PerformUpdateQry(cmd);
                        break;
                }
            }
            else
            {
                cmd.CommandText = "Update " + rows[0]["UpdateTable"].ToString() + " set " + rows[0]["ColumnName"].ToString() + " = Null where " + rows[0]["UpdateIdentityColumn"].ToString() + " = @Id";
                Subs.PerformUpdateQry(cmd);
            }
        }
    }
    /// <summary>
    /// Attaches AfterCellUpdate only when custom field metadata exists, so database writes happen
    /// only for edits made in edit mode. AfterExitEditMode detaches it again, keeping each attach
    /// paired with a detach.
    /// </summary>
    private void UltraGrid1_AfterEnterEditMode(object sender, EventArgs e)
    {
        if (dtCustomFields.Rows.Count > 0)
        {
            UltraGrid1.AfterCellUpdate += UltraGrid1_AfterCellUpdate;
        }
        return;
    }

    /// <summary>
    /// Attaches the mouse handlers, detaches the database-write handler added on entering edit
    /// mode, and clears EditSwitch.
    /// </summary>
    private void UltraGrid1_AfterExitEditMode(object sender, EventArgs e)
	{
		UltraGrid1.MouseEnterElement += this.UltraGrid1_MouseEnterElement;
		UltraGrid1.MouseLeave += this.UltraGrid1_MouseLeave;
		UltraGrid1.MouseDown += this.UltraGrid1_MouseDown;
		UltraGrid1.MouseUp += this.UltraGrid1_MouseUp;
		if (dtCustomFields.Rows.Count > 0)
		{
			UltraGrid1.AfterCellUpdate -= this.UltraGrid1_AfterCellUpdate;
		}
		EditSwitch = false;
	}

	/// <summary>
	/// Turns off the grid's own delete confirmation prompt.
	/// </summary>
	private void UltraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
	{
		e.DisplayPromptMsg = false;
	}

	private void UltraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
	{
	}


	/// <summary>
	/// Keeps the row selection and context menus in step with a mouse press. For a data row,
	/// outside copy mode and when clicks do not edit text, the row is activated. A right-click then
	/// replaces a selection of at most one row with this row, so right-clicking inside a larger
	/// selection keeps it. A right-click on a column header fills and shows the column options menu
	/// from currentColumn.
	/// </summary>
	private void UltraGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		if (currentColumn == null)
		{
			if (currentRow != null && currentRow.IsDataRow)
			{
				if ((cMode != true))
				{
					if (UltraGrid1.DisplayLayout.Override.CellClickAction != CellClickAction.EditAndSelectText)
					{
						currentRow.Activate();
						if (e.Button == System.Windows.Forms.MouseButtons.Right)
						{
							if (UltraGrid1.Selected.Rows.Count <= 1)
							{
								UltraGrid1.Selected.Rows.Clear();
								currentRow.Selected = true;
							}

						}
					}
				}
				// Clearing both menus on row clicks means a row never shows the column options
				// menu left over from an earlier header click.
				UltraGrid1.ContextMenu = null;
				UltraToolbarsManager1.SetContextMenuUltra(UltraGrid1, "");
			}
		}

		switch (e.Button)
		{
			case MouseButtons.Left:
			// A left click forgets the column and turns element tracking back on.
			currentColumn = null;
			NoElementCheck = false;
			// Removing before adding leaves exactly one subscription of each handler, however
			// often the left button is pressed.
			UltraGrid1.MouseLeaveElement -= this.UltraGrid1_MouseLeaveElement;
			UltraGrid1.MouseLeave -= this.UltraGrid1_MouseLeave;
			UltraGrid1.MouseLeaveElement += this.UltraGrid1_MouseLeaveElement;
			UltraGrid1.MouseLeave += this.UltraGrid1_MouseLeave;
			break;
			
			case MouseButtons.Right:
			
			if (currentColumn != null)
			{
				// The toolbar handlers are detached while the menu tools are filled with the
				// column's caption, key and preview state, so setting those values does not run
				// them; they are attached again at the end.
				UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
				UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
				((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["ColumnCaption"]).Text = currentColumn.Header.Caption;
				((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["lblDatabaseField"]).Text = currentColumn.Key;
				UltraToolbarsManager1.Tools["GroupByType"].SharedProps.Visible = currentColumn.IsGroupByColumn;
				UltraToolbarsManager1.SetContextMenuUltra(UltraGrid1, "Grid Column Options");
				((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["chkPreviewRow"]).Checked = Conversions.ToBoolean(Interaction.IIf(currentColumn.Band.AutoPreviewField == currentColumn.Key, true, false));

                // The group-by type list is rebuilt on each header click with only the modes that
                // fit the column's data type: date parts for DateTime, leading characters for
                // string, and plain value otherwise. Default is always offered, and the column's
                // current mode is preselected.
                if (currentColumn.IsGroupByColumn)
                {
                    cboGBT.ValueList.ValueListItems.Clear();
                    cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Default, "Default");
                    if (object.ReferenceEquals(currentColumn.DataType, typeof(DateTime)))
                    {
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Date, "Date");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Year, "Year");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Quarter, "Quarter");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Month, "Month");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Hour, "Hour");
                    }
                    else if (object.ReferenceEquals(currentColumn.DataType, typeof(string)))
                    {
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Text, "Text");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.FirstCharacter, "First Character");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.FirstTwoCharacters, "First 2 Characters");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.FirstThreeCharacters, "First 3 Characters");
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.FirstFourCharacters, "First 4 Characters");
                    }
                    else
                    {
                        cboGBT.ValueList.ValueListItems.Add(Infragistics.Win.UltraWinGrid.GroupByMode.Value, "Value");
                    }
                    cboGBT.Value = currentColumn.GroupByMode;
                }
                UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            }
			else
			{
			}
			
			break;
	}
	}
}
}
