/*
 * Lists the most recent user activity. On Load it reads up to RecentCount rows of the activity
 * log, newest Opened first, converts each to EMUserActivity, keeps them in Entries and binds that
 * array to the grid. A failed load shows a warning and leaves the previous Entries and grid
 * contents in place.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace evneNix.Users
{
    /// <summary>
    /// The Users > Activity screen: the windows the users opened most recently, newest first,
    /// read from the user activity log.
    /// </summary>
    public class UserActivityDashboard : XtraUserControl
    {
        /// <summary>How many log entries the screen lists.</summary>
        public const int RecentCount = 500;

        private readonly GridControl gridActivity = new GridControl { Dock = DockStyle.Fill, Name = "gridActivity" };
        private readonly GridView viewActivity = new GridView { Name = "viewActivity" };

        public UserActivityDashboard()
        {
            Name = "UserActivityDashboard";
            Text = "User Activity";
            // The grid and view are linked both ways, so the grid shows this view.
            gridActivity.MainView = viewActivity;
            viewActivity.GridControl = gridActivity;
            Controls.Add(gridActivity);
            Load += async (s, e) => await LoadActivityAsync();
        }

        /// <summary>The entries shown, newest first.</summary>
        public EMUserActivity[] Entries { get; private set; } = new EMUserActivity[0];

        public async Task LoadActivityAsync()
        {
            try
            {
                using (var db = new EMDataContext())
                {
                    // The ordering comes before Take in the query, so the database returns the 500
                    // newest rows rather than any 500.
                    var rows = await db.UserActivityLog.AsNoTracking().OrderByDescending(a => a.Opened).Take(RecentCount).ToListAsync();
                    Entries = rows.Select(EMUserActivity.ConvertBaseProperties).ToArray();
                }
                // The array is already in memory, so binding it after the context is disposed
                // needs no database access.
                gridActivity.DataSource = Entries;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The user activity could not be loaded.\n\n" + ex.Message, "User Activity", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
