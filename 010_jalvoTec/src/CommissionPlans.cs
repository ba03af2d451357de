/*
 * Header of a commission plan whose band rows arrive in PlanDetails. ProfitType, UseProfitMargin
 * and the MarginFloor/MarginCeiling pair hold plan-wide settings, and Deleted with DeleteDate
 * record removal.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace jalvoTec
{
    public class CommissionPlans
    {
        public int CommissionPlanId { get; set; }
        public string CommissionPlanName { get; set; }
        public short ProfitType { get; set; }
        public short Deleted { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string? Profit { get; set; }
        public int? CorporateDivisionId { get; set; }
        public short? UseProfitMargin { get; set; }
        public decimal? MarginFloor { get; set; }
        public decimal? MarginCeiling { get; set; }

        // Navigation properties
        public List<CommissionPlanDetails> PlanDetails { get; set; }

    }
}
