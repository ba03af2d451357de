/*
 * Holds one phase of a project option: its name, schedule, installers and days, payment settings,
 * plain, RTF and HTML descriptions, picture and sort key. It points to its option through
 * ProjectOptionId and the ParentOption link, which ProjectOptions lists as Phases. It also lists
 * the BOMs, BOM items and quote rows that name it as their phase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectPhases
    {
        public ProjectPhases()
        {
        }
        public int ProjectPhaseId { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// ProjectOptionId is non-nullable, so every phase must belong to an option.
        /// </summary>
        public int ProjectOptionId { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string PhaseName { get; set; }
        public DateTime? StartDate { get; set; }
        public double? InstallersDay { get; set; }
        public double? Days { get; set; }
        public Int16? Deleted { get; set; }
        public string Description { get; set; }
        public Int16? CollectPayment { get; set; }
        public decimal? PaymentAmount { get; set; }
        public Int16? B4 { get; set; }
        public string RtfDescription { get; set; }
        public Int16? RowHeight { get; set; }
        public byte[] Picture { get; set; }
        public int? PhaseQty { get; set; }
        public string PhaseUom { get; set; }
        public Int16? DescriptionConverted { get; set; }
        public string Htmldescription { get; set; }
        public string Note { get; set; }
        public string PhaseSort { get; set; }
        public string CombinedPhaseNameDescription { get; set; }
        public int? AutoPartPhaseId { get; set; }

        [ForeignKey("ProjectOptionId")]
        public ProjectOptions ParentOption { get; set; }

        [InverseProperty("ParentPhase")]
        public List<ProjectBom> BOMs { get; set; }
        [InverseProperty("ProjectPhase")]
        public List<ProjectQuotePhases> QuotePhases { get; set; }
        [InverseProperty("ProjectPhase")]
        public List<ProjectQuoteBom> QuoteBOMs { get; set; }
        [InverseProperty("ProjectPhase")]
        public List<ProjectQuoteBomitems> QuoteItems { get; set; }
        [InverseProperty("ParentPhase")]
        public List<ProjectBomitems> BOMItems { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
        /// <summary>
        /// Name is a column separate from PhaseName, and Subtotal is an int; this class derives
        /// neither from other values.
        /// </summary>
        public int Subtotal { get; set; }
    }
}
