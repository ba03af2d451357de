/*
 * Models a help-desk incident raised by a user for a company. It holds status, priority,
 * follow-up, closing and audit fields, plus optional pictures, a description and regarding text.
 * Its scalar columns carry no data annotations, so no length or required rule is declared for them
 * in this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class HelpDeskIncidents
    {
        public int HelpDeskIncidentId { get; set; }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public string IncidentType { get; set; }
        public string IncidentStatus { get; set; }
        public string IncidentLevel { get; set; }
        public string IncidentPriority { get; set; }
        public DateTime? FollowUpDate { get; set; }
        public DateTime CreateDate { get; set; }
        public string InVersion { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTime? LastModificationDate { get; set; }
        /// <summary>
        /// Closed is a short rather than a bool, and this class does not tie it to ClosedBy or
        /// ClosedDate; each is set on its own.
        /// </summary>
        public short Closed { get; set; }
        public string ClosedBy { get; set; }
        public DateTime? ClosedDate { get; set; }
        public short? AlertUserOnActivity { get; set; }
        public int? ContactId { get; set; }
        public short? Collaborate { get; set; }
        /// <summary>
        /// ServiceAgreementId and ServiceTicketId have no navigation property here, so they map as
        /// plain nullable integers.
        /// </summary>
        public int? ServiceAgreementId { get; set; }
        public int? ServiceTicketId { get; set; }
        public int? CorporateDivisionId { get; set; }
        public byte[] MainPicture { get; set; }
        public string FollowUpType { get; set; }
        public byte[] SmallMainPicture { get; set; }
        public string Description { get; set; }
        public string Regarding { get; set; }

        /// <summary>
        /// UserId and CompanyId are non-nullable ints, which makes these two links required.
        /// ContactId and CorporateDivisionId are nullable, so those links are optional.
        /// </summary>
        [ForeignKey("UserId")]
        public jalvoTec.Users CreatedBy { get; set; }
        [ForeignKey("CompanyId")]
        public jalvoTec.Companies Company { get; set; }
        [ForeignKey("ContactId")]
        public jalvoTec.Contacts Contact { get; set; }
        [ForeignKey("CorporateDivisionId")]
        public jalvoTec.CorporateDivision CorporateDivision { get; set; }
        // Columns, links and values the data layer's callers use.
        public string IncidentTitle { get; set; }
    }
}
