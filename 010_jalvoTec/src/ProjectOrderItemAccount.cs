/*
 * Records one account line of an order item: the account, amount, quantity and price, plus sales,
 * use, GST and PST taxes with their rates and tax accounts, and split and booking-credit figures.
 * ProjectOrderItems.AddOrderItemAccount links a row to its item and adds its Amount,
 * BookingCredit, SalesTax, Gsttax and Psttax into the item's totals.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectOrderItemAccount
    {
        public ProjectOrderItemAccount()
        {
        }
        public int ProjectOrderItemAccountId { get; set; }
        /// <summary>
        /// ProjectOrderItemId is nullable, so a row can exist without an item. It keys the
        /// OrderItem link, which AddOrderItemAccount sets to the owning item.
        /// </summary>
        public int? ProjectOrderItemId { get; set; }
        public int AccountId { get; set; }
        public decimal Amount { get; set; }
        public Int16 Taxable { get; set; }
        public string TaxCode { get; set; }
        public int? ProjectOrderId { get; set; }
        public int? BomitemId { get; set; }
        public decimal? Qty { get; set; }
        public decimal? PriceEa { get; set; }
        public decimal? SalesTax { get; set; }
        /// <summary>
        /// Tax amounts are decimal but their rates are double, so code that multiplies a rate by an
        /// amount must convert one of them.
        /// </summary>
        public double? SalesTaxRate { get; set; }
        public decimal? UseTax { get; set; }
        public decimal? Gsttax { get; set; }
        public double? GsttaxRate { get; set; }
        public decimal? Psttax { get; set; }
        public double? PsttaxRate { get; set; }
        public int? TaxAccountId { get; set; }
        public string Phase { get; set; }
        public int? ProjectOptionId { get; set; }
        public int? GsthsttaxAccountId { get; set; }
        public int? PstqsttaxAccountId { get; set; }
        public double? UseTaxRate { get; set; }
        public int? VendorId { get; set; }
        /// <summary>
        /// When BookingCredit is null, AddOrderItemAccount counts the row's full Amount as booking
        /// credit instead.
        /// </summary>
        public decimal? BookingCredit { get; set; }
        public int? SplitFrom { get; set; }
        public int? SplitTo { get; set; }
        public int? SplitFromOrderItemAccountId { get; set; }
        public int? SplitToOrderItemAccountId { get; set; }

        [ForeignKey("ProjectOrderItemId")]
        public ProjectOrderItems OrderItem { get; set; }
        [ForeignKey("AccountId")]
        public Accounts Account { get; set; }
        /// <summary>
        /// BOMItem, keyed by BomitemId, points at ProjectBomitems. It differs only in letter case
        /// from the Bomitem link below, which points at a different type.
        /// </summary>
        [ForeignKey("BomitemId")]
        public ProjectBomitems BOMItem { get; set; }
        // Columns, links and values the data layer's callers use.
        /// <summary>The BOM item whose parts this row includes, with its quantity.</summary>
        [InverseProperty("OrderItemAccount")]
        public ProjectOrderItemAccountBOMItem Bomitem { get; set; }
        public string CurrencyCode { get; set; }
        public int DisplayOrderItemAccountId { get; set; }
        /// <summary>The quote an account row was built from while an order is processed; not stored.</summary>
        [NotMapped] public int? QuoteId { get; set; }
        public decimal InvoicedAmount { get; set; }
        // Columns, links and values the data layer's callers use.
        public Accounts Cogsaccount { get; set; }
        public int? Locked { get; set; }
        public string Priority { get; set; }
        public int? TotalTax { get; set; }
        public Accounts Wipaccount { get; set; }
    }
}
