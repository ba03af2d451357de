using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the BOMLayouts table's row, with the columns the data layer reads and writes.
    public class BOMLayouts
    {
        [InverseProperty(nameof(jalvoTec.UserBOMLayouts.BOMLayout))]
        public virtual ICollection<UserBOMLayouts> UserBOMLayouts { get; set; } = new HashSet<UserBOMLayouts>();
    }
}
