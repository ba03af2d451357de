/*
 * Row shapes for the open and closed incident grids, filled by IncidentService from an incident
 * joined with its user, company, contact and corporate division. The two classes carry the same
 * properties.
 */
using System;

namespace mirevik
{
    public class OpenIncidentGridDisplay
    {
        public int HelpDeskIncidentID { get; set; }

        public string Company { get; set; }

        public string Customer { get; set; }

        public string Type { get; set; }

        public string Status { get; set; }

        public string Level { get; set; }

        public string Priority { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// True when the source incident's Closed field is 1, false when it is 0.
        /// </summary>
        public bool Closed { get; set; }

        /// <summary>
        /// Text of the nullable close date; empty for an incident with no date.
        /// </summary>
        public string ClosedDate { get; set; }

        public string Description { get; set; }

        public string CorporateDivision { get; set; }
    }

    public class ClosedIncidentGridDisplay
    {
        public int HelpDeskIncidentID { get; set; }

        public string Company { get; set; }

        public string Customer { get; set; }

        public string Type { get; set; }

        public string Status { get; set; }

        public string Level { get; set; }

        public string Priority { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreatedBy { get; set; }

        public bool Closed { get; set; }

        public string ClosedDate { get; set; }

        public string Description { get; set; }

        public string CorporateDivision { get; set; }
    }
}
