/*
 * Event handlers for two parallel query panels, the unsuffixed one and the one ending in 2, each
 * feeding its own grid and chart. Edits to the sort, filter and column inputs call
 * BuildSQLStatement or BuildSQLStatement2 so the generated query text keeps up with the controls.
 * The load buttons hand off to LoadData1 or LoadData2, and picking a data view resets that panel's
 * inputs and records the chosen table. The table-view editor buttons open ctlAddTableOption in a
 * tool window, and the zoom box rescales the second chart's Y axis.
 */
using DevExpress.Utils.Svg;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlGraphBarWithDates : UserControl
    {
        private void ZoomPerc2_ValueChanged(object sender, EventArgs e)
        {
            // A value below 100 becomes a fraction of the full axis, so 50 gives a scale of 0.5
            // with the scrollbar shown to reach the rest; 100 or more resets the scale to 1 and
            // hides the scrollbar.
            if (Conversions.ToDouble(ZoomPerc2.Value) < 100)
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(ZoomPerc2.Value) / 100;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = true;
            }
            else
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = 1;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = false;
            }
        }

        private void chkUseCustom2_CheckedChanged(object sender, EventArgs e)
        {
            // The load button only appears in custom mode, where LoadData2 runs the full query
            // text as it stands and skips its checks for backlog, columns and date filter.
            btnLoadCustom2.Visible = chkUseCustom2.Checked;
        }

        private void btnLoadCustom2_Click(object sender, EventArgs e)
        {
            LoadData2();
        }

        private void chkUseCustom_CheckedChanged(object sender, EventArgs e)
        {
            btnLoadCustom.Visible = chkUseCustom.Checked;
        }

        private void btnLoadCustom_Click(object sender, EventArgs e)
        {
            LoadData1();
        }

        private void cboDataViews2_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // A null key is mapped to an empty string, so it matches no case and the click does
            // nothing.
            switch ((e.Button.Key ?? ""))
            {
                case "New":
                    {
                        // Zero is passed for a new view, while Edit passes the selected row's
                        // UseableDataViewID; dBoard is assigned only after the window has been
                        // added.
                        var tableOption = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(tableOption, "Configure Table / View", null);

                        tableOption.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        // Set takes the combo's displayed text, whereas RowSelected below takes
                        // its Value, so the two can store different strings in TableName2.
                        TableName2 = cboDataViews2.Text;
                        break;
                    }


                case "Edit":
                    {
                        // Edit needs a selected row because it reads the UseableDataViewID cell
                        // from it; with no row the click is ignored.
                        if (cboDataViews2.SelectedRow != null)
                        {
                            var tableOption = new ctlAddTableOption(Conversions.ToInteger(cboDataViews2.SelectedRow.Cells["UseableDataViewID"].Value));
                            subs.AddV7ToolWindow(tableOption, "Edit Table / View", null);
                            tableOption.dBoard = DashWind;
                        }

                        break;
                    }
            }
        }

        private void cboDataViews2_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // A real data row means a new view was picked, so the column, sort and descending
            // settings of the old view are cleared before TableName2 is set from the combo's
            // Value.
            if (e.Row != null && e.Row.IsDataRow)
            {
                cboIncludeColumns2.Text = "";
                txtCustomSortBy2.Text = "";
                cboOrderBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                this.TableName2 = Conversions.ToString(cboDataViews2.Value);
            }
            else
            {
                // With no row or a non-data row, every input of the panel is reset, including the
                // custom where text, the period option and the period and backlog column pickers.
                txtCustomSortBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
                chkCustomOrderbyDesc2.Checked = false;
                //Order By
                cboOrderBy2.Text = "";

                cboIncludeColumns2.Text = "";

                //Where (custom text)
                txtCustomSQL2.Text = "";

                // Period date
                OptPeriodDate2.CheckedIndex = -1;
                cboPeriodType2.SelectedIndex = -1;
                cboBacklogBy2.SelectedIndex = -1;

                chkDescending2.Checked = false;
            }
        }

        /// <summary>
        /// Leaving a free-text box rebuilds the query, so typed text reaches the statement only
        /// once focus moves on.
        /// </summary>
        private void txtCustomSQL_Leave(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void txtCustomSQL2_Leave(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }
        private void txtCustomSortBy2_Leave(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void txtCustomSortBy_Leave(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkCustomOrderbyDesc2_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void chkCustomOrderbyDesc_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void cboDataViews_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (e.Row != null && e.Row.IsDataRow)
            {
                cboIncludeColumns.Text = "";
                cboOrderBy.Text = "";
                txtCustomSortBy.Text = "";
                chkCustomOrderbyDesc.Checked = false;
                chkDescending.Checked = false;

                // The first panel takes the view name from the combo's Text, where the second
                // panel uses Value.
                this.TableName = Conversions.ToString(cboDataViews.Text);
            }
            else
            {
                txtCustomSortBy.Text = "";
                cboOrderBy.SelectedIndex = -1;

                cboIncludeColumns.Text = "";

                //Where (custom text)
                txtCustomSQL.Text = "";

                // Period date
                OptPeriodDate.CheckedIndex = -1;
                cboPeriodType.SelectedIndex = -1;
                cboBacklogBy.SelectedIndex = -1;

                txtCustomSortBy.Text = "";
                cboOrderBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;
            }
        }

        /// <summary>
        /// The order-by list is rebuilt before the statement so the statement sees the current
        /// choices; BuildListOfSortableFields itself also ends by calling BuildSQLStatement.
        /// </summary>
        private void cboIncludeColumns_Leave(object sender, EventArgs e)
        {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboIncludeColumns2_Leave(object sender, EventArgs e)
        {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }
    }
}
