/*
 * Two independent pie-chart panels, each building a grouped SQL select over a chosen table or view
 * with a date filter. Setting TableName or TableName2 reads that table's empty schema and sorts
 * its columns by type into the group-by, value and date-column lists. The period option handler
 * turns a named period into a predicate in DateQuery. BuildSQLStatement then fills each
 * placeholder of a shared template from the panel's controls, DateQuery, the division, custom SQL
 * and the dashboard salesperson filter. It writes the result to the full-query box and calls
 * LoadData1 only when no placeholder is left; the second panel mirrors this through its "2"
 * members. The constructor wires a ctlGraphPresets to each panel and links the two as siblings.
 */
using jalvoTec.BusinessObjects;

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Text.Json;
using System.Text.Json.Nodes;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlGraphPieWithDates : UserControl
    {


        /// <summary>
        /// Name of the first panel's source table or view. The setter acts only on a real change:
        /// null and "" count as equal, so going from null to "" does nothing. A non-empty new name
        /// clears otherColLabel, rebuilds the column lists through LoadColsFromName and passes the
        /// name on to p1.
        /// </summary>
        public string TableName
        {
            get
            {
                return taName;
            }

            set
            {
                if ((value ?? "") != (taName ?? ""))
                {
                    taName = value;
                    // CompareString(x, "", false) > 0 holds for any non-empty string, since every
                    // non-empty string sorts after the empty one. This idiom means "not empty"
                    // throughout the file. Setting the name to "" stores it but leaves the column
                    // lists as they were.
                    if (Operators.CompareString(taName, "", false) > 0)
                    {
                        otherColLabel = "";
                        // The combo is filled only when blank, so a data view the user has already
                        // picked is not overwritten.
                        if (string.IsNullOrEmpty(cboDataViews.Text))
                        {
                            cboDataViews.Text = taName;
                        }
                        LoadColsFromName();
                        // During construction TableName is set before p1 exists, so this is
                        // skipped then; p1 gets the name through its own constructor instead.
                        if (p1 is not null)
                        {
                            p1.TableName = taName;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Second-panel twin of TableName, with the same null/empty rule. It rebuilds its lists
        /// through LoadOtherColumns2 and updates p2.
        /// </summary>
        public string TableName2
        {
            get
            {
                return taName2;
            }

            set
            {
                if ((value ?? "") != (taName2 ?? ""))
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
        }

        /// <summary>
        /// Template shared by both builders. Each #Token# is replaced in turn. Some replacements
        /// consume the token's trailing space so that a " And " join can be spliced in. Any token
        /// left unreplaced, such as #GroupByColumn# with no group-by picked, keeps a "#" in the
        /// text, and that blocks the data load.
        /// </summary>
        private string SQLwithPlaceHolders = "Select #TopN# #GroupByColumn#, #ValuesColumn1# from #TableName# Where #DateRangeCriteria# #CorpDivCriteria# #CustomSQL# #SalespersonCriteria# #GroupByClause# #OrderByClause#";

        /// <summary>
        /// Does nothing while chkUseCustom is checked. Criteria go in a fixed order: date,
        /// division, custom SQL, salesperson. Each one ends with " And " only when a later
        /// criterion will also be written, and whereFlag records whether any criterion was written.
        /// Traced example: TopN 0, group by Region, sum of Amount from Orders, DateQuery
        /// "Year(OrderDate) = Year(getdate())", nothing else set. This gives "Select [Region],
        /// isnull(Sum([Amount]),0) as [Amount] from Orders Where Year(OrderDate) = Year(getdate())
        /// Group By [Region]", with the extra spaces left by emptied tokens.
        /// </summary>
        public void BuildSQLStatement()
        {
            if (!chkUseCustom.Checked)
            {
                // Forces a selection so that cboDivision.Text and Value are defined before the
                // division tests below read them.
                if (cboDivision.SelectedIndex == -1)
                {
                    cboDivision.SelectedIndex = 0;
                }

                var baseString = SQLwithPlaceHolders;
                // TopN.Value is compared late-bound as an object. A value of 10 yields "Top (10)".
                // Zero or less removes the token together with its trailing space, so no double
                // space is left after Select.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN.Value, 0, false)))
                {
                    baseString = baseString.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN.Value), ")")));
                }
                else
                {
                    baseString = baseString.Replace("#TopN# ", "");
                }

                // Set by every branch that writes a criterion. If it stays false, the empty "
                // Where" keyword is removed at the end.
                var whereFlag = false;
                // With no group-by column picked, #GroupByColumn# is not replaced, the "#" test at
                // the end fails, and nothing loads.
                if (cboBacklogBy.SelectedIndex > -1)
                {
                    baseString = baseString.Replace("#GroupByColumn#", "[" + cboBacklogBy.Text + "]");
                }

                if (cboIncludeColumns.SelectedIndex > -1 && Operators.CompareString(cboIncludeColumns.Text, "", false) > 0)
                {
                    // The alias keeps the picked column's name on the result. For Amount this
                    // gives "Count([Amount]) as [Amount]", or "isnull(Sum([Amount]),0) as
                    // [Amount]" so that an all-null group sums to 0 instead of null.
                    baseString = baseString.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount.Checked, "Count([" + cboIncludeColumns.Text + "]) as [" + cboIncludeColumns.Text + "]", "isnull(Sum([" + cboIncludeColumns.Text + "]),0) as [" + cboIncludeColumns.Text + "]")));
                }

                // The table name goes in exactly as given, without brackets.
                if (Operators.CompareString(TableName, "", false) > 0)
                {
                    baseString = baseString.Replace("#TableName#", TableName);
                }

                // The date predicate takes a trailing " And " whenever a later criterion will
                // follow. That happens with custom SQL, with a salesperson column plus a non-empty
                // dashboard filter, or with a division filter other than "All Divisions". The
                // salesperson test uses non-short-circuit &, so all three operands are evaluated.
                if (Operators.CompareString(DateQuery, "", false) > 0)
                {
                    if (Operators.CompareString(txtCustomSQL.Text, "", false) > 0)
                    {
                        // Consuming "#DateRangeCriteria# " with its space leaves "... And
                        // #CorpDivCriteria# ...". Whichever later token gets filled then completes
                        // the And expression.
                        baseString = baseString.Replace("#DateRangeCriteria# ", DateQuery + " And ");
                        whereFlag = true;
                    }
                    else if (string.IsNullOrEmpty(txtCustomSQL.Text) & Operators.CompareString(SPersonField, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        baseString = baseString.Replace("#DateRangeCriteria# ", DateQuery + " And ");
                        whereFlag = true;
                    }
                    else if (HasCorpDiv && cboDivision.Text != "All Divisions")
                    {
                        baseString = baseString.Replace("#DateRangeCriteria# ", DateQuery + " And ");
                        whereFlag = true;
                    }

                    else
                    {
                        baseString = baseString.Replace("#DateRangeCriteria#", DateQuery);
                        whereFlag = true;
                    }
                }
                else
                {
                    // With no date predicate, the first criterion written, if any, follows "Where"
                    // directly.
                    baseString = baseString.Replace("#DateRangeCriteria#", "");
                }

                // A division filter applies only when the table has a CorporateDivisionID column
                // and a specific division is picked. Division value 3, for example, gives
                // "CorporateDivisionID = 3", plus " And " when custom SQL or a salesperson filter
                // follows.
                if (HasCorpDiv)
                {
                    if (cboDivision.Text != "All Divisions")
                    {
                        if (Operators.CompareString(txtCustomSQL.Text, "", false) > 0)
                        {
                            baseString = baseString.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
                            whereFlag = true;
                        }
                        else if (Operators.CompareString(SPersonField, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                        {
                            baseString = baseString.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
                            whereFlag = true;
                        }

                        else
                        {
                            baseString = baseString.Replace("#CorpDivCriteria#", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value)));
                            whereFlag = true;
                        }
                    }
                    else
                    {
                        baseString = baseString.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    baseString = baseString.Replace("#CorpDivCriteria#", "");
                }

                // Custom SQL is inserted verbatim as a criterion. It is joined with " And " only
                // if a salesperson filter will follow it.
                if (Operators.CompareString(txtCustomSQL.Text, "", false) > 0)
                {
                    if (Operators.CompareString(SPersonField, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        baseString = baseString.Replace("#CustomSQL# ", txtCustomSQL.Text + " And ");
                        whereFlag = true;
                    }

                    else
                    {
                        baseString = baseString.Replace("#CustomSQL#", txtCustomSQL.Text);
                        whereFlag = true;
                    }
                }
                else
                {
                    baseString = baseString.Replace("#CustomSQL#", "");
                }

                // SPersonField is set by LoadColsFromName when a string column's name contains
                // "Salesperson". With an empty dashboard filter, users holding the "View All
                // Projects" right get no restriction. Anyone else sees a message, and the method
                // returns before writing the query, so txtFullSQLQuery keeps its previous text and
                // nothing loads.
                if (Operators.CompareString(SPersonField, "", false) > 0)
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            baseString = baseString.Replace("#SalespersonCriteria#", "");
                        }

                        else
                        {
                            _ = Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        // The dashboard filter text is placed inside the In (...) list as is.
                        baseString = baseString.Replace("#SalespersonCriteria#", SPersonField + " In (" + Functions.DashboarSalesFilter + ")");
                        whereFlag = true;
                    }
                }
                else
                {
                    baseString = baseString.Replace("#SalespersonCriteria#", "");
                }

                // As with the select column, no group-by choice leaves the token in place and
                // blocks loading.
                if (cboBacklogBy.SelectedIndex > -1)
                {
                    baseString = baseString.Replace("#GroupByClause#", "Group By [" + cboBacklogBy.Text + "]");
                }

                // Only the custom sort text and its DESC checkbox are read here; cboOrderBy and
                // chkDescending play no part. Trim is used only to test for blank text, and the
                // untrimmed text is what goes into the query. With no sort, the token is removed
                // together with its leading space.
                if (Operators.CompareString(txtCustomSortBy.Text.Trim(), "", false) > 0)
                {
                    if (chkCustomOrderbyDesc.Checked)
                    {
                        baseString = baseString.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " DESC");
                    }
                    else
                    {
                        baseString = baseString.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " ASC");
                    }
                }
                else
                {
                    baseString = baseString.Replace(" #OrderByClause#", "");
                }

                // No criterion was written, so " Where" is dropped: "from Orders Where     Group
                // By [Region]" becomes "from Orders     Group By [Region]". Any "#" still in the
                // text stops the load, including one that came from typed custom SQL or a table
                // name.
                if (!whereFlag)
                {
                    baseString = baseString.Replace(" Where", "");
                    txtFullSQLQuery.Text = baseString;
                    if (!txtFullSQLQuery.Text.Contains("#"))
                    {
                        LoadData1();
                    }

                    return;
                }

                txtFullSQLQuery.Text = baseString;
                if (!txtFullSQLQuery.Text.Contains("#"))
                {
                    LoadData1();
                }
            }
        }

        /// <summary>
        /// Both data-view combos list the rows of CustomTablesforGraphsandPivots flagged NeedsDate
        /// = 1. Only rows with no required right, or a right granted to the current user, are
        /// included. Their grid layout comes from CustomTables.xml in the application's startup
        /// folder.
        /// </summary>
        public ctlGraphPieWithDates(string tName, NewDashboard ndash, ctlGraphBooks gB)
        {
            InitializeComponent();
            cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 " + " and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
            cboDataViews.DisplayMember = "TableName";
            cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            if (ndash is not null)
            {
                // DashWind keeps any previous value when no dashboard is supplied.
                DashWind = ndash;
            }
            // We need to also fill cboDataViews2 and load columns for it
            cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 " + " and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
            cboDataViews2.DisplayMember = "TableName";
            cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");


            // Each panel gets its own division combo. The method name suggests each also gets an
            // "All Divisions" entry, which is the text the builders test against.
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision2);
            // Bookings By Sales on form 1
            BLBySalesperson = new GridTemplate(null, "", DragRecordType.None);
            BLBySalesperson.Dock = DockStyle.Fill;
            pnlGrid1.Controls.Add(BLBySalesperson);
            BLBySalespersonGrid = BLBySalesperson.grid;

            // Bookings By Sales on form 2
            BLBySalesperson2 = new GridTemplate(null, "", DragRecordType.None);
            BLBySalesperson2.Dock = DockStyle.Fill;
            pnlGrid2.Controls.Add(BLBySalesperson2);
            BLBySalespersonGrid2 = BLBySalesperson2.grid;

            // Both panels start on the same table. Each setter rebuilds that panel's column lists,
            // but p1 and p2 are still null here, so the presets receive tName through their
            // constructors instead.
            TableName2 = tName;
            TableName = tName;
            // The controls are copied to locals, passed by ref to the preset, and then assigned
            // back. If the preset replaces any control reference, the matching field picks up the
            // replacement.
            var division = cboDivision;
            var backlogBy = cboBacklogBy;
            var includeColumns = cboIncludeColumns;
            var periodType = cboPeriodType;
            var periodDate = OptPeriodDate;
            var startDate = dtStart;
            var endDate = dtEnd;
            var pieChart = pieBookingsBy;
            // The preset receives this control as its host.
            UserControl host = this;
            var preferCount = chkPreferCount;
            var descending = chkDescending;
            var customSQL = txtCustomSQL;
            var orderBy = cboOrderBy;
            var fullSQLQuery = txtFullSQLQuery;
            var topN = TopN;
            var useCustom = chkUseCustom;
            var dataViews = cboDataViews;
            var customSortBy = txtCustomSortBy;
            var customOrderbyDesc = chkCustomOrderbyDesc;
            p1 = new ctlGraphPresets(ref division, ref backlogBy, ref includeColumns, ref periodType, ref periodDate, ref startDate, ref endDate, ref pieChart, tName, ref host, ref preferCount, ref descending, ref customSQL, ref orderBy, ref fullSQLQuery, ref topN, ref useCustom, ref dataViews, ref customSortBy, ref customOrderbyDesc);
            cboDivision = division;
            cboBacklogBy = backlogBy;
            cboIncludeColumns = includeColumns;
            cboPeriodType = periodType;
            OptPeriodDate = periodDate;
            dtStart = startDate;
            dtEnd = endDate;
            pieBookingsBy = pieChart;
            chkPreferCount = preferCount;
            chkDescending = descending;
            txtCustomSQL = customSQL;
            cboOrderBy = orderBy;
            txtFullSQLQuery = fullSQLQuery;
            TopN = topN;
            chkUseCustom = useCustom;
            cboDataViews = dataViews;
            txtCustomSortBy = customSortBy;
            chkCustomOrderbyDesc = customOrderbyDesc;
            // The preset fills pnlPreset. Both presets share the graph name "Pie Chart Dates".
            p1.Dock = DockStyle.Fill;
            pnlPreset.Controls.Add(p1);
            p1.GraphName = "Pie Chart Dates";
            var division2 = cboDivision2;
            var backlogBy2 = cboBacklogBy2;
            var includeColumns2 = cboIncludeColumns2;
            var periodType2 = cboPeriodType2;
            var periodDate2 = OptPeriodDate2;
            var startDate2 = dtStart2;
            var endDate2 = dtEnd2;
            var pieChart2 = pieBookingsBy2;
            UserControl host2 = this;
            var preferCount2 = chkPreferCount2;
            var descending2 = chkDescending2;
            var customSQL2 = txtCustomSQL2;
            var orderBy2 = cboOrderBy2;
            var fullSQLQuery2 = txtFullSQLQuery2;
            var topN2 = TopN2;
            var useCustom2 = chkUseCustom2;
            var dataViews2 = cboDataViews2;
            var customSortBy2 = txtCustomSortBy2;
            var customOrderbyDesc2 = chkCustomOrderbyDesc2;
            p2 = new ctlGraphPresets(ref division2, ref backlogBy2, ref includeColumns2, ref periodType2, ref periodDate2, ref startDate2, ref endDate2, ref pieChart2, tName, ref host2, ref preferCount2, ref descending2, ref customSQL2, ref orderBy2, ref fullSQLQuery2, ref topN2, ref useCustom2, ref dataViews2, ref customSortBy2, ref customOrderbyDesc2);
            cboDivision2 = division2;
            cboBacklogBy2 = backlogBy2;
            cboIncludeColumns2 = includeColumns2;
            cboPeriodType2 = periodType2;
            OptPeriodDate2 = periodDate2;
            dtStart2 = startDate2;
            dtEnd2 = endDate2;
            pieBookingsBy2 = pieChart2;
            chkPreferCount2 = preferCount2;
            chkDescending2 = descending2;
            txtCustomSQL2 = customSQL2;
            cboOrderBy2 = orderBy2;
            txtFullSQLQuery2 = fullSQLQuery2;
            TopN2 = topN2;
            chkUseCustom2 = useCustom2;
            cboDataViews2 = dataViews2;
            txtCustomSortBy2 = customSortBy2;
            chkCustomOrderbyDesc2 = customOrderbyDesc2;
            p2.Dock = DockStyle.Fill;
            pnlPreset2.Controls.Add(p2);
            p2.GraphName = "Pie Chart Dates";
            // Each preset holds a reference to the other, so each panel's preset can reach the
            // opposite panel.
            p1.SiblingPreset = p2;
            p2.SiblingPreset = p1;
            // Without the custom-views right, both data-view combos become read-only and their
            // first three right-hand buttons are disabled. This indexing assumes each combo has at
            // least three such buttons. The custom SQL, custom sort and full-query boxes of both
            // panels also become read-only.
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
        /// Same assembly as BuildSQLStatement, but it reads the second panel's controls,
        /// DateQuery2, SPersonField2 and hasCorpDiv2, and loads through LoadData2. It shares the
        /// same template and the same dashboard salesperson filter.
        /// </summary>
        public void BuildSQLStatement2()
        {
            if (!chkUseCustom2.Checked)
            {
                if (cboDivision2.SelectedIndex == -1)
                {
                    cboDivision2.SelectedIndex = 0;
                }

                var baseString = SQLwithPlaceHolders;
                var whereFlag = false;
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN2.Value, 0, false)))
                {
                    baseString = baseString.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN2.Value), ")")));
                }
                else
                {
                    baseString = baseString.Replace("#TopN# ", "");
                }

                if (cboBacklogBy2.SelectedIndex > -1)
                {
                    baseString = baseString.Replace("#GroupByColumn#", "[" + cboBacklogBy2.Text + "]");
                }

                if (cboIncludeColumns2.SelectedIndex > -1 && Operators.CompareString(cboIncludeColumns2.Text, "", false) > 0)
                {
                    baseString = baseString.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount2.Checked, "Count([" + cboIncludeColumns2.Text + "]) as [" + cboIncludeColumns2.Text + "]", "isnull(Sum([" + cboIncludeColumns2.Text + "]),0) as [" + cboIncludeColumns2.Text + "]")));
                }

                if (Operators.CompareString(TableName2, "", false) > 0)
                {
                    baseString = baseString.Replace("#TableName#", TableName2);
                }

                if (Operators.CompareString(DateQuery2, "", false) > 0)
                {
                    if (Operators.CompareString(txtCustomSQL2.Text, "", false) > 0)
                    {
                        baseString = baseString.Replace("#DateRangeCriteria# ", DateQuery2 + " And ");
                    }
                    else if (string.IsNullOrEmpty(txtCustomSQL2.Text) & Operators.CompareString(SPersonField2, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        baseString = baseString.Replace("#DateRangeCriteria# ", DateQuery2 + " And ");
                    }
                    else if (hasCorpDiv2 && cboDivision2.Text != "All Divisions")
                    {
                        baseString = baseString.Replace("#DateRangeCriteria# ", DateQuery2 + " And ");
                    }

                    else
                    {
                        baseString = baseString.Replace("#DateRangeCriteria#", DateQuery2);
                    }

                    // Set once after the date branch, since all four branches wrote a predicate;
                    // the effect matches the first builder.
                    whereFlag = true;
                }
                else
                {
                    baseString = baseString.Replace("#DateRangeCriteria#", "");
                }

                if (hasCorpDiv2)
                {
                    if (cboDivision2.Text != "All Divisions")
                    {
                        if (Operators.CompareString(txtCustomSQL2.Text, "", false) > 0)
                        {
                            baseString = baseString.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value), " And ")));
                            whereFlag = true;
                        }
                        else if (Operators.CompareString(SPersonField2, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                        {
                            baseString = baseString.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value), " And ")));
                            whereFlag = true;
                        }

                        else
                        {
                            baseString = baseString.Replace("#CorpDivCriteria#", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value)));
                            whereFlag = true;
                        }
                    }
                    else
                    {
                        baseString = baseString.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    baseString = baseString.Replace("#CorpDivCriteria#", "");
                }

                if (Operators.CompareString(txtCustomSQL2.Text, "", false) > 0)
                {
                    if (Operators.CompareString(SPersonField2, "", false) > 0 & Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                    {
                        baseString = baseString.Replace("#CustomSQL# ", txtCustomSQL2.Text + " And ");
                        whereFlag = true;
                    }

                    else
                    {
                        baseString = baseString.Replace("#CustomSQL#", txtCustomSQL2.Text);
                        whereFlag = true;
                    }
                }
                else
                {
                    baseString = baseString.Replace("#CustomSQL#", "");
                }

                if (Operators.CompareString(SPersonField2, "", false) > 0)
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            baseString = baseString.Replace("#SalespersonCriteria#", "");
                        }

                        else
                        {
                            // Same message and early return as the first panel. txtFullSQLQuery2
                            // is left untouched.
                            _ = Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        baseString = baseString.Replace("#SalespersonCriteria#", SPersonField2 + " In (" + Functions.DashboarSalesFilter + ")");
                        whereFlag = true;
                    }
                }
                else
                {
                    baseString = baseString.Replace("#SalespersonCriteria#", "");
                }

                if (cboBacklogBy2.SelectedIndex > -1)
                {
                    baseString = baseString.Replace("#GroupByClause#", "Group By [" + cboBacklogBy2.Text + "]");
                }

                if (Operators.CompareString(txtCustomSortBy2.Text.Trim(), "", false) > 0)
                {
                    if (chkCustomOrderbyDesc2.Checked)
                    {
                        baseString = baseString.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " DESC");
                    }
                    else
                    {
                        baseString = baseString.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " ASC");
                    }
                }
                else
                {
                    baseString = baseString.Replace(" #OrderByClause#", "");
                }

                // As in the first builder, with no criterion the " Where" keyword is removed, and
                // the load happens only when no "#" remains.
                if (!whereFlag)
                {
                    baseString = baseString.Replace(" Where", "");
                    txtFullSQLQuery2.Text = baseString;
                    if (!txtFullSQLQuery2.Text.Contains("#"))
                    {
                        LoadData2();
                    }

                    return;
                }

                txtFullSQLQuery2.Text = baseString;
                if (!txtFullSQLQuery2.Text.Contains("#"))
                {
                    LoadData2();
                }
            }
        }

        /// <summary>
        /// Runs only for a non-empty TableName. It resets the salesperson and division flags,
        /// empties every list and adds a blank entry at index 0. That blank entry gives the user a
        /// way to pick nothing, which cboPeriodType_SelectionChanged treats as "no period column".
        /// cboOrderBy is cleared but gets no blank entry here.
        /// </summary>
        public void LoadColsFromName()
        {
            if (Operators.CompareString(TableName, "", false) > 0)
            {
                SPersonField = "";
                HasCorpDiv = false;
                cboBacklogBy.Items.Clear();
                cboOrderBy.Items.Clear();
                chkCustomOrderbyDesc.Checked = false;
                cboIncludeColumns.Text = "";
                cboIncludeColumns.Items.Clear();
                cboOrderBy.Text = "";
                cboPeriodType.Items.Clear();
                txtCustomSortBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;
                cboBacklogBy.Items.Add("");
                cboIncludeColumns.Items.Add("");
                cboPeriodType.Items.Add("");
                // The 0 = 1 condition matches no row, so only the column schema is read. The name
                // is concatenated without brackets.
                var dt = subs.CreateDataTable("Select * from " + TableName + " where 0 = 1");
                subs.ReplaceUserColumns(ref dt);
                // Columns are sorted by type, with ColumnName as the item value and Caption as the
                // text shown. String columns can only group. DateTime columns can group or serve
                // as the period column. Double, Decimal, Int16 and Int32 columns can group or be
                // summed or counted. Any other type, such as Int64 or Boolean, appears in no list.
                // When several string column names contain "Salesperson", the last one wins.
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(string))
                    {
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                        if (dc.ColumnName.Contains("Salesperson"))
                        {
                            SPersonField = dc.ColumnName;
                        }
                    }
                    else if (dc.DataType == typeof(DateTime))
                    {
                        cboPeriodType.Items.Add(dc.ColumnName, dc.Caption);
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                    }
                    else if (dc.DataType == typeof(Double) | dc.DataType == typeof(Decimal) | dc.DataType == typeof(Int16) | dc.DataType == typeof(int))
                    {
                        cboIncludeColumns.Items.Add(dc.ColumnName, dc.Caption);
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                    }

                    // The division flag is matched case-insensitively on the Caption here, whereas
                    // the second panel matches on ColumnName.
                    if (dc.Caption.ToUpper() == "CORPORATEDIVISIONID")
                    {
                        HasCorpDiv = true;
                    }
                }
            }
        }

        // The period and second data-view handlers follow the bar chart with dates, whose controls this screen shares.
        public void LoadOtherColumns2()
        {
            // load the second set of data values

            if (Strings.Len(TableName2) <= 0)
            {
                // Strings.Len returns 0 for null as well as "", so both leave the second panel's
                // lists as they were.
                return;
            }

            // Resets the second panel's salesperson and division flags and refills its lists with
            // a leading blank entry. Unlike LoadColsFromName, cboOrderBy2 gets a blank entry too.
            SPersonField2 = "";
            hasCorpDiv2 = false;
            cboIncludeColumns2.Text = "";
            cboIncludeColumns2.Items.Clear();
            cboOrderBy2.Items.Clear();
            cboBacklogBy2.Items.Clear();
            cboBacklogBy2.Items.Add("");
            cboOrderBy2.Items.Add("");
            cboPeriodType2.Items.Clear();
            cboPeriodType2.Items.Add("");
            txtCustomSortBy2.Text = "";
            chkCustomOrderbyDesc2.Checked = false;
            chkDescending2.Checked = false;
            var ds = default(DataTable);
            // The name is bracketed with any "]" doubled, so "Sales]View" becomes "[Sales]]View]".
            // As before, 0 = 1 returns only the schema.
            ds = subs.CreateDataTable("Select * from [" + TableName2.Replace("]", "]]") + "] where 0 = 1");
            subs.ReplaceUserColumns(ref ds);
            // Same type sorting as the first panel, filling the "2" lists and SPersonField2.
            foreach (DataColumn dc in ds.Columns)
            {
                if (dc.DataType == typeof(string))
                {
                    cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                    if (dc.ColumnName.Contains("Salesperson"))
                        SPersonField2 = dc.ColumnName;
                }
                else if (dc.DataType == typeof(DateTime))
                {
                    cboPeriodType2.Items.Add(dc.ColumnName, dc.Caption);
                    cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                }
                else if (dc.DataType == typeof(double) |
                        dc.DataType == typeof(decimal) |
                        dc.DataType == typeof(short) |
                        dc.DataType == typeof(int))
                {
                    // They are all considered numbers at Threshold
                    cboIncludeColumns2.Items.Add(dc.ColumnName, dc.Caption);
                    cboBacklogBy2.Items.Add(dc.ColumnName, dc.Caption);
                }

                // The division column is detected by ColumnName, case-insensitively.
                if (dc.ColumnName.ToUpper() == "CORPORATEDIVISIONID")
                    hasCorpDiv2 = true;
            }
        }

        /// <summary>
        /// Hides the custom panel and clears DateQuery first, so an option that matches no case
        /// leaves no date criterion. "Custom" shows the panel and returns without rebuilding. Every
        /// other option rebuilds the query at the end. Each predicate is built on
        /// cboPeriodType.Value, the chosen date column. For column OrderDate, "ThisMonth" gives
        /// "month(OrderDate) = month(getdate()) And Year(OrderDate) = year(getdate())".
        /// </summary>
        private void OptPeriodDate_ValueChanged(object sender, EventArgs e)
        {
            pnlCustom.Visible = false;
            DateQuery = "";
            // The option's Text decides whether it is Custom; its Value decides which predicate is
            // built.
            switch (OptPeriodDate.Text ?? "")
            {
                case "Custom":
                    {
                        pnlCustom.Visible = true;
                        return;
                    }

                default:
                    {
                        // With no period column picked, DateQuery stays "" and the rebuilt query
                        // has no date criterion.
                        if (cboPeriodType.SelectedIndex > -1)
                        {
                            {
                                if (OptPeriodDate.Value is string)
                                {
                                    switch (Conversions.ToString(OptPeriodDate.Value ?? ""))
                                    {
                                        // Converting GETDATE through varchar(11) and back drops
                                        // the time of day. The test is therefore equality with
                                        // midnight of the day, and column values that carry a time
                                        // part do not match.
                                        case "Today":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))"));
                                                break;
                                            }

                                        case "Yesterday":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))"));
                                                break;
                                            }

                                        case "Tomorrow":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))"));
                                                break;
                                            }

                                        // Both the week number and the year must match the current
                                        // date.
                                        case "ThisWeek":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType.Value), ") = datepart(week, getdate()) And Year("), cboPeriodType.Value), ") = year(getdate())"));
                                                break;
                                            }

                                        // Week and year are both taken from the date one week
                                        // back, so the last week of the previous year is found
                                        // correctly in early January.
                                        case "LastWeek":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject("datepart(week, ", cboPeriodType.Value), ") = datepart(week, dateadd(week, -1, getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(week, -1, getdate()))"));
                                                break;
                                            }

                                        case "NextWeek":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(week, ", cboPeriodType.Value), ") = datepart(week, dateadd(week, 1, getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(week, 1, getdate()))"));
                                                break;
                                            }

                                        case "ThisMonth":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType.Value), ") = month(getdate()) And Year("), cboPeriodType.Value), ") = year(getdate())"));
                                                break;
                                            }

                                        // Month and year both come from the shifted date. In
                                        // January, for example, dateadd(m, -1, ...) gives December
                                        // of the previous year.
                                        case "LastMonth":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType.Value), ") = month(dateadd(m, -1,getdate())) And year("), cboPeriodType.Value), ") = year(dateadd(m, -1, getdate()))"));
                                                break;
                                            }

                                        case "NextMonth":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("month(", cboPeriodType.Value), ") = month(dateadd(m, 1,getdate())) And year("), cboPeriodType.Value), ") = year(dateadd(m, 1, getdate()))"));
                                                break;
                                            }

                                        // Quarter and year must both match the current date.
                                        case "ThisQuarter":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType.Value), ") = datepart(quarter,getdate()) And Year("), cboPeriodType.Value), ") = year(getdate())"));
                                                break;
                                            }

                                        case "LastQuarter":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType.Value), ") = datepart(quarter,dateadd(quarter,-1,getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(quarter,-1,getdate()))"));
                                                break;
                                            }

                                        case "NextQuarter":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("datepart(quarter,", cboPeriodType.Value), ") = datepart(quarter,dateadd(quarter,1,getdate())) And Year("), cboPeriodType.Value), ") = year(dateadd(quarter,1,getdate()))"));
                                                break;
                                            }

                                        case "ThisYear":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType.Value), ") = Year(getdate())"));
                                                break;
                                            }

                                        // Dates up to now that fall in the current year.
                                        case "ThisYTD":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(cboPeriodType.Value, " <= getdate() And Year("), cboPeriodType.Value), ") = Year(getdate())"));
                                                break;
                                            }

                                        // Day of year up to today's day of year, in the previous
                                        // year. On day 40 this matches days 1 through 40 of last
                                        // year.
                                        case "LastYTD":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Datepart(dayofyear, ", cboPeriodType.Value), ") <= Datepart(dayofyear, getdate()) And Year("), cboPeriodType.Value), ") = Year(getdate()) -1"));
                                                break;
                                            }

                                        case "LastYear":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType.Value), ") = Year(getdate()) -1"));
                                                break;
                                            }

                                        case "NextYear":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Year(", cboPeriodType.Value), ") = Year(getdate()) +1"));
                                                break;
                                            }

                                        // Rolling window from two years before now onward, with no
                                        // upper bound, so future dates are included too.
                                        case "Last2Years":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " >= dateadd(year, -2, getdate())"));
                                                break;
                                            }

                                        // The resulting predicate still excludes rows where the
                                        // date column is null.
                                        case "Any":
                                            {

                                                // this removes all date restrictions
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " Is Not null"));
                                                break;
                                            }

                                        case "Never":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " Is null"));
                                                break;
                                            }

                                        // Compares against the current date and time, not
                                        // midnight.
                                        case "InThePast":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " < getdate()"));
                                                break;
                                            }

                                        case "InTheFuture":
                                            {
                                                DateQuery = Conversions.ToString(Operators.ConcatenateObject(cboPeriodType.Value, " > getdate()"));
                                                break;
                                            }
                                    }
                                }
                            }
                        }

                        break;
                    }
            }

            // Reached for every option except Custom, including options that left DateQuery empty.
            BuildSQLStatement();
        }

        /// <summary>
        /// The period options are enabled only for a non-blank column; picking the blank entry
        /// disables them and forgets the current column. If a period is already applied, every
        /// occurrence of the old column name in DateQuery is replaced by the new one, and the query
        /// is rebuilt. For example, "Year(OrderDate) = Year(getdate())" becomes "Year(ShipDate) =
        /// Year(getdate())". On a first pick the column is only recorded.
        /// </summary>
        private void cboPeriodType_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboPeriodType.SelectedIndex > -1 && Strings.Len(cboPeriodType.Text) > 0)
            {
                OptPeriodDate.Enabled = true;
                if (cboPeriodType.SelectedIndex > -1 && OptPeriodDate.CheckedIndex > -1)
                {
                    if (Strings.Len(DateQuery) > 0 && Strings.Len(CurrentPeriodSelection) > 0)
                    {
                        DateQuery = DateQuery.Replace(CurrentPeriodSelection, Conversions.ToString(cboPeriodType.Value));
                        BuildSQLStatement();
                        // Recorded after the rebuild so that the next change knows which text to
                        // replace.
                        CurrentPeriodSelection = Conversions.ToString(cboPeriodType.Value);
                    }
                    else
                    {
                        CurrentPeriodSelection = Conversions.ToString(cboPeriodType.Value);
                    }
                }
            }
            else
            {
                OptPeriodDate.Enabled = false;
                CurrentPeriodSelection = "";
            }
        }

        /// <summary>
        /// Second-panel twin of cboPeriodType_SelectionChanged. It edits DateQuery2 and rebuilds
        /// through BuildSQLStatement2.
        /// </summary>
        private void cboPeriodType2_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboPeriodType2.SelectedIndex > -1 && Strings.Len(cboPeriodType2.Text) > 0)
            {
                OptPeriodDate2.Enabled = true;
                if (cboPeriodType2.SelectedIndex > -1 && OptPeriodDate2.CheckedIndex > -1)
                {
                    if (Strings.Len(DateQuery2) > 0 && Strings.Len(CurrentPeriodSelection2) > 0)
                    {
                        DateQuery2 = DateQuery2.Replace(CurrentPeriodSelection2, Conversions.ToString(cboPeriodType2.Value));
                        BuildSQLStatement2();
                        CurrentPeriodSelection2 = Conversions.ToString(cboPeriodType2.Value);
                    }
                    else
                    {
                        CurrentPeriodSelection2 = Conversions.ToString(cboPeriodType2.Value);
                    }
                }
            }
            else
            {
                OptPeriodDate2.Enabled = false;
                CurrentPeriodSelection2 = "";
            }
        }
    }
}
