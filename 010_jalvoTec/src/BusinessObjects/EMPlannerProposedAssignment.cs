/*
 * Describes one proposed pairing of an installation with a planner resource over a time window.
 * The conflict flag sets the status text, and a formatted time range is built for display.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMPlannerProposedAssignment
    {
        public EMProjectInstallationSchedule Installation { get; set; }
        public EMPlannerResource Resource { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool HasConflict { get; set; }
        public int Quantity { get; set; }
        public string Status
        {
            // The text follows HasConflict alone, not whether the Conflicts list is empty.
            get { return HasConflict ? "Conflict" : "Available"; }
        }

        public string ProposedTime
        {
            // Shows only the times, not the dates: 9:05 and 14:30 give "9:05 AM - 2:30 PM" under
            // an English culture.
            get { return string.Format("{0:h:mm tt} - {1:h:mm tt}", StartTime, EndTime); }
        }

        public string Installing { get; set; }
        public List<EMPlannerResourceConflict> Conflicts { get; set; }

        public EMPlannerProposedAssignment()
        {
            Conflicts = new List<EMPlannerResourceConflict>();
        }
    }
}
