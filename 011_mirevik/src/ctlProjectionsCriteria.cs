/*
 * Builds a SQL SELECT over ProjectionsView from a decision-date and a quote-date radio group,
 * shows it in TextBox1 and hands it to an analysis window. Each radio change stores a filter
 * fragment ending in " AND " and calls BuildSubClause. That method joins the fragments with the
 * corporate-division and salesperson filters, trims the last connector and rewrites TextBox1. The
 * constructor must run first so CorpDivQuery and UserManagerOf exist; clearCriteria resets
 * selections and fragments, then rebuilds. Run Query sends TextBox1's text, possibly hand-edited,
 * to a pivot or standard window and closes the parent form.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlProjectionsCriteria : UserControl
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        internal UltraTextEditor TextBox1;
        internal UltraButton Button2;
        internal UltraButton Button1;
        internal UltraOptionSet optQuoteDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal UltraOptionSet optDecision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        private UltraCheckEditor chkPivotGrid;

        /// <summary>
        /// Base statement; once BuildSubClause appends " WHERE " it keeps it until clearCriteria
        /// resets it.
        /// </summary>
        private string queryText;
        /// <summary>
        /// Date, division and salesperson filters joined together, rebuilt on each BuildSubClause
        /// call.
        /// </summary>
        private string QuerySubClause;
        /// <summary>
        /// Set only to empty by clearCriteria; when non-empty, BuildSubClause places it right after
        /// WHERE and before the other filters, joined by AND.
        /// </summary>
        private string QueryTextClause;
        /// <summary>
        /// Passed unchanged to the analysis window; this control only ever clears it.
        /// </summary>
        private string RepString;
        private string CorpDivQuery;
        private string jExternalType;
        /// <summary>
        /// Hold the current quote-date and decision-date fragments; each ends with " AND ", or is
        /// empty or null when nothing is chosen.
        /// </summary>
        private string jQuoteDate;
        private string jDecisionDate;
        /// <summary>
        /// Limits rows to salespeople managed by the current user; BuildSubClause blanks it for
        /// users with the View All Projects right.
        /// </summary>
        private string UserManagerOf;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TextBox1 = new UltraTextEditor();
            Button2 = new UltraButton();
            Button2.Click += new EventHandler(Button2_Click);
            Button1 = new UltraButton();
            Button1.Click += new EventHandler(Button1_Click);
            optQuoteDate = new UltraOptionSet();
            optQuoteDate.ValueChanged += new EventHandler(OptQuoteDate_ValueChanged);
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            optDecision = new UltraOptionSet();
            optDecision.ValueChanged += new EventHandler(OptDecisionDate_ValueChanged);
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            chkPivotGrid = new UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optQuoteDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optDecision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPivotGrid).BeginInit();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            TextBox1.AutoSize = false;
            TextBox1.Location = new Point(5, 232);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(480, 147);
            TextBox1.TabIndex = 576;
            TextBox1.UseFlatMode = DefaultableBoolean.False;
            // 
            // Button2
            // 
            Button2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            Button2.Location = new Point(216, 385);
            Button2.Margin = new Padding(4, 3, 4, 3);
            Button2.Name = "Button2";
            Button2.Size = new Size(86, 24);
            Button2.TabIndex = 575;
            Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            Button1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            Button1.Location = new Point(413, 385);
            Button1.Margin = new Padding(4, 3, 4, 3);
            Button1.Name = "Button1";
            Button1.Size = new Size(72, 24);
            Button1.TabIndex = 574;
            Button1.Text = "Run Query";
            // 
            // optQuoteDate
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.ForeColor = Color.FromArgb(195, 195, 195);
            optQuoteDate.Appearance = appearance1;
            optQuoteDate.BorderStyle = UIElementBorderStyle.None;
            ValueListItem valueListItem1 = new ValueListItem();
            valueListItem1.DataValue = "Today";
            valueListItem1.DisplayText = "Today";
            ValueListItem valueListItem2 = new ValueListItem();
            valueListItem2.DataValue = "ThisWeek";
            valueListItem2.DisplayText = "This Week";
            ValueListItem valueListItem3 = new ValueListItem();
            valueListItem3.DataValue = "LastWeek";
            valueListItem3.DisplayText = "Last Week";
            ValueListItem valueListItem4 = new ValueListItem();
            valueListItem4.DataValue = "ThisMonth";
            valueListItem4.DisplayText = "This Month";
            ValueListItem valueListItem5 = new ValueListItem();
            valueListItem5.DataValue = "LastMonth";
            valueListItem5.DisplayText = "Last Month";
            ValueListItem valueListItem6 = new ValueListItem();
            valueListItem6.DataValue = "ThisQuarter";
            valueListItem6.DisplayText = "This Quarter";
            ValueListItem valueListItem7 = new ValueListItem();
            valueListItem7.DataValue = "LastQuarter";
            valueListItem7.DisplayText = "Last Quarter";
            ValueListItem valueListItem8 = new ValueListItem();
            valueListItem8.DataValue = "ThisYear";
            valueListItem8.DisplayText = "This Year";
            ValueListItem valueListItem9 = new ValueListItem();
            valueListItem9.DataValue = "LastYear";
            valueListItem9.DisplayText = "Last Year";
            ValueListItem valueListItem10 = new ValueListItem();
            valueListItem10.DataValue = "Last2Years";
            valueListItem10.DisplayText = "Last 2 years";
            ValueListItem valueListItem11 = new ValueListItem();
            valueListItem11.DataValue = "Never";
            valueListItem11.DisplayText = "Never";
            ValueListItem valueListItem12 = new ValueListItem();
            valueListItem12.DataValue = "AnyTime";
            valueListItem12.DisplayText = "Any Time";
            optQuoteDate.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6, valueListItem7, valueListItem8, valueListItem9, valueListItem10, valueListItem11, valueListItem12 });
            optQuoteDate.ItemSpacingHorizontal = 14;
            optQuoteDate.ItemSpacingVertical = 6;
            optQuoteDate.Location = new Point(100, 141);
            optQuoteDate.Name = "optQuoteDate";
            optQuoteDate.Size = new Size(351, 84);
            optQuoteDate.TabIndex = 572;
            optQuoteDate.TextIndentation = 4;
            // 
            // UltraLabel22
            // 
            UltraLabel22.AutoSize = true;
            UltraLabel22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            UltraLabel22.Location = new Point(8, 144);
            UltraLabel22.Name = "UltraLabel22";
            UltraLabel22.Size = new Size(64, 14);
            UltraLabel22.TabIndex = 573;
            UltraLabel22.Text = "Quote Date";
            // 
            // optDecision
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.ForeColor = Color.FromArgb(195, 195, 195);
            optDecision.Appearance = appearance2;
            optDecision.BorderStyle = UIElementBorderStyle.None;
            ValueListItem valueListItem13 = new ValueListItem();
            valueListItem13.DataValue = "Yesterday";
            valueListItem13.DisplayText = "Yesterday";
            ValueListItem valueListItem14 = new ValueListItem();
            valueListItem14.DataValue = "Today";
            valueListItem14.DisplayText = "Today";
            ValueListItem valueListItem15 = new ValueListItem();
            valueListItem15.DataValue = "Tomorrow";
            valueListItem15.DisplayText = "Tomorrow";
            ValueListItem valueListItem16 = new ValueListItem();
            valueListItem16.DataValue = "LastWeek";
            valueListItem16.DisplayText = "Last Week";
            ValueListItem valueListItem17 = new ValueListItem();
            valueListItem17.DataValue = "ThisWeek";
            valueListItem17.DisplayText = "This Week";
            ValueListItem valueListItem18 = new ValueListItem();
            valueListItem18.DataValue = "NextWeek";
            valueListItem18.DisplayText = "Next Week";
            ValueListItem valueListItem19 = new ValueListItem();
            valueListItem19.DataValue = "LastMonth";
            valueListItem19.DisplayText = "Last Month";
            ValueListItem valueListItem20 = new ValueListItem();
            valueListItem20.DataValue = "ThisMonth";
            valueListItem20.DisplayText = "This Month";
            ValueListItem valueListItem21 = new ValueListItem();
            valueListItem21.DataValue = "NextMonth";
            valueListItem21.DisplayText = "Next Month";
            ValueListItem valueListItem22 = new ValueListItem();
            valueListItem22.DataValue = "3Months";
            valueListItem22.DisplayText = "3 Month Forecast";
            ValueListItem valueListItem23 = new ValueListItem();
            valueListItem23.DataValue = "LastQuarter";
            valueListItem23.DisplayText = "Last Quarter";
            ValueListItem valueListItem24 = new ValueListItem();
            valueListItem24.DataValue = "ThisQuarter";
            valueListItem24.DisplayText = "This Quarter";
            ValueListItem valueListItem25 = new ValueListItem();
            valueListItem25.DataValue = "NextQuarter";
            valueListItem25.DisplayText = "Next Quarter";
            ValueListItem valueListItem26 = new ValueListItem();
            valueListItem26.DataValue = "ThisYear";
            valueListItem26.DisplayText = "This Year";
            ValueListItem valueListItem27 = new ValueListItem();
            valueListItem27.DataValue = "NextYear";
            valueListItem27.DisplayText = "Next Year";
            ValueListItem valueListItem28 = new ValueListItem();
            valueListItem28.DataValue = "LessThanToday";
            valueListItem28.DisplayText = "Today and Before";
            ValueListItem valueListItem29 = new ValueListItem();
            valueListItem29.DataValue = "GreaterThanToday";
            valueListItem29.DisplayText = "Today and After";
            optDecision.Items.AddRange(new ValueListItem[] { valueListItem13, valueListItem14, valueListItem15, valueListItem16, valueListItem17, valueListItem18, valueListItem19, valueListItem20, valueListItem21, valueListItem22, valueListItem23, valueListItem24, valueListItem25, valueListItem26, valueListItem27, valueListItem28, valueListItem29 });
            optDecision.ItemSpacingHorizontal = 14;
            optDecision.ItemSpacingVertical = 6;
            optDecision.Location = new Point(100, 6);
            optDecision.Name = "optDecision";
            optDecision.Size = new Size(356, 119);
            optDecision.TabIndex = 570;
            optDecision.TextIndentation = 4;
            // 
            // UltraLabel23
            // 
            UltraLabel23.AutoSize = true;
            UltraLabel23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            UltraLabel23.Location = new Point(7, 9);
            UltraLabel23.Name = "UltraLabel23";
            UltraLabel23.Size = new Size(77, 14);
            UltraLabel23.TabIndex = 571;
            UltraLabel23.Text = "Decision Date";
            // 
            // chkPivotGrid
            // 
            chkPivotGrid.AutoSize = true;
            chkPivotGrid.Location = new Point(311, 389);
            chkPivotGrid.Name = "chkPivotGrid";
            chkPivotGrid.Size = new Size(94, 17);
            chkPivotGrid.TabIndex = 577;
            chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // ctlProjectionsCriteria
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(chkPivotGrid);
            Controls.Add(TextBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(optQuoteDate);
            Controls.Add(UltraLabel22);
            Controls.Add(optDecision);
            Controls.Add(UltraLabel23);
            Name = "ctlProjectionsCriteria";
            Size = new Size(490, 413);
            ((System.ComponentModel.ISupportInitialize)TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)optQuoteDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)optDecision).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPivotGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public ctlProjectionsCriteria()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            try
            {
                // Ends in " AND" with no trailing space, which BuildSubClause relies on when it
                // trims the last four characters.
                CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND";
                RepString = "";
                // TextBox1 stays empty until a radio change or clearCriteria first builds the
                // query.
                queryText = "Select * from ProjectionsView ";
                TextBox1.Text = "";
                UserManagerOf = " Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID.ToString() + ") AND ";
                // Only users with this right may edit the SQL by hand; for others TextBox1 stays
                // read-only.
                if (Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
                {
                    TextBox1.ReadOnly = false;
                }
            }
            catch (Exception exc)
            {
                // Any failure is shown in a message box, and fields not yet assigned stay null.
                Interaction.MsgBox(exc.Message);
            }

        }

        /// <summary>
        /// Resets both option sets, the base statement and every fragment, then rebuilds so
        /// TextBox1 shows the SELECT with only the division and salesperson filters.
        /// </summary>
        public void clearCriteria()
        {
            optDecision.CheckedIndex = -1;
            optQuoteDate.CheckedIndex = -1;
            queryText = "SELECT * FROM ProjectionsView ";
            TextBox1.Text = queryText;
            QueryTextClause = "";
            QuerySubClause = "";
            jQuoteDate = "";
            jDecisionDate = "";
            RepString = "";
            UserManagerOf = " Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID.ToString() + ") AND ";
            BuildSubClause();
        }




        /// <summary>
        /// Rebuilds TextBox1 from the current fields. Example: with This Year as the quote date and
        /// a user lacking View All Projects, QuerySubClause is "Year(QuoteDate) = Year(getdate())
        /// AND  CorporateDivisionID in (...) AND Salesperson in (...) AND ". Cutting the last four
        /// characters drops the final "AND ", and the result follows "Select * from ProjectionsView
        /// WHERE ".
        /// </summary>
        private void BuildSubClause()
        {

            // InStr is case-sensitive and 1-based here and returns 0 when the text is absent, so
            // WHERE is added at most once per base statement.
            if (Strings.InStr(queryText, "WHERE") == 0)
            {
                queryText = queryText + " WHERE ";
            }

            // Users allowed to see every project lose the salesperson filter, so the subclause
            // then ends with CorpDivQuery's " AND".
            if (Globals.LoggedInUser.CheckRight("View All Projects"))
                UserManagerOf = "";

            QuerySubClause = jQuoteDate + jDecisionDate + CorpDivQuery + UserManagerOf;

            if (Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // Both possible endings are four characters long, "AND " from UserManagerOf or "
                // AND" from CorpDivQuery, so cutting four leaves a complete condition.
                if (Strings.InStr(QuerySubClause, " AND") > 0)
                    QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
            }

            // The non-short-circuit & evaluates both comparisons; a null field compares as empty,
            // and the free-text clause goes first when both clauses exist.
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

            // Mid from Len-5 returns the last six characters; when they are "WHERE " no filter
            // followed, so the dangling keyword is cut. Example: a 40-character text ending in
            // "WHERE " keeps its first 34 characters.
            if (Operators.CompareString(TextBox1.Text, "", false) > 0)
            {
                if (Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) == "WHERE ")
                {
                    TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
                }
            }
        }



        /// <summary>
        /// Maps the chosen DataValue to a SQL condition on QuoteDate using server date functions; a
        /// value with no branch, such as null after the selection is cleared, leaves jQuoteDate
        /// unchanged before the rebuild.
        /// </summary>
        private void OptQuoteDate_ValueChanged(object sender, EventArgs e)
        {
            if (optQuoteDate.Value as string == "Today")
            {
                // Converting GETDATE through varchar(11) drops the time of day, so this matches
                // QuoteDate values equal to today's date at midnight.
                jQuoteDate = "QuoteDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
            }
            else if (optQuoteDate.Value as string == "Yesterday")
            {
                jQuoteDate = "QuoteDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
            }
            else if (optQuoteDate.Value as string == "ThisWeek")
            {
                // Week numbers repeat every year, so the year test keeps the match within the
                // current year.
                jQuoteDate = "datepart(week, QuoteDate) = datepart(week, getdate()) and Year(QuoteDate) = year(getdate()) AND ";
            }
            else if (optQuoteDate.Value as string == "LastWeek")
            {
                jQuoteDate = "datepart(week, QuoteDate) = datepart(week, dateadd(week, -1, getdate())) and Year(QuoteDate) = year(dateadd(week, -1, getdate())) AND ";
            }
            else if (optQuoteDate.Value as string == "ThisMonth")
            {
                jQuoteDate = "month(QuoteDate) = month(getdate()) and Year(QuoteDate) = year(getdate()) AND ";
            }
            else if (optQuoteDate.Value as string == "LastMonth")
            {
                // Because dateadd works on the whole date, January steps back to December of the
                // previous year, and the year test follows it.
                jQuoteDate = "month(QuoteDate) = month(dateadd(m, -1,getdate())) and year(QuoteDate) = year(dateadd(m, -1, getdate())) AND ";

            }
            else if (optQuoteDate.Value as string == "ThisQuarter")
            {
                jQuoteDate = "datepart(quarter,QuoteDate) = datepart(quarter,getdate()) and Year(QuoteDate) = year(getdate()) AND ";
            }
            else if (optQuoteDate.Value as string == "LastQuarter")
            {
                jQuoteDate = "datepart(quarter,QuoteDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(QuoteDate) = year(dateadd(quarter,-1,getdate())) AND ";
            }
            else if (optQuoteDate.Value as string == "ThisYear")
            {
                jQuoteDate = "Year(QuoteDate) = Year(getdate()) AND ";
            }
            else if (optQuoteDate.Value as string == "LastYear")
            {
                jQuoteDate = "Year(QuoteDate) = Year(getdate()) -1 AND ";
            }
            else if (optQuoteDate.Value as string == "Last2Years")
            {
                // A rolling window that starts exactly two years before now, unlike the
                // calendar-year options.
                jQuoteDate = "QuoteDate >= dateadd(year, -2, getdate()) AND ";
            }
            else if (optQuoteDate.Value as string == "Never")
            {
                jQuoteDate = "QuoteDate is null AND ";
            } 
            else if (optQuoteDate.Value as string == "AnyTime")
            {
                jQuoteDate = "QuoteDate is not null AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same pattern as the quote-date handler, applied to DecisionDate, with forward-looking
        /// options added.
        /// </summary>
        private void OptDecisionDate_ValueChanged(object sender, EventArgs e)
        {
            if (optDecision.Value as string == "Today")
            {
                jDecisionDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
            }
            else if (optDecision.Value as string == "Yesterday")
            {
                jDecisionDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
            }
            else if (optDecision.Value as string == "Tomorrow")
            {
                jDecisionDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
            }
            else if (optDecision.Value as string == "LastWeek")
            {
                jDecisionDate = "datepart(week, DecisionDate) = datepart(week, dateadd(week, -1, getdate())) and Year(DecisionDate) = year(dateadd(week, -1, getdate())) AND ";
            }
            else if (optDecision.Value as string == "ThisWeek")
            {
                jDecisionDate = "datepart(week, DecisionDate) = datepart(week, getdate()) and Year(DecisionDate) = year(getdate()) AND ";
            }
            else if (optDecision.Value as string == "NextWeek")
            {
                jDecisionDate = "datepart(week, DecisionDate) = datepart(week, dateadd(week, 1, getdate())) and Year(DecisionDate) = year(dateadd(week, 1, getdate())) AND ";
            }
            else if (optDecision.Value as string == "ThisMonth")
            {
                jDecisionDate = "month(DecisionDate) = month(getdate()) and Year(DecisionDate) = year(getdate()) AND ";
            }
            else if (optDecision.Value as string == "LastMonth")
            {
                jDecisionDate = "month(DecisionDate) = month(dateadd(m, -1,getdate())) and year(DecisionDate) = year(dateadd(m, -1, getdate())) AND ";

            }
            else if (optDecision.Value as string == "NextMonth")
            {
                jDecisionDate = "month(DecisionDate) = month(dateadd(m, 1, getdate())) and year(decisionDate) = year(dateadd(m, 1, getdate())) AND ";
            }
            else if (optDecision.Value as string == "ThisQuarter")
            {
                jDecisionDate = "datepart(quarter,DecisionDate) = datepart(quarter,getdate()) and Year(DecisionDate) = year(getdate()) AND ";
            }
            else if (optDecision.Value as string == "LastQuarter")
            {
                jDecisionDate = "datepart(quarter,DecisionDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(DecisionDate) = year(dateadd(quarter,-1,getdate())) AND ";
            }
            else if (optDecision.Value as string == "NextQuarter")
            {
                jDecisionDate = "datepart(quarter,DecisionDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(DecisionDate) = year(dateadd(quarter,1,getdate())) AND ";
            }
            else if (optDecision.Value as string == "3Months")
            {
                // Three month-and-year pairs joined by OR for this month and the next two, wrapped
                // in parentheses so the trailing AND applies to the whole group. Example: in
                // November this covers November, December and the following January.
                jDecisionDate = "((month(DecisionDate) = Month(getdate())  and year(decisionDate)= year(getdate())) OR " + "(month(DecisionDate) = Month(dateadd(month, 1,getdate()))  and year(decisionDate)= year(dateadd(month, 1,getdate()))) OR " + "(month(DecisionDate) = Month(dateadd(month, 2,getdate()))  and year(decisionDate)= year(dateadd(month, 2,getdate())))) AND ";
            }
            else if (optDecision.Value as string == "LastYear")
            {
                jDecisionDate = "Year(DecisionDate) = Year(getdate()) -1 AND ";
            }
            else if (optDecision.Value as string == "ThisYear")
            {
                jDecisionDate = "Year(DecisionDate) = Year(getdate()) AND ";
            }
            else if (optDecision.Value as string == "NextYear")
            {
                jDecisionDate = "Year(DecisionDate) = Year(getdate()) + 1 AND ";
            }
            else if (optDecision.Value as string == "GreaterThanToday")
            {
                // Both bounds include today, so Today and Before and Today and After overlap on
                // today's date.
                jDecisionDate = "DecisionDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
            }
            else if (optDecision.Value as string == "LessThanToday")
            {
                jDecisionDate = "DecisionDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
            }

            BuildSubClause();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            clearCriteria();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Without this right nothing runs and the form stays open.
            if (!Globals.LoggedInUser.CheckRight("Analyze Projects and Jobs in Query Analyzer")) {
                XtraMessageBox.Show("You do not have sufficient rights to Perform Analysis on Projects and Jobs");
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // Strips one trailing "AND " that hand edits may leave before the text is sent on.
                if (Strings.Right(TextBox1.Text, 4) == "AND ")
                {
                    TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 4);
                }

                // Both window calls take the same arguments; the export permission is checked at
                // launch and passed along.
                if (chkPivotGrid.Checked)
                    subs.AddPivotAnalysisMDIWindow("Projected Sales", "Projected Sales Analyzer", TextBox1.Text, "ProjectionsTable", DragRecordType.Project, Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Project", RepString);
                else
                    subs.AddNewAnalysisMDIWindow("Projected Sales", "Projected Sales Analyzer", TextBox1.Text, "ProjectionsTable", DragRecordType.Project, Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Project", RepString);
                // Closing the hosting form ends the criteria step once the analysis window is
                // open.
                this.ParentForm.Close();
            }
        }
    }
}
