/*
 * Handles a grid's toolbar layout storage, text search and row freezing, toolbar-driven display
 * settings, and writing edited cells back to custom-field tables. MatchText records the column of
 * each hit in m_oColumn, and both search buttons read that field right after a match to choose the
 * active cell. The CurrentGridElement setter keeps currentColumn and currentRow, and the
 * ToolValueChanged caption and group-by branches act on currentColumn; NoElementCheck controls
 * whether the setter may change them. AfterCellUpdate is attached when edit mode starts and
 * detached when it ends, so cell writes reach the database only while that subscription is active.
 */
namespace mirevik;

using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik;

public partial class GridTemplate : DevExpress.XtraEditors.XtraUserControl
{
    // this sub saves the grid's toolbar layout to the grdTbar.xml file and to the database....
    private void SaveToolbar()
    {
        // The toolbar layout is serialized as XML into memory so the same bytes can be passed as a
        // VarBinary parameter.
        var Settings = new System.IO.MemoryStream();
        UltraToolbarsManager1.SaveAsXml(Settings, true);
        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
        var cmd = new System.Data.SqlClient.SqlCommand("", cn);
        cn.Open();
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        cmd.CommandText = "SaveGridToolbar";
        System.Data.SqlClient.SqlParameter parm = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
        cmd.Parameters.Add(parm);
        // The layout parameter is typed as VarBinary explicitly, because the byte array from
        // Settings.ToArray() is stored as binary data.
        parm = new System.Data.SqlClient.SqlParameter("@GridToolBarLayout", System.Data.SqlDbType.VarBinary);
        parm.Value = Settings.ToArray();
        cmd.Parameters.Add(parm);
        cmd.ExecuteNonQuery();
        cmd.Parameters.Clear();
        cn.Close();
        // After the database write, a second copy goes to grdTbar.xml under the user's
        // ApplicationData\mirevik\Documents folder.
        UltraToolbarsManager1.SaveAsXml(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\" + "mirevik" + @"\" + "Documents" + @"\" + "grdTbar.xml", true);
        // The flag is set only after both the database write and the file write have returned.
        Functions.HasGridToolbarLayout = true;
    }

    /// <summary>
    /// Undoes SaveToolbar: it sets the user's stored layout to Null, clears the flag, and removes
    /// the local grdTbar.xml.
    /// </summary>
    private void ClearToolbar()
    {
        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
        var cmd = new System.Data.SqlClient.SqlCommand("", cn);
        cn.Open();
        // This is a plain text command, not a stored procedure, and the user id is bound as a
        // parameter.
        cmd.CommandText = "Update Users set GridToolbarLayout = Null where userID = @UserID";
        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
        cmd.ExecuteNonQuery();
        cn.Close();
        Functions.HasGridToolbarLayout = false;
        // The delete runs only when the file exists, so clearing works even if no layout was ever
        // saved to disk.
        if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\" + "mirevik" + @"\" + "Documents" + @"\" + "grdTbar.xml"))
        {
            System.IO.File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\" + "mirevik" + @"\" + "Documents" + @"\" + "grdTbar.xml");
        }
    }

    /// <summary>
    /// newCol must already be in band 0 of UltraGrid1, because the cancel path removes it from
    /// there.
    /// </summary>
    private void ShowFormulaBuilderDialog(Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider, Infragistics.Win.UltraWinGrid.UltraGridColumn newCol)
    {
        var formulaBuilder = new Infragistics.Win.UltraWinCalcManager.FormulaBuilder.FormulaBuilderDialog(formulaProvider);
        var dialogResult = formulaBuilder.ShowDialog(this);
        // Only a Cancel result discards the new column. Any other result keeps the column and
        // applies the built formula.
        if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
        {
            UltraGrid1.DisplayLayout.Bands[0].Columns.Remove(newCol);
        }
        else
        {
            formulaProvider.Formula = formulaBuilder.Formula;
        }
    }

    // a button to freeze all of the rows that the user has searched for....
    private void UltraButton3_Click(object sender, System.EventArgs e)
    {
        // clear out all other frozen rows....
        grid.Rows.FixedRows.Clear();
        // Old frozen rows and the old selection are cleared first, so afterwards only the current
        // matches are fixed and selected.
        grid.Selected.Rows.Clear();
        // set the frozen rows style to true, so that they will be completely set on the top....
        var frzRow = (Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"];
        // The RowFreezing state button is checked so the toolbar shows that freezing is on.
        frzRow.Checked = true;
        // Matches are gathered into the list in a first pass and then selected and fixed in a
        // second pass.
        var al = new System.Collections.ArrayList();
        // go thru the grid and see if the user's criteria matches the current row....
        var oRow = grid.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
        while (oRow != null)
        {
            // Each row is tested before the step to the next sibling, so every row from the first
            // row on is tested. When the last row is passed, oRow becomes null, which ends the loop.
            if (MatchText(oRow))
            {
                // MatchText sets m_oColumn just before it returns true, so each matching row
                // passes this test.
                if (m_oColumn is not null)
                 {
                    al.Add(oRow);
                }
                }
            oRow = oRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
            }
            // If nothing matches, no row is selected or fixed, but the earlier clears and the
            // checked RowFreezing button still take effect.
            if (al.Count > 0)
            {
                for (int i = 0, loopTo = al.Count - 1; i <= loopTo; i++)
                {
                    ((Infragistics.Win.UltraWinGrid.UltraGridRow)al[i]).Selected = true;
                    ((Infragistics.Win.UltraWinGrid.UltraGridRow)al[i]).Fixed = true;
                }
            }
    }

    // a button to search for a value in the grid....
    private void UltraButton1_Click(object sender, System.EventArgs e)
    {
        // The search begins at the active row, or at the first row when there is no active row.
        grid.Selected.Rows.Clear();
        // start at the top to find a matching record....
        var oRow = grid.ActiveRow;
        if (oRow == null)
            oRow = grid.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
        while (oRow != null)
        {
            // The row is advanced before testing, so the search begins after the active row and
            // a repeated click moves on to the next match.
            oRow = oRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
            if (MatchText(oRow))
            {
                grid.ActiveRow = oRow;
                // In this loop the cell is activated only for string columns. m_oColumn keeps the
                // column found by the latest MatchText hit.
                if (m_oColumn is not null && m_oColumn.DataType is not null && m_oColumn.DataType == typeof(string))
                 {
                    grid.ActiveCell = oRow.Cells[m_oColumn.Key];
                    grid.ActiveCell.Row.Selected = true;
                }

                return;
            }
        }
        // if not found from the active record to the bottom, then go to the top....
        oRow = grid.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
        while (oRow != null)
        {
            if (MatchText(oRow))
            {
                grid.ActiveRow = oRow;
                // This second pass checks only that m_oColumn is not null before it activates the
                // cell.
                if (m_oColumn is not null)
                 {
                    grid.ActiveCell = oRow.Cells[m_oColumn.Key];
                    grid.ActiveCell.Row.Selected = true;
                }

                return;
            }

            oRow = oRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
        }
    }

    // this function "searches" each row to find a match....
    private bool MatchText(Infragistics.Win.UltraWinGrid.UltraGridRow oRow)
    {
        bool Matched = false;
        // A null row counts as no match. This ends the first search loop when GetSibling runs past
        // the last row.
        if (oRow is null)
         {
            Matched = false;
            return Matched;
        }

        // search through each column in the grid...
        // and through each column in the row to see if the column (property)'s text matches the user's search....
        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
        {
            // Only columns of band 0 whose DataType is exactly string are searched; numeric and
            // date cells never match.
            if (col.DataType is not null && col.DataType == typeof(string))
             {
                // Group-by rows, hidden columns and DBNull cells are skipped before any text
                // comparison.
                if (!oRow.IsGroupByRow && !oRow.Band.Columns[col.Key].Hidden && oRow.Cells[col.Key].Value != System.DBNull.Value)
                 {
                    if (Match(txtCriteria.Text, Conversions.ToString(oRow.Cells[col.Key].Value)))
                     {
                        Matched = true;
                        // The first matching column in band 0 order wins, and it is stored for the
                        // button handlers to use.
                        m_oColumn = col;
                        return Matched;
                    }
                }
            }
        }

        return Matched;
    }

    // this function "searches" to find if the string criteria the user is searching for is found in the inputted text string....
    // set option compare text = just ignore case, don't ignore white spaces...
    private bool Match(string userString, string cellValue)
    {
        // Both strings are upper-cased, so the match ignores case but keeps whitespace.
        userString = userString.ToUpper();
        cellValue = cellValue.ToUpper();
        // A search string longer than the cell text can never be found in it.
        if (userString.Length > cellValue.Length)
        {
            return false;
        }
        else if (userString.Length == cellValue.Length)
        {
            if (userString == cellValue)
                return true;
            else
                return false;
        }
        else
        {
            // start the search....
            for (int i = 0, loopTo = cellValue.Length - userString.Length; i <= loopTo; i++)
            {
                // Each window of the search length is compared, for example "ab" in "xaby": at i =
                // 0 the window is "XA", at i = 1 it is "AB", so the result is true. An empty
                // search string matches any non-null string cell, because the empty window at i =
                // 0 equals it.
                if (userString == cellValue.Substring(i, userString.Length))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Each branch is chosen by the key of the tool that changed and applies that tool's value to a
    /// grid display setting.
    /// </summary>
    private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
    {
        // when the user changes the scroll tip, this is normally noticed...
        if (e.Tool.Key == "ScrollTipColumn")
         {
            // The scroll tip value is cast to a grid column, and its key becomes the band's
            // ScrollTipField.
            if (sTip is not null)
             {
                if (sTip.Value is not null)
                 {
                    var col = (Infragistics.Win.UltraWinGrid.UltraGridColumn)sTip.Value;
                    col.Band.ScrollTipField = col.Key;
                }
            }
        }
        else if (e.Tool.Key == "cboSize")
         {
            // SelectedIndex > -1 means a list item is chosen, so typed text that is not in the
            // list does not change the font size.
            if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
             {
                UltraGrid1.DisplayLayout.Appearance.FontData.SizeInPoints = Conversions.ToSingle(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value);
            }
        }
        else if (e.Tool.Key == "cboFont")
         {
            if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
             {
                UltraGrid1.DisplayLayout.Appearance.FontData.Name = ((Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool).Text;
            }
        }
        else if (e.Tool.Key == "txtPreviewMax")
         {
            // IsNumeric checks the text before the integer conversion, so non-numeric text leaves
            // the setting unchanged.
            if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text))
             {
                // The active row's band is preferred; the active cell's band is used only when
                // there is no active row.
                if (UltraGrid1.ActiveRow is not null)
                 {
                    UltraGrid1.ActiveRow.Band.AutoPreviewMaxLines = Conversions.ToInteger((((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text));
                }
                else if (UltraGrid1.ActiveCell is not null)
                 {
                    UltraGrid1.ActiveCell.Band.AutoPreviewMaxLines = Conversions.ToInteger((((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text));
                }
            }
        }
        else if (e.Tool.Key == "txtRowMax")
         {
            if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text))
             {
                // RowSizingAutoMaxLines is set only while RowSizing is AutoFree.
                if (UltraGrid1.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.AutoFree)
                 {
                    UltraGrid1.DisplayLayout.Override.RowSizingAutoMaxLines = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text);
                }
            }
        }
        else if (e.Tool.Key == "cboPreviewColumn")
         {
            if (pCol.Value is not null)
             {
                // The exact type must be UltraGridColumn. Any other value leaves the preview field
                // unchanged.
                if (pCol.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn))
                 {
                    // gCol is a field, so the chosen preview column stays set after this handler
                    // returns.
                    gCol = (Infragistics.Win.UltraWinGrid.UltraGridColumn)pCol.Value;
                    gCol.Band.AutoPreviewField = gCol.Key;
                    gCol.Band.AutoPreviewEnabled = true;
                }
            }
        }
        else if (e.Tool.Key == "txtBandSpacing")
         {
            // InterBandSpacing takes the whole-number text; non-numeric text is ignored.
            if (Information.IsNumeric(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text))
             {
                UltraGrid1.DisplayLayout.InterBandSpacing = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text);
            }
        }
        else if (e.Tool.Key == "ColumnCaption")   // change column caption option in the grid....
         {
            if (currentColumn is not null)
             {
                currentColumn.Header.Caption = ((Infragistics.Win.UltraWinToolbars.TextBoxTool)e.Tool).Text;
                // The column chooser caption is copied from the header so both show the same text.
                currentColumn.ColumnChooserCaption = currentColumn.Header.Caption;
            }
        }
        else if (e.Tool.Key == "GroupByType")
         {
            // set the groupbymode according to the combotool
            var cboGroupByType = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["GroupByType"];
            // The combo value is converted to an integer and cast to GroupByMode, so the combo's
            // values must be GroupByMode numbers.
            if (currentColumn is not null)
                currentColumn.GroupByMode = (Infragistics.Win.UltraWinGrid.GroupByMode)Conversions.ToInteger(cboGroupByType.Value);
            // Resetting NoElementCheck lets the CurrentGridElement setter update currentColumn and
            // currentRow again.
            NoElementCheck = false;
        }
    }

    // make the column caption the text that was changed....
    private void txtCaptionText_TextChanged(object sender, System.EventArgs e)
    {
        // An empty text box leaves the current caption in place, so deleting all the text never
        // blanks a header.
        if (cboCaptionList.Value is not null && txtCaptionText.TextLength > 0)
         {
            var col = (Infragistics.Win.UltraWinGrid.UltraGridColumn)cboCaptionList.Value;
            col.Header.Caption = txtCaptionText.Text;
            col.ColumnChooserCaption = txtCaptionText.Text;
            // The combo item's display text is updated too, so the caption list shows the new
            // name.
            cboCaptionList.SelectedItem.DisplayText = txtCaptionText.Text;
        }
    }

    /// <summary>
    /// Stores the grid element last set and, through the setter, keeps currentColumn and currentRow
    /// in step with it.
    /// </summary>
    private object CurrentGridElement
    {
        get
        {
            return cObject;
        }

        set
        {
            // cObject is stored in every case, even when NoElementCheck stops currentColumn and
            // currentRow from changing.
            cObject = value;
            if (value is not null)
             {
                if (!NoElementCheck)
                 {
                    // Types are compared exactly. A header sets the column and clears the row; a
                    // cell or row sets the row and clears the column; any other type leaves both
                    // unchanged.
                    if (cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.ColumnHeader))
                     {
                        currentColumn = ((Infragistics.Win.UltraWinGrid.ColumnHeader)cObject).Column;
                        currentRow = null;
                    }
                    else if (cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridCell))
                     {
                        currentColumn = null;
                        currentRow = ((Infragistics.Win.UltraWinGrid.UltraGridCell)cObject).Row;
                    }
                    else if (cObject.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                     {
                        currentColumn = null;
                        currentRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)cObject;
                    }
                }
            }
            else
             {
                // On null, the row is always cleared, but the column is kept while NoElementCheck
                // is true.
                currentRow = null;
                if (!NoElementCheck)
                    currentColumn = null;
            }
        }
    }

    private void UltraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        // Finds the custom-field definition for this column on this grid. Single quotes are
        // doubled so the names cannot break the DataTable filter expression.
        System.Data.DataRow[] dr = dtCustomFields.Select("ColumnName = '" + e.Cell.Column.Key.Replace("'", "''") + "' and GridName = '" + GridName.Replace("'", "''") + "'");
        // Columns with no definition are not custom fields, and their edits are not written here.
        // When there are several definitions, only the first is used.
        if (dr.Length > 0)
         {
            // One command object is shared by both helper calls; each helper clears the parameters
            // before reusing it.
            var cmd = new System.Data.SqlClient.SqlCommand();
            if (e.Cell.Value != System.DBNull.Value)
             {
                // The switch uses the upper-cased .NET type name of the column, such as "STRING",
                // "DATETIME", "INT32" or "DECIMAL".
                switch (e.Cell.Column.DataType.Name.ToUpper() ?? "")
                {
                    case "STRING":
                    case "DATETIME":
                        {
                            // ProjectStatus is passed to subs.changeProjectStatus together with
                            // the row's ProjectID, and no custom-field update is run for it.
                            if (e.Cell.Column.Key == "ProjectStatus")
                             {
                                subs.changeProjectStatus(Conversions.ToString(e.Cell.Value), Conversions.ToInteger(e.Cell.Row.Cells["ProjectID"].Value));
                            }
                            else if (e.Cell.Column.DataType == typeof(DateTime) && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(e.Cell.Value, Conversions.ToDate("1/1/1900"), false)))
                             {
                                // DateTime values equal to 1/1/1900 are not written. Other dates
                                // are written and also refresh the activity date.
                                UpdateCustomField(cmd, dr[0], e.Cell.Row, e.Cell.Value);
                                UpdateLastActivityDate(cmd, dr[0], e.Cell.Row);
                            }
                            else if (e.Cell.Column.DataType == typeof(string))
                             {
                                // String values are written as text, and this branch does not
                                // update the activity date.
                                UpdateCustomField(cmd, dr[0], e.Cell.Row, e.Cell.Value.ToString());
                            }

                            break;
                        }

                    case "INT16":
                    case "DOUBLE":
                    case "DECIMAL":
                    case "INT32":
                    case "INTEGER":
                        {
                            // Numeric values are written as they are, without an activity-date
                            // update.
                            UpdateCustomField(cmd, dr[0], e.Cell.Row, e.Cell.Value);
                            break;
                        }

                    default:
                        {
                            // Other types are written only if the band still holds a column with
                            // this key.
                            if (e.Cell.Band.Columns.Exists(e.Cell.Column.Key))
                             {
                                UpdateCustomField(cmd, dr[0], e.Cell.Row, e.Cell.Value);
                                UpdateLastActivityDate(cmd, dr[0], e.Cell.Row);
                            }

                            break;
                        }
                }
            }
            else
             {
                // A cleared cell (DBNull) writes SQL Null and refreshes the activity date.
                UpdateCustomField(cmd, dr[0], e.Cell.Row, System.DBNull.Value);
                UpdateLastActivityDate(cmd, dr[0], e.Cell.Row);
            }
        }
    }

    // writes the new value of a custom field to its table....
    private void UpdateCustomField(System.Data.SqlClient.SqlCommand cmd, System.Data.DataRow field, Infragistics.Win.UltraWinGrid.UltraGridRow row, object value)
    {
        // The table, column and identity-column names all come from the custom-field definition
        // row.
        string identityColumn = field["UpdateIdentityColumn"].ToString();
        cmd.Parameters.Clear();
        // For example, UpdateTable "SalesLeads", ColumnName "Budget" and UpdateIdentityColumn
        // "SalesLeadID" give "Update SalesLeads set Budget = @Value where SalesLeadID = @ID". For
        // DBNull the text uses "= Null" instead.
        cmd.CommandText = "Update " + field["UpdateTable"].ToString() + " set " + field["ColumnName"].ToString() + (value == System.DBNull.Value ? " = Null" : " = @Value") + " where " + identityColumn + " = @ID";
        // @Value is added only when the SQL text refers to it, that is, for a non-null value.
        if (value != System.DBNull.Value)
            cmd.Parameters.AddWithValue("@Value", value);
        // The row key is read from the grid cell named by the identity column, so that column must
        // exist in the row's band.
        cmd.Parameters.AddWithValue("@ID", row.Cells[identityColumn].Value);
        subs.PerformUpdateQry(cmd);
    }

    // when a field of a sales lead is changed then update the lastactivitydate....
    private void UpdateLastActivityDate(System.Data.SqlClient.SqlCommand cmd, System.Data.DataRow field, Infragistics.Win.UltraWinGrid.UltraGridRow row)
    {
        // Only SalesLeads edits refresh the activity date, and an edit of LastActivityDate itself
        // is skipped so that the typed value is kept.
        if (field["UpdateTable"].ToString() == "SalesLeads" && field["ColumnName"].ToString() != "LastActivityDate")
         {
            cmd.Parameters.Clear();
            // The database stamps the time with the server's getdate().
            cmd.CommandText = "Update SalesLeads set LastActivityDate = getdate() where SalesLeadID = @SalesLeadID";
            cmd.Parameters.AddWithValue("@SalesLeadID", row.Cells["SalesLeadID"].Value);
            subs.PerformUpdateQry(cmd);
            // The grid row shows the time from the local clock (DateTime.Now) and clears Overdue,
            // so its cells do not wait for a reload.
            row.Cells["LastActivityDate"].Value = DateTime.Now;
            row.Cells["Overdue"].Value = System.DBNull.Value;
            // row.Update commits the cell values changed here to the grid's data source.
            row.Update();
        }
    }

    /// <summary>
    /// The cell-update handler is attached only when custom-field definitions exist.
    /// </summary>
    private void UltraGrid1_AfterEnterEditMode(object sender, EventArgs e)
    {
        if (dtCustomFields is not null && dtCustomFields.Rows.Count > 0)
         {
            // AfterExitEditMode removes this subscription under the same condition, so it lasts
            // only for one editing session.
            UltraGrid1.AfterCellUpdate += UltraGrid1_AfterCellUpdate;
        }
    }

    /// <summary>
    /// Leaving edit mode subscribes the four mouse handlers, detaches the cell-update handler, and
    /// clears EditSwitch.
    /// </summary>
    private void UltraGrid1_AfterExitEditMode(object sender, EventArgs e)
    {
        UltraGrid1.MouseEnterElement += UltraGrid1_MouseEnterElement;
        UltraGrid1.MouseLeave += UltraGrid1_MouseLeave;
        UltraGrid1.MouseDown += UltraGrid1_MouseDown;
        UltraGrid1.MouseUp += UltraGrid1_MouseUp;
        if (dtCustomFields is not null)
         {
            if (dtCustomFields.Rows.Count > 0)
             {
                // This removal matches the condition used when the handler was attached on
                // entering edit mode.
                UltraGrid1.AfterCellUpdate -= UltraGrid1_AfterCellUpdate;
            }
        }

        EditSwitch = false;
    }

    /// <summary>
    /// Sets DisplayPromptMsg to false so the grid shows no delete confirmation; the rows are still
    /// deleted because the event is not cancelled.
    /// </summary>
    private void UltraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
    {
        e.DisplayPromptMsg = false;
    }
}
