/*
 * Holds one option of a project as a mapped entity: its scalar columns, links to the project and
 * the user who created it, and lists of phases, BOMs and quote rows that point back to it. Mapping
 * attributes tie each link to a key property. ProjectId and UserId must therefore name the same
 * rows as Project and CreatedBy when both are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectOptions
    {
        public ProjectOptions()
        {
        }
        public int ProjectOptionId { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// [ForeignKey("UserId")] makes the int UserId below the key column for CreatedBy, so the
        /// two must name the same user.
        /// </summary>
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        public string OptionName { get; set; }
        public string OptionType { get; set; }
        public string PricingType { get; set; }
        public Int16 MostLikelyOption { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public Int16? Deleted { get; set; }
        public Int32? QuoteCompanyId { get; set; }
        public string QuoteTerms { get; set; }
        public string QuoteSalesperson { get; set; }
        public string QuoteSpecialText { get; set; }
        public string QuoteAttention { get; set; }
        public Int16? NotCurrentVersion { get; set; }
        public Int16? RowHeight { get; set; }
        public Int16? Converted { get; set; }
        public Int16? OptionalItem { get; set; }
        public byte[] Picture { get; set; }
        public string OptionNote { get; set; }
        public decimal? SpecialTax { get; set; }
        public string OptSort { get; set; }
        public string OptionDescription { get; set; }
        public string OptionDescriptionHtml { get; set; }


        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }



        /// <summary>
        /// Each [InverseProperty] names the property on the linked type that pairs with this list.
        /// ProjectPhases uses ParentOption, and the name in each attribute must match that type's
        /// property exactly, so a rename has to be made on both sides.
        /// </summary>
        [InverseProperty("ParentOption")]
        public List<ProjectPhases> Phases { get; set; }
        [InverseProperty("ProjectOption")]
        public List<ProjectQuotePhases> QuotePhases { get; set; }
        [InverseProperty("ProjectOption")]
        public List<ProjectQuoteBom> QuoteBOMs { get; set; }
        [InverseProperty("Option")]
        public List<ProjectQuoteOptions> QuoteOptions { get; set; }
        [InverseProperty("ProjectOption")]
        public List<ProjectQuoteBomitems> QuoteItems { get; set; }
        [InverseProperty("ParentOption")]
        public List<ProjectBom> BOMs { get; set; }
        // Columns, links and values the data layer's callers use.
        [Key]
        public int LotId { get; set; }
    }
}
