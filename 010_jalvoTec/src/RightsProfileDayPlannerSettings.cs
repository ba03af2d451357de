using System;

#pragma warning disable CS1591

namespace jalvoTec
{
    // RightsProfileDayPlannerSetting
    public class RightsProfileDayPlannerSettings
    {
        /// <summary>
        /// Name does not match the class-name convention, so key discovery depends on
        /// configuration.
        /// </summary>
        public int RightsProfileDayPlannerItemId { get; set; } // RightsProfileDayPlannerItemId (Primary key)

        public int RightsProfileId { get; set; } // RightsProfileId

        public int DayPlannerItemId { get; set; } // DayPlannerItemId

        public int UserID { get; set; } // UserID

        public DateTime CreateDate { get; set; } // CreateDate

        /// <summary>
        /// Priority and Expanded are nullable, so unset settings read as null rather than 0.
        /// </summary>
        public short? Priority { get; set; } // Priority

        public short? Expanded { get; set; } // Expanded
    }
}
