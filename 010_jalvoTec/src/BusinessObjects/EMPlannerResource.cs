/*
 * Describes a planner resource (installer, subcontractor or truck) and its availability for the
 * installations selected. A scheduler key is built from type and ID. Text and group labels derive
 * from the two counts, the status and the conflicts list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMPlannerResource
    {
        public int ID { get; set; }

        public string SchedulerResourceID
        {
            // Joins the enum name and ID, so Truck 12 gives "Truck:12" and an installer with the
            // same ID gets a different key.
            get { return string.Format("{0}:{1}", ResourceType, ID); }
        }

        public string Name { get; set; }
        public PlannerResourceType ResourceType { get; set; }
        public int SelectedInstallationCount { get; set; }
        public int AvailableInstallationCount { get; set; }
        public PlannerAvailabilityStatus AvailabilityStatus { get; set; }
        public List<EMPlannerResourceConflict> Conflicts { get; set; }

        public string AvailabilityDisplay
        {
            // Available count first: 3 of 5 gives "3 / 5 Available".
            get { return string.Format("{0} / {1} Available", AvailableInstallationCount, SelectedInstallationCount); }
        }

        public string AvailabilityDescription
        {
            get
            {
                // Zero selected is checked first, so 0 of 0 reads as no selection rather than as
                // available for all.
                if (SelectedInstallationCount == 0)
                {
                    return ResourceType + Environment.NewLine + "Select an installation to check availability";
                }

                // A fully available resource returns here, so no conflict lines are listed.
                if (AvailableInstallationCount == SelectedInstallationCount)
                {
                    return ResourceType + Environment.NewLine + "Available for all selected installations";
                }

                List<string> lines = new List<string>();
                lines.Add(ResourceType.ToString());

                // With 2 of 5 available this adds "Available for 2 of 5 selected installations",
                // then one line per conflict.
                if (AvailableInstallationCount == 0)
                {
                    lines.Add("Unavailable for selected installations");
                }
                else
                {
                    lines.Add(string.Format("Available for {0} of {1} selected installations", AvailableInstallationCount, SelectedInstallationCount));
                }

                foreach (EMPlannerResourceConflict conflict in Conflicts)
                {
                    // The conflict's start shows weekday, month, day and time; its end shows only
                    // the time.
                    lines.Add(string.Format(
                        "Conflict: {0}-{1} - {2:ddd MMM d, h:mm tt} - {3:h:mm tt}",
                        conflict.ProjectID,
                        conflict.ProjectName,
                        conflict.StartDate,
                        conflict.EndDate));
                }

                return string.Join(Environment.NewLine, lines);
            }
        }

        /// <summary>
        /// Group label used by the "List" view of the resource grid to
        /// segregate resources by their availability status for the current
        /// planner selection.
        /// </summary>
        public string AvailabilityGroup
        {
            get
            {
                // Partial and Conflict share one group; None and any other value fall to the
                // not-calculated group.
                switch (AvailabilityStatus)
                {
                    case PlannerAvailabilityStatus.Available:
                        return "Available";
                    case PlannerAvailabilityStatus.Partial:
                    case PlannerAvailabilityStatus.Conflict:
                        return "Conflicts / Partial Availability";
                    default:
                        return "Availability Not Calculated";
                }
            }
        }

        /// <summary>
        /// Resource availability status for the Planner's resource grid.
        /// </summary>
        public enum PlannerAvailabilityStatus
        {
            None = 0,

            /// <summary>Resource is fully free for the entire selected window.</summary>
            Available = 1,

            /// <summary>Resource is free for some, but not all, of the selected installations.</summary>
            Partial = 2,

            /// <summary>Resource is unavailable for every selected installation.</summary>
            Conflict = 3
        }

        public enum PlannerResourceType
        {
            /// <summary>
            /// All is the zero value, so a new resource's type starts as All.
            /// </summary>
            All = 0,
            Installer = 1,
            Subcontractor = 2,
            Truck = 3
        }
    }
}
