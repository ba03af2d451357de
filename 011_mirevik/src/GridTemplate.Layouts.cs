/*
 * Runs the layout combo and grid toolbar menus of GridTemplate: saving, loading, deleting and
 * resetting stored grid layouts, rebinding the grid from SQLQuery, and making columns editable
 * from the EditableFields table. Each layout combo value is an '@'-separated string: the first
 * part is a numeric layout id, the second and third set pBox and dBox, the fourth is the owning
 * user id, and an optional fifth is a flag. Every handler splits the value the same way before
 * passing its parts to NewGridLayout. BeforeToolDropdown and AfterToolCloseup work as a pair,
 * detaching the grid's mouse-leave handlers while the column menu is open and reattaching them
 * when it closes. CheckForCustomEditableFields fills dtCustomFields, which CheckCustomField reads
 * later.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
namespace mirevik
{
    public partial class GridTemplate : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Dispatches on the key of the clicked combo button. Unknown keys fall through the switch
        /// and do nothing.
        /// </summary>
        private void cboLayouts_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            EditorButton b = (EditorButton)e.Button;
            string[] strSplitter;
            string sqlQuery;

            switch (Conversions.ToString(b.Key))
            {
                case "MarketDefault":
                    {
                        // Builds a NewGridLayout with every id and flag set to zero and the
                        // boolean set to true. The other calls in this file pass false.
                        new NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, 0, 0, true, 0, this);
                        this.InitFilterUI();
                        break;
                    }

                case "btnDeleteMPlace":
                    {
                        // Clears the stored marketplace layout for this grid only. Doubling each
                        // single quote keeps GridName inside a single SQL string literal.
                        sqlQuery = "DELETE MarketplaceDefaultGridLayouts2 WHERE GridName = '" + GridName.Replace("'", "''") + "'";
                        subs.PerformUpdateQry(sqlQuery);
                        Interaction.MsgBox("Layout Cleared Succesfully", MsgBoxStyle.OkOnly);
                        break;
                    }

                // Does nothing when no value is chosen, because the split below needs a value.
                case "MyCompDefault":
                    {
                        if (cboLayouts.Value == null) break;

                        // For example, "42@1@0@7" splits into id 42 and owner 7, and these are
                        // passed as the layout id and user id. A shorter value, or one whose first
                        // part is not numeric, falls back to id 0 and the current user's id.
                        strSplitter = (cboLayouts.Value.ToString()).Split('@');
                        if (strSplitter.Length > 3)
                        {
                            if (Information.IsNumeric(strSplitter[0]))
                            {
                                // The argument 1 in the seventh position is what separates this
                                // call from the Save path. SaveLayoutSub passes 0 there.
                                new NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, Conversions.ToInteger(strSplitter[0]), 1, false, Conversions.ToInteger(strSplitter[3]), this);
                            }
                            else
                            {
                                new NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, 0, 1, false, em7User.CurrentUser.UserID, this);
                            }
                        }
                        else
                        {
                            new NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, 0, 1, false, em7User.CurrentUser.UserID, this);
                        }

                        this.InitFilterUI();
                        break;
                    }

                case "Delete":
                    {
                        // Stops unless the user confirms. Answering No leaves the stored rows and
                        // the grid unchanged.
                        if (Interaction.MsgBox("Are you sure you want to delete this grid layout?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.No)
                            break;

                        // The non-short-circuit & evaluates both sides, which is harmless here
                        // because neither side has side effects.
                        if (cboLayouts.SelectedIndex > -1 & cboLayouts.Value != null)
                        {
                            strSplitter = (cboLayouts.Value.ToString()).Split('@');
                            if (strSplitter.Length > 3)
                            {
                                // Only a numeric first part is placed in the DELETE statements, so
                                // a typed, non-numeric entry never reaches the database.
                                if (Information.IsNumeric(strSplitter[0]))
                                {
                                    // The GridLayoutDefault rows that point at the layout id are
                                    // removed before the GridLayout row itself.
                                    sqlQuery = "Delete from GridLayoutDefault where gridlayoutid = " + strSplitter[0];
                                    subs.PerformUpdateQry(sqlQuery);
                                    sqlQuery = "Delete from GridLayout where gridlayoutid = " + strSplitter[0];
                                    subs.PerformUpdateQry(sqlQuery);
                                }
                            }

                            // Rebuilds through the shorter NewGridLayout overload whether or not
                            // rows were deleted, then refreshes the filter UI.
                            new NewGridLayout(UltraGrid1, GridName, cboLayouts, this);
                            this.InitFilterUI();
                        }

                        break;
                    }

                case "Save":
                    {
                        this.SaveLayoutSub();
                        break;
                    }

                case "Load":
                    {
                        this.LoadLayout();
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the combo's layout with the current pBox and dBox states, following the same id
        /// and owner rules as the MyCompDefault case.
        /// </summary>
        public void SaveLayoutSub()
        {
            if (cboLayouts.Value == null) return;

            string[] strSplitter = (cboLayouts.Value.ToString()).Split('@');
            // The CheckState values are cast to short for NewGridLayout: Unchecked is 0, Checked
            // is 1 and Indeterminate is 2.
            var bpBox = pBox.CheckState;
            var bdBox = dBox.CheckState;

            if (strSplitter.Length > 3)
            {
                if (Information.IsNumeric(strSplitter[0]))
                {
                    // An existing layout keeps its own id and owner from the value, so saving over
                    // "42@1@0@7" passes 42 and 7, not the current user.
                    new NewGridLayout(UltraGrid1, GridName, (short)bpBox, (short)bdBox, cboLayouts, Conversions.ToInteger(strSplitter[0]), 0, false, Conversions.ToInteger(strSplitter[3]), this);
                }
                else
                {
                    // A value that is not numeric or is too short is saved as id 0 under the
                    // current user's id.
                    new NewGridLayout(UltraGrid1, GridName, (short)bpBox, (short)bdBox, cboLayouts, 0, 0, false, em7User.CurrentUser.UserID, this);
                }
            }
            else
            {
                new NewGridLayout(UltraGrid1, GridName, (short)bpBox, (short)bdBox, cboLayouts, 0, 0, false, em7User.CurrentUser.UserID, this);
            }

            this.InitFilterUI();

        }

        /// <summary>
        /// Loads by numeric id only. Either way, the filter UI, grid menu properties and zoom are
        /// refreshed afterwards, even when a message box reports that no valid layout was chosen.
        /// </summary>
        public void LoadLayout()
        {
            if (cboLayouts.SelectedIndex > -1)
            {
                string[] strSplitter = (cboLayouts.Value.ToString()).Split('@');
                if (Information.IsNumeric(strSplitter[0]))
                    new NewGridLayout(UltraGrid1, Conversions.ToInteger(strSplitter[0]), this);
                else
                    Interaction.MsgBox("No Valid Layout Chosen");
            }
            else
            {
                Interaction.MsgBox("No Valid Layout Chosen");
            }

            this.InitFilterUI();
            this.UpdateGridMenuProps();
            this.ReapplyZoomAfterLayout();
        }

        /// <summary>
        /// Pressing Enter loads when a list item is selected. When the combo has no selected index,
        /// the same key saves instead.
        /// </summary>
        private void cboLayouts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cboLayouts.SelectedIndex > -1)
                {
                    this.LoadLayout();
                }
                else
                {
                    this.SaveLayoutSub();
                }
            }
        }

        /// <summary>
        /// Remembers the element under the mouse for cboLayouts_MouseHover. Anything that is not an
        /// EditorButton clears it, so the hover handler only ever sees a button or null.
        /// </summary>
        private void cboLayouts_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            this.LastElement = e.Element;
            switch (LastElement.GetType())
            {
                case object _ when LastElement.GetType() == typeof(EditorButton):
                    {
                        switch (Conversions.ToString(((EditorButton)LastElement).Key))
                        {
                            case "CompanyDefault":
                                {
                                    break;
                                }
                        }

                        break;
                    }

                default:
                    {
                        this.LastElement = null;
                        break;
                    }
            }
        }

        /// <summary>
        /// Acts only when cboLayouts_MouseEnterElement last stored an EditorButton.
        /// </summary>
        private void cboLayouts_MouseHover(object sender, EventArgs e)
        {
            if (this.LastElement != null)
            {
                switch (((EditorButton)LastElement).Text ?? "")
                {
                    case "CompanyDefault":
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sets pBox, dBox and the enabled state of sButton, dButton and lButton from the selected
        /// value. dButton and cButton may be null and are checked before use.
        /// </summary>
        private void cboLayouts_SelectionChanged(object sender, EventArgs e)
        {
            if (cboLayouts.SelectedIndex > -1)
            {
                if (cboLayouts.Value.ToString().Contains("@"))
                {
                    string[] strSplitter = (cboLayouts.Value.ToString()).Split('@');
                    if (strSplitter.Length > 3)
                    {
                        // "1" checks the box and any other text unchecks it. For "42@1@0@7", pBox
                        // is checked and dBox is unchecked.
                        pBox.Checked = Conversions.ToBoolean(Interaction.IIf(strSplitter[1] == "1", true, false));
                        dBox.Checked = Conversions.ToBoolean(Interaction.IIf(strSplitter[2] == "1", true, false));
                        // Compares the owner part with the current user's id as doubles, so "7"
                        // and "7.0" count as the same owner. The owner gets sButton and dButton
                        // enabled.
                        if (Conversions.ToDouble(strSplitter[3]) == Conversions.ToDouble(em7User.CurrentUser.UserID))
                        {
                            sButton.Enabled = true;
                            if (dButton is not null)
                                dButton.Enabled = true;
                        }
                        else
                        {
                            sButton.Enabled = false;
                            if (dButton is not null)
                                dButton.Enabled = false;
                            // For a layout owned by someone else with a fifth part of 1, sButton
                            // and dButton are re-enabled only when cButton exists and is visible.
                            if (strSplitter.Length > 4 && Conversions.ToDouble(strSplitter[4]) == 1d)
                            {
                                if (cButton is null || !cButton.Visible)
                                {
                                    sButton.Enabled = false;
                                    if (dButton is not null)
                                        dButton.Enabled = false;
                                }
                                else
                                {
                                    sButton.Enabled = true;
                                    if (dButton is not null)
                                        dButton.Enabled = true;
                                }
                            }
                        }

                        // A non-numeric id disables lButton and dButton even for the owner,
                        // because LoadLayout and the Delete case act only on numeric ids.
                        if (Information.IsNumeric(strSplitter[0]))
                        {
                            lButton.Enabled = true;
                        }
                        else
                        {
                            lButton.Enabled = false;
                            if (dButton is not null)
                                dButton.Enabled = false;
                        }
                    }
                    else
                    {
                        // Values with fewer than four parts allow saving but not loading or
                        // deleting. Values without '@', and an empty selection, allow saving and
                        // leave lButton as it is.
                        sButton.Enabled = true;
                        lButton.Enabled = false;
                        if (dButton is not null)
                            dButton.Enabled = false;
                    }
                }
                else
                {
                    sButton.Enabled = true;
                    if (dButton is not null)
                        dButton.Enabled = false;
                }
            }
            else
            {
                sButton.Enabled = true;
                if (dButton is not null)
                    dButton.Enabled = false;
            }
        }

        /// <summary>
        /// Undoes what BeforeToolDropdown did for the column menu. Removing each handler before
        /// adding it keeps each subscribed exactly once, because removing one that is not attached
        /// does nothing.
        /// </summary>
        private void UltraToolbarsManager1_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            if (Operators.CompareString(e.Tool.Key, "Grid Column Options", false) == 0)
            {
                NoElementCheck = false;
                UltraGrid1.MouseLeaveElement -= UltraGrid1_MouseLeaveElement;
                UltraGrid1.MouseLeave -= UltraGrid1_MouseLeave;
                UltraGrid1.MouseLeaveElement += UltraGrid1_MouseLeaveElement;
                UltraGrid1.MouseLeave += UltraGrid1_MouseLeave;
            }
        }

        /// <summary>
        /// Exposes the ExpActivate field directly, with no other effect.
        /// </summary>
        public bool ActivateExplorer
        {
            get
            {
                return ExpActivate;
            }

            set
            {
                ExpActivate = value;
            }
        }

        /// <summary>
        /// Strings.StrComp treats null as empty, so nothing happens when SQLQuery is null or empty.
        /// The layout is written to tmpGrid.xml under the ApplicationData emanage folder before the
        /// DataSource is replaced and read back afterwards, so the columns look as they did before
        /// the rebind.
        /// </summary>
        public void ReloadGrid()
        {
            if (Strings.StrComp(SQLQuery, "", CompareMethod.Binary) > 0)
            {
                UltraGrid1.DisplayLayout.SaveAsXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\tmpGrid.xml", PropertyCategories.All);
                DataTable dt = subs.CreateDataTable(SQLQuery);
                UltraGrid1.DataSource = dt;
                UltraGrid1.DisplayLayout.LoadFromXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\tmpGrid.xml", PropertyCategories.All);
                ReapplyZoomAfterLayout();
            }
        }

        /// <summary>
        /// Rebinds while GridName is blank, restores it from gName afterwards, and marks the
        /// stReloadGridLayout state button as checked.
        /// </summary>
        public void ReloadGridWithLayout()
        {
            if (Strings.StrComp(SQLQuery, "", CompareMethod.Binary) > 0)
            {
                string templayoutName = gName;
                GridName = "";
                DataTable dt = subs.CreateDataTable(SQLQuery);
                UltraGrid1.DataSource = dt;
                ((StateButtonTool)UltraToolbarsManager1.Tools["stReloadGridLayout"]).Checked = true;
                GridName = templayoutName;
                ((StateButtonTool)UltraToolbarsManager1.Tools["stReloadGridLayout"]).Checked = true;
            }
        }

        /// <summary>
        /// Before the column menu opens, shows or enables its tools according to currentColumn.
        /// Before the functions menu opens, copies the preview line count into txtPreviewMax.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (Operators.CompareString(e.Tool.Key ?? "", "Grid Column Options", false) == 0)
            {
                if (currentColumn != null)
                {
                    // A formula made only of trailing spaces counts as none after RTrim, so
                    // btnModifyFormula stays hidden.
                    if (currentColumn.Formula is not null && Operators.CompareString(Strings.RTrim(currentColumn.Formula), "", false) > 0)
                    {
                        UltraToolbarsManager1.Tools["btnModifyFormula"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnModifyFormula"].SharedProps.Visible = false;
                    }

                    if (currentColumn.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.False)
                    {
                        UltraToolbarsManager1.Tools["Force Allow Row Summaries"].SharedProps.Enabled = false;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["Force Allow Row Summaries"].SharedProps.Enabled = true;
                    }

                    // btnRemoveSort is offered only when the column is already one of the band's
                    // sort columns.
                    if (currentColumn.Band.SortedColumns.Contains(currentColumn))
                    {
                        UltraToolbarsManager1.Tools["btnRemoveSort"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnRemoveSort"].SharedProps.Visible = false;
                        if (currentColumn.Band.SortedColumns.Count > 0 && grid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti)
                        {
                            UltraToolbarsManager1.Tools["btnAddToSort"].SharedProps.Visible = true;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["btnAddToSort"].SharedProps.Visible = true;
                        }
                    }

                    // Columns whose UltraTextEditor masks text with '#' get Force Allow Row
                    // Summaries disabled.
                    if (currentColumn.EditorComponent != null && currentColumn.EditorComponent.GetType() == typeof(UltraTextEditor) && Conversions.ToString(((UltraTextEditor)currentColumn.EditorComponent).PasswordChar) == "#")
                    {
                        UltraToolbarsManager1.Tools["Force Allow Row Summaries"].SharedProps.Enabled = false;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["Force Allow Row Summaries"].SharedProps.Enabled = true;
                    }
                }

                // While the menu is open, the grid stops reacting to the mouse leaving it and
                // NoElementCheck is set. AfterToolCloseup restores both.
                UltraGrid1.MouseLeaveElement -= UltraGrid1_MouseLeaveElement;
                UltraGrid1.MouseLeave -= UltraGrid1_MouseLeave;
                NoElementCheck = true;
            }
            else if (Operators.CompareString(e.Tool.Key, "Grid Functions", false) == 0)
            {
                // ToolValueChanged is detached while txtPreviewMax is filled, so the handler does
                // not run for this programmatic change. The active row's band is preferred over
                // the active cell's band.
                UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                if (UltraGrid1.ActiveRow != null)
                {
                    ((TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text = UltraGrid1.ActiveRow.Band.AutoPreviewMaxLines.ToString();
                }
                else if (UltraGrid1.ActiveCell != null)
                {
                    ((TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text = UltraGrid1.ActiveCell.Band.AutoPreviewMaxLines.ToString();
                }

                UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            }
        }

        /// <summary>
        /// Requires dtCustomFields to have been filled by CheckForCustomEditableFields. The name
        /// match is case-sensitive. The result is also stored in isCustomField and attaches or
        /// detaches UltraGrid1_AfterEnterEditMode.
        /// </summary>
        public bool CheckCustomField(string colName)
        {
            isCustomField = false;
            foreach (DataRow row in dtCustomFields.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["ColumnName"], colName, false)))
                {
                    isCustomField = true;
                    break;
                }
            }

            if (isCustomField == true)
            {
                UltraGrid1.AfterEnterEditMode += UltraGrid1_AfterEnterEditMode;
            }
            else
            {
                UltraGrid1.AfterEnterEditMode -= UltraGrid1_AfterEnterEditMode;
            }

            return isCustomField;
        }
        /// <summary>
        /// Each EditableFields row for this grid names a band index, a column, an optional
        /// ApplicationRightID and an optional DropDownList. The rows are applied to columns that
        /// exist in that band.
        /// </summary>
        public void CheckForCustomEditableFields()
        {
            dtCustomFields = subs.CreateDataTable($"Select * from EditableFields where GridName = '{GridName.Replace("'", "''")}'");
            UltraComboEditor cbo;
            int band;
            string colName = null;
            foreach (DataRow row in dtCustomFields.Rows)
            {
                band = Conversions.ToInteger(row["Band"]);
                // colName is reset for every row, so a column refused by the rights check below
                // also skips the dropdown setup.
                colName = null;
                if (grid.DisplayLayout.Bands[band].Columns.Exists(row["ColumnName"].ToString()))
                {
                    if (row["ApplicationRightID"] != DBNull.Value)
                    {
                        // When a right id is present, the column becomes editable only if the
                        // logged-in user holds that right. Rows without a right id are always made
                        // editable.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight((int)row["ApplicationRightID"]))
                        {
                            colName = Conversions.ToString(row["ColumnName"]);
                            UltraGrid1.DisplayLayout.Bands[band].Columns[colName].CellActivation = Activation.AllowEdit;
                            UltraGrid1.DisplayLayout.Bands[band].Columns[colName].CellClickAction = CellClickAction.EditAndSelectText;
                        }
                    }
                    else
                    {
                        colName = Conversions.ToString(row["ColumnName"]);
                        UltraGrid1.DisplayLayout.Bands[band].Columns[colName].CellActivation = Activation.AllowEdit;
                        UltraGrid1.DisplayLayout.Bands[band].Columns[colName].CellClickAction = CellClickAction.EditAndSelectText;
                    }

                    // The DropDownList must be a non-null value that compares greater than the
                    // empty string, that is, a non-empty string.
                    if (row["DropDownList"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row["DropDownList"], "", false)) && colName != null)
                    {
                        cbo = new UltraComboEditor();
                        subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cbo, Conversions.ToString(row["DropDownList"]));
                        this.UltraGrid1.DisplayLayout.Bands[band].Columns[colName].EditorComponent = cbo;
                        cbo.ValueList.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                        // When the loaded editor's Tag reads "0", the column uses DropDownValidate
                        // style. Any other Tag keeps the default style.
                        if (cbo.Tag.ToString() == "0")
                        {
                            this.UltraGrid1.DisplayLayout.Bands[band].Columns[colName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                        }
                    }
                }
            }

            // Updates are allowed grid-wide whenever this grid has any EditableFields rows, even
            // if none of them matched a column.
            if (dtCustomFields.Rows.Count > 0)
            {
                UltraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            }

            // Every double or decimal column in every band gets currency format "c" if it has no
            // format, plus right alignment and a Sum summary. A column that already has a summary
            // with it as the source does not get another; for example, a decimal Price column with
            // an existing total keeps just that one, and int columns are left untouched.
            if (DoCurrencyAndTotals)
            {
                bool AddTotal;
                foreach (UltraGridBand b in UltraGrid1.DisplayLayout.Bands)
                {
                    foreach (UltraGridColumn c in b.Columns)
                    {
                        AddTotal = true;
                        if (c.DataType == typeof(double) | c.DataType == typeof(decimal))
                        {
                            if (string.IsNullOrEmpty(c.Format))
                            {
                                c.Format = "c";
                            }

                            c.CellAppearance.TextHAlign = HAlign.Right;
                            foreach (SummarySettings s in c.Band.Summaries)
                            {
                                if (s.SourceColumn == c)
                                {
                                    AddTotal = false;
                                    break;
                                }
                            }

                            if (AddTotal)
                            {
                                SummarySettings s = c.Band.Summaries.Add(SummaryType.Sum, c);
                            }
                        }
                    }
                }
            }
        }
    }
}
