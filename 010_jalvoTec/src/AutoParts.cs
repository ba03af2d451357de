using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the AutoParts table's row, with the columns the data layer reads and writes.
    public class AutoParts
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public short? AddAsBOM { get; set; }
        public short? AddAsPhase { get; set; }
        [Key]
        public int AutoPartId { get; set; }
        public int? AutoPartPhaseId { get; set; }
        public int? AutoPartTemplateId { get; set; }
        public int? CalcFromBaseQty { get; set; }
        public int? CalcQtyFromCost { get; set; }
        public int? CalcQtyFromCubes { get; set; }
        public int? CalcQtyFromLinealFoot { get; set; }
        public int? CalcQtyFromLinealFootAdd { get; set; }
        public int? CalcQtyFromList { get; set; }
        public int? CalcQtyFromManhours { get; set; }
        public int? CalcQtyFromPrice { get; set; }
        public int? CalcQtyFromQty { get; set; }
        public int? CalcQtyFromSquareFoot { get; set; }
        public int? CalcQtyFromSquareFootAdd { get; set; }
        public int? CalcQtyFromWeight { get; set; }
        public DateTime CreateDate { get; set; }
        public int? IsAdjustable { get; set; }
        public int? IsMegaAutoPart { get; set; }
        public bool IsRetired { get; set; }
        public int? MergedIntoAutoPartID { get; set; }
        public int? PartAssemblyId { get; set; }
        public int PartId { get; set; }
        public string RankOrder { get; set; }
        public int? SpecifyQty { get; set; }
        public string TemplateLinks { get; set; }
        public int UserId { get; set; }
        public decimal? UseThisFactor { get; set; }
        public decimal? UseThisQty { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Dynamic1 { get; set; }
        public string Dynamic2 { get; set; }
        public string Dynamic3 { get; set; }
        public string Dynamic4 { get; set; }
        public string Name { get; set; }
        public PartAssembly PartAssembly { get; set; }
        public string Partnumber { get; set; }
    }
}
