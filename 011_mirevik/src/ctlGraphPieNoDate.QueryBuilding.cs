/*
 * Builds and runs the SQL behind two side-by-side pie charts that need no date range, each with
 * its own table, grouping column, value column, division, custom filter and sort. Setting
 * TableName or TableName2 reads that table's columns into the pickers and flags a division column
 * and a salesperson column. BuildSQLStatement or BuildSQLStatement2 then fills a shared
 * placeholder template from those pickers and the dashboard's salesperson filter, and writes the
 * result to the full-query box. It calls LoadData1 or LoadData2 only if no '#' token is left, and
 * LoadData1 binds the result to both the grid and the chart.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlGraphPieNoDate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Setting a non-empty name does four things: it clears otherColLabel, copies the name into
        /// the data view combo only if that combo is still blank, reloads the column pickers
        /// through LoadColsFromName, and passes the name to preset p1 once it exists. CompareString
        /// against "" is greater than zero only for a non-empty string. A null or empty name is
        /// therefore stored but triggers none of this.
        /// </summary>
        public string TableName
        {
            get
            {
                return taName;
            }

            set
            {
                taName = value;
                if (Operators.CompareString(taName, "", false) > 0)
                {
                    otherColLabel = "";
                    if (string.IsNullOrEmpty(cboDataViews.Text))
                    {
                        cboDataViews.Text = taName;
                    }

                    LoadColsFromName();
                    if (p1 is not null)
                    {
                        p1.TableName = taName;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of TableName for the second panel. A non-empty name clears otherColLabel2, fills
        /// cboDataViews2 if it is blank, reloads the columns through LoadOtherColumns2 and updates
        /// p2 if it exists.
        /// </summary>
        public string TableName2
        {
            get
            {
                return taName2;
            }

            set
            {
                taName2 = value;
                if (Operators.CompareString(taName2, "", false) > 0)
                {
                    otherColLabel2 = "";
                    if (string.IsNullOrEmpty(cboDataViews2.Text))
                    {
                        cboDataViews2.Text = taName2;
                    }

                    LoadOtherColumns2();
                    if (p2 is not null)
                    {
                        p2.TableName = taName2;
                    }
                }
            }
        }

        /// <summary>
        /// Query template shared by both panels. BuildSQLStatement or BuildSQLStatement2 replaces
        /// each #Token#, and a token left unreplaced keeps a '#' in the text, which stops the data
        /// load.
        /// </summary>
        string SQLwithPlaceHolders = "Select #TopN# #GroupByColumn#, #ValuesColumn1# from #TableName# Where #CorpDivCriteria# #CustomSQL# #SalespersonCriteria# #GroupByClause# #OrderByClause#";
        public ctlGraphPieNoDate(string tName, NewDashboard ndash, ctlGraphBooks gB)
        {
            InitializeComponent();
            // Lists the views that do not need a date and that either require no application right
            // or require one granted to the current user in UserRights. The combo shows the
            // TableName column.
            cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            cboDataViews.DisplayMember = "TableName";
            cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            if (ndash is not null)
            {
                DashWind = ndash;
            }

            cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            cboDataViews2.DisplayMember = "TableName";
            cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision2);

            // Each panel hosts a GridTemplate that fills its grid panel. Its inner grid is kept in
            // BLBySalespersonGrid so that LoadData1 can bind data to it.
            BLBySalesperson = new GridTemplate(null, "", DragRecordType.None);
            BLBySalesperson.Dock = DockStyle.Fill;
            pnlGrid1.Controls.Add(BLBySalesperson);
            BLBySalespersonGrid = BLBySalesperson.grid;

            BLBySalesperson2 = new GridTemplate(null, "", DragRecordType.None);
            BLBySalesperson2.Dock = DockStyle.Fill;
            pnlGrid2.Controls.Add(BLBySalesperson2);
            BLBySalespersonGrid2 = BLBySalesperson2.grid;
            // These setters run before p1 and p2 are created below, so they load the column
            // pickers now, while the presets receive tName through their constructors.
            TableName2 = tName;
            TableName = tName;
            // ctlGraphPresets takes every editor by reference, so each editor is copied into a
            // local first and the locals are written back to the fields afterwards. Whatever the
            // preset leaves in a local becomes the field. The combo, option set and two date slots
            // are passed as null.
            UltraComboEditor divisionEditor = cboDivision;
            UltraComboEditor backlogByEditor = cboBacklogBy;
            UltraComboEditor includeColumnsEditor = cboIncludeColumns;
            UltraComboEditor unusedCombo = null;
            UltraOptionSet unusedOptionSet = null;
            UltraDateTimeEditor unusedStartDate = null;
            UltraDateTimeEditor unusedEndDate = null;
            Infragistics.Win.UltraWinChart.UltraChart pieChart = pieBookingsBy;
            UserControl ownerControl = this;
            UltraCheckEditor preferCountCheck = chkPreferCount;
            UltraCheckEditor descendingCheck = chkDescending;
            UltraTextEditor customSQLText = txtCustomSQL;
            UltraComboEditor orderByEditor = cboOrderBy;
            UltraTextEditor fullSQLText = txtFullSQLQuery;
            UltraNumericEditor topNEditor = TopN;
            UltraCheckEditor useCustomCheck = chkUseCustom;
            UltraCombo dataViewsCombo = cboDataViews;
            UltraTextEditor customSortByText = txtCustomSortBy;
            UltraCheckEditor customOrderbyDescCheck = chkCustomOrderbyDesc;
            p1 = new ctlGraphPresets(ref divisionEditor, ref backlogByEditor, ref includeColumnsEditor, ref unusedCombo, ref unusedOptionSet, ref unusedStartDate, ref unusedEndDate, ref pieChart, tName, ref ownerControl, ref preferCountCheck, ref descendingCheck, ref customSQLText, ref orderByEditor, ref fullSQLText, ref topNEditor, ref useCustomCheck, ref dataViewsCombo, ref customSortByText, ref customOrderbyDescCheck);
            cboDivision = divisionEditor;
            cboBacklogBy = backlogByEditor;
            cboIncludeColumns = includeColumnsEditor;
            pieBookingsBy = pieChart;
            chkPreferCount = preferCountCheck;
            chkDescending = descendingCheck;
            txtCustomSQL = customSQLText;
            cboOrderBy = orderByEditor;
            txtFullSQLQuery = fullSQLText;
            TopN = topNEditor;
            chkUseCustom = useCustomCheck;
            cboDataViews = dataViewsCombo;
            txtCustomSortBy = customSortByText;
            chkCustomOrderbyDesc = customOrderbyDescCheck;
            p1.Dock = DockStyle.Fill;
            pnlPreset.Controls.Add(p1);
            p1.GraphName = "Pie Chart No Date";
            // Same by-reference hand-off for the second panel's editors, producing p2 for
            // pnlPreset2.
            UltraComboEditor divisionEditor2 = cboDivision2;
            UltraComboEditor backlogByEditor2 = cboBacklogBy2;
            UltraComboEditor includeColumnsEditor2 = cboIncludeColumns2;
            UltraComboEditor unusedCombo2 = null;
            UltraOptionSet unusedOptionSet2 = null;
            UltraDateTimeEditor unusedStartDate2 = null;
            UltraDateTimeEditor unusedEndDate2 = null;
            Infragistics.Win.UltraWinChart.UltraChart pieChart2 = pieBookingsBy2;
            UserControl ownerControl2 = this;
            UltraCheckEditor preferCountCheck2 = chkPreferCount2;
            UltraCheckEditor descendingCheck2 = chkDescending2;
            UltraTextEditor customSQLText2 = txtCustomSQL2;
            UltraComboEditor orderByEditor2 = cboOrderBy2;
            UltraTextEditor fullSQLText2 = txtFullSQLQuery2;
            UltraNumericEditor topNEditor2 = TopN2;
            UltraCheckEditor useCustomCheck2 = chkUseCustom2;
            UltraCombo dataViewsCombo2 = cboDataViews2;
            UltraTextEditor customSortByText2 = txtCustomSortBy2;
            UltraCheckEditor customOrderbyDescCheck2 = chkCustomOrderbyDesc2;
            p2 = new ctlGraphPresets(ref divisionEditor2, ref backlogByEditor2, ref includeColumnsEditor2, ref unusedCombo2, ref unusedOptionSet2, ref unusedStartDate2, ref unusedEndDate2, ref pieChart2, tName, ref ownerControl2, ref preferCountCheck2, ref descendingCheck2, ref customSQLText2, ref orderByEditor2, ref fullSQLText2, ref topNEditor2, ref useCustomCheck2, ref dataViewsCombo2, ref customSortByText2, ref customOrderbyDescCheck2);
            cboDivision2 = divisionEditor2;
            cboBacklogBy2 = backlogByEditor2;
            cboIncludeColumns2 = includeColumnsEditor2;
            pieBookingsBy2 = pieChart2;
            chkPreferCount2 = preferCountCheck2;
            chkDescending2 = descendingCheck2;
            txtCustomSQL2 = customSQLText2;
            cboOrderBy2 = orderByEditor2;
            txtFullSQLQuery2 = fullSQLText2;
            TopN2 = topNEditor2;
            chkUseCustom2 = useCustomCheck2;
            cboDataViews2 = dataViewsCombo2;
            txtCustomSortBy2 = customSortByText2;
            chkCustomOrderbyDesc2 = customOrderbyDescCheck2;
            p2.Dock = DockStyle.Fill;
            pnlPreset2.Controls.Add(p2);
            p2.GraphName = "Pie Chart No Date";
            // Each preset holds a reference to the other, and the links are set only after both
            // presets exist.
            p1.SiblingPreset = p2;
            p2.SiblingPreset = p1;
            // Without this right the user can neither choose views nor write SQL. Both data view
            // combos become read-only with their first three right-hand buttons disabled, and the
            // custom filter, custom sort and full query boxes are locked. ButtonsRight is indexed
            // 0 to 2, so each combo must carry at least three such buttons.
            if (!Globals.LoggedInUser.CheckRight("User Can Create Custom Table / Views for Graphs"))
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
        /// Fills SQLwithPlaceHolders from panel one's pickers, stores the text in txtFullSQLQuery,
        /// and runs it through LoadData1 when no token remains. When chkUseCustom is checked it
        /// does nothing, so whatever query the user typed stays in place. firstWhere records
        /// whether any condition went into the Where clause.
        /// </summary>
        public void BuildSQLStatement()
        {
            if (!chkUseCustom.Checked)
            {
                // If nothing is selected in the division picker, the first entry is selected, so
                // the Text and Value read below always come from an entry.
                if (cboDivision.SelectedIndex == -1)
                {
                    cboDivision.SelectedIndex = 0;
                }

                var strSQL = SQLwithPlaceHolders;
                // TopN.Value is compared as an object: a value of 10 gives "Select Top (10) ...".
                // A value of 0 or less removes the token together with its trailing space.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN.Value, 0, false)))
                {
                    strSQL = strSQL.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN.Value), ")")));
                }
                else
                {
                    strSQL = strSQL.Replace("#TopN# ", "");
                }

                bool firstWhere = false;
                // If no grouping column is chosen, #GroupByColumn# and later #GroupByClause# stay
                // in the text, so the '#' check skips the load. The same holds for the value
                // column and an empty table name below.
                if (cboBacklogBy.SelectedIndex > -1)
                {
                    strSQL = strSQL.Replace("#GroupByColumn#", "[" + cboBacklogBy.Text + "]");
                }

                if (cboIncludeColumns.SelectedIndex > -1 && Operators.CompareString(cboIncludeColumns.Text, "", false) > 0)
                {
                    // With value column Amount, a checked chkPreferCount gives "Count([Amount]) as
                    // [Amount]". Otherwise the result is "isnull(Sum([Amount]),0) as [Amount]", so
                    // an all-null group sums to 0 rather than null. The alias keeps the original
                    // column name for the grid and chart.
                    strSQL = strSQL.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount.Checked, "Count([" + cboIncludeColumns.Text + "]) as [" + cboIncludeColumns.Text + "]", "isnull(Sum([" + cboIncludeColumns.Text + "]),0) as [" + cboIncludeColumns.Text + "]")));
                }

                if (Operators.CompareString(TableName, "", false) > 0)
                {
                    strSQL = strSQL.Replace("#TableName#", TableName);
                }

                // The division filter is added only when the table has a CorporateDivisionID
                // column and a specific division is picked. When custom SQL or an active
                // salesperson filter will follow, " And " is appended and the token's trailing
                // space is consumed; division 3 then gives "CorporateDivisionID = 3 And ".
                // Otherwise the condition stands alone.
                if (HasCorpDiv)
                {
                    if (cboDivision.Text != "All Divisions")
                    {
                        if (Operators.CompareString(txtCustomSQL.Text, "", false) > 0)
                        {
                            strSQL = strSQL.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
                            firstWhere = true;
                        }
                        else if (Operators.CompareString(SPersonField, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                        {
                            strSQL = strSQL.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
                            firstWhere = true;
                        }
                        else
                        {
                            strSQL = strSQL.Replace("#CorpDivCriteria#", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value)));
                            firstWhere = true;
                        }
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    strSQL = strSQL.Replace("#CorpDivCriteria#", "");
                }

                // Custom SQL text is inserted as typed and counts as a Where condition. It gets a
                // trailing " And " only when a salesperson condition will follow.
                if (Operators.CompareString(txtCustomSQL.Text, "", false) > 0)
                {
                    if (Operators.CompareString(SPersonField, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        strSQL = strSQL.Replace("#CustomSQL# ", txtCustomSQL.Text + " And ");
                        firstWhere = true;
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#CustomSQL#", txtCustomSQL.Text);
                        firstWhere = true;
                    }
                }
                else
                {
                    strSQL = strSQL.Replace("#CustomSQL#", "");
                }

                // If the table has a salesperson column but the dashboard filter is empty, only a
                // user with "View All Projects" continues unrestricted. Anyone else gets a
                // message, and the method returns before txtFullSQLQuery changes or data loads.
                // With filter text 'a','b' and column Salesperson, the condition becomes
                // "Salesperson In ('a','b')".
                if (Operators.CompareString(SPersonField, "", false) > 0)
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            strSQL = strSQL.Replace("#SalespersonCriteria#", "");
                        }
                        else
                        {
                            Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#SalespersonCriteria#", SPersonField + " In (" + Functions.DashboarSalesFilter + ")");
                        firstWhere = true;
                    }
                }
                else
                {
                    strSQL = strSQL.Replace("#SalespersonCriteria#", "");
                }

                // The Group By clause uses the same bracketed column as the select list, which is
                // what makes the Sum or Count an aggregate per group.
                if (cboBacklogBy.SelectedIndex > -1)
                {
                    strSQL = strSQL.Replace("#GroupByClause#", "Group By [" + cboBacklogBy.Text + "]");
                }

                // The custom sort is inserted as typed, followed by ASC or DESC according to
                // chkCustomOrderbyDesc. If it is blank, the token and the space before it are
                // removed.
                if (Operators.CompareString(txtCustomSortBy.Text.Trim(), "", false) > 0)
                {
                    if (chkCustomOrderbyDesc.Checked)
                    {
                        strSQL = strSQL.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " DESC");
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " ASC");
                    }
                }
                else
                {
                    strSQL = strSQL.Replace(" #OrderByClause#", "");
                }

                // No condition was added, so " Where" is removed. Example: TopN 0, grouping
                // Region, value Amount, table T and nothing else set gives "Select [Region],
                // isnull(Sum([Amount]),0) as [Amount] from T", followed only by spaces and "Group
                // By [Region]".
                if (!firstWhere)
                {
                    strSQL = strSQL.Replace(" Where", "");
                    txtFullSQLQuery.Text = strSQL;
                    // The query is shown either way, but any remaining '#', including one typed in
                    // the custom SQL or sort text, stops it from being run.
                    if (!txtFullSQLQuery.Text.Contains("#"))
                    {
                        LoadData1();
                    }

                    return;
                }

                txtFullSQLQuery.Text = strSQL;
                if (!txtFullSQLQuery.Text.Contains("#"))
                {
                    LoadData1();
                }
            }
        }

        /// <summary>
        /// Follows the same procedure as BuildSQLStatement for panel two, using the *2 controls,
        /// TableName2, hasCorpDiv2, SPersonField2 and LoadData2. It differs in two steps. The
        /// division step appends " And " when either custom SQL or an active salesperson filter
        /// follows. The custom SQL step sets firstWhere whichever form is inserted.
        /// </summary>
        public void BuildSQLStatement2()
        {
            if (!chkUseCustom2.Checked)
            {
                if (cboDivision2.SelectedIndex == -1)
                {
                    cboDivision2.SelectedIndex = 0;
                }

                var strSQL = SQLwithPlaceHolders;
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN2.Value, 0, false)))
                {
                    strSQL = strSQL.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN2.Value), ")")));
                }
                else
                {
                    strSQL = strSQL.Replace("#TopN# ", "");
                }

                if (cboBacklogBy2.SelectedIndex > -1)
                    strSQL = strSQL.Replace("#GroupByColumn#", "[" + cboBacklogBy2.Text + "]");
                if (cboIncludeColumns2.SelectedIndex > -1 && Operators.CompareString(cboIncludeColumns2.Text, "", false) > 0)
                {
                    strSQL = strSQL.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount2.Checked, "Count([" + cboIncludeColumns2.Text + "]) as [" + cboIncludeColumns2.Text + "]", "isnull(Sum([" + cboIncludeColumns2.Text + "]),0) as [" + cboIncludeColumns2.Text + "]")));
                }

                if (Operators.CompareString(TableName2, "", false) > 0)
                {
                    strSQL = strSQL.Replace("#TableName#", TableName2);
                }

                var firstWhere = false;
                if (hasCorpDiv2)
                {
                    if (cboDivision2.Text != "All Divisions")
                    {
                        // The non-short-circuit | and & operators evaluate every comparison.
                        // Because the comparisons have no side effects, the outcome is the same as
                        // with || and &&.
                        if (Operators.CompareString(txtCustomSQL2.Text, "", false) > 0 | (Operators.CompareString(SPersonField2, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0))
                        {
                            strSQL = strSQL.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value), " And ")));
                            firstWhere = true;
                        }
                        else
                        {
                            strSQL = strSQL.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value)));
                            firstWhere = true;
                        }
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#CorpDivCriteria# ", "");
                    }
                }
                else
                {
                    strSQL = strSQL.Replace("#CorpDivCriteria# ", "");
                }

                if (Operators.CompareString(txtCustomSQL2.Text, "", false) > 0)
                {
                    if (Operators.CompareString(SPersonField2, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        strSQL = strSQL.Replace("#CustomSQL#", txtCustomSQL2.Text + " And ");
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#CustomSQL#", txtCustomSQL2.Text);
                    }

                    firstWhere = true;
                }
                else
                {
                    strSQL = strSQL.Replace("#CustomSQL#", "");
                }

                // Applies the same salesperson rule as panel one. Returning here leaves
                // txtFullSQLQuery2 unchanged and LoadData2 uncalled.
                if (Operators.CompareString(SPersonField2, "", false) > 0)
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            strSQL = strSQL.Replace("#SalespersonCriteria# ", "");
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the rights to run a graph / chart that uses salesperson filters without having at least one salesperson checked in the drop down box at the bottom of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#SalespersonCriteria#", SPersonField2 + " In (" + Functions.DashboarSalesFilter + ")");
                        firstWhere = true;
                    }
                }
                else
                {
                    strSQL = strSQL.Replace("#SalespersonCriteria#", "");
                }

                if (cboBacklogBy2.SelectedIndex > -1)
                    strSQL = strSQL.Replace("#GroupByClause#", "Group By [" + cboBacklogBy2.Text + "]");
                if (Operators.CompareString(txtCustomSortBy2.Text.Trim(), "", false) > 0)
                {
                    if (chkCustomOrderbyDesc2.Checked)
                    {
                        strSQL = strSQL.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " DESC");
                    }
                    else
                    {
                        strSQL = strSQL.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " ASC");
                    }
                }
                else
                {
                    strSQL = strSQL.Replace(" #OrderByClause#", "");
                }

                if (!firstWhere)
                {
                    strSQL = strSQL.Replace(" Where", "");
                    txtFullSQLQuery2.Text = strSQL;
                    if (!txtFullSQLQuery2.Text.Contains("#"))
                    {
                        LoadData2();
                    }

                    return;
                }

                txtFullSQLQuery2.Text = strSQL;
                if (!txtFullSQLQuery2.Text.Contains("#"))
                {
                    LoadData2();
                }
            }
        }

        /// <summary>
        /// Reads the schema of TableName by running a query whose "where 0 = 1" returns all the
        /// columns but no rows, then refills panel one's pickers from it. String columns become
        /// grouping choices. Double, decimal, short and int columns become both value and grouping
        /// choices, and columns of other types are not offered. Each picker starts with a blank
        /// entry.
        /// </summary>
        public void LoadColsFromName()
        {
            if (Operators.CompareString(TableName, "", false) > 0)
            {
                // The flags and pickers are reset first, so a salesperson or division column from
                // the previous table cannot carry over into the new table's query.
                SPersonField = "";
                HasCorpDiv = false;
                cboBacklogBy.Items.Clear();
                cboOrderBy.Items.Clear();
                cboIncludeColumns.Text = "";
                cboIncludeColumns.Items.Clear();
                cboBacklogBy.Items.Add("");
                cboIncludeColumns.Items.Add("");
                chkCustomOrderbyDesc.Checked = false;
                chkDescending.Checked = false;
                var dt = subs.CreateDataTable("Select * from " + TableName + " where 0 = 1");
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(string))
                    {
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                        // Any string column whose name contains "Salesperson" becomes
                        // SPersonField. If several columns match, the last one in column order
                        // wins, and BuildSQLStatement filters on that column.
                        if (dc.ColumnName.Contains("Salesperson"))
                        {
                            SPersonField = dc.ColumnName;
                        }
                    }
                    else if (dc.DataType == typeof(double) | dc.DataType == typeof(decimal) | dc.DataType == typeof(short) | dc.DataType == typeof(int))
                    {
                        cboIncludeColumns.Items.Add(dc.ColumnName, dc.Caption); ;
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.ColumnName);
                    }

                    // The division filter is switched on by the caption, compared after ToUpper,
                    // so captions CorporateDivisionID and corporatedivisionid both count.
                    if (dc.Caption.ToUpper() == "CORPORATEDIVISIONID")
                    {
                        HasCorpDiv = true;
                    }
                }
            }
        }

        /// <summary>
        /// Panel two's counterpart of LoadColsFromName, filling the *2 pickers, SPersonField2 and
        /// hasCorpDiv2. Here the table name is wrapped in brackets, and cboOrderBy2 also starts
        /// with a blank entry.
        /// </summary>
        public void LoadOtherColumns2()
        {
            if (Operators.CompareString(TableName2, "", false) > 0)
            {
                SPersonField2 = "";
                hasCorpDiv2 = false;
                cboIncludeColumns2.Text = "";
                cboIncludeColumns2.Items.Clear();
                cboOrderBy2.Items.Clear();
                cboBacklogBy2.Items.Clear();
                cboBacklogBy2.Items.Add("");
                cboOrderBy2.Items.Add("");
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                var dt = subs.CreateDataTable("Select * from [" + TableName2 + "] where 0 = 1");
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(string))
                    {
                        cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                        if (dc.ColumnName.Contains("Salesperson"))
                        {
                            SPersonField2 = dc.ColumnName;
                        }
                    }
                    else if (dc.DataType == typeof(double) | dc.DataType == typeof(decimal) | dc.DataType == typeof(short) | dc.DataType == typeof(int))
                    {
                        cboIncludeColumns2.Items.Add(dc.ColumnName, dc.Caption); ;
                        cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                    }

                    if (dc.Caption.ToUpper() == "CORPORATEDIVISIONID")
                    {
                        hasCorpDiv2 = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the query in txtFullSQLQuery and shows the result in panel one's grid and chart. In
        /// builder mode it needs both a grouping column and a value column; otherwise it returns
        /// without touching the display. In custom mode it runs the typed text as is.
        /// subs.ReplaceUserColumns is applied to the table before it is bound.
        /// </summary>
        public void LoadData1()
        {
            DataTable dt;
            if (!chkUseCustom.Checked)
            {
                if (Operators.CompareString(cboBacklogBy.Text, "", false) > 0 && Operators.CompareString(cboIncludeColumns.Text, "", false) > 0)
                {
                    if (Operators.CompareString(cboOrderBy.Text, "", false) > 0)
                    {
                        // With an order-by column chosen, the rows are sorted client-side through
                        // a DataView and copied into a new table. For example, "Amount" with
                        // chkDescending checked sorts by "Amount DESC". This sort sets the final
                        // row order regardless of any Order By in the query.
                        var dtTemp = subs.CreateDataTable(txtFullSQLQuery.Text);
                        subs.ReplaceUserColumns(ref dtTemp);
                        var dv = new DataView(dtTemp);
                        if (chkDescending.Checked)
                        {
                            dv.Sort = cboOrderBy.Text + " DESC";
                        }
                        else
                        {
                            dv.Sort = cboOrderBy.Text + " ASC";
                        }

                        dt = dv.ToTable();
                    }
                    else
                    {
                        dt = subs.CreateDataTable(txtFullSQLQuery.Text);
                        subs.ReplaceUserColumns(ref dt);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                dt = subs.CreateDataTable(txtFullSQLQuery.Text);
                subs.ReplaceUserColumns(ref dt);
            }

            // The same DataTable feeds both the grid and the pie chart, so they always show
            // identical rows.
            BLBySalespersonGrid.DataSource = dt;
            BLBySalesperson.DoCurrencyAndTotals = true;
            // GridName joins "Pie BK by" and the grouping value with no space, so Region gives
            // "Pie BK byRegion".
            BLBySalesperson.GridName = Conversions.ToString(Operators.ConcatenateObject("Pie BK by", cboBacklogBy.Value));
            pieBookingsBy.DataSource = dt;
            pieBookingsBy.Data.DataBind();
            // For any chart type other than a column chart, the first result column supplies the
            // row labels, and the data is bound a second time after that change. In builder mode
            // that first column is the grouping column.
            if (System.Convert.ToInt32(pieBookingsBy.ChartType) != System.Convert.ToInt32(Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart))
            {
                pieBookingsBy.Data.RowLabelsColumn = 0;
                pieBookingsBy.Data.UseRowLabelsColumn = true;
                pieBookingsBy.Data.DataBind();
                pieBookingsBy.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            }
        }

        /// <summary>
        /// Changing the division in panel one rebuilds its query, which reloads the chart when the
        /// query is complete.
        /// </summary>
        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {
            BuildSQLStatement();
        }
    }
}
