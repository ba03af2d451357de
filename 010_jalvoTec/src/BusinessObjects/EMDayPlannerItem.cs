/*
 * Plain data holder for a day planner item: name, category, description, stored query text, an
 * optional record type and creator details, with no logic.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMDayPlannerItem : EMObject
    {
        public string Name { get; set; }
        public string? Category { get; set; }
        public string? Description { get; set; }
        public string Query { get; set; }
        public Int16? RecordType { get; set; }
        public bool IsMarketplaceDefault { get; set; }
        public string? CreatedByName { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
