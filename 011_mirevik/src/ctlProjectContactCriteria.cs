/*
 * Builds a SQL SELECT over ProjectContactsViewV7 from the filter controls on two tabs and from the
 * checked tree, shows it live in TextBox1, and hands it to an analysis window. Each control
 * handler stores one predicate fragment ending in AND, or an empty string, in its own string
 * field: s* fields for contact filters, j* fields for project filters. It then calls
 * BuildSubClause. BuildSubClause joins all fragments in a fixed order, trims the final AND,
 * combines the result with the tree clause and rewrites TextBox1. Button1_Click applies rights
 * checks and a salesperson restriction, then opens the query; clearCriteria resets controls and
 * fields.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using jalvoTec;
using Infragistics.Win.UltraWinTree;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
	[DesignerGenerated()]
	public partial class ctlProjectContactCriteria : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// InitializeComponent must run first, because every later step here uses the combos,
		/// labels, tree and text box it creates.
		/// </summary>
		public ctlProjectContactCriteria() : base()
		{
			InitializeComponent();
			// The comparison is exact and case-sensitive. When Functions.CustomerID matches this
			// fixed identifier, the first combo is relabelled Carrier and carrier lists are
			// loaded. Otherwise, customization types 0 and 1 show both combos and the second
			// label.
			if (string.Compare(Functions.CustomerID, "2fX@ibn!&^89", false) == 0)
			{
				TextComboBox1.Visible = true;
				Label146.Text = "Carrier";
				Label146.Visible = true;

				ddlists.LoadCarrierLists();
			}
			else if (em7User.CurrentUser.CustomizationType == 1 | em7User.CurrentUser.CustomizationType == 0)
			{
				TextComboBox1.Visible = true;
				TextComboBox2.Visible = true;
				Label147.Visible = true;
				ddlists.checkArchListCount();
			}
			// Every query is limited to the corporate divisions granted to the user. This fragment
			// sits near the end of the concatenation, so when receivables is off, its trailing AND
			// is the one BuildSubClause trims.
			CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND";
			// Fills UltraTree1 with the filter categories. The returned string is kept in
			// RepString and passed unchanged to the analysis window.
			RepString = subs.LoadDropDownLists("LoadProjectContactsDropDowns2", UltraTree1);
			// queryText starts without WHERE. BuildSubClause appends WHERE on first use and strips
			// it again if no condition follows.
			queryText = "SELECT * FROM ProjectContactsViewV7 ";
			TextBox1.Text = "Select * from ProjectContactsViewV7";
			// Cancelled rows are excluded by default. CheckBox2 removes this fragment, and
			// Button1_Click strips it when a cancelled status predicate is present.
			jIncludeCancelled = " Cancelled = 0 AND";
			// With this right the text box becomes editable, and Run Query executes whatever it
			// holds. Hand edits last only until the next rebuild overwrites the text.
			if (Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
			{
				TextBox1.ReadOnly = false;
			}
		}

		/// <summary>
		/// Result of loading the tree; it is only forwarded to AddNewAnalysisMDIWindow.
		/// </summary>
		private string RepString;
        /// <summary>
        /// Contact-tab fragments. Each is null, empty, or a predicate ending in AND. C#
        /// concatenation treats null as empty, so unset fields add nothing.
        /// </summary>
        public string sBirthday;
        public string sAnniversary;
        public string sMailingList;
		public string sHasEmail;
		public string sLastOrderDateStart;
		public string sLastOrderDateEnd;
		public string sLastOrderDateEmpty;
		public string sLastOrderDate;
        public string sContactCreateDateEnd;
        public string sContactCreateDateStart;
		/// <summary>
		/// Set once in the constructor and never cleared, so the division filter is part of every
		/// sub clause.
		/// </summary>
		private string CorpDivQuery;
		/// <summary>
		/// Empty when Include Deleted is checked; otherwise it holds a Deleted = 0 filter.
		/// </summary>
		private string sIncludeDeleted;
		/// <summary>
		/// Project-tab fragments, paired as Start and End bounds per column. For each date pair,
		/// the Start field also carries the IS NULL predicate while the matching Is Empty box is
		/// checked.
		/// </summary>
		public string jQuoteStart;
        public string jQuoteEnd;
        public string jDecisionStart;
        public string jDecisionEnd;
        public string jApproxValStart;
        public string jApproxValEnd;
		public string jCreatedStart;
        public string jCreatedEnd;
        public string jBookingStart;
        public string jBookingEnd;
        public string jInvoiceStart;
        public string jInvoiceEnd;
        public string jRShipStart;
        public string jRShipEnd;
        public string jRInstallStart;
        public string jRInstallEnd;
        public string jRCompleteStart;
        public string jRCompleteEnd;
        public string jIncludeCancelled;
        public string jIncludeInstall;
        public string jCOCH;
        public string jGSA;
        public string jProjectsOnly;
        public string jJobsOnly;
		/// <summary>
		/// Recomputed from the status boxes and the two combos on every BuildSubClause call, so an
		/// earlier value never carries over.
		/// </summary>
		public string jExternalType;
		public string jactionCompleteStart;
		public string jactionCompleteEnd;
		public bool jactionEmpty;
		/// <summary>
		/// Base SELECT, with WHERE appended once. The tree handler and clearCriteria reset it.
		/// </summary>
		private string queryText;
		/// <summary>
		/// All fragment fields concatenated, with the final AND removed.
		/// </summary>
		private string QuerySubClause;
		/// <summary>
		/// IN-list conditions from the checked tree nodes, already stripped of their trailing AND.
		/// </summary>
		private string QueryTextClause;	
		/// <summary>
		/// Open receivables filter, always the last fragment concatenated.
		/// </summary>
		private string CurrReceivables;

		/// <summary>
		/// Upper quote-date bound. Unchecking Is Empty fires its handler, which clears jQuoteStart
		/// only if it holds the IS NULL text, so a typed lower bound survives. The date is
		/// converted to text and quoted inside the predicate.
		/// </summary>
		private void AxAeEntryBox1_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (!string.IsNullOrEmpty(AxAeEntrybox1.Text))
            {
                pChkQuoteEmpty.Checked = false;
                jQuoteEnd = " QuoteDate <= '" + Conversions.ToString(AxAeEntrybox1.Value) + "' AND";
            }
            else
            {
                jQuoteEnd = "";
            }
			BuildSubClause();
		}

		/// <summary>
		/// Lower quote-date bound. An empty box clears the bound instead of keeping the previous
		/// date.
		/// </summary>
		private void AxAeEntryBox9_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (! string.IsNullOrEmpty(AxAeEntryBox9.Text))
            {
                pChkQuoteEmpty.Checked = false;
                jQuoteStart = " QuoteDate >= '" + Conversions.ToString(AxAeEntryBox9.Value) + "' AND";
            }
            else
            {
                jQuoteStart = "";
            }
			
			BuildSubClause();
		}

		/// <summary>
		/// Lower decision-date bound. Operators.CompareString against the empty string is greater
		/// than zero only for non-empty text, so this is the same test as IsNullOrEmpty above.
		/// </summary>
		private void AxAeEntryBox3_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox3.Text, "", false) > 0) {
				pChkDecisionEmpty.Checked = false;
				jDecisionStart = " DecisionDate >= '" + Conversions.ToString(AxAeEntrybox3.Value) + "' AND";
			}
			else {
				jDecisionStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Upper decision-date bound. It also unchecks the decision Is Empty box, whose handler
		/// clears only the IS NULL text from jDecisionStart.
		/// </summary>
		private void AxAeEntryBox2_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox2.Text, "", false) > 0) {
				pChkDecisionEmpty.Checked = false;
				jDecisionEnd = " DecisionDate <= '" + Conversions.ToString(AxAeEntrybox2.Value) + "' AND";
			}
			else {
				jDecisionEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Minimum approximate value. It is applied when focus leaves the field, not on each
		/// keystroke, and the number is inserted unquoted, unlike the date bounds.
		/// </summary>
		private void AxAeEntryBox7_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox7.Text, "", false) > 0) {
				jApproxValStart = " ApproxValue >= " + Conversions.ToString(AxAeEntrybox7.Value) + " AND";
			}
			else {
				jApproxValStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Maximum approximate value, also applied on leaving the field.
		/// </summary>
		private void AxAeEntryBox6_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntryBox6.Text, "", false) > 0) {
				jApproxValEnd = " ApproxValue <= " + Conversions.ToString(AxAeEntryBox6.Value) + " AND";
			}
			else {
				jApproxValEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Lower job-book-date bound. Typing clears the booking Is Empty box first.
		/// </summary>
		private void AxAeEntryBox16_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox16.Text, "", false) > 0) {
				pCheckBookingEmpty.Checked = false;
				jBookingStart = " JobBookDate >= '" + Conversions.ToString(AxAeEntrybox16.Value) + "' AND";
			}
			else {
				jBookingStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// The Value object is concatenated directly, so C# calls its ToString rather than
		/// Conversions.ToString. The date text may be formatted differently from the handlers that
		/// use Conversions.
		/// </summary>
		private void AxAeEntryBox15_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox15.Text, "", false) > 0) {
				pCheckBookingEmpty.Checked = false;
				jBookingEnd = " JobBookDate <= '" + AxAeEntrybox15.Value + "' AND";
			}
			else {
				jBookingEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Lower invoice-date bound, built the same way by direct concatenation of Value.
		/// </summary>
		private void AxAeEntryBox14_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox14.Text, "", false) > 0) {
				pChkInvoiceEmpty.Checked = false;
				jInvoiceStart = " InvoiceDate >= '" + AxAeEntrybox14.Value + "' AND";
			}
			else {
				jInvoiceStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Upper invoice-date bound. It unchecks the invoice Is Empty box before storing the
		/// predicate.
		/// </summary>
		private void AxAeEntryBox13_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox13.Text, "", false) > 0) {
				pChkInvoiceEmpty.Checked = false;
				jInvoiceEnd = " InvoiceDate <= '" + AxAeEntrybox13.Value + "' AND";
			}
			else {
				jInvoiceEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Lower requested-ship bound.
		/// </summary>
		private void AxAeEntryBox12_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox12.Text, "", false) > 0) {
				pChkShipEmpty.Checked = false;
				jRShipStart = " RequestedShip >= '" + AxAeEntrybox12.Value + "' AND";
			}
			else {
				jRShipStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Upper requested-ship bound. Both ship handlers clear pChkShipEmpty, whose IS NULL text
		/// lives in jRShipStart.
		/// </summary>
		private void AxAeEntryBox11_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox11.Text, "", false) > 0) {
				pChkShipEmpty.Checked = false;
				jRShipEnd = " RequestedShip <= '" + AxAeEntrybox11.Value + "' AND";
			}
			else {
				jRShipEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Lower bound on RequestedInstallStart.
		/// </summary>
		private void AxAeEntryBox10_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox10.Text, "", false) > 0) {
				pChkInstallEmpty.Checked = false;
				jRInstallStart = " RequestedInstallStart >= '" + AxAeEntrybox10.Value + "' AND";
			}
			else {
				jRInstallStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Upper bound on the same RequestedInstallStart column that AxAeEntrybox10 bounds from
		/// below.
		/// </summary>
		private void AxAeEntryBox8_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox8.Text, "", false) > 0) {
				pChkInstallEmpty.Checked = false;
				jRInstallEnd = " RequestedInstallStart <= '" + AxAeEntrybox8.Value + "' AND";
			}
			else {
				jRInstallEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Lower requested-complete bound.
		/// </summary>
		private void AxAeEntryBox33_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox33.Text, "", false) > 0) {
				pChkCompleteEmpty.Checked = false;
				jRCompleteStart = " RequestedComplete >= '" + AxAeEntrybox33.Value + "' AND";
			}
			else {
				jRCompleteStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Upper requested-complete bound.
		/// </summary>
		private void AxAeEntryBox32_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox32.Text, "", false) > 0) {
				pChkCompleteEmpty.Checked = false;
				jRCompleteEnd = " RequestedComplete <= '" + AxAeEntrybox32.Value + "' AND";
			}
			else {
				jRCompleteEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Recomputes TextBox1 entirely from the current fields, so each handler only updates its
		/// own fragment and calls this. It also runs reentrantly when one handler changes another
		/// control, and the last call sees the final state.
		/// </summary>
		private void BuildSubClause()
		{
			// queryText keeps its WHERE between calls, so WHERE is added only once.
			if (Strings.InStr(queryText, "WHERE", CompareMethod.Binary) == 0)
				queryText += " WHERE ";
			// chkCancelled has no change handler of its own. Its box is read only here, so it
			// takes effect at the next rebuild triggered by any other control.
			jExternalType = "";
			if (chkOpportunities.Checked)
				jExternalType += " (jobnumber = '' and cancelled = 0 and completed = 0) OR ";
			if (chkBooked.Checked)
				jExternalType += " (jobnumber > '' and cancelled = 0 and Jobbookdate is not null and invoiceDate is null and completed = 0) OR ";
			if (chkInvoiced.Checked)
				jExternalType += " (jobnumber > '' and cancelled = 0 and Jobbookdate is not null and invoiceDate is not null and completed = 0) OR ";
			if (chkCompleted.Checked)
				jExternalType += " (completed = 1 and cancelled = 0) OR ";
			if (chkCancelled.Checked)
				jExternalType += " (cancelled = 1) OR ";
			// Status predicates are joined with OR. With Opportunities and Completed checked, the
			// text ends in a trailing " OR "; Mid keeps all but those last four characters, and
			// the result is wrapped as " (... OR ...) AND ".
			if (Operators.CompareString(jExternalType, "", false) > 0) {
				jExternalType = " (" + Strings.Mid(jExternalType, 1, Strings.Len(jExternalType) - 4) + ") AND ";
			}
			// A dealer or architect id is appended only when the combo value compares greater than
			// zero. VB comparison treats an unset value as zero, so an empty combo adds nothing.
			if (Operators.ConditionalCompareObjectGreater(TextComboBox1.Value, 0, false))
			{
				jExternalType = Conversions.ToString(Operators.AddObject(jExternalType, Operators.ConcatenateObject(Operators.ConcatenateObject(" FurnitureDealerID = ", TextComboBox1.Value), " AND ")));
			}
			if (Operators.ConditionalCompareObjectGreater(TextComboBox2.Value, 0, false))
			{
				jExternalType = Conversions.ToString(Operators.AddObject(jExternalType, Operators.ConcatenateObject(Operators.ConcatenateObject(" ArchitectID = ", TextComboBox2.Value), " AND ")));
			}
            // The fragment order is fixed. Null fields add nothing, so the last non-empty fragment
            // decides what the trim below removes.
            QuerySubClause = (sIncludeDeleted + sBirthday + sAnniversary + sMailingList + sLastOrderDate + sHasEmail + sLastOrderDateStart + sLastOrderDateEnd + sLastOrderDateEmpty + sContactCreateDateStart + sContactCreateDateEnd + jQuoteStart + jQuoteEnd + jDecisionStart + jDecisionEnd + jApproxValStart + jApproxValEnd + jCreatedStart + jCreatedEnd + jBookingStart + jBookingEnd + jInvoiceStart + jInvoiceEnd + jRShipStart + jRShipEnd + jRInstallStart + jRInstallEnd + jRCompleteStart + jRCompleteEnd + jIncludeCancelled + jIncludeInstall + jCOCH + jGSA + jProjectsOnly + jJobsOnly + jExternalType + CorpDivQuery + CurrReceivables);
			if (Operators.CompareString(QuerySubClause, "", false) > 0)
			{
				// Drops the last four characters. For " Cancelled = 0 AND" this leaves " Cancelled
				// = 0"; for " MailingList = 1 AND " it removes "AND " and leaves " MailingList = 1
				// ".
				if (Strings.InStr(QuerySubClause, " AND", CompareMethod.Binary) > 0)
					QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
			}
			// Three cases: tree clause and sub clause joined by AND, tree clause alone, or sub
			// clause alone, which may be empty.
			if (Operators.CompareString(QueryTextClause, "", false) > 0 & Operators.CompareString(QuerySubClause, "", false) > 0)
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
				// Mid from Len-5 returns the last six characters. For a 50-character text that is
				// positions 45 to 50. If they are "WHERE ", the six characters are cut, leaving
				// the plain SELECT.
				if (Operators.CompareString(Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)), "WHERE ", false) == 0)
					TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
			}
		}

		/// <summary>
		/// Adds MailingList = 1 only in the fully checked state.
		/// </summary>
		private void CheckBox6_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (chkMailList.CheckState == CheckState.Checked)
			{
                sMailingList = " MailingList = 1 AND ";
			}
			else
			{
                sMailingList = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Contact last-order lower bound, built by VB object concatenation of the editor Value.
		/// </summary>
		private void dtcontactLastOrderDateStart_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (! string.IsNullOrEmpty(dtContactOrderDateStart.Text))
            {
                sLastOrderDateStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" LastOrderDate >= '", dtContactOrderDateStart.Value), "' AND "));
            }
            else
            {
                sLastOrderDateStart = "";
            }
			BuildSubClause();
		}

		/// <summary>
		/// Contact last-order upper bound. An empty editor clears it.
		/// </summary>
		private void dtcontactLastOrderDateEnd_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (! string.IsNullOrEmpty(dtContactOrderDateEnd.Text))
            {
                sLastOrderDateEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" LastOrderDate <= '", dtContactOrderDateEnd.Value), "' AND "));
            }
            else
            {
                sLastOrderDateEnd = "";
            }
			BuildSubClause();
		}
        /// <summary>
        /// Uses the same CreateDate column name as the project-tab create-date bounds, so both
        /// pairs filter one column of the view when set.
        /// </summary>
        private void dtcontactCreateDateStart_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (! string.IsNullOrEmpty(dtContactCreateDateStart.Text))
            {
                sContactCreateDateStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate >= '", dtContactCreateDateStart.Value), "' AND "));
            }
            else
            {
                sContactCreateDateStart = "";
            }
            BuildSubClause();
        }
        /// <summary>
        /// Contact create-date upper bound.
        /// </summary>
        private void dtcontactCreateDateEnd_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (! string.IsNullOrEmpty(dtContactCreateDateEnd.Text))
            {
                sContactCreateDateEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate <= '", dtContactCreateDateEnd.Value), "' AND "));
            }
            else
            {
                sContactCreateDateEnd = "";
            }
            BuildSubClause();
        }
        /// <summary>
        /// Maps the chosen DataValue to a predicate on birthday. Week and month parts ignore the
        /// year, so any birth year matches. A value that matches no branch leaves the previous
        /// sBirthday in place.
        /// </summary>
        private void optBirthday_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            object Dval = optBirthday.Value;
            if (Operators.ConditionalCompareObjectEqual(Dval, "Today", false))
            {
                // The inner CONVERT to varchar(11) drops the time part of GETDATE(), so the
                // comparison is against today at midnight.
                sBirthday = "Birthday = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisWeek", false))
            {
                sBirthday = "datepart(week, birthday) = datepart(week, getdate()) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisMonth", false))
            {
                sBirthday = "month(birthday) = month(getdate()) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "NextWeek", false))
            {
                sBirthday = "datepart(week, birthday) = datepart(week, getdate()) + 1 AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "NextMonth", false))
            {
                // dateadd runs before month(), so in December "Next Month" yields month 1.
                sBirthday = "month(birthday) = month(dateadd(m, 1, getdate())) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "None", false))
            {
                sBirthday = "birthday is null AND ";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Same mapping as the birthday set, applied to the Anniversary column. An unmatched value
        /// keeps the previous fragment.
        /// </summary>
        private void OptAnniversary_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            object Dval = OptAnniversary.Value;
            if (Operators.ConditionalCompareObjectEqual(Dval, "Today", false))
            {
                sAnniversary = "Anniversary = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisWeek", false))
            {
                sAnniversary = "datepart(week, Anniversary) = datepart(week, getdate()) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisMonth", false))
            {
                sAnniversary = "month(Anniversary) = month(getdate()) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "NextWeek", false))
            {
                sAnniversary = "datepart(week, Anniversary) = datepart(week, getdate()) + 1 AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "NextMonth", false))
            {
                sAnniversary = "month(Anniversary) = month(dateadd(m, 1, getdate())) AND ";
            }
            else if (Operators.ConditionalCompareObjectEqual(Dval, "None", false))
            {
                sAnniversary = "Anniversary is null AND ";
            }
            BuildSubClause();
        }

		/// <summary>
		/// Last-order options. Unlike the birthday set, the week and month cases also pin the year,
		/// so This Month means this calendar month of this year.
		/// </summary>
		private void OptLastOrder_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			object Dval = OptLastOrder.Value;

			if (Operators.ConditionalCompareObjectEqual(Dval, "Today", false))
			{
				sLastOrderDate = "LastOrderDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisWeek", false))
			{
				sLastOrderDate = "datepart(week, LastOrderDate) = datepart(week, getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "LastWeek", false))
			{
				sLastOrderDate = "datepart(week, LastOrderDate) = datepart(week, getdate()) -1 and Year(LastOrderDate) = year(getdate()) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisMonth", false))
			{
				sLastOrderDate = "month(LastOrderDate) = month(getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisQuarter", false))
			{
                // CurrentQuarter minus one selects q1 to q4. For example, CurrentQuarter 3 gives
                // case 2 and the q3Start to q3End range. Any other result leaves sLastOrderDate
                // unchanged.
                switch (em7User.CurrentUser.CurrentQuarter - 1)
				{
					case 0:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q1Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q1End) + "' AND ";
							break;
						}
					case 1:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q2Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q2End) + "' AND ";
							break;
						}
					case 2:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q3Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q3End) + "' AND ";
							break;
						}
					case 3:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q4Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q4End) + "' AND ";
							break;
						}
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "LastQuarter", false))
			{
                // Previous quarter: CurrentQuarter 2 gives case 1 and the q1 range. In the first
                // quarter there is no earlier q field, so the q1 dates are moved back three months
                // with DateAdd.
                switch (em7User.CurrentUser.CurrentQuarter - 1)
				{
					case 0:
						{
                            sLastOrderDate = ("LastOrderDate between '" + Conversions.ToString(DateAndTime.DateAdd(DateInterval.Quarter, -1d, em7User.CurrentUser.q1Start)) + "' and '" + Conversions.ToString(DateAndTime.DateAdd(DateInterval.Quarter, -1d, em7User.CurrentUser.q1End))) + "' AND ";
							break;
						}
					case 1:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q1Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q1End) + "' AND ";
							break;
						}
					case 2:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q2Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q2End) + "' AND ";
							break;
						}
					case 3:
						{
							sLastOrderDate = "LastOrderDate between '" + Conversions.ToString(em7User.CurrentUser.q3Start) + "' and '" + Conversions.ToString(em7User.CurrentUser.q3End) + "' AND ";
							break;
						}
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "LastMonth", false))
			{
				// Uses the month and the year of one month ago, so in January it selects December
				// of the previous year.
				sLastOrderDate = "month(LastOrderDate) = month(dateadd(m, -1,getdate())) and year(LastOrderDate) = year(dateadd(m, -1, getdate())) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "LastYear", false))
			{
				sLastOrderDate = "Year(LastOrderDate) = Year(getdate()) -1 AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "ThisYear", false))
			{
				sLastOrderDate = "Year(LastOrderDate) = Year(getdate()) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "Last2Years", false))
			{
				// A rolling two-year window ending now, not two calendar years.
				sLastOrderDate = "LastOrderDate >= dateadd(year, -2, getdate()) AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "Never", false))
			{
				sLastOrderDate = "LastorderDate is null AND ";
			}
			else if (Operators.ConditionalCompareObjectEqual(Dval, "AnyTime", false))
			{
				sLastOrderDate = "LastorderDate is not null AND";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Checked removes the deletion filter; unchecked limits results to rows with Deleted = 0.
		/// </summary>
		private void chkIncludeDeleted_CheckedChanged(object sender, EventArgs e)
		{
			if (chkIncludeDeleted.Checked)
			{
				sIncludeDeleted = "";
			}
			else
			{
				sIncludeDeleted = " Deleted = 0 AND ";
			}
			BuildSubClause();
		}


		/// <summary>
		/// Resets filters to defaults. Emptying each date box fires its TextChanged handler, which
		/// clears its fragment and rebuilds, so the direct assignments to the fields and TextBox1
		/// below are what remain.
		/// </summary>
		public void clearCriteria()
		{
			AxAeEntrybox1.Text = "";
			AxAeEntryBox9.Text = "";
			AxAeEntrybox3.Text = "";
			AxAeEntrybox2.Text = "";
			AxAeEntrybox7.Text = "";
			AxAeEntryBox6.Text = "";
			AxAeEntrybox5.Text = "";
			AxAeEntrybox4.Text = "";
			AxAeEntrybox16.Text = "";
			AxAeEntrybox15.Text = "";
			AxAeEntrybox14.Text = "";
			AxAeEntrybox13.Text = "";
			AxAeEntrybox12.Text = "";
			AxAeEntrybox11.Text = "";
			AxAeEntrybox10.Text = "";
			AxAeEntrybox8.Text = "";
			AxAeEntrybox33.Text = "";
			AxAeEntrybox32.Text = "";
			// Unchecking CheckBox2 restores the default cancelled exclusion through its handler;
			// the assignment below sets the same value again.
			CheckBox2.CheckState = CheckState.Unchecked;
			CheckBox4.CheckState = CheckState.Unchecked;
			pChkQuoteEmpty.Checked = false;
			pCheckBookingEmpty.Checked = false;
			pChkCompleteEmpty.Checked = false;
			pChkCreateDateEmpty.Checked = false;
			pChkDecisionEmpty.Checked = false;
			pChkInstallEmpty.Checked = false;
			pChkInvoiceEmpty.Checked = false;
			pCheckBookingEmpty.Checked = false;
			jIncludeCancelled = " Cancelled = 0 AND";
			// Returns queryText to its form without WHERE, undoing the WHERE the tree handler puts
			// in.
			queryText = "SELECT * FROM ProjectContactsViewV7 ";
			TextBox1.Text = queryText;
			QueryTextClause = "";
			QuerySubClause = "";
			sBirthday = "";
            sAnniversary = "";
			sMailingList = "";
            sHasEmail = "";
            sLastOrderDateEmpty = "";
			sLastOrderDateEnd = "";
			sLastOrderDateStart = "";
            sContactCreateDateEnd = "";
            sContactCreateDateStart = "";
			chkMailList.CheckState = CheckState.Unchecked;
			chkHasEmail.Checked = false;
			dtContactOrderDateEnd.Value = null;
			dtContactOrderDateStart.Value = null;
            dtContactCreateDateEnd.Value = null;
            dtContactCreateDateStart.Value = null;
			// CheckedIndex -1 leaves no option selected in either set.
			OptAnniversary.CheckedIndex = -1;
			optBirthday.CheckedIndex = -1;

			// Reloads the tree and refreshes RepString.
			RepString = subs.LoadDropDownLists("LoadProjectContactsDropDowns2", UltraTree1);
		}

		/// <summary>
		/// Any state other than Unchecked, including indeterminate, counts as including cancelled
		/// rows.
		/// </summary>
		private void CheckBox2_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (CheckBox2.CheckState != CheckState.Unchecked)
			{
				jIncludeCancelled = "";
			}
			else
			{
				jIncludeCancelled = " Cancelled = 0 AND";
			}
			BuildSubClause();
		}


		/// <summary>
		/// Only the fully checked state adds the installation filter.
		/// </summary>
		private void ChkImp_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (chkImp.CheckState != CheckState.Checked)
			{
				jIncludeInstall = "";
			}
			else
			{
				jIncludeInstall = " RequiresInstallation = 1 AND";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Credit-hold filter, added only when fully checked.
		/// </summary>
		private void CheckBox3_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (CheckBox3.CheckState == CheckState.Checked)
			{
				jCOCH = " OnCreditHold = 1 AND";
			}
			else
			{
				jCOCH = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// GSA filter, added only when fully checked.
		/// </summary>
		private void CheckBox4_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (CheckBox4.CheckState == CheckState.Checked)
			{
				jGSA = " GSA = 1 AND";
			}
			else
			{
				jGSA = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Lower project create-date bound. It unchecks the create-date Is Empty box first.
		/// </summary>
		private void AxAeEntryBox5_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox5.Text, "", false) > 0)
			{
				pChkCreateDateEmpty.Checked = false;
				jCreatedStart = " CreateDate >= '" + Conversions.ToString(AxAeEntrybox5.Value) + "' AND";
			}
			else
			{
				jCreatedStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Upper project create-date bound.
		/// </summary>
		private void AxAeEntryBox4_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Operators.CompareString(AxAeEntrybox4.Text, "", false) > 0)
			{
				pChkCreateDateEmpty.Checked = false;
				jCreatedEnd = " CreateDate <= '" + Conversions.ToString(AxAeEntrybox4.Value) + "' AND";
			}
			else
			{
				jCreatedEnd = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Runs after construction. Customization type 1 loads associate lists into both combos and
		/// relabels them; any other type loads the architect and dealer lists.
		/// </summary>
		private void ProjectAnalysisCriteria_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (em7User.CurrentUser.CustomizationType == 1)
            {
                ddlists.LoadAssociateListsInfra(TextComboBox1, TextComboBox2);
                Label146.Text = "Associate 1";
                Label147.Text = "Associate 2";
            }
            else
            { 
            	ddlists.LoadArchFurnListsInfra(TextComboBox1, TextComboBox2);
            }
		}

		/// <summary>
		/// Checking first empties both quote boxes, whose handlers blank jQuoteStart and jQuoteEnd
		/// and rebuild. Only then is IS NULL stored; setting it earlier would be wiped by the
		/// lower-bound handler. Unchecking removes only the IS NULL text, so a typed bound is kept.
		/// </summary>
		private void pChkQuoteEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkQuoteEmpty.Checked)
			{
				AxAeEntrybox1.Text = "";
                AxAeEntryBox9.Text = "";
				jQuoteEnd = "";
				jQuoteStart = " QuoteDate Is Null AND ";
			}
			else if (Operators.CompareString(jQuoteStart, " QuoteDate Is Null AND ", false) == 0)
			{
				jQuoteStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same order as the quote box: clear both decision boxes, then store IS NULL in
		/// jDecisionStart.
		/// </summary>
		private void pChkDecisionEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkDecisionEmpty.Checked)
			{
                AxAeEntrybox3.Text = "";
				AxAeEntrybox2.Text = "";
				jDecisionEnd = "";
				jDecisionStart = " DecisionDate Is Null AND ";
			}
			else if (Operators.CompareString(jDecisionStart, " DecisionDate Is Null AND ", false) == 0)
			{
				jDecisionStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same pattern for the project create-date pair.
		/// </summary>
		private void pChkCreateDateEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkCreateDateEmpty.Checked)
			{
				AxAeEntrybox4.Text = "";
				AxAeEntrybox5.Text = "";
				jCreatedEnd = "";
				jCreatedStart = " CreateDate Is Null AND ";
			}
			else if (Operators.CompareString(jCreatedStart, " CreateDate Is Null AND ", false) == 0)
			{
				jCreatedStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same pattern for job book date; the IS NULL text is held in jBookingStart.
		/// </summary>
		private void pCheckBookingEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pCheckBookingEmpty.Checked)
			{
				AxAeEntrybox16.Text = "";
				AxAeEntrybox15.Text = "";
				jBookingEnd = "";
				jBookingStart = " JobBookDate Is Null AND ";
			}
			else if (Operators.CompareString(jBookingStart, " JobBookDate Is Null AND ", false) == 0)
			{
				jBookingStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same pattern for invoice date.
		/// </summary>
		private void pChkInvoiceEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkInvoiceEmpty.Checked)
			{
				AxAeEntrybox14.Text = "";
				AxAeEntrybox13.Text = "";
				jInvoiceEnd = "";
				jInvoiceStart = " InvoiceDate Is Null AND ";
			}
			else if (Operators.CompareString(jInvoiceStart, " InvoiceDate Is Null AND ", false) == 0)
			{
				jInvoiceStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same pattern for requested ship date.
		/// </summary>
		private void pChkShipEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkShipEmpty.Checked)
			{
				AxAeEntrybox11.Text = "";
				AxAeEntrybox12.Text = "";
				jRShipEnd = "";
				jRShipStart = " RequestedShip Is Null AND ";
			}
			else if (Operators.CompareString(jRShipStart, " RequestedShip Is Null AND ", false) == 0)
			{
				jRShipStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same pattern for requested install start.
		/// </summary>
		private void pChkInstallEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkInstallEmpty.Checked)
			{
				AxAeEntrybox10.Text = "";
				AxAeEntrybox8.Text = "";
				jRInstallEnd = "";
				jRInstallStart = " RequestedInstallStart Is Null AND ";
			}
			else if (Operators.CompareString(jRInstallStart, " RequestedInstallStart Is Null AND ", false) == 0)
			{
				jRInstallStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Same pattern for requested complete date.
		/// </summary>
		private void pChkCompleteEmpty_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (pChkCompleteEmpty.Checked)
			{
				AxAeEntrybox33.Text = "";
				AxAeEntrybox32.Text = "";
				jRCompleteEnd = "";
				jRCompleteStart = " RequestedComplete Is Null AND ";
			}
			else if (Operators.CompareString(jRCompleteStart, " RequestedComplete Is Null AND ", false) == 0)
			{
				jRCompleteStart = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Runs the text in TextBox1 in a new analysis window, after rights checks and final edits
		/// to the text.
		/// </summary>
		private void Button1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			bool rgt = !Globals.LoggedInUser.CheckRight("View All Projects");
			bool rgt1 = !Globals.LoggedInUser.CheckRight("Analyze Projects and Jobs in Query Analyzer");
			if (!rgt) Globals.LoggedInUser.CheckRight("View All Projects");
            // Blocks only users who lack both rights; either right is enough to continue.
            if (rgt1 & rgt)
            {
                Interaction.MsgBox("You do not have sufficient rights to Perform Analysis on Projects and Jobs");
                return;
            }
			// A cancelled status predicate would contradict the default exclusion, so every
			// case-sensitive "Cancelled = 0 AND" is removed. The lowercase "cancelled = 0" inside
			// status predicates does not match and stays.
			if (Strings.InStr(TextBox1.Text, "Cancelled = 0 OR Cancelled = 1", CompareMethod.Binary) > 0) {
				TextBox1.Text = Strings.Replace(TextBox1.Text, "Cancelled = 0 AND", "", 1, -1, CompareMethod.Binary);
			}

			if (Strings.InStr(TextBox1.Text, "cancelled = 1)", CompareMethod.Binary) > 0) {
				TextBox1.Text = Strings.Replace(TextBox1.Text, "Cancelled = 0 AND", "", 1, -1, CompareMethod.Binary);
			}

			Cursor.Current = Cursors.WaitCursor;

			// b keeps the text before the salesperson restriction is appended; it decides between
			// WHERE and AND below.
			string b = TextBox1.Text;

			if (string.Compare(Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 4), "AND ", false) == 0) {
				TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 4);
			}

			// Without View All Projects, results are limited to the salespeople in
			// ManagerOfString. When that string is empty, no restriction is added here.
			if (!Globals.LoggedInUser.CheckRight("View All Projects")) {
				if (em7User.CurrentUser.ManagerOfString.Length > 0) {
					if (Strings.InStr(b, "WHERE", CompareMethod.Binary) == 0) {
						TextBox1.Text += " WHERE Salesperson IN (" + em7User.CurrentUser.ManagerOfString + ")";
					}
					else {
						TextBox1.Text += " AND Salesperson IN (" + em7User.CurrentUser.ManagerOfString + ")";
					}
				}
			}

			// The print/export right is evaluated now and passed as a flag. RepString from the
			// tree load is passed unchanged.
			subs.AddNewAnalysisMDIWindow("Project Contact Analysis", "New Project Contact Analysis", TextBox1.Text, "ProjectContactsAnalysisTable", DragRecordType.Project, Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Project Contacts", RepString);
		}

		/// <summary>
		/// Rebuilds QueryTextClause from every checked node on each check change. Checked children
		/// are collected per parent as a quoted list with embedded quotes doubled: Smith and O'Neil
		/// under Salespeople give Salesperson IN ('Smith','O''Neil') AND.
		/// </summary>
		private void UltraTree1_AfterCheck(System.Object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			QueryTextClause = "";
			// WHERE is already in place here, so BuildSubClause does not add it again.
			queryText = "SELECT * FROM ProjectContactsViewV7 WHERE ";
			string CheckText;
			foreach (UltraTreeNode ParentNode in UltraTree1.Nodes)
			{
				CheckText = "";
				foreach (UltraTreeNode ChildNode in ParentNode.Nodes)
				{
					if (ChildNode.CheckedState == CheckState.Checked)
					{
						CheckText = CheckText + "'" + Strings.Replace(ChildNode.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
					}
				}
				if (!string.IsNullOrEmpty(CheckText))
				{
					string ControlText = ParentNode.Text ?? "";
					// Parent captions map to view columns. A caption not listed contributes
					// nothing, even if its children are checked.
					switch (ControlText)
					{
						case "Company Types":
							QueryTextClause = QueryTextClause + " CompanyType IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Contract Types":
							QueryTextClause = QueryTextClause + " ContractType IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Market Types":
							QueryTextClause = QueryTextClause + " MarketType IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Company Statuses":
							QueryTextClause = QueryTextClause + " Status IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Number of Employees":
							QueryTextClause = QueryTextClause + " Number_of_Employees IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Order Types":
							QueryTextClause = QueryTextClause + " OrderType IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Project Probabilities":
							QueryTextClause = QueryTextClause + " Probability IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Project Statuses":
							QueryTextClause = QueryTextClause + " ProjectStatus IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Project Types":
							QueryTextClause = QueryTextClause + " ProjectType IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Referred By":
							QueryTextClause = QueryTextClause + " ReferredBy IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Sales Divisions":
							QueryTextClause = QueryTextClause + " Division IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Sales Territories":
							QueryTextClause = QueryTextClause + " SalesTerritory IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Salespeople":
							QueryTextClause = QueryTextClause + " Salesperson IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Ship Via":
							QueryTextClause = QueryTextClause + " ShipVia IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Terms of Sale":
							QueryTextClause = QueryTextClause + " TermsofSales IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Project Managers":
							QueryTextClause = QueryTextClause + " ProjectManager IN (" + CheckText.TrimEnd(',') + ") AND";
							break;

						case "Project Contact Types":
							QueryTextClause = QueryTextClause + " ProjectContactType IN (" + CheckText.TrimEnd(',') + ") AND";
							break;
					}
				}
			}

			// Removes the final " AND" (four characters) so BuildSubClause can join the clause.
			if (Strings.InStr(QueryTextClause, " AND", CompareMethod.Binary) > 0)
			{
				QueryTextClause = Strings.Mid(QueryTextClause, 1, Strings.Len(QueryTextClause) - 4);
			}

			BuildSubClause();
		}

		/// <summary>
		/// The four status boxes with handlers act as one choice. Checking one unchecks the others,
		/// each of which fires its own handler and rebuild; the rebuild here runs last and sees the
		/// final state.
		/// </summary>
		private void chkOpportunities_CheckedChanged(object sender, EventArgs e)
		{
			if (chkOpportunities.Checked)
			{
				chkBooked.Checked = false;
				chkInvoiced.Checked = false;
				chkCompleted.Checked = false;
				chkCancelled.Checked = false;
			}
			BuildSubClause();
		}

		/// <summary>
		/// Booked jobs excludes the other status boxes in the same way.
		/// </summary>
		private void chkBooked_CheckedChanged(object sender, EventArgs e)
		{
			if (chkBooked.Checked)
			{
				chkOpportunities.Checked = false;
				chkInvoiced.Checked = false;
				chkCompleted.Checked = false;
				chkCancelled.Checked = false;
			}
			BuildSubClause();
		}

		/// <summary>
		/// Invoiced excludes the other status boxes in the same way.
		/// </summary>
		private void chkInvoiced_CheckedChanged(object sender, EventArgs e)
		{
			if (chkInvoiced.Checked)
			{
				chkOpportunities.Checked = false;
				chkBooked.Checked = false;
				chkCompleted.Checked = false;
				chkCancelled.Checked = false;
			}
			BuildSubClause();
		}

		/// <summary>
		/// Completed excludes the other status boxes in the same way.
		/// </summary>
		private void chkCompleted_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCompleted.Checked)
			{
				chkOpportunities.Checked = false;
				chkBooked.Checked = false;
				chkInvoiced.Checked = false;
				chkCancelled.Checked = false;
			}
			BuildSubClause();
		}

		/// <summary>
		/// Adds the outstanding receivables filter, which is concatenated last.
		/// </summary>
		private void chkHasReceivables_CheckedChanged(object sender, EventArgs e)
		{
			if (chkHasReceivables.Checked)
			{
				CurrReceivables = " OutstandingReceivables > 0 AND";
			}
			else
			{
				CurrReceivables = "";
			}
			BuildSubClause();
		}

		/// <summary>
		/// Clear Criteria button; all the reset work is in clearCriteria.
		/// </summary>
		private void Button2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			clearCriteria();
		}
	}
}
