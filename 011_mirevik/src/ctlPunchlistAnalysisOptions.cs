/*
 * Builds the SQL text for a punchlist analysis from three date-filter radio groups and a column
 * selection, shows it in an editable box, and opens it in a grid window when run. Load computes
 * the calendar boundaries once, and each radio group handler turns its choice into a WHERE
 * fragment stored in a field. BuildQuery then joins the current column query with whichever
 * fragments are non-empty and writes the result to the text box. Running sends the text box
 * contents as they stand, so manual edits there are kept.
 */
using DevExpress.XtraEditors;
using mirevik.AnalysisOptions;
using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlPunchlistAnalysisOptions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Column part of the query, before any filters. The field chooser replaces it, and a reset
        /// can restore it; BuildQuery never changes it.
        /// </summary>
        private string primaryQuery = "SELECT * FROM PunchListAnalysis";

        #region GLOBAL DATE RANGE VARIABLES TO SIMPLIFY QUERY BUILDING LOGIC.
        /// <summary>
        /// Each of these three holds one WHERE condition, or null or empty for no filter, and is
        /// read only by BuildQuery.
        /// </summary>
        string punchlistCreated;
        string punchlistCompleted;
        string projectCreated;
        /// <summary>
        /// These boundaries are computed once in Load, so the radio group handlers rely on Load
        /// having run first.
        /// </summary>
        DateTime Today, Yesterday, Tomorrow;
        DateTime StartOfThisWeek, EndOfThisWeek, StartOfLastWeek, EndOfLastWeek;
        DateTime FirstOfLastMonth, LastOfLastMonth, StartOfThisMonth, EndOfThisMonth;
        DateTime StartOfThisQuarter, StartOfLastQuarter, EndOfThisQuarter, EndOfLastQuarter;
        DateTime StartOfThisYear, EndOfThisYear, StartOfLastYear, EndOfLastYear, StartOfTwoYearsAgo;
        #endregion

        #region CONSTRUCTORS, LIFECYCLE EVENTS, AND CONTROLS
        public ctlPunchlistAnalysisOptions()
        {
            InitializeComponent();
        }
        private void ctlPunchlistAnalysisOptions_Load(object sender, System.EventArgs e)
        {
            // Determine our date ranges
            Today = DateTime.Today;
            Tomorrow = Today.AddDays(1);
            Yesterday = Today.AddDays(-1);

            // DayOfWeek counts Sunday as 0, so weeks run Sunday to Sunday; on a Wednesday (3) the
            // week starts three days back.
            StartOfThisWeek = Today.AddDays(-(int)(Today.DayOfWeek));
            EndOfThisWeek = StartOfThisWeek.AddDays(7);
            StartOfLastWeek = StartOfThisWeek.AddDays(-7);
            // Ranges are half-open with an exclusive end, so each end equals the next period's
            // start and no day is counted twice.
            EndOfLastWeek = StartOfThisWeek;

            StartOfThisMonth = new DateTime(Today.Year, Today.Month, 1);
            EndOfThisMonth = StartOfThisMonth.AddMonths(1);
            FirstOfLastMonth = StartOfThisMonth.AddMonths(-1);
            LastOfLastMonth = StartOfThisMonth;

            // Integer division maps months to quarters: for August, (8-1)/3+1 gives 3, and
            // startMonth becomes (3-1)*3+1 = 7, so July.
            int currentQuarter = ((Today.Month - 1) / 3) + 1;
            int startMonth = ((currentQuarter - 1) * 3) + 1;

            StartOfThisQuarter = new DateTime(Today.Year, startMonth, 1);
            EndOfThisQuarter = StartOfThisQuarter.AddMonths(3);
            // In January this subtracts three months from the January 1 start, landing on October
            // 1 of the previous year.
            StartOfLastQuarter = StartOfThisQuarter.AddMonths(-3);
            EndOfLastQuarter = StartOfThisQuarter;

            StartOfThisYear = new DateTime(Today.Year, 1, 1);
            EndOfThisYear = StartOfThisYear.AddYears(1);
            StartOfLastYear = StartOfThisYear.AddYears(-1);
            EndOfLastYear = StartOfThisYear;
            // Together with EndOfLastYear this spans the two full previous calendar years and
            // leaves out the current one.
            StartOfTwoYearsAgo = StartOfThisYear.AddYears(-2);

            // Show the initial query in the textbox
            BuildQuery();
        }

        private void radioGroupCreated_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 7 match the radio items in order; index 8 (Any Time) falls to the
            // default and clears the filter.
            switch (radioGroupCreated.SelectedIndex)
            {
                case 0: punchlistCreated = BuildRange("CreateDate", Today, Tomorrow); break;   // Today
                case 1: punchlistCreated = BuildRange("CreateDate", Yesterday, Today); break;  // Yesterday 
                case 2: punchlistCreated = BuildRange("CreateDate", StartOfThisWeek, EndOfThisWeek); break; // This Week
                case 3: punchlistCreated = BuildRange("CreateDate", StartOfLastWeek, EndOfLastWeek); break; // Last Week
                case 4: punchlistCreated = BuildRange("CreateDate", FirstOfLastMonth, StartOfThisMonth); break; // Last Month
                case 5: punchlistCreated = BuildRange("CreateDate", StartOfLastQuarter, EndOfLastQuarter); break; // Last Quarter
                case 6: punchlistCreated = BuildRange("CreateDate", StartOfLastYear, EndOfLastYear); break; // Last Year
                case 7: punchlistCreated = BuildRange("CreateDate", StartOfTwoYearsAgo, EndOfLastYear); break; // Last 2 Years
                default: punchlistCreated = string.Empty; break;  // Any time
            }

            // Generate our query for AnalysisDataAccess
            BuildQuery();
        }

        private void radioGroupProjectCreated_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroupProjectCreated.SelectedIndex)
            {
                case 0: projectCreated = BuildRange("ProjectCreateDate", Today, Tomorrow); break;   // Today
                case 1: projectCreated = BuildRange("ProjectCreateDate", Yesterday, Today); break;  // Yesterday 
                case 2: projectCreated = BuildRange("ProjectCreateDate", StartOfThisWeek, EndOfThisWeek); break; // This Week
                case 3: projectCreated = BuildRange("ProjectCreateDate", StartOfLastWeek, EndOfLastWeek); break; // Last Week
                case 4: projectCreated = BuildRange("ProjectCreateDate", FirstOfLastMonth, StartOfThisMonth); break; // Last Month
                case 5: projectCreated = BuildRange("ProjectCreateDate", StartOfLastQuarter, EndOfLastQuarter); break; // Last Quarter
                case 6: projectCreated = BuildRange("ProjectCreateDate", StartOfLastYear, EndOfLastYear); break; // Last Year
                case 7: projectCreated = BuildRange("ProjectCreateDate", StartOfTwoYearsAgo, EndOfLastYear); break; // Last 2 Years
                default: projectCreated = string.Empty; break;  // Any time
            }

            // Generate our query for AnalysisDataAccess
            BuildQuery();
        }

        /// <summary>
        /// This group has two extra items, so 8 means any completion date, 9 means never completed,
        /// and 10 (All) clears the filter.
        /// </summary>
        private void radioGroupPunchlistCompleted_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroupPunchlistCompleted.SelectedIndex)
            {
                case 0: punchlistCompleted = BuildRange("CompletedDate", Today, Tomorrow); break;   // Today
                case 1: punchlistCompleted = BuildRange("CompletedDate", Yesterday, Today); break;  // Yesterday
                case 2: punchlistCompleted = BuildRange("CompletedDate", StartOfThisWeek, EndOfThisWeek); break; // This Week
                case 3: punchlistCompleted = BuildRange("CompletedDate", StartOfLastWeek, EndOfLastWeek); break; // Last Week
                case 4: punchlistCompleted = BuildRange("CompletedDate", FirstOfLastMonth, StartOfThisMonth); break; // Last Month
                case 5: punchlistCompleted = BuildRange("CompletedDate", StartOfLastQuarter, EndOfLastQuarter); break; // Last Quarter
                case 6: punchlistCompleted = BuildRange("CompletedDate", StartOfLastYear, EndOfLastYear); break; // Last Year
                case 7: punchlistCompleted = BuildRange("CompletedDate", StartOfTwoYearsAgo, EndOfLastYear); break; // Last 2 Years
                case 8: punchlistCompleted = "CompletedDate IS NOT NULL"; break; // any
                case 9: punchlistCompleted = "CompletedDate IS NULL"; break; // never
                default: punchlistCompleted = string.Empty; break; // all
            }

            // Generate our query for AnalysisDataAccess
            BuildQuery();
        }

        /// <summary>
        /// Only the date part is written, e.g. "CreateDate &gt;= '…' AND CreateDate &lt; '…'" with
        /// both bounds at midnight, so a row at 23:59 on the start day still matches.
        /// </summary>
        private string BuildRange(string fieldName, DateTime startInclusive, DateTime endExclusive)
        {
            return string.Format("{0} >= '{1:yyyy-MM-dd}' AND {2} < '{3:yyyy-MM-dd}'", fieldName, startInclusive, fieldName, endExclusive);
        }

        private async void btnRunQuery_Click(object sender, EventArgs e)
        {
            // Disabling the button keeps a second click from opening another window while the
            // await is pending.
            btnRunQuery.Enabled = false;

            // The text box is sent, not a freshly built query, so whatever the user typed there is
            // what runs.
            await subs.AddNewSQLGridMDIWindow(txtQuery.Text, "PunchlistAnalysis", "Punchlist Analysis");

            // The hosting form closes only after the new window has been added.
            ParentForm.Close();
        }

        private void btnResetFilters_Click(object sender, EventArgs e)
        {
            // Only a Yes answer restores all columns; filters are reset either way.
            if (XtraMessageBox.Show("Would you like to reset your field selection to be all columns as well?", "Reset Selected Columns", MessageBoxButtons.YesNo) == DialogResult.Yes)
                primaryQuery = "SELECT * FROM PunchListAnalysis"; // *

            // Setting SelectedIndex raises SelectedIndexChanged when the index actually changes,
            // which clears each filter field through the handlers above.
            radioGroupCreated.SelectedIndex = 8; // Any time
            radioGroupProjectCreated.SelectedIndex = 8; // Any time
            radioGroupPunchlistCompleted.SelectedIndex = 10; // all

            // This rebuild is still needed when no index changed, such as when only the column
            // query was reset.
            BuildQuery();
        }

        private async void layoutGroupFilters_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The Tag set on the designer's header button identifies it; a missing button,
            // property or tag becomes an empty string and matches nothing.
            string button = e.Button?.Properties?.Tag?.ToString() ?? string.Empty;

            if (button == "btnFilterColumns")
            {
                // The current column query is passed in so the chooser can start from the existing
                // selection.
                var result = await frmAnalysisFieldChooser.ChooseColumnsAsync(this, primaryQuery, DragRecordType.None, "");

                // A null result leaves the column selection and the shown query unchanged.
                if (result != null)
                {
                    // Update our main query that gets built 
                    primaryQuery = result; // Set our new primaryQuery field
                    BuildQuery();           // Update the usable query with our column changes
                }
            }
        }

        /// <summary>
        /// Filters are appended in a fixed order: punchlist created, project created, then
        /// completed. With Today for created and Never for completed, the result is the base query,
        /// then WHERE with the CreateDate range, then AND CompletedDate IS NULL.
        /// </summary>
        private void BuildQuery()
        {
            // Start with our base query and others could be appended onto it.
            string query = primaryQuery;

            // Add punchlist created filter, if applicable
            if (!string.IsNullOrEmpty(punchlistCreated))
            {
                // The test is case-sensitive and covers a WHERE that the chooser may already have
                // put into primaryQuery, in which case every filter joins with AND.
                if (query.Contains("WHERE"))
                {
                    query = query + " AND " + punchlistCreated;
                }
                else
                {
                    query = query + " WHERE " + punchlistCreated;
                }
            }

            if (!string.IsNullOrEmpty(projectCreated))
            {
                if (query.Contains("WHERE"))
                {
                    query = query + " AND " + projectCreated;
                }
                else
                {
                    query = query + " WHERE " + projectCreated;
                }
            }

            if (!string.IsNullOrEmpty(punchlistCompleted))
            {
                if (query.Contains("WHERE"))
                {
                    query = query + " AND " + punchlistCompleted;
                }
                else
                {
                    query = query + " WHERE " + punchlistCompleted;
                }
            }

            // Write our query to the textbox
            txtQuery.Text = query;
        }
        #endregion
    }
}
