/*
 * Compares purchase-order lines with acknowledgement lines: each item is built either from a
 * stored purchase-order item or from an XML line-item element. Combine merges several
 * acknowledgement lines that answer one order line. Match then pairs a purchase-order item with an
 * acknowledgement item, sets matching and discrepancy flags on both, and writes the acknowledged
 * part number and line number back to the shared purchase-order record. Setting POItem or Quantity
 * writes through to that record, so builds and merges come before Match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using jalvoTec;

namespace mirevik.Integrations.OFDA;

public record DiffItem
{
    public DiffItem() { }
    public DiffItem(ProjectPurchaseOrderItems poItem)
    {
        // Index starts as the purchase-order line number; Match may overwrite it later.
        LineNumber = Index = poItem.LineNumber.Value;
        PartNumber = poItem.PartNumber.Trim();
        // Option numbers are ordered by priority, trimmed and joined by newlines, the same shape
        // the XML constructor builds, so Match can compare the two sides as plain strings.
        Options = string.Join(Environment.NewLine, poItem.SifOptions.OrderBy(option => option.Priority).Select(option => option.OptionNumber.Trim()));
        Phase = poItem.Phase?.Trim();
        Quantity = poItem.Qty;
        PriceEach = poItem.PriceEa;
        PartDescription = poItem.Description.Trim();
        POItem = poItem;
    }
    public DiffItem(System.Xml.Linq.XElement xmlItem)
    {

        var ns = xmlItem.GetDefaultNamespace();
        // If LineItemNumber is missing or not numeric, LineNumber stays null and Index keeps its
        // int.MaxValue default.
        if (int.TryParse(xmlItem.Element(ns + "LineItemNumber")?.Value, out var lineNumber))
            LineNumber = Index = lineNumber;

        Status = xmlItem.Element(ns + "Status")?.Value;
        OtherStatus = xmlItem.Element(ns + "OtherStatus")?.Value;
        OtherStatusFromManufacturer = !string.IsNullOrWhiteSpace(OtherStatus);

        PartNumber = xmlItem.Element(ns + "SpecItem").Element(ns + "Number").Value.Trim();
        // Option codes are ordered by their Sequence attribute read as an integer, so sequences 2
        // then 1 list the second element's code first.
        Options = string.Join(Environment.NewLine, xmlItem.Element(ns + "SpecItem").Elements(ns + "Option").OrderBy(optionXml => int.Parse(SequenceOf(optionXml))).Select(optionXml => optionXml.Element(ns + "Code").Value.Trim()));
        var tags = xmlItem.Elements(ns + "Tag").ToList();
        // A Tag1 tag wins over a LineItemTag tag; with neither, Phase is null.
        Phase =       (tags.FirstOrDefault(tag => tag.Element(ns+ "Type").Value == "Tag1")
            ?? tags.FirstOrDefault(tag => tag.Element(ns+ "Type").Value == "LineItemTag"))?.Element(ns + "Value").Value.Trim();
        // Invariant culture makes "1.5" parse as one and a half whatever the machine locale.
        Quantity = double.Parse(xmlItem.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture);
        PriceEach = decimal.Parse(xmlItem.Element(ns + "Price").Element(ns + "OrderDealerPrice").Value, System.Globalization.CultureInfo.InvariantCulture);
        PartDescription = xmlItem.Element(ns + "SpecItem").Element(ns + "Description").Value.Trim();
        // Each date is null on its own when its element is missing or does not parse.
        EstShipDeliveryDates = (
            !DateTime.TryParse(xmlItem.Element(ns + "PlannedShipDate")?.Value, out var shipping) ? null : shipping,
            !DateTime.TryParse(xmlItem.Element(ns + "PlannedDeliveryDate")?.Value, out var delivery) ? null : delivery);
        MFGLineNumber = xmlItem.Element(ns + "MfgLineItemNumber")?.Value;
        MFGCode = xmlItem.Element(ns + "Price").Element(ns + "DiscountCategory")?.Value;
        SifOptions = xmlItem.Element(ns + "SpecItem").Elements(ns + "Option").Select(optionXml => new ProjectPurchaseOrderItemsSifOptions
        {
            OptionNumber = optionXml.Element(ns + "Code").Value,
            Priority = short.Parse(SequenceOf(optionXml)),
            OptionLevel = short.TryParse(optionXml.Attribute("Level")?.Value, out var level) ? level : null,
            OptionDescription = optionXml.Element(ns + "Description")?.Value,
            OptionGroup = optionXml.Element(ns + "GroupDescription")?.Value,
        }).ToList();
    }

    /// <summary>
    /// Matches the attribute by local name in any letter case.
    /// </summary>
    private static string SequenceOf(System.Xml.Linq.XElement optionXml)
        => optionXml.Attributes().FirstOrDefault(attribute => string.Equals(attribute.Name.LocalName, "Sequence", StringComparison.OrdinalIgnoreCase)).Value;

    /// <summary>
    /// The first line supplies every identity field, while the quantity is summed with null counted
    /// as zero: quantities 3, null and 2 give 5. Other statuses are joined without blanks or
    /// repeats, so "Backorder", "Backorder" and "" give "Backorder".
    /// </summary>
    private DiffItem(List<DiffItem> lines)
    {
        var firstLine = lines[0];

        _combinedLines = lines;
        LineNumber = firstLine.LineNumber;
        Index = firstLine.Index;
        PartNumber = firstLine.PartNumber;
        PartDescription = firstLine.PartDescription;
        Options = firstLine.Options;
        Phase = firstLine.Phase;
        Quantity = lines.Sum(line => line.Quantity ?? 0);
        PriceEach = firstLine.PriceEach;
        EstShipDeliveryDates = firstLine.EstShipDeliveryDates;
        MFGLineNumber = firstLine.MFGLineNumber;
        MFGCode = firstLine.MFGCode;
        SifOptions = firstLine.SifOptions;
        OtherStatus = string.Join(", ", lines.Select(line => line.OtherStatus).Where(status => !string.IsNullOrWhiteSpace(status)).Distinct());
        OtherStatusFromManufacturer = lines.Any(line => line.OtherStatusFromManufacturer);
    }

    /// <summary>
    /// A single line is returned as it is, two or more are merged, and an empty sequence makes
    /// Single throw.
    /// </summary>
    public static DiffItem Combine(IEnumerable<DiffItem> lines) => lines.Skip(1).Any() ? new(lines.ToList()) : lines.Single();

    public int Index { get; set; } = int.MaxValue;
    public bool Fixed { get; set; } = false;
    public bool NotMatched { get; set; } = true;
    public bool PriceDiscrepancy { get; set; } = false;
    public bool OptionsDiscrepancy { get; set; } = false;
    public bool NotBalanced { get; set; } = false;
    public bool OtherStatusFromManufacturer { get; set; } = false;
    /// <summary>
    /// True only for unmatched items that carry no manufacturer other-status.
    /// </summary>
    public bool NotMatchedLast => NotMatched && !OtherStatusFromManufacturer;

    public readonly (DateTime? ShippingDate, DateTime? DeliveryDate) EstShipDeliveryDates;

    public int? LineNumber { get; }
    public string PartNumber { get; }
    public string PartDescription { get; }
    public string Options { get; }
    public readonly string MFGLineNumber;
    public readonly string MFGCode;
    public readonly List<ProjectPurchaseOrderItemsSifOptions> SifOptions;
    public string Phase { get; }
    public double? Quantity
    {
        get => _Quantity;
        // When POItem is set and the value is not null, the quantity is copied to the record. The
        // constructors assign Quantity before POItem, so building an item writes nothing back.
        set
        {
            _Quantity = value;
            if (POItem is not null && value is double dvalue)
                POItem.Qty = dvalue;
        }
    }


    public decimal? PriceEach { get; internal set; }

    private ProjectPurchaseOrderItems _POItem;

    [Browsable(false)]
    public ProjectPurchaseOrderItems POItem
    {
        get => _POItem;
        // Pushing the record into every merged line lets writes through any of them reach the same
        // purchase-order item.
        set
        {
            _POItem = value;
            foreach (var diffLine in _combinedLines ?? [])
                diffLine.POItem = value;
        }
    }

    private readonly List<DiffItem> _combinedLines;
    private double? _Quantity;

    [Browsable(false)]
    public IReadOnlyList<DiffItem> Lines => _combinedLines ?? [this];

    [Browsable(false)]
    public string Status { get; }
    [Browsable(false)]
    public string OtherStatus { get; }
    [Browsable(false)]
    public bool IsStatusLine => _combinedLines?.All(line => line.IsStatusLine) ?? (Status == "OtherStatus" || OtherStatus == "Rejected");


    public static bool Match(DiffItem poItem, DiffItem xmlItem, int index, AckMatchOptions options = null)
    {
        // Both sides share one index so they can be lined up.
        poItem.Index = xmlItem.Index = index;
        poItem.NotMatched = xmlItem.NotMatched = false;
        poItem.OtherStatusFromManufacturer = xmlItem.OtherStatusFromManufacturer;
        // With DirectBill set, prices are not checked. Otherwise each acknowledged line is
        // compared after rounding to cents away from zero: 10.004 against 10.001 is equal, while
        // 10.005 becomes 10.01.
        poItem.PriceDiscrepancy = xmlItem.PriceDiscrepancy = options?.DirectBill != true && xmlItem.Lines.Any(line => Math.Round(poItem.PriceEach ?? 0, 2, MidpointRounding.AwayFromZero) != Math.Round(line.PriceEach ?? 0, 2, MidpointRounding.AwayFromZero));
        poItem.OptionsDiscrepancy = xmlItem.OptionsDiscrepancy = poItem.Options != xmlItem.Options;
        // For a combined item this compares against the summed quantity.
        poItem.NotBalanced = xmlItem.NotBalanced = poItem.Quantity != xmlItem.Quantity;
        
        // The acknowledgement side now refers to the same record, so later Quantity and POItem
        // writes land there.
        xmlItem.POItem = poItem.POItem;
        if (poItem.PartNumber != xmlItem.PartNumber)
            poItem.POItem.PartNumber = xmlItem.PartNumber;
        // The acknowledged line number replaces the order's line number and both indices.
        if (xmlItem.LineNumber is not null && poItem.LineNumber != xmlItem.LineNumber)
            poItem.POItem.LineNumber = poItem.Index = xmlItem.Index = xmlItem.LineNumber.Value;
        // True when any price, option or quantity discrepancy was found.
        return poItem.PriceDiscrepancy || poItem.OptionsDiscrepancy || poItem.NotBalanced;
    }
}
