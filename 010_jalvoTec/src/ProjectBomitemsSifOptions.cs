/*
 * Entity for one option (finish) on a BOM line, holding its code, description and group with its
 * own quantity, price, discount, markup, margin and tax figures. BomitemId links it to
 * ProjectBomitems, whose Finishes collection lists these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectBomitemsSifOptions
{
    [ForeignKey("BomitemId")]
    public ProjectBomitems? ParentItem { get; set; }

    public int ProjectBomitemOptionsId { get; set; }

    public int BomitemId { get; set; }

    /// <summary>
    /// null! only silences the nullable warning for these required strings; the value is still null
    /// on a new object until assigned or loaded.
    /// </summary>
    public string OptionNumber { get; set; } = null!;

    public string OptionDescription { get; set; } = null!;

    public string OptionGroup { get; set; } = null!;

    public bool Error { get; set; }

    public short? Priority { get; set; }

    public double? OptionQty { get; set; }

    public decimal? OptionListPrice { get; set; }

    public double? OptionMfgdisc { get; set; }

    public decimal? OptionCost { get; set; }

    public double? OptionDiscount { get; set; }

    public double? OptionMarkup { get; set; }

    public double? OptionMargin { get; set; }

    public decimal? OptionPriceEach { get; set; }

    public double? OptionTaxRate { get; set; }

    public decimal? OptionPreTaxSell { get; set; }

    public decimal? OptionTax { get; set; }

    public decimal? OptionLineTotal { get; set; }

    public string? GroupCode { get; set; }

    public short? OptionLevel { get; set; }

    public short? SourceIndex { get; set; }
}
