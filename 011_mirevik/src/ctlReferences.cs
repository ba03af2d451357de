/*
 * Builds a SQL query over a references view from the criteria controls on the Results tab, runs it
 * into a grid, and fills a Details tab from one double-clicked row. Each criterion handler stores
 * its own WHERE fragment, either empty or ending in " AND ", in a private field and then calls
 * BuildSubClause. BuildSubClause joins every fragment onto queryText and writes the finished
 * statement to QString. Button1 runs QString through subs.CreateDataTable into ResultsGrid. A
 * double-click on a single selected row shows its details and sets CurrentOrderID, which the print
 * button needs.
 */
using DevExpress.Utils;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlReferences
    {
        /// <summary>
        /// Sets up the control in order: designer layout, lookup lists, results grid, initial
        /// query, image gallery, and six star raters (three for display, three as criteria).
        /// </summary>
        public ctlReferences() : base()
        {
            InitializeComponent();
            // Only the division, manufacturer, product line and vendor lists are filled here; the
            // five type lists stay disabled and empty until a division is picked.
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            subs.ListManufacturers(cboManufacturer);
            subs.ListProductLines(cboProductLine);
            ddlists.LoadVendorDropDown(cboVendor);
            // Base SELECT without a WHERE; BuildSubClause appends " WHERE " to this field the
            // first time it runs.
            queryText = "Select * from ReferencesAnalysis";
            // The results grid lives inside a GridTemplate that fills pnlResults, and its inner
            // grid is taken from that wrapper.
            ResultsCTL = new GridTemplate(null, "", DragRecordType.None);
            ResultsCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(ResultsCTL);
            // Assigning through the ResultsGrid property, not the field, is what attaches
            // ResultsGrid_DoubleClickRow to the grid.
            ResultsGrid = ResultsCTL.grid;
            // Starts limited to the divisions granted to the current user, so Run Query works
            // before any criterion is touched.
            QString = "Select * from ReferencesAnalysis";
            // The granted division list is spliced into the IN clause as it stands; a value of
            // "1,4" gives "CorporateDivisionID IN (1,4) AND ".
            cDiv = "CorporateDivisionID IN (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND ";
            BuildSubClause();
            // The gallery docks at the bottom of pnlDetails and is later pointed at a project
            // through its ProjectID on double-click.
            imGal = new ReferenceImageGallery() { Dock = DockStyle.Bottom };
            pnlDetails.Controls.Add(imGal);

            // These first three raters only display the selected row's ratings on the Details tab;
            // their labels are hidden and they draw stars.
            InstRating = new Rater();
            InstRating.LabelShow = false;
            InstRating.Shape = Rater.eShape.Star;
            InstRating.Dock = DockStyle.Fill;
            pnlInstallationRating.Controls.Add(InstRating);
            // The panel already holds a label docked left, and WinForms docks controls from the
            // back of the z-order forward, so bringing the Fill rater to the front makes it take
            // only the space left after the label.
            InstRating.BringToFront();

            SalesRating = new Rater();
            SalesRating.Dock = DockStyle.Fill;
            SalesRating.Shape = Rater.eShape.Star;
            SalesRating.LabelShow = false;
            pnlSalesRating.Controls.Add(SalesRating);
            SalesRating.BringToFront();

            OverallRating = new Rater();
            OverallRating.Dock = DockStyle.Fill;
            OverallRating.Shape = Rater.eShape.Star;
            OverallRating.LabelShow = false;
            pnlOverallRating.Controls.Add(OverallRating);
            OverallRating.BringToFront();

            // Assigning through the InstRatingCriteria property makes its setter attach
            // InstRatingCriteria_CurrentRatingChanged, so a click on these criteria stars rebuilds
            // the query; the sales and overall criteria raters below are wired the same way.
            InstRatingCriteria = new Rater();
            InstRatingCriteria.LabelShow = false;
            InstRatingCriteria.Shape = Rater.eShape.Star;
            InstRatingCriteria.Dock = DockStyle.Fill;
            pnlInstallCriteria.Controls.Add(InstRatingCriteria);
            InstRatingCriteria.BringToFront();
            // Each criteria panel also holds an operator combo docked left, so after BringToFront
            // the rater fills the width right of label and combo.
            InstRatingCriteria.Repaint();

            SalesRatingCriteria = new Rater();
            SalesRatingCriteria.LabelShow = false;
            SalesRatingCriteria.Shape = Rater.eShape.Star;
            SalesRatingCriteria.Dock = DockStyle.Fill;
            pnlSalesCriteria.Controls.Add(SalesRatingCriteria);
            SalesRatingCriteria.BringToFront();
            SalesRatingCriteria.Repaint();

            OverallRatingCriteria = new Rater();
            OverallRatingCriteria.LabelShow = false;
            OverallRatingCriteria.Shape = Rater.eShape.Star;
            OverallRatingCriteria.Dock = DockStyle.Fill;
            pnlOverallCriteria.Controls.Add(OverallRatingCriteria);
            OverallRatingCriteria.BringToFront();
            OverallRatingCriteria.Repaint();
        }

        #region CBO CONSTANTS

        /// <summary>
        /// Current SELECT text; chkShowAll switches it between two views, and after the first
        /// BuildSubClause it ends in " WHERE ".
        /// </summary>
        private string queryText;
        /// <summary>
        /// All criteria fragments joined, with the last "AND " cut off.
        /// </summary>
        private string QuerySubClause;
        private string QueryTextClause;
        /// <summary>
        /// Division fragment; it is set in the constructor and in the division handler to either a
        /// single division or the user's granted divisions.
        /// </summary>
        private string cDiv;
        /// <summary>
        /// From here to ImpCompleteDate each field holds one criterion's fragment, either empty or
        /// text ending in " AND "; a null field adds nothing when BuildSubClause concatenates them.
        /// </summary>
        private string HasPicture;
        private string CanVisit;
        private string ProjType;
        private string Vendor;
        private string OrdType;
        private string ContractType;
        private string instRat;
        private string saleRat;
        private string overRat;
        private string markType;
        private string compType;
        private string ProdLine;
        private string Manuf;
        private string InvoiceDate;
        private string ImpCompleteDate;
        /// <summary>
        /// Order of the row shown on the Details tab; 0 means none, which makes btnPrint refuse to
        /// open a report.
        /// </summary>
        private int CurrentOrderID;
        private ReferenceImageGallery imGal;
        private GridTemplate ResultsCTL;
        /// <summary>
        /// Finished statement that Button1 runs; rebuilt by BuildSubClause after every criterion
        /// change.
        /// </summary>
        private string QString;
        #endregion

        #region CriteriaDropDown

        /// <summary>
        /// Picking a division enables the five division-specific lists and reloads them for that
        /// division; clearing it empties and disables them, then the division fragment is rebuilt.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, which includes the reset done by
            // Button2_Click.
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                cboProjectType.Enabled = true;
                cboOrderType.Enabled = true;
                cboContractType.Enabled = true;
                cboMarketType.Enabled = true;
                cboCompanyType.Enabled = true;
                // Each list is passed to LoadDropDownInfra by ref through a local and written
                // back, so the field holds whatever editor that call leaves in the argument. The
                // last argument names which list to load.
                var argui = cboProjectType;
                subs.LoadDropDownInfra(Convert.ToInt32(cboCorporateDivision.Value), ref argui, "Project Types");
                cboProjectType = argui;
                var arguiprojtype = cboContractType;
                subs.LoadDropDownInfra(Convert.ToInt32(cboCorporateDivision.Value), ref arguiprojtype, "Contract Types");
                cboContractType = arguiprojtype;
                var argcbosoldofor = cboOrderType;
                subs.LoadDropDownInfra(Convert.ToInt32(cboCorporateDivision.Value), ref argcbosoldofor, "Order Types");
                cboOrderType = argcbosoldofor;
                var argcbomkttype = cboMarketType;
                subs.LoadDropDownInfra(Convert.ToInt32(cboCorporateDivision.Value), ref argcbomkttype, "Market Types");
                cboMarketType = argcbomkttype;
                var argcbocomptype = cboCompanyType;
                subs.LoadDropDownInfra(Convert.ToInt32(cboCorporateDivision.Value), ref argcbocomptype, "Company Types");
                cboCompanyType = argcbocomptype;
            }
            else
            {
                // Items are cleared as well as disabled, so no value from another division can
                // stay selectable.
                cboProjectType.Items.Clear();
                cboProjectType.Enabled = false;
                cboOrderType.Items.Clear();
                cboOrderType.Enabled = false;
                cboContractType.Items.Clear();
                cboContractType.Enabled = false;
                cboMarketType.Items.Clear();
                cboMarketType.Enabled = false;
                cboCompanyType.Items.Clear();
                cboCompanyType.Enabled = false;
            }


            if (cboCorporateDivision.SelectedIndex > -1)
            {
                // For a division whose Value is 3 this stores "CorporateDivisionID = 3 AND ".
                cDiv = Conversions.ToString(Conversions.ToString("CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value)) + " AND ");
            }
            else
            {
                // With no division picked, the filter falls back to every division granted to the
                // current user, as the constructor does.
                cDiv = "CorporateDivisionID IN (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND ";
            }

            BuildSubClause();
        }

        #endregion

        #region Subs

        /// <summary>
        /// Rebuilds QString from queryText and the fragment fields; it has to run after any
        /// fragment changes, or Run Query uses the older text.
        /// </summary>
        private void BuildSubClause()
        {
            // Appends " WHERE " only while queryText has none, so repeated calls do not stack it;
            // chkShowAll resets queryText, so this runs again after a view switch.
            if (Strings.InStr(queryText, "WHERE", CompareMethod.Binary) == 0)
            {
                queryText += " WHERE ";
            }

            // Order of the fields sets the order of the conditions, e.g. "CorporateDivisionID = 3
            // AND CanVisit = 1 AND ".
            QuerySubClause = cDiv + HasPicture + CanVisit + ProjType + Vendor +
                             OrdType + ContractType + InvoiceDate + ImpCompleteDate + ProdLine + Manuf + instRat + saleRat + overRat + markType + compType;

            if (Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // Every fragment ends with " AND ", so dropping the last 4 characters removes the
                // final "AND ": "CorporateDivisionID = 3 AND " becomes "CorporateDivisionID = 3 ".
                if (Strings.InStr(QuerySubClause, " AND", CompareMethod.Binary) > 0)
                    QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
            }

            // Operators.CompareString treats null as empty, so an unset QueryTextClause sends
            // control to the last branch.
            if ((Operators.CompareString(QueryTextClause, "", false) > 0) & (Operators.CompareString(QuerySubClause, "", false) > 0))
            {
                QString = queryText + QueryTextClause + " AND " + QuerySubClause;
            }
            else if (Operators.CompareString(QueryTextClause, "", false) > 0)
            {
                QString = queryText + QueryTextClause;
            }
            else
            {
                // Example result: "Select * from ReferencesAnalysis WHERE CorporateDivisionID = 3
                // ".
                QString = queryText + QuerySubClause;
            }

            // Remove "WHERE" If QueryString = ""
            if (Operators.CompareString(QString, "", false) > 0)
            {
                // Get last 6 characters of QueryString
                if (Strings.Mid(QString, Strings.Len(QString) - 5, Strings.Len(QString)) == "WHERE ")
                {
                    // When no condition follows, the dangling "WHERE " (the last 6 characters,
                    // taken by Mid from position Len-5) is cut off, leaving the bare SELECT.
                    QString = Strings.Mid(QString, 1, Strings.Len(QString) - 6);
                }
            }
        }

        #endregion

        #region chkControl

        /// <summary>
        /// Switches between the view of references only and the view that also holds non-reference
        /// records; the other criteria fragments are kept.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowAll.Checked)
            {
                // This text has no WHERE, so the following BuildSubClause appends one again.
                queryText = "Select * from ReferencesAnalysisNoRefChecked";
            }
            else
            {
                queryText = "Select * from ReferencesAnalysis";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Clears every criterion control and returns to the Results tab with the Details tab
        /// disabled.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            // Clearing the division relies on its SelectionChanged handler to restore the
            // granted-divisions fragment and to disable the dependent lists.
            cboCorporateDivision.SelectedIndex = -1;
            optFinalinvoice.CheckedIndex = -1;
            optImpCompleted.CheckedIndex = -1;
            cboVendor.SelectedIndex = -1;
            cboProductLine.SelectedIndex = -1;
            cboManufacturer.SelectedIndex = -1;
            chkHasPicture.Checked = false;
            chkShowAll.Checked = false;
            chkAllowsVisit.Checked = false;
            QString = "Select * from ReferencesAnalysis";
            // The Details tab belongs to a row of the old results, so it is disabled until a new
            // double-click.
            UltraTabControl1.Tabs[1].Enabled = false;
            UltraTabControl1.Tabs[0].Selected = true;
            SalesRatingCriteria.CurrentRating = 0;
            SalesRatingCriteria.Repaint();
            OverallRatingCriteria.CurrentRating = 0;
            OverallRatingCriteria.Repaint();
            InstRatingCriteria.CurrentRating = 0;
            InstRatingCriteria.Repaint();
            // The rating fragments are blanked after the raters are reset and before
            // BuildSubClause, so the rebuilt query carries no rating condition, whatever the
            // rating handlers stored during the reset.
            instRat = "";
            saleRat = "";
            overRat = "";
            BuildSubClause();
        }

        private void chkHasPicture_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHasPicture.Checked)
            {
                // Keeps only rows that have a main picture.
                HasPicture = "MainPicture is not null AND ";
            }
            else
            {
                HasPicture = "";
            }

            BuildSubClause();
        }

        #endregion

        #region QryString

        private void chkAllowsVisit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowsVisit.Checked)
            {
                // Keeps only rows whose CanVisit column is 1.
                CanVisit = "CanVisit = 1 AND ";
            }
            else
            {
                CanVisit = "";
            }

            BuildSubClause();
        }

        private void cboProjectType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboProjectType.SelectedIndex > -1)
            {
                // Single quotes in the chosen text are doubled so the value stays inside the SQL
                // string literal: a text O'Hare becomes ProjectType = 'O''Hare'.
                ProjType = "ProjectType = '" + cboProjectType.Text.Replace("'", "''") + "' AND ";
            }
            else
            {
                ProjType = "";
            }

            BuildSubClause();
        }

        private void cboVendor_SelectionChanged(object sender, EventArgs e)
        {
            if (cboVendor.SelectedIndex > -1)
            {
                // Vendors is matched as a substring with wildcards on both sides, so a vendor
                // found anywhere in that column's text matches.
                Vendor = "Vendors like '%" + cboVendor.Text.Replace("'", "''") + "%' AND ";
            }
            else
            {
                Vendor = "";
            }

            BuildSubClause();
        }

        private void cboOrderType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboOrderType.SelectedIndex > -1)
            {
                OrdType = "OrderType = '" + cboOrderType.Text.Replace("'", "''") + "' AND ";
            }
            else
            {
                OrdType = "";
            }

            BuildSubClause();
        }

        private void cboContractType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboContractType.SelectedIndex > -1)
            {
                ContractType = "ContractType = '" + cboContractType.Text.Replace("'", "''") + "' AND ";
            }
            else
            {
                ContractType = "";
            }

            BuildSubClause();
        }

        private void optFinalinvoice_ValueChanged(object sender, EventArgs e)
        {
            {
                // The option values are the DataValue strings set in the designer; with no option
                // checked the value does not match any case and the default clears the filter.
                switch (Conversions.ToString(optFinalinvoice.Value))
                {
                    case "Today":
                        {
                            // Converting to varchar(11) and back drops the time part on both
                            // sides, so any time on the current day matches.
                            InvoiceDate = "CONVERT (datetime, CONVERT (varchar(11),OrderInvoiceDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "Yesterday":
                        {
                            InvoiceDate = "CONVERT (datetime, CONVERT (varchar(11),OrderInvoiceDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            // Matches both week number and year, so the same week number in an
                            // earlier year is excluded.
                            InvoiceDate = "datepart(week, OrderInvoiceDate) = datepart(week, getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            // Week number is today's minus one and the year is taken from a date
                            // one week back.
                            InvoiceDate = "datepart(week, OrderInvoiceDate) = datepart(week, getdate()) -1 and Year(OrderInvoiceDate) = year(dateadd(wk, -1,getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            InvoiceDate = "month(OrderInvoiceDate) = month(getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            // Month and year are both taken from one month back, so in January
                            // this matches December of the year before.
                            InvoiceDate = "month(OrderInvoiceDate) = month(dateadd(m, -1,getdate())) and year(OrderInvoiceDate) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            InvoiceDate = "datepart(quarter,OrderInvoiceDate) = datepart(quarter,getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastQuarter":
                        {
                            // Quarter and year are both taken from a date one quarter back, so in
                            // the first quarter this matches the fourth quarter of the year
                            // before.
                            InvoiceDate = "datepart(quarter,OrderInvoiceDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(OrderInvoiceDate) = year(dateadd(quarter,-1,getdate())) AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            InvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            // Calendar year before the current one, e.g. invoiced at any time in
                            // the previous January to December.
                            InvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "Last2Years":
                        {
                            // Rolling window: everything from this moment two years ago up to now,
                            // not whole calendar years.
                            InvoiceDate = "OrderInvoiceDate >= dateadd(year, -2, getdate()) AND ";
                            break;
                        }

                    case "AnyTime":
                        {
                            // Any row with an invoice date at all; rows with a null date are
                            // excluded.
                            InvoiceDate = "OrderInvoiceDate is not null AND ";
                            break;
                        }

                    default:
                        {
                            // No option chosen (after Button2 sets CheckedIndex to -1) removes the
                            // invoice date filter.
                            InvoiceDate = "";
                            break;
                        }
                }
            }

            BuildSubClause();
        }

        private void optImpCompleted_ValueChanged(object sender, EventArgs e)
        {
            {
                // Same twelve ranges as the invoice filter, applied to ImplementationCompletedOn
                // and stored in ImpCompleteDate.
                switch (Conversions.ToString(optImpCompleted.Value))
                {
                    case "Today":
                        {
                            ImpCompleteDate = "CONVERT (datetime, CONVERT (varchar(11),ImplementationCompletedOn)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "Yesterday":
                        {
                            ImpCompleteDate = "CONVERT (datetime, CONVERT (varchar(11),ImplementationCompletedOn)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            ImpCompleteDate = "datepart(week, ImplementationCompletedOn) = datepart(week, getdate()) and Year(ImplementationCompletedOn) = year(getdate()) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            ImpCompleteDate = "datepart(week, ImplementationCompletedOn) = datepart(week, getdate()) -1 and Year(ImplementationCompletedOn) = year(dateadd(wk, -1,getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            ImpCompleteDate = "month(ImplementationCompletedOn) = month(getdate()) and Year(ImplementationCompletedOn) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            ImpCompleteDate = "month(ImplementationCompletedOn) = month(dateadd(m, -1,getdate())) and year(ImplementationCompletedOn) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            ImpCompleteDate = "datepart(quarter,ImplementationCompletedOn) = datepart(quarter,getdate()) and Year(ImplementationCompletedOn) = year(getdate()) AND ";
                            break;
                        }

                    case "LastQuarter":
                        {
                            ImpCompleteDate = "datepart(quarter,ImplementationCompletedOn) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(ImplementationCompletedOn) = year(dateadd(quarter,-1,getdate())) AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            ImpCompleteDate = "Year(ImplementationCompletedOn) = Year(getdate()) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            ImpCompleteDate = "Year(ImplementationCompletedOn) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "Last2Years":
                        {
                            ImpCompleteDate = "ImplementationCompletedOn >= dateadd(year, -2, getdate()) AND ";
                            break;
                        }

                    case "AnyTime":
                        {
                            ImpCompleteDate = "ImplementationCompletedOn is not null AND ";
                            break;
                        }

                    default:
                        {
                            ImpCompleteDate = "";
                            break;
                        }
                }
            }

            BuildSubClause();
        }

        #endregion

        #region CriteriaButton

        /// <summary>
        /// Runs the current QString; the criteria handlers have already rebuilt it, so no building
        /// happens here.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // The grid is bound to a new table each run, replacing the previous results.
            ResultsGrid.DataSource = subs.CreateDataTable(QString);
            ResultsCTL.GridName = "e-manage Reference Analysis";
            // Any Details view belongs to the previous results, so the tab is disabled and Results
            // is shown.
            UltraTabControl1.Tabs[1].Enabled = false;
            UltraTabControl1.Tabs[0].Selected = true;
        }

        private void cboProductLine_SelectionChanged(object sender, EventArgs e)
        {
            if (cboProductLine.SelectedIndex > -1)
            {
                // Same wildcard substring match as the vendor filter, against the ProductLines
                // column.
                ProdLine = "ProductLines like '%" + cboProductLine.Text.Replace("'", "''") + "%' AND ";
            }
            else
            {
                ProdLine = "";
            }

            BuildSubClause();
        }

        private void cboManufacturer_SelectionChanged(object sender, EventArgs e)
        {
            if (cboManufacturer.SelectedIndex > -1)
            {
                // Same wildcard substring match, against the Manufacturers column.
                Manuf = "Manufacturers like '%" + cboManufacturer.Text.Replace("'", "''") + "%' AND ";
            }
            else
            {
                Manuf = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Rebuilds the installation rating fragment from the stars and the operator combo; the
        /// operator handler below builds the same text, so either change keeps them in step.
        /// </summary>
        private void InstRatingCriteria_CurrentRatingChanged(object sender, EventArgs e)
        {
            // Index 0 is the empty first operator item and -1 is no choice; both fall back to "=".
            if (cboInstallLogic.SelectedIndex > 0)
            {
                // Operator ">=" with 3 stars gives "InstallationRating >= 3 AND ".
                instRat = Conversions.ToString("InstallationRating " + cboInstallLogic.SelectedItem.DataValue + " " + InstRatingCriteria.CurrentRating + " AND ");
            }
            else
            {
                // With no operator, 4 stars gives "InstallationRating = 4 AND ".
                instRat = "InstallationRating = " + InstRatingCriteria.CurrentRating.ToString() + " AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same rule as the installation rating, for OverallRating with cboOverLogic.
        /// </summary>
        private void OverallRatingCriteria_CurrentRatingChanged(object sender, EventArgs e)
        {
            if (cboOverLogic.SelectedIndex > 0)
            {
                overRat = Conversions.ToString("OverallRating " + cboOverLogic.SelectedItem.DataValue + " " + OverallRatingCriteria.CurrentRating + " AND ");
            }
            else
            {
                overRat = "OverallRating = " + OverallRatingCriteria.CurrentRating.ToString() + " AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same rule as the installation rating, for SalesRating with cboSalesLogic.
        /// </summary>
        private void SalesRatingCriteria_CurrentRatingChanged(object sender, EventArgs e)
        {
            if (cboSalesLogic.SelectedIndex > 0)
            {
                saleRat = Conversions.ToString("SalesRating " + cboSalesLogic.SelectedItem.DataValue + " " + SalesRatingCriteria.CurrentRating + " AND ");
            }
            else
            {
                saleRat = "SalesRating = " + SalesRatingCriteria.CurrentRating.ToString() + " AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Prints the portfolio for the row last opened on the Details tab, using CurrentOrderID
        /// rather than the grid selection.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // CurrentOrderID is 0 until a single row is double-clicked, and is set back to 0 when
            // a double-click finds a different selection count.
            if (CurrentOrderID > 0)
            {
                subs.OpenReport("Portfolio", Functions.UserID.ToString(), CurrentOrderID.ToString(), "", $"Portfolio {CurrentOrderID}", "Portfolio Report for Project " + CurrentOrderID.ToString());
            }
            else
            {
                Interaction.MsgBox("No valid order has been selected", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Market and company types are exact matches, with quotes doubled as for the other list
        /// criteria.
        /// </summary>
        private void cboMarketType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboMarketType.SelectedIndex > -1)
            {
                markType = "MarketType = '" + cboMarketType.Text.Replace("'", "''") + "' AND ";
            }
            else
            {
                markType = "";
            }

            BuildSubClause();
        }

        private void cboCompanyType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCompanyType.SelectedIndex > -1)
            {
                compType = "CompanyType = '" + cboCompanyType.Text.Replace("'", "''") + "' AND ";
            }
            else
            {
                compType = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Changing the operator rebuilds the fragment with the rater's current stars, so the order
        /// in which operator and stars are set does not matter.
        /// </summary>
        private void cboInstallLogic_SelectionChanged(object sender, EventArgs e)
        {
            if (cboInstallLogic.SelectedIndex > 0)
            {
                instRat = Conversions.ToString("InstallationRating " + cboInstallLogic.SelectedItem.DataValue + " " + InstRatingCriteria.CurrentRating + " AND ");
            }
            else
            {
                instRat = "InstallationRating = " + InstRatingCriteria.CurrentRating.ToString() + " AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same rule as the installation operator handler, for sales.
        /// </summary>
        private void cboSalesLogic_SelectionChanged(object sender, EventArgs e)
        {
            if (cboSalesLogic.SelectedIndex > 0)
            {
                saleRat = Conversions.ToString("SalesRating " + cboSalesLogic.SelectedItem.DataValue + " " + SalesRatingCriteria.CurrentRating + " AND ");
            }
            else
            {
                saleRat = "SalesRating = " + SalesRatingCriteria.CurrentRating.ToString() + " AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same rule as the installation operator handler, for overall.
        /// </summary>
        private void cboOverLogic_SelectionChanged(object sender, EventArgs e)
        {
            if (cboOverLogic.SelectedIndex > 0)
            {
                overRat = Conversions.ToString("OverallRating " + cboOverLogic.SelectedItem.DataValue + " " + OverallRatingCriteria.CurrentRating + " AND ");
            }
            else
            {
                overRat = "OverallRating = " + OverallRatingCriteria.CurrentRating.ToString() + " AND ";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Opens one Portfolio report for each selected row; with no rows selected nothing happens.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (ResultsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in ResultsGrid.Selected.Rows)
                {
                    // The report gets the row's ProjectOrderID as its parameter, while the
                    // ProjectID goes only into the title text.
                    string orderID = Conversions.ToString(row.Cells["ProjectOrderID"].Value);
                    subs.OpenReport("Portfolio", Functions.UserID.ToString(), orderID, "", "Portfolio " + orderID, Conversions.ToString("Portfolio Report for Project " + row.Cells["ProjectID"].Value));
                }
            }
        }

        #endregion

        #region ResultGridEvents

        /// <summary>
        /// Fills the Details tab from the single selected row and switches to it; any other
        /// selection count disables that tab and clears CurrentOrderID.
        /// </summary>
        private void ResultsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

            // USER IS NOW ON DETAILS TAB - BUILD TAB VALUES
            if (ResultsGrid.Selected.Rows.Count == 1)
            {
                // The tab is enabled before it is selected.
                UltraTabControl1.Tabs[1].Enabled = true;
                // The gallery is given the project's ID here, as the Details tab opens.
                imGal.ProjectID = Convert.ToInt32(ResultsGrid.Selected.Rows[0].Cells["ProjectID"].Value);
                UltraTabControl1.Tabs[1].Selected = true;
                SqlCommand qryAdd;
                string strAddress;
                // The address is looked up separately by CompanyID through a parameterised command
                // run by subs.PerformScalarQry.
                qryAdd = new SqlCommand("Select CrystalAddress from CrystalCompanyAddress where CompanyID = @CompanyID");
                qryAdd.Parameters.AddWithValue("@CompanyID", ResultsGrid.Selected.Rows[0].Cells["CompanyID"].Value);
                strAddress = Conversions.ToString(subs.PerformScalarQry(qryAdd));
                // The stored address separates lines with "@@", which become line breaks so the
                // label shows one line per part.
                strAddress = strAddress.Replace("@@", "\r\n");
                lblCustomer.Text = Conversions.ToString(ResultsGrid.Selected.Rows[0].Cells["JobNumber"].Value + " - " + ResultsGrid.Selected.Rows[0].Cells["ProjectName"].Value);
                lblAddress.Text = strAddress;

                    // A null picture clears the box, so the previous row's picture is not left
                    // showing.
                    if (ResultsGrid.Selected.Rows[0].Cells["MainPicture"].Value != DBNull.Value)
                    {
                        UltraPictureBox1.Image = ResultsGrid.Selected.Rows[0].Cells["MainPicture"].Value;
                    }
                    else
                    {
                        UltraPictureBox1.Image = null;
                    }
                // The Vendors column is shown in lblProjectName; appending "" turns DBNull into an
                // empty string, which hides the label.
                lblProjectName.Text = Strings.RTrim(Conversions.ToString(ResultsGrid.Selected.Rows[0].Cells["Vendors"].Value + ""));
                if (string.IsNullOrEmpty(lblProjectName.Text))
                {
                    lblProjectName.Visible = false;
                }
                else
                {
                    lblProjectName.Visible = true;
                }

                // FormatCurrency formats the sale price with the current culture's currency
                // settings.
                lblSalePrice.Text = "Sold For: " + Strings.FormatCurrency(ResultsGrid.Selected.Rows[0].Cells["OrderSalePrice"].Value);
                    // Optional fields show their label only when the column is not DBNull, and
                    // clear the text otherwise.
                    if (ResultsGrid.Selected.Rows[0].Cells["ImplementationCompletedOn"].Value != DBNull.Value)
                    {
                        lblImplementationCompetedOn.Text = Conversions.ToString(Operators.ConcatenateObject("Installation Completed On: ", ResultsGrid.Selected.Rows[0].Cells["ImplementationCompletedOn"].Value));
                        lblImplementationCompetedOn.Visible = true;
                    }
                    else
                    {
                        lblImplementationCompetedOn.Text = "";
                        lblImplementationCompetedOn.Visible = false;
                    }
                lblInvoicedOn.Text = Conversions.ToString(Operators.ConcatenateObject("Invoiced On: ", ResultsGrid.Selected.Rows[0].Cells["OrderInvoiceDate"].Value));

                    // A missing rating hides its panel and sets the rater to 0, so the stars never
                    // show a value from another row.
                    if (ResultsGrid.Selected.Rows[0].Cells["InstallationRating"].Value != DBNull.Value)
                    {
                        InstRating.CurrentRating = Convert.ToInt32(ResultsGrid.Selected.Rows[0].Cells["InstallationRating"].Value);
                        pnlInstallationRating.Visible = true;
                    }
                    else
                    {
                        InstRating.CurrentRating = 0;
                        pnlInstallationRating.Visible = false;
                    }
                    if (ResultsGrid.Selected.Rows[0].Cells["SalesRating"].Value != DBNull.Value)
                    {
                        SalesRating.CurrentRating = Convert.ToInt32(ResultsGrid.Selected.Rows[0].Cells["SalesRating"].Value);
                        pnlSalesRating.Visible = true;
                    }
                    else
                    {
                        SalesRating.CurrentRating = 0;
                        pnlSalesRating.Visible = false;
                    }
                    if (ResultsGrid.Selected.Rows[0].Cells["OverallRating"].Value != DBNull.Value)
                    {
                        OverallRating.CurrentRating = Convert.ToInt32(ResultsGrid.Selected.Rows[0].Cells["OverallRating"].Value);
                        pnlOverallRating.Visible = true;
                    }
                    else
                    {
                        OverallRating.CurrentRating = 0;
                        pnlOverallRating.Visible = false;
                    }
                    if (ResultsGrid.Selected.Rows[0].Cells["CrossStreets"].Value != DBNull.Value)
                    {
                        lblCrossStreets.Text = Conversions.ToString(ResultsGrid.Selected.Rows[0].Cells["CrossStreets"].Value);
                        lblCrossStreets.Visible = true;
                    }
                    else
                    {
                        lblCrossStreets.Text = "";
                        lblCrossStreets.Visible = false;
                    }
                    if (ResultsGrid.Selected.Rows[0].Cells["ReferenceDescriptionNonRtf"].Value != DBNull.Value)
                    {
                        lblDesription.Text = Conversions.ToString(ResultsGrid.Selected.Rows[0].Cells["ReferenceDescriptionNonRtf"].Value);
                        lblDesription.Visible = true;
                    }
                    else
                    {
                        lblDesription.Text = "";
                        lblDesription.Visible = false;
                    }
                // Appending "" turns DBNull into an empty name after the prefix.
                lblSalesperson.Text = Conversions.ToString("Sold By: " + ResultsGrid.Selected.Rows[0].Cells["PrimarySalesperson"].Value + "");
                lblProductLines.Text = Conversions.ToString(ResultsGrid.Selected.Rows[0].Cells["ProductLines"].Value + "");
                if (string.IsNullOrEmpty(lblProductLines.Text))
                {
                    lblProductLines.Visible = false;
                }
                else
                {
                    lblProductLines.Visible = true;
                }
                lblReferenceContact.Text = Conversions.ToString("Contact: " + ResultsGrid.Selected.Rows[0].Cells["ReferenceContact"].Value + "");
                if (string.IsNullOrEmpty(lblReferenceContact.Text))
                {
                    lblReferenceContact.Visible = false;
                }
                else
                {
                    lblReferenceContact.Visible = true;
                }
                // The display raters are repainted after all values are set, so the new star
                // counts show.
                InstRating.Repaint();
                SalesRating.Repaint();
                OverallRating.Repaint();

                // Set last, after the labels are filled; btnPrint relies on it to know which order
                // to print.
                CurrentOrderID = Convert.ToInt32(ResultsGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
            }
            else
            {
                // Zero or several selected rows give no single record to show, so Details is
                // closed and printing from it is blocked.
                UltraTabControl1.Tabs[1].Enabled = false;
                UltraTabControl1.Tabs[0].Selected = true;
                CurrentOrderID = 0;
            }
        }

        #endregion
    }
}
