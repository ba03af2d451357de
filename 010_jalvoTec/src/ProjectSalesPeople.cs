/*
 * Holds one salesperson's share of a project. It keeps booking and invoice dates, sales-credit
 * settings, and parallel estimated, actual and projected figures for sale, cost and profit, split
 * into Comm and NonComm parts. Money amounts are decimal, while SalesCredit, ProfitPercent,
 * CommissionPercent and the payment and invoice percentages are double. No property computes
 * another: profits, percentages and totals are stored as written. The class links to Projects
 * through ProjectId and to Employees, and adds columns for invoice totals, ordering and division.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectSalesPerson
    public class ProjectSalesPeople 
    {
        /// <summary>
        /// ForeignKey ties this reference to ProjectId, a non-nullable int, so every row must point
        /// to a project.
        /// </summary>
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }





        /// <summary>
        /// The Key attribute is on ProjectSalesPeopleId below, so this property is an ordinary int
        /// column despite its trailing comment.
        /// </summary>
        public int   ProjectSalespersonId { get; set; } // ProjectSalespersonID (Primary key)
        public int   ProjectId { get; set; } // ProjectID
        public string  Salesperson{ get; set; } // Salesperson
        public string  Division{ get; set; } // Division
        /// <summary>
        /// BookDate is stored next to BookMonth and BookYear, and the same holds for the invoice
        /// fields; nothing derives the month or year from the date, so writers must keep them
        /// consistent.
        /// </summary>
        public System.DateTime?  BookDate{ get; set; } // BookDate
        public string  BookMonth{ get; set; } // BookMonth
        public int?  BookYear{ get; set; } // BookYear
        public System.DateTime?  InvoiceDate{ get; set; } // InvoiceDate
        public string  InvoiceMonth{ get; set; } // InvoiceMonth
        public int?  InvoiceYear{ get; set; } // InvoiceYear
        public System.DateTime?  FinalPaymentReceived{ get; set; } // FinalPaymentReceived
        public string  SalesCreditType{ get; set; } // SalesCreditType
        public double   SalesCredit{ get; set; } // SalesCredit
        public decimal   EstimatedSale{ get; set; } // EstimatedSale
        public decimal   EstimatedCommSale{ get; set; } // EstimatedCommSale
        public decimal   EstimatedNonCommSale{ get; set; } // EstimatedNonCommSale
        public decimal   ActualSale{ get; set; } // ActualSale
        public decimal   Tax{ get; set; } // Tax
        public decimal   ActualCommSale{ get; set; } // ActualCommSale
        public decimal   ActualNonCommSale{ get; set; } // ActualNonCommSale
        public decimal   EstimatedCost{ get; set; } // EstimatedCost
        public decimal   EstimatedCommCost{ get; set; } // EstimatedCommCost
        public decimal   EstimatedNonCommCost{ get; set; } // EstimatedNonCommCost
        public decimal   ActualCost{ get; set; } // ActualCost
        public decimal   ActualCommCost{ get; set; } // ActualCommCost
        public decimal   ActualNonCommCost{ get; set; } // ActualNonCommCost
        /// <summary>
        /// Not checked against the sale and cost fields: with an EstimatedSale of 1000 and an
        /// EstimatedCost of 600, this holds whatever was written, not necessarily 400.
        /// </summary>
        public decimal   EstimatedProfit{ get; set; } // EstimatedProfit
        public decimal   EstimatedCommProfit{ get; set; } // EstimatedCommProfit
        public decimal   EstimatedNonCommProfit{ get; set; } // EstimatedNonCommProfit
        public decimal   ActualProfit{ get; set; } // ActualProfit
        public double   ProfitPercent{ get; set; } // ProfitPercent
        public double   CommissionPercent{ get; set; } // CommissionPercent
        public decimal   TotalCommission{ get; set; } // TotalCommission
        public decimal   TotalBookingCredit{ get; set; } // TotalBookingCredit
        public decimal   Payments{ get; set; } // Payments
        public double   PaymentPercent{ get; set; } // PaymentPercent
        public decimal   Invoices{ get; set; } // Invoices
        public double   InvoicePercent{ get; set; } // InvoicePercent
        /// <summary>
        /// The projected figures are nullable, unlike the estimated and actual ones, so a missing
        /// projection stays null instead of 0.
        /// </summary>
        public decimal?   ProjectedSale{ get; set; } // ProjectedSale
        public decimal?   ProjectedCost{ get; set; } // ProjectedCost
        public decimal?   ProjectedProfit{ get; set; } // ProjectedProfit
        public int?   ServiceTicketId{ get; set; } // ServiceTicketID
        public int?   ServiceAgreementId{ get; set; } // ServiceAgreementID
        public decimal?   ActualLaborCost{ get; set; } // ActualLaborCost
        public double?   UpgradeCredit{ get; set; } // UpgradeCredit
        public decimal?   UpgradeAmount{ get; set; } // UpgradeAmount
        public decimal?   InventoryCost{ get; set; } // InventoryCost
        public string  IxrelinPin{ get; set; } // IxrelinPin
        public double?   IxrelinCredit{ get; set; } // IxrelinCredit
        public string  Email{ get; set; } // Email

        /// <summary>
        /// Column names the database column explicitly, and StringLength caps the value at 15
        /// characters.
        /// </summary>
        [Column("GlobalFGKeyCode")]
        [StringLength(15)]
        public string  GlobalFGKeyCode { get; set; } // GlobalFGKeyCode
        // Columns, links and values the data layer's callers use.
        public string CommissionCredit { get; set; }
        /// <summary>
        /// DivisionId is a required int kept alongside the Division string above; neither is
        /// derived from the other.
        /// </summary>
        public int DivisionId { get; set; }
        public decimal InvoiceGrandTotal { get; set; }
        public decimal OriginalGrandTotal { get; set; }
        public decimal PercentCompleteForProject { get; set; }
        /// <summary>
        /// Primary is a string, not a bool.
        /// </summary>
        public string Primary { get; set; }
        public decimal ProjectInvoiced { get; set; }
        /// <summary>
        /// Marks ProjectSalesPeopleId as the entity key.
        /// </summary>
        [Key]
        public int ProjectSalesPeopleId { get; set; }
        /// <summary>
        /// SalespersonId is a non-nullable int stored separately from the Salesperson string.
        /// </summary>
        public int SalespersonId { get; set; }
        public int SalesPersonOrder { get; set; }
        public string SequenceNo { get; set; }
        // Columns, links and values the data layer's callers use.
        public Employees Employee { get; set; }
    }


}
