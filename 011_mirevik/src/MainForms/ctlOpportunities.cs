/*
 * Loads a grid of current opportunities the first time its tab is selected. The designer wires the
 * tab control's page-changed event to the handler, which calls LoadCurrentOpportunities only while
 * the grid has no data source. That method builds a stored-procedure call from showManagedInGrids
 * and UserID, adds a second query over quotes, and passes both to subs.BindDevXSQLGridAsync with
 * the grid, its view and the template control. Selecting Home or Leads does nothing.
 */
using System;
using System.Threading.Tasks;

namespace mirevik.MainForms
{
    public partial class ctlOpportunities : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlOpportunities()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, the Managed procedure is used; otherwise the Primary one.
        /// </summary>
        bool showManagedInGrids = true;
        /// <summary>
        /// Field initializers run before the constructor, so this captures the logged-in user's ID
        /// once, when the control is created.
        /// </summary>
        int UserID = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID;

        private void ctlOpportunities_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The handler is async void because event handlers must return void; the await lets the
        /// tab switch finish before loading completes.
        /// </summary>
        private async void tabControlOpportunities_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "tabPageHome":
                    break;

                case "tabPageLeads":
                    break;

                case "tabPageCurrentOpps":
                    // Once a bind has assigned a data source, returning to this tab does not
                    // reload.
                    if (gridNewCurrentOpportunities.DataSource == null)
                        await LoadCurrentOpportunities();
                    break;
            }
        }

        /// <summary>
        /// Grabs all OPPS via stored proc and shows accordingly
        /// </summary>
        private async Task LoadCurrentOpportunities()
        {
            string query;
            
            if (showManagedInGrids)
            {
                // For example, UserID 42 gives "EXEC dbo.CurrentOpportunitiesManagedNew 42".
                query = $"EXEC dbo.CurrentOpportunitiesManagedNew {UserID}";
            }
            else
            {
                query = $"EXEC dbo.CurrentOpportunitiesPrimaryNew {UserID}";
            }

            // Keeps valid quotes that have no ProjectOrderEntry row. Because the WHERE tests
            // o.NotCurrentVersion = 0, quotes with no BOM option drop out. DISTINCT collapses the
            // repeated rows the option join produces.
            string query2 = @" Select DISTINCT
	                            q.ProjectQuoteID, 
	                            q.ProjectID,
	                            q.QuoteName,
	                            q.Saleprice,
	                            CONVERT(varchar(max), q.QuoteDescription) as QuoteDescription, 
	                            q.CreatedBy,
	                            q.CreateDate,
	                            q.MostLikely,
	                            q.SubmittedToCustomer,
	                            q.LastModifiedBy,
	                            q.LastModifiedDate,
	                            q.LastPrintDate,
	                            q.LastPrintedBy,
                                q.QuoteExpirationDate,
	                            q.Valid,
	                            q.Priority,
	                            q.QuotePrintType,
	                            q.CorporateDivisionID,
	                            q.Salespeople,
	                            q.QuoteDetailsURL,
	                            q.GalteZaID,
	                            q.ValidOptionsCount 
                            from ProjectQuotesView q 
                             LEFT OUTER JOIN (SELECT DISTINCT ProjectQuoteID, ProjectOptionID FROM ProjectQuoteBOM) as qo ON qo.ProjectQuoteID = q.ProjectQuoteID
                             LEFT OUTER JOIN ProjectOptions o ON o.ProjectOptionID = qo.ProjectOptionID
                             WHERE q.Valid = 1 AND o.NotCurrentVersion = 0 AND q.ProjectQuoteID NOT IN (SELECT ProjectQuoteID FROM ProjectOrderEntry WHERE ProjectQuoteID IS NOT NULL)";

            await subs.BindDevXSQLGridAsync(
                gridNewCurrentOpportunities,
                viewNewCurrentOpportunities,
                query,
                query2,
                "ProjectID",
                true,
                "Quotes",
                gridTemplateCurrentOpps
            );
        }
    }
}
