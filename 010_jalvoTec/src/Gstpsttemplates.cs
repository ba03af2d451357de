/*
 * Stores one named tax template pairing a GST rate with a PST rate, with optional tax accounts,
 * display labels and a corporate division. TemplateName is null on a new object until the data
 * layer fills it, and PayableDefault is a plain bool that starts false.
 */
using System;

namespace jalvoTec
{
    public class Gstpsttemplates
    {
        public int GstpsttemplateId { get; set; }
        public string TemplateName { get; set; } = null!;
        public double Gst { get; set; }
        public double Pst { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public int? CorporateDivisionId { get; set; }
        public int? GsthsttaxAccountId { get; set; }
        public int? PstqsttaxAccountId { get; set; }
        public string? GstdisplayAs { get; set; }
        public string? PstdisplayAs { get; set; }
        public bool PayableDefault { get; set; }
    }
}
