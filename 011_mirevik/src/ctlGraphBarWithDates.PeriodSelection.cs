/*
 * Fills the option lists for the second data set of the bar-graph control and turns the chosen
 * date column and period option into a SQL filter fragment. LoadOtherColumns2 reads only the
 * schema of TableName2 and sorts its columns by type into the grouping, period and value combo
 * boxes. The period handlers write the filter into DateQuery or DateQuery2 and then rebuild the
 * statement. CurrentPeriodSelection and CurrentPeriodSelection2 hold the column name that is
 * currently embedded in each filter. A later column change can then swap that name by text
 * replacement instead of building the filter again.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlGraphBarWithDates : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Clears every second-set control before it scans the new table's columns. If TableName2
        /// is empty, the method returns at once and leaves all controls and fields as they were.
        /// </summary>
        public void LoadOtherColumns2()
        {
            // load the second set of data values

            if (Strings.Len(TableName2) <= 0)
            {
                return;
            }

            // These are reset before the scan so that a table with no matching columns does not
            // keep the previous table's salesperson field or division flag.
            SPersonField2 = "";
            hasCorpDiv2 = false;
            cboIncludeColumns2.Text = "";
            cboIncludeColumns2.Items.Clear();
            cboOrderBy2.Items.Clear();
            cboBacklogBy2.Items.Clear();
            // The blank first entry lets the user choose no column in each of these lists.
            cboBacklogBy2.Items.Add("");
            cboOrderBy2.Items.Add("");
            cboPeriodType2.Items.Clear();
            cboPeriodType2.Items.Add("");
            txtCustomSortBy2.Text = "";
            chkCustomOrderbyDesc2.Checked = false;
            chkDescending2.Checked = false;
            var ds = default(DataTable);
            // The "0 = 1" condition returns no rows but the full column schema. Closing brackets
            // are doubled so the name stays inside one bracketed identifier: "a]b" becomes [a]]b].
            ds = subs.CreateDataTable("Select * from [" + TableName2.Replace("]", "]]") + "] where 0 = 1");
            // The table is passed by ref, so the loop reads whatever table ReplaceUserColumns
            // leaves in ds. Each column's Caption becomes the display text for its list item.
            subs.ReplaceUserColumns(ref ds);
            foreach (DataColumn dc in ds.Columns)
            {
                // String columns are offered only as grouping columns. The Contains test is
                // case-sensitive, and if several names contain "Salesperson" the last one in
                // column order wins.
                if (dc.DataType == typeof(string))
                {
                    cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                    if (dc.ColumnName.Contains("Salesperson"))
                        SPersonField2 = dc.ColumnName;
                }
                else if (dc.DataType == typeof(DateTime))
                {
                    // Date columns can serve either as the period column or as a grouping column.
                    cboPeriodType2.Items.Add(dc.ColumnName, dc.Caption);
                    cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                }
                else if (dc.DataType == typeof(double) |
                        dc.DataType == typeof(decimal) |
                        dc.DataType == typeof(short) |
                        dc.DataType == typeof(int))
                {
                    // They are all considered numbers at Threshold
                    cboIncludeColumns2.Items.Add(dc.ColumnName, dc.Caption);
                    // Only these four numeric types are listed. A column of any other numeric type
                    // appears in none of the lists, but the division check below still sees it.
                    cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                }

                // ToUpper makes this match case-insensitive, and it runs for every column whatever
                // its type.
                if (dc.ColumnName.ToUpper() == "CORPORATEDIVISIONID")
                    hasCorpDiv2 = true;
            }
        }

        /// <summary>
        /// DateQuery is cleared first, so an option with no matching case, a missing date column or
        /// a non-string value all leave an empty filter. Custom shows its panel and returns before
        /// BuildSQLStatement runs.
        /// </summary>
        private void OptPeriodDate_ValueChanged(object sender, EventArgs e)
        {
            pnlCustom.Visible = false;
            DateQuery = "";
            switch (OptPeriodDate.Text ?? "")
            {
                case "Custom":
                    {
                        pnlCustom.Visible = true;
                        return;
                    }

                default:
                    {
                        // With no date column selected, no filter is built, but BuildSQLStatement
                        // below still runs with the empty DateQuery.
                        if (cboPeriodType.SelectedIndex > -1)
                        {
                            {
                                // The option's Value must be a string; a value of any other type
                                // leaves DateQuery empty.
                                if (OptPeriodDate.Value is string)
                                {
                                    switch (Conversions.ToString(OptPeriodDate.Value ?? ""))
                                    {
                                        case "Today":
                                            {
                                                // The column name is inserted as it stands, without
                                                // brackets. For a column ShipDate the result is
                                                // "ShipDate = CONVERT (datetime, CONVERT
                                                // (varchar(11), GETDATE()))". The inner CONVERT
                                                // drops the time of day from the current date.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))"));
                                                break;
                                            }

                                        case "Yesterday":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))"));
                                                break;
                                            }

                                        case "Tomorrow":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))"));
                                                break;
                                            }

                                        case "ThisWeek":
                                            {
                                                // The week number repeats every year, so the year is
                                                // compared as well. For ShipDate the result is
                                                // "datepart(week, ShipDate) = datepart(week,
                                                // getdate()) And Year(ShipDate) = year(getdate())".
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType.Value), ") = datepart(week, getdate()) And Year("), cboPeriodType.Value), ") = year(getdate())"));
                                                break;
                                            }

                                        case "LastWeek":
                                            {
                                                // Both the week and the year are taken from the date
                                                // one week back. In the first week of January, this
                                                // therefore matches the last week of the previous
                                                // year.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject("datepart(week, ", cboPeriodType.Value), ") = datepart(week, dateadd(week, -1, getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(week, -1, getdate()))"));
                                                break;
                                            }

                                        case "NextWeek":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType.Value), ") = datepart(week, dateadd(week, 1, getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(week, 1, getdate()))"));
                                                break;
                                            }

                                        case "ThisMonth":
                                            {
                                                // The month is paired with the year for the same
                                                // reason as the week cases.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType.Value), ") = month(getdate()) And Year("), cboPeriodType.Value), ") = year(getdate())"));
                                                break;
                                            }

                                        case "LastMonth":
                                            {
                                                // The month and the year both come from dateadd(m,
                                                // -1). In January this matches December of the
                                                // previous year, not December of the current year.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType.Value), ") = month(dateadd(m, -1,getdate())) And year("), cboPeriodType.Value), ") = year(dateadd(m, -1, getdate()))"));
                                                break;
                                            }

                                        case "NextMonth":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType.Value), ") = month(dateadd(m, 1,getdate())) And year("), cboPeriodType.Value), ") = year(dateadd(m, 1, getdate()))"));
                                                break;
                                            }

                                        case "ThisQuarter":
                                            {
                                                // This matches the current quarter number of the
                                                // current year.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType.Value), ") = datepart(quarter,getdate()) And Year("), cboPeriodType.Value), ") = year(getdate())"));
                                                break;
                                            }

                                        case "LastQuarter":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType.Value), ") = datepart(quarter,dateadd(quarter,-1,getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(quarter,-1,getdate()))"));
                                                break;
                                            }

                                        case "NextQuarter":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType.Value), ") = datepart(quarter,dateadd(quarter,1,getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(quarter,1,getdate()))"));
                                                break;
                                            }

                                        case "ThisYear":
                                            {
                                                // Only the year is compared, so any date in the
                                                // current calendar year matches, future dates
                                                // included.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType.Value), ") = Year(getdate())"));
                                                break;
                                            }

                                        case "ThisYTD":
                                            {
                                                // This covers the current year up to the present
                                                // moment; later dates in the same year are excluded.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(cboPeriodType.Value, " <= getdate() And Year("), cboPeriodType.Value), ") = Year(getdate())"));
                                                break;
                                            }

                                        case "LastYTD":
                                            {
                                                // Day-of-year is compared instead of the full date.
                                                // On day 45 of this year, rows dated on days 1 to 45
                                                // of last year match.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Datepart(dayofyear, ", cboPeriodType.Value), ") <= Datepart(dayofyear, getdate()) And Year("), cboPeriodType.Value), ") = Year(getdate()) -1"));
                                                break;
                                            }

                                        case "LastYear":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType.Value), ") = Year(getdate()) -1"));
                                                break;
                                            }

                                        case "NextYear":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType.Value), ") = Year(getdate()) +1"));
                                                break;
                                            }

                                        case "Last2Years":
                                            {
                                                // This is a rolling window starting two years before
                                                // now, with no upper bound, so future dates also
                                                // match.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " >= dateadd(year, -2, getdate())"));
                                                break;
                                            }

                                        case "Any":
                                            {

                                                // this removes all date restrictions
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " Is Not null"));
                                                break;
                                            }

                                        case "Never":
                                            {
                                                // Only rows with no date in the chosen column match.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " Is null"));
                                                break;
                                            }

                                        case "InThePast":
                                            {
                                                // The comparison is strict and uses the current
                                                // moment, time of day included.
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " < getdate()"));
                                                break;
                                            }

                                        case "InTheFuture":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " > getdate()"));
                                                break;
                                            }
                                    }
                                }
                            }
                        }

                        break;
                    }
            }

            // Every path except Custom ends here, including the paths that left DateQuery empty.
            BuildSQLStatement();
        }

        /// <summary>
        /// This enables the period options only while a non-empty date column is chosen. When both
        /// a filter and its column are known, the old column name is swapped for the new one by
        /// plain text replacement. For example, "Year(ShipDate) = Year(getdate())" becomes
        /// "Year(DueDate) = Year(getdate())". Every occurrence of the old text is replaced.
        /// </summary>
        private void cboPeriodType_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboPeriodType.SelectedIndex > -1 && Strings.Len(cboPeriodType.Text) > 0)
            {
                OptPeriodDate.Enabled = true;
                if (cboPeriodType.SelectedIndex > -1 && OptPeriodDate.CheckedIndex > -1)
                {
                    if (Strings.Len(DateQuery) > 0 && Strings.Len(CurrentPeriodSelection) > 0)
                    {
                        DateQuery = DateQuery.Replace(CurrentPeriodSelection, Conversions.ToString(cboPeriodType.Value));
                        BuildSQLStatement();
                        // This is updated after the rebuild so that the next column change
                        // replaces the name now in DateQuery.
                        CurrentPeriodSelection = Conversions.ToString(cboPeriodType.Value);
                    }
                    else
                    {
                        // No filter has been built yet, so the column is recorded and the option
                        // handler generates the filter from scratch. Custom is skipped because the
                        // handler would clear DateQuery and return without rebuilding.
                        CurrentPeriodSelection = Conversions.ToString(cboPeriodType.Value);
                        if ((OptPeriodDate.Text ?? "") != "Custom")
                            OptPeriodDate_ValueChanged(OptPeriodDate, EventArgs.Empty);
                    }
                }
            }
            else
            {
                // Clearing the column forgets the embedded name, so the next selection takes the
                // regenerate branch. DateQuery itself is not cleared here.
                OptPeriodDate.Enabled = false;
                CurrentPeriodSelection = "";
            }
        }

        /// <summary>
        /// Mirrors cboPeriodType_SelectionChanged for the second data set, using DateQuery2,
        /// BuildSQLStatement2 and OptPeriodDate2_ValueChanged.
        /// </summary>
        private void cboPeriodType2_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboPeriodType2.SelectedIndex > -1 && Strings.Len(cboPeriodType2.Text) > 0)
            {
                OptPeriodDate2.Enabled = true;
                if (cboPeriodType2.SelectedIndex > -1 && OptPeriodDate2.CheckedIndex > -1)
                {
                    if (Strings.Len(DateQuery2) > 0 && Strings.Len(CurrentPeriodSelection2) > 0)
                    {
                        DateQuery2 = DateQuery2.Replace(CurrentPeriodSelection2, Conversions.ToString(cboPeriodType2.Value));
                        BuildSQLStatement2();
                        CurrentPeriodSelection2 = Conversions.ToString(cboPeriodType2.Value);
                    }
                    else
                    {
                        CurrentPeriodSelection2 = Conversions.ToString(cboPeriodType2.Value);
                        if ((OptPeriodDate2.Text ?? "") != "Custom")
                            OptPeriodDate2_ValueChanged(OptPeriodDate2, EventArgs.Empty);
                    }
                }
            }
            else
            {
                OptPeriodDate2.Enabled = false;
                CurrentPeriodSelection2 = "";
            }
        }
    }
}
