/*
 * Represents one order line item as a mapped entity. It links to its order, project, vendor, BOM
 * item, option and phase, and it holds SIF option rows and account rows. The account rows drive
 * the line's money: AddOrderItemAccount appends a row and folds its amount, booking credit and
 * taxes into LineTotal, PriceEach, BookingCredit and Tax. RetrieveOrderItemAccount reads a row
 * back by position. The constructor creates both child lists empty, so rows can be added before
 * the entity is saved or loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectOrderItems
    {
        public ProjectOrderItems()
        {
            // Both lists start empty rather than null. AddOrderItemAccount calls Add on
            // ItemAccountMapping, which throws if the list is later set to null.
            ItemOptions = new List<ProjectOrderItemsSifOptions>();
            ItemAccountMapping = new List<ProjectOrderItemAccount>();
        }
        [Key]
        public int ProjectOrderLineItemId { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// Qty is a double while prices are decimal. AddOrderItemAccount casts Qty to decimal to
        /// derive PriceEach, and a NaN, infinite or out-of-range value makes that cast throw
        /// OverflowException.
        /// </summary>
        public double Qty { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public decimal PriceEach { get; set; }
        public decimal WeightEach { get; set; }
        public double? TotalWeight { get; set; }
        public decimal Commissionable { get; set; }
        public decimal NonCommissionable { get; set; }
        public decimal? LineTotal { get; set; }
        public decimal? TaxRate { get; set; }
        public Int16? Taxable { get; set; }
        public decimal Tax { get; set; }
        public decimal ShippingCost { get; set; }
        public int? ProjectPaymentId { get; set; }
        public int? ProjectOrderId { get; set; }
        public Int16? Priority { get; set; }
        public Int16? PrintOnPackingSlip { get; set; }
        public double? OnBackOrder { get; set; }
        public string Phase { get; set; }
        public int? BomitemId { get; set; }
        public int? MovedFromProjectOrderItemId { get; set; }
        public Int16? Qbprocessed { get; set; }
        public double? GsttaxRate { get; set; }
        public double? PsttaxRate { get; set; }
        public double? Gsttax { get; set; }
        public double? Psttax { get; set; }
        public int? VendorId { get; set; }
        public string OriginalPhaseName { get; set; }
        public string ProductType { get; set; }
        public int? ProjectOptionId { get; set; }
        public string OptSort { get; set; }
        public string PhaseSort { get; set; }
        public int? ProjectPhaseId { get; set; }
        public decimal? BookingCredit { get; set; }
        public int? SplitFrom { get; set; }
        public int? SplitTo { get; set; }
        public int? SplitFromOrderItemId { get; set; }
        public int? SplitToOrderItemId { get; set; }
        public string ProductCategory { get; set; }
        public string Note { get; set; }
        public short? PickupCheck { get; set; }

        public bool FromInventory { get; set; }

        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry ProjectOrder { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("VendorId")]
        public Companies Vendor { get; set; }
        [ForeignKey("BomitemId")]
        public ProjectBomitems BOMItem { get; set; }
        /// <summary>
        /// ParentOption and ParentPhase are keyed by nullable ints, so a line may belong to no
        /// option or phase.
        /// </summary>
        [ForeignKey("ProjectOptionId")]
        public ProjectOptions ParentOption { get; set; }
        [ForeignKey("ProjectPhaseId")]
        public ProjectPhases ParentPhase { get; set; }

        [InverseProperty("OrderItem")]
        public List<ProjectOrderItemsSifOptions> ItemOptions { get; set; }
        [InverseProperty("OrderItem")]
        public virtual List<ProjectOrderItemAccount> ItemAccountMapping { get; set; }
        // Columns, links and values the data layer's callers use.
        public DateTime? ExpectedDelivery { get; set; }
        public int? Extra { get; set; }
        public decimal FinishCreditCollectedTotal { get; set; }
        public bool HasReturns { get; set; }
        public int IsService { get; set; }
        public string LineNotes { get; set; }
        public int OrderItemId { get; set; }
        public int? PartId { get; set; }
        public int Pickable { get; set; }
        // The account rows of this item under the name order processing uses.
        [NotMapped] public List<ProjectOrderItemAccount> Pitem => ItemAccountMapping;
        public string Ponumber { get; set; }
        public int? Pool { get; set; }
        public string PrintName { get; set; }
        public int ProductId { get; set; }
        public bool ProductSelected { get; set; }
        public int? ProjectBuildItemId { get; set; }
        public int? ProjectOrderItemParentLineItemId { get; set; }
        public int ProjectOrderLineItem { get; set; }
        public string ProjectOrderLineItemGuid { get; set; }
        public int? ProjectReleaseId { get; set; }
        public int? ProjectVariableItemID { get; set; }
        public int? ProjectVariableLineItemId { get; set; }
        public int QBListID { get; set; }
        public string QtyOrdered { get; set; }
        public int Quantity { get; set; }
        public byte? SerialItemLotSize { get; set; }
        public decimal ShippingTotal { get; set; }
        public string Status { get; set; }
        public int StockPart { get; set; }
        // Columns, links and values the data layer's callers use.
        public Parts Part { get; set; }
        public int? ProjectBomitemId { get; set; }
        public int? QtyPickedConfirmed { get; set; }
        public int? QuoteBomitemId { get; set; }
        public int UserAddedExtra { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal Total { get; set; }
    
        /// <summary>
        /// Adds an account row to this item and adds its amounts to the item's totals: the line total,
        /// price, booking credit and tax (sales tax plus GST and PST).
        /// </summary>
        public void AddOrderItemAccount(ProjectOrderItemAccount account)
        {
            // A null account is ignored and leaves every total unchanged.
            if (account == null) return;
            account.OrderItem = this;
            ItemAccountMapping.Add(account);
            // LineTotal starts from 0 when it is null. With Qty 4 and LineTotal null, a row with
            // Amount 100 gives 100, and a second row with Amount 60 gives 160.
            LineTotal = (LineTotal ?? 0) + account.Amount;
            // PriceEach is recomputed from the running total on every call, which overwrites any
            // price set before. With Qty 4 and LineTotal 160 it becomes 40; with Qty 0 it equals
            // LineTotal, which avoids a division by zero.
            PriceEach = Qty != 0 ? LineTotal.Value / (decimal)Qty : LineTotal.Value;
            // A row without BookingCredit adds its full Amount. A row of Amount 100 with a null
            // credit plus a row of Amount 60 with a credit of 50 adds 150.
            BookingCredit = (BookingCredit ?? 0) + (account.BookingCredit ?? account.Amount);
            // Tax is added to, never reset, so adding the same row twice counts its tax twice.
            // UseTax is not included in the sum.
            Tax += (account.SalesTax ?? 0) + (account.Gsttax ?? 0) + (account.Psttax ?? 0);
        }

        /// <summary>The account row at the given position, in the order they were added.</summary>
        public ProjectOrderItemAccount RetrieveOrderItemAccount(int index) => ItemAccountMapping[index];
}
}
