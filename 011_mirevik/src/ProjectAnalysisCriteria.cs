/*
 * Builds a SQL SELECT against ProjectViewV7 from the criteria set in this control, keeps the
 * running text in TextBox1, and on Run Query opens an analysis window with that text. Each
 * criteria handler stores one SQL fragment in its own private string field and then calls
 * BuildSubClause. BuildSubClause joins every fragment in a fixed order, trims the trailing
 * connector, and combines the result with QueryText (the SELECT part) and QueryTextClause (the IN
 * lists built from the checked tree nodes). The tree handler and the column chooser replace
 * QueryText, and clearCriteria resets the controls and fields. Button1_Click checks rights,
 * restricts managers to their salespeople and hands the final text to a pivot or a plain analysis
 * window.
 */
using System;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using mirevik.AnalysisOptions;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ProjectAnalysisCriteria
    {
        /// <summary>
        /// Sets up the control for the current customer and user, seeds the base query text, and
        /// unlocks TextBox1 for editing when the user holds the custom query right.
        /// </summary>
        public ProjectAnalysisCriteria()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Compares the global customer id with one fixed value. That customer gets the first
            // combo relabelled "Carrier" and filled from the carrier lists, and the second combo
            // is left as the designer set it.
            if (Functions.CustomerID == "2fX@ibn!&^89")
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
            else
            {
            }
            // The division restriction is joined into every subclause, near the end of the fixed
            // order. Because it is never empty and ends in " AND", BuildSubClause always has a
            // subclause to trim. For example, " CorporateDivisionID in (1,2) AND" becomes "
            // CorporateDivisionID in (1,2)" when it is the last fragment.
            CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND";
            // The string returned with the tree lists is kept in RepString and later passed
            // unchanged to the analysis window.
            RepString = subs.LoadDropDownLists("LoadProjectDropDownsV7", UltraTree1);
            // The trailing space lets BuildSubClause append " WHERE " without the table name
            // running into the keyword.
            QueryText = "SELECT * FROM ProjectViewV7 ";
            TextBox1.Text = "Select * from ProjectViewV7";
            // With this right the user may type SQL into TextBox1 by hand. Any later change to a
            // criterion rebuilds the box and overwrites those edits.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
            {
                TextBox1.ReadOnly = false;
            }

        }
        // Custom Query Code
        private void AxAeEntryBox1_TextChanged(object sender, EventArgs e)
        {
            // A non-null Value means a date was picked. Clearing the editor sets Value to null,
            // which empties the fragment so the upper bound drops out of the query.
            if (AxAeEntrybox1.Value is object)
            {
                // Unchecking "Is Empty" runs its handler, which rebuilds once with the old end
                // bound. The BuildSubClause call below then rebuilds with the new one.
                pChkQuoteEmpty.Checked = false;
                // The date object is converted to text and quoted. The result has the form "
                // QuoteDate <= '<date text>' AND", and the trailing AND is what BuildSubClause
                // later trims when this fragment is last.
                jQuoteEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" QuoteDate <= '", AxAeEntrybox1.Value), "' AND"));
            }
            else
            {
                jQuoteEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the quote date range, built the same way as the upper bound but with
        /// &gt;=.
        /// </summary>
        private void AxAeEntryBox9_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntryBox9.Value is object)
            {
                // This runs before jQuoteStart is assigned, so the "Is Empty" handler's reset of a
                // null test cannot wipe out the new start date.
                pChkQuoteEmpty.Checked = false;
                jQuoteStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" QuoteDate >= '", AxAeEntryBox9.Value), "' AND"));
            }
            else
            {
                jQuoteStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the decision date range. It shares pChkDecisionEmpty with the upper bound
        /// editor.
        /// </summary>
        private void AxAeEntryBox3_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox3.Value is object)
            {
                pChkDecisionEmpty.Checked = false;
                jDecisionStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" DecisionDate >= '", AxAeEntrybox3.Value), "' AND"));
            }
            else
            {
                jDecisionStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper bound of the decision date range, using &lt;= against DecisionDate.
        /// </summary>
        private void AxAeEntryBox2_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox2.Value is object)
            {
                pChkDecisionEmpty.Checked = false;
                jDecisionEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" DecisionDate <= '", AxAeEntrybox2.Value), "' AND"));
            }
            else
            {
                jDecisionEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// The approximate value filters are rebuilt on Leave, not on each change, so the query
        /// text updates only when focus leaves the currency editor.
        /// </summary>
        private void AxAeEntryBox7_Leave(object sender, EventArgs e)
        {
            if (AxAeEntrybox7.ValueObject is object)
            {
                // The numeric value goes in without quotes. For example, 5000 gives " ApproxValue
                // >= 5000 AND".
                jApproxValStart = " ApproxValue >= " + AxAeEntrybox7.Value.ToString() + " AND";
            }
            else
            {
                jApproxValStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper approximate value bound, built when focus leaves the second currency editor.
        /// </summary>
        private void AxAeEntryBox6_Leave(object sender, EventArgs e)
        {
            if (AxAeEntryBox6.ValueObject is object)
            {
                jApproxValEnd = " ApproxValue <= " + AxAeEntryBox6.Value.ToString() + " AND";
            }
            else
            {
                jApproxValEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the job book date range. A value here clears the booking "Is Empty" box
        /// first.
        /// </summary>
        private void AxAeEntryBox16_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox16.Value is object)
            {
                pCheckBookingEmpty.Checked = false;
                jBookingStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" JobBookDate >= '", AxAeEntrybox16.Value), "' AND"));
            }
            else
            {
                jBookingStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper book date bound. This handler quotes the editor's display Text, not Value as the
        /// quote and decision handlers do.
        /// </summary>
        private void AxAeEntryBox15_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox15.Value is object)
            {
                pCheckBookingEmpty.Checked = false;
                jBookingEnd = " JobBookDate <= '" + AxAeEntrybox15.Text + "' AND";
            }
            else
            {
                jBookingEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// From here on, the invoice, ship, install and complete ranges all quote the editor's
        /// display Text inside single quotes. Each one clears its own "Is Empty" box first.
        /// </summary>
        private void AxAeEntryBox14_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox14.Value is object)
            {
                pChkInvoiceEmpty.Checked = false;
                jInvoiceStart = " InvoiceDate >= '" + AxAeEntrybox14.Text + "' AND";
            }
            else
            {
                jInvoiceStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper bound of the invoice date range.
        /// </summary>
        private void AxAeEntryBox13_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox13.Value is object)
            {
                pChkInvoiceEmpty.Checked = false;
                jInvoiceEnd = " InvoiceDate <= '" + AxAeEntrybox13.Text + "' AND";
            }
            else
            {
                jInvoiceEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the requested ship date range. It pairs with pChkShipEmpty.
        /// </summary>
        private void AxAeEntryBox12_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox12.Value is object)
            {
                pChkShipEmpty.Checked = false;
                jRShipStart = " RequestedShip >= '" + AxAeEntrybox12.Text + "' AND";
            }
            else
            {
                jRShipStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper bound of the requested ship date range.
        /// </summary>
        private void AxAeEntryBox11_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox11.Value is object)
            {
                pChkShipEmpty.Checked = false;
                jRShipEnd = " RequestedShip <= '" + AxAeEntrybox11.Text + "' AND";
            }
            else
            {
                jRShipEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the requested install start range.
        /// </summary>
        private void AxAeEntryBox10_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox10.Value is object)
            {
                pChkInstallEmpty.Checked = false;
                jRInstallStart = " RequestedInstallStart >= '" + AxAeEntrybox10.Text + "' AND";
            }
            else
            {
                jRInstallStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper bound of the requested install start range.
        /// </summary>
        private void AxAeEntryBox8_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox8.Value is object)
            {
                pChkInstallEmpty.Checked = false;
                jRInstallEnd = " RequestedInstallStart <= '" + AxAeEntrybox8.Text + "' AND";
            }
            else
            {
                jRInstallEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the requested complete range.
        /// </summary>
        private void AxAeEntryBox33_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox33.Value is object)
            {
                pChkCompleteEmpty.Checked = false;
                jRCompleteStart = " RequestedComplete >= '" + AxAeEntrybox33.Text + "' AND";
            }
            else
            {
                jRCompleteStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper bound of the requested complete range.
        /// </summary>
        private void AxAeEntryBox32_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox32.Value is object)
            {
                pChkCompleteEmpty.Checked = false;
                jRCompleteEnd = " RequestedComplete <= '" + AxAeEntrybox32.Text + "' AND";
            }
            else
            {
                jRCompleteEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Central rebuild, called by every handler. It recomputes the status group and the combo
        /// filters, joins all stored fragments into QuerySubClause, and trims the final " AND". It
        /// then writes QueryText plus the tree clause and subclause into TextBox1. The method is
        /// idempotent over the fields, so calling it several times in a row, as cascading check
        /// changes do, is harmless.
        /// </summary>
        private void BuildSubClause()
        {
            // InStr returns 0 when "WHERE" is absent, so " WHERE " is added only once. A QueryText
            // already reset by the tree handler carries its own WHERE and is left alone.
            if (Strings.InStr(QueryText, "WHERE", CompareMethod.Binary) == 0)
            {
                QueryText = QueryText + " WHERE ";
            }

            // validate CustomerType Data
            jExternalType = "";
            // Each checked status box adds a parenthesized group ending in " OR ". The cancelled
            // test goes inside the group only while jIncludeCancelled is empty, and it follows
            // chkCancelled. For example, Opportunities with Cancelled unchecked gives " (jobnumber
            // = '' and cancelled = 0 and completed = 0) OR ".
            if (chkOpportunities.Checked)
            {
                jExternalType = Conversions.ToString(jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" (jobnumber = '' and ", Interaction.IIf(string.IsNullOrEmpty(jIncludeCancelled), Operators.ConcatenateObject("cancelled = ", Interaction.IIf(chkCancelled.Checked, "1 and ", "0 and ")), "")), "completed = 0) OR "));
            }

            // Booked means a job number exists, a book date is set, and there is no invoice date
            // yet.
            if (chkBooked.Checked)
            {
                jExternalType = Conversions.ToString(jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" (jobnumber > '' and ", Interaction.IIf(string.IsNullOrEmpty(jIncludeCancelled), Operators.ConcatenateObject("cancelled = ", Interaction.IIf(chkCancelled.Checked, "1 and ", "0 and ")), "")), "Jobbookdate is not null and invoiceDate is null and completed = 0) OR "));
            }

            // Invoiced differs from Booked only in requiring an invoice date.
            if (chkInvoiced.Checked)
            {
                jExternalType = Conversions.ToString(jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" (jobnumber > '' and ", Interaction.IIf(string.IsNullOrEmpty(jIncludeCancelled), Operators.ConcatenateObject("cancelled = ", Interaction.IIf(chkCancelled.Checked, "1 and ", "0 and ")), "")), "Jobbookdate is not null and invoiceDate is not null and completed = 0) OR "));
            }

            // Completed adds no cancelled test.
            if (chkCompleted.Checked)
            {
                jExternalType += " (completed = 1) OR ";
            }

            // jIncludeCancelled is set here only when no status box is checked. When a status box
            // is checked, the field keeps whatever it held before, such as the value set by
            // CheckBox2.
            if (string.IsNullOrEmpty(jExternalType) & chkCancelled.Checked)
            {
                jIncludeCancelled = " Cancelled = 1 AND ";
            }
            else if (string.IsNullOrEmpty(jExternalType) & chkCancelled.Checked == false)
            {
                jIncludeCancelled = " Cancelled = 0 AND";
            }

            // remove the last set of OR or AND
            if (Operators.CompareString(jExternalType, "", false) > 0)
            {
                // Drops the last four characters, the trailing " OR ", and wraps the groups in
                // parentheses. For example, " (completed = 1) OR " becomes " ( (completed = 1))
                // AND ".
                jExternalType = " (" + Strings.Mid(jExternalType, 1, Strings.Len(jExternalType) - 4) + ") AND ";
            }

            // The combo value is compared as an object with 0. An empty combo contributes nothing,
            // and a positive id adds an equality test such as " FurnitureDealerID = 12 AND ".
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TextComboBox1.Value, 0, false)))
            {
                jExternalType = Conversions.ToString(jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" FurnitureDealerID = ", TextComboBox1.Value), " AND "));
            }

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TextComboBox2.Value, 0, false)))
            {
                jExternalType = Conversions.ToString(jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" ArchitectID = ", TextComboBox2.Value), " AND "));
            }

            // The order here is fixed, and only the last non-empty fragment loses its connector.
            // CorpDivQuery and CurrReceivables come last and end in " AND" with no trailing space,
            // which is what the four-character trim below expects.
            QuerySubClause = jCreateDate + jDecisionDate + jJobBookDate + jQuoteDate + jImpComplete + jQuoteStart + jInvoiceDate + jQuoteEnd + jDecisionStart + jDecisionEnd + jApproxValStart + jApproxValEnd + jCreatedStart + jCreatedEnd + jBookingStart + jBookingEnd + jInvoiceStart + jInvoiceEnd + jRShipStart + jRShipEnd + jRInstallStart + jRInstallEnd + jRCompleteStart + jRCompleteEnd + jIncludeCancelled + jIncludeInstall + jCOCH + jGSA + jBid + jProjectsOnly + jJobsOnly + jExternalType + CorpDivQuery + CurrReceivables;

            if (CheckBox2.Checked)
            {
                // Including cancelled rows removes every cancelled test, but only in these exact
                // spellings. A new cancelled fragment must match one of them to be removed.
                QuerySubClause = QuerySubClause.Replace("Cancelled = 0 and ", "").Replace("Cancelled = 1 and ", "").Replace("Cancelled = 0 AND ", "").Replace("Cancelled = 1 AND ", "").Replace("cancelled = 0 and ", "").Replace("cancelled = 1 and ", "").Replace("cancelled = 0 AND ", "").Replace("cancelled = 1 AND ", "");
            }

            if (Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // Removes the last four characters, the " AND" of the final fragment. The
                // subclause always contains " AND" because CorpDivQuery is always present.
                if (Strings.InStr(QuerySubClause, " AND", CompareMethod.Binary) > 0)
                    QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
            }

            // end Custom Query Code

            if (Operators.CompareString(QueryTextClause, "", false) > 0 & Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // When both the tree clause and the subclause exist they are joined with AND.
                // Otherwise whichever one exists follows QueryText directly.
                TextBox1.Text = QueryText + QueryTextClause + " AND " + QuerySubClause;
            }
            else if (Operators.CompareString(QueryTextClause, "", false) > 0)
            {
                TextBox1.Text = QueryText + QueryTextClause;
            }
            else
            {
                TextBox1.Text = QueryText + QuerySubClause;
            }

            if (Operators.CompareString(TextBox1.Text, "", false) > 0)
            {
                // Mid is 1-based, so starting at length minus 5 yields the last six characters. A
                // text ending in "WHERE " with nothing after it has that dangling keyword cut off.
                if (Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) == "WHERE ")
                {
                    TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
                }
            }
        }

        /// <summary>
        /// The IN-list conditions from the checked tree nodes, without a leading WHERE and without
        /// a trailing AND. The tree handler sets it and clearCriteria empties it.
        /// </summary>
        public string QueryTextClause
        {
            get
            {
                return _QueryTextClause;
            }

            set
            {
                _QueryTextClause = value;
            }
        }

        /// <summary>
        /// The SELECT part of the query. It is replaced by the tree handler, the column chooser and
        /// clearCriteria, and BuildSubClause may append " WHERE " to it.
        /// </summary>
        public string QueryText
        {
            get
            {
                return _queryText;
            }

            set
            {
                _queryText = value;
            }
        }

        /// <summary>
        /// The joined criteria fragments after trimming. BuildSubClause recomputes it on every
        /// call, so assigning it from outside lasts only until the next rebuild.
        /// </summary>
        public string QuerySubClause
        {
            get
            {
                return _QuerySubClause;
            }

            set
            {
                _QuerySubClause = value;
            }
        }

        /// <summary>
        /// Each j-field holds one SQL fragment ending in a connector, or empty for no condition.
        /// Fields never assigned are null, which C# string concatenation treats as empty.
        /// </summary>
        private string CorpDivQuery, jQuoteStart, jQuoteEnd, jDecisionStart, jDecisionEnd, jApproxValStart, jApproxValEnd, jCreatedStart, jCreatedEnd, jBookingStart, jBookingEnd, jInvoiceStart, jInvoiceEnd, jRShipStart, jRShipEnd, jRInstallStart, jRInstallEnd, jRCompleteStart, jRCompleteEnd, jIncludeCancelled, jIncludeInstall, jCOCH, jGSA, jBid, jProjectsOnly, jJobsOnly, jExternalType, jactionCompleteStart, jactionCompleteEnd;
        private bool jactionEmpty;
        /// <summary>
        /// The j-fields here hold the relative date fragments from the option sets. They end in
        /// "AND " with a trailing space and are never last in the join.
        /// </summary>
        private string jCreateDate, jDecisionDate, jJobBookDate, jInvoiceDate, jImpComplete, jQuoteDate, _queryText, _QuerySubClause, _QueryTextClause, jCancelled, RepString, CurrReceivables;

        /// <summary>
        /// Resets every criterion. Setting the editors and check boxes raises their change
        /// handlers, so BuildSubClause runs many times during this method.
        /// </summary>
        public void clearCriteria()
        {
            // Answering Yes also drops any column list picked in the chooser. Answering No keeps
            // QueryText as it is.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to reset your field selection to be all columns as well?", "Reset Selected Columns", MessageBoxButtons.YesNo) == DialogResult.Yes)
                QueryText = "SELECT * FROM ProjectViewV7 ";
            AxAeEntrybox1.Value = null;
            AxAeEntryBox9.Value = null;
            AxAeEntrybox3.Value = null;
            AxAeEntrybox2.Value = null;
            // The currency editors go to zero, not null. Their fragments are rebuilt only when
            // focus leaves the editor.
            AxAeEntrybox7.Value = decimal.Zero;
            AxAeEntryBox6.Value = decimal.Zero;
            AxAeEntrybox5.Value = null;
            AxAeEntrybox4.Value = null;
            AxAeEntrybox16.Value = null;
            AxAeEntrybox15.Value = null;
            AxAeEntrybox14.Value = null;
            AxAeEntrybox13.Value = null;
            AxAeEntrybox12.Value = null;
            AxAeEntrybox11.Value = null;
            AxAeEntrybox10.Value = null;
            AxAeEntrybox8.Value = null;
            AxAeEntrybox33.Value = null;
            AxAeEntrybox32.Value = null;
            CheckBox2.CheckState = CheckState.Unchecked;
            CheckBox4.CheckState = CheckState.Unchecked;
            chkBid.CheckState = CheckState.Unchecked;
            chkOpportunities.CheckState = CheckState.Unchecked;
            chkBooked.CheckState = CheckState.Unchecked;
            chkInvoiced.CheckState = CheckState.Unchecked;
            chkCompleted.CheckState = CheckState.Unchecked;
            chkHasReceivables.CheckState = CheckState.Unchecked;
            chkImp.CheckState = CheckState.Unchecked;
            chkCancelled.CheckState = CheckState.Unchecked;
            CheckBox3.CheckState = CheckState.Unchecked;
            pChkQuoteEmpty.Checked = false;
            pCheckBookingEmpty.Checked = false;
            pChkCompleteEmpty.Checked = false;
            pChkCreateDateEmpty.Checked = false;
            pChkDecisionEmpty.Checked = false;
            pChkInstallEmpty.Checked = false;
            pChkInvoiceEmpty.Checked = false;
            pCheckBookingEmpty.Checked = false;
            // The option set handlers have no case for an empty value. Clearing the selection
            // therefore leaves their fragments in place, which is why they are emptied explicitly
            // below.
            OptBookDate.CheckedIndex = -1;
            OptCreated.CheckedIndex = -1;
            optDecision.CheckedIndex = -1;
            optFinalInvoice.CheckedIndex = -1;
            optImpCompleted.CheckedIndex = -1;
            optQuoteDate.CheckedIndex = -1;
            // This is set before the clauses are cleared, so the box shows the bare SELECT (plus
            // any WHERE already added) until the next rebuild.
            TextBox1.Text = QueryText;
            QueryTextClause = "";
            QuerySubClause = "";
            jJobBookDate = "";
            jCreateDate = "";
            jDecisionDate = "";
            jInvoiceDate = "";
            jImpComplete = "";
            jQuoteDate = "";
            // Reloads the tree lists and refreshes RepString.
            RepString = subs.LoadDropDownLists("LoadProjectDropDownsV7", UltraTree1);
        }

        /// <summary>
        /// A checked box stores " Cancelled = 0 AND". CheckBox2_CheckedChanged also runs for the
        /// same click and disables chkCancelled.
        /// </summary>
        private void CheckBox2_CheckStateChanged(object sender, EventArgs e)
        {
            if (CheckBox2.CheckState == CheckState.Unchecked)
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
        /// Only a fully Checked state adds the installation filter. Unchecked and indeterminate
        /// both clear it.
        /// </summary>
        private void ChkImp_CheckStateChanged(object sender, EventArgs e)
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
        /// Adds the credit hold filter while checked.
        /// </summary>
        private void CheckBox3_CheckStateChanged(object sender, EventArgs e)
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
        /// Adds the GSA flag filter while checked.
        /// </summary>
        private void CheckBox4_CheckStateChanged(object sender, EventArgs e)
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
        /// The Bid filter keeps only rows that have a bid due date.
        /// </summary>
        private void chkBid_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBid.CheckState == CheckState.Checked)
            {
                jBid = " BidDueDate is not null AND";
            }
            else
            {
                jBid = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the create date range. It quotes the Value object like the quote and
        /// decision handlers do.
        /// </summary>
        private void AxAeEntryBox5_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox5.Value is object)
            {
                pChkCreateDateEmpty.Checked = false;
                jCreatedStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate >= '", AxAeEntrybox5.Value), "' AND"));
            }
            else
            {
                jCreatedStart = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Upper bound of the create date range.
        /// </summary>
        private void AxAeEntryBox4_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox4.Value is object)
            {
                pChkCreateDateEmpty.Checked = false;
                jCreatedEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate <= '", AxAeEntrybox4.Value), "' AND"));
            }
            else
            {
                jCreatedEnd = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Fills both combos after the constructor has run, so the labels set here replace any text
        /// the constructor gave them.
        /// </summary>
        private void ProjectAnalysisCriteria_Load(object sender, EventArgs e)
        {
            // Type 1 loads architect and furniture dealer lists. Every other type loads associate
            // lists and relabels both combos.
            if (em7User.CurrentUser.CustomizationType == 1) // This is an Architect-Furn Customer, otherwise it's an associate customer. 
            {
                ddlists.LoadArchFurnListsInfra(TextComboBox1, TextComboBox2);
            }
            else
            {
                ddlists.LoadAssociateListsInfra(TextComboBox1, TextComboBox2);
                Label146.Text = "Associate 1";
                Label147.Text = "Associate 2";
            }
        }

        /// <summary>
        /// Checking "Is Empty" first clears both date editors. Their handlers then empty the range
        /// fragments, and only after that is the null test stored. In the reverse order the end
        /// editor's handler would not touch it, but the start editor's would erase the null test.
        /// </summary>
        private void pChkQuoteEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkQuoteEmpty.Checked == true)
            {
                AxAeEntrybox1.Text = "";
                AxAeEntryBox9.Text = "";
                jQuoteEnd = "";
                // The null test is kept in the start field so the range and the null test can
                // never both be active.
                jQuoteStart = " QuoteDate Is Null AND ";
            }
            else if (jQuoteStart == " QuoteDate Is Null AND ")
                jQuoteStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern as the quote date box: clear both decision editors, then store the null
        /// test in jDecisionStart.
        /// </summary>
        private void pChkDecisionEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkDecisionEmpty.Checked == true)
            {
                AxAeEntrybox3.Text = "";
                AxAeEntrybox2.Text = "";
                jDecisionEnd = "";
                jDecisionStart = " DecisionDate Is Null AND ";
            }
            else if (jDecisionStart == " DecisionDate Is Null AND ")
                jDecisionStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the create date range. The null test is kept in jCreatedStart.
        /// </summary>
        private void pChkCreateDateEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkCreateDateEmpty.Checked == true)
            {
                AxAeEntrybox4.Text = "";
                AxAeEntrybox5.Text = "";
                jCreatedEnd = "";
                jCreatedStart = " CreateDate Is Null AND ";
            }
            else if (jCreatedStart == " CreateDate Is Null AND ")
                jCreatedStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the job book date range. The null test is kept in jBookingStart.
        /// </summary>
        private void pCheckBookingEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pCheckBookingEmpty.Checked == true)
            {
                AxAeEntrybox16.Text = "";
                AxAeEntrybox15.Text = "";
                jBookingEnd = "";
                jBookingStart = " JobBookDate Is Null AND ";
            }
            else if (jBookingStart == " JobBookDate Is Null AND ")
                jBookingStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the invoice date range. The null test is kept in jInvoiceStart.
        /// </summary>
        private void pChkInvoiceEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkInvoiceEmpty.Checked == true)
            {
                AxAeEntrybox14.Text = "";
                AxAeEntrybox13.Text = "";
                jInvoiceEnd = "";
                jInvoiceStart = " InvoiceDate Is Null AND ";
            }
            else if (jInvoiceStart == " InvoiceDate Is Null AND ")
                jInvoiceStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the requested ship range. The null test is kept in jRShipStart.
        /// </summary>
        private void pChkShipEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkShipEmpty.Checked == true)
            {
                AxAeEntrybox11.Text = "";
                AxAeEntrybox12.Text = "";
                jRShipEnd = "";
                jRShipStart = " RequestedShip Is Null AND ";
            }
            else if (jRShipStart == " RequestedShip Is Null AND ")
                jRShipStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the requested install start range. The null test is kept in
        /// jRInstallStart.
        /// </summary>
        private void pChkInstallEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkInstallEmpty.Checked == true)
            {
                AxAeEntrybox10.Text = "";
                AxAeEntrybox8.Text = "";
                jRInstallEnd = "";
                jRInstallStart = " RequestedInstallStart Is Null AND ";
            }
            else if (jRInstallStart == " RequestedInstallStart Is Null AND ")
                jRInstallStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern for the requested complete range. The null test is kept in jRCompleteStart.
        /// </summary>
        private void pChkCompleteEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkCompleteEmpty.Checked == true)
            {
                AxAeEntrybox33.Text = "";
                AxAeEntrybox32.Text = "";
                jRCompleteEnd = "";
                jRCompleteStart = " RequestedComplete Is Null AND ";
            }
            else if (jRCompleteStart == " RequestedComplete Is Null AND ")
                jRCompleteStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Runs the query shown in TextBox1. The user needs either View All Projects or the
        /// analyzer right, otherwise a message is shown and nothing runs.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
            {
                if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Analyze Projects and Jobs in Query Analyzer"))
                {
                    Interaction.MsgBox("You do not have sufficient rights to Perform Analysis on Projects and Jobs", MsgBoxStyle.OkOnly);
                    return;
                }
            }

            // When the text holds both cancelled values or a group ending in "cancelled = 1)",
            // every "Cancelled = 0 AND" is removed so the filters do not exclude each other.
            if (Strings.InStr(TextBox1.Text, "Cancelled = 0 OR Cancelled = 1", CompareMethod.Binary) > 0)
            {
                TextBox1.Text = Strings.Replace(TextBox1.Text, "Cancelled = 0 AND", "", 1, -1, CompareMethod.Binary);
            }

            if (Strings.InStr(TextBox1.Text, "cancelled = 1)", CompareMethod.Binary) > 0)
            {
                TextBox1.Text = Strings.Replace(TextBox1.Text, "Cancelled = 0 AND", "", 1, -1, CompareMethod.Binary);
            }

            Cursor = Cursors.WaitCursor;
            // The text is captured before the manager filter is added. The WHERE check below then
            // looks only at the user's criteria.
            string cNonHardCodedCorpDivQuery = TextBox1.Text;

            if (Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 4) == "AND ")
            {
                TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 4);
            }

            // Users without View All who manage others are limited by a subquery to the
            // salespeople they manage. Users who manage no one get no extra filter here.
            bool bViewAll = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects");
            if (!bViewAll)
            {
                if (em7User.CurrentUser.ManagerOfString.Length > 0)
                {
                    // Uses WHERE when the query has no WHERE yet and AND otherwise. For example,
                    // "SELECT * FROM ProjectViewV7 " gains " WHERE Salesperson IN (...)".
                    if (Strings.InStr(cNonHardCodedCorpDivQuery, "WHERE", CompareMethod.Binary) == 0)
                    {
                        TextBox1.Text += " WHERE Salesperson IN (Select salesperson from usermanagerof where userid = " + em7User.CurrentUser.UserID.ToString() + " and manage = 1)";  // Manager is only allowed to see records for the person(s) they manage.
                    }
                    else
                    {
                        TextBox1.Text += " AND Salesperson IN (Select salesperson from usermanagerof where userid = " + em7User.CurrentUser.UserID.ToString() + " and manage = 1)";  // Manager is only allowed to see records for the person(s) they manage.
                    }
                }
            }
            // The pivot and plain windows receive the same arguments, including the export right
            // and RepString.
            if (chkPivotGrid.Checked)
                subs.AddPivotAnalysisMDIWindow("Project / Job Analysis", "New Project / Job Analysis", TextBox1.Text, "ProjectAnalysisTable", DragRecordType.Project, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Project", RepString);
            else
                subs.AddNewAnalysisMDIWindow("Project / Job Analysis", "New Project / Job Analysis", TextBox1.Text, "ProjectAnalysisTable", DragRecordType.Project, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Project", RepString);
            // Closes the hosting form after the window opens, so this control must be placed on a
            // form.
            ParentForm.Close();
        }

        /// <summary>
        /// Rebuilds the tree clause from scratch on every check change, walking each top-level
        /// group and its checked children.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            QueryTextClause = "";
            // Resets QueryText to all columns with WHERE already present, which also discards any
            // column choice from the chooser.
            QueryText = "SELECT * FROM ProjectViewV7 WHERE ";
            foreach (UltraTreeNode oNode in UltraTree1.Nodes)
            {
                string SubQueryString = "";
                foreach (UltraTreeNode oSubNode in oNode.Nodes)
                {
                    if (oSubNode.CheckedState == CheckState.Checked)
                    {
                        // Single quotes in node text are doubled for SQL. For example, O'Brien
                        // becomes 'O''Brien', and the trailing comma is trimmed when the list is
                        // used.
                        SubQueryString = SubQueryString + "'" + Strings.Replace(oSubNode.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
                    }
                }

                if (!string.IsNullOrEmpty(SubQueryString))
                {
                    // The group's caption selects the view column. A group with an unlisted
                    // caption adds nothing even when children are checked.
                    switch ((oNode.Text ?? ""))
                    {
                        case "Company Types":
                            {
                                QueryTextClause = QueryTextClause + " CompanyType IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Contract Types":
                            {
                                QueryTextClause = QueryTextClause + " ContractType IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Market Types":
                            {
                                QueryTextClause = QueryTextClause + " MarketType IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Company Statuses":
                            {
                                QueryTextClause = QueryTextClause + " Status IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Number of Employees":
                            {
                                QueryTextClause = QueryTextClause + " Number_of_Employees IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Order Types":
                            {
                                QueryTextClause = QueryTextClause + " OrderType IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Project Probabilities":
                            {
                                QueryTextClause = QueryTextClause + " Probability IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Project Statuses":
                            {
                                QueryTextClause = QueryTextClause + " ProjectStatus IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Project Types":
                            {
                                QueryTextClause = QueryTextClause + " ProjectType IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Referred By":
                            {
                                QueryTextClause = QueryTextClause + " ReferredBy IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Sales Divisions":
                            {
                                QueryTextClause = QueryTextClause + " Division IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Sales Territories":
                            {
                                QueryTextClause = QueryTextClause + " SalesTerritory IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Salespeople":
                            {
                                QueryTextClause = QueryTextClause + " Salesperson IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Ship Via":
                            {
                                QueryTextClause = QueryTextClause + " ShipVia IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Terms of Sale":
                            {
                                QueryTextClause = QueryTextClause + " TermsofSales IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }

                        case "Project Managers":
                            {
                                QueryTextClause = QueryTextClause + " ProjectManager IN (" + SubQueryString.TrimEnd(',') + ") AND";
                                break;
                            }
                    }
                }
            }

            // Drops the final " AND". For example, " Status IN ('A') AND MarketType IN ('B') AND"
            // becomes " Status IN ('A') AND MarketType IN ('B')".
            if (Strings.InStr(QueryTextClause, " AND", CompareMethod.Binary) > 0)
            {
                QueryTextClause = Strings.Mid(QueryTextClause, 1, Strings.Len(QueryTextClause) - 4);
            }

            BuildSubClause();
        }

        /// <summary>
        /// The four status boxes and Cancelled are mutually exclusive. Unchecking the others raises
        /// their handlers, and each of those rebuilds before this rebuild runs.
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
        /// Checking Booked Jobs unchecks the other statuses and Cancelled.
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
        /// Checking Invoiced unchecks the other statuses and Cancelled.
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
        /// Checking Completed unchecks the other statuses and Cancelled.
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
        /// This fragment is joined last, after CorpDivQuery, so it ends in " AND" with no trailing
        /// space for the final trim.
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
        /// The cancelled flag is read directly inside BuildSubClause, so a rebuild is all this
        /// handler needs.
        /// </summary>
        private void chkCancelled_CheckedChanged(object sender, EventArgs e)
        {
            BuildSubClause();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            clearCriteria();
        }

        /// <summary>
        /// Maps the chosen period to a condition on CreateDate. A value with no case, such as an
        /// empty selection, leaves the previous fragment unchanged.
        /// </summary>
        private void OptCreated_ValueChanged(object sender, EventArgs e)
        {
            switch (Conversions.ToString(OptCreated.Value))
            {
                case "Today":
                    {
                        // The double CONVERT through varchar(11) strips the time, so both sides
                        // compare as whole days.
                        jCreateDate = "CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        jCreateDate = "CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        // The week number alone repeats every year, so the year is compared as
                        // well.
                        jCreateDate = "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        jCreateDate = "datepart(week, CreateDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(CreateDate) = year(dateadd(wk, -1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        jCreateDate = "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        jCreateDate = "month(CreateDate) = month(dateadd(m, -1,getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        jCreateDate = "datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        jCreateDate = "datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        jCreateDate = "Year(CreateDate) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        // LastYear subtracts one from the current year. For example, if the
                        // current year were 2024, this would match CreateDate years equal to 2023.
                        jCreateDate = "Year(CreateDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        // This is a rolling window from exactly two years before now, not two
                        // calendar years.
                        jCreateDate = "CreateDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Maps the chosen period to a condition on DecisionDate, including future periods. The
        /// list item "Yesterday" has no case here, so choosing it keeps the previous fragment.
        /// </summary>
        private void optDecision_ValueChanged(object sender, EventArgs e)
        {
            switch (Conversions.ToString(optDecision.Value))
            {
                case "Today":
                    {
                        // Here DecisionDate itself is compared with today's midnight, without
                        // stripping its time.
                        jDecisionDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Tomorrow":
                    {
                        jDecisionDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        jDecisionDate = "datepart(week, DecisionDate) = datepart(week, getdate()) and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "NextWeek":
                    {
                        jDecisionDate = "datepart(week, DecisionDate) = datepart(week, dateadd(week,1,getdate())) and Year(DecisionDate) = year(dateadd(week,1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        jDecisionDate = "month(DecisionDate) = month(getdate()) and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        jDecisionDate = "month(DecisionDate) = month(dateadd(m, -1,getdate())) and year(DecisionDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "NextMonth":
                    {
                        jDecisionDate = "month(DecisionDate) = Month(dateadd(m,1,getdate())) and year(decisionDate)= year(dateadd(m,1,getdate())) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        jDecisionDate = "Year(DecisionDate) = Year(dateadd(year,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        jDecisionDate = "Year(DecisionDate) = Year(getdate()) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        jDecisionDate = "datepart(quarter,DecisionDate) = datepart(quarter,getdate()) and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "NextQuarter":
                    {
                        jDecisionDate = "datepart(quarter,DecisionDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(DecisionDate) = year(dateadd(quarter,1,getdate())) AND ";
                        break;
                    }

                case "NextYear":
                    {
                        jDecisionDate = "Year(DecisionDate) = Year(getdate()) + 1 AND ";
                        break;
                    }

                case "GreaterThanToday":
                    {
                        // "Today and After" and "Today and Before" both include today's midnight
                        // value.
                        jDecisionDate = "DecisionDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "LessThanToday":
                    {
                        jDecisionDate = "DecisionDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Maps the chosen period to a condition on QuoteDate. Never and AnyTime become null and
        /// not-null tests.
        /// </summary>
        private void optQuoteDate_ValueChanged(object sender, EventArgs e)
        {
            switch (Conversions.ToString(optQuoteDate.Value))
            {
                case "Today":
                    {
                        jQuoteDate = "CONVERT (datetime, CONVERT (varchar(11),QuoteDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        jQuoteDate = "QuoteDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        jQuoteDate = "datepart(week, QuoteDate) = datepart(week, getdate()) and Year(QuoteDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        jQuoteDate = "datepart(week, QuoteDate) = datepart(week, dateadd(week,-1,getdate())) and Year(QuoteDate) = year(dateadd(week,-1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        jQuoteDate = "month(QuoteDate) = month(getdate()) and Year(QuoteDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        jQuoteDate = "month(QuoteDate) = month(dateadd(m, -1,getdate())) and year(QuoteDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        jQuoteDate = "datepart(quarter,QuoteDate) = datepart(quarter,getdate()) and Year(QuoteDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        jQuoteDate = "datepart(quarter,QuoteDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(QuoteDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        jQuoteDate = "Year(QuoteDate) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        jQuoteDate = "Year(QuoteDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        jQuoteDate = "QuoteDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case "Never":
                    {
                        jQuoteDate = "QuoteDate is null AND ";
                        break;
                    }

                case "AnyTime":
                    {
                        jQuoteDate = "QuoteDate is not null AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Maps the chosen period to a condition on JobBookDate, with the same set of cases as the
        /// quote date option set.
        /// </summary>
        private void OptBookDate_ValueChanged(object sender, EventArgs e)
        {
            switch (Conversions.ToString(OptBookDate.Value))
            {
                case "Today":
                    {
                        jJobBookDate = "JobBookDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        jJobBookDate = "JobBookDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        jJobBookDate = "datepart(week, JobBookDate) = datepart(week, getdate()) and Year(JobBookDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        jJobBookDate = "datepart(week, JobBookDate) = datepart(week, dateadd(week,-1,getdate())) and Year(JobBookDate) = year(dateadd(week,-1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        jJobBookDate = "month(JobBookDate) = month(getdate()) and Year(JobBookDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        jJobBookDate = "month(JobBookDate) = month(dateadd(m, -1,getdate())) and year(JobBookDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        jJobBookDate = "datepart(quarter,JobBookDate) = datepart(quarter,getdate()) and Year(JobBookDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        jJobBookDate = "datepart(quarter,JobBookDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(JobBookDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        jJobBookDate = "Year(JobBookDate) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        jJobBookDate = "Year(JobBookDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        jJobBookDate = "JobBookDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case "AnyTime":
                    {
                        jJobBookDate = "JobBookDate is not null AND ";
                        break;
                    }

                case "Never":
                    {
                        jJobBookDate = "JobBookDate is null AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Maps the chosen period to a condition on InvoiceDate for the Last Final Invoice option
        /// set.
        /// </summary>
        private void optFinalInvoice_ValueChanged(object sender, EventArgs e)
        {
            switch (Conversions.ToString(optFinalInvoice.Value))
            {
                case "Today":
                    {
                        jInvoiceDate = "InvoiceDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        jInvoiceDate = "InvoiceDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        jInvoiceDate = "datepart(week, InvoiceDate) = datepart(week, getdate()) and Year(InvoiceDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        jInvoiceDate = "datepart(week, InvoiceDate) = datepart(week, dateadd(week,-1,getdate())) and Year(InvoiceDate) = year(dateadd(week,-1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        jInvoiceDate = "month(InvoiceDate) = month(getdate()) and Year(InvoiceDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        jInvoiceDate = "month(InvoiceDate) = month(dateadd(m, -1,getdate())) and year(InvoiceDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        jInvoiceDate = "datepart(quarter,InvoiceDate) = datepart(quarter,getdate()) and Year(InvoiceDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        jInvoiceDate = "datepart(quarter,InvoiceDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(InvoiceDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        jInvoiceDate = "Year(InvoiceDate) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        jInvoiceDate = "Year(InvoiceDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        jInvoiceDate = "InvoiceDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case "AnyTime":
                    {
                        jInvoiceDate = "InvoiceDate is not null AND ";
                        break;
                    }

                case "Never":
                    {
                        jInvoiceDate = "InvoiceDate is null AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Maps the chosen period to a condition on InstallationCompletedOn.
        /// </summary>
        private void optImpCompleted_ValueChanged(object sender, EventArgs e)
        {
            switch (Conversions.ToString(optImpCompleted.Value))
            {
                case "Today":
                    {
                        jImpComplete = "InstallationCompletedOn = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        jImpComplete = "InstallationCompletedOn = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        jImpComplete = "datepart(week, InstallationCompletedOn) = datepart(week, getdate()) and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        jImpComplete = "datepart(week, InstallationCompletedOn) = datepart(week, dateadd(week,-1,getdate())) and Year(InstallationCompletedOn) = year(dateadd(week,-1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        jImpComplete = "month(InstallationCompletedOn) = month(getdate()) and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        jImpComplete = "month(InstallationCompletedOn) = month(dateadd(m, -1,getdate())) and year(InstallationCompletedOn) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        jImpComplete = "datepart(quarter,InstallationCompletedOn) = datepart(quarter,getdate()) and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        jImpComplete = "datepart(quarter,InstallationCompletedOn) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(InstallationCompletedOn) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        jImpComplete = "Year(InstallationCompletedOn) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        jImpComplete = "Year(InstallationCompletedOn) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        jImpComplete = "InstallationCompletedOn >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case "AnyTime":
                    {
                        jImpComplete = "InstallationCompletedOn is not null AND ";
                        break;
                    }

                case "Never":
                    {
                        jImpComplete = "InstallationCompletedOn is null AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        /// <summary>
        /// Including cancelled rows makes the Cancelled status box meaningless, so it is cleared
        /// and disabled while CheckBox2 is checked and re-enabled when it is unchecked.
        /// </summary>
        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox2.Checked)
            {
                // Remove cancelled check if include cancelled is checked.
                chkCancelled.CheckedChanged -= chkCancelled_CheckedChanged;
                // The handler is detached first so that clearing the box does not trigger its own
                // rebuild. The single rebuild at the end covers it.
                chkCancelled.Checked = false;
                chkCancelled.Enabled = false;
                chkCancelled.CheckedChanged += chkCancelled_CheckedChanged;
            }
            else
            {
                chkCancelled.Enabled = true;
            }

            BuildSubClause();
        }

        private async void btnFilterColumns_Click(object sender, EventArgs e)
        {
            // The chooser rebuilds the query's column list; null means the user cancelled.
            string query = await frmAnalysisFieldChooser.ChooseColumnsAsync(this, QueryText, DragRecordType.Project, "Project");
            if (query == null) return;
            // The trailing space lets BuildSubClause append " WHERE " cleanly to the chooser's
            // SELECT text.
            QueryText = query + " ";
            BuildSubClause();
        }
    }
}
