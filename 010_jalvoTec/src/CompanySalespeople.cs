/*
 * Links a salesperson, held as a string, to a company. Each link has a primary-salesperson flag
 * and an optional credit percentage and commission rate.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CompanySalespeople
    {
        // Primary key
        public int CompanySalespersonId { get; set; }

        // Properties
        public int CompanyId { get; set; }
        public string Salesperson { get; set; }
        public short? PrimarySalesperson { get; set; }
        /// <summary>
        /// Both are double?, so null (no value set) and 0 are different states.
        /// </summary>
        public double? CreditPercent { get; set; }
        public double? CommissionRate { get; set; }

        // Navigation Properties
        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }

    }
}
