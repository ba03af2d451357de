using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For receiving's related parts: one link of a related-items chain, with the BOM item it added (0 while none).
    public class RelatedXref
    {
        [Key]
        public int RelatedXrefId { get; set; }
        public int ItemAdded { get; set; }
    }
}
