/*
 * Lets a user check states, optionally counties, and a lead-creation date range, then runs a
 * stored procedure and shows the resulting table in a grid hosted by a GridTemplate. The
 * constructor builds the grid, fills the state list from the database and attaches a save-query
 * popup to the toolbar. Loading counties needs checked states, and the search handler packs the
 * checked items of each list view into its Tag as a comma-separated list. The Tags are state
 * shared by the click handlers: search reads them to choose one of two procedures and clears them
 * after running.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class SalesLeadZipReport : UserControl
    {
        /// <summary>
        /// Order matters: InitializeComponent must create pnlResults before the GridTemplate is
        /// added, and the grid must be the first control in pnlResults because the ctlSaveQueries
        /// constructor and the dropdown handler both read pnlResults.Controls[0].
        /// </summary>
        public SalesLeadZipReport()
        {
            InitializeComponent();
            LeadZipCTL = new GridTemplate(null, "", DragRecordType.None);
            LeadZipCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(LeadZipCTL);
            LeadZipGrid = LeadZipCTL.grid;

            Dock = DockStyle.Fill;

            LoadStates();

            // For CustomizationType 2, LoadStates has just checked "CA", so calling the Load
            // Counties handler here fills the county list and pre-checks counties; the null sender
            // and args are not read by that handler.
            if (em7User.CurrentUser.CustomizationType == 2)
                Button2_Click(null, null);

            // The tool key must match the PopupControlContainerTool registered in
            // InitializeComponent.
            x = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Sales Lead Zip Search V7");
            ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = x;

        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | evaluates both sides; a missing start or end date stops the
            // search.
            if (dtStart.Value is null | dtEnd.Value is null)
            {
                Interaction.MsgBox("Create Date is required, please choose a date range to continue.", MsgBoxStyle.OkOnly);
                Cursor = Cursors.Default;
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                string sqlstring = null;
                string[] sqlValues = null;
                string myItems = null;
                UltraListViewItem checkedItem;
                foreach (UltraListViewItem currentLvwStateUltraListViewItem in lvwState.CheckedItems)
                {
                    checkedItem = currentLvwStateUltraListViewItem;
                    myItems = myItems + checkedItem.Text + ", ";
                }

                // If no state is checked, myItems stays null, string.Compare(null, "") is
                // negative, and the else branch stores "" instead.
                if (string.Compare(myItems, "", false) > 0)
                {
                    // Mid is 1-based; for "CA, NV, " the length is 8, so taking 6 characters gives
                    // "CA, NV" without the trailing separator.
                    myItems = Strings.Mid(myItems, 1, myItems.Length - 2);
                    lvwState.Tag = myItems;
                }
                else
                {
                    lvwState.Tag = "";
                }

                myItems = "";

                if (lvwCounty.CheckedItems.Count > 0)
                {
                    foreach (UltraListViewItem currentLvwCountyUltraListViewItem in lvwCounty.CheckedItems)
                    {
                        UltraListViewItem checkedItem1 = currentLvwCountyUltraListViewItem;
                        myItems = myItems + checkedItem1.Text + ", ";
                    }

                    myItems = Strings.Mid(myItems, 1, myItems.Length - 2);
                    lvwCounty.Tag = myItems;
                }
                else
                {
                    lvwCounty.Tag = "";
                }


                // This overwrites any quoted list left in the Tag by Load Counties, so an empty
                // Tag here means no state is checked now.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(lvwState.Tag, "", false)))
                {
                    Interaction.MsgBox("You may not run a leads analysis without choosing to filter by at least one state.  Please try again.", MsgBoxStyle.OkOnly);
                    Cursor = Cursors.Default;
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(lvwState.Tag, "", false)) & Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(lvwCounty.Tag, "", false)))
                {
                    sqlstring = "LoadSalesLeadsDemographics1ByZip";
                    sqlValues = new string[] { Conversions.ToString(dtStart.Value), Conversions.ToString(dtEnd.Value), Conversions.ToString(lvwState.Tag) };
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(lvwState.Tag, "", false)) & Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(lvwCounty.Tag, "", false)))
                {
                    // With counties checked too, the county list is passed as a fourth value.
                    sqlstring = "LoadSalesLeadsDemographics2ByZip";
                    sqlValues = new string[] { Conversions.ToString(dtStart.Value), Conversions.ToString(dtEnd.Value), Conversions.ToString(lvwState.Tag), Conversions.ToString(lvwCounty.Tag) };
                }

                // sqlstring is only set when the state Tag is non-empty, so this guard keeps a
                // null procedure from reaching ProcessQuery; the Tags are cleared so the next
                // search rebuilds them.
                if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(lvwState.Tag, "", false)))
                {
                    ProcessQuery(sqlstring, sqlValues);
                    lvwState.Tag = "";
                    lvwCounty.Tag = "";
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Binds the table returned by subs.CreateDataTable for raw SQL text and sets the same grid
        /// name as the parameterised overload.
        /// </summary>
        private void ProcessQuery(string sql)
        {
            LeadZipGrid.DataSource = subs.CreateDataTable(sql);
            LeadZipCTL.GridName = "Sales Lead Zip Report V7";
        }

        private void ProcessQuery(string procedure, string[] values)
        {
            var table = new System.Data.DataTable();
            using (var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
            using (var command = new System.Data.SqlClient.SqlCommand("", connection))
            {
                string parameterNames = "";
                for (int index = 0; index < values.Length; index++)
                {
                    string parameterName = "@Value" + index;
                    command.Parameters.AddWithValue(parameterName, values[index]);
                    parameterNames = parameterNames + (index > 0 ? ", " : "") + parameterName;
                }

                command.CommandText = procedure + " " + parameterNames;
                using (var adapter = new System.Data.SqlClient.SqlDataAdapter(command))
                {
                    // Fill opens and closes the connection itself when it is closed, so no
                    // explicit Open is needed.
                    adapter.Fill(table);
                }
            }

            // The DataTable stays usable after the connection and command are disposed, so it is
            // bound here outside the using blocks.
            LeadZipGrid.DataSource = table;
            LeadZipCTL.GridName = "Sales Lead Zip Report V7";
        }

        /// <summary>
        /// Rebuilds the state list from the LoadDistinctStates procedure; the command text is run
        /// as plain text naming the procedure with no arguments.
        /// </summary>
        private void LoadStates()
        {
            lvwState.Items.Clear();
            var Connection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Command1 = new System.Data.SqlClient.SqlCommand("", Connection1);
            Connection1.Open();
            Command1.CommandText = "LoadDistinctStates";
            System.Data.SqlClient.SqlDataReader Reader = Command1.ExecuteReader();
            while (Reader.Read())
            {
                var newItem = new UltraListViewItem();
                // RTrim removes trailing spaces from the stored value so the "CA" comparison below
                // can match.
                newItem.Value = Strings.RTrim(Conversions.ToString(Reader["State"]));
                lvwState.Items.Add(newItem);
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    if (string.Compare(newItem.Text, "CA", false) == 0)
                    {
                        newItem.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
            }

            Reader.Close();
            Connection1.Close();
        }

        private void LoadCounties(string sql)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Clearing first drops counties of states that are no longer checked.
            lvwCounty.Items.Clear();
            var Connection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Command1 = new System.Data.SqlClient.SqlCommand("", Connection1);
            Connection1.Open();
            string[] states = sql.Split(',');
            string parameterNames = "";
            for (int index = 0; index < states.Length; index++)
            {
                string parameterName = "@State" + index;
                Command1.Parameters.AddWithValue(parameterName, states[index].Trim('\''));
                parameterNames = parameterNames + (index > 0 ? "," : "") + parameterName;
            }

            Command1.CommandText = "Select distinct County from ZipCodes where State in (" + parameterNames + ") order by county";
            System.Data.SqlClient.SqlDataReader Reader = Command1.ExecuteReader();
            while (Reader.Read())
            {
                var newItem = new UltraListViewItem();
                newItem.Value = Strings.RTrim(Conversions.ToString(Reader["County"]));
                lvwCounty.Items.Add(newItem);
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    // Each | comparison is evaluated; any listed county name gets checked for
                    // CustomizationType 2.
                    if (string.Compare(newItem.Text, "Inland Empire", false) == 0 | string.Compare(newItem.Text, "Los Angeles", false) == 0 | string.Compare(newItem.Text, "Norco", false) == 0 | string.Compare(newItem.Text, "Ontario", false) == 0 | string.Compare(newItem.Text, "Montclair", false) == 0 | string.Compare(newItem.Text, "Pomona", false) == 0 | string.Compare(newItem.Text, "Orange", false) == 0 | string.Compare(newItem.Text, "Palm Springs", false) == 0 | string.Compare(newItem.Text, "Riverside", false) == 0 | string.Compare(newItem.Text, "San Bernardino", false) == 0 | string.Compare(newItem.Text, "Victorville", false) == 0)
                    {
                        newItem.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
            }

            Reader.Close();
            Connection1.Close();
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Joins checked states as "'CA','NV'," and drops the final comma before loading counties;
        /// with nothing checked, the existing county list is left untouched.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (lvwState.CheckedItems.Count > 0)
            {
                string myItems = null;
                foreach (UltraListViewItem currentLvwState2UltraListViewItem in lvwState.CheckedItems)
                {
                    UltraListViewItem checkedItem = currentLvwState2UltraListViewItem;
                    myItems = myItems + "'" + checkedItem.Text + "',";
                }

                if (string.Compare(myItems, "", false) > 0)
                {
                    myItems = Strings.Mid(myItems, 1, myItems.Length - 1);
                    LoadCounties(myItems);
                    // The quoted list is stored in the Tag. Button1_Click replaces it with its own
                    // unquoted list, or clears it when no state is checked.
                    lvwState.Tag = myItems;
                }
            }
        }

        /// <summary>
        /// Clears counties, both Tags and both dates; state check marks are left as they were.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            lvwCounty.Items.Clear();
            lvwState.Tag = "";
            lvwCounty.Tag = "";
            dtStart.Value = null;
            dtEnd.Value = null;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs each time the save-query popup opens, so the saved queries and the layout choices
        /// reflect the grid at that moment; items are cleared before the grid's layout ValueList is
        /// assigned.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "popSaveQuery")
            {
                x.RefreshQueryGrid();
                x.txtLayout.Items.Clear();
                x.txtLayout.ValueList = ((GridTemplate)pnlResults.Controls[0]).cboLayouts.ValueList;
            }
        }
    }
}
