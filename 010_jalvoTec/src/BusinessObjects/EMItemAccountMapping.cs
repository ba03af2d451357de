/*
 * Holds one item's quantity, price and tax figures, and the SalesAccount, Cogsaccount and
 * WipAccount it maps to.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMItemAccountMapping
    {
        // Values the data layer's callers use.
        public decimal Amount { get; set; }
        public EMAccount Cogsaccount { get; set; }
        public decimal Gsttax { get; set; }
        /// <summary>
        /// Tax rates are doubles while the amounts are decimals, so computing a tax from a rate
        /// needs an explicit cast.
        /// </summary>
        public double? GsttaxRate { get; set; }
        public int ID { get; set; }
        public int? ItemId { get; set; }
        public int Locked { get; set; }
        public decimal PriceEa { get; set; }
        public decimal Psttax { get; set; }
        public double PsttaxRate { get; set; }
        public decimal Qty { get; set; }
        public EMAccount SalesAccount { get; set; }
        public decimal SalesTax { get; set; }
        public double SalesTaxRate { get; set; }
        public string Sequence { get; set; }
        public short Taxable { get; set; }
        /// <summary>
        /// TotalTax is an int, so assigning a decimal sum of the taxes to it needs a cast, and the
        /// cast drops the fraction.
        /// </summary>
        public int TotalTax { get; set; }
        public EMAccount WipAccount { get; set; }
    }
}
