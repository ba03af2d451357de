/*
 * Maps help desk incidents between the HelpDeskIncidents entity and a business object. Reading
 * copies the scalar columns, turns the short Closed flag into a boolean and converts each loaded
 * related user, contact, company and division. Writing turns the related objects back into
 * foreign-key IDs. Company shares state with Contact: once a contact is set, the contact's company
 * takes the place of any company stored directly.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMSupportIncident : EMObject
    {
        public string? Type { get; set; }
        public string? Level { get; set; }
        public string? Status { get; set; }
        public string? Priority { get; set; }
        public string? FollowUpType { get; set; }
        public DateTime? FollowUpOn { get; set; }
        public string? RTFDescription { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Closed { get; set; }
        public DateTime? ClosedOn { get; set; }
        public string? ClosedBy { get; set; }
        public string? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }

        public EMUser? CreatedBy { get; set; }

        public EMContact? Contact { get; set; }
        /// <summary>
        /// Backing store for Company, used only while Contact is null.
        /// </summary>
        private EMCompany? _company { get; set; }
        /// <summary>
        /// Reading returns the contact's company when a contact exists and the stored company
        /// otherwise. Writing is ignored while a contact exists, and a company stored earlier is
        /// hidden once Contact is set.
        /// </summary>
        public EMCompany? Company
        {
            get
            {
                if (Contact != null) return Contact.Company;
                else return _company;
            }
            set
            {
                if (Contact == null) _company = value;
            }
        }

        public EMCorporateDivision? CorporateDivision { get; set; }

        public List<EMDocument> Documents { get; set; }

        public int ServiceAgreement { get; set; }

        /// <summary>
        /// Starts Documents as an empty list so callers can add to it without a null check.
        /// </summary>
        public EMSupportIncident()
        {
            Documents = new List<EMDocument>();
        }

        /// <summary>
        /// Contact is assigned before Company, so when the entity has both, the Company setter is
        /// ignored and Company reports the contact's company. Closed is true only for the value 1,
        /// so 0 or any other number gives false.
        /// </summary>
        public static EMSupportIncident ConvertBaseProperties(HelpDeskIncidents input)
        {
            EMSupportIncident returnIncident = new EMSupportIncident();
            returnIncident.ID = input.HelpDeskIncidentId;
            returnIncident.Type = input.IncidentType;
            returnIncident.Level = input.IncidentLevel;
            returnIncident.Status = input.IncidentStatus;
            returnIncident.Priority = input.IncidentPriority;
            returnIncident.FollowUpType = input.FollowUpType;
            returnIncident.FollowUpOn = input.FollowUpDate;
            returnIncident.RTFDescription = input.Description;
            returnIncident.CreateDate = input.CreateDate;
            returnIncident.Closed = input.Closed == 1;
            returnIncident.ClosedOn = input.ClosedDate;
            returnIncident.ClosedBy = input.ClosedBy;
            returnIncident.LastModifiedBy = input.LastModifiedBy;
            returnIncident.LastModifiedDate = input.LastModificationDate;

            if (input.CreatedBy != null) returnIncident.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            if (input.Contact != null) returnIncident.Contact = EMContact.ConvertBaseProperties(input.Contact);
            if (input.Company != null) returnIncident.Company = EMCompany.ConvertBaseProperties(input.Company);
            if (input.CorporateDivision != null) returnIncident.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);

            return returnIncident;
        }

        /// <summary>
        /// Closed is written as 1 or 0. CreatedBy, Contact, Company and CorporateDivision are read
        /// for their IDs, and Company follows the contact's company when a contact is set.
        /// </summary>
        public static HelpDeskIncidents ConvertBaseProperties(EMSupportIncident input)
        {
            return new HelpDeskIncidents
            {
                IncidentType = input.Type,
                IncidentLevel = input.Level,
                IncidentStatus = input.Status,
                IncidentPriority = input.Priority,
                FollowUpType = input.FollowUpType,
                FollowUpDate = input.FollowUpOn,
                Description = input.RTFDescription,
                CreateDate = input.CreateDate,
                Closed = (Int16)(input.Closed ? 1 : 0),
                ClosedDate = input.ClosedOn,
                ClosedBy = input.ClosedBy,
                LastModifiedBy = input.LastModifiedBy,
                LastModificationDate = input.LastModifiedDate,
                UserId = input.CreatedBy.ID,
                ContactId = input.Contact.ID,
                CompanyId = input.Company.ID,
                CorporateDivisionId = input.CorporateDivision.ID,
            };
        }
    }
}
