/*
 * Holds one VendorRefConfig record as plain properties with no logic, linking a VendorRef to its
 * unit of measure, product type, category and pricing figures.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class VendorRefConfig
    {
        public int VendorRefId { get; set; }
        public string VendorRef { get; set; }
        public string Uom { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        public int? CompanyId { get; set; }
        /// <summary>
        /// Mfgdiscount, CustomerDiscount, Markup and ProfitMargin are nullable doubles, with no
        /// range checks and no link between them here.
        /// </summary>
        public double? Mfgdiscount { get; set; }
        public double? CustomerDiscount { get; set; }
        public double? Markup { get; set; }
        public double? ProfitMargin { get; set; }
        public string Manufacturer { get; set; }
        public string ProductLine { get; set; }
        public Int16? HideOpts { get; set; }
        public int? CorporateDivisionId { get; set; }
        public Int16? Specifier { get; set; }


    }
}
