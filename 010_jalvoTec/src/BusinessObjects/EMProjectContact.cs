/*
 * Ties a contact to a project with role flags and classification text, converting to and from a
 * ProjectContacts record. Text fields are trimmed in both directions, and null text becomes empty.
 * Flags move between bools and stored numbers. Type and ProjectContactType both read the same
 * column, and UseAutomations is not mapped.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectContact : EMObject
    {
        public EMContact Contact { get; set; }

        public bool PrimaryContact { get; set; }
        public string Type { get; set; }
        public string InfluenceType { get; set; }
        public bool IsInstallationContact { get; set; }
        public bool BillToContact { get; set; }
        public bool ShipToContact { get; set; }
        public string ProjectContactType { get; set; }
        public string InfluenceStatus { get; set; }

        public bool UseAutomations { get; set; }

        public static EMProjectContact ConvertBaseProperties(ProjectContacts input)
        {
            var newEntity = new EMProjectContact();
            newEntity.ID = input.ProjectContactId;
            // PrimaryContact is true only for exactly 1. The flags below go through
            // Convert.ToBoolean instead, where any nonzero value such as 2 reads as true.
            newEntity.PrimaryContact = (input.PrimaryContact == 1);
            newEntity.Type = (input.ProjectContactType?.Trim() ?? string.Empty);
            newEntity.InfluenceType = (input.InfluenceType?.Trim() ?? string.Empty);
            newEntity.BillToContact = Convert.ToBoolean(input.BillToContact);
            newEntity.ShipToContact = Convert.ToBoolean(input.ShipToContact);
            newEntity.IsInstallationContact = Convert.ToBoolean(input.IsInstallationContact);
            newEntity.InfluenceStatus = (input.InfluenceStatus?.Trim() ?? string.Empty);
            newEntity.ProjectContactType = (input.ProjectContactType?.Trim() ?? string.Empty);

            // Contact is converted only when present; otherwise it stays null.
            if (input.Contact != null)
            {
                newEntity.Contact = EMContact.ConvertBaseProperties(input.Contact);
            }

            return newEntity;
        }

        public static ProjectContacts ConvertBaseProperties(EMProjectContact input)
        {
            var newEntity = new ProjectContacts();
            newEntity.ProjectContactId = input.ID;
            newEntity.PrimaryContact = (short?)(input.PrimaryContact ? 1 : 0);
            newEntity.ProjectContactType = (input.Type?.Trim() ?? string.Empty);
            newEntity.InfluenceType = (input.InfluenceType?.Trim() ?? string.Empty);
            newEntity.BillToContact = Convert.ToInt16(input.BillToContact);
            newEntity.ShipToContact = Convert.ToInt16(input.ShipToContact);
            newEntity.IsInstallationContact = Convert.ToInt32(input.IsInstallationContact);
            newEntity.InfluenceStatus = (input.InfluenceStatus?.Trim() ?? string.Empty);
            // This second write to ProjectContactType replaces the value taken from Type a few
            // lines above. A change made only to Type is therefore not saved.
            newEntity.ProjectContactType = (input.ProjectContactType?.Trim() ?? string.Empty);

            if (input.Contact != null)
            {
                newEntity.Contact = EMContact.ConvertBaseProperties(input.Contact);
            }

            return newEntity;
        }
    }
}
