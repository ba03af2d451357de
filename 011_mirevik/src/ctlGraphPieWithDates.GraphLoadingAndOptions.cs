/*
 * Drives the options of a control that shows two pie charts side by side, each with its own grid
 * and its own set of query options. Members ending in 2 belong to the second chart. Period choices
 * and custom date ranges write a SQL filter into DateQuery or DateQuery2. Nearly every option
 * change then calls BuildSQLStatement or BuildSQLStatement2 to rewrite the query text. LoadData1
 * and LoadData2 run the text in txtFullSQLQuery or txtFullSQLQuery2, sort the result in memory if
 * asked, and bind it to that side's grid and chart. The splitter handlers hide and restore the
 * second chart.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik {
    public partial class ctlGraphPieWithDates : UserControl {
        /// <summary>
        /// Hides the custom panel and empties DateQuery2 first, so a period that matches no case
        /// below leaves no date filter. If no date column is chosen in cboPeriodType2, DateQuery2
        /// also stays empty, yet the statement is still rebuilt. "Custom" returns without
        /// rebuilding, and the Set button (UltraButton2) supplies the range later.
        /// </summary>
        private void OptPeriodDate2_ValueChanged(object sender, System.EventArgs e) {
            pnlCustom2.Visible = false;
            DateQuery2 = "";
            switch (OptPeriodDate2.Text) {
                case "Custom":
                    pnlCustom2.Visible = true;
                    return;

                default:
                    if (cboPeriodType2.SelectedIndex > -1) {
                        switch (OptPeriodDate2.Value) {
                            case "Today":
                                // CONVERT through varchar(11) drops the time, giving midnight
                                // today. Equality therefore only matches column values that are
                                // stored without a time part.
                                DateQuery2 = cboPeriodType2.Value + " = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            case "Yesterday":
                                DateQuery2 = cboPeriodType2.Value + " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                                break;
                            case "Tomorrow":
                                DateQuery2 = cboPeriodType2.Value + " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                                break;
                            case "ThisWeek":
                                // Week number and year are compared together, so week 5 of last
                                // year does not match week 5 of this year.
                                DateQuery2 = "datepart(week, " + cboPeriodType2.Value + ") = datepart(week, getdate()) And Year(" + cboPeriodType2.Value + ") = year(getdate())";
                                break;
                            case "LastWeek":
                                // The year is taken from the date shifted back a week. During the
                                // first week of January this looks at the last week of the
                                // previous year.
                                DateQuery2 = "datepart(week, " + cboPeriodType2.Value + ") = datepart(week, dateadd(week, -1, getdate())) And Year(" + cboPeriodType2.Value + ") = year(dateadd(week, -1, getdate()))";
                                break;
                            case "NextWeek":
                                DateQuery2 = "datepart(week, " + cboPeriodType2.Value + ") = datepart(week, dateadd(week, 1, getdate())) And Year(" + cboPeriodType2.Value + ") = year(dateadd(week, 1, getdate()))";
                                break;
                            case "ThisMonth":
                                DateQuery2 = "month(" + cboPeriodType2.Value + ") = month(getdate()) And Year(" + cboPeriodType2.Value + ") = year(getdate())";
                                break;
                            case "LastMonth":
                                // Month and year both come from the shifted date, so in January
                                // "last month" is December of the prior year.
                                DateQuery2 = "month(" + cboPeriodType2.Value + ") = month(dateadd(m, -1,getdate())) And year(" + cboPeriodType2.Value + ") = year(dateadd(m, -1, getdate()))";
                                break;
                            case "NextMonth":
                                DateQuery2 = "month(" + cboPeriodType2.Value + ") = month(dateadd(m, 1,getdate())) And year(" + cboPeriodType2.Value + ") = year(dateadd(m, 1, getdate()))";
                                break;
                            case "ThisQuarter":
                                DateQuery2 = "datepart(quarter," + cboPeriodType2.Value + ") = datepart(quarter,getdate()) And Year(" + cboPeriodType2.Value + ") = year(getdate())";
                                break;
                            case "LastQuarter":
                                DateQuery2 = "datepart(quarter," + cboPeriodType2.Value + ") = datepart(quarter,dateadd(quarter,-1,getdate())) And Year(" + cboPeriodType2.Value + ") = year(dateadd(quarter,-1,getdate()))";
                                break;
                            case "NextQuarter":
                                DateQuery2 = "datepart(quarter," + cboPeriodType2.Value + ") = datepart(quarter,dateadd(quarter,1,getdate())) And Year(" + cboPeriodType2.Value + ") = year(dateadd(quarter,1,getdate()))";
                                break;
                            case "ThisYTD":
                                // Rows from 1 January up to this moment of the current year, time
                                // of day included.
                                DateQuery2 = cboPeriodType2.Value + " <= getdate() And Year(" + cboPeriodType2.Value + ") = Year(getdate())";
                                break;
                            case "LastYTD":
                                // Compares day-of-year against last year. On day 45 this matches
                                // days 1 to 45 of the previous year.
                                DateQuery2 = "Datepart(dayofyear, " + cboPeriodType2.Value + ") <= Datepart(dayofyear, getdate()) And Year(" + cboPeriodType2.Value + ") = Year(getdate()) -1";
                                break;
                            case "ThisYear":
                                DateQuery2 = "Year(" + cboPeriodType2.Value + ") = Year(getdate())";
                                break;
                            case "LastYear":
                                DateQuery2 = "Year(" + cboPeriodType2.Value + ") = Year(getdate()) -1";
                                break;
                            case "NextYear":
                                DateQuery2 = "Year(" + cboPeriodType2.Value + ") = Year(getdate()) +1";
                                break;
                            case "Last2Years":
                                // A rolling window from exactly two years before now, not whole
                                // calendar years.
                                DateQuery2 = cboPeriodType2.Value + " >= dateadd(year, -2, getdate())";
                                break;
                            case "Any":
                                // Null checks only, with no date arithmetic.
                                DateQuery2 = cboPeriodType2.Value + " Is Not null";
                                break;
                            case "Never":
                                DateQuery2 = cboPeriodType2.Value + " Is null";
                                break;
                            case "InThePast":
                                DateQuery2 = cboPeriodType2.Value + " < getdate()";
                                break;
                            case "InTheFuture":
                                DateQuery2 = cboPeriodType2.Value + " > getdate()";
                                break;
                        }
                    }

                    break;
            }

            // Reached for every choice except Custom, so the query text always reflects the new
            // DateQuery2.
            BuildSQLStatement2();
        }

        /// <summary>
        /// Returns without touching the grid or chart unless a group-by column, value columns and a
        /// date filter are all set. A missing order-by only skips the in-memory sort. With
        /// chkUseCustom checked, the query text is run as written and none of those checks apply.
        /// </summary>
        public void LoadData1() {
            System.Data.DataTable DTTemp;

            if (chkUseCustom.Checked == false) {
                if (cboBacklogBy.Text.Length > 0) {
                    if (cboIncludeColumns.Text.Length > 0) {
                        if (!string.IsNullOrEmpty(DateQuery)) {
                            if (cboOrderBy.Text.Length > 0) {
                                // Sorting is done on the returned table through a DataView, after
                                // ReplaceUserColumns. The order-by name must therefore match a
                                // column name as it stands after that replacement, or setting Sort
                                // fails.
                                DataTable dtTemp1 = subs.CreateDataTable(txtFullSQLQuery.Text);
                                subs.ReplaceUserColumns(ref dtTemp1);
                                System.Data.DataView dvTempHold;

                                dvTempHold = new DataView(dtTemp1);
                                if (chkDescending.Checked == true) {
                                    dvTempHold.Sort = cboOrderBy.Text + " DESC";
                                }
                                else {
                                    dvTempHold.Sort = cboOrderBy.Text + " ASC";
                                }

                                // ToTable copies the rows in the view's sorted order. The grid and
                                // chart then bind to that copy.
                                DTTemp = dvTempHold.ToTable();
                            }
                            else {
                                DTTemp = subs.CreateDataTable(txtFullSQLQuery.Text);
                                subs.ReplaceUserColumns(ref DTTemp);
                            }
                        }
                        else { return; }
                    }
                    else { return; }
                }
                else { return; }
            }
            else {
                DTTemp = subs.CreateDataTable(txtFullSQLQuery.Text);
                subs.ReplaceUserColumns(ref DTTemp);
            }

            BLBySalespersonGrid.DataSource = DTTemp;
            BLBySalesperson.DoCurrencyAndTotals = true;
            // The grid name carries the selected group-by value, for example "Pie BK byRegion"
            // when the value is Region.
            BLBySalesperson.GridName = "Pie BK by" + cboBacklogBy.Value;

            pieBookingsBy.DataSource = DTTemp;
            pieBookingsBy.Data.DataBind();
            // For any chart type other than the enum's zero value, the first column becomes the
            // row labels and the data is bound again. Then automatic Y-axis label layout is turned
            // off.
            if (Conversions.ToInteger(pieBookingsBy.ChartType) != 0) {
                pieBookingsBy.Data.RowLabelsColumn = 0;
                pieBookingsBy.Data.UseRowLabelsColumn = true;
                pieBookingsBy.Data.DataBind();

                pieBookingsBy.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        /// <summary>
        /// A cleared division selection is forced back to the first item before the statement is
        /// rebuilt, so the query always has a division.
        /// </summary>
        private void cboDivision_SelectionChanged(object sender, System.EventArgs e) {
            if (cboDivision.SelectedIndex == -1) {
                cboDivision.SelectedIndex = 0;
            }

            BuildSQLStatement();
        }

        /// <summary>
        /// Same gating and sorting as LoadData1, applied to the second chart's controls.
        /// </summary>
        public void LoadData2() {
            System.Data.DataTable DTTemp;

            if (chkUseCustom2.Checked == false) {
                if (cboBacklogBy2.Text.Length > 0) {
                    if (cboIncludeColumns2.Text.Length > 0) {
                        if (!string.IsNullOrEmpty(DateQuery2)) {
                            if (cboOrderBy2.Text.Length > 0) {
                                DataTable dtTemp1 = subs.CreateDataTable(txtFullSQLQuery2.Text);
                                subs.ReplaceUserColumns(ref dtTemp1);
                                System.Data.DataView dvTempHold;

                                dvTempHold = new DataView(dtTemp1);
                                if (chkDescending2.Checked == true) {
                                    dvTempHold.Sort = cboOrderBy2.Text + " DESC";
                                }
                                else {
                                    dvTempHold.Sort = cboOrderBy2.Text + " ASC";
                                }

                                DTTemp = dvTempHold.ToTable();
                            }
                            else {
                                DTTemp = subs.CreateDataTable(txtFullSQLQuery2.Text);
                                subs.ReplaceUserColumns(ref DTTemp);
                            }
                        }
                        else { return; }
                    }
                    else { return; }
                }
                else { return; }
            }
            else {
                // Unlike LoadData1, this custom branch binds the table as returned and does not
                // call ReplaceUserColumns.
                DTTemp = subs.CreateDataTable(txtFullSQLQuery2.Text);
            }

            BLBySalespersonGrid2.DataSource = DTTemp;
            BLBySalesperson2.DoCurrencyAndTotals = true;
            BLBySalesperson2.GridName = "Pie BK by" + cboBacklogBy2.Value;

            pieBookingsBy2.DataSource = DTTemp;
            pieBookingsBy2.Data.DataBind();
            if (Conversions.ToInteger(pieBookingsBy2.ChartType) != 0) {
                pieBookingsBy2.Data.RowLabelsColumn = 0;
                pieBookingsBy2.Data.UseRowLabelsColumn = true;
                pieBookingsBy2.Data.DataBind();

                pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        private void UltraButton1_Click(object sender, System.EventArgs e) {
            // The dates are turned to text by Conversions.ToString, which uses the current
            // culture's format, and quoted inside a BETWEEN. BETWEEN includes both ends.
            DateQuery = cboPeriodType.Value + " between '" + Conversions.ToString(dtStart.Value) + "' and '" + Conversions.ToString(dtEnd.Value) + "'";
            BuildSQLStatement();
        }

        private void UltraButton2_Click(object sender, System.EventArgs e) {
            // Second-chart counterpart of the custom range. It is the only path that sets
            // DateQuery2 for the Custom period.
            DateQuery2 = cboPeriodType2.Value + " between '" + Conversions.ToString(dtStart2.Value) + "' and '" + Conversions.ToString(dtEnd2.Value) + "'";
            BuildSQLStatement2();
        }

        private void cboDivision2_SelectionChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }
        /// <summary>
        /// Opens a property window bound directly to the first chart, so edits there act on
        /// pieBookingsBy itself.
        /// </summary>
        private void btnCustomizeGraph1_Click_1(object sender, System.EventArgs e) {
            ctlGridProperties GraphWindow = new ctlGridProperties(pieBookingsBy);
            subs.AddV7ToolWindow(GraphWindow, "Customize Graph", null);
        }

        private void btnCustomizeGraph2_Click_1(object sender, System.EventArgs e) {
            ctlGridProperties GraphWindow = new ctlGridProperties(pieBookingsBy2);
            subs.AddV7ToolWindow(GraphWindow, "Customize Graph", null);
        }

        /// <summary>
        /// Detaches CollapsedChanged while un-collapsing the splitter, so the handler does not
        /// react to this change, and reattaches it at the end. pnlLeft gets half of Panel2's width.
        /// For example, 877 / 2 = 438.5, and Math.Round on a decimal rounds half to even, giving
        /// 438.
        /// </summary>
        public void UnhideSecondGraph() {
            UltraSplitter6.CollapsedChanged -= UltraSplitter6_CollapsedChanged;

            UltraSplitter6.Visible = true;
            var wd = (decimal)(Panel2.Width / 2d);
            ddbDashboardBacklog2.CloseUp();
            UltraSplitter6.Collapsed = false;
            pnlLeft.Width = (int)Math.Round(wd);
            UltraButton3.Visible = false;

            UltraSplitter6.CollapsedChanged += UltraSplitter6_CollapsedChanged;
        }

        private void UltraButton3_Click(object sender, System.EventArgs e) {
            UnhideSecondGraph();
        }

        /// <summary>
        /// Collapsing hides the splitter and shows the un-hide button. UnhideSecondGraph reverses
        /// both.
        /// </summary>
        private void UltraSplitter6_CollapsedChanged(object sender, System.EventArgs e) {
            if (UltraSplitter6.Collapsed) {
                UltraButton3.Visible = true;
                UltraSplitter6.Visible = false;
            }
        }

        /// <summary>
        /// "New" opens the table/view editor with id 0. "Edit" needs a selected row and passes its
        /// UseableDataViewID. "Set" only stores the combo text in TableName. In both editor cases
        /// dBoard is assigned after the window has been added.
        /// </summary>
        private void cboDataViews_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            switch (e.Button.Key) {
                case "New":
                    {
                        ctlAddTableOption NewWindow1 = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(NewWindow1, "Configure Table / View", null);
                        NewWindow1.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        TableName = cboDataViews.Text;
                        break;
                    }

                case "Edit":
                    {
                        if (cboDataViews.SelectedRow != null) {
                            ctlAddTableOption NewWindow = new ctlAddTableOption(Conversions.ToInteger(cboDataViews.SelectedRow.Cells["UseableDataViewID"].Value));
                            subs.AddV7ToolWindow(NewWindow, "Edit Table / View", null);
                            NewWindow.dBoard = DashWind;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// The sort list is rebuilt before the statement, so the statement sees the refreshed
        /// order-by choice.
        /// </summary>
        private void cboIncludeColumns_SelectionChanged(object sender, System.EventArgs e) {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboIncludeColumns2_SelectionChanged(object sender, System.EventArgs e) {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }

        private void cboOrderBy2_SelectionChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Saves the current order-by value, refills the list from the group-by column and the
        /// checked value columns, then restores the saved value. Several checked columns arrive as
        /// one comma-joined text ("Amount,Qty" becomes two items) because the list separator is
        /// ",".
        /// </summary>
        public void BuildListOfSortableFields() {
            string Holddata = null;

            if (cboOrderBy.SelectedIndex > -1) {
                Holddata = Conversions.ToString(cboOrderBy.Value);
            }

            cboOrderBy.Items.Clear();

            if (cboBacklogBy.Text.Length > 0) {
                cboOrderBy.Items.Add(cboBacklogBy.Text, cboBacklogBy.Text);
            }

            if (cboIncludeColumns.CheckedItems.Count > 1) {
                var strHold = cboIncludeColumns.Text.Split(',');
                for (short I = 0, loopTo = (short)(strHold.Count() - 1); I <= loopTo; I++)
                    cboOrderBy.Items.Add(strHold[I], strHold[I]);
            }
            else if (cboIncludeColumns.CheckedItems.Count > 0) {
                cboOrderBy.Items.Add(cboIncludeColumns.Text, cboIncludeColumns.Text);
            }

            // When the group-by text is not found among the new items, the order-by text and
            // selection are cleared before the saved value is restored.
            if (!cboOrderBy.ValueList.ValueListItems.Contains(cboBacklogBy.Text)) {
                cboOrderBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
            }

            // CompareString treats null as empty, so this is true only when a non-empty value was
            // saved.
            if (Operators.CompareString(Holddata, "", false) > 0) {
                cboOrderBy.Value = Holddata;
            }
        }

        /// <summary>
        /// Mirrors BuildListOfSortableFields for the second chart. The group-by entry is added only
        /// when an item is actually selected, using its Value as data and its Text for display.
        /// </summary>
        public void BuildListOfSortableFields2() {
            string Holddata = null;

            if (cboOrderBy2.SelectedIndex > -1) {
                Holddata = Conversions.ToString(cboOrderBy2.Value);
            }

            cboOrderBy2.Items.Clear();

            if (cboBacklogBy2.SelectedIndex > -1 & cboBacklogBy2.Text.Length > 0) {
                cboOrderBy2.Items.Add(cboBacklogBy2.Value, cboBacklogBy2.Text);
            }

            if (cboIncludeColumns2.CheckedItems.Count > 1) {
                var strHold = cboIncludeColumns2.Text.Split(',');
                for (short I = 0, loopTo = (short)(strHold.Count() - 1); I <= loopTo; I++)
                    cboOrderBy2.Items.Add(strHold[I], strHold[I]);
            }
            else if (cboIncludeColumns2.CheckedItems.Count > 0) {
                cboOrderBy2.Items.Add(cboIncludeColumns2.Text, cboIncludeColumns2.Text);
            }

            if (!cboOrderBy2.ValueList.ValueListItems.Contains(cboBacklogBy2.Text)) {
                cboOrderBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
            }

            if (Operators.CompareString(Holddata, "", false) > 0) {
                cboOrderBy2.Value = Holddata;
            }
        }

        /// <summary>
        /// These option handlers only rewrite the query text. Data is reloaded only when LoadData1
        /// or LoadData2 is called.
        /// </summary>
        private void chkPreferCount_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkPreferCount2_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void cboOrderBy_SelectionChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkDescending_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkDescending2_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Runs on Leave rather than on each value change, so a typed Top n value takes effect once
        /// focus moves away.
        /// </summary>
        private void TopN_Leave(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void TopN2_Leave(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Values below 100 become a scroll scale fraction: 50 / 100 = 0.5, with the Y scrollbar
        /// shown. A value of 100 or more resets the scale to 1 and hides the scrollbar. Only the
        /// first chart is affected.
        /// </summary>
        private void ZoomPerc_ValueChanged(object sender, System.EventArgs e) {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(ZoomPerc.Value, 100, false))) {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(Operators.DivideObject(ZoomPerc.Value, 100));
                pieBookingsBy.Axis.Y.ScrollScale.Visible = true;
            }
            else {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = 1d;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = false;
            }
        }
    }
}
