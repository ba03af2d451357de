/*
 * Loads and configures a control with two independent grid-and-chart pairs, each driven by its own
 * option controls: plain names for the first pair and a 2 suffix for the second. Option changes
 * and Leave events call BuildSQLStatement or BuildSQLStatement2. Leaving the backlog-by or
 * include-columns box first refreshes that pair's sort-field list. LoadData1 and LoadData2 run the
 * full query text, pass the table through subs.ReplaceUserColumns, can sort it, and bind it to the
 * grid and the chart; in custom mode they run only when the load button is pressed. Picking
 * another table or view resets that pair's column and sort choices.
 */
using System;
using System.Linq;

namespace mirevik {
    public partial class ctlGraphBarNoDate :
        #region System.Windows.Forms.UserControl
      global:: System.Windows.Forms.UserControl
        #endregion
    {
        /// <summary>
        /// Loads the first chart and its grid from txtFullSQLQuery. Outside custom mode both
        /// cboBacklogBy and cboIncludeColumns must hold text, otherwise it returns and nothing is
        /// rebound; no date condition is needed here.
        /// </summary>
        public void LoadData1()
        {
            System.Data.DataTable dt;

            if (chkUseCustom.Checked != true)
            {
                if (cboBacklogBy.Text != "" && cboIncludeColumns.Text != "")
                {
                    if (cboOrderBy.Text != "")
                    {
                        dt = subs.CreateDataTable(txtFullSQLQuery.Text);
                        // The table goes through subs.ReplaceUserColumns by reference before
                        // sorting. The DataView therefore sorts whatever table that call leaves in
                        // dt, and cboOrderBy's text must name one of its columns, or setting Sort
                        // throws.
                        subs.ReplaceUserColumns(ref dt);
                        var SORTED = new System.Data.DataView(dt);
                        if (chkDescending.Checked)
                        {
                            SORTED.Sort = cboOrderBy.Text + " DESC";
                        }
                        else
                        {
                            // The sort string is the column name plus an explicit direction, such
                            // as Total ASC or Total DESC.
                            SORTED.Sort = cboOrderBy.Text + " ASC";
                        }

                        dt = SORTED.ToTable();
                    }
                    else
                    {
                        dt = subs.CreateDataTable(txtFullSQLQuery.Text);
                        subs.ReplaceUserColumns(ref dt);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                dt = subs.CreateDataTable(txtFullSQLQuery.Text);
                subs.ReplaceUserColumns(ref dt);
            }

            BLBySalespersonGrid.DataSource = dt;
            BLBySalesperson.DoCurrencyAndTotals = true;
            // The grid name joins TableName, BarNoDate and cboBacklogBy's value with no
            // separators; for example, Sales and Region give SalesBarNoDateRegion.
            BLBySalesperson.GridName = TableName + "BarNoDate" + cboBacklogBy.Value;

            pieBookingsBy.DataSource = dt;
            pieBookingsBy.Data.DataBind();
            // Only chart types other than a column chart get the extra label setup. The first
            // result column becomes the row labels, and the chart is bound again so this takes
            // effect. The column labels are then replaced by otherColLabel split on commas, and
            // the Y-axis labels get no automatic layout. A column chart keeps the first binding as
            // it is.
            if (pieBookingsBy.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart)
            {
                pieBookingsBy.Data.RowLabelsColumn = 0;
                pieBookingsBy.Data.UseRowLabelsColumn = true;
                pieBookingsBy.Data.DataBind();
                pieBookingsBy.Data.SetColumnLabels(otherColLabel.Split(','));
                pieBookingsBy.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        /// <summary>
        /// A cleared division selection is set back to the first item before the statement is
        /// rebuilt, so the rebuild runs with a division chosen.
        /// </summary>
        private void cboDivision_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboDivision.SelectedIndex == -1)
            {
                cboDivision.SelectedIndex = 0;
            }

            BuildSQLStatement();
        }

        /// <summary>
        /// Same steps as LoadData1 for the second pair, using chkUseCustom2, cboBacklogBy2,
        /// cboIncludeColumns2, cboOrderBy2, txtFullSQLQuery2 and otherColLabel2.
        /// </summary>
        public void LoadData2()
        {
            System.Data.DataTable dt;

            if (chkUseCustom2.Checked != true)
            {

                    if (cboBacklogBy2.Text != "" && cboIncludeColumns2.Text != "")
                    {
                        if (cboOrderBy2.Text != "")
                        {
                            dt = subs.CreateDataTable(txtFullSQLQuery2.Text);
                            subs.ReplaceUserColumns(ref dt);
                            var SORTED = new System.Data.DataView(dt);
                            if (chkDescending2.Checked)
                            {
                                SORTED.Sort = cboOrderBy2.Text + " DESC";
                            }
                            else
                            {
                                SORTED.Sort = cboOrderBy2.Text + " ASC";
                            }

                            dt = SORTED.ToTable();
                        }
                        else
                        {
                            dt = subs.CreateDataTable(txtFullSQLQuery2.Text);
                            subs.ReplaceUserColumns(ref dt);
                        }
                    }
                    else
                    {
                        return;
                    }
                
            }
            else
            {
                dt = subs.CreateDataTable(txtFullSQLQuery2.Text);
                subs.ReplaceUserColumns(ref dt);
            }

            BLBySalespersonGrid2.DataSource = dt;
            BLBySalesperson2.DoCurrencyAndTotals = true;
            BLBySalesperson2.GridName = TableName2 + "BarNoDate" + cboBacklogBy2.Value;

            pieBookingsBy2.DataSource = dt;
            pieBookingsBy2.Data.DataBind();
            if (pieBookingsBy2.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart)
            {
                pieBookingsBy2.Data.RowLabelsColumn = 0;
                pieBookingsBy2.Data.UseRowLabelsColumn = true;
                pieBookingsBy2.Data.DataBind();
                pieBookingsBy2.Data.SetColumnLabels(otherColLabel2.Split(','));
                pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        private void cboDivision2_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboDivision2.SelectedIndex == -1)
            {
                cboDivision2.SelectedIndex = 0;
            }

            BuildSQLStatement2();
        }

        private void btnCustomizeGraph1_Click_1(object sender, System.EventArgs e)
        {
            var ctlGraphProps = new mirevik.ctlGridProperties(pieBookingsBy);
            subs.AddV7ToolWindow(ctlGraphProps, "Customize Graph", null);
        }

        private void btnCustomizeGraph2_Click_1(object sender, System.EventArgs e)
        {
            var ctlGraphProps = new mirevik.ctlGridProperties(pieBookingsBy2);
            subs.AddV7ToolWindow(ctlGraphProps, "Customize Graph", null);
        }

        /// <summary>
        /// Shows and expands UltraSplitter6 with its CollapsedChanged handler detached. It sets
        /// pnlLeft to half of Panel2's width; Math.Round on a decimal rounds a .5 result to even,
        /// so 801 gives 400. Then it hides UltraButton3 and reattaches the handler.
        /// </summary>
        public void UnhideSecondGraph()
        {
            UltraSplitter6.CollapsedChanged -= UltraSplitter6_CollapsedChanged;
            UltraSplitter6.Visible = true;
            decimal width = (decimal)(Panel2.Width / 2.0);
            ddbDashboardBacklog2.CloseUp();
            UltraSplitter6.Collapsed = false;
            pnlLeft.Width = (int)Math.Round(width);
            UltraButton3.Visible = false;
            UltraSplitter6.CollapsedChanged += UltraSplitter6_CollapsedChanged;
        }

        private void UltraButton3_Click(object sender, System.EventArgs e)
        {
            UnhideSecondGraph();
        }

        /// <summary>
        /// When the splitter collapses, the splitter is hidden and UltraButton3 is shown so that
        /// UnhideSecondGraph can be run again.
        /// </summary>
        private void UltraSplitter6_CollapsedChanged(object sender, System.EventArgs e)
        {
            if (UltraSplitter6.Collapsed == true)
            {
                UltraButton3.Visible = true;
                UltraSplitter6.Visible = false;
            }
        }

        /// <summary>
        /// New opens an empty ctlAddTableOption, Set copies the picker's text into TableName, and
        /// Edit opens the selected row's UseableDataViewID; each window gets DashWind as dBoard
        /// after it is added.
        /// </summary>
        private void cboDataViews_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "New":
                    var ctlAddTableOptionReg = new ctlAddTableOption(0);
                    subs.AddV7ToolWindow(ctlAddTableOptionReg, "Configure Table / View", null);
                    ctlAddTableOptionReg.dBoard = DashWind;
                    break;
                case "Set":
                    TableName = cboDataViews.Text;
                    break;
                case "Edit":
                    if (cboDataViews.SelectedRow != null)
                    {
                        var ctlAddTableOptionEdit = new ctlAddTableOption(Convert.ToInt32(cboDataViews.SelectedRow.Cells["UseableDataViewID"].Value));
                        subs.AddV7ToolWindow(ctlAddTableOptionEdit, "Edit Table / View", null);
                        ctlAddTableOptionEdit.dBoard = DashWind;
                    }
                    break;
            }
        }

        private void cboOrderBy2_SelectionChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Rebuilds cboOrderBy's choices from cboBacklogBy's text and the columns in
        /// cboIncludeColumns, and selects the earlier choice again when one was selected. It does
        /// not rebuild the SQL statement; callers such as cboBacklogBy_Leave do that next.
        /// </summary>
        public void BuildListOfSortableFields()
        {
            string SelectedColumn = null;
            if (cboOrderBy.SelectedIndex > -1)
            {
                SelectedColumn = Convert.ToString(cboOrderBy.Value);
            }

            cboOrderBy.Items.Clear();
            if (cboBacklogBy.Text != "")
            {
                cboOrderBy.Items.Add(cboBacklogBy.Text, cboBacklogBy.Text);
            }

            if (cboIncludeColumns.CheckedItems.Count > 1)
            {
                // With several columns checked, the text is split on commas into one entry per
                // column; for example, Region,Total adds Region and Total.
                string[] thisArray = cboIncludeColumns.Text.Split(',');
                var arrayCount = (short)(thisArray.Count() - 1);
                for (var i = (short)0; i <= arrayCount; i += 1)
                    cboOrderBy.Items.Add(thisArray[i], thisArray[i]);
            }
            else if (cboIncludeColumns.CheckedItems.Count > 0)
            {
                cboOrderBy.Items.Add(cboIncludeColumns.Text, cboIncludeColumns.Text);
            }
            // Remove any accidental text that was wrote into the box. Must be in the valuelist.
            if (!cboOrderBy.ValueList.ValueListItems.Contains(cboBacklogBy.Text))
            {
                cboOrderBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
            }

            // The saved choice is set back after the clearing above; nothing is restored when no
            // item had been selected.
            if (!string.IsNullOrEmpty(SelectedColumn))
            {
                cboOrderBy.Value = SelectedColumn;
            }
        }

        public void BuildListOfSortableFields2()
        {
            string SelectedColumn = null;
            if (cboOrderBy2.SelectedIndex > -1)
            {
                SelectedColumn = Convert.ToString(cboOrderBy2.Value);
            }

            cboOrderBy2.Items.Clear();
            // The backlog-by column is added only when cboBacklogBy2 has an item selected with
            // non-empty text.
            if (cboBacklogBy2.SelectedIndex > -1)
            {
                if (cboBacklogBy2.Text != "")
                {
                    cboOrderBy2.Items.Add(cboBacklogBy2.Text, cboBacklogBy2.Text);
                }
            }

            if (cboIncludeColumns2.CheckedItems.Count > 1)
            {
                string[] thisArray = cboIncludeColumns2.Text.Split(',');
                int arrayCount = (short)(thisArray.Count() - 1);
                for (int i = 0; i <= arrayCount; i++)
                    cboOrderBy2.Items.Add(thisArray[i], thisArray[i]);
            }
            else if (cboIncludeColumns2.CheckedItems.Count > 0)
            {
                cboOrderBy2.Items.Add(cboIncludeColumns2.Text, cboIncludeColumns2.Text);
            }
            // Remove any accidental text that was wrote into the box. Must be in the valuelist.
            if (!cboOrderBy2.ValueList.ValueListItems.Contains(cboBacklogBy2.Text))
            {
                cboOrderBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
            }

            if (!string.IsNullOrEmpty(SelectedColumn))
            {
                cboOrderBy2.Value = SelectedColumn;
            }
        }

        /// <summary>
        /// Leaving the backlog-by box refreshes the sort list first, so the statement is built
        /// against the new choices.
        /// </summary>
        private void cboBacklogBy_Leave(object sender, System.EventArgs e)
        {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboBacklogBy2_Leave(object sender, System.EventArgs e)
        {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }

        private void chkPreferCount_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkPreferCount2_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void cboOrderBy_SelectionChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkDescending_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkDescending2_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void ZoomPerc_ValueChanged(object sender, System.EventArgs e)
        {
            if (Convert.ToDouble(ZoomPerc.Value) < 100)
            {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = Convert.ToDouble(ZoomPerc.Value) / 100;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = true;
            }
            else
            {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = 1.0;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = false;
            }
        }

        private void ZoomPerc2_ValueChanged(object sender, System.EventArgs e)
        {
            if (Convert.ToDouble(ZoomPerc2.Value) < 100)
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = Convert.ToDouble(ZoomPerc2.Value) / 100;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = true;
            }
            else
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = 1.0;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = false;
            }
        }

        /// <summary>
        /// The load button is visible only in custom mode; there LoadData2 runs the query text
        /// without the field checks.
        /// </summary>
        private void chkUseCustom2_CheckedChanged(object sender, System.EventArgs e)
        {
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
        /// Unlike the first picker, dBoard here is cast from the parent form: from its active
        /// control for New and from its first control for Edit.
        /// </summary>
        private void cboDataViews2_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "New":
                    {
                        var ctlAddTableOptionReg = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(ctlAddTableOptionReg, "Configure Table / View", null);
                        ctlAddTableOptionReg.dBoard = (NewDashboard)this.ParentForm.ActiveControl;
                        break;
                    }
                case "Set":
                    {
                        TableName2 = cboDataViews2.Text;
                        break;
                    }
                case "Edit":
                    {
                        if (cboDataViews2.SelectedRow != null)
                        {
                            var ctlAddTableOptionEdit = new ctlAddTableOption(Convert.ToInt32(cboDataViews2.SelectedRow.Cells["UseableDataViewID"].Value));
                            subs.AddV7ToolWindow(ctlAddTableOptionEdit, "Edit Table / View", null);
                            ctlAddTableOptionEdit.dBoard = (NewDashboard)this.ParentForm.Controls[0];
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Selecting a data row resets the second pair's column and sort settings and takes the
        /// table from cboDataViews2.Value. No row, or a row that isn't a data row, also clears the
        /// custom SQL and the backlog-by selection, while TableName2 keeps its old value.
        /// </summary>
        private void cboDataViews2_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            if (e.Row != null && e.Row.IsDataRow)
            {
                cboIncludeColumns2.Text = "";
                txtCustomSortBy2.Text = "";
                cboOrderBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                TableName2 = Convert.ToString(cboDataViews2.Value);
            }
            else
            {
                txtCustomSortBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
                chkCustomOrderbyDesc2.Checked = false;
                cboOrderBy2.Text = "";
                cboIncludeColumns2.Text = "";
                txtCustomSQL2.Text = "";
                cboBacklogBy2.SelectedIndex=-1;
                chkDescending2.Checked = false;
            }
        }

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

        /// <summary>
        /// Same reset for the first pair, except that TableName is taken from the picker's text
        /// rather than its Value.
        /// </summary>
        private void cboDataViews_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            if (e.Row != null && e.Row.IsDataRow)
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
                cboBacklogBy.SelectedIndex = -1;
                txtCustomSortBy.Text = "";
                cboOrderBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;
            }
        }

        /// <summary>
        /// TopN rebuilds the statement on every value change.
        /// </summary>
        private void TopN_ValueChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void TopN2_ValueChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Leaving the include-columns box refreshes the sort list before the statement is rebuilt.
        /// </summary>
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
    }
}
