/*
 * Maps one goal row of a commission plan for Entity Framework Core. Each row belongs to a single
 * CommissionPlans record through CommPlanId and holds a required salesperson and type plus an
 * amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CommissionPlanGoals
    {
        #region Navigation Properties
        [ForeignKey(nameof(CommPlanId))]
        public CommissionPlans CommissionPlan { get; set; }
        #endregion

        #region Properties
        [Key]
        public int GoalCommPlanId { get; set; }
        [Required]
        [StringLength(85)]
        public string Salesperson { get; set; }
        /// <summary>
        /// decimal(18, 2) allows at most 16 digits before the point and 2 after it.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Amount { get; set; }
        [Required]
        [StringLength(85)]
        public string Type { get; set; }
        public int CommPlanId { get; set; }
        #endregion
    }
}
