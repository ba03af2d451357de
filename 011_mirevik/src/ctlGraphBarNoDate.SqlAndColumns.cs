/*
 * Builds and runs two independent bar-chart queries with no date range, one per side of the
 * control, each against a table or view the user picks. Setting TableName or TableName2 reads that
 * table's schema into the grouping and value pickers. It also records whether the table has a
 * division column and which column holds the salesperson. BuildSQLStatement and BuildSQLStatement2
 * fill a shared placeholder template from those results and the side's controls, show the text,
 * and call LoadData1 or LoadData2 only when no placeholder is left. The constructor loads the view
 * and division lists, adds the grids, sets both table names, then creates two linked preset
 * controls bound to each side's controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlGraphBarNoDate : UserControl
    {
        /// <summary>
        /// Setting a different name stores it, with null and empty counted as equal. A name that
        /// compares greater than the empty string also seeds a blank view picker, reloads the
        /// side-one pickers through LoadColsFromName and passes the name to p1 when it exists.
        /// Setting the same name again does nothing, so the columns are not reloaded.
        /// </summary>
        public string TableName
        {
            get { return taName; }
            set
            {
                if ((value ?? "") != (taName ?? ""))
                {
                    taName = value;
                    if (string.Compare(taName, "", false) > 0)
                    {
                        if (string.IsNullOrEmpty(cboDataViews.Text))
                            cboDataViews.Text = taName;

                        // Clears earlier picker selections and recomputes SPersonField and
                        // HasCorpDiv, so BuildSQLStatement must run after this to reflect the new
                        // table.
                        LoadColsFromName();

                        // p1 is still null while the constructor assigns TableName, so the preset
                        // gets the starting name through its own constructor instead.
                        if (p1 != null)
                        {
                            p1.TableName = taName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Side-two counterpart of TableName: LoadOtherColumns2 rebuilds the side-two pickers and
        /// p2 receives the name.
        /// </summary>
        public string TableName2
        {
            get { return taName2; }
            set
            {
                if ((value ?? "") != (taName2 ?? ""))
                {
                    taName2 = value;
                    if (string.Compare(taName2, "", false) > 0)
                    {
                        if (String.IsNullOrEmpty(cboDataViews2.Text))
                            cboDataViews2.Text = taName2;
                        LoadOtherColumns2();

                        if (p2 != null)
                            p2.TableName = taName2;
                    }
                }
            }
        }

        /// <summary>
        /// Both builders replace each placeholder in turn, and any one left over (a '#' in the
        /// result) keeps the query from running. Some replacements consume the space after the
        /// placeholder, such as '#TopN# ' or '#CorpDivCriteria# '. This lets a criterion ending in
        /// ' And ' sit directly before the next one.
        /// </summary>
        private string SQLwithPlaceHolders = "Select #TopN# #GroupByColumn#, #ValuesColumn1# from #TableName# Where #CorpDivCriteria# #CustomSQL# #SalespersonCriteria# #GroupByClause# #OrderByClause#";

        /// <summary>
        /// tName is the starting table for both sides, and ndash becomes DashWind only when it is
        /// non-null.
        /// </summary>
        public ctlGraphBarNoDate(string tName, NewDashboard ndash, ctlGraphBooks gB)
        {
            InitializeComponent();

            // Lists only views flagged NeedsDate = 0 that either need no application right or
            // whose right is granted to the current user.
            cboDataViews.DataSource = subs.CreateDataTable(
                "Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = "
                    + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");			
	        cboDataViews.DisplayMember = "TableName";
            // The drop-down's column layout is read from CustomTables.xml in the application's
            // startup folder.
            cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + "\\CustomTables.xml");
            if (ndash != null)
            {
                DashWind = ndash;
            }
            cboDataViews2.DataSource = subs.CreateDataTable(
                "Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = "
                    + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            cboDataViews2.DisplayMember = "TableName";
            cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + "\\CustomTables.xml");

            subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision2);

            // Each side gets its own GridTemplate filling its panel, and the template's inner grid
            // is kept in a field for the data loading code.
            BLBySalesperson = new GridTemplate(null, "", DragRecordType.None);
            BLBySalesperson.Dock = DockStyle.Fill;
            pnlGrid1.Controls.Add(BLBySalesperson);
            BLBySalespersonGrid = BLBySalesperson.grid;
            
            BLBySalesperson2 = new GridTemplate(null, "", DragRecordType.None);
            BLBySalesperson2.Dock = DockStyle.Fill;
            pnlGrid2.Controls.Add(BLBySalesperson2);
            BLBySalespersonGrid2 = BLBySalesperson2.grid;

            // Assigned before the presets exist, so this only loads the column lists for both
            // sides.
            TableName2 = tName;
            TableName = tName;
            // This chart has no commit type, calculation type or date range, so the preset
            // receives null editors for those ref parameters.
            UltraComboEditor noExImCommit = null;
            UltraOptionSet noCalcType = null;
            UltraDateTimeEditor noStart = null;
            UltraDateTimeEditor noEnd = null;
            UserControl owner = this;
            // The preset receives the side-one controls by ref, along with tName and this control
            // as owner.
            p1 = new ctlGraphPresets(ref cboDivision, ref cboBacklogBy, ref cboIncludeColumns, ref noExImCommit, ref noCalcType, ref noStart, ref noEnd, ref pieBookingsBy, tName, ref owner, 
                ref chkPreferCount, ref chkDescending, ref txtCustomSQL, ref cboOrderBy, ref txtFullSQLQuery, ref TopN, ref chkUseCustom, ref cboDataViews, ref txtCustomSortBy, ref chkCustomOrderbyDesc); 
            p1.Dock = DockStyle.Fill;
            pnlPreset.Controls.Add(p1);
            p1.GraphName = "Bar Chart No Date Range";
            UltraComboEditor noExImCommit2 = null;
            UltraOptionSet noCalcType2 = null;
            UltraDateTimeEditor noStart2 = null;
            UltraDateTimeEditor noEnd2 = null;
            UserControl owner2 = this;
            p2 = new ctlGraphPresets(ref cboDivision2, ref cboBacklogBy2, ref cboIncludeColumns2, ref noExImCommit2, ref noCalcType2, ref noStart2, ref noEnd2, ref pieBookingsBy2, tName, ref owner2,
                ref chkPreferCount2, ref chkDescending2, ref txtCustomSQL2, ref cboOrderBy2, ref txtFullSQLQuery2, ref TopN2, ref chkUseCustom2, ref cboDataViews2, ref txtCustomSortBy2, ref chkCustomOrderbyDesc2);
            p2.Dock = DockStyle.Fill;
            pnlPreset2.Controls.Add(p2);
            p2.GraphName = "Bar Chart No Date Range";
            // Each preset keeps a reference to the other side's preset.
            p1.SiblingPreset = p2;
            p2.SiblingPreset = p1;
            // Without the custom-table right, both view pickers become read-only and their first
            // three right-side buttons are disabled. The custom filter, custom sort and full query
            // boxes on both sides also become read-only.
            if ((!Globals.LoggedInUser.CheckRight("User Can Create Custom Table / Views for Graphs")))
            {
                cboDataViews.ReadOnly = true;
                cboDataViews.ButtonsRight[0].Enabled = false;
                cboDataViews.ButtonsRight[1].Enabled = false;
                cboDataViews.ButtonsRight[2].Enabled = false;
                txtCustomSQL.ReadOnly = true;
                txtCustomSQL2.ReadOnly = true;
                txtCustomSortBy.ReadOnly = true;
                txtCustomSortBy2.ReadOnly = true;
                cboDataViews2.ReadOnly = true;
                cboDataViews2.ButtonsRight[0].Enabled = false;
                cboDataViews2.ButtonsRight[1].Enabled = false;
                cboDataViews2.ButtonsRight[2].Enabled = false;
                txtFullSQLQuery2.ReadOnly = true;
txtFullSQLQuery.ReadOnly = true;
            }
        }

        /// <summary>
        /// Fills the template for side one and runs LoadData1 when it is complete, and does nothing
        /// while chkUseCustom is checked. Example: TopN 10, group by Customer, values Amount and
        /// Qty summed, table vwSales and no criteria gives 'Select Top (10) [Customer],
        /// isnull(Sum(Amount),0) As [Amount],isnull(Sum(Qty),0) As [Qty] from vwSales', then a few
        /// spaces and 'Group By [Customer]'.
        /// </summary>
        public void BuildSQLStatement()
        {
            if ((chkUseCustom.Checked == false))
            {
                // Forces a division selection so the division Text and Value read below come from
                // an item rather than an empty editor.
                if (cboDivision.SelectedIndex == -1)
                {
                    cboDivision.SelectedIndex = 0;
                }

                // otherColLabel is rebuilt from the checked value columns on every call.
                otherColLabel = "";
                bool hasWhere = false;
                string SQLStatement = SQLwithPlaceHolders;
                // TopN.Value is compared as an object through the VisualBasic operators. A value
                // of 10 becomes 'Top (10)', while 0 or less removes the placeholder together with
                // its trailing space.
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN.Value, 0, false))))
                {
                    SQLStatement = SQLStatement.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN.Value), ")")));
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#TopN# ", "");
                }

                // The group-by column is the editor's Text in brackets. With no text the
                // placeholder remains, and the query is shown but not run.
                if (string.Compare(cboBacklogBy.Text, "", false) > 0)
                {
                    SQLStatement = SQLStatement.Replace("#GroupByColumn#", "[" + cboBacklogBy.Text + "]");
                }

				if (cboIncludeColumns.CheckedItems.Count > 0)
				{
                    string[] vStr;
                    string DColumns = null;
					// The checked items' text is split on commas, one column per piece. Each piece
					// is used as it is, both inside the aggregate and as the bracketed alias.
					vStr = cboIncludeColumns.Text.ToString().Split(new string[] {","}, StringSplitOptions.None);
                    short loopTo = (short)(vStr.Count() - 1);
                    short t;
                    for (t = 0; t <= loopTo; t++)
                    {
                        // isnull turns a NULL sum into 0. With chkPreferCount the column is
                        // counted instead, for example 'Count(Qty) As [Qty]'.
                        if (chkPreferCount.Checked == false)
                        {
                            DColumns = DColumns + "isnull(Sum(" + vStr[t] + "),0) As [" + vStr[t] + "],";
                        }
                        else
                        {
                            DColumns = DColumns + "Count(" + vStr[t] + ") As [" + vStr[t] + "],";
                        }

                        otherColLabel = otherColLabel + vStr[t] + ",";
                    }

                    // Drops the comma left after the last column, and does the same for the label
                    // list.
                    DColumns = DColumns.TrimEnd(new char[] {','});
					otherColLabel = otherColLabel.TrimEnd(new char[] {','});

                    SQLStatement = SQLStatement.Replace("#ValuesColumn1#", DColumns);

				}

                if (string.Compare(TableName, "", false) > 0)
                {
                    SQLStatement = SQLStatement.Replace("#TableName#", TableName);
                }

                // Division criteria apply only when the table has a division column and a specific
                // division is chosen. When more criteria will follow, the replacement ends in '
                // And ' and swallows the placeholder's trailing space, giving for example
                // 'CorporateDivisionID = 3 And '. More criteria follow when there is custom SQL,
                // or a salesperson field together with a dashboard sales filter.
                if (HasCorpDiv == true)
                {
                    if (cboDivision.Text != "All Divisions")
                    {
                        if (string.Compare(txtCustomSQL.Text, "", false) > 0)
                        {
                          SQLStatement = SQLStatement.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
                            hasWhere = true;
                        }
                        else if (string.Compare(SPersonField, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
                        {
                            SQLStatement = SQLStatement.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
                            hasWhere = true;
                        }
                        else
                        {
                            // Here the division is the only criterion that follows in the clause,
                            // so no And is appended.
                            SQLStatement = SQLStatement.Replace("#CorpDivCriteria#", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value)));
                            hasWhere = true;
                        }
                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#CorpDivCriteria#", "");
                }

                // Custom SQL is inserted as typed, and gets a trailing ' And ' only when a
                // salesperson filter will come after it.
                if (string.Compare(txtCustomSQL.Text, "", false) > 0)
                {
                  if (string.Compare(SPersonField, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        SQLStatement = SQLStatement.Replace("#CustomSQL# ", txtCustomSQL.Text + " And ");
                        hasWhere = true;
                    }
                    else
                    {
                   SQLStatement = SQLStatement.Replace("#CustomSQL#", txtCustomSQL.Text);
                        hasWhere = true;
                    }
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#CustomSQL#", "");
                }



                // For a table with a salesperson column and an empty dashboard sales filter, users
                // with the View All Projects right get no restriction. Other users get a message,
                // and the method returns before the query text is updated or any data is loaded.
                // Otherwise the column is limited to the dashboard list as 'column In (list)'.
                if (string.Compare(SPersonField, "", false) > 0)
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            SQLStatement = SQLStatement.Replace("#SalespersonCriteria#", "");
                        }
                        else
                        {
                            Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", Microsoft.VisualBasic.MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#SalespersonCriteria#", SPersonField + " In (" + Functions.DashboarSalesFilter + ")");
                        hasWhere = true;
                    }
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#SalespersonCriteria#", "");
                }

                // Group By uses the same displayed text as the select list. With no selection the
                // placeholder remains and the query does not run.
                if ((cboBacklogBy.SelectedIndex > -1))
                {
					SQLStatement = SQLStatement.Replace("#GroupByClause#", "Group By [" + cboBacklogBy.Text + "]");
				}
							
                // The custom sort text follows Order By as typed, with ASC or DESC chosen by
                // chkCustomOrderbyDesc. When it is blank, the placeholder is removed together with
                // its leading space.
                if ((string.Compare(txtCustomSortBy.Text.Trim(), "", false) > 0))
                {
                    if ((chkCustomOrderbyDesc.Checked))
                    {
                        SQLStatement = SQLStatement.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " DESC");
                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " ASC");
                    }
		        }
                else
                {
                    SQLStatement = SQLStatement.Replace(" #OrderByClause#", "");
 		        }

                // With no criteria the ' Where' keyword is removed, leaving only spaces between
                // the table name and Group By. In both branches the text is shown in
                // txtFullSQLQuery, and LoadData1 runs only if no '#' remains. An unfilled
                // placeholder, or a '#' typed into custom text, therefore leaves the query on
                // screen without loading it.
                if (hasWhere == false)
                {
                    SQLStatement = SQLStatement.Replace(" Where", "");
                    txtFullSQLQuery.Text = SQLStatement;
                    if (!txtFullSQLQuery.Text.Contains("#"))
                    {
                        LoadData1();
                        return;
                    }
                }
                // Reached when criteria exist, or when the no-criteria text still held a '#'. In
                // that second case the check below fails again, so nothing loads.
                txtFullSQLQuery.Text = SQLStatement;
                if (!txtFullSQLQuery.Text.Contains("#"))
                {
                    LoadData1();
                }


            }
        }

        /// <summary>
        /// Side-two counterpart of BuildSQLStatement, using the suffix-2 controls, SPersonField2,
        /// hasCorpDiv2, TableName2 and LoadData2. It shares the same template and the same
        /// dashboard sales filter, and does nothing while chkUseCustom2 is checked.
        /// </summary>
        public void BuildSQLStatement2()
        {
            if ((chkUseCustom2.Checked == false))
            {
                if (cboDivision2.SelectedIndex == -1)
                {
                    cboDivision2.SelectedIndex = 0;
                }

                otherColLabel2 = "";
                string SQLStatement = SQLwithPlaceHolders;
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN2.Value, 0, false))))
                {
                    SQLStatement = SQLStatement.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN2.Value), ")")));
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#TopN# ", "");
                }

                bool hasWhere = false;
                // Side two tests the selected index rather than the Text, so any selected item,
                // including the blank first one, fills the group-by column.
                if ((cboBacklogBy2.SelectedIndex > -1))
                {
					SQLStatement = SQLStatement.Replace("#GroupByColumn#", "[" + cboBacklogBy2.Text + "]");
				}
				if (cboIncludeColumns2.CheckedItems.Count > 0)
				{
                    string[] vStr;
                    string DColumns = null;
					vStr = cboIncludeColumns2.Text.ToString().Split(new string[] {","}, StringSplitOptions.None);
                    short loopTo = (short)(vStr.Count() - 1);
                    short t;
                    for (t = 0; t <= loopTo; t++)
                    {
                        if (chkPreferCount2.Checked == false)
                        { DColumns = DColumns + "isnull(Sum(" + vStr[t] + "),0) As [" + vStr[t] + "],"; }
                        else
                        {
                            DColumns = DColumns + "Count(" + vStr[t] + ") As [" + vStr[t] + "],";
                        }

                        otherColLabel2 = otherColLabel2 + vStr[t] + ",";
                    }
                    DColumns = DColumns.TrimEnd(new char[] {','});
					otherColLabel2 = otherColLabel2.TrimEnd(new char[] {','});

                    SQLStatement = SQLStatement.Replace("#ValuesColumn1#", DColumns );

				}
                // An empty TableName2 leaves '#TableName#' in place, which stops the query from
                // loading.
                if (string.Compare(TableName2, "", false) > 0)
                {
                    SQLStatement = SQLStatement.Replace("#TableName#", TableName2);
                }
                if ((hasCorpDiv2 == true))
                {
                    if (cboDivision2.Text != "All Divisions")
                    {
                        if (string.Compare(txtCustomSQL2.Text, "", false) > 0)
                        {
                            SQLStatement = SQLStatement.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value), " And ")));
                            hasWhere = true;
                        }
                        else if (string.Compare(SPersonField2, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
                        {
                            SQLStatement = SQLStatement.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value), " And ")));
                            hasWhere = true;
                        }
                        else
                        {
                            SQLStatement = SQLStatement.Replace("#CorpDivCriteria#", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value)));
                            hasWhere = true;
                        }
                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#CorpDivCriteria#", "");
                }

                if ((string.Compare(txtCustomSQL2.Text, "", false) > 0))
                {
                    // Uses && where side one uses &. Both operands are plain comparisons, so the
                    // outcome is the same.
                    if (string.Compare(SPersonField2, "", false) > 0 && string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        SQLStatement = SQLStatement.Replace("#CustomSQL# ", txtCustomSQL2.Text + " And ");
                        hasWhere = true;
                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#CustomSQL#", txtCustomSQL2.Text);

                        hasWhere = true;
                    }
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#CustomSQL#", "");
                }

                // Same salesperson rule as side one: with an empty dashboard filter, a user
                // without View All Projects gets the message and nothing is built or loaded.
                if ((string.Compare(SPersonField2, "", false) > 0))
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if ((Globals.LoggedInUser.CheckRight("View All Projects")))
                        {
                            SQLStatement = SQLStatement.Replace("#SalespersonCriteria#", "");
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the rights to run a graph / chart that uses salesperson filters without having at least one salesperson checked in the drop down box at the bottom of the dashboard window", Microsoft.VisualBasic.MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#SalespersonCriteria#", SPersonField2 + " In (" + Functions.DashboarSalesFilter + ")");
                        hasWhere = true;
                    }
                }
                else
                {
                    SQLStatement = SQLStatement.Replace("#SalespersonCriteria#", "");
                }

                if ((cboBacklogBy2.SelectedIndex > -1))
                {
					SQLStatement = SQLStatement.Replace("#GroupByClause#", "Group By [" + cboBacklogBy2.Text + "]");
				}
							
                if ((string.Compare(txtCustomSortBy2.Text.Trim(), "", false) > 0))
                {
                    if ((chkCustomOrderbyDesc2.Checked))
                    {

                        SQLStatement = SQLStatement.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " DESC");

                    }
                    else
                    {
                        SQLStatement = SQLStatement.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " ASC");
                    }
		        }
                else
                {
                    SQLStatement = SQLStatement.Replace(" #OrderByClause#", "");
 		        }

                // Same completion rule as side one: the text is shown in txtFullSQLQuery2 and
                // loaded only when no '#' remains.
                if ((hasWhere == false))
                {
                    SQLStatement = SQLStatement.Replace(" Where", "");
                    txtFullSQLQuery2.Text = SQLStatement;
                    if ((!txtFullSQLQuery2.Text.Contains("#")))
                    {
                        LoadData2();
                        return;
                    }
                }
                txtFullSQLQuery2.Text = SQLStatement;
                if ((!txtFullSQLQuery2.Text.Contains("#")))
                {
                    LoadData2();
                }


            }
        }

/// <summary>
/// Resets the side-one pickers and flags, then reads TableName's columns through a query whose
/// 'where 0 = 1' returns no rows. ReplaceUserColumns may adjust the table before its columns are
/// read. Each picker item takes the column name as its value and the caption as its shown text.
/// Nothing changes when TableName is empty.
/// </summary>
public void LoadColsFromName()
        {
            if ((string.Compare(TableName, "", false) > 0))
            {
                SPersonField = "";
                HasCorpDiv = false;
                cboBacklogBy.Items.Clear();
                cboOrderBy.Items.Clear();
                chkCustomOrderbyDesc.Checked = false;
                cboIncludeColumns.Text = "";
				cboIncludeColumns.Items.Clear();
                cboOrderBy.Text = "";
                txtCustomSortBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;

                // The blank entry is added first, so index 0 never names a column.
                cboBacklogBy.Items.Add("");
				cboIncludeColumns.Items.Add("");
				
				// The table name is concatenated without brackets here, while side two wraps it in
				// brackets.
				System.Data.DataTable myTable = subs.CreateDataTable("Select * from " + TableName + " where 0 = 1");
				subs.ReplaceUserColumns( ref myTable);
                foreach (System.Data.DataColumn dc in myTable.Columns)
                {
                    // String and date columns can only be grouped by. Double, decimal, short and
                    // int columns can be grouped by or summed and counted. Any other type, such as
                    // long or bool, appears in neither picker.
                    if ((dc.DataType == typeof(string)))
                    {
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                        // The match on the column name is case-sensitive, and if several columns
                        // match, the last one becomes SPersonField.
                        if ((dc.ColumnName.Contains("Salesperson")))
						{
                            SPersonField = dc.ColumnName;
                        }
                    }
                    else if ((dc.DataType == typeof(System.DateTime) ))
                    {
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                    } 
                    else if ((dc.DataType == typeof(double) | dc.DataType == typeof(decimal) | dc.DataType == typeof(short) | dc.DataType == typeof(int)))
                    {
						cboIncludeColumns.Items.Add(dc.ColumnName, dc.Caption);
						cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                    }

                    // Side one detects the division column by its caption, ignoring case through
                    // ToUpper.
                    if ((dc.Caption.ToUpper() == "CORPORATEDIVISIONID"))
                    {
                        HasCorpDiv = true;
                    }
                }
            }
        }

        /// <summary>
        /// Side-two counterpart of LoadColsFromName. It also clears cboOrderBy2 and adds a blank
        /// item to it, and leaves cboIncludeColumns2 without a blank entry. Nothing changes when
        /// TableName2 is empty.
        /// </summary>
        public void LoadOtherColumns2()
        {
            if ((string.Compare(TableName2, "", false) > 0 ))
            {
                SPersonField2 = "";
                hasCorpDiv2 = false;
                cboIncludeColumns2.Text = "";
				cboIncludeColumns2.Items.Clear();
				cboOrderBy2.Items.Clear();
                cboBacklogBy2.Items.Clear();
                cboBacklogBy2.Items.Add("");
                cboOrderBy2.Items.Add("");
                txtCustomSortBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
				System.Data.DataTable myTable2 = subs.CreateDataTable("Select * from [" + TableName2 + "] where 0 = 1");
				subs.ReplaceUserColumns(ref myTable2);
                foreach (System.Data.DataColumn dc in myTable2.Columns)
                {
				    if ((dc.DataType == typeof(string)))
					{
                        cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                        if ((dc.ColumnName.Contains("Salesperson")))
						{
							SPersonField2 = dc.ColumnName;
                        }
                    }
                    else if ((dc.DataType == typeof(System.DateTime) ))
                    {
                        cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                    }
					else if ((dc.DataType == typeof(double) | dc.DataType == typeof(decimal) | dc.DataType == typeof(short) | dc.DataType == typeof(int)))
                    {
						cboIncludeColumns2.Items.Add(dc.ColumnName, dc.Caption);
						cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                    }

                    // Side two detects the division column by column name rather than by caption.
                    if ((dc.ColumnName.ToUpper() == "CORPORATEDIVISIONID"))
                    {
                        hasCorpDiv2 = true;
                    }
                }
            }

        }
    }
}
