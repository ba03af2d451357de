using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For the default ship-to of a purchase order: a company type's default value line, one per result type.
    public class DefaultValueLine
    {
        [Key]
        public int DefaultValueLineId { get; set; }
        public int CompanyTypeId { get; set; }
        public int ProjectResultType { get; set; }
        public string Value { get; set; }
    }
}
