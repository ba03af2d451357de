/*
 * Maps one auto part row for Entity Framework. AutoPartId is the key, and PartId and UserId are
 * required ids. Most other columns are nullable shorts or bools, whose null is a state of its own,
 * separate from 0 or false. TemplateLinks and PartAssembly are navigations that hold data only
 * when a query loads them or code sets them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoParts table's row, with the columns the data layer reads and writes.
    public class AutoParts
    {
        // Columns, links and values the data layer's callers use.
        public short? AddAsBOM { get; set; }
        public short? AddAsPhase { get; set; }
        /// <summary>
        /// The [Key] attribute makes AutoPartId the primary key, so the model builder needs no
        /// HasKey call for this class.
        /// </summary>
        [Key]
        public int AutoPartId { get; set; }
        public int? AutoPartPhaseId { get; set; }
        public int? AutoPartTemplateId { get; set; }
        public short? CalcFromBaseQty { get; set; }
        public short? CalcQtyFromCost { get; set; }
        public short? CalcQtyFromCubes { get; set; }
        public short? CalcQtyFromLinealFoot { get; set; }
        public short? CalcQtyFromLinealFootAdd { get; set; }
        public short? CalcQtyFromList { get; set; }
        public short? CalcQtyFromManhours { get; set; }
        public short? CalcQtyFromPrice { get; set; }
        public short? CalcQtyFromQty { get; set; }
        public short? CalcQtyFromSquareFoot { get; set; }
        public short? CalcQtyFromSquareFootAdd { get; set; }
        public short? CalcQtyFromWeight { get; set; }
        /// <summary>
        /// A non-nullable DateTime: if it is never set, it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public short? IsAdjustable { get; set; }
        public short? IsMegaAutoPart { get; set; }
        public bool IsRetired { get; set; }
        public int? MergedIntoAutoPartID { get; set; }
        public int? PartAssemblyId { get; set; }
        public int PartId { get; set; }
        public string RankOrder { get; set; }
        public short? SpecifyQty { get; set; }
        /// <summary>
        /// The list has no initializer, so it is null until a query includes the links or code
        /// assigns a list; check it before adding to it.
        /// </summary>
        public List<AutoPartTemplateParts> TemplateLinks { get; set; }
        public int UserId { get; set; }
        public decimal? UseThisFactor { get; set; }
        public decimal? UseThisQty { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool? Dynamic1 { get; set; }
        public bool? Dynamic2 { get; set; }
        public bool? Dynamic3 { get; set; }
        public bool? Dynamic4 { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// PartAssemblyId follows EF Core's navigation-name-plus-Id naming for a foreign key, which
        /// pairs it with this navigation.
        /// </summary>
        public PartAssembly PartAssembly { get; set; }
        public string Partnumber { get; set; }
    }
}
