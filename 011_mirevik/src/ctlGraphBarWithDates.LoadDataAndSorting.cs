/*
 * Turns the user's choices for each of the two panels into query parts, loads the result into that
 * panel's grid and chart, and manages the split between the two graphs. A period option plus a
 * chosen date column gives a WHERE fragment kept in DateQuery2, or in DateQuery from the custom
 * range button, and BuildSQLStatement or BuildSQLStatement2 is then called to refresh the full
 * query text. LoadData1 and LoadData2 run that text, optionally sort the result by the chosen
 * order-by column, and bind one table to both the grid and the chart. The order-by combos are
 * refilled from the backlog-by and included-column choices while keeping the user's current pick.
 * Outside custom mode, loading needs the backlog-by field, the included columns and the date
 * filter to be non-empty.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlGraphBarWithDates : System.Windows.Forms.UserControl
    {
        private void OptPeriodDate2_ValueChanged(object sender, System.EventArgs e)
        {
            // The custom panel is hidden and the filter cleared first, so switching options never
            // leaves an old filter behind.
            pnlCustom2.Visible = false;
            DateQuery2 = "";
            // The outer switch reads the option's display text, while the inner one below reads
            // its Value; a Value that is not a string becomes null and matches no case, leaving
            // the filter empty.
            switch (OptPeriodDate2.Text ?? "")
            {
                case "Custom":
                    {
                        // Custom only shows the date range panel and returns without rebuilding;
                        // DateQuery2 stays empty until UltraButton2 writes a between range.
                        pnlCustom2.Visible = true;
                        return;
                    }

                default:
                    {
                        // Without a chosen date column no filter is built, and an empty DateQuery2
                        // makes LoadData2 return early outside custom mode.
                        if (cboPeriodType2.SelectedIndex > -1)
                        {
                            switch (OptPeriodDate2.Value as string)
                            {
                                case "Today":
                                    {
                                        // With DueDate as the column this gives DueDate = CONVERT
                                        // (datetime, CONVERT (varchar(11), GETDATE())); going
                                        // through an 11-character string drops the time of day, so
                                        // the comparison is against midnight of the current day.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))"));
                                        break;
                                    }

                                case "Yesterday":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))"));
                                        break;
                                    }

                                case "Tomorrow":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))"));
                                        break;
                                    }

                                case "ThisWeek":
                                    {
                                        // The year test stops the same week number in another year
                                        // from matching; for DueDate the text reads datepart(week,
                                        // DueDate) = datepart(week, getdate()) And Year(DueDate) =
                                        // year(getdate()).
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("datepart(week, ", cboPeriodType2.Value)), ") = datepart(week, getdate()) And Year(")), cboPeriodType2.Value)), ") = year(getdate())"));
                                        break;
                                    }

                                case "LastWeek":
                                    {
                                        // Both the week and the year come from the date one week
                                        // ago, so in the first days of January the previous year's
                                        // last week is matched.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("datepart(week, ", cboPeriodType2.Value)), ") = datepart(week, dateadd(week, -1, getdate())) And Year(")), cboPeriodType2.Value)), ") = year(dateadd(week, -1, getdate()))"));
                                        break;
                                    }

                                case "NextWeek":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("datepart(week, ", cboPeriodType2.Value)), ") = datepart(week, dateadd(week, 1, getdate())) And Year(")), cboPeriodType2.Value)), ") = year(dateadd(week, 1, getdate()))"));
                                        break;
                                    }

                                case "ThisMonth":
                                    {
                                        // The month number alone would match that month in every
                                        // year, so the year is compared as well.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("month(", cboPeriodType2.Value)), ") = month(getdate()) And Year(")), cboPeriodType2.Value)), ") = year(getdate())"));
                                        break;
                                    }

                                case "LastMonth":
                                    {
                                        // Taking month and year from dateadd(m, -1, getdate())
                                        // makes January select December of the previous year.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("month(", cboPeriodType2.Value)), ") = month(dateadd(m, -1,getdate())) And year(")), cboPeriodType2.Value)), ") = year(dateadd(m, -1, getdate()))"));
                                        break;
                                    }

                                case "NextMonth":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("month(", cboPeriodType2.Value)), ") = month(dateadd(m, 1,getdate())) And year(")), cboPeriodType2.Value)), ") = year(dateadd(m, 1, getdate()))"));
                                        break;
                                    }

                                case "ThisQuarter":
                                    {
                                        // The quarter is tested together with the current year so
                                        // that the same quarter in other years is left out.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType2.Value)), ") = datepart(quarter,getdate()) And Year(")), cboPeriodType2.Value)), ") = year(getdate())"));
                                        break;
                                    }

                                case "LastQuarter":
                                    {
                                        // Both parts use the date one quarter back, so in the
                                        // first quarter this matches the fourth quarter of the
                                        // prior year.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType2.Value)), ") = datepart(quarter,dateadd(quarter,-1,getdate())) And Year(")), cboPeriodType2.Value)), ") = year(dateadd(quarter,-1,getdate()))"));
                                        break;
                                    }

                                case "NextQuarter":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType2.Value)), ") = datepart(quarter,dateadd(quarter,1,getdate())) And Year(")), cboPeriodType2.Value)), ") = year(dateadd(quarter,1,getdate()))"));
                                        break;
                                    }

                                case "ThisYTD":
                                    {
                                        // This keeps values from the current year up to the
                                        // present moment, so later dates in the same year are left
                                        // out.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(cboPeriodType2.Value, " <= getdate() And Year(")), cboPeriodType2.Value)), ") = Year(getdate())"));
                                        break;
                                    }

                                case "LastYTD":
                                    {
                                        // Day of year caps the range at today's position, so on
                                        // day 40 of the year this matches days 1 to 40 of the
                                        // previous year.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("Datepart(dayofyear, ", cboPeriodType2.Value)), ") <= Datepart(dayofyear, getdate()) And Year(")), cboPeriodType2.Value)), ") = Year(getdate()) -1"));
                                        break;
                                    }

                                case "ThisYear":
                                    {
                                        // A whole calendar year, including any dates after today.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("Year(", cboPeriodType2.Value)), ") = Year(getdate())"));
                                        break;
                                    }

                                case "LastYear":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("Year(", cboPeriodType2.Value)), ") = Year(getdate()) -1"));
                                        break;
                                    }

                                case "NextYear":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject("Year(", cboPeriodType2.Value)), ") = Year(getdate()) +1"));
                                        break;
                                    }

                                case "Last2Years":
                                    {
                                        // Only a lower bound two years before now is set, so dates
                                        // after now also match.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " >= dateadd(year, -2, getdate())"));
                                        break;
                                    }

                                case "Any":
                                    {
                                        // Any and Never test only whether the date column has a
                                        // value, ignoring what it is.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " Is Not null"));
                                        break;
                                    }

                                case "Never":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " Is null"));
                                        break;
                                    }

                                case "InThePast":
                                    {
                                        // Comparing with getdate() includes the time of day, so
                                        // earlier times today count as past.
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " < getdate()"));
                                        break;
                                    }

                                case "InTheFuture":
                                    {
                                        DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(cboPeriodType2.Value), " > getdate()"));
                                        break;
                                    }
                            }
                        }

                        break;
                    }
            }

            // Runs for every option except Custom, even when no column was chosen and the filter
            // is still empty.
            BuildSQLStatement2();
        }

        /// <summary>
        /// Outside custom mode this returns without touching the grid or chart unless the
        /// backlog-by text, the included columns and DateQuery are all non-empty; CompareString
        /// greater than zero means the text sorts after an empty string.
        /// </summary>
        public void LoadData1()
        {
            DataTable dt = default;
            if (!chkUseCustom.Checked)
            {
                if (Operators.CompareString(cboBacklogBy.Text, "", false) > 0 & Operators.CompareString(cboIncludeColumns.Text, "", false) > 0 & Operators.CompareString(DateQuery, "", false) > 0)
                {
                    if (Operators.CompareString(cboOrderBy.Text, "", false) > 0)
                    {
                        // Only this sorted branch passes the table through
                        // subs.ReplaceUserColumns; the unsorted and custom branches bind the table
                        // exactly as subs.CreateDataTable returned it.
                        var tempDt = subs.CreateDataTable(txtFullSQLQuery.Text);
                        subs.ReplaceUserColumns(ref tempDt);
                        var dv = new DataView(tempDt);
                        if (chkDescending.Checked)
                        {
                            // The sort string is the column name plus a direction, such as Amount
                            // DESC, and ToTable copies the rows in that order into a new table.
                            dv.Sort = cboOrderBy.Text + " DESC";
                        }
                        else
                        {
                            dv.Sort = cboOrderBy.Text + " ASC";
                        }
                        dt = dv.ToTable();
                    }
                    else
                    {
                        dt = subs.CreateDataTable(txtFullSQLQuery.Text);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                // In custom mode the query text is run as it stands, with no field checks and no
                // sorting.
                dt = subs.CreateDataTable(txtFullSQLQuery.Text);
            }

            // The same table feeds both the grid and the chart, so they always show the same rows.
            BLBySalespersonGrid.DataSource = dt;
            BLBySalesperson.DoCurrencyAndTotals = true;
            // The grid name joins a fixed prefix with the backlog-by value.
            BLBySalesperson.GridName = Conversions.ToString("Pie BK by" + cboBacklogBy.Value);
            pieBookingsBy.DataSource = dt;
            pieBookingsBy.Data.DataBind();
            // Every chart type except a column chart takes its row labels from column 0, and
            // binding again makes that setting apply; the column labels come from splitting
            // otherColLabel on commas, so A,B gives two labels.
            if (pieBookingsBy.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart)
            {
                pieBookingsBy.Data.RowLabelsColumn = 0;
                pieBookingsBy.Data.UseRowLabelsColumn = true;
                pieBookingsBy.Data.DataBind();
                pieBookingsBy.Data.SetColumnLabels(otherColLabel.Split(','));
                pieBookingsBy.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        private void cboDivision_SelectionChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        /// <summary>
        /// Follows LoadData1, but sorting is applied only when the order-by Value names a column of
        /// the loaded table.
        /// </summary>
        public void LoadData2()
        {
            DataTable dt = null;
            if (!chkUseCustom2.Checked)
            {
                if (Operators.CompareString(cboBacklogBy2.Text, "", false) > 0 & Operators.CompareString(cboIncludeColumns2.Text, "", false) > 0 & Operators.CompareString(DateQuery2, "", false) > 0)
                {
                    if (Operators.CompareString(cboOrderBy2.Text, "", false) > 0)
                    {
                        var tempDt = subs.CreateDataTable(txtFullSQLQuery2.Text);
                        subs.ReplaceUserColumns(ref tempDt);
                        var dv = new DataView(tempDt);
                        // dt starts as the unsorted table so that a missing order-by column still
                        // leaves data to bind.
                        dt = tempDt;
                        if (!string.IsNullOrEmpty(cboOrderBy2.Text))
                        {
                            // The existence check uses the combo's Value, while the sort string is
                            // built from its Text.
                            if (dv.Table.Columns.Contains(Conversions.ToString(cboOrderBy2.Value)))
                            {
                                if (chkDescending2.Checked)
                                {
                                    dv.Sort = cboOrderBy2.Text + " DESC";
                                }
                                else
                                {
                                    dv.Sort = cboOrderBy2.Text + " ASC";
                                }
                                dt = dv.ToTable();
                            }
                        }
                    }
                    else
                    {
                        dt = subs.CreateDataTable(txtFullSQLQuery2.Text);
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
            }

            BLBySalespersonGrid2.DataSource = dt;
            BLBySalesperson2.DoCurrencyAndTotals = true;
            // The grid name is built from TableName2 and the backlog-by value, e.g. Orders by
            // Region.
            BLBySalesperson2.GridName = Conversions.ToString(TableName2 + " by " + cboBacklogBy2.Value);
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

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            // Builds a between range over the chosen date column from the two date pickers, each
            // value quoted, and then rebuilds the first panel's query.
            DateQuery = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(cboPeriodType.Value, " between '")), dtStart.Value)), "' and '")), dtEnd.Value)), "'"));
            BuildSQLStatement();
        }

        private void UltraButton2_Click(object sender, System.EventArgs e)
        {
            // The second panel's custom range, written to DateQuery2; this is the only place here
            // that fills DateQuery2 after the Custom option was chosen.
            DateQuery2 = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(cboPeriodType2.Value, " between '")), dtStart2.Value)), "' and '")), dtEnd2.Value)), "'"));
            BuildSQLStatement2();
        }

        private void cboDivision2_SelectionChanged(object sender, System.EventArgs e)
        {
            // An empty division selection is forced to the first item before the query is rebuilt.
            if (cboDivision2.SelectedIndex == -1)
            {
                cboDivision2.SelectedIndex = 0;
            }
            BuildSQLStatement2();
        }

        private void btnCustomizeGraph1_Click_1(object sender, EventArgs e)
        {
            // Opens a customization tool window bound to the first panel's chart.
            var tml = new ctlGridProperties(pieBookingsBy);
            subs.AddV7ToolWindow(tml, "Customize Graph", null);
        }

        private void btnCustomizeGraph2_Click_1(object sender, System.EventArgs e)
        {
            var tml = new ctlGridProperties(pieBookingsBy2);
            subs.AddV7ToolWindow(tml, "Customize Graph", null);
        }

        /// <summary>
        /// Shows the second graph again and gives the left panel half of Panel2's width.
        /// </summary>
        public void UnhideSecondGraph()
        {
            // The collapse handler is detached while the splitter is reopened and attached again
            // at the end, so this change does not run the handler.
            UltraSplitter6.CollapsedChanged -= UltraSplitter6_CollapsedChanged;
            UltraSplitter6.Visible = true;
            // Half the width is kept as a decimal and rounded afterwards; for a width of 801 that
            // is 400.5, and Math.Round on a decimal rounds to even, giving 400.
            decimal tempOrigWidth = (decimal)(Panel2.Width / 2D);
            ddbDashboardBacklog2.CloseUp();
            UltraSplitter6.Collapsed = false;
            pnlLeft.Width = (int)Math.Round(tempOrigWidth);
            UltraButton3.Visible = false;
            UltraSplitter6.CollapsedChanged += UltraSplitter6_CollapsedChanged;
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            UnhideSecondGraph();
        }

        private void UltraSplitter6_CollapsedChanged(object sender, System.EventArgs e)
        {
            // When the splitter is collapsed it is hidden and UltraButton3 is shown, and that
            // button's click restores the graph through UnhideSecondGraph.
            if (UltraSplitter6.Collapsed)
            {
                UltraButton3.Visible = true;
                UltraSplitter6.Visible = false;
            }
        }

        /// <summary>
        /// Same actions as the second panel's editor buttons, but Set writes TableName from the
        /// first view combo; the is object test only checks that a row is selected.
        /// </summary>
        private void cboDataViews_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "New":
                    {
                        var t = new ctlAddTableOption(0);
                        subs.AddV7ToolWindow(t, "Configure Table / View", null);
                        t.dBoard = DashWind;
                        break;
                    }

                case "Set":
                    {
                        TableName = cboDataViews.Text;
                        break;
                    }

                case "Edit":
                    {
                        if (cboDataViews.SelectedRow is object)
                        {
                            var c = new ctlAddTableOption(Conversions.ToInteger(cboDataViews.SelectedRow.Cells["UseableDataViewID"].Value));
                            subs.AddV7ToolWindow(c, "Edit Table / View", null);
                            c.dBoard = DashWind;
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
        /// The current choice is saved, the list is refilled from the backlog-by text and the
        /// included columns, and the saved choice is then put back.
        /// </summary>
        public void BuildListOfSortableFields()
        {
            string tempsortText = "";
            if (cboOrderBy.SelectedIndex > -1)
            {
                tempsortText = Conversions.ToString(cboOrderBy.Value);
            }

            cboOrderBy.Items.Clear();
            if (Operators.CompareString(cboBacklogBy.Text, "", false) > 0)
            {
                cboOrderBy.Items.Add(cboBacklogBy.Text, cboBacklogBy.Text);
            }

            if (cboIncludeColumns.CheckedItems.Count > 1)
            {
                // With more than one checked column, the combo text is split on commas, so
                // Amount,Qty adds two items; a single checked column adds the whole text as one
                // item.
                string[] tempcol = cboIncludeColumns.Text.Split(',');
                int loopTo = tempcol.Count() - 1;
                for (int i = 0; i <= loopTo; i++)
                    cboOrderBy.Items.Add(tempcol[i], tempcol[i]);
            }
            else if (cboIncludeColumns.CheckedItems.Count > 0)
            {
                cboOrderBy.Items.Add(cboIncludeColumns.Text, cboIncludeColumns.Text);
            }

            // When the list does not report holding the backlog-by text, the selection is cleared;
            // the saved value below is still applied afterwards.
            if (!cboOrderBy.ValueList.ValueListItems.Contains(cboBacklogBy.Text))
            {
                cboOrderBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
            }

            // The saved choice is restored only if there was one, so an empty earlier choice
            // leaves the combo cleared.
            if (Operators.CompareString(tempsortText, "", false) > 0)
            {
                cboOrderBy.Value = tempsortText;
            }

            // Ends by rebuilding the query, so callers that rebuild again run it twice.
            BuildSQLStatement();
        }

        public void BuildListOfSortableFields2()
        {
            string tempsortText = "";
            if (cboOrderBy2.SelectedIndex > -1)
            {
                tempsortText = Conversions.ToString(cboOrderBy2.Value);
            }

            cboOrderBy2.Items.Clear();
            // Unlike the first panel, the backlog-by field is added only when an item is actually
            // selected, not when text has merely been typed.
            if (cboBacklogBy2.SelectedIndex > -1)
            {
                if (Operators.CompareString(cboBacklogBy2.Text, "", false) > 0)
                {
                    cboOrderBy2.Items.Add(cboBacklogBy2.Text, cboBacklogBy2.Text);
                }
            }

            if (cboIncludeColumns2.CheckedItems.Count > 1)
            {
                string[] tempcol = cboIncludeColumns2.Text.Split(',');
                int loopTo = tempcol.Count() - 1;
                for (int i = 0; i <= loopTo; i++)
                    cboOrderBy2.Items.Add(tempcol[i], tempcol[i]);
            }
            else if (cboIncludeColumns2.CheckedItems.Count > 0)
            {
                cboOrderBy2.Items.Add(cboIncludeColumns2.Text, cboIncludeColumns2.Text);
            }

            // As in the first panel, this clears the order-by selection, and the saved choice
            // below can then override it.
            if (!cboOrderBy2.ValueList.ValueListItems.Contains(cboBacklogBy2.Text))
            {
                cboOrderBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
            }

            if (Operators.CompareString(tempsortText, "", false) > 0)
            {
                cboOrderBy2.Value = tempsortText;
            }

            BuildSQLStatement2();
        }

        /// <summary>
        /// The sortable list depends on the backlog-by field, so it is refreshed before the query
        /// is rebuilt.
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

        private void cboOrderBy_SelectionChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkDescending_CheckedChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }

        private void chkDescending2_CheckedChanged(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void TopN_Leave(object sender, System.EventArgs e)
        {
            BuildSQLStatement();
        }

        private void TopN2_Leave(object sender, System.EventArgs e)
        {
            BuildSQLStatement2();
        }

        private void ZoomPerc_ValueChanged(object sender, System.EventArgs e)
        {
            // Same as ZoomPerc2 but with late-bound comparison and division on the raw value, so
            // 25 gives a scale of 0.25 with the scrollbar shown.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(ZoomPerc.Value, 100, false)))
            {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = Conversions.ToDouble(Operators.DivideObject(ZoomPerc.Value, 100));
                pieBookingsBy.Axis.Y.ScrollScale.Visible = true;
            }
            else
            {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = 1.0D;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = false;
            }
        }
    }
}
