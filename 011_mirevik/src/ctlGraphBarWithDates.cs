/*
 * Drives two side-by-side chart panels on one user control. The second panel's members carry a "2"
 * suffix and mirror the first. Assigning TableName or TableName2 reloads that panel's column
 * pickers and passes the name on to its ctlGraphPresets. BuildSQLStatement and BuildSQLStatement2
 * fill the shared SQLwithPlaceHolders template from the panel's controls and from state kept in
 * fields (DateQuery, SPersonField, HasCorpDiv and their "2" twins). They write the query text into
 * the panel's txtFullSQLQuery box and call the panel's load method only when no placeholder is
 * left. The constructor sets both table names before it creates the two preset controls, and then
 * links the presets to each other.
 */
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlGraphBarWithDates : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The base class is disposed in the finally block, so it still runs when disposing
                // the component container throws.
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. Those whose names end in 2 belong to the second chart panel
        /// and match the unsuffixed ones for the first.
        /// </summary>
        internal global::System.Windows.Forms.Panel pnlLeft;
        internal UltraPanel scBookingsBarChart;
        internal UltraButton btnLoadCustom;
        internal UltraTextEditor txtFullSQLQuery;
        internal global::System.Windows.Forms.Panel pnlCustom;
        internal UltraLabel UltraLabel25;
        internal UltraDateTimeEditor dtStart;
        internal UltraLabel UltraLabel26;
        internal UltraDateTimeEditor dtEnd;
        internal UltraCheckEditor chkUseCustom;
        internal UltraLabel UltraLabel1;
        internal UltraLabel UltraLabel4;
        internal UltraLabel UltraLabel5;
        internal UltraLabel UltraLabel6;
        internal UltraLabel UltraLabel11;
        internal UltraNumericEditor ZoomPerc;
        internal UltraButton btnCustomizeGraph;
        internal UltraCheckEditor chkDescending;
        internal UltraLabel UltraLabel14;
        internal UltraComboEditor cboOrderBy;
        internal UltraLabel UltraLabel15;
        internal UltraTextEditor txtCustomSQL;
        internal UltraCheckEditor chkPreferCount;
        internal UltraLabel UltraLabel16;
        internal UltraNumericEditor TopN;
        internal UltraCombo cboDataViews;
        internal global::System.Windows.Forms.Panel pnlPreset;
        internal UltraLabel UltraLabel17;
        internal UltraLabel UltraLabel18;
        internal UltraLabel UltraLabel19;
        internal UltraComboEditor cboBacklogBy;
        internal UltraLabel UltraLabel30;
        internal UltraComboEditor cboIncludeColumns;
        internal UltraComboEditor cboPeriodType;
        internal UltraLabel UltraLabel31;
        internal UltraComboEditor cboDivision;
        internal UltraLabel UltraLabel32;
        private UltraOptionSet OptPeriodDate;
        internal UltraDropDownButton ddbDashboardBacklog;
        internal UltraPopupControlContainer pcDashboardBacklog;
        internal UltraSplitter UltraSplitter2;
        internal global::System.Windows.Forms.Panel pnlGrid1;
        internal UltraSplitter UltraSplitter6;
        internal UltraToolTipManager UltraToolTipManager1;
        internal global::System.Windows.Forms.Panel Panel2;
        internal global::System.Windows.Forms.Panel Panel9;
        internal UltraDropDownButton ddbDashboardBacklog2;
        internal UltraPopupControlContainer pcDashboardBacklog2;
        internal UltraSplitter UltraSplitter7;
        internal global::System.Windows.Forms.Panel pnlGrid2;
        private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy;
        private Infragistics.Win.UltraWinChart.UltraChart pieBookingsBy2;
        internal UltraButton UltraButton1;
        internal UltraPanel scBookingsBarChart2;
        internal UltraButton btnLoadCustom2;
        internal UltraTextEditor txtFullSQLQuery2;
        internal global::System.Windows.Forms.Panel pnlCustom2;
        internal UltraLabel UltraLabel2;
        internal UltraDateTimeEditor dtStart2;
        internal UltraButton UltraButton2;
        internal UltraLabel UltraLabel3;
        internal UltraDateTimeEditor dtEnd2;
        internal UltraCheckEditor chkUseCustom2;
        internal UltraLabel UltraLabel7;
        internal UltraLabel UltraLabel8;
        internal UltraLabel UltraLabel9;
        internal UltraLabel UltraLabel10;
        internal UltraLabel UltraLabel12;
        internal UltraNumericEditor ZoomPerc2;
        internal UltraButton btnCustomizeGraph2;
        internal UltraCheckEditor chkDescending2;
        internal UltraLabel UltraLabel13;
        internal UltraComboEditor cboOrderBy2;
        internal UltraLabel UltraLabel20;
        internal UltraTextEditor txtCustomSQL2;
        internal UltraCheckEditor chkPreferCount2;
        internal UltraLabel UltraLabel21;
        internal UltraNumericEditor TopN2;
        internal UltraCombo cboDataViews2;
        internal global::System.Windows.Forms.Panel pnlPreset2;
        internal UltraLabel UltraLabel22;
        internal UltraLabel UltraLabel23;
        internal UltraLabel UltraLabel24;
        internal UltraComboEditor cboBacklogBy2;
        internal UltraLabel UltraLabel27;
        internal UltraComboEditor cboIncludeColumns2;
        internal UltraComboEditor cboPeriodType2;
        internal UltraLabel UltraLabel28;
        internal UltraComboEditor cboDivision2;
        internal UltraLabel UltraLabel29;
        private UltraOptionSet OptPeriodDate2;
        internal UltraButton UltraButton3;
        internal UltraTextEditor txtCustomSortBy2;
        internal UltraCheckEditor chkCustomOrderbyDesc2;
        internal UltraLabel UltraLabel33;
        internal UltraTextEditor txtCustomSortBy;
        internal UltraCheckEditor chkCustomOrderbyDesc;
        internal UltraLabel UltraLabel34;
        private GridTemplate BLBySalesperson;
        private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid;
        private GridTemplate BLBySalesperson2;
        private Infragistics.Win.UltraWinGrid.UltraGrid BLBySalespersonGrid2;

        #region "Variables"
        /// <summary>
        /// Backing field for TableName; the setter treats null and "" as the same value.
        /// </summary>
        private string taName;
        private string taName2;
        /// <summary>
        /// Set only when the constructor receives a non-null dashboard, so it can stay null.
        /// </summary>
        private NewDashboard DashWind;
        private ctlGraphBooks GBooks = null;

        /// <summary>
        /// The preset control for panel 1. It is created near the end of the constructor, so it is
        /// still null while the constructor first assigns TableName.
        /// </summary>
        public ctlGraphPresets p1 = null;
        public ctlGraphPresets p2 = null;

        /// <summary>
        /// The default name is kept only until LoadColsFromName runs. That method clears it and
        /// then sets it to the last text column whose name contains "Salesperson". When it is
        /// non-empty, BuildSQLStatement adds the dashboard salesperson filter on this column.
        /// </summary>
        private string SPersonField = "sales_rep1";
        /// <summary>
        /// Cleared whenever TableName changes to a non-empty name.
        /// </summary>
        private string otherColLabel = "";
        private string otherColLabel2 = "";
        /// <summary>
        /// Set by LoadColsFromName when a column's caption is CorporateDivisionID, in any letter
        /// case. Only when it is true does BuildSQLStatement add the division condition.
        /// </summary>
        private bool HasCorpDiv = false;

        private string SPersonField2 = "sales_rep1";
        /// <summary>
        /// Panel 2's counterpart of HasCorpDiv. BuildSQLStatement2 adds a division condition only
        /// when it is true.
        /// </summary>
        private bool hasCorpDiv2 = false;

        private string CurrentPeriodSelection;
        private string CurrentPeriodSelection2;
        /// <summary>
        /// A ready-made condition that BuildSQLStatement puts first in the WHERE clause. Null or ""
        /// leaves the date condition out, because Operators.CompareString treats null as an empty
        /// string.
        /// </summary>
        private string DateQuery;
        private string DateQuery2;
        private string sqlquery1;
        private string sqlquery2;
        #endregion

        // The query text, data-view names and column lists follow the pie chart with dates, whose controls this screen shares.
        public string TableName
        {
            get
            {
                return taName;
            }

            set
            {
                // Comparing with null mapped to "" means that reassigning the same name, or
                // switching between null and "", triggers no reload.
                if ((value ?? "") != (taName ?? ""))
                {
                    taName = value;
                    // Only a non-empty name reloads the columns. Setting an empty name stores it
                    // but leaves the current column lists and presets unchanged.
                    if (Operators.CompareString(taName, "", false) > 0)
                    {
                        otherColLabel = "";
                        // The data-view box is filled only when it is blank, so text the user
                        // already chose is not overwritten.
                        if (string.IsNullOrEmpty(cboDataViews.Text))
                        {
                            cboDataViews.Text = taName;
                        }
                        // Resets SPersonField, HasCorpDiv and every column picker for the new view
                        // before the preset is told about it.
                        LoadColsFromName();
                        // Skipped during the constructor's assignment, because the preset does not
                        // exist yet. There, the preset gets the name through its own constructor
                        // argument instead.
                        if (p1 is not null)
                        {
                            p1.TableName = taName;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Panel 2's version of TableName. It loads that panel's columns through LoadOtherColumns2
        /// and forwards the name to p2.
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
        /// Each #Token# is replaced by a fragment or removed. When a later WHERE condition will
        /// follow, a token is replaced together with its trailing space by "condition And ", so the
        /// conditions chain. Any token that nothing replaces stays in the text and stops loading.
        /// </summary>
        private string SQLwithPlaceHolders = "Select #TopN# #GroupByColumn#, #ValuesColumn1# from #TableName# Where #DateRangeCriteria# #CorpDivCriteria# #CustomSQL# #SalespersonCriteria# #GroupByClause# #OrderByClause#";

        /// <summary>
        /// Does nothing at all when chkUseCustom is checked. Otherwise it fills the template step
        /// by step from panel 1's controls, shows the result in txtFullSQLQuery and loads data only
        /// if the text is complete.
        /// </summary>
        public void BuildSQLStatement()
        {
            if (!chkUseCustom.Checked)
            {
                // Forces a selection so that the division text and value read below are never
                // taken from an unselected combo.
                if (cboDivision.SelectedIndex == -1)
                {
                    cboDivision.SelectedIndex = 0;
                }

                var baseString = SQLwithPlaceHolders;
                // TopN.Value is an object, so the comparison is late-bound. For example, 10 yields
                // "Select Top (10) [Region], ...", while 0 or less removes the token and its space
                // to give "Select [Region], ...".
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN.Value, 0, false)))
                {
                    baseString = baseString.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN.Value), ")")));
                }
                else
                {
                    baseString = baseString.Replace("#TopN# ", "");
                }

                var whereFlag = false;
                // With no group-by column selected, #GroupByColumn# stays in the text. The final
                // '#' check then blocks loading, and the same happens for a missing value column
                // or an empty table name.
                if (cboBacklogBy.SelectedIndex > -1)
                {
                    baseString = baseString.Replace("#GroupByColumn#", "[" + cboBacklogBy.Text + "]");
                }

                if (cboIncludeColumns.SelectedIndex > -1 && Operators.CompareString(cboIncludeColumns.Text, "", false) > 0)
                {
                    // chkPreferCount picks a count instead of a sum, and the alias keeps the
                    // column's own name. For example, Amount becomes "Count([Amount]) as [Amount]"
                    // or "isnull(Sum([Amount]),0) as [Amount]".
                    baseString = baseString.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount.Checked, "Count([" + cboIncludeColumns.Text + "]) as [" + cboIncludeColumns.Text + "]", "isnull(Sum([" + cboIncludeColumns.Text + "]),0) as [" + cboIncludeColumns.Text + "]")));
                }

                // The table name is inserted as it is, without brackets.
                if (Operators.CompareString(TableName, "", false) > 0)
                {
                    baseString = baseString.Replace("#TableName#", TableName);
                }

                // The date condition gets " And " whenever custom SQL, the salesperson filter or a
                // specific division will follow. Example: DateQuery "d > x", custom SQL "a = 1",
                // no division column and no salesperson column give "Where d > x And  a = 1". The
                // empty division and salesperson tokens leave only extra spaces.
                if (Operators.CompareString(DateQuery, "", false) > 0)
                {
                    if (Operators.CompareString(txtCustomSQL.Text, "", false) > 0)
                    {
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
                        // No condition follows, so the token is replaced without " And ", and the
                        // template's trailing space stays.
                        baseString = baseString.Replace("#DateRangeCriteria#", DateQuery);
                        whereFlag = true;
                    }
                }
                else
                {
                    // Without a date condition the token is dropped. If nothing else sets
                    // whereFlag, the dangling " Where" is removed further down.
                    baseString = baseString.Replace("#DateRangeCriteria#", "");
                }

                // The division condition uses cboDivision.Value, the combo's bound value,
                // unquoted. The text "All Divisions" means no division filter.
                if (HasCorpDiv)
                {
                    if (cboDivision.Text != "All Divisions")
                    {
                        // " And " is added only when custom SQL or the salesperson condition comes
                        // after this one.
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

                // The custom SQL text is inserted verbatim. It gets " And " only when the
                // salesperson condition will follow it.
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

                // A salesperson column with an empty dashboard filter runs unfiltered only for
                // users who hold the "View All Projects" right. Everyone else sees a message, and
                // the method returns before txtFullSQLQuery changes, so the previous query text
                // stays and nothing loads.
                if (Operators.CompareString(SPersonField, "", false) > 0)
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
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
                        // The dashboard filter is pasted inside In (...), so it must already be a
                        // comma-separated list of values written the way SQL expects.
                        baseString = baseString.Replace("#SalespersonCriteria#", SPersonField + " In (" + Functions.DashboarSalesFilter + ")");
                        whereFlag = true;
                    }
                }
                else
                {
                    baseString = baseString.Replace("#SalespersonCriteria#", "");
                }

                // Groups by the same bracketed column that the select list shows. With no
                // selection, the token remains and blocks loading.
                if (cboBacklogBy.SelectedIndex > -1)
                {
                    baseString = baseString.Replace("#GroupByClause#", "Group By [" + cboBacklogBy.Text + "]");
                }

                // Trim applies only to the emptiness test; the sort text itself is inserted
                // verbatim. cboOrderBy and chkDescending are not read here, only txtCustomSortBy
                // and chkCustomOrderbyDesc.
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
                    // The leading space is removed along with the token, so the query does not end
                    // in a stray space.
                    baseString = baseString.Replace(" #OrderByClause#", "");
                }

                // No condition was added, so " Where" is removed. Example: "Select [Region],
                // Count([Amount]) as [Amount] from V   Group By [Region]".
                if (!whereFlag)
                {
                    baseString = baseString.Replace(" Where", "");
                    txtFullSQLQuery.Text = baseString;
                    // The text is shown even when incomplete. Loading runs only when no '#'
                    // remains, so a '#' typed inside custom SQL or sort text also stops LoadData1.
                    if (!txtFullSQLQuery.Text.Contains("#"))
                    {
                        LoadData1();
                    }

                    return;
                }

                // At least one condition was added, so the WHERE keyword stays.
                txtFullSQLQuery.Text = baseString;
                if (!txtFullSQLQuery.Text.Contains("#"))
                {
                    LoadData1();
                }
            }
        }

        /// <summary>
        /// Fills both data-view lists and both division lists and places a grid in each panel. It
        /// then sets both table names and creates the two linked preset controls. The gB argument
        /// is not stored by this constructor.
        /// </summary>
        public ctlGraphBarWithDates(string tName, NewDashboard ndash, ctlGraphBooks gB)
        {
            InitializeComponent();
            // Offers only views flagged NeedsDate = 1 whose ApplicationrightID is null or is
            // granted to the current user. The user ID is concatenated into the query text.
            cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 " + " and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
            cboDataViews.DisplayMember = "TableName";
            // The grid layout for the drop-down is read from CustomTables.xml in the application's
            // startup folder.
            cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            if (ndash is not null)
            {
                DashWind = ndash;
            }
            // We need to also fill cboDataViews2 and load columns for it
            cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 " + " and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
            cboDataViews2.DisplayMember = "TableName";
            cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");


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

            // Panel 2 is set before panel 1, and both are set before p1 and p2 exist. So each
            // setter loads columns but skips forwarding to a preset.
            TableName2 = tName;
            TableName = tName;
            // ctlGraphPresets takes its controls by ref. They are copied into locals for the call
            // and then copied back, so any control the presets constructor assigns replaces the
            // field this class uses. `this` is passed through the host local.
            var division = cboDivision;
            var backlogBy = cboBacklogBy;
            var includeColumns = cboIncludeColumns;
            var periodType = cboPeriodType;
            var periodDate = OptPeriodDate;
            var startDate = dtStart;
            var endDate = dtEnd;
            var pieChart = pieBookingsBy;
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
            p1.Dock = DockStyle.Fill;
            pnlPreset.Controls.Add(p1);
            // Both presets receive the same graph name, "Pie Chart Dates".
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
            // Linking the presets both ways lets each one reach the other panel's preset.
            p1.SiblingPreset = p2;
            p2.SiblingPreset = p1;
            // Without this right, both panels' view pickers and SQL text boxes become read-only.
            // The code indexes three right-side buttons on each picker, so each picker must have
            // at least three.
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Custom Table / Views for Graphs"))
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
        /// Panel 2's copy of BuildSQLStatement. It uses TableName2, DateQuery2, SPersonField2,
        /// hasCorpDiv2 and LoadData2, the same template, and the same dashboard salesperson filter
        /// as panel 1. Here whereFlag is set once after the date branch rather than in each branch,
        /// which has the same effect.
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
                        // Chains with " And " for the same three reasons as panel 1: custom SQL,
                        // the salesperson filter, or a specific division follows.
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
                            // Division ID is taken from cboDivision2.Value and chained only when
                            // custom SQL or the salesperson condition follows.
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
                        // The same rights check as panel 1. Returning here leaves txtFullSQLQuery2
                        // unchanged and skips LoadData2.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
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

                // As in panel 1, " Where" is removed when no condition was added, and LoadData2
                // runs only when no '#' placeholder remains.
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
        /// Rebuilds panel 1's column pickers from the columns of TableName and recalculates
        /// SPersonField and HasCorpDiv. A null or empty name changes nothing.
        /// </summary>
        public void LoadColsFromName()
        {
            if (Operators.CompareString(TableName, "", false) > 0)
            {
                // State from the previous view is cleared first, so a view without a salesperson
                // or division column sets no such filter.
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
                // A blank first entry lets the user choose no column. For the value column,
                // BuildSQLStatement's non-empty text check ignores that blank.
                cboBacklogBy.Items.Add("");
                cboIncludeColumns.Items.Add("");
                cboPeriodType.Items.Add("");
                // The "where 0 = 1" condition returns no rows but keeps the column list and types,
                // which is all this method reads. ReplaceUserColumns takes the table by ref and
                // may replace it before the loop.
                var dt = subs.CreateDataTable("Select * from " + TableName + " where 0 = 1");
                subs.ReplaceUserColumns(ref dt);
                foreach (DataColumn dc in dt.Columns)
                {
                    // Each column's data type decides where it is offered. Each item stores the
                    // column name as its value and shows the caption.
                    if (dc.DataType == typeof(string))
                    {
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                        // This check is case-sensitive, and a later matching column overwrites an
                        // earlier one.
                        if (dc.ColumnName.Contains("Salesperson"))
                        {
                            SPersonField = dc.ColumnName;
                        }
                    }
                    else if (dc.DataType == typeof(DateTime))
                    {
                        // Date columns feed the period picker and can also be grouped by.
                        cboPeriodType.Items.Add(dc.ColumnName, dc.Caption);
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                    }
                    else if (dc.DataType == typeof(Double) | dc.DataType == typeof(Decimal) | dc.DataType == typeof(Int16) | dc.DataType == typeof(int))
                    {
                        cboIncludeColumns.Items.Add(dc.ColumnName, dc.Caption);
                        cboBacklogBy.Items.Add(dc.ColumnName, dc.Caption);
                    }

                    // Detection goes by caption in upper case, so the column's name alone does not
                    // enable the division filter.
                    if (dc.Caption.ToUpper() == "CORPORATEDIVISIONID")
                    {
                        HasCorpDiv = true;
                    }
                }
            }
        }
    }
}
