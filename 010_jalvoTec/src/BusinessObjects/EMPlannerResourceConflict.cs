/*
 * Records one booking that blocks a resource: its type, ID and name, the time span, and the
 * project holding it.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMPlannerResourceConflict
    {
        public EMPlannerResource.PlannerResourceType ResourceType { get; set; }
        public int ResourceID { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
    }
}
