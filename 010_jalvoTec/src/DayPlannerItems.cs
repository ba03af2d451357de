/*
 * Holds one day-planner item row as plain properties with no attributes or logic. RecordType,
 * Priority and IsMarketplaceDefault are nullable, so an unset value stays null instead of reading
 * as zero or false.
 */
using System;

namespace jalvoTec
{
    // DayPlannerItem
    public class DayPlannerItems
    {
        public int DayPlannerItemId { get; set; } // DayPlannerItemId 
        public string DayPlannerItem { get; set; } // DayPlannerItem (length: 85)
        public int UserID { get; set; } // UserID
        public System.DateTime CreateDate { get; set; } // CreateDate
        public string CustomQuery { get; set; } // CustomQuery
        public short? RecordType { get; set; } // RecordType
        public short? Priority { get; set; } // Priority
        public string Category { get; set; } // Category
        public string Description { get; set; } // Description
        public Nullable<bool> IsMarketplaceDefault { get; set; } // IsMarketplaceDefault
    }
}
