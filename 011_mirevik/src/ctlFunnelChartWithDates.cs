/*
 * Drives a screen with two side-by-side funnel chart panels, each with its own data-view combo,
 * column pickers, date criteria, division, custom filter and sort boxes. Setting TableName or
 * TableName2 reads that table's column schema into the panel's pickers and passes the new name to
 * the matching preset control; for panel two this also rebuilds its query at once.
 * BuildSQLStatement and BuildSQLStatement2 fill the placeholders of one shared SQL template from
 * the panel's controls and fields. They show the result in the full-query box and load data only
 * when no placeholder is left. The two preset controls are created in the constructor and linked
 * to each other as siblings.
 */
using DevExpress.Utils.Extensions;
using jalvoTec.BusinessObjects;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlFunnelChartWithDates : UserControl
    {
        /// <summary>
        /// Backing value is taName. Setting a non-empty name resets otherColLabel, fills the
        /// data-view combo, reloads panel one's column pickers and passes the name to p1. A null or
        /// empty value is stored but triggers none of that.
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
                if ((taName ?? "") != (""))
                {
                    otherColLabel = "";
                    // Fills the combo only while it is blank, so a view the user already chose is
                    // not overwritten.
                    if (string.IsNullOrEmpty(cboDataViews.Text))
                        cboDataViews.Text = taName;

                    LoadColsFromName();       
                    {
                        // p1 is still null when the constructor first sets TableName, because it
                        // is created afterwards; this check lets that first assignment run.
                        if (p1 != null)
                            p1.TableName = taName;
                    }
                }
            }
        }
    
        /// <summary>
        /// Works like TableName but for panel two, except that LoadOtherColumns2 also rebuilds and
        /// runs panel two's query through BuildSQLStatement2 once the columns are known.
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
                if ((taName2 ?? "") != (""))
                {
                    otherColLabel2 = "";
                    if (string.IsNullOrEmpty(cboDataViews2.Text))
                        cboDataViews2.Text = taName2;

                    LoadOtherColumns2();
                    {
                        // p2 is likewise still null during the constructor's first assignment, so
                        // the name reaches it only on later changes.
                        if (p2 != null)
                            p2.TableName = taName2;
                    }
                }
            }
        }

        /// <summary>
        /// Each #token# is replaced in turn by the build methods. Some tokens are replaced together
        /// with their trailing space so that " And " can join criteria. Any token left unreplaced
        /// keeps a '#' in the text and blocks loading.
        /// </summary>
        private string SQLwithPlaceHolders = "Select #TopN# #GroupByColumn#, #ValuesColumn1# from #TableName# Where #DateRangeCriteria# #CorpDivCriteria# #CustomSQL# #SalespersonCriteria# #GroupByClause# #OrderByClause#";

        /// <summary>
        /// Order matters here. The combos and grids are set up before the table names are assigned,
        /// because the setters fill the pickers and panel two's setter already builds its query.
        /// The presets are created after that, so the setters' null checks skip them on this first
        /// pass.
        /// </summary>
        public ctlFunnelChartWithDates(string tName, NewDashboard ndash, ctlGraphBooks gB)
        {
            // This call is required by the designer.
            InitializeComponent();

            // Both data-view combos list rows of CustomTablesforGraphsandPivots with NeedsDate = 1
            // whose ApplicationrightID is null or is granted to the current user. They show the
            // TableName column and take their drop-down layout from CustomTables.xml in the
            // startup folder.
            cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = "+ em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            cboDataViews.DisplayMember = "TableName";
            cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");

            // DashWind keeps whatever value it already has when ndash is null.
            if (ndash != null)
                DashWind = ndash;

            cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            cboDataViews2.DisplayMember = "TableName";
            cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");

            // Both division combos are filled the same way, so each panel filters divisions on its
            // own.
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision2);

            // Each panel gets a GridTemplate with no data set, docked to fill its panel; the inner
            // grid is kept in a separate field.
            BLBySalesperson = new GridTemplate((DataSet)null, "", DragRecordType.None);
            BLBySalesperson.Dock = DockStyle.Fill;
            pnlGrid1.Controls.Add(BLBySalesperson);
            BLBySalespersonGrid = BLBySalesperson.grid;

            BLBySalesperson2 = new GridTemplate((DataSet)null, "", DragRecordType.None);
            BLBySalesperson2.Dock = DockStyle.Fill;
            pnlGrid2.Controls.Add(BLBySalesperson2);
            BLBySalespersonGrid2 = BLBySalesperson2.grid;


            // TableName2 goes first: its setter fills panel two's pickers and calls
            // BuildSQLStatement2. TableName then fills panel one's pickers without building a
            // query.
            TableName2 = tName;
            TableName = tName;

            UserControl parentControl = this;
            // Each preset receives its own panel's controls by ref and the same starting table
            // name tName; both presets get the same GraphName.
            p1 = new ctlGraphPresets(ref cboDivision, ref cboBacklogBy, ref cboIncludeColumns, ref cboPeriodType, ref OptPeriodDate, ref dtStart, ref dtEnd, ref pieBookingsBy, tName, ref parentControl, ref chkPreferCount, ref chkDescending, ref txtCustomSQL, ref cboOrderBy, ref txtFullSQLQuery, ref TopN, ref chkUseCustom, ref cboDataViews, ref txtCustomSortBy, ref chkCustomOrderbyDesc);
            p1.Dock = DockStyle.Fill;
            pnlPreset.Controls.Add(p1);
            p1.GraphName = "Funnel Chart Date";

            UserControl parentControl2 = this;
            p2 = new ctlGraphPresets(ref cboDivision2, ref cboBacklogBy2, ref cboIncludeColumns2, ref cboPeriodType2, ref OptPeriodDate2, ref dtStart2, ref dtEnd2, ref pieBookingsBy2, tName, ref parentControl2, ref chkPreferCount2, ref chkDescending2, ref txtCustomSQL2, ref cboOrderBy2, ref txtFullSQLQuery2, ref TopN2, ref chkUseCustom2, ref cboDataViews2, ref txtCustomSortBy2, ref chkCustomOrderbyDesc2);
            p2.Dock = DockStyle.Fill;
            pnlPreset2.Controls.Add(p2);
            p2.GraphName = "Funnel Chart Date";

            // Links the two presets to each other in both directions.
            p1.SiblingPreset = p2;
            p2.SiblingPreset = p1;

            {
                // Without this right, the custom SQL, custom sort and full-query boxes on both
                // panels become read-only. Both data-view combos also become read-only with their
                // first three right-side buttons disabled, so each combo must have at least three
                // such buttons or the indexing throws.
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
        }

        /// <summary>
        /// Builds panel one's query when chkUseCustom is off; with it on, the method does nothing.
        /// Example: with TopN 5, group by Region, sum of Amount, table Sales, a date query D and no
        /// other filters, the result is Select Top (5) [Region], isnull(Sum([Amount]),0) as
        /// [Amount] from Sales Where D, then spaces and Group By [Region].
        /// </summary>
        public void BuildSQLStatement()
        {
            if (chkUseCustom.Checked == false)
            {
                // Forces a division to be selected so the later division text and value checks see
                // a real entry.
                if (this.cboDivision.SelectedIndex == -1) { this.cboDivision.SelectedIndex = 0; }

                string sql = SQLwithPlaceHolders;
                bool hasCriteria = false;

                // TopN.Value is compared as an object through the VB runtime. A value of 0 or less
                // removes the token together with its trailing space.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN.Value, 0, false)))
                {
                    sql = sql.Replace("#TopN#", "Top (" + TopN.Value + ")");
                }
                else
                {
                    sql = sql.Replace("#TopN# ", "");
                }

                // If no group-by column is picked, #GroupByColumn# and #GroupByClause# both stay
                // in the text, so the '#' check at the end blocks loading.
                if (this.cboBacklogBy.SelectedIndex > -1)
                {
                    sql = sql.Replace("#GroupByColumn#", "[" + this.cboBacklogBy.Text + "]");
                }

                // The value column works the same way: an unselected or blank entry leaves
                // #ValuesColumn1# in place.
                if (this.cboIncludeColumns.SelectedIndex > -1)
                {
                    if ((cboIncludeColumns.Text ?? "") != (""))
                    {
                        // IIf chooses between two strings. With chkPreferCount checked the result
                        // is Count([Amount]) as [Amount], otherwise isnull(Sum([Amount]),0) as
                        // [Amount]. The alias keeps the column's own name either way, and isnull
                        // turns an empty sum into 0.
                        sql = sql.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(this.chkPreferCount.Checked, "Count([" + cboIncludeColumns.Text + "]) as [" + cboIncludeColumns.Text + "]", "isnull(Sum([" + cboIncludeColumns.Text + "]),0) as [" + cboIncludeColumns.Text + "]")));
                    }
                }

                if ((TableName ?? "") != (""))
                {
                    sql = sql.Replace("#TableName#", TableName);
                }

                // Criteria are chained with ' And '. A part replaces its token plus the following
                // space and appends ' And ' only when a later part will also be filled; otherwise
                // it replaces the bare token. The date part has a follower when there is custom
                // SQL, when SPersonField and DashboarSalesFilter are both set, or when HasCorpDiv
                // is set and a specific division is chosen.
                if ((DateQuery ?? "") != (""))
                {
                    if ((txtCustomSQL.Text ?? "") != (""))
                    {
                        sql = sql.Replace("#DateRangeCriteria# ", DateQuery + " And ");
                        hasCriteria = true;
                    }
                    else if ((string.IsNullOrEmpty(txtCustomSQL.Text)) & (SPersonField ?? "") != ("") & (Functions.DashboarSalesFilter ?? "") != (""))
                    {
                        sql = sql.Replace("#DateRangeCriteria# ", DateQuery + " And ");
                        hasCriteria = true;
                    }
                    else if (HasCorpDiv & this.cboDivision.Text != "All Divisions")
                    {
                        sql = sql.Replace("#DateRangeCriteria# ", DateQuery + " And ");
                        hasCriteria = true;
                    }
                    else
                    {
                        sql = sql.Replace("#DateRangeCriteria#", DateQuery);
                        hasCriteria = true;
                    }
                }
                else
                {
                    sql = sql.Replace("#DateRangeCriteria#", "");
                }

                // The division filter is written only when the table has CorporateDivisionID and
                // the choice is not All Divisions. It takes ' And ' when custom SQL or a
                // salesperson filter follows; for example, division value 3 with nothing after
                // gives CorporateDivisionID = 3.
                if (HasCorpDiv)
                {
                    if (this.cboDivision.Text != "All Divisions")
                    {
                        if ((txtCustomSQL.Text ?? "") != (""))
                        {
                            sql = sql.Replace("#CorpDivCriteria# ", "CorporateDivisionID = " + cboDivision.Value + " And ");
                            hasCriteria = true;
                        }
                        else if ((SPersonField ?? "") != ("") & (Functions.DashboarSalesFilter ?? "") != (""))
                        {
                            sql = sql.Replace("#CorpDivCriteria# ", "CorporateDivisionID = " + cboDivision.Value + " And ");
                            hasCriteria = true;
                        }
                        else
                        {
                            sql = sql.Replace("#CorpDivCriteria#", "CorporateDivisionID = " + cboDivision.Value);
                            hasCriteria = true;
                        }
                    }
                    else
                    {
                        sql = sql.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    sql = sql.Replace("#CorpDivCriteria#", "");
                }

                // Custom SQL is inserted as typed and joined with ' And ' only when a salesperson
                // filter follows it.
                if ((txtCustomSQL.Text ?? "") != (""))
                {
                    if ((SPersonField ?? "") != ("") & (Functions.DashboarSalesFilter ?? "") != (""))
                    {
                        sql = sql.Replace("#CustomSQL# ", txtCustomSQL.Text + " And ");
                        hasCriteria = true;
                    }
                    else
                    {
                        sql = sql.Replace("#CustomSQL#", txtCustomSQL.Text);
                        hasCriteria = true;
                    }
                }
                else
                {
                    sql = sql.Replace("#CustomSQL#", "");
                }

                // Applies when the table has a salesperson column but DashboarSalesFilter is
                // empty. A user with the View All Projects right then gets no salesperson filter.
                // Anyone else gets a message, and the method returns before txtFullSQLQuery is
                // updated or data is loaded.
                if ((SPersonField ?? "") != (""))
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            sql = sql.Replace("#SalespersonCriteria#", "");
                        }
                        else
                        {
                            Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        // Writes the column name followed by In ( ), with the filter text placed
                        // inside the parentheses as it stands; this is always the last criterion,
                        // so it never takes ' And '.
                        sql = sql.Replace("#SalespersonCriteria#", SPersonField + " In (" + Functions.DashboarSalesFilter + ")");
                        hasCriteria = true;
                    }
                }
                else
                {
                    sql = sql.Replace("#SalespersonCriteria#", "");
                }

                if (this.cboBacklogBy.SelectedIndex > -1)
                {
                    sql = sql.Replace("#GroupByClause#", "Group By [" + this.cboBacklogBy.Text + "]");
                }

                // With sort text present, the direction comes from chkCustomOrderbyDesc. Without
                // it, the token is removed together with its leading space.
                if ((txtCustomSortBy.Text.Trim() ?? "") != (""))
                {
                    if (chkCustomOrderbyDesc.Checked)
                    {
                        sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " DESC");
                    }
                    else
                    {
                        sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " ASC");
                    }
                }
                else
                {
                    sql = sql.Replace(" #OrderByClause#", "");
                }

                // With no criteria the leftover Where keyword is removed, so 'from Sales Where'
                // becomes 'from Sales'. Both branches then show the query and load it only if no
                // '#' remains, so a '#' anywhere in the text, typed ones included, also stops the
                // load.
                if (hasCriteria == false)
                {
                    sql = sql.Replace(" Where", "");
                    txtFullSQLQuery.Text = sql;
                    if (!(txtFullSQLQuery.Text.Contains("#")))
                    {
                        LoadData1();
                    }
                }
                else
                {
                    txtFullSQLQuery.Text = sql;
                    if (!(txtFullSQLQuery.Text.Contains("#")))
                    {
                        LoadData1();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors BuildSQLStatement for panel two. It reads the controls ending in 2 along with
        /// TableName2, DateQuery2, SPersonField2 and hasCorpDiv2, writes to txtFullSQLQuery2 and
        /// calls LoadData2. DashboarSalesFilter is shared by both panels.
        /// </summary>
        public void BuildSQLStatement2()
        {
            if (chkUseCustom2.Checked == false)
            {
                if (this.cboDivision2.SelectedIndex == -1) { this.cboDivision2.SelectedIndex = 0; }

                string sql = SQLwithPlaceHolders;
                bool hasCriteria = false;

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN2.Value, 0, false)))
                {
                    sql = sql.Replace("#TopN#", "Top (" + TopN2.Value + ")");
                }
                else
                {
                    sql = sql.Replace("#TopN# ", "");
                }

                if (this.cboBacklogBy2.SelectedIndex > -1)
                {
                    sql = sql.Replace("#GroupByColumn#", "[" + this.cboBacklogBy2.Text + "]");
                }

                if (this.cboIncludeColumns2.SelectedIndex > -1)
                {
                    if ((cboIncludeColumns2.Text ?? "") != (""))
                    {
                        sql = sql.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(this.chkPreferCount2.Checked, "Count([" + cboIncludeColumns2.Text + "]) as [" + cboIncludeColumns2.Text + "]", "isnull(Sum([" + cboIncludeColumns2.Text + "]),0) as [" + cboIncludeColumns2.Text + "]")));
                    }
                }

                if ((TableName2 ?? "") != (""))
                {
                    sql = sql.Replace("#TableName#", TableName2);
                }

                // Any non-empty DateQuery2 marks the query as having criteria, set once after
                // whichever join form was chosen.
                if ((DateQuery2 ?? "") != (""))
                {
                    if ((txtCustomSQL2.Text ?? "") != (""))
                    {
                        sql = sql.Replace("#DateRangeCriteria# ", DateQuery2 + " And ");
                    }
                    else if ((string.IsNullOrEmpty(txtCustomSQL2.Text)) & (SPersonField2 ?? "") != ("") & (Functions.DashboarSalesFilter ?? "") != (""))
                    {
                        sql = sql.Replace("#DateRangeCriteria# ", DateQuery2 + " And ");
                    }
                    else if (hasCorpDiv2 & this.cboDivision2.Text != "All Divisions")
                    {
                        sql = sql.Replace("#DateRangeCriteria# ", DateQuery2 + " And ");
                    }
                    else
                    {
                        sql = sql.Replace("#DateRangeCriteria#", DateQuery2);
                    }

                    hasCriteria = true;
                }
                else
                {
                    sql = sql.Replace("#DateRangeCriteria#", "");
                }

                // Same division rules as panel one, using hasCorpDiv2 and cboDivision2.
                if (hasCorpDiv2)
                {
                    if (this.cboDivision2.Text != "All Divisions")
                    {
                        if ((txtCustomSQL2.Text ?? "") != (""))
                        {
                            sql = sql.Replace("#CorpDivCriteria# ", "CorporateDivisionID = " + cboDivision2.Value + " And ");
                            hasCriteria = true;
                        }
                        else if ((SPersonField2 ?? "") != ("") & (Functions.DashboarSalesFilter ?? "") != (""))
                        {
                            hasCriteria = true;
                            sql = sql.Replace("#CorpDivCriteria# ", "CorporateDivisionID = " + cboDivision2.Value + " And ");
                            hasCriteria = true;
                        }
                        else
                        {
                            sql = sql.Replace("#CorpDivCriteria#", "CorporateDivisionID = " + cboDivision2.Value);
                            hasCriteria = true;
                        }
                    }
                    else
                    {
                        sql = sql.Replace("#CorpDivCriteria#", "");
                    }
                }
                else
                {
                    sql = sql.Replace("#CorpDivCriteria#", "");
                }

                // Custom SQL for panel two takes ' And ' only when a salesperson filter follows
                // it.
                if ((txtCustomSQL2.Text ?? "") != (""))
                {
                    if ((SPersonField2 ?? "") != ("") & (Functions.DashboarSalesFilter ?? "") != (""))
                    {
                        sql = sql.Replace("#CustomSQL# ", txtCustomSQL2.Text + " And ");
                        hasCriteria = true;
                    }
                    else
                    {
                        sql = sql.Replace("#CustomSQL#", txtCustomSQL2.Text);
                        hasCriteria = true;
                    }
                }
                else
                {
                    sql = sql.Replace("#CustomSQL#", "");
                }

                // The same rights check applies; without a sales filter or the View All Projects
                // right, the method returns before txtFullSQLQuery2 changes.
                if ((SPersonField2 ?? "") != (""))
                {
                    if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
                        {
                            sql = sql.Replace("#SalespersonCriteria#", "");
                        }
                        else
                        {
                            Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
                            return;
                        }
                    }
                    else
                    {
                        sql = sql.Replace("#SalespersonCriteria#", SPersonField2 + " In (" + Functions.DashboarSalesFilter + ")");
                        hasCriteria = true;
                    }
                }
                else
                {
                    sql = sql.Replace("#SalespersonCriteria#", "");
                }

                if (this.cboBacklogBy2.SelectedIndex > -1)
                {
                    sql = sql.Replace("#GroupByClause#", "Group By [" + this.cboBacklogBy2.Text + "]");
                }

                if ((txtCustomSortBy2.Text.Trim() ?? "") != (""))
                {
                    if (chkCustomOrderbyDesc2.Checked)
                    {
                        sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " DESC");
                    }
                    else
                    {
                        sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " ASC");
                    }
                }
                else
                {
                    sql = sql.Replace(" #OrderByClause#", "");
                }

                // As in panel one, a query with no criteria drops its Where keyword, and loading
                // happens only when no '#' remains.
                if (hasCriteria == false)
                {
                    sql = sql.Replace(" Where", "");
                    txtFullSQLQuery2.Text = sql;
                    if (!(txtFullSQLQuery2.Text.Contains("#")))
                    {
                        LoadData2();
                    }
                }
                else
                {
                    txtFullSQLQuery2.Text = sql;
                    if (!(txtFullSQLQuery2.Text.Contains("#")))
                    {
                        LoadData2();
                    }
                }
            }
        }
    
        /// <summary>
        /// Rebuilds panel one's pickers from the schema of TableName; the where 0 = 1 query returns
        /// the columns but no rows. SPersonField and HasCorpDiv are reset first so a previous
        /// table's values do not carry over.
        /// </summary>
        public void LoadColsFromName()
        {
            if ((TableName ?? "") != (""))
            {
                SPersonField = "";
                HasCorpDiv = false;
                cboBacklogBy.Items.Clear();
                // cboOrderBy is cleared here and receives no entries in this method.
                cboOrderBy.Items.Clear();
                cboIncludeColumns.Text = "";
                cboIncludeColumns.Items.Clear();
                cboPeriodType.Items.Clear();
                // Each picker starts with a blank entry ahead of the column names.
                cboBacklogBy.Items.Add("");

                cboIncludeColumns.Items.Add("");
                cboPeriodType.Items.Add("");

                DataTable dt = subs.CreateDataTable("Select * from " + TableName + " where 0 = 1");
                foreach (DataColumn dc in dt.Columns)
                {
                    // String columns become group-by choices and DateTime columns become period
                    // types. Double, decimal, short and int columns become both value and group-by
                    // choices, and all other types are left out.
                    if (dc.DataType == typeof(String))
                    {
                        cboBacklogBy.Items.Add(dc.Caption);

                        // This is a case-sensitive match; if several string columns contain
                        // Salesperson, the last one wins.
                        if (dc.Caption.Contains("Salesperson"))
                            SPersonField = dc.Caption;
                    }
                    else if (dc.DataType == typeof(System.DateTime))
                    {
                        cboPeriodType.Items.Add(dc.Caption);
                    }
                    else if ((dc.DataType == typeof(double)) | (dc.DataType == typeof(decimal)) | (dc.DataType == typeof(short)) | (dc.DataType == typeof(int)))
                    {
                        cboIncludeColumns.Items.Add(dc.Caption);
                        cboBacklogBy.Items.Add(dc.Caption);
                    }
                    // Matched case-insensitively through ToUpper and checked for every column
                    // type, so a numeric CorporateDivisionID is also listed as a value and
                    // group-by choice.
                    if (dc.Caption.ToUpper() == "CORPORATEDIVISIONID")
                    {
                        HasCorpDiv = true;
                    }
                }
            }
        }
    
        /// <summary>
        /// Runs the same schema scan for panel two, with the table name in brackets. It also gives
        /// cboOrderBy2 a blank entry and ends by calling BuildSQLStatement2, so a new TableName2
        /// rebuilds the query and may load data right away.
        /// </summary>
        public void LoadOtherColumns2()
        {

            if ((TableName2 ?? "") != (""))
            {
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

                DataTable dt = subs.CreateDataTable("Select * from [" + TableName2 + "] where 0 = 1");
                foreach (DataColumn dc in dt.Columns)
                {
                    // Columns are sorted into pickers by type exactly as in LoadColsFromName.
                    if (dc.DataType == typeof(String))
                    {
                        cboBacklogBy2.Items.Add(dc.Caption);

                        if (dc.Caption.Contains("Salesperson"))
                            SPersonField2 = dc.Caption;
                    }
                    else if (dc.DataType == typeof(System.DateTime))
                        {
                            cboPeriodType2.Items.Add(dc.Caption);
                        }
                        else if ((dc.DataType == typeof(double)) | (dc.DataType == typeof(decimal)) | (dc.DataType == typeof(short)) | (dc.DataType == typeof(int)))
                        {
                            cboIncludeColumns2.Items.Add(dc.Caption);
                            cboBacklogBy2.Items.Add(dc.Caption);
                        }
                        // hasCorpDiv2 controls whether BuildSQLStatement2 writes a division
                        // filter.
                        if (dc.Caption.ToUpper() == "CORPORATEDIVISIONID")
                        {
                            hasCorpDiv2 = true;
                        }
                    
                }
                // Runs only for a non-empty TableName2, after the pickers and flags have been
                // refreshed, so the query uses the new table's columns.
                BuildSQLStatement2();
            }
        }
    }
}
