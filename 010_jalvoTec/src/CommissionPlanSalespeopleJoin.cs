/*
 * Assigns a salesperson to a commission plan. The salesperson is held as a plain string rather
 * than a key, and CommissionPlan is reached through CommissionPlanId.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CommissionPlanSalespeopleJoin
    {
        public int CommissionPlanSalepeopleId { get; set; }
        public int CommissionPlanId { get; set; }
        public string Salesperson { get; set; }

       
        //Nav props

        [ForeignKey("CommissionPlanId")]
        public CommissionPlans CommissionPlan { get; set; }
    }
}
