/*
 * Handles the option events of a control that shows two charts, each with its own grid. Every
 * setting exists twice: one set of controls feeds the first chart through DateQuery,
 * BuildSQLStatement and LoadData1, and a second set with a 2 suffix feeds the second chart through
 * DateQuery2, BuildSQLStatement2 and LoadData2. A period choice or a custom date range becomes a
 * SQL condition on the expression in the period-type box, and it is stored for the statement
 * builder. Most other option changes only call the statement builder for their own chart. The
 * loaders run the text in the full-query box, can sort the rows in memory, and bind the same table
 * to both the grid and the chart. The remaining handlers open table and view editors, bring back
 * the second chart by expanding its splitter, and zoom a chart's Y axis.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using mirevik;
using DevExpress.XtraBars;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlFunnelChartWithDates : UserControl
    {
        /// <summary>
        /// Turns the period chosen in OptPeriodDate2 into a SQL condition in DateQuery2 on the
        /// expression held in cboPeriodType2.Value, then rebuilds the second statement. DateQuery2
        /// is emptied first, so three cases leave no old condition behind: a period that matches no
        /// case, a value that isn't a string, or an empty period-type box. Outside custom mode,
        /// LoadData2 will not load while DateQuery2 is empty.
        /// </summary>
        private void OptPeriodDate2_ValueChanged(object sender, EventArgs e)
        {
            // The custom-range panel is hidden for every choice except Custom, which shows it
            // again below.
            pnlCustom2.Visible = false;
            DateQuery2 = "";
            // Custom is matched on the option's displayed text, while the other periods are
            // matched on its Value. Custom leaves DateQuery2 empty and does not call
            // BuildSQLStatement2; UltraButton2_Click sets the range later.
            switch ((((Control)OptPeriodDate2).Text ?? ""))
            {
                case "Custom":
                    {
                        pnlCustom2.Visible = true;
                        break;
                    }

                default:
                    {
                            // With no period type selected there is no expression to filter on, so
                            // DateQuery2 stays empty, but BuildSQLStatement2 still runs.
                            if (cboPeriodType2.SelectedIndex > -1)
                            {
                                var argvalue = OptPeriodDate2.Value;
                                if ((argvalue is string))
                                {
                                switch (Conversions.ToString(argvalue))
                                {
                                    // Converting GETDATE() to varchar(11) keeps only its date
                                    // portion, and converting back gives that date at midnight, so
                                    // the column is compared with today at midnight. For example,
                                    // a Value of OrderDate gives OrderDate = CONVERT (datetime,
                                    // CONVERT (varchar(11), GETDATE())).
                                    case "Today":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))"));
                                            break;
                                        }

                                    // Same as Today, but the date is shifted one day back with
                                    // dateadd; Tomorrow below shifts it one day forward.
                                    case "Yesterday":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))"));
                                            break;
                                        }

                                    case "Tomorrow":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))"));
                                            break;
                                        }

                                    // Week numbers repeat every year, so the year is compared as
                                    // well. For example, a Value of OrderDate gives datepart(week,
                                    // OrderDate) = datepart(week, getdate()) And Year(OrderDate) =
                                    // year(getdate()).
                                    case "ThisWeek":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType2.Value), ") = datepart(week, getdate()) And Year("), cboPeriodType2.Value), ") = year(getdate())"));
                                            break;
                                        }

                                    // Both the week and the year come from the date shifted back
                                    // one week. In the first week of January this matches the last
                                    // week of the previous year rather than an earlier week of the
                                    // current year.
                                    case "LastWeek":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType2.Value), ") = datepart(week, dateadd(week, -1, getdate())) And Year("), cboPeriodType2.Value), ") = year(dateadd(week, -1, getdate()))"));
                                            break;
                                        }

                                    case "NextWeek":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType2.Value), ") = datepart(week, dateadd(week, 1, getdate())) And Year("), cboPeriodType2.Value), ") = year(dateadd(week, 1, getdate()))"));
                                            break;
                                        }

                                    // Month numbers repeat every year, so the month and the year
                                    // must both match the current date.
                                    case "ThisMonth":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType2.Value), ") = month(getdate()) And Year("), cboPeriodType2.Value), ") = year(getdate())"));
                                            break;
                                        }

                                    // Both the month and the year come from getdate() shifted by
                                    // one month, so in January this selects December of the
                                    // previous year.
                                    case "LastMonth":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType2.Value), ") = month(dateadd(m, -1,getdate())) And year("), cboPeriodType2.Value), ") = year(dateadd(m, -1, getdate()))"));
                                            break;
                                        }

                                    case "NextMonth":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType2.Value), ") = month(dateadd(m, 1,getdate())) And year("), cboPeriodType2.Value), ") = year(dateadd(m, 1, getdate()))"));
                                            break;
                                        }

                                    // Quarter numbers repeat every year, so the quarter and the
                                    // year are compared together; the Last and Next cases shift
                                    // getdate() by one quarter for both parts.
                                    case "ThisQuarter":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType2.Value), ") = datepart(quarter,getdate()) And Year("), cboPeriodType2.Value), ") = year(getdate())"));
                                            break;
                                        }

                                    case "LastQuarter":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType2.Value), ") = datepart(quarter,dateadd(quarter,-1,getdate())) And Year("), cboPeriodType2.Value), ") = year(dateadd(quarter,-1,getdate()))"));
                                            break;
                                        }

                                    case "NextQuarter":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType2.Value), ") = datepart(quarter,dateadd(quarter,1,getdate())) And Year("), cboPeriodType2.Value), ") = year(dateadd(quarter,1,getdate()))"));
                                            break;
                                        }

                                    // Matches every value from the start of the current calendar
                                    // year up to this moment; later dates in the same year are
                                    // excluded.
                                    case "ThisYTD":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(cboPeriodType2.Value, " <= getdate() and Year("), cboPeriodType2.Value), ") = Year(getdate())"));
                                            break;
                                        }

                                    // Matches the same stretch of the previous year: a day of the
                                    // year up to today's day of the year, with the year one less.
                                    // For example, on day 40 this matches days 1 to 40 of last
                                    // year.
                                    case "LastYTD":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Datepart(dayofyear, ", cboPeriodType2.Value), ") <= Datepart(dayofyear, getdate()) and Year("), cboPeriodType2.Value), ") = Year(getdate()) -1"));
                                            break;
                                        }

                                    // These compare only the calendar year, with an offset of -1
                                    // or +1 for the last and next year.
                                    case "ThisYear":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType2.Value), ") = Year(getdate())"));
                                            break;
                                        }

                                    case "LastYear":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType2.Value), ") = Year(getdate()) -1"));
                                            break;
                                        }

                                    case "NextYear":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType2.Value), ") = Year(getdate()) +1"));
                                            break;
                                        }

                                    // A rolling window that starts two years before the current
                                    // moment and has no upper bound, so future dates also match.
                                    case "Last2Years":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " >= dateadd(year, -2, getdate())"));
                                            break;
                                        }

                                    // Any and Never test only for a value or a null, with no date
                                    // comparison.
                                    case "Any":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " Is Not null"));
                                            break;
                                        }

                                    case "Never":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " Is null"));
                                            break;
                                        }

                                    // These compare with the current date and time, not just the
                                    // date.
                                    case "InThePast":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " < getdate()"));
                                            break;
                                        }

                                    case "InTheFuture":
                                        {
                                            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType2.Value, " > getdate()"));
                                            break;
                                        }
                                }
                                }
                            }

                            // Runs for every period except Custom, including when DateQuery2
                            // stayed empty.
                            BuildSQLStatement2();
                            break;
                        }
            }
        }

        /// <summary>
        /// Loads the first chart and its grid from the text in txtFullSQLQuery. Outside custom mode
        /// it loads only when cboBacklogBy, cboIncludeColumns and DateQuery all hold text;
        /// otherwise it returns and leaves the grid and chart as they were. In custom mode the
        /// query runs without these checks.
        /// </summary>
        public void LoadData1()
        {
            DataTable MyDT;
            if (!((UltraToggleEditorBase)chkUseCustom).Checked)
            {
                // The three tests are joined with the non-short-circuit &, so all three are
                // evaluated, and each must be non-empty text.
                if (Operators.CompareString(((Control)cboBacklogBy).Text, "", false) > 0 & Operators.CompareString(((Control)cboIncludeColumns).Text, "", false) > 0 & Operators.CompareString(DateQuery, "", false) > 0)
                {
                    // When an order-by column is chosen, the rows are sorted in memory rather than
                    // in the query. A DataView over the result uses cboOrderBy's text as the sort
                    // column, with DESC appended when chkDescending is checked, and ToTable copies
                    // the rows out in that order. For example, Total with descending checked gives
                    // the sort string Total DESC.
                    if (Operators.CompareString(((Control)cboOrderBy).Text, "", false) > 0)
                    {
                        var d = subs.CreateDataTable(((Control)txtFullSQLQuery).Text);
                        var dv = new DataView(d);
                        if (((UltraToggleEditorBase)chkDescending).Checked)
                        {
                            dv.Sort = ((Control)cboOrderBy).Text + " DESC";
                        }
                        else
                        {
                            dv.Sort = ((Control)cboOrderBy).Text;
                        }

                        MyDT = dv.ToTable();
                    }
                    else
                    {
                        MyDT = subs.CreateDataTable(((Control)txtFullSQLQuery).Text);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                MyDT = subs.CreateDataTable(((Control)txtFullSQLQuery).Text);
            }

            ((UltraGridBase)BLBySalespersonGrid).DataSource = MyDT;
            // The grid and the chart share the same table; the grid name is TableName followed by
            // " Funnel Date".
            BLBySalesperson.DoCurrencyAndTotals = true;
            BLBySalesperson.GridName = TableName + " Funnel Date";
            pieBookingsBy.DataSource = MyDT;
            // The chart is bound once, then column 0 is made the row-label column and the chart is
            // bound again so the change takes effect. The first result column therefore supplies
            // the labels and is not charted as a value.
            pieBookingsBy.Data.DataBind();
            pieBookingsBy.Data.RowLabelsColumn = 0;
            pieBookingsBy.Data.UseRowLabelsColumn = true;
            pieBookingsBy.Data.DataBind();
            pieBookingsBy.Axis.Y.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
        }

        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        /// <summary>
        /// Same steps as LoadData1 for the second chart, using chkUseCustom2, cboBacklogBy2,
        /// cboIncludeColumns2, DateQuery2 and txtFullSQLQuery2, with the grid named after
        /// TableName2.
        /// </summary>
        public void LoadData2()
        {
            DataTable MyDT;
            if (!((UltraToggleEditorBase)chkUseCustom2).Checked)
            {
                if (Operators.CompareString(((Control)cboBacklogBy2).Text, "", false) > 0 & Operators.CompareString(((Control)cboIncludeColumns2).Text, "", false) > 0 & Operators.CompareString(DateQuery2, "", false) > 0)
                {
                    if (Operators.CompareString(((Control)cboOrderBy2).Text, "", false) > 0)
                    {
                        var d = subs.CreateDataTable(((Control)txtFullSQLQuery2).Text);
                        var dv = new DataView(d);
                        if (((UltraToggleEditorBase)chkDescending2).Checked)
                        {
                            dv.Sort = ((Control)cboOrderBy2).Text + " DESC";
                        }
                        else
                        {
                            dv.Sort = ((Control)cboOrderBy2).Text;
                        }

                        MyDT = dv.ToTable();
                    }
                    else
                    {
                        MyDT = subs.CreateDataTable(((Control)txtFullSQLQuery2).Text);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                MyDT = subs.CreateDataTable(((Control)txtFullSQLQuery2).Text);
            }

            ((UltraGridBase)BLBySalespersonGrid2).DataSource = MyDT;
            BLBySalesperson2.DoCurrencyAndTotals = true;
            BLBySalesperson2.GridName = TableName2 + " Funnel Date";
            pieBookingsBy2.DataSource = MyDT;
            pieBookingsBy2.Data.DataBind();
            pieBookingsBy2.Data.RowLabelsColumn = 0;
            pieBookingsBy2.Data.UseRowLabelsColumn = true;
            pieBookingsBy2.Data.DataBind();
            pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Applies the custom range for the first chart. DateQuery becomes a between condition on
        /// cboPeriodType.Value, with the dtStart and dtEnd values inserted as quoted text, and then
        /// the statement is rebuilt. A between condition includes both end dates.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(cboPeriodType.Value, " between '"), dtStart.Value), "' and '"), dtEnd.Value), "'"));
            BuildSQLStatement();
        }

        /// <summary>
        /// Custom range for the second chart, built the same way from cboPeriodType2, dtStart2 and
        /// dtEnd2 into DateQuery2.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(cboPeriodType2.Value, " between '"), dtStart2.Value), "' and '"), dtEnd2.Value), "'"));
            BuildSQLStatement2();
        }

        /// <summary>
        /// These option handlers only call the statement builder for their own chart.
        /// </summary>
        private void cboDivision2_SelectionChanged(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Opens ctlGridProperties on the first chart in a tool window titled Customize Graph; the
        /// next handler does the same for the second chart.
        /// </summary>
        private void btnCustomizeGraph1_Click_1(object sender, EventArgs e)
        {
            var cGridProps = new ctlGridProperties(pieBookingsBy);
            subs.AddV7ToolWindow(cGridProps, "Customize Graph", null);
        }

        private void btnCustomizeGraph2_Click_1(object sender, EventArgs e)
        {
            var cGridProps2 = new ctlGridProperties(pieBookingsBy2);
            subs.AddV7ToolWindow(cGridProps2, "Customize Graph", null);
        }

        /// <summary>
        /// Brings back the second chart: it shows and expands UltraSplitter6, gives pnlLeft half of
        /// Panel2's width, and hides UltraButton3. The CollapsedChanged handler is detached while
        /// this runs, so the splitter changes do not call UltraSplitter6_CollapsedChanged, and it
        /// is reattached at the end.
        /// </summary>
        public void UnhideSecondGraph()
        {
            UltraSplitter6.CollapsedChanged -= UltraSplitter6_CollapsedChanged;
            UltraSplitter6.Visible = true;
            // Half of Panel2's width. Math.Round on a decimal rounds halves to the even number, so
            // a width of 801 gives 400.5 and then 400.
            decimal vWidth = (decimal)((double)Panel2.Width / 2d);
            ddbDashboardBacklog2.CloseUp();
            UltraSplitter6.Collapsed = false;
            pnlLeft.Width = (int)Math.Round(vWidth);
            UltraButton3.Visible = false;
            UltraSplitter6.CollapsedChanged += UltraSplitter6_CollapsedChanged;
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            UnhideSecondGraph();
        }

        private void UltraSplitter6_CollapsedChanged(object sender, EventArgs e)
        {
            // This event is for a Splitter control that exists but is hidden in the appearance. It 
            // handles the event when the splitter control is collapsed and unhides the button that
            // exists to manually expand that splitter control.
            if (UltraSplitter6.Collapsed)
            {
                UltraButton3.Visible = true;
                UltraSplitter6.Visible = false;
            }
        }

        /// <summary>
        /// Handles the buttons of the first table or view picker. New opens an empty
        /// ctlAddTableOption with ID 0 in a tool window. Set takes the picker's text as TableName.
        /// Edit opens ctlAddTableOption for the selected row's UseableDataViewID. In both windows
        /// dBoard is assigned only after the window has been added.
        /// </summary>
        private void cboDataViews_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            switch ((e.Button.Key ?? ""))
            {
                case "New":
                    {
                        var DaForm = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(DaForm, "Configure Table / View", null);
                        DaForm.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        TableName = ((Control)cboDataViews).Text;
                        break;
                    }

                case "Edit":
                    {
                        // Edit does nothing when no row is selected; the ID cell is converted with
                        // Conversions.ToInteger.
                        if (cboDataViews.SelectedRow is object)
                        {
                            var DaForm = new ctlAddTableOption(Conversions.ToInteger(cboDataViews.SelectedRow.Cells["UseableDataViewID"].Value));
                            subs.AddV7ToolWindow(DaForm, "Edit Table / View", null);
                            DaForm.dBoard = DashWind;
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
        /// Rebuilds the choices in cboOrderBy from the backlog-by column and the included columns,
        /// keeps the earlier choice when it can, then rebuilds the first statement.
        /// </summary>
        public void BuildListOfSortableFields()
        {
            // The current sort column is saved before the list is cleared so it can be selected
            // again afterwards.
            string Temp = null;
            if (cboOrderBy.SelectedIndex > -1)
            {
                Temp = Conversions.ToString(cboOrderBy.Value);
            }

            cboOrderBy.Items.Clear();
            if (Operators.CompareString(((Control)cboBacklogBy).Text, "", false) > 0)
            {
                cboOrderBy.Items.Add(((Control)cboBacklogBy).Text, ((Control)cboBacklogBy).Text);
            }

            if (cboIncludeColumns.CheckedItems.Count > 1)
            {
                // With several columns checked, cboIncludeColumns' text is split on commas into
                // one entry per column; with exactly one checked, the whole text becomes a single
                // entry. For example, the text Region,Total adds Region and Total.
                var Splitted = ((Control)cboIncludeColumns).Text.Split(Conversions.ToChar(","));
                for (short a = 0, loopTo = (short)(Splitted.Count() - 1); a <= loopTo; a++)
                    cboOrderBy.Items.Add(Splitted[a], Splitted[a]);
            }
            else if (cboIncludeColumns.CheckedItems.Count > 0)
            {
                cboOrderBy.Items.Add(((Control)cboIncludeColumns).Text, ((Control)cboIncludeColumns).Text);
            }

            // When the value list doesn't contain cboBacklogBy's text, the box's text and
            // selection are cleared so no typed text stays in it.
            if (!cboOrderBy.ValueList.ValueListItems.Contains(((Control)cboBacklogBy).Text))
            {
                ((Control)cboOrderBy).Text = "";
                cboOrderBy.SelectedIndex = -1;
            }

            // The saved sort column is set back after the clearing above, so an earlier choice
            // survives the rebuild; nothing is restored when no item was selected.
            if (Operators.CompareString(Temp, "", false) > 0)
            {
                cboOrderBy.Value = Temp;
            }

            BuildSQLStatement();
        }

        /// <summary>
        /// Same as BuildListOfSortableFields for the second chart, except that the backlog-by
        /// column is added only when cboBacklogBy2 has an item selected, not when it only holds
        /// typed text.
        /// </summary>
        public void BuildListOfSortableFields2()
        {
            string Temp = null;
            if (cboOrderBy2.SelectedIndex > -1)
            {
                Temp = Conversions.ToString(cboOrderBy2.Value);
            }

            cboOrderBy2.Items.Clear();
            if (cboBacklogBy2.SelectedIndex > -1 && Operators.CompareString(((Control)cboBacklogBy2).Text, "", false) > 0)
            {
                cboOrderBy2.Items.Add(((Control)cboBacklogBy2).Text, ((Control)cboBacklogBy2).Text);
            }

            if (cboIncludeColumns2.CheckedItems.Count > 1)
            {
                var Splitted = ((Control)cboIncludeColumns2).Text.Split(Conversions.ToChar(","));
                for (short a = 0, loopTo = (short)(Splitted.Count() - 1); a <= loopTo; a++)
                    cboOrderBy2.Items.Add(Splitted[a], Splitted[a]);
            }
            else if (cboIncludeColumns2.CheckedItems.Count > 0)
            {
                cboOrderBy2.Items.Add(((Control)cboIncludeColumns2).Text, ((Control)cboIncludeColumns2).Text);
            }

            if (!cboOrderBy2.ValueList.ValueListItems.Contains(((Control)cboBacklogBy2).Text))
            {
                ((Control)cboOrderBy2).Text = "";
                cboOrderBy2.SelectedIndex = -1;
            }

            if (Operators.CompareString(Temp, "", false) > 0)
            {
                cboOrderBy2.Value = Temp;
            }

            BuildSQLStatement2();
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
        /// TopN is applied when focus leaves the box, not on each change.
        /// </summary>
        private void TopN_Leave(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void TopN2_Leave(object sender, EventArgs e)
        {
            BuildSQLStatement2();
        }

        /// <summary>
        /// Zooms the first chart's Y axis. A value below 100 becomes a scale fraction and shows the
        /// scroll bar; for example, 25 gives 0.25. A value of 100 or more resets the scale to 1 and
        /// hides the bar.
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
                pieBookingsBy.Axis.Y.ScrollScale.Scale = 1d;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = false;
            }
        }

        /// <summary>
        /// Same zoom rule for the second chart.
        /// </summary>
        private void ZoomPerc2_ValueChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(ZoomPerc2.Value, 100, false)))
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(Operators.DivideObject(ZoomPerc2.Value, 100));
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = true;
            }
            else
            {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = 1d;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = false;
            }
        }

        /// <summary>
        /// Same as cboDataViews_EditorButtonClick for the second picker, with Set filling
        /// TableName2.
        /// </summary>
        private void cboDataViews2_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            switch ((e.Button.Key ?? ""))
            {
                case "New":
                    {
                        var DaForm = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(DaForm, "Configure Table / View", null);
                        DaForm.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        TableName2 = ((Control)cboDataViews2).Text;
                        break;
                    }

                case "Edit":
                    {
                        if (cboDataViews2.SelectedRow is object)
                        {
                            var DaForm = new ctlAddTableOption(Conversions.ToInteger(cboDataViews2.SelectedRow.Cells["UseableDataViewID"].Value));
                            subs.AddV7ToolWindow(DaForm, "Edit Table / View", null);
                            DaForm.dBoard = DashWind;
                        }

                        break;
                    }
            }
        }
    }
}
