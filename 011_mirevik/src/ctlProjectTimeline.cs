using System;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;

namespace mirevik
{
    /// <summary>
    /// The project planner tab (ProjectMainForm opens it for a project): the
    /// project's orders on a timeline of their dates, booked, requested install start, requested
    /// and expected completion, and completed, earliest first.
    /// </summary>
    public class ctlProjectTimeline : UserControl
    {
        private readonly int projectID;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public ctlProjectTimeline(int projectID)
        {
            this.projectID = projectID;
            Controls.Add(grid);
            Load += (sender, e) => LoadTimeline();
        }

        public void LoadTimeline()
        {
            using (var context = new EMDataContext())
            {
                grid.DataSource = context.ProjectOrderEntry
                    .Where(o => o.ProjectId == projectID)
                    .Select(o => new { Order = o.Name, Booked = o.OrderBookDate, InstallStart = o.RequestedInstallStart, RequestedComplete = o.RequestedComplete, ExpectedComplete = o.ExpectedComplete, Completed = o.ImplementationCompletedOn })
                    .ToList()
                    .OrderBy(o => o.Booked ?? o.InstallStart ?? DateTime.MaxValue)
                    .ToList();
            }
        }
    }
}
