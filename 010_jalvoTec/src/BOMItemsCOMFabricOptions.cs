using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BOMItemsCOMFabricOptions table's row, with the columns the data layer reads and writes.
    public class BOMItemsCOMFabricOptions
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int BOMItemId { get; set; }
        public int COMFabricId { get; set; }
        public int? POId { get; set; }
        // Columns, links and values the data layer's callers use.
        public ProjectBomitems BOMPart { get; set; }
        public double COMQty { get; set; }
        public string MarkForText { get; set; }
        public DateTime? RequestedDeliveryDate { get; set; }
        public int SendToMFGCompanyId { get; set; }
        public DateTime? SendToMFGOn { get; set; }
        public string SpecialInstructionsText { get; set; }
    }
}
