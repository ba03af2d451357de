/*
 * Links one quote to one project option, recording when it was added, by whom, its sort position
 * and whether it is optional. Each [ForeignKey] attribute ties the ParentQuote and Option
 * navigations to ProjectQuoteId and ProjectOptionId. Both navigations are null on a new object
 * despite their non-nullable types, until the data layer loads them.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectQuoteOptions
    {
        public int ProjectQuoteOptionId { get; set; }
        public int ProjectQuoteId { get; set; }
        public int ProjectOptionId { get; set; }
        public DateTime AddedDate { get; set; }
        public int AddedBy { get; set; }
        public short OptionSort { get; set; }
        public short IsOptional { get; set; }

        [ForeignKey("ProjectQuoteId")]
        public ProjectQuotes ParentQuote { get; set; } = null!;
        [ForeignKey("ProjectOptionId")]
        public ProjectOptions Option { get; set; } = null!;
        // Columns, links and values the data layer's callers use.
        [Key]
        public int OptionId { get; set; }
    }
}
