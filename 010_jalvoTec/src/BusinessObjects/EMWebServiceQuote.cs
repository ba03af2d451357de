/*
 * Holds pricing codes, ship-to and sold-to details, vendor, dates and project for a web service
 * quote, together with the quote and its parts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace jalvoTec.BusinessObjects
{
    public class EMWebServiceQuote : EMObject
    {
        public string? PricingTransactionCode { get; set; }
        public string? PricingBillType { get; set; }
        public string? PricingOrderType { get; set; }
        public string? PricingContractNumber { get; set; }
        public string? PricingContractType { get; set; }
        public string? ShipToName { get; set; }
        public string? ShipToNumber { get; set; }
        public string? SoldToName { get; set; }
        public string? SoldToNumber { get; set; }
        public int VendorID { get; set; }
        public DateTime? PriceDate { get; set; }
        public DateTime? RequestedDate { get; set; }
        public bool CalculateWeightAndCubes { get; set; }
        public int ProjectID { get; set; }
        public string? ProjectName { get; set; }

        public EMQuote Quote { get; set; }
        public List<EMQuotePart> QuoteItems { get; set; }
        /// <summary>
        /// Starts QuoteItems as an empty list so parts can be added right away. Quote has no
        /// default and stays null until it is assigned.
        /// </summary>
        public EMWebServiceQuote()
        {
            QuoteItems = [];
        }
    }
}
