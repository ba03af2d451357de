/*
 * Places one BOM item on a quote. Required int foreign keys name the quote, option, phase, BOM and
 * item it belongs to. BomitemSort must hold a value, but LineNumber may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectQuoteBomitems
    {
        [ForeignKey("BomitemId")]
        public ProjectBomitems BOMItem { get; set; }
        [ForeignKey("ProjectBomid")]
        public ProjectBom ProjectBom { get; set; }
        [ForeignKey("ProjectPhaseId")]
        public ProjectPhases ProjectPhase { get; set; }
        [ForeignKey("ProjectOptionId")]
        public ProjectOptions ProjectOption { get; set; }
        [ForeignKey("ProjectQuoteId")]
        public ProjectQuotes Quote { get; set; }
        public int ProjectQuoteBomitemId { get; set; }
        public int ProjectQuoteId { get; set; }
        public int ProjectOptionId { get; set; }
        public int ProjectPhaseId { get; set; }
        public int ProjectBomid { get; set; }
        public int BomitemId { get; set; }
        /// <summary>
        /// BomitemSort is a short, so it ranges up to 32767.
        /// </summary>
        public short BomitemSort { get; set; }
        public short? LineNumber { get; set; }
    }
}
