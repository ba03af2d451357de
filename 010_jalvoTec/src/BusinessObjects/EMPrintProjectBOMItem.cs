/*
 * Holds one project BOM row staged for printing or export. It carries quote, option and phase
 * names, quantities, per-unit and total figures, and print flags. Two ConvertBaseProperties
 * overloads copy between this object and the EF row in each direction. They map the same fields
 * both ways, so a round trip keeps those fields and leaves the rest unset.
 */
namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// A row of the project BOM staged for printing/export.
    /// </summary>
    public class EMPrintProjectBOMItem : EMObject
    {
        public int? ProjectQuoteId { get; set; }
        public int? BOMItemId { get; set; }
        public string QuoteName { get; set; }
        public string OptionName { get; set; }
        public string PhaseName { get; set; }
        public double? Qty2 { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }

        public string UnitofMeasure { get; set; }
        public decimal? CostEach { get; set; }
        public decimal? ListEach { get; set; }
        public double? TotalCost { get; set; }
        public double? TotalList { get; set; }
        public decimal? UseTax { get; set; }
        public double? WeightEach { get; set; }
        public double TotalWeight { get; set; }
        public int? CompanyId { get; set; }
        public string Vendor { get; set; }

        /// <summary>
        /// ProjectId, the print flags, UserId, ExtPartNum, ExtendedDescription and HideOpts are set
        /// by neither conversion, so after one they keep their defaults of null or false.
        /// </summary>
        public int? ProjectId { get; set; }
        public short? PrintCost { get; set; }
        public short? PrintList { get; set; }
        public short? PrintWeight { get; set; }
        public int? UserId { get; set; }
        public string ExtPartNum { get; set; }
        public string ExtendedDescription { get; set; }
        public string Manufacturer { get; set; }
        public string ProductLine { get; set; }
        public decimal? PriceEach { get; set; }
        public decimal? MFGDiscount { get; set; }
        public decimal? Markup { get; set; }
        public bool PrintSell { get; set; }
        public bool PrintMFGDiscount { get; set; }
        public bool PrintMarkup { get; set; }
        public decimal? TotalSell { get; set; }
        public bool HideOpts { get; set; }

        /// <summary>
        /// Each value is copied as it is, nulls included; the row's PrintBOMId becomes the base ID.
        /// </summary>
        public static EMPrintProjectBOMItem ConvertBaseProperties(PrintProjectBOMItems input)
        {
            EMPrintProjectBOMItem returnObject = new EMPrintProjectBOMItem
            {
                ID = input.PrintBOMId, ProjectQuoteId = input.ProjectQuoteId, QuoteName = input.QuoteName,
                OptionName = input.OptionName, PhaseName = input.PhaseName, Qty2 = input.Qty2,
                PartNumber = input.PartNumber, Description = input.Description, UnitofMeasure = input.UnitofMeasure,
                CostEach = input.CostEach, ListEach = input.ListEach, UseTax = input.UseTax,
                WeightEach = input.WeightEach, CompanyId = input.CompanyId, Vendor = input.Vendor,
                Manufacturer = input.Manufacturer, ProductLine = input.ProductLine,
                PriceEach = input.PriceEach, MFGDiscount = input.MFGDiscount, Markup = input.Markup,
                TotalCost = input.TotalCost, TotalList = input.TotalList, TotalWeight = input.TotalWeight,
                TotalSell = input.TotalSell, BOMItemId = input.BOMItemId
            };

            return returnObject;
        }

        /// <summary>
        /// The base ID goes back into PrintBOMId, so a converted object keeps the row key it came
        /// from; the totals are copied, not computed from the per-unit values.
        /// </summary>
        public static PrintProjectBOMItems ConvertBaseProperties(EMPrintProjectBOMItem input)
        {
            PrintProjectBOMItems returnObject = new PrintProjectBOMItems()
            {
                PrintBOMId = input.ID, ProjectQuoteId = input.ProjectQuoteId,
                QuoteName = input.QuoteName, OptionName = input.OptionName,
                PhaseName = input.PhaseName, Qty2 = input.Qty2, PartNumber = input.PartNumber,
                Description = input.Description, UnitofMeasure = input.UnitofMeasure,
                CostEach = input.CostEach, ListEach = input.ListEach, UseTax = input.UseTax,
                WeightEach = input.WeightEach, CompanyId = input.CompanyId,
                Vendor = input.Vendor, Manufacturer = input.Manufacturer,
                ProductLine = input.ProductLine,
                PriceEach = input.PriceEach, MFGDiscount = input.MFGDiscount,
                Markup = input.Markup,
                TotalCost = input.TotalCost, TotalList = input.TotalList,
                TotalWeight = input.TotalWeight, TotalSell = input.TotalSell,
                BOMItemId = input.BOMItemId
            };

            return returnObject;
        }
    }
}
