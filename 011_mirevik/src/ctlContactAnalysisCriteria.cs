/*
 * Builds a SQL SELECT statement for contact analysis from the user's criteria, shows it in
 * TextBox1, and hands that text to an analysis window. Each criteria control has a handler that
 * stores a WHERE fragment in a private field and then calls BuildSubClause. BuildSubClause joins
 * the tree's IN-lists (QueryTextClause) and the other fragments (QuerySubClause) onto QueryText.
 * The tree handler rebuilds QueryTextClause from scratch on every check change, while the other
 * fragments persist until they are changed or cleared. Button1_Click runs whatever TextBox1 holds,
 * so hand edits to the box are what gets run.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated]
    public partial class ctlContactAnalysisCriteria : UserControl
    {
        /// <summary>
        /// Each of these fields holds one WHERE fragment, or an empty string when its criterion is
        /// unused. Most fragments end in "AND" so they can be chained; BuildSubClause concatenates
        /// them in a fixed order and trims one trailing "AND ".
        /// </summary>
        private string sBirthday;
        private string sAnniversary;
        private string sMailingList;
        private string sHasEmail;
        private string sLastOrderDateStart;
        private string sLastOrderDateEnd;
        private string sLastOrderDateEmpty;
        private string sContactCreateDateEnd;
        private string sContactCreateDateStart;
        private string sLastOrderDate;
        private string sCreateDate;
        /// <summary>
        /// Only ever cleared here, in BuildSubClause, when the user holds the "View All Companies"
        /// right.
        /// </summary>
        private string UserManagerOf;
        /// <summary>
        /// Set from the return value of LoadDropDownLists in the constructor and passed unchanged
        /// to whichever analysis window Button1_Click opens.
        /// </summary>
        private string RepString;
        /// <summary>
        /// Appended last in QuerySubClause. The constructor and Button2_Click set it to " Deleted =
        /// 0", which has no trailing AND. The "Include Deleted" box empties it when checked and
        /// sets " Deleted = 0 AND " when unchecked.
        /// </summary>
        private string IncludeDeleted;

        /// <summary>
        /// Holds the tree-derived conditions only, joined with AND and with the final " AND"
        /// removed; empty when no tree child is checked.
        /// </summary>
        public string QueryTextClause { get; set; }
        /// <summary>
        /// The SELECT prefix. BuildSubClause appends " WHERE " to this property itself, so later
        /// calls see "WHERE" and do not add it a second time until something resets it.
        /// </summary>
        public string QueryText { get; set; }
        /// <summary>
        /// Holds the non-tree fragments as last combined by BuildSubClause.
        /// </summary>
        public string QuerySubClause { get; set; }

        /// <summary>
        /// Rebuilds the tree part of the query from every parent node, not only the node that
        /// changed, so the result never depends on the order in which boxes were checked.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            QueryTextClause = "";
            // Resetting QueryText drops any " WHERE " added earlier; BuildSubClause adds it back
            // once.
            QueryText = "SELECT * FROM ContactAnalysisViewV7";

            foreach (UltraTreeNode parentNode in UltraTree1.Nodes)
            {
                string clause = "";

                // Collect all checked child node text
                foreach (UltraTreeNode childNode in parentNode.Nodes)
                {
                    // Only fully checked children count; a child in any other check state is
                    // ignored.
                    if (childNode.CheckedState == CheckState.Checked)
                    {
                        // Each value is quoted and any single quote is doubled. For example,
                        // children "Customer" and "O'Neil" give "'Customer','O''Neil',", which
                        // TrimEnd below turns into "'Customer','O''Neil'".
                        clause += "'" + Strings.Replace(childNode.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
                    };
                }

                // If nothing was checked, skip
                if (string.IsNullOrEmpty(clause))
                    continue;

                // Trim trailing comma once
                string values = clause.TrimEnd(',');

                // Matching is by exact parent caption, case-sensitive. A parent whose caption is
                // not listed is skipped, and its checked children add nothing.
                switch (parentNode.Text ?? "")
                {
                    case "Contact Types":
                        // With the example above this appends " ContactType In
                        // ('Customer','O''Neil') AND".
                        QueryTextClause += $" ContactType In ({values}) AND";
                        break;
                    case "Company Types":
                        QueryTextClause += $" CompanyType IN ({values}) AND";
                        break;
                    case "Market Types":
                        QueryTextClause += $" MarketType IN ({values}) AND";
                        break;
                    case "Company Statuses":
                        QueryTextClause += $" Status IN ({values}) AND";
                        break;
                    case "Number of Employees":
                        QueryTextClause += $" Number_of_Employees IN ({values}) AND";
                        break;
                    case "Referred By":
                        QueryTextClause += $" ReferredBy IN ({values}) AND";
                        break;
                    case "Sales Territories":
                        QueryTextClause += $" SalesTerritory IN ({values}) AND";
                        break;
                    case "Salespeople":
                        // Salespeople are not a column of the view, so this case filters companies
                        // through a subquery against CompanySalespeople instead of a plain IN on a
                        // column.
                        QueryTextClause += $" CompanyID in (select CompanyID from CompanySalespeople where Salesperson IN ({values})) AND";
                        break;
                }
            }

            // remove trailing AND and finalize
            if (Strings.InStr(QueryTextClause, " AND", CompareMethod.Binary) > 0)
            {
                // Every piece appended above ends in " AND", so once any piece exists the text
                // ends with those four characters; Mid keeps everything before them.
                QueryTextClause = Strings.Mid(QueryTextClause, 1, Strings.Len(QueryTextClause) - 4);
            }

            // Runs after QueryTextClause is final so that TextBox1 shows the combined statement.
            BuildSubClause();
        }

        /// <summary>
        /// Public reset used from outside the control. It blanks the fragments and the birthday,
        /// anniversary, date and check-box controls and reloads the tree. IncludeDeleted,
        /// OptLastOrder, OptCreated and "Include Deleted" are left as they are, and TextBox1 is not
        /// rewritten.
        /// </summary>
        public void ClearTab()
        {
            sBirthday = "";
            sAnniversary = "";
            sMailingList = "";
            sHasEmail = "";
            sLastOrderDateEmpty = "";
            sCreateDate = "";
            sLastOrderDate = "";
            sLastOrderDateEnd = "";
            sLastOrderDateStart = "";
            sContactCreateDateEnd = "";
            sContactCreateDateStart = "";
            chkMailList.CheckState = CheckState.Unchecked;
            chkHasEmail.Checked = false;
            QueryText = "SELECT * FROM ContactViewV7";
            QueryTextClause = "";
            QuerySubClause = "";
            // Reloading the tree replaces its nodes, which also drops all checked children; its
            // return value is not stored, so RepString keeps the value from the constructor.
            subs.LoadDropDownLists("LoadContactDropDowns3", UltraTree1);
            dtContactOrderDateEnd.EditValue = null;
            dtContactOrderDateStart.EditValue = null;
            dtContactCreateDateEnd.EditValue = null;
            dtContactCreateDateStart.EditValue = null;
            OptAnniversary.CheckedIndex = -1;
            optBirthday.CheckedIndex = -1;
        }

        /// <summary>
        /// Combines all stored criteria into the statement shown in TextBox1. Every criteria
        /// handler calls this after updating its own field, so the box always reflects the latest
        /// state.
        /// </summary>
        private void BuildSubClause()
        {
            // Strings.InStr returns 0 when the text is not found, so " WHERE " is added at most
            // once per QueryText reset.
            if (Strings.InStr(QueryText, "WHERE", CompareMethod.Binary) == 0)
            {
                QueryText += " WHERE ";
            }
            if (Globals.LoggedInUser.CheckRight("View All Companies"))
            {
                UserManagerOf = "";
            }

            // build sql command from the sub clause and the text clause
            QuerySubClause = sLastOrderDate + sBirthday + sAnniversary + sMailingList + sHasEmail + sLastOrderDateStart + sLastOrderDateEnd + sLastOrderDateEmpty + sContactCreateDateStart + sContactCreateDateEnd + (string.IsNullOrEmpty(sCreateDate) ? "" : " " + sCreateDate) + IncludeDeleted;
            // CompareString(..., "", false) > 0 is true for any non-empty string.
            if (Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // Strips the "AND " left by option-set fragments. Example: with only "Any Time"
                // last-order chosen and IncludeDeleted empty, "LastorderDate is not null AND "
                // becomes "LastorderDate is not null". Fragments that end in " AND" without a
                // trailing space are not matched by this check.
                if (Strings.Right(QuerySubClause, 4) == "AND ")
                    QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
            }
            // Both parts present: they are joined with " AND ". For example, with the tree clause
            // " ContactType In ('Customer')", only the mailing list checked and IncludeDeleted "
            // Deleted = 0", the text is QueryText + " ContactType In ('Customer') AND  MailingList
            // = 1 AND Deleted = 0".
            if (Operators.CompareString(QueryTextClause, "", false) > 0 & Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                TextBox1.Text = QueryText + QueryTextClause + " AND " + QuerySubClause;
            }
            else if (Operators.CompareString(QueryTextClause, "", false) > 0)
            {
                TextBox1.Text = QueryText + QueryTextClause;
            }
            else
            {
                // Covers both a lone sub-clause and the case where both parts are empty.
                TextBox1.Text = QueryText + QuerySubClause;
            }
            if (Operators.CompareString(TextBox1.Text, "", false) > 0)
            {
                // Mid from Len - 5 yields the last six characters. If they are "WHERE ", no
                // condition followed the keyword, so the keyword is cut off and a bare SELECT
                // remains.
                if (Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) == "WHERE ")
                {
                    TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
                }
            }
        }

        /// <summary>
        /// Despite its name, this is wired to chkMailList.CheckedChanged in the designer.
        /// </summary>
        private void CheckBox6_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkMailList.CheckState == CheckState.Checked)
            {
                sMailingList = " MailingList = 1 AND";
            }
            else
            {
                sMailingList = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Wired to chkHasEmail. It requires workemail to be both non-null and non-empty.
        /// </summary>
        private void CheckBox1_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkHasEmail.CheckState == CheckState.Checked)
            {
                sHasEmail = " workemail is not null AND workemail <> '' AND";
            }
            else
            {
                sHasEmail = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Wired to dtContactOrderDateStart.EditValueChanged. Clearing the editor to null removes
        /// the lower bound; otherwise the value's string form is placed between single quotes,
        /// giving " LastOrderDate &gt;= '&lt;value&gt;' AND".
        /// </summary>
        private void dtcontactLastOrderDateStart_TextChanged(object sender, EventArgs e)
        {
            if (!ReferenceEquals(dtContactOrderDateStart.EditValue, null))
            {
                sLastOrderDateStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" LastOrderDate >= '", dtContactOrderDateStart.EditValue), "' AND"));
            }
            else
            {
                sLastOrderDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Upper bound counterpart of the handler above, using &lt;= so the chosen end value itself
        /// matches.
        /// </summary>
        private void dtcontactLastOrderDateEnd_TextChanged(object sender, EventArgs e)
        {
            if (!ReferenceEquals(dtContactOrderDateEnd.EditValue, null))
            {
                sLastOrderDateEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" LastOrderDate <= '", dtContactOrderDateEnd.EditValue), "' AND"));
            }
            else
            {
                sLastOrderDateEnd = "";
            }

            BuildSubClause();
        }
        /// <summary>
        /// Same pattern for the creation date lower bound; sContactCreateDateStart is placed after
        /// the last-order bounds in QuerySubClause.
        /// </summary>
        private void dtcontactCreateDateStart_TextChanged(object sender, EventArgs e)
        {
            if (!ReferenceEquals(dtContactCreateDateStart.EditValue, null))
            {
                sContactCreateDateStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate >= '", dtContactCreateDateStart.EditValue), "' AND"));
            }
            else
            {
                sContactCreateDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the creation date upper bound.
        /// </summary>
        private void dtcontactCreateDateEnd_TextChanged(object sender, EventArgs e)
        {
            if (!ReferenceEquals(dtContactCreateDateEnd.EditValue, null))
            {
                sContactCreateDateEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate <= '", dtContactCreateDateEnd.EditValue), "' AND"));
            }
            else
            {
                sContactCreateDateEnd = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Runs the text currently in TextBox1, not a rebuilt query, so hand edits are honoured.
        /// Either of the two rights is enough to continue.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (!Globals.LoggedInUser.CheckRight("View All Contacts") && !Globals.LoggedInUser.CheckRight("Analyze Contacts in Query Analyzer"))
            {
                Interaction.MsgBox("You do not have sufficient rights to Perform Analysis on Contacts");
                return;
            };
            // The pivot box only chooses which window type is opened; both calls receive the same
            // arguments, including the print/export right evaluated here.
            if (chkPivotGrid.Checked)
            {
                subs.AddPivotAnalysisMDIWindow("e-manage Version 7 Contact Analysis", "New Contact Analysis", TextBox1.Text, "ContactAnalysisTable", DragRecordType.Contact, Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Company Location Analysis Window"), "Contact", RepString);
            }
            else
            {
                subs.AddNewAnalysisMDIWindow("e-manage Version 7 Contact Analysis", "New Contact Analysis", TextBox1.Text, "ContactAnalysisTable", DragRecordType.Contact, Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Company Location Analysis Window"), "Contact", RepString);
            }
            // The control closes the form that hosts it once the analysis window has been added.
            ParentForm.Close();
        }

        /// <summary>
        /// InitializeComponent must run first because it creates UltraTree1 and TextBox1, which the
        /// following lines fill and edit.
        /// </summary>
        public ctlContactAnalysisCriteria()
        {
            InitializeComponent();
            QueryText = "SELECT * from ContactViewV7";
            QueryTextClause = "";
            QuerySubClause = "";
            // Fills the tree's criteria nodes and keeps the returned string for Button1_Click.
            RepString = subs.LoadDropDownLists("LoadContactDropDowns3", UltraTree1);
            UltraCheckEditor1.CheckState = CheckState.Unchecked;
            IncludeDeleted = " Deleted = 0";
            // TextBox1 is created read-only; only users with this right may type their own query
            // text.
            if (Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
            {
                TextBox1.ReadOnly = false;
            }
            // Gives the initial text "SELECT * from ContactViewV7 WHERE Deleted = 0", which is
            // written directly rather than through BuildSubClause.
            TextBox1.Text = QueryText + " WHERE" + IncludeDeleted;
        }

        /// <summary>
        /// Maps the chosen birthday option's DataValue to a WHERE fragment. A value that is not a
        /// string, or a string with no matching case, leaves sBirthday unchanged; the text is
        /// rebuilt either way.
        /// </summary>
        private void optBirthday_ValueChanged(object sender, EventArgs e)
        {
            var birthdayVal = optBirthday.Value;
            if (birthdayVal is string birthdayStr)
            {
                switch (birthdayStr)
                {
                    case "Today":
                        {
                            // Compares both day and month, ignoring the year, so any birth year
                            // matches.
                            sBirthday = "datepart(day, Birthday) = datepart(day, getdate()) AND month(Birthday) = month(getdate()) AND ";
                            break;
                        }

                    case "Tomorrow":
                        {
                            sBirthday = "datepart(day, Birthday) = datepart(day, getdate()) +1 AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            sBirthday = "datepart(week, Birthday) = datepart(week, getdate()) AND ";
                            break;
                        }

                    case "NextWeek":
                        {
                            sBirthday = "datepart(week, birthday) = datepart(week, getdate()) + 1 AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            // Matches by month only, so every year counts.
                            sBirthday = "month(birthday) = month(getdate()) AND ";
                            break;
                        }

                    case "NextMonth":
                        {
                            sBirthday = "month(birthday) = month(dateadd(m, 1, getdate())) AND ";
                            break;
                        }

                    case "None":
                        {
                            // "None" is mapped to contacts with no birthday recorded and "Any" to
                            // those with one.
                            sBirthday = "Birthday is null AND ";
                            break;
                        }

                    case "Any":
                        {
                            sBirthday = "Birthday is not null AND ";
                            break;
                        }
                }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same mapping as the birthday handler, applied to the Anniversary column and stored in
        /// sAnniversary.
        /// </summary>
        private void OptAnniversary_ValueChanged(object sender, EventArgs e)
        {
            var anniverVal = OptAnniversary.Value;
            if (anniverVal is string anniverStr)
            {
                switch (anniverStr)
                {
                    case "Today":
                        {
                            // Compares month and day only, so anniversaries from any year match.
                            sAnniversary = "month(Anniversary) = month(getdate()) AND day(Anniversary) = day(getdate()) AND ";
                            break;
                        }

                    case "Tomorrow":
                        {
                            sAnniversary = "Anniversary = GETDATE() + 1 AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            sAnniversary = "datepart(week, Anniversary) = datepart(week, getdate()) AND ";
                            break;
                        }

                    case "NextWeek":
                        {
                            sAnniversary = "datepart(week, Anniversary) = datepart(week, getdate()) + 1 AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            sAnniversary = "month(Anniversary) = month(getdate()) AND year(Anniversary) = year(Anniversary) AND ";
                            break;
                        }

                    case "NextMonth":
                        {
                            sAnniversary = "month(Anniversary) = month(dateadd(m, 1, getdate())) AND year(Anniversary) = year(Anniversary) AND ";
                            break;
                        }

                    case "None":
                        {
                            sAnniversary = "Anniversary is null AND ";
                            break;
                        }

                    case "Any":
                        {
                            sAnniversary = "Anniversary is not null AND ";
                            break;
                        }
                }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Maps the last-order option to a fragment. Most ranges also compare the year, so for
        /// example "This Month" matches only the current month of the current year.
        /// </summary>
        private void OptLastOrder_ValueChanged(object sender, EventArgs e)
        {
            var orderVal = OptLastOrder.Value;
            if (orderVal is string orderStr)
            {
                switch (orderStr)
                {
                    case "Today":
                        {
                            // datediff by day returns 0 only for dates on the current calendar
                            // day, whatever their time part.
                            sLastOrderDate = "datediff(day, LastOrderDate, getdate()) = 0 AND ";
                            break;
                        }

                    case "Yesterday":
                        {
                            sLastOrderDate = "LastOrderDate = GETDATE() -1 AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            sLastOrderDate = "datepart(week, LastOrderDate) = datepart(week, getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            sLastOrderDate = "datepart(week, LastOrderDate) = datepart(week, getdate()) -1 and Year(LastOrderDate) = year(dateadd(wk, -1,getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            sLastOrderDate = "month(LastOrderDate) = month(getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            // The month and year both come from the date one month back, so in
                            // January this selects December of the previous year.
                            sLastOrderDate = "month(LastOrderDate) = month(dateadd(m, -1,getdate())) and year(LastOrderDate) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            sLastOrderDate = "datepart(quarter,LastOrderDate) = datepart(quarter,getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastQuarter":
                        {
                            // Like LastMonth, the quarter and year are both taken from one quarter
                            // back, so the first quarter rolls back to the fourth quarter of the
                            // previous year.
                            sLastOrderDate = "datepart(quarter,LastOrderDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(LastOrderDate) = year(dateadd(quarter,-1,getdate())) AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            sLastOrderDate = "Year(LastOrderDate) = Year(getdate()) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            sLastOrderDate = "Year(LastOrderDate) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "Last2Years":
                        {
                            // A rolling window: on any given day it matches orders within the past
                            // two years up to that day, not whole calendar years.
                            sLastOrderDate = "LastOrderDate >= dateadd(year, -2, getdate()) AND ";
                            break;
                        }

                    case "AnyTime":
                        {
                            sLastOrderDate = "LastorderDate is not null AND ";
                            break;
                        }

                    case "Never":
                        {
                            sLastOrderDate = "LastorderDate is null AND ";
                            break;
                        }
                }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same option list as the last-order handler, applied to CreateDate. BuildSubClause adds a
        /// leading space before sCreateDate because these fragments have none.
        /// </summary>
        private void OptCreated_ValueChanged(object sender, EventArgs e)
        {
            var createVal = OptCreated.Value;
            if (createVal is string createStr)
            {
                switch (createStr)
                {
                    case "Today":
                        {
                            sCreateDate = "CreateDate = GETDATE() AND ";
                            break;
                        }

                    case "Yesterday":
                        {
                            sCreateDate = "datediff(day, CreateDate, getdate()) = 1 AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            sCreateDate = "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            sCreateDate = "datepart(week, CreateDate) = datepart(week, getdate()) -1 and Year(CreateDate) = year(dateadd(wk, -1,getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            sCreateDate = "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            sCreateDate = "month(CreateDate) = month(dateadd(m, -1,getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            sCreateDate = "datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastQuarter":
                        {
                            sCreateDate = "datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate())) AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            sCreateDate = "Year(CreateDate) = Year(getdate()) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            sCreateDate = "Year(CreateDate) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "Last2Years":
                        {
                            sCreateDate = "CreateDate >= dateadd(year, -2, getdate()) AND ";
                            break;
                        }

                    case "AnyTime":
                        {
                            sCreateDate = "CreateDate is not null AND ";
                            break;
                        }

                    case "Never":
                        {
                            sCreateDate = "CreateDate is null AND ";
                            break;
                        }
                }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Checking the box drops the deleted filter entirely, so deleted contacts are included.
        /// </summary>
        private void UltraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            if (UltraCheckEditor1.Checked)
            {
                IncludeDeleted = "";
            }
            else
            {
                IncludeDeleted = " Deleted = 0 AND ";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Resets every control and fragment to the start-up state. If clearing the controls fires
        /// their change handlers, those handlers rebuild the text from the old fields, but the
        /// assignment to TextBox1 near the end overwrites that.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            optBirthday.CheckedIndex = -1;
            OptAnniversary.CheckedIndex = -1;
            OptLastOrder.CheckedIndex = -1;
            OptCreated.CheckedIndex = -1;
            UltraCheckEditor1.CheckState = CheckState.Unchecked;
            chkMailList.CheckState = CheckState.Unchecked;
            chkHasEmail.CheckState = CheckState.Unchecked;
            dtContactOrderDateStart.EditValue = null;
            dtContactOrderDateEnd.EditValue = null;
            dtContactCreateDateStart.EditValue = null;
            dtContactCreateDateEnd.EditValue = null;
            // This value has no trailing AND, matching the one the constructor sets.
            IncludeDeleted = " Deleted = 0";
            sLastOrderDate = "";
            sBirthday = "";
            sAnniversary = "";
            sMailingList = "";
            sHasEmail = "";
            sLastOrderDateStart = "";
            sLastOrderDateEnd = "";
            sLastOrderDateEmpty = "";
            sContactCreateDateStart = "";
            sContactCreateDateEnd = "";
            sCreateDate = "";
            // Rebuilds the start-up text. QueryText ends with a space here, so the box shows a
            // double space before WHERE.
            QueryText = "SELECT * FROM ContactViewV7 ";
            TextBox1.Text = QueryText + " WHERE" + IncludeDeleted;
            QueryTextClause = "";
            QuerySubClause = "";
        }
    }
}
