using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMSpecificationSectionItem
    {
        // Values the data layer's callers use.
        public string DescriptionText { get; set; }
        public string EstimatedListPrice { get; set; }
        public int ID { get; set; }
        public EMProjectBOMItem Item { get; set; }
        public EMSpecificationSectionCategory LabelCategory { get; set; }
        public string LabelNameNumber { get; set; }
        public string NumberText { get; set; }
    }
}
