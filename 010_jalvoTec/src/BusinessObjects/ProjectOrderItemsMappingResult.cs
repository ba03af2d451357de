using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class ProjectOrderItemsMappingResult
    {
        // The columns dbo.getAccMappingForQtyBreakSingle gives, read by name.
        public int Qblistid { get; set; }
        public string ProductTypeId { get; set; }
    }
}
