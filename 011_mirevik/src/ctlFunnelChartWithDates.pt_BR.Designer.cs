using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlFunnelChartWithDates : global::System.Windows.Forms.UserControl
    {
        private void OptPeriodDate_ValueChanged(object sender, global::System.EventArgs e)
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
                        if (cboPeriodType.SelectedIndex > -1)
                        {
                            switch (OptPeriodDate.Value as string)
                            {
                                case "Today":
                                    {
                                        DateQuery = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))");
                                        break;
                                    }

                                case "Yesterday":
                                    {
                                        DateQuery = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))");
                                        break;
                                    }

                                case "Tomorrow":
                                    {
                                        DateQuery = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))");
                                        break;
                                    }

                                case "ThisWeek":
                                    {
                                        DateQuery = "datepart(week, " + Conversions.ToString(cboPeriodType.Value) + ") = datepart(week, getdate()) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(getdate())";
                                        break;
                                    }

                                case "LastWeek":
                                    {
                                        DateQuery = "datepart(week, " + Conversions.ToString(cboPeriodType.Value) + ") = datepart(week, dateadd(week, -1, getdate())) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(dateadd(week, -1, getdate()))";
                                        break;
                                    }

                                case "NextWeek":
                                    {
                                        DateQuery = "datepart(week, " + Conversions.ToString(cboPeriodType.Value) + ") = datepart(week, dateadd(week, 1, getdate())) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(dateadd(week, 1, getdate()))";
                                        break;
                                    }

                                case "ThisMonth":
                                    {
                                        DateQuery = "month(" + Conversions.ToString(cboPeriodType.Value) + ") = month(getdate()) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(getdate())";
                                        break;
                                    }

                                case "LastMonth":
                                    {
                                        DateQuery = "month(" + Conversions.ToString(cboPeriodType.Value) + ") = month(dateadd(m, -1,getdate())) and year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(dateadd(m, -1, getdate()))";
                                        break;
                                    }

                                case "NextMonth":
                                    {
                                        DateQuery = "month(" + Conversions.ToString(cboPeriodType.Value) + ") = month(dateadd(m, 1,getdate())) and year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(dateadd(m, 1, getdate()))";
                                        break;
                                    }

                                case "ThisQuarter":
                                    {
                                        DateQuery = "datepart(quarter," + Conversions.ToString(cboPeriodType.Value) + ") = datepart(quarter,getdate()) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(getdate())";
                                        break;
                                    }

                                case "LastQuarter":
                                    {
                                        DateQuery = "datepart(quarter," + Conversions.ToString(cboPeriodType.Value) + ") = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(dateadd(quarter,-1,getdate()))";
                                        break;
                                    }

                                case "NextQuarter":
                                    {
                                        DateQuery = "datepart(quarter," + Conversions.ToString(cboPeriodType.Value) + ") = datepart(quarter,dateadd(quarter,1,getdate())) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = year(dateadd(quarter,1,getdate()))";
                                        break;
                                    }

                                case "ThisYear":
                                    {
                                        DateQuery = "Year(" + Conversions.ToString(cboPeriodType.Value) + ") = Year(getdate())";
                                        break;
                                    }

                                case "ThisYTD":
                                    {
                                        DateQuery = Conversions.ToString(cboPeriodType.Value) + " <= getdate() and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = Year(getdate())";
                                        break;
                                    }

                                case "LastYTD":
                                    {
                                        DateQuery = "Datepart(dayofyear, " + Conversions.ToString(cboPeriodType.Value) + ") <= Datepart(dayofyear, getdate()) and Year(" + Conversions.ToString(cboPeriodType.Value) + ") = Year(getdate()) -1";
                                        break;
                                    }

                                case "LastYear":
                                    {
                                        DateQuery = "Year(" + Conversions.ToString(cboPeriodType.Value) + ") = Year(getdate()) -1";
                                        break;
                                    }

                                case "NextYear":
                                    {
                                        DateQuery = "Year(" + Conversions.ToString(cboPeriodType.Value) + ") = Year(getdate()) +1";
                                        break;
                                    }

                                case "Last2Years":
                                    {
                                        DateQuery = Conversions.ToString(cboPeriodType.Value) + " >= dateadd(year, -2, getdate())";
                                        break;
                                    }

                                case "Any":
                                    {
                                        DateQuery = Conversions.ToString(cboPeriodType.Value) + " Is Not null";
                                        break;
                                    }

                                case "Never":
                                    {
                                        DateQuery = Conversions.ToString(cboPeriodType.Value) + " Is null";
                                        break;
                                    }

                                case "InThePast":
                                    {
                                        DateQuery = Conversions.ToString(cboPeriodType.Value) + " < getdate()";
                                        break;
                                    }

                                case "InTheFuture":
                                    {
                                        DateQuery = Conversions.ToString(cboPeriodType.Value) + " > getdate()";
                                        break;
                                    }
                            }
                        }

                        break;
                    }
            }

            BuildSQLStatement();
        }

        private void cboPeriodType_SelectionChanged(object sender, global::System.EventArgs e)
        {
            if (cboPeriodType.SelectedIndex > -1 && (cboPeriodType.Text ?? "") != "")
            {
                OptPeriodDate.Enabled = true;
                // have to switch the date query text, if they change this after they've entered an option
                // Otherwise it will select from the default dropdown period type, and that is no good.
                if (cboPeriodType.SelectedIndex > -1 && OptPeriodDate.CheckedIndex > -1)
                {
                    if ((DateQuery ?? "") != "" && (CurrentPeriodSelection ?? "") != "")
                    {
                        DateQuery = DateQuery.Replace(CurrentPeriodSelection, Conversions.ToString(cboPeriodType.Value));
                        BuildSQLStatement();
                        CurrentPeriodSelection = Conversions.ToString(cboPeriodType.Value);
                    }
                    else
                    {
                        CurrentPeriodSelection = Conversions.ToString(cboPeriodType.Value);
                    }
                }
            }
            else
            {
                OptPeriodDate.Enabled = false;
                CurrentPeriodSelection = "";
            }
        }

        private void cboPeriodType2_SelectionChanged(object sender, global::System.EventArgs e)
        {
            if (cboPeriodType2.SelectedIndex > -1 && (cboPeriodType2.Text ?? "") != "")
            {
                OptPeriodDate2.Enabled = true;
                // have to switch the date query text, if they change this after they've entered an option
                // Otherwise it will select from the default dropdown period type, and that is no good.
                if (cboPeriodType2.SelectedIndex > -1 && OptPeriodDate2.CheckedIndex > -1)
                {
                    if ((DateQuery2 ?? "") != "" && (CurrentPeriodSelection2 ?? "") != "")
                    {
                        DateQuery2 = DateQuery2.Replace(CurrentPeriodSelection2, Conversions.ToString(cboPeriodType2.Value));
                        BuildSQLStatement2();
                        CurrentPeriodSelection2 = Conversions.ToString(cboPeriodType2.Value);
                    }
                    else
                    {
                        CurrentPeriodSelection2 = Conversions.ToString(cboPeriodType2.Value);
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
