/*
 * Fetches support incidents when the control loads and hands the resulting list to all three
 * designer-created charts as their shared data source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EMDataContext = jalvoTec.EMDataContext;
using EMSupportIncidentRepository = jalvoTec.Repositories.EMSupportIncidentRepository;
using EMSupportIncident = jalvoTec.BusinessObjects.EMSupportIncident;

namespace mirevik
{
    public partial class SupportIncidentDashboard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only in the Load handler, so it stays null until the control's Load event has run.
        /// </summary>
        private List<EMSupportIncident> incidentsByDate;

        public SupportIncidentDashboard()
        {
            InitializeComponent();
        }

        private void SupportIncidentDashboard_Load(object sender, EventArgs e)
        {
            EMDataContext db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMDataContext dbCore = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

            // The repository reads through db, opened with the current user's ID.
            EMSupportIncidentRepository incidentRepository = new EMSupportIncidentRepository(db);
            // The cutoff is the local time minus 30 days, taken once at load.
            incidentsByDate = incidentRepository.GetAllByDate(DateTime.Now.AddDays(-30));

            // All three charts bind the same list instance.
            ChartControl1.DataSource = incidentsByDate;
            ChartControl2.DataSource = incidentsByDate;
            ChartControl3.DataSource = incidentsByDate;
        }
    }
}
