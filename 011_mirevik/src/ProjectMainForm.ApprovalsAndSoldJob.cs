using System;
using System.Data.SqlClient;

namespace mirevik
{
    // What RefreshDT asks on every refresh of the project window.
    public partial class ProjectMainForm
    {
        /// <summary>
        /// The project's billable time entries still waiting for approval (an entry is saved
        /// unapproved when its service requires approval or it runs over a budget that allows no
        /// overrun).
        /// </summary>
        private int PendingApprovalCount
        {
            get
            {
                using (var conn = new SqlConnection(Functions.ADONet))
                using (var cmd = new SqlCommand("Select Count(ProjectBillableHourID) from ProjectBillableHours where isnull(Approved, 0) = 0 and ProjectServiceID in (Select ProjectServiceID from ProjectServices where ProjectBudgetID in (Select ProjectBudgetID from ProjectBudgets where ProjectID = @ProjectID))", conn))
                {
                    cmd.Parameters.AddWithValue("@ProjectID", _EntityID);
                    conn.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>Shows the time and materials budgeting window, where the unapproved time is listed.</summary>
        private void displayApprovalsForm()
        {
            ActivateTab("qtBudget", "Time and Materials Budgeting Window");
        }

        /// <summary>A project with a booked order is a sold job, whatever the refreshed row says.</summary>
        private void IsSoldJob(int projectID)
        {
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Select Count(ProjectOrderID) from ProjectOrderEntry where ProjectID = @ProjectID and OrderBookDate is not null", conn))
            {
                cmd.Parameters.AddWithValue("@ProjectID", projectID);
                conn.Open();
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    IsJob = true;
            }
        }
    }
}
