using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BOMLayouts table's row, with the columns the data layer reads and writes.
    public class BOMLayouts
    {
        [InverseProperty(nameof(jalvoTec.UserBOMLayouts.BOMLayout))]
        public virtual ICollection<UserBOMLayouts> UserBOMLayouts { get; set; } = new HashSet<UserBOMLayouts>();
        // Columns, links and values the data layer's callers use.
        [Key]
        public int BOMLayoutId { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreatedById { get; set; }
        public bool IsCompanyDefault { get; set; }
        public bool IsPublic { get; set; }
        public byte[] LayoutBytes { get; set; }
        public string LayoutName { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
