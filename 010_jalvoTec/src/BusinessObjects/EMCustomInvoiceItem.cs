/*
 * Models one line of a custom invoice and tracks how much of it has been billed and how much the
 * next invoice will bill. The line total is Quantity times PriceEach, and the remaining quantity
 * and amount subtract what earlier invoices already covered. SetInvoiceQty, SetInvoiceAmount and
 * ApplyPercent each fill InvoiceQty and InvoiceAmount, clamped so that no more than what remains
 * is billed; ApplyPercent routes through SetInvoiceQty. ConvertBaseProperties does not set the
 * previously invoiced values or the Invoices list, so these stay zero or empty unless the caller
 * fills them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMCustomInvoiceItem : EMObject
    {
        public string PartNumber { get; set; }                 // maps from PartNumber
        public string Description { get; set; }                 // maps from Description
        public decimal Quantity { get; set; }                     // maps from Quantity
        public decimal PriceEach { get; set; }                     // maps from PriceEach
        public decimal TotalPrice { get { return Quantity * PriceEach; } }
        public int? ProjectID { get; set; }                 // maps from ProjectId
        public int? OrderID { get; set; }                 // maps from OrderId
        public int LineSort { get; set; }                 // maps from LineSort
        public string CustomerPO { get; set; }                 // maps from CustomerPO

        //Previous invoices
        public decimal PreviouslyInvoicedQty { get; set; }
        public decimal PreviouslyInvoicedAmount { get; set; }
        //Invoice qty and amount
        public decimal InvoiceQty { get; set; }
        public decimal InvoiceAmount { get; set; }

        public decimal RemainingQty => Quantity - PreviouslyInvoicedQty;

        /// <summary>
        /// The total is rounded to cents before earlier billing is subtracted, so quantity 1 at
        /// 1.005 counts as 1.01. The result can be negative when more has been billed than the line
        /// total.
        /// </summary>
        public decimal RemainingAmount => Math.Round(TotalPrice, 2, MidpointRounding.AwayFromZero) - PreviouslyInvoicedAmount;

        /// <summary>
        /// A quantity of zero or less gives 0 instead of dividing by zero; for example, 3 of 8
        /// billed gives 37.5.
        /// </summary>
        public decimal PercentInvoiced =>
                Quantity > 0
                ? Math.Round((PreviouslyInvoicedQty / Quantity) * 100m, 2, MidpointRounding.AwayFromZero)
                : 0m;
        public bool HasInvoices => Invoices.Count > 0;
        public bool IsInvoiceable => Quantity > 0 && RemainingQty > 0m;


        // navigation to list of invoices on which this item has been billed
        public List<EMCustomInvoiceItemInvoice> Invoices { get; set; } = new List<EMCustomInvoiceItemInvoice>();
        

        // navigation properties
        public EMProject Project { get; set; }
        public EMOrder Order { get; set; }

        /// <summary>
        /// Copies the stored columns and any loaded project or order. Billing progress, the invoice
        /// quantity and amount, and the Invoices list are left at their defaults.
        /// </summary>
        public static EMCustomInvoiceItem ConvertBaseProperties(CustomInvoiceItems input)
        {
            if (input == null)
            {
                return null;
            }

            EMCustomInvoiceItem output = new EMCustomInvoiceItem();
            output.ID = input.CustomInvoiceItemId;
            output.PartNumber = input.PartNumber;
            output.Description = input.Description;
            output.Quantity = input.Quantity;
            output.PriceEach = input.PriceEach;
            output.ProjectID = input.ProjectId;
            output.OrderID = input.OrderId;
            output.LineSort = input.LineSort;
            output.CustomerPO = input.CustomerPO;

            if (input.Project != null)
            {
                output.Project = EMProject.ConvertBaseProperties(input.Project);
            }

            if (input.Order != null)
            {
                output.Order = EMOrder.ConvertBaseProperties(input.Order);
            }

            return output;
        }

        public void SetInvoiceQty(decimal qty)
        {
            // Negative remainders, which occur when earlier billing exceeds the line, count as
            // zero, so nothing further can be billed.
            decimal remainingQty = Math.Max(RemainingQty, 0m);
            decimal remainingAmount = Math.Max(RemainingAmount, 0m);

            // The requested quantity is clamped to the range from zero up to the remaining
            // quantity.
            qty = Math.Min(Math.Max(qty, 0m), remainingQty);

            InvoiceQty = qty;
            // Billing the whole remainder takes the exact remaining amount, so rounding leaves no
            // stray cents. Otherwise the amount is quantity times price, rounded to cents and
            // capped at what remains. Example: 10 at 3.333 with nothing billed gives 10.00 for a
            // quantity of 3, and 33.33 for all 10.
            InvoiceAmount = qty == remainingQty && qty > 0m
                ? remainingAmount
                : Math.Min(Math.Round(qty * PriceEach, 2, MidpointRounding.AwayFromZero), remainingAmount);
        }

        public void SetInvoiceAmount(decimal amount)
        {
            // With a zero price no quantity can be derived from an amount, so the call leaves both
            // invoice values unchanged.
            if (PriceEach == 0m) return;

            decimal remainingAmount = Math.Max(RemainingAmount, 0m);
            amount = Math.Min(Math.Max(amount, 0m), remainingAmount);

            // Example: 25.00 at a price of 3.333 gives 7.5008 after rounding to four places.
            decimal qty = Math.Round(amount / PriceEach, 4, MidpointRounding.AwayFromZero);

            // Reaching the remaining amount, or a derived quantity at or above the remaining
            // quantity, bills the full remainder of both values so that they stay consistent.
            if (amount == remainingAmount || qty >= RemainingQty)
            {
                InvoiceQty = Math.Max(RemainingQty, 0m);
                InvoiceAmount = remainingAmount;
                return;
            }

            InvoiceQty = qty;
            InvoiceAmount = amount;
        }

        /// <summary>
        /// The percent applies to the remaining quantity, not the original one. Any value of 100 or
        /// more takes all of it, and a negative percent ends up as zero once SetInvoiceQty clamps
        /// it.
        /// </summary>
        public void ApplyPercent(decimal percent)
        {
            var qty = percent >= 100m
                ? RemainingQty
                : Math.Round(RemainingQty * percent / 100m, 4, MidpointRounding.AwayFromZero);

            SetInvoiceQty(qty);
        }
        // Values the data layer's callers use.
        public string BusinessUnitDisplay { get; set; }
        public int CustomInvoiceItemId { get; set; }
    }
}
