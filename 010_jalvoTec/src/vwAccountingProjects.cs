/*
 * Maps one row of a project view that the profit analysis reads: descriptive text, status dates,
 * and the money columns it totals per project, from invoices and payments to costs, taxes and
 * estimated figures.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // The vwAccountingProjects view's row (one a project), with the columns the project profit analysis reads.
    public class vwAccountingProjects
    {
        /// <summary>
        /// [Key] gives the data context a key to tell rows apart, so ProjectId must be unique in
        /// the view.
        /// </summary>
        [Key]
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string ProjectType { get; set; }
        public string ProjectStatus { get; set; }
        public string ProjectManager { get; set; }
        public string Designer { get; set; }
        public short Completed { get; set; }
        public DateTime Createdate { get; set; }
        /// <summary>
        /// CompletedDate, BookDate and ApproxValue are nullable, so rows without them still load.
        /// Createdate and every decimal below are not, so a NULL in those columns fails when the
        /// row is read.
        /// </summary>
        public DateTime? CompletedDate { get; set; }
        public DateTime? BookDate { get; set; }
        public decimal? ApproxValue { get; set; }
        public string EndUserCompany { get; set; }
        public string EndUserLocation { get; set; }
        public string SalesTerritory { get; set; }
        public string PrimarySalesperson { get; set; }
        /// <summary>
        /// Each amount is taken exactly as the view reports it; this type adds no rules. Property
        /// names map to view columns, so renaming or retyping one here must match the view.
        /// </summary>
        public decimal Invoices { get; set; }
        public decimal Payments { get; set; }
        public decimal LaborCost { get; set; }
        public decimal InventoryCost { get; set; }
        public decimal ActualLaborCost { get; set; }
        public decimal EmployeeCost { get; set; }
        public decimal Commissions { get; set; }
        public decimal JournalCost { get; set; }
        public decimal Discounts { get; set; }
        public decimal Deposits { get; set; }
        public decimal Sale { get; set; }
        public decimal GST { get; set; }
        public decimal PST { get; set; }
        public decimal SalesTax { get; set; }
        public decimal CommissionableIncome { get; set; }
        public decimal NonCommissionableIncome { get; set; }
        public decimal UseTax { get; set; }
        public decimal CommissionableCost_PO { get; set; }
        public decimal CommissionableCost_JC { get; set; }
        public decimal EstimatedTotal { get; set; }
        public decimal EstimatedPOTax { get; set; }
        public decimal ProductCost { get; set; }
        public decimal ProductTax { get; set; }
        public decimal EstimatedBOMSale { get; set; }
        public decimal EstimatedBOMTax { get; set; }
        public decimal EstimatedBOMCost { get; set; }
        public decimal EstimatedBOMProfit { get; set; }
    }
}
