/*
 * Mutable holder for a purchase order, its project, ship-to and end-user companies and zip codes,
 * salespeople and line items; both lists start empty rather than null.
 */
using System;
using System.Collections.Generic;

using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik.Integrations.OFDA.Ixrelin
{
    public class IxrelinOrderXmlData
    {
        public ProjectPurchaseOrders PurchaseOrder { get; set; }
        public Projects Project { get; set; }

        public string EndUserCustomerPO { get; set; }
        public Companies ShipToCompany { get; set; }
        public ZipCodes ShipToZipCode { get; set; }
        public Companies EndUserCompany { get; set; }
        public ZipCodes EndUserZipCode { get; set; }
        public List<EMIxrelinSalesCredit> Salespeople { get; set; } = new();

        /// <summary>
        /// Each entry pairs a line item with an optional decimal and that item's SIF option rows.
        /// </summary>
        public List<(ProjectPurchaseOrderItems, decimal?, List<ProjectPurchaseOrderItemsSifOptions>)> Items { get; set; } = new();

        /// <summary>
        /// Defaults to today's local date at construction, with a midnight time part.
        /// </summary>
        public DateTime SentDate { get; set; } = DateTime.Today;
    }
}
