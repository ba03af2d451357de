/*
 * Describes one report entry as a plain bag of settings, with Kind derived from the other fields
 * rather than stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    public class EMConvertibleReport
    {
        public string SourceFileName { get; set; }
        public bool IsAlternative { get; set; }
        public int? TermsId { get; set; }
        /// <summary>
        /// A TermsId wins over IsAlternative, so TermsId 5 with IsAlternative true still yields
        /// "Terms &amp; Conditions". With no TermsId, IsAlternative picks "Alternative" over
        /// "Custom".
        /// </summary>
        public string Kind { get { return TermsId.HasValue ? "Terms & Conditions" : (IsAlternative ? "Alternative" : "Custom"); } }
        public string ReplacesReport { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool IsDefault { get; set; }
        public string Status { get; set; }
        public DateTime? ConvertedOn { get; set; }
        public string Notes { get; set; }
    }
}
