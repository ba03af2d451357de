/*
 * Builds a SQL SELECT over EventView from the user's choices and opens it in an analysis window.
 * Each kind of input feeds its own string field. Checked tree nodes become QueryTextClause. The
 * start-date and completion-date option sets become evDate and evCompleted. The user combo becomes
 * evUser. Each change handler rewrites its own field and then calls BuildSubClause, which joins
 * them all into the text shown in TextBox1. Run Query sends that text, not the fields, to a pivot
 * or plain analysis window, so whatever TextBox1 holds is what runs.
 */
using System;
using System.Diagnostics;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlEventAnalysis : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally so it still runs if disposing the component list
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        public ctlEventAnalysis() : base()
        {
            InitializeComponent();
            // The tree's categories and items come from this call; the string it returns is kept
            // and passed to every analysis window Button1_Click opens.
            RepString = subs.LoadDropDownLists("LoadEventDropDowns", UltraTree1);

            // Initialise strings
            queryText = "SELECT * FROM EventView ";
            // Text shown before any criteria are chosen; queryText itself only gains ' WHERE '
            // once BuildSubClause runs.
            TextBox1.Text = "Select * from EventView";

            // With this right the combo lists users plus 'All Users', whose value 0 makes
            // cboUsers_SelectionChanged add no user filter; without it the only entry is the
            // current user, preselected and with the combo disabled.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can View All User Events in Analysis Window"))
            {
                ddlists.ListCurrentUsersInCorpDiv2(cboUsers);
                cboUsers.Items.Add(0, "All Users");
            }
            else
            {
                cboUsers.Items.Add(em7User.CurrentUser.UserID, em7User.CurrentUser.FullName);
                cboUsers.SelectedIndex = 0;
                cboUsers.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds QueryTextClause from scratch on every check change by scanning all root nodes,
        /// so unchecking needs no special handling. Example: with 'A' and "B'C" checked under
        /// Market Types, the inner loop builds 'A','B''C', and the clause becomes " MarketType IN
        /// ('A','B''C') AND", trimmed further down.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            QueryTextClause = "";

            // Drops any WHERE that an earlier BuildSubClause added; the call at the end puts it
            // back.
            queryText = "SELECT * FROM EventView ";

            string QueryString;

            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode RootNode in UltraTree1.Nodes)
            {
                QueryString = "";

                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ChildNode in RootNode.Nodes)
                {
                    if (ChildNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                    {
                        // Single quotes are doubled so a node text holding one stays inside its
                        // SQL string literal.
                        QueryString = QueryString + "'" + (ChildNode.Text ?? "").Replace("'", "''") + "',";
                    }
                }

                if (!string.IsNullOrEmpty(QueryString))
                {
                    // Only these two root captions map to columns; items checked under any other
                    // root add nothing.
                    switch (RootNode.Text ?? "")
                    {

                        case "Market Types":
                            {
                                QueryTextClause = QueryTextClause + " MarketType IN (" + QueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Event Types":
                            {
                                QueryTextClause = QueryTextClause + " EventType IN (" + QueryString.TrimEnd(',') + ") AND";
                                break;
                            }
                    }
                }
            }

            // InStr is 1-based and returns 0 when ' AND' is absent, so an empty clause is left
            // alone. Otherwise the last four characters are cut, which removes the trailing ' AND'
            // because every piece appended above ends with it.
            if (Microsoft.VisualBasic.Strings.InStr(QueryTextClause, " AND") > 0)
            {
                QueryTextClause = QueryTextClause.Substring(0, QueryTextClause.Length - 4);
            }

            BuildSubClause();
        }

        /// <summary>
        /// Joins the current criteria into TextBox1. ' WHERE ' is added to queryText only when
        /// 'WHERE' is not yet in it, so repeated calls do not stack it. evUser and evCompleted
        /// carry their own trailing AND. evDate gets ' AND ' appended unless it is empty or already
        /// ends with 'AND '.
        /// </summary>
        private void BuildSubClause()
        {
            if (Microsoft.VisualBasic.Strings.InStr(queryText, "WHERE") == 0)
            {
                queryText = queryText + " WHERE ";
            }
            // Fields never assigned are null and concatenate as empty strings, so a fresh control
            // yields an empty subclause.
            QuerySubClause = evUser + (string.IsNullOrEmpty(evDate) || evDate.EndsWith("AND ") ? evDate : evDate + " AND ") + evCompleted;

            if (!string.IsNullOrEmpty(QuerySubClause))
            {
                // This test ignores case, so the lowercase " and " from evUser also triggers
                // it. When it does fire, the last 4 characters are cut. For example,
                // "CompleteDate is null AND " becomes "CompleteDate is null ".
                if (QuerySubClause.EndsWith(" AND ", StringComparison.OrdinalIgnoreCase))
                    QuerySubClause = QuerySubClause.Substring(0, QuerySubClause.Length - 4);
            }
            // With both parts the tree clause comes first, joined by ' AND '. For example: 'SELECT
            // * FROM EventView  WHERE  EventType IN ('X') AND  UserID = 5 and Year(StartDate) =
            // Year(getdate())'.
            if (!string.IsNullOrEmpty(QueryTextClause) & !string.IsNullOrEmpty(QuerySubClause))
            {
                TextBox1.Text = queryText + QueryTextClause + " AND " + QuerySubClause;
            }
            else if (!string.IsNullOrEmpty(QueryTextClause))
            {
                TextBox1.Text = queryText + QueryTextClause;
            }
            else
            {
                // This branch also runs when both parts are empty, leaving text that ends in
                // 'WHERE '.
                TextBox1.Text = queryText + QuerySubClause;
            }
            if (!string.IsNullOrEmpty(TextBox1.Text))
            {
                // Cuts a dangling 'WHERE ' (6 characters) so an empty criteria set shows the bare
                // SELECT with trailing spaces; queryText itself keeps its WHERE.
                if (TextBox1.Text.EndsWith("WHERE ", StringComparison.Ordinal))
                {
                    TextBox1.Text = TextBox1.Text.Substring(0, TextBox1.Text.Length - 6);
                }
            }
        }

        /// <summary>
        /// Maps the chosen start-date option's DataValue to a SQL condition on StartDate, stored in
        /// evDate. A value that matches no case, such as null when nothing is checked, leaves
        /// evDate unchanged. Only the LastMonth fragment ends with ' AND '. BuildSubClause appends
        /// the joining AND to the others and does not add a second one to that one.
        /// </summary>
        private void optDueDate_ValueChanged(object sender, System.EventArgs e)
        {
            switch (optDueDate.Value)
            {
                case var @case when @case is "Today":
                    {
                        // Converting to varchar(11) and back drops the time of day, so both
                        // sides are compared by date only.
                        evDate = "CONVERT (datetime, CONVERT (varchar(11), StartDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                        break;
                    }

                case var case1 when case1 is "Yesterday":
                    {
                        evDate = "CONVERT (datetime, CONVERT (varchar(11), StartDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                        break;
                    }

                case var case2 when case2 is "Tomorrow":
                    {
                        evDate = "StartDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                        break;
                    }

                case var case3 when case3 is "LastWeek":
                    {
                        // Week number and year are both compared, so the same week number in
                        // another year does not match.
                        evDate = "datepart(week, StartDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(StartDate) = year(dateadd(wk, -1,getdate()))";
                        break;
                    }

                case var case4 when case4 is "ThisWeek":
                    {
                        evDate = "datepart(week, StartDate) = datepart(week, getdate()) and Year(StartDate) = year(getdate())";
                        break;
                    }

                case var case5 when case5 is "NextWeek":
                    {
                        evDate = "datepart(week, StartDate) = datepart(week, dateadd(week,1,getdate())) and Year(StartDate) = year(dateadd(week,1,getdate()))";
                        break;
                    }

                case var case6 when case6 is "ThisMonth":
                    {
                        evDate = "month(StartDate) = month(getdate()) and Year(StartDate) = year(getdate())";
                        break;
                    }

                case var case7 when case7 is "LastMonth":
                    {
                        evDate = "month(StartDate) = month(dateadd(m, -1,getdate())) and year(StartDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case var case8 when case8 is "NextMonth":
                    {
                        evDate = "month(StartDate) = Month(dateadd(m,1,getdate())) and year(StartDate)= year(dateadd(m,1,getdate()))";
                        break;
                    }

                case var case9 when case9 is "LastYear":
                    {
                        evDate = "Year(StartDate) = Year(dateadd(year,-1,getdate()))";
                        break;
                    }

                case var case10 when case10 is "ThisYear":
                    {
                        evDate = "Year(StartDate) = Year(getdate())";
                        break;
                    }

                case var case11 when case11 is "LastQuarter":
                    {
                        // Taking quarter and year from the date shifted back one quarter makes the
                        // first quarter map to the last quarter of the previous year.
                        evDate = "datepart(quarter,StartDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(StartDate) = year(dateadd(quarter,-1,getdate()))";
                        break;
                    }

                case var case12 when case12 is "ThisQuarter":
                    {
                        evDate = "datepart(quarter,StartDate) = datepart(quarter,getdate()) and Year(StartDate) = year(getdate())";
                        break;
                    }

                case var case13 when case13 is "NextQuarter":
                    {
                        evDate = "datepart(quarter,StartDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(StartDate) = year(dateadd(quarter,1,getdate()))";
                        break;
                    }

                case var case14 when case14 is "NextYear":
                    {
                        evDate = "Year(StartDate) = Year(getdate()) + 1";
                        break;
                    }

                case var case15 when case15 is "GreaterThanToday":
                    {
                        evDate = "StartDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                        break;
                    }

                case var case16 when case16 is "LessThanToday":
                    {
                        evDate = "StartDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                        break;
                    }
            }
            BuildSubClause();
        }

        /// <summary>
        /// A selected value greater than 0 becomes ' UserID = &lt;value&gt; and '. The 'All Users'
        /// entry (value 0) or no selection gives an empty user filter. The late-bound comparison
        /// and concatenation follow Visual Basic rules for the object value.
        /// </summary>
        private void cboUsers_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboUsers.SelectedIndex > -1 && Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(cboUsers.Value, 0, false)))
            {
                evUser = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(" UserID = ", cboUsers.Value), " and "));
            }
            else
            {
                evUser = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Does nothing when TextBox1 is empty. Otherwise the TextBox1 text, along with RepString,
        /// is handed to a pivot window when chkPivotGrid is ticked and to a plain analysis window
        /// when it is not.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            if (TextBox1.TextLength > 0)
            {
                // The wait cursor is set back to default only after the window call returns.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (chkPivotGrid.Checked)
                {
                    subs.AddPivotAnalysisMDIWindow("Event Analysis", "New Event Analysis V7", TextBox1.Text, "EventAnalysisTable", DragRecordType.None, false, "Event", RepString);
                }
                else
                {
                    subs.AddNewAnalysisMDIWindow("Event Analysis", "New Event Analysis V7", TextBox1.Text, "EventAnalysisTable", DragRecordType.None, false, "Event", RepString);
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Maps the completion-date option to a condition on CompleteDate, stored in evCompleted,
        /// and an unmatched value leaves it unchanged. Every fragment here ends with ' AND '.
        /// evCompleted comes last in the subclause, so BuildSubClause's trim handles the trailing
        /// AND. For example, 'AnyTime' becomes 'CompleteDate is not null '.
        /// </summary>
        private void OptBookDate_ValueChanged(object sender, System.EventArgs e)
        {
            switch (OptBookDate.Value)
            {
                case var @case when @case is "Today":
                    {
                        evCompleted = "CompleteDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case var case1 when case1 is "Yesterday":
                    {
                        evCompleted = "CompleteDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case var case2 when case2 is "ThisWeek":
                    {
                        evCompleted = "datepart(week, CompleteDate) = datepart(week, getdate()) and Year(CompleteDate) = year(getdate()) AND ";
                        break;
                    }

                case var case3 when case3 is "LastWeek":
                    {
                        // The week number here is this week's number minus 1, while the year comes
                        // from the date one week back.
                        evCompleted = "datepart(week, CompleteDate) = datepart(week, getdate()) -1 and Year(CompleteDate) = year(dateadd(wk, -1,getdate())) AND ";
                        break;
                    }

                case var case4 when case4 is "ThisMonth":
                    {
                        evCompleted = "month(CompleteDate) = month(getdate()) and Year(CompleteDate) = year(getdate()) AND ";
                        break;
                    }

                case var case5 when case5 is "LastMonth":
                    {
                        evCompleted = "month(CompleteDate) = month(dateadd(m, -1,getdate())) and year(CompleteDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case var case6 when case6 is "ThisQuarter":
                    {
                        evCompleted = "datepart(quarter,CompleteDate) = datepart(quarter,getdate()) and Year(CompleteDate) = year(getdate()) AND ";
                        break;
                    }

                case var case7 when case7 is "LastQuarter":
                    {
                        evCompleted = "datepart(quarter,CompleteDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompleteDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case var case8 when case8 is "ThisYear":
                    {
                        evCompleted = "Year(CompleteDate) = Year(getdate()) AND ";
                        break;
                    }

                case var case9 when case9 is "LastYear":
                    {
                        evCompleted = "Year(CompleteDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case var case10 when case10 is "Last2Years":
                    {
                        // This is a rolling window from the same moment two years ago, unlike the
                        // calendar-based options above.
                        evCompleted = "CompleteDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case var case11 when case11 is "AnyTime":
                    {
                        evCompleted = "CompleteDate is not null AND ";
                        break;
                    }

                case var case12 when case12 is "Never":
                    {
                        evCompleted = "CompleteDate is null AND ";
                        break;
                    }
            }
            BuildSubClause();
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            ClearCriteria();
        }
        /// <summary>
        /// Returns the control to its starting query: no user selection, no date options checked,
        /// and the derived strings emptied. It is public, so other code can reset the control as
        /// well as Button2.
        /// </summary>
        public void ClearCriteria()
        {
            cboUsers.SelectedIndex = -1;
            optDueDate.CheckedIndex = -1;
            OptBookDate.CheckedIndex = -1;

            // Removes any WHERE so the next BuildSubClause adds it afresh.
            queryText = "SELECT * FROM EventView ";
            TextBox1.Text = queryText;

            QueryTextClause = "";
            QuerySubClause = "";
            evDate = "";
            evCompleted = "";

        }

        /// <summary>
        /// Returned by subs.LoadDropDownLists and only passed on to the analysis windows.
        /// </summary>
        private string RepString;
        /// <summary>
        /// Base SELECT; BuildSubClause appends ' WHERE ' once, and only UltraTree1_AfterCheck and
        /// ClearCriteria reset it.
        /// </summary>
        private string queryText;
        /// <summary>
        /// User and date criteria as joined by BuildSubClause, with any trailing AND trimmed.
        /// </summary>
        private string QuerySubClause;
        /// <summary>
        /// Tree criteria, written by UltraTree1_AfterCheck and emptied by ClearCriteria.
        /// </summary>
        private string QueryTextClause;
        /// <summary>
        /// StartDate condition from optDueDate.
        /// </summary>
        private string evDate;
        /// <summary>
        /// CompleteDate condition from OptBookDate, always ending in ' AND ' when set.
        /// </summary>
        private string evCompleted;
        /// <summary>
        /// UserID condition from cboUsers, ending in ' and ' when set.
        /// </summary>
        private string evUser;
    }
}
