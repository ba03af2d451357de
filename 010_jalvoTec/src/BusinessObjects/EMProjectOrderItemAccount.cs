/*
 * Holds how an order line item's value is split onto an account, together with its tax amounts and
 * rates, and builds that from the ProjectOrderItemAccount data model. The conversion works one way
 * only. It copies the stored columns, then converts the linked account and order item through
 * their own ConvertBaseProperties methods when the model has them. This class does not derive from
 * EMObject and keeps its own key in ProjectOrderItemAccountID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectOrderItemAccount
    {
        public int ProjectOrderItemAccountID { get; set; }
        public int? ProjectOrderItemID { get; set; }
        public int AccountID { get; set; }
        public decimal Amount { get; set; }
        public short Taxable { get; set; }
        public string TaxCode { get; set; }
        public int? ProjectOrderID { get; set; }
        public int? BOMItemID { get; set; }
        /// <summary>
        /// Tax amounts are decimal while their rates are double, so any arithmetic that mixes a
        /// rate with an amount needs a cast.
        /// </summary>
        public decimal? Qty { get; set; }
        public decimal? PriceEach { get; set; }
        public decimal? SalesTax { get; set; }
        public double? SalesTaxRate { get; set; }
        public decimal? UseTax { get; set; }
        public decimal? GSTTax { get; set; }
        public double? GSTTaxRate { get; set; }
        public decimal? PSTTax { get; set; }
        public double? PSTTaxRate { get; set; }
        public int? TaxAccountID { get; set; }
        public string Phase { get; set; }
        public int? ProjectOptionID { get; set; }
        public int? GSTHSTTaxAccountID { get; set; }
        public int? PSTQSTTaxAccountID { get; set; }
        public double? UseTaxRate { get; set; }
        public int? VendorID { get; set; }
        /// <summary>
        /// BookingCredit, the split links, IsInventory, RelatedProductType and COGsAccountID are
        /// not filled by ConvertBaseProperties and keep their type defaults after conversion.
        /// </summary>
        public decimal BookingCredit { get; set; }
        public int SplitFrom { get; set; }
        public int SplitFromOrderItemAccountID { get; set; }
        public int SplitToOrderItemAccountID { get; set; }
        public bool IsInventory { get; set; }
        public string RelatedProductType { get; set; }
        public int? COGsAccountID { get; set; }

        public EMAccount Account { get; set; }
        public EMOrderItem OrderItem { get; set; }
        public EMProjectOrderItemAccount() { }

        /// <summary>
        /// Returns null for a null model. Model names differ in case and abbreviation, for example
        /// BomitemId maps to BOMItemID and PriceEa maps to PriceEach. Phase is left unset.
        /// </summary>
        public static EMProjectOrderItemAccount ConvertBaseProperties(ProjectOrderItemAccount input)
        {
            if (input == null)
                return null;

            EMProjectOrderItemAccount result = new EMProjectOrderItemAccount
            {
                ProjectOrderItemAccountID = input.ProjectOrderItemAccountId,
                ProjectOrderItemID = input.ProjectOrderItemId,
                AccountID = input.AccountId,
                Amount = input.Amount,
                Taxable = input.Taxable,
                TaxCode = input.TaxCode,
                ProjectOrderID = input.ProjectOrderId,
                BOMItemID = input.BomitemId,
                Qty = input.Qty,
                PriceEach = input.PriceEa,
                SalesTax = input.SalesTax,
                SalesTaxRate = input.SalesTaxRate,
                UseTax = input.UseTax,
                GSTTax = input.Gsttax,
                GSTTaxRate = input.GsttaxRate,
                PSTTax = input.Psttax,
                PSTTaxRate = input.PsttaxRate,
                TaxAccountID = input.TaxAccountId,
                ProjectOptionID = input.ProjectOptionId,
                GSTHSTTaxAccountID = input.GsthsttaxAccountId,
                PSTQSTTaxAccountID = input.PstqsttaxAccountId,
                UseTaxRate = input.UseTaxRate,
                VendorID = input.VendorId
            };


            if (input.Account != null)
                result.Account = EMAccount.ConvertBaseProperties(input.Account);

            // The order item is built with EMOrderItem's converter, so it carries that converter's
            // defaults, such as zero invoicing quantities.
            if (input.OrderItem != null)
                result.OrderItem = EMOrderItem.ConvertBaseProperties(input.OrderItem);

            return result;
        }
        // Values the data layer's callers use.
        public int ClassID { get; set; }
        /// <summary>
        /// ClassID, EMAccounting, ServiceTaxRate and IsTaxable are not set by the converter. In
        /// particular, IsTaxable is not derived from the short Taxable column.
        /// </summary>
        public string EMAccounting { get; set; }
        public decimal ServiceTaxRate { get; set; }
        // Values the data layer's callers use.
        public bool IsTaxable { get; set; }
    }
}
