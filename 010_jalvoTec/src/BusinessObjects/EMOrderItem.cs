/*
 * Represents one project order line item and carries the arithmetic for invoicing it in part or in
 * full. The invoicing members share state. OtherInvoicedQty, OtherInvoicedAmount and
 * OtherInvoicedTax hold what earlier invoices took, and InvoiceQty or the private applyWholeItem
 * flag holds what this invoice takes. The amount, tax and fraction properties are recomputed from
 * those on every read. SetInvoiceQty, ApplyToInvoice and ApplyPercent clamp the quantity, whereas
 * assigning InvoiceQty directly does not. ConvertBaseProperties builds the object from the
 * ProjectOrderItems data model.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMOrderItem : EMObject
    {
        public int ProjectOrderLineItemId { get; set; }
        public int ProjectId { get; set; }
        public double Qty { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public decimal PriceEach { get; set; }
        public decimal WeightEach { get; set; }
        /// <summary>
        /// Converts the decimal weight to double before multiplying, so WeightEach 2.5 with Qty 4
        /// gives 10.
        /// </summary>
        public double TotalWeight
        {
            get { return (double)WeightEach * Qty; }
        }
        public decimal Commissionable { get; set; }
        public decimal NonCommissionable { get; set; }
        public decimal? LineTotal { get; set; }
        public decimal TaxRate { get; set; }
        public bool Taxable { get; set; }
        public decimal Tax { get; set; }
        public decimal ShippingCost { get; set; }
        public int? ProjectPaymentId { get; set; }
        public int? ProjectOrderId { get; set; }
        public short? Priority { get; set; }
        public bool PrintOnPackingSlip { get; set; }
        public decimal OnBackOrder { get; set; }
        public string Phase { get; set; }
        public int? BOMItemID { get; set; }
        public int? MovedFromProjectOrderItemId { get; set; }
        public short? Qbprocessed { get; set; }
        public double? GSTTaxRate { get; set; }
        public double? PSTTaxRate { get; set; }
        public double? GSTTax { get; set; }
        public double? PSTTax { get; set; }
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
        public bool PickupCheck { get; set; }
        public bool FromInventory { get; set; }
        /// <summary>
        /// A null LineTotal counts as zero, so a null LineTotal with Tax 1.50 gives 1.50.
        /// </summary>
        public decimal SalePrice => LineTotal.GetValueOrDefault() + Tax;
        public decimal MoveQty { get; set; }
        public decimal CreditQty { get; set; }
        public decimal CreditAmount { get; set; }

        public decimal CreditTotal => CreditQty * CreditAmount;
        public EMCompany Vendor { get; set; }

        public EMOption ParentOption { get; set; }
        public EMPhase ParentPhase { get; set; }
        public EMPart BOMPart { get; set; }
        public List<EMPartOption> Finishes { get; set; } = new List<EMPartOption>();

        public List<EMOrderHistory> History { get; set; }
        public bool Deleted { get; set; }
        public bool itemViewApply { get; set; }
        public EMOrderItem()
        {
            Finishes = new List<EMPartOption>();
        }
        #region Invoicing Support
        /// <summary>
        /// Used in place of InvoiceQty when the line has zero quantity, since such a line can only
        /// be invoiced all at once.
        /// </summary>
        private bool applyWholeItem;
        public decimal OtherInvoicedQty { get; set; }
        public decimal OtherInvoicedAmount { get; set; }
        public decimal OtherInvoicedTax { get; set; }

        public decimal InvoiceQty { get; set; }
        public decimal OrderedQty { get { return (decimal)Qty; } }
        /// <summary>
        /// A zero Qty marks a line that is invoiced as a whole. The divisions by OrderedQty below
        /// never run for such a line, because an applied whole line always returns through
        /// UsesUpRemaining first.
        /// </summary>
        public bool IsWholeItem { get { return Qty == 0D; } }
        public decimal RemainingQty { get { return OrderedQty - OtherInvoicedQty; } }
        public decimal RemainingAmount { get { return LineTotal.GetValueOrDefault() - OtherInvoicedAmount; } }
        public decimal RemainingTax { get { return Tax - OtherInvoicedTax; } }
        public bool ApplyToInvoice
        {
            // For a quantity line, being applied means having a nonzero InvoiceQty. Setting this
            // to true invoices everything still remaining, clamped by SetInvoiceQty, and setting
            // it to false clears the quantity.
            get { return IsWholeItem ? applyWholeItem : InvoiceQty != 0m; }
            set
            {
                if (IsWholeItem) applyWholeItem = value;
                else SetInvoiceQty(value ? RemainingQty : 0m);
            }
        }
        /// <summary>
        /// True when this invoice closes out the line, which makes the amount and tax take the
        /// exact remainder instead of a rounded share.
        /// </summary>
        public bool UsesUpRemaining { get { return ApplyToInvoice && (IsWholeItem || InvoiceQty == RemainingQty); } }
        public decimal InvoiceAmount
        {
            get
            {
                if (!ApplyToInvoice) return 0m;
                // Suppose LineTotal is 100 over Qty 3, billed one unit at a time. The first two
                // invoices give 33.33 each. The last one uses up the remaining unit and takes 100
                // − 66.66 = 33.34, so the invoices add back to the line total.
                return UsesUpRemaining ? RemainingAmount : Math.Round(LineTotal.GetValueOrDefault() * InvoiceQty / OrderedQty, 2, MidpointRounding.AwayFromZero);
            }
        }
        public decimal InvoiceTax
        {
            get
            {
                if (!ApplyToInvoice) return 0m;
                // Applies the same split as InvoiceAmount to Tax, so rounding leftovers on tax
                // also land on the final invoice.
                return UsesUpRemaining ? RemainingTax : Math.Round(Tax * InvoiceQty / OrderedQty, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// This is the share of the line total that this invoice takes. A zero line total reports 1
        /// when the line is applied and 0 when it is not, so callers can still tell whether the
        /// line is included.
        /// </summary>
        public decimal AmountFraction { get { return LineTotal.GetValueOrDefault() != 0m ? InvoiceAmount / LineTotal.Value : (ApplyToInvoice ? 1 : 0); } }
        /// <summary>
        /// Falls back to the amount share when there is no tax to divide. For example, Tax 0 with
        /// half the amount invoiced gives 0.5.
        /// </summary>
        public decimal TaxFraction { get { return Tax != 0m ? InvoiceTax / Tax : AmountFraction; } }
        /// <summary>
        /// A whole line only flips the flag and keeps InvoiceQty at zero. Otherwise the request is
        /// rounded to four places and clamped between zero and what remains, on the same sign side
        /// as the ordered quantity. With ordered 10 and 4 already invoiced, a request of 8 becomes
        /// 6 and a request of -1 becomes 0. With ordered -5 and -2 already invoiced, a request of
        /// -4 becomes -3 and a request of 2 becomes 0.
        /// </summary>
        public void SetInvoiceQty(decimal requested)
        {
            if (IsWholeItem)
            {
                applyWholeItem = requested != 0m;
                InvoiceQty = 0m;
                return;
            }
            decimal max = OrderedQty > 0m ? Math.Max(RemainingQty, 0m) : 0m;
            decimal min = OrderedQty < 0m ? Math.Min(RemainingQty, 0m) : 0m;
            InvoiceQty = Math.Min(Math.Max(Math.Round(requested, 4, MidpointRounding.AwayFromZero), min), max);
        }
        /// <summary>
        /// A final pass applies everything left, except that a whole line is applied only while
        /// some amount remains. Otherwise the fraction scales the ordered quantity, so 0.25 of 7
        /// asks for 1.75, which SetInvoiceQty then clamps.
        /// </summary>
        public void ApplyPercent(decimal fraction, bool final)
        {
            if (final) ApplyToInvoice = IsWholeItem ? RemainingAmount != 0m : true;
            else SetInvoiceQty(Math.Round(OrderedQty * fraction, 4, MidpointRounding.AwayFromZero));
        }
        #endregion
        /// <summary>
        /// Returns null for a null model. ID and ProjectOrderLineItemId both take the model's line
        /// item id, and Vendor is converted only when the model carries one. The nullable Taxable
        /// is true only when its value is 1, so null or any other number gives false. Invoicing
        /// values keep their defaults.
        /// </summary>
        public static EMOrderItem ConvertBaseProperties(ProjectOrderItems input)
        {
            if (input == null)
                return null;

            EMOrderItem result = new EMOrderItem()
            {
                ID = input.ProjectOrderLineItemId,
                ProjectOrderLineItemId = input.ProjectOrderLineItemId,
                ProjectId = input.ProjectId,
                PartNumber = input.PartNumber,
                Description = input.Description,
                PriceEach = input.PriceEach,
                LineTotal = input.LineTotal,
                Tax = input.Tax,
                ProjectOrderId = input.ProjectOrderId,
                VendorId = input.VendorId,
                Qty = input.Qty,
                ProjectPaymentId = input.ProjectPaymentId,
                Note = input.Note,
                GSTTax = input.Gsttax,
                PSTTax = input.Psttax,
                Commissionable = input.Commissionable,
                NonCommissionable = input.NonCommissionable,
                BookingCredit = input.BookingCredit,
                PhaseSort = input.PhaseSort,
                Phase = input.Phase,
                Taxable = ((input.Taxable == null) ? (int?)null : (int?)input.Taxable) == 1,

                FromInventory = input.FromInventory,
            };

            if (input.Vendor != null)
                result.Vendor = EMCompany.ConvertBaseProperties(input.Vendor);

            return result;
        }

        // Values the data layer's callers use.
        public decimal CommissionableTotal { get; set; }
        public DateTime ExpectedDelivery { get; set; }
        public int ExtraItem { get; set; }
        public decimal FinishCreditCollectedTotal { get; set; }
        public bool HasReturns { get; set; }
        public List<EMItemAccountMapping> ItemAccountMapping { get; set; }
        public string LineNotes { get; set; }
        public byte LotSize { get; set; }
        public decimal NonCommissionableTotal { get; set; }
        public int OrderId { get; set; }
        public int PartID { get; set; }
        public List<EMPartReplacement> PartReplacements { get; set; }
        public bool? Pickable { get; set; }
        public string PONumber { get; set; }
        public int Pool { get; set; }
        public string PrintName { get; set; }
        public bool ProductSelected { get; set; }
        public int ProjectBuildItemId { get; set; }
        public int ProjectOrderItemId { get; set; }
        public int ProjectOrderItemParentLineItemID { get; set; }
        public string ProjectOrderLineItemGuid { get; set; }
        public int ProjectVariableItemId { get; set; }
        public int QBlistID { get; set; }
        public string QtyOrdered { get; set; }
        public int QtyPicked { get; set; }
        public int Quantity { get; set; }
        public int ReleaseID { get; set; }
        public string Status { get; set; }
        public bool? StockPart { get; set; }
        public decimal TotalItemShipping { get; set; }
        public int UserAddedExtra { get; set; }
        public int VariableLineItemID { get; set; }
    }
}
