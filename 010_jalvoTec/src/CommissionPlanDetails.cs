/*
 * One band of a commission plan: two optional ranges, ProfLow to ProfHigh and ProfitDollarLow to
 * ProfitDollarHigh, and the CommissionPercent, tied to the plan named by CommissionPlanId.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CommissionPlanDetails
    {
        public int CommissionPlanDetailsId { get; set; }
        public int CommissionPlanId { get; set; }
        /// <summary>
        /// The Prof bounds are double and the dollar bounds are decimal, so comparing across them
        /// needs a cast; nothing here checks that a Low value is at most its High.
        /// </summary>
        public double? ProfLow { get; set; }
        public double? ProfHigh { get; set; }
        public decimal? ProfitDollarLow { get; set; }
        public decimal? ProfitDollarHigh { get; set; }
        public double CommissionPercent { get; set; }
        // Navigation Properties
        [ForeignKey("CommissionPlanId")]
        public CommissionPlans CommissionPlan { get; set; }
    }
}
