/*
 * Builds a SQL SELECT over SalesAnalysisV7 from two date option sets, shows it in TextBox1, and
 * hands the text to subs to open an analysis window. Each option change stores a date predicate
 * ending in " AND " and calls BuildSubClause, which joins both predicates with the
 * corporate-division and salesperson filters, trims the dangling AND, and rewrites TextBox1. Run
 * Query checks a right, trims any trailing "AND ", opens a pivot or plain window, and closes the
 * parent form. Clear Criteria resets the selections and the stored predicates.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using jalvoTec.BusinessObjects;

namespace mirevik
{
	public partial class ProjectSalesCriteria : UserControl
	{
		/// <summary>
		/// Base SELECT; BuildSubClause appends " WHERE " to this field itself, so once added, later
		/// calls find WHERE and do not add it again.
		/// </summary>
		string queryText;
		string QuerySubClause;
		string QueryTextClause;
		string RepString;
		string CorpDivQuery;
		string jExternalType;
		/// <summary>
		/// Both date predicates end in " AND " so they can be concatenated directly ahead of
		/// CorpDivQuery.
		/// </summary>
		string jJobBookDate;
		string jInvoiceDate;
		/// <summary>
		/// Limits rows to salespeople the current user manages; BuildSubClause blanks it
		/// permanently for users with the "View All Projects" right.
		/// </summary>
		string UserManagerOf;
		
		public ProjectSalesCriteria()
		{
			InitializeComponent();
			// Ends in " AND" with no trailing space, unlike the date predicates; BuildSubClause's
			// four-character trim handles both endings.
			CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND";
			RepString = "";
			queryText = "Select * from SalesAnalysisV7 ";
			TextBox1.Text = queryText;
			UserManagerOf = " Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID.ToString() + ") AND ";
			
			// Only users with this right can edit the query text, and Run Query uses whatever the
			// box then holds.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
			{
				TextBox1.ReadOnly = false;
			}
		}
		
		/// <summary>
		/// Restores the base SELECT without WHERE; CorpDivQuery and UserManagerOf are kept, since
		/// BuildSubClause reuses them.
		/// </summary>
		public void clearCriteria()
		{
			OptBookDate.CheckedIndex = -1;
			optFinalInvoice.CheckedIndex = -1;
			queryText = "SELECT * FROM SalesAnalysisV7 ";
			TextBox1.Text = queryText;
			QueryTextClause = "";
			QuerySubClause = "";
			jJobBookDate = "";
			jInvoiceDate = "";
			RepString = "";
		}
		
		private void BuildSubClause()
		{
			if (Strings.InStr(queryText, "WHERE", CompareMethod.Binary) == 0)
			{
				queryText += " WHERE ";
			}
			
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
			{
				UserManagerOf = "";
			}
			
			QuerySubClause = jJobBookDate + jInvoiceDate + CorpDivQuery + UserManagerOf;
			
			// Drops the last four characters: "...) AND " becomes "...) " when UserManagerOf is
			// set, and "... AND" becomes "..." when it is blank.
			if (Operators.CompareString(QuerySubClause, "", false) > 0)
			{
				if (Strings.InStr(QuerySubClause, " AND", CompareMethod.Binary) > 0)
					QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
			}
			
			// Joins the text clause and the sub clause with AND only when both are non-empty;
			// otherwise whichever exists is appended.
			if (Operators.CompareString(QueryTextClause, "", false) > 0 &
				Operators.CompareString(QuerySubClause, "", false) > 0)
			{
				TextBox1.Text = queryText + QueryTextClause + " AND " + QuerySubClause;
			}
			else if (Operators.CompareString(QueryTextClause, "", false) > 0)
			{
				TextBox1.Text = queryText + QueryTextClause;
			}
			else
			{
				TextBox1.Text = queryText + QuerySubClause;
			}
			
			if (Operators.CompareString(TextBox1.Text, "", false) > 0)
			{
				// Takes the last six characters (from position Len-5 to the end); if they are
				// "WHERE ", no predicate followed, so the bare WHERE is cut off.
				if (Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) == "WHERE ")
				{
					TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
				}
			}
		}

		private void OptBookDate_ValueChanged(object sender, EventArgs e)
		{
			// A value that is not a string, or matches no case, leaves jJobBookDate as it was
			// before BuildSubClause runs.
			string switchExpr26 = OptBookDate.Value as string;
			switch (switchExpr26)
			{
				case "Today":
					// Converting GETDATE() to varchar(11) and back drops the time of day, so the
					// comparison is against midnight today.
					jJobBookDate = "OrderBookDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
					break;
				case "Yesterday":
					jJobBookDate = "OrderBookDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
					break;
				case "ThisWeek":
					jJobBookDate = "datepart(week, OrderBookDate) = datepart(week, getdate()) and Year(OrderBookDate) = year(getdate()) AND ";
					break;
				case "LastWeek":
					jJobBookDate = "datepart(week, OrderBookDate) = datepart(week, getdate()) -1 and Year(OrderBookDate) = year(getdate()) AND ";
					break;
				case "ThisMonth":
					jJobBookDate = "month(OrderBookDate) = month(getdate()) and Year(OrderBookDate) = year(getdate()) AND ";
					break;
				case "LastMonth":
					// Month and year both come from dateadd(m, -1, ...), so in January this
					// selects December of the previous year.
					jJobBookDate = "month(OrderBookDate) = month(dateadd(m, -1,getdate())) and year(OrderBookDate) = year(dateadd(m, -1, getdate())) AND ";
					break;
				case "ThisQuarter":
					jJobBookDate = "datepart(quarter,OrderBookDate) = datepart(quarter,getdate()) and Year(OrderBookDate) = year(getdate()) AND ";
					break;
				case "LastQuarter":
					// As with LastMonth, the year is taken from the shifted date, so in the first
					// quarter this matches the fourth quarter of last year.
					jJobBookDate = "datepart(quarter,OrderBookDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(OrderBookDate) = year(dateadd(quarter,-1,getdate())) AND ";
					break;
				case "ThisYear":
					jJobBookDate = "Year(OrderBookDate) = Year(getdate()) AND ";
					break;
				case "LastYear":
					jJobBookDate = "Year(OrderBookDate) = Year(getdate()) -1 AND ";
					break;
				case "Last2Years":
					// A rolling window from exactly two years before the current moment, not
					// calendar years.
					jJobBookDate = "OrderBookDate >= dateadd(year, -2, getdate()) AND ";
					break;
				case "AnyTime":
					jJobBookDate = "OrderBookDate is not null AND ";
					break;
				case "Never":
					jJobBookDate = "OrderBookDate is null AND ";
					break;
			}
			BuildSubClause();
		}

		private void OptFinalInvoice_ValueChanged(object sender, EventArgs e)
		{
			// Same mapping as the book-date handler, applied to OrderInvoiceDate and stored in
			// jInvoiceDate.
			string switchExpr40 = optFinalInvoice.Value as string;
			switch (switchExpr40)
			{
				case "Today":
					jInvoiceDate = "OrderInvoiceDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
					break;
				case "Tomorrow":
					jInvoiceDate = "OrderInvoiceDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
					break;
				case "ThisWeek":
					jInvoiceDate = "datepart(week, OrderInvoiceDate) = datepart(week, getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
					break;
				case "NextWeek":
					jInvoiceDate = "datepart(week, OrderInvoiceDate) = datepart(week, getdate()) +1 and Year(OrderInvoiceDate) = year(getdate()) AND ";
					break;
				case "ThisMonth":
					jInvoiceDate = "month(OrderInvoiceDate) = month(getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
					break;
				case "LastMonth":
					jInvoiceDate = "month(OrderInvoiceDate) = month(dateadd(m, -1,getdate())) and year(OrderInvoiceDate) = year(dateadd(m, -1, getdate())) AND ";
					break;
				case "NextMonth":
					jInvoiceDate = "month(OrderInvoiceDate) = month(dateadd(m, 1, getdate())) and year(OrderInvoiceDate) = year(dateadd(m, 1, getdate())) AND ";
					break;
				case "ThisQuarter":
					jInvoiceDate = "datepart(quarter,OrderInvoiceDate) = datepart(quarter,getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
					break;
				case "LastQuarter":
					jInvoiceDate = "datepart(quarter,OrderInvoiceDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(OrderInvoiceDate) = year(dateadd(quarter,-1,getdate())) AND ";
					break;
				case "LastYear":
					jInvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) -1 AND ";
					break;
				case "ThisYear":
					jInvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) AND ";
					break;
				case "NextYear":
					jInvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) + 1 AND ";
					break;
				case "GreaterThanToday":
					// Both bounds use midnight today, so a date of today matches both
					// GreaterThanToday and LessThanToday.
					jInvoiceDate = "OrderInvoiceDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
					break;
				case "LessThanToday":
					jInvoiceDate = "OrderInvoiceDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
					break;
				case "AnyTime":
					jInvoiceDate = "OrderInvoiceDate is not null AND ";
					break;
				case "Never":
					jInvoiceDate = "OrderInvoiceDate is null AND ";
					break;
			}
			BuildSubClause();
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			clearCriteria();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// The right is checked before the cursor or text change, so a refused user sees only
			// the message.
			if (! jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Analyze Projects and Jobs in Query Analyzer"))
			{
				Interaction.MsgBox("You do not have sufficient rights to Perform Analysis on Projects and Jobs");
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// The box may have been edited by hand, so a trailing "AND " is removed here to leave
			// a complete predicate.
			if (Strings.Right(TextBox1.Text, 4) == "AND ")
			{
				TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 4);
			}
			// Both windows get identical arguments; the check box only selects pivot versus plain
			// analysis.
			if (chkPivotGrid.Checked)
			{
				subs.AddPivotAnalysisMDIWindow("Sales Analysis", "Sales Analyzer",
					TextBox1.Text, "SalesAnalysisV7Table", DragRecordType.Project,
					jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"),
					"Project", RepString);
			}
			else
			{
				subs.AddNewAnalysisMDIWindow("Sales Analysis", "Sales Analyzer",
					TextBox1.Text, "SalesAnalysisV7Table", DragRecordType.Project,
					jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"),
					"Project", RepString);
			}

			// The criteria control's host form closes once the analysis window has been requested.
			ParentForm.Close();
		}
	}
}
