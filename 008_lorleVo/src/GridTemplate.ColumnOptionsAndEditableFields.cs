/*
 * Prepares the column-options dropdown and turns on editing for configured columns. When the "Grid
 * Column Options" menu opens, UltraToolbarsManager1_BeforeToolDropdown shows or hides menu items
 * based on currentColumn, detaches the grid's mouse-leave handlers and sets NoElementCheck.
 * UltraToolbarsManager1_AfterToolCloseup restores both when the menu closes.
 * CheckForCustomEditableFields reads the EditableFields rows for GridName and unlocks each listed
 * column the user is allowed to edit, attaching a drop-down editor where a list name is given.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using jalvoTec.BusinessObjects;

using Globals = jalvoTec.BusinessObjects.Globals;
namespace lorleVo
{
    public partial class GridTemplate : System.Windows.Forms.UserControl
    {

        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (Operators.CompareString(e.Tool.Key, "Grid Column Options", false) == 0)
            {
                if (currentColumn is object)
                {
                    // A formula of only trailing spaces counts as no formula, because a
                    // right-trimmed empty string does not compare greater than "".
                    if (currentColumn.Formula is object && Operators.CompareString(Strings.RTrim(currentColumn.Formula), "", false) > 0)
                    {
                        UltraToolbarsManager1.Tools["btnModifyFormula"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnModifyFormula"].SharedProps.Visible = false;
                    }

                    // Remove Sort is offered only when the column is already one of its band's
                    // sort columns.
                    if (currentColumn.Band.SortedColumns.Contains(currentColumn))
                    {
                        UltraToolbarsManager1.Tools["btnRemoveSort"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnRemoveSort"].SharedProps.Visible = false;
                        if (currentColumn.Band.SortedColumns.Count > 0 && grid.DisplayLayout.Override.HeaderClickAction == Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti)
                        {
                            UltraToolbarsManager1.Tools["btnAddToSort"].SharedProps.Visible = true;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["btnAddToSort"].SharedProps.Visible = true;
                        }
                    }
                }

                // The mouse-leave handlers stay detached while the menu is open.
                // UltraToolbarsManager1_AfterToolCloseup reattaches them and clears
                // NoElementCheck.
                UltraGrid1.MouseLeaveElement -= UltraGrid1_MouseLeaveElement;
                UltraGrid1.MouseLeave -= UltraGrid1_MouseLeave;
                NoElementCheck = true;
            }
            else if (Operators.CompareString(e.Tool.Key, "popSetExportRights", false) == 0)
            {
                // The export-rights popup needs no preparation before it opens.
                return;
            }
            else if (Operators.CompareString(e.Tool.Key, "Grid Functions", false) == 0)
            {
                // ToolValueChanged is detached while txtPreviewMax is filled, so the text set here
                // is not handled as a user edit. The active row's band wins over the active cell's
                // band. With neither active, the old text stays.
                UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                if (UltraGrid1.ActiveRow is object)
                {
                    ((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text = UltraGrid1.ActiveRow.Band.AutoPreviewMaxLines.ToString();
                }
                else if (UltraGrid1.ActiveCell is object)
                {
                    ((Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtPreviewMax"]).Text = UltraGrid1.ActiveCell.Band.AutoPreviewMaxLines.ToString();
                }

                UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            }
        }

        #region "Custom Columns"

        public void CheckForCustomEditableFields()
        {
            // The result is kept in dtCustomFields. Each row gives a band index, a column name, an
            // optional ApplicationRightID and an optional DropDownList name. Quotes in GridName
            // are doubled.
            dtCustomFields = Subs.CreateDataTable("Select * from EditableFields where GridName = '" + GridName.Replace("'", "''") + "'");

            Infragistics.Win.UltraWinEditors.UltraComboEditor dd;
            int iBand;
            string sColName = "";
            foreach (DataRow dr in dtCustomFields.Rows)
            {
                sColName = "";
                iBand = Conversions.ToInteger(dr["Band"]);
                // Rows that name a column missing from that band are skipped.
                if (grid.DisplayLayout.Bands[iBand].Columns.Exists(dr["ColumnName"].ToString()))
                {
                    // A null ApplicationRightID unlocks the column for every user; otherwise only
                    // users holding that right get it.
                    if (dr["ApplicationRightID"] != DBNull.Value)
                    {
                        if (Globals.LoggedInUser.CheckRight(Conversions.ToInteger(dr["ApplicationRightID"])))
                        {
                            sColName = dr["ColumnName"].ToString();
                            UltraGrid1.DisplayLayout.Bands[iBand].Columns[sColName].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            UltraGrid1.DisplayLayout.Bands[iBand].Columns[sColName].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                        }
                    }
                    else
                    {
                        sColName = dr["ColumnName"].ToString();
                        UltraGrid1.DisplayLayout.Bands[iBand].Columns[sColName].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        UltraGrid1.DisplayLayout.Bands[iBand].Columns[sColName].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    }

                    // sColName is non-empty only when the column was unlocked above, so a user
                    // without the right gets no drop-down editor either.
                    if (dr["DropDownList"] != DBNull.Value && Operators.CompareString(dr["DropDownList"].ToString(), "", false) > 0 && Operators.CompareString(sColName, "", false) > 0)
                    {
                        dd = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
                        Subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, dd, dr["DropDownList"].ToString());
                        UltraGrid1.DisplayLayout.Bands[iBand].Columns[sColName].EditorComponent = dd;
                    }
                }
            }

            // Grid-wide updating is switched on whenever any row exists, even if no column was
            // unlocked for this user.
            if (dtCustomFields.Rows.Count > 0)
            {
                UltraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        #endregion

    }
}
