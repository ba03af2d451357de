/*
 * Entity for a manufacturer code row holding pricing defaults (discounts, markup, margin) with
 * unit, product type and category labels, optionally tied to a company and a corporate division
 * through nullable ids.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class Mfgcodes
{
    [ForeignKey("CompanyId")]
    public Companies Company { get; set; }

    [ForeignKey("CorporateDivisionId")]
    public CorporateDivision CorporateDivision { get; set; }

    public int MfgcodeId { get; set; }

    public string? Mfgcode { get; set; }

    public string? Uom { get; set; }

    public string? ProductType { get; set; }

    public string? PartsCategory { get; set; }

    /// <summary>
    /// CompanyId and CorporateDivisionId are both nullable, so EF treats Company and
    /// CorporateDivision as optional links that stay null when unset.
    /// </summary>
    public int? CompanyId { get; set; }

    public double? Mfgdiscount { get; set; }

    public double? CustomerDiscount { get; set; }

    public double? Markup { get; set; }

    public double? ProfitMargin { get; set; }

    public int UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public short? AutoGroupContract { get; set; }

    public string? Manufacturer { get; set; }

    public string? ProductLine { get; set; }

    public short? HideOpts { get; set; }

    public int? CorporateDivisionId { get; set; }

    public short? CreatedFromVendorRef { get; set; }

    public string? VendorRef { get; set; }
}
