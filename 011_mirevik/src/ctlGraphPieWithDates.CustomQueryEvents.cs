/*
 * Event handlers for a pie-chart control with two parallel query panels; controls ending in "2"
 * drive the second panel and its methods (TableName2, BuildSQLStatement2, LoadData2). Zoom changes
 * set the second chart's Y-axis scroll scale. The data-view combo's buttons open a table/view tool
 * window or set the table name, and selecting a row resets the sort and column inputs. Edits to
 * custom SQL, sort text, descending flags, included columns or backlog grouping rebuild the
 * matching SQL statement, and the last two first rebuild the sortable-field list.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlGraphPieWithDates : global::System.Windows.Forms.UserControl
    {
        private void ZoomPerc2_ValueChanged(object sender, System.EventArgs e)
        {
            // The comparison is late-bound because Value is an object. Below 100 the percentage
            // becomes a fraction (50 gives a scale of 0.5) and the scrollbar is shown so the
            // zoomed range can be panned; 100 or more resets to full scale with no scrollbar.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(ZoomPerc2.Value, 100, false)))
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(Operators.DivideObject(ZoomPerc2.Value, 100));
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = true;
            }
            else
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = 1;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = false;
            }
        }

        private void cboDataViews2_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            string argeditorButtonKey = e.Button.Key;
            // A null key becomes the empty string, so it matches no branch; with false, the key
            // comparison is case-sensitive.
            if (Operators.CompareString((argeditorButtonKey ?? ""), "New", false) == 0) {
                // ID 0 opens the tool window for a new table/view, while Edit passes the selected
                // row's UseableDataViewID. DashWind is assigned to the control after the window is
                // added.
                var c = new ctlAddTableOption(0);
                subs.AddV7ToolWindow(c, "Configure Table / View", null);
                c.dBoard = DashWind;
            } else if (Operators.CompareString((argeditorButtonKey ?? ""), "Set", false) == 0) {
                TableName2 = cboDataViews2.Text;
            } else if (Operators.CompareString((argeditorButtonKey ?? ""), "Edit", false) == 0) {
               
                    // Edit with no selected row does nothing.
                    if (cboDataViews2.SelectedRow is null) {
                        return;
                    }

                var c = new ctlAddTableOption(Conversions.ToInteger(cboDataViews2.SelectedRow.Cells["UseableDataViewID"].Value));
                    subs.AddV7ToolWindow(c, "Edit Table / View", null);
                    c.dBoard = DashWind;
              
            }
        }

        private void cboDataViews2_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // A real data row clears only the column and sort inputs and records the new table
            // name, keeping custom SQL and period settings. A null or non-data row also clears
            // custom SQL, the period option and the period-type and backlog selections, and leaves
            // TableName2 unchanged.
            if (e.Row is not null && e.Row.IsDataRow)
            {
                cboIncludeColumns2.Text = "";
                txtCustomSortBy2.Text = "";
                cboOrderBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                TableName2 = cboDataViews2.Text;
            }
            else
            {
                txtCustomSortBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
                chkCustomOrderbyDesc2.Checked = false;
                cboOrderBy2.Text = "";
                cboIncludeColumns2.Text = "";
                txtCustomSQL2.Text = "";
                OptPeriodDate2.CheckedIndex = -1;
                cboPeriodType2.SelectedIndex = -1;
                cboBacklogBy2.SelectedIndex = -1;
                chkDescending2.Checked = false;
            }
        }

        private void chkUseCustom2_CheckedChanged(object sender, System.EventArgs e)
        {
            // The load button exists only while custom mode is ticked; clicking it reloads the
            // second panel through LoadData2.
            btnLoadCustom2.Visible = chkUseCustom2.Checked;
        }

        private void btnLoadCustom2_Click(object sender, System.EventArgs e)
        {
            LoadData2();
        }

        private void chkUseCustom_CheckedChanged(object sender, System.EventArgs e)
        {
            btnLoadCustom.Visible = chkUseCustom.Checked;
        }

        private void btnLoadCustom_Click(object sender, System.EventArgs e)
        {
            LoadData1();
        }

        /// <summary>
        /// The Leave event fires when focus moves off the box, so the statement is rebuilt once per
        /// edit rather than on every keystroke.
        /// </summary>
        private void txtCustomSQL_Leave(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void txtCustomSQL2_Leave(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void txtCustomSortBy2_Leave(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void txtCustomSortBy_Leave(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkCustomOrderbyDesc2_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void chkCustomOrderbyDesc_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void cboDataViews_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Same reset rules as the second panel, applied to the first panel's controls and
            // TableName.
            if (e.Row is not null && e.Row.IsDataRow)
            {
                cboIncludeColumns.Text = "";
                cboOrderBy.Text = "";
                txtCustomSortBy.Text = "";
                chkCustomOrderbyDesc.Checked = false;
                chkDescending.Checked = false;
                TableName = cboDataViews.Text;
            }
            else
            {
                txtCustomSortBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
                cboIncludeColumns.Text = "";
                txtCustomSQL.Text = "";
                OptPeriodDate.CheckedIndex = -1;
                cboPeriodType.SelectedIndex = -1;
                cboBacklogBy.SelectedIndex = -1;
                txtCustomSortBy.Text = "";
                cboOrderBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;
            }
        }

        private void cboBacklogBy_SelectionChanged(object sender, System.EventArgs e)
        {
            // Backlog grouping and included columns both rebuild the sortable-field list before
            // the SQL statement, in that order.
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboIncludeColumns_Leave(object sender, System.EventArgs e)
        {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboIncludeColumns2_Leave(object sender, System.EventArgs e)
        {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }

        private void cboBacklogBy2_SelectionChanged(object sender, System.EventArgs e)
        {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }
    }
}
