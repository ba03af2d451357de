/*
 * Stores a named terms-and-conditions entry with an optional description, an original path and two
 * byte-array copies of the document. CreatedBy resolves through UserId, and ProjectQuotes refers
 * to these entries through its PredefinedTermsConditionsId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class TandCdefinitions
    {
        public int PredefinedTermsConditionsId { get; set; }
        public string TandCname { get; set; } = null!;
        public string? TandCdescription { get; set; }
        public string? TandCoriginalPath { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public byte[]? TandCdocument { get; set; }
        public byte[]? TandCdocumentDx { get; set; }
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; } = null!;
    }
}
