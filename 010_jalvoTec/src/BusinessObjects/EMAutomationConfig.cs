/*
 * Maps an automation configuration between the stored AutomationConfig record and the
 * EMAutomationConfig business object, in both directions, through two ConvertBaseProperties
 * overloads. Loading copies the scalar settings and puts the record key into the inherited ID. It
 * converts the division and the email template only when the record carries them. Saving writes
 * the scalar settings and foreign keys into a new record and leaves the related objects out, so
 * the keys decide what gets stored.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMAutomationConfig : EMObject
    {
        public EMAutomationConfig() { }

        #region Properies


        public int CorporateDivisionId { get; set; }

        public string ContactType { get; set; }

        public string EmailSubject { get; set; }

        /// <summary>
        /// Active, AutoSendEmail and UseDefaultEmailSignature stay nullable in both directions, so
        /// a null stored value is kept as null and is not read as false.
        /// </summary>
        public bool? Active { get; set; }

        public int? EmailTemplateId { get; set; }

        public bool? AutoSendEmail { get; set; }

        public bool? UseDefaultEmailSignature { get; set; }

        public string AutomationType { get; set; }

        public string CCType { get; set; }

        public string BCCType { get; set; }
        #endregion

        #region Additional
        /// <summary>
        /// Filled only by loading, when the record's division is present. Saving ignores it and
        /// uses CorporateDivisionId.
        /// </summary>
        public EMCorporateDivision CorporateDivision { get; set; }

        public EMEmailTemplates EmailTemplate { get; set; }
        #endregion

        #region Converters

        /// <summary>
        /// Expects a non-null record. Each related object is converted with its own
        /// ConvertBaseProperties only when the record has it; otherwise it stays null.
        /// </summary>
        public static EMAutomationConfig ConvertBaseProperties(AutomationConfig input)
        {
            var output = new EMAutomationConfig();
            output.ID = input.AutomationConfigId;
            output.ContactType = input.ContactType;
            output.EmailSubject = input.EmailSubject;
            output.CorporateDivisionId = input.CorporateDivisionId;
            output.Active = input.Active;
            output.EmailTemplateId = input.EmailTemplateId;
            output.AutoSendEmail = input.AutoSendEmail;
            output.UseDefaultEmailSignature = input.UseDefaultEmailSignature;
            output.AutomationType = input.AutomationType;
            output.BCCType = input.BCCType;
            output.CCType = input.CCType;
            if (input.CorporateDivision != null) output.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            if (input.EmailTemplate != null) output.EmailTemplate = EMEmailTemplates.ConvertBaseProperties(input.EmailTemplate);
            return output;
        }

        public static AutomationConfig ConvertBaseProperties(EMAutomationConfig input)
        {
            return new AutomationConfig()
            {
                AutomationConfigId = input.ID,
                ContactType = input.ContactType,
                EmailSubject = input.EmailSubject,
                CorporateDivisionId = input.CorporateDivisionId,
                Active = input.Active,
                EmailTemplateId = input.EmailTemplateId,
                AutoSendEmail = input.AutoSendEmail,
                UseDefaultEmailSignature = input.UseDefaultEmailSignature,
                AutomationType = input.AutomationType,
                BCCType = input.BCCType,
                CCType = input.CCType
            };
        }
        #endregion
    }
}
