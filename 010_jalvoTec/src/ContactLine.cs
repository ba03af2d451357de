using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For the default ship-to of a purchase order: a company's labelled contact line.
    public class ContactLine
    {
        [Key]
        public int ContactLineId { get; set; }
        public int CompanyId { get; set; }
        public string Label { get; set; }
    }
}
