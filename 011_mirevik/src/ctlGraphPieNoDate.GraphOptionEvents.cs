/*
 * Handles control events for the pie-chart control, which shows two parallel graph sets. Most
 * option changes simply rebuild the SQL text through BuildSQLStatement or BuildSQLStatement2.
 * LoadData2 runs the second set's full query, can sort it in memory, and binds the same table to a
 * grid and a chart. BuildListOfSortableFields rebuilds the order-by choices from the grouping
 * column and the checked include columns, and restores the earlier choice when it still exists.
 * The remaining handlers show or hide the second graph, zoom the axis, and open or pick data
 * views.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Linq;

namespace mirevik
{
    public partial class ctlGraphPieNoDate : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Runs the text in txtFullSQLQuery2 rather than building its own query. When custom SQL is
        /// off, nothing loads unless both a grouping column and an include column have text. When
        /// custom SQL is on, the query runs unsorted.
        /// </summary>
        public void LoadData2()
        {
            DataTable dtable;
            if ((bool)chkUseCustom2.Checked == false)
            {
                // CompareString against "" returns a value above 0 for any non-empty text, so each
                // test here means "has text".
                if (Operators.CompareString(cboBacklogBy2.Text, "", false) > 0 && Operators.CompareString(cboIncludeColumns2.Text, "", false) > 0)
                {
                    if (Operators.CompareString(cboOrderBy2.Text, "", false) > 0)
                    {
                        DataTable strQuery = mirevik.subs.CreateDataTable(txtFullSQLQuery2.Text);
                        subs.ReplaceUserColumns(ref strQuery);
                        // Sorting happens in memory on the returned rows. For example, "Amount
                        // DESC" is the column name followed by the direction. ToTable copies the
                        // rows in that sorted order.
                        DataView dView = new DataView(strQuery);
                        if (chkDescending2.Checked == true)
                            dView.Sort = cboOrderBy2.Text + " DESC";
                        else
                            dView.Sort = cboOrderBy2.Text + " ASC";
                        dtable = dView.ToTable();
                    }
                    else
                    {
                        dtable = mirevik.subs.CreateDataTable(txtFullSQLQuery2.Text);
                        subs.ReplaceUserColumns(ref dtable);
                    }
                }
                else
                    return;
            }
            else
            {
                dtable = mirevik.subs.CreateDataTable(txtFullSQLQuery2.Text);
                subs.ReplaceUserColumns(ref dtable);
            }

            // The grid and the chart are bound to the same table instance.
            BLBySalespersonGrid2.DataSource = dtable;
            BLBySalesperson2.DoCurrencyAndTotals = true;
            // The value is concatenated with no space: grouping by Salesperson gives "Pie BK
            // bySalesperson".
            BLBySalesperson2.GridName = Conversions.ToString(Operators.ConcatenateObject("Pie BK by", cboBacklogBy2.Value));

            pieBookingsBy2.DataSource = dtable;
            pieBookingsBy2.Data.DataBind();


            // For every chart type except a column chart, the first column supplies the row
            // labels. The data is bound again so those label settings take effect.
            if (pieBookingsBy2.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart)
            {
                pieBookingsBy2.Data.RowLabelsColumn = 0;
                pieBookingsBy2.Data.UseRowLabelsColumn = true;
                pieBookingsBy2.Data.DataBind();
                pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        /// <summary>
        /// A cleared division selection is forced back to the first item before the statement is
        /// rebuilt.
        /// </summary>
        private void cboDivision2_SelectionChanged(object sender, EventArgs e)
        {
            if (cboDivision2.SelectedIndex == -1)
                cboDivision2.SelectedIndex = 0;
            BuildSQLStatement2();
        }

        /// <summary>
        /// Each customize button opens a properties window on its own chart: this one on the first
        /// chart, the next on the second.
        /// </summary>
        private void btnCustomizeGraph1_Click_1(object sender, EventArgs e)
        {
            ctlGridProperties f = new ctlGridProperties(pieBookingsBy);

            subs.AddV7ToolWindow(f, "Customize Graph", null);
        }

        private void btnCustomizeGraph2_Click_1(object sender, EventArgs e)
        {
            ctlGridProperties f = new ctlGridProperties(pieBookingsBy2);

            subs.AddV7ToolWindow(f, "Customize Graph", null);
        }

        /// <summary>
        /// The CollapsedChanged handler is detached while the splitter is shown and expanded, then
        /// attached again. Half of Panel2's width is rounded to even: a width of 801 gives 400.5,
        /// which rounds to 400.
        /// </summary>
        public void UnhideSecondGraph()
        {
            UltraSplitter6.CollapsedChanged -= UltraSplitter6_CollapsedChanged;
            UltraSplitter6.Visible = true;
            decimal splitLoc = System.Convert.ToDecimal(Panel2.Width / 2.0d);

            ddbDashboardBacklog2.CloseUp();

            UltraSplitter6.Collapsed = false;
            pnlLeft.Width = Convert.ToInt32(Math.Round(splitLoc));
            UltraButton3.Visible = false;
            UltraSplitter6.CollapsedChanged += UltraSplitter6_CollapsedChanged;
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            UnhideSecondGraph();
        }

        /// <summary>
        /// Collapsing hides the splitter and shows UltraButton3. Expanding is done only through
        /// UnhideSecondGraph.
        /// </summary>
        private void UltraSplitter6_CollapsedChanged(object sender, EventArgs e)
        {
            if (UltraSplitter6.Collapsed == true)
            {
                UltraButton3.Visible = true;
                UltraSplitter6.Visible = false;
            }
        }

        /// <summary>
        /// Dispatches on the editor button's Key. New opens the editor with id 0; Set takes the
        /// typed text as the table name; Edit needs a selected row and reads its UseableDataViewID.
        /// An unknown key does nothing.
        /// </summary>
        private void cboDataViews_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "New":
                    {
                        ctlAddTableOption addView = new ctlAddTableOption(0);

                        subs.AddV7ToolWindow(addView, "Configure Table / View", null);
                        addView.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        this.TableName = Convert.ToString(this.cboDataViews.Text);
                        break;
                    }

                case "Edit":
                    {
                        if (this.cboDataViews.SelectedRow != null)
                        {
                            ctlAddTableOption editView = new ctlAddTableOption(Conversions.ToInteger(this.cboDataViews.SelectedRow.Cells["UseableDataViewID"].Value));

                            subs.AddV7ToolWindow(editView, "Edit Table / View", null);
                            editView.dBoard = DashWind;
                        }
                        break;
                    }
            }
        }

        private void cboOrderBy2_SelectionChanged(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// The current choice is saved before the list is cleared. When more than one include
        /// column is checked, the combo text is split on commas: "Amount,Qty" adds two items. Count
        /// minus 1 is the last index, held as a short.
        /// </summary>
        public void BuildListOfSortableFields()
        {
            string oldEditorValue = null;
            if (cboOrderBy.SelectedIndex > -1)
                oldEditorValue = Conversions.ToString(cboOrderBy.Value);


            cboOrderBy.Items.Clear();

            if (Operators.CompareString(cboBacklogBy.Text, "", false) > 0)
                cboOrderBy.Items.Add((object)cboBacklogBy.Text, cboBacklogBy.Text);

            if (cboIncludeColumns.CheckedItems.Count > 1)
            {
                var columns = cboIncludeColumns.Text.Split(',');
                var count = Convert.ToInt16(System.Linq.Enumerable.Count(columns) - 1);

                for (short i = 0, loopTo = count; i <= loopTo; i++)
                    cboOrderBy.Items.Add((object)columns[(int)i], columns[(int)i]);
            }


            else if (cboIncludeColumns.CheckedItems.Count > 0)
                cboOrderBy.Items.Add((object)cboIncludeColumns.Text, cboIncludeColumns.Text);
            // If the grouping column is not among the items, for example when no grouping is
            // chosen, the selection is cleared. The restore below still runs afterwards, so a
            // surviving earlier choice wins.
            if (!cboOrderBy.ValueList.ValueListItems.Contains(cboBacklogBy.Text))
            {
                cboOrderBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
            }


            if (Operators.CompareString(oldEditorValue, "", false) > 0 && cboOrderBy.ValueList.FindByDataValue(oldEditorValue) != null)
                cboOrderBy.Value = oldEditorValue;
        }

        /// <summary>
        /// Same as BuildListOfSortableFields, except that here the grouping column is added only
        /// when an item is actually selected.
        /// </summary>
        public void BuildListOfSortableFields2()
        {
            string oldEditorValue = null;
            if (cboOrderBy2.SelectedIndex > -1)
                oldEditorValue = Conversions.ToString(cboOrderBy2.Value);


            cboOrderBy2.Items.Clear();

            if (cboBacklogBy2.SelectedIndex > -1 && Operators.CompareString(cboBacklogBy2.Text, "", false) > 0)
                cboOrderBy2.Items.Add((object)cboBacklogBy2.Text, cboBacklogBy2.Text);

            if (cboIncludeColumns2.CheckedItems.Count > 1)
            {
                var columns = cboIncludeColumns2.Text.Split(',');
                var count = Convert.ToInt16(System.Linq.Enumerable.Count(columns) - 1);

                for (short i = 0, loopTo = count; i <= loopTo; i++)
                    cboOrderBy2.Items.Add((object)columns[(int)i], columns[(int)i]);
            }


            else if (cboIncludeColumns2.CheckedItems.Count > 0)
                cboOrderBy2.Items.Add((object)cboIncludeColumns2.Text, cboIncludeColumns2.Text);
            if (!cboOrderBy2.ValueList.ValueListItems.Contains(cboBacklogBy2.Text))
            {
                cboOrderBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
            }


            if (Operators.CompareString(oldEditorValue, "", false) > 0 && cboOrderBy2.ValueList.FindByDataValue(oldEditorValue) != null)
                cboOrderBy2.Value = oldEditorValue;
        }
        private void chkPreferCount_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }
        private void chkPreferCount2_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void cboOrderBy_SelectionChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkDescending_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkDescending2_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Values below 100 become a fractional scale and show the scroll bar: 50 gives 0.5. Any
        /// value of 100 or more resets the scale to 1.0 and hides the bar.
        /// </summary>
        private void ZoomPerc_ValueChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(ZoomPerc.Value, 100, false)))
            {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(Operators.DivideObject(ZoomPerc.Value, 100));
                pieBookingsBy.Axis.Y.ScrollScale.Visible = true;
            }


            else
            {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = 1.0d;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = false;
            }
        }

        private void ZoomPerc2_ValueChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(ZoomPerc2.Value, 100, false)))
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(Operators.DivideObject(ZoomPerc2.Value, 100));
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = true;
            }


            else
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = 1.0d;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors cboDataViews_EditorButtonClick for the second set; Set assigns TableName2
        /// instead.
        /// </summary>
        private void cboDataViews2_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "New":
                    {
                        ctlAddTableOption addView = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(addView, "Configure Table / View", null);
                        addView.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        TableName2 = Convert.ToString(cboDataViews2.Text);
                        break;
                    }

                case "Edit":
                    {
                        if (cboDataViews2.SelectedRow != null)
                        {
                            var editView = new ctlAddTableOption(Conversions.ToInteger(cboDataViews2.SelectedRow.Cells["UseableDataViewID"].Value));

                            subs.AddV7ToolWindow(editView, "Edit Table / View", null);
                            editView.dBoard = DashWind;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// A real data row resets the sort options and sets TableName2. Any other row also clears
        /// the custom SQL and the grouping choice, but leaves TableName2 unchanged.
        /// </summary>
        private void cboDataViews2_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            if (e.Row != null && e.Row.IsDataRow == true)
            {
                cboIncludeColumns2.Text = "";
                txtCustomSortBy2.Text = "";
                cboOrderBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                TableName2 = Convert.ToString(cboDataViews2.Text);
            }
            else
            {
                txtCustomSortBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
                chkCustomOrderbyDesc2.Checked = false;
                cboOrderBy2.Text = "";
                cboIncludeColumns2.Text = "";
                txtCustomSQL2.Text = "";
                cboBacklogBy2.SelectedIndex = -1;
                chkDescending2.Checked = false;
            }

        }

        /// <summary>
        /// The load button appears only in custom mode; custom SQL is loaded only when that button
        /// is clicked.
        /// </summary>
        private void chkUseCustom2_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Text boxes rebuild the statement when focus leaves them, not on every keystroke.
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

        private void cboDataViews_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            if (e.Row != null && e.Row.IsDataRow == true)
            {
                cboIncludeColumns.Text = "";
                cboOrderBy.Text = "";
                txtCustomSortBy.Text = "";
                chkCustomOrderbyDesc.Checked = false;
                chkDescending.Checked = false;
                TableName = Convert.ToString(cboDataViews.Text);
            }
            else
            {
                txtCustomSortBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
                cboIncludeColumns.Text = "";
                txtCustomSQL.Text = "";
                cboBacklogBy.SelectedIndex = -1;
                txtCustomSortBy.Text = "";
                cboOrderBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;

            }
        }

        private void TopN_ValueChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void TopN2_ValueChanged(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// The sortable list is rebuilt first, so the statement rebuild runs after any change it
        /// makes to the order-by choice.
        /// </summary>
        private void cboBacklogBy_SelectionChanged(object sender, EventArgs e)
        {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }
        private void cboBacklogBy2_SelectionChanged(object sender, EventArgs e)
        {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }

        /// <summary>
        /// The include columns are read when focus leaves the combo, after the user has finished
        /// checking items.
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
