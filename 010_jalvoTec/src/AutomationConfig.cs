/*
 * Per-division automation setting tied to an email template, with subject, contact and automation
 * type texts and nullable on/off flags; EmailTemplateId is nullable, so a row can exist without a
 * template.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AutomationConfig
    {
        [Key]
        public int AutomationConfigId { get; set; }
        public int CorporateDivisionId { get; set; }
        [StringLength(85)]
        public string ContactType { get; set; }
        [StringLength(500)]
        public string EmailSubject { get; set; }
        public bool? Active { get; set; }
        public int? EmailTemplateId { get; set; }
        public bool? AutoSendEmail { get; set; }
        public bool? UseDefaultEmailSignature { get; set; }
        [StringLength(85)]
        public string AutomationType { get; set; }
        /// <summary>
        /// CCType and BCCType have no StringLength attribute, unlike the other text fields.
        /// </summary>
        public string CCType { get; set; }
        public string BCCType { get; set; }

        [ForeignKey("EmailTemplateId")]
        public EmailTemplates EmailTemplate { get; set; }


        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }
    }
}
