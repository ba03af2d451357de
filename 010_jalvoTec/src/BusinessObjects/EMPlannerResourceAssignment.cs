/*
 * Holds one resource assignment to an installation over a time span, with the project it belongs
 * to. It builds the same type:ID scheduler key as a planner resource.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMPlannerResourceAssignment
    {
        public int ResourceID { get; set; }
        public int ResourceTableID { get; set; }

        public string SchedulerResourceID
        {
            get
            {
                // Uses the same format as EMPlannerResource.SchedulerResourceID, so Installer 5
                // gives "Installer:5" on both and assignments line up with their resource.
                return string.Format("{0}:{1}", ResourceType, ResourceID);
            }
        }

        public string Name { get; set; }
        public EMPlannerResource.PlannerResourceType ResourceType { get; set; }
        public int InstallationID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }

        public string Subject
        {
            // Project 42 named "Lobby" gives "42 - Lobby".
            get { return string.Format("{0} - {1}", ProjectID, ProjectName); }
        }
    }
}
