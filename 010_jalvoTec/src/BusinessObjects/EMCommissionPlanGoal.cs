/*
 * Converts a commission plan goal, which is a salesperson's amount of a given type within one
 * plan, between the stored CommissionPlanGoals record and EMCommissionPlanGoal.
 */
using System;

namespace jalvoTec.BusinessObjects
{
	public class EMCommissionPlanGoal : EMObject
	{
        public string Salesperson { get; set; }
        public decimal Amount { get; set; }
        public string Type { get; set; }
        public int CommPlanId { get; set; }

        public EMCommissionPlan CommissionPlan { get; set; }

      
        public EMCommissionPlanGoal() { }

        public static EMCommissionPlanGoal ConvertBaseProperties(CommissionPlanGoals input)
        {
            var returnObject = new EMCommissionPlanGoal();
            returnObject.ID = input.GoalCommPlanId;
            // TrimEnd removes trailing blanks, so "AB   " loads as "AB". The record must carry a
            // non-null Salesperson. The reverse converter writes the trimmed value back without
            // padding.
            returnObject.Salesperson = input.Salesperson.TrimEnd();
            returnObject.Amount = input.Amount;
            returnObject.Type = input.Type;
            returnObject.CommPlanId = input.CommPlanId;

            if (input.CommissionPlan != null) returnObject.CommissionPlan = EMCommissionPlan.ConvertBaseProperties(input.CommissionPlan);            

            return returnObject;
        }

        public static CommissionPlanGoals ConvertBaseProperties(EMCommissionPlanGoal input)
        {

            // Only the scalar fields and CommPlanId are written back; the plan object is not
            // converted.
            return new CommissionPlanGoals()
            {
                GoalCommPlanId = input.ID,
                Salesperson = input.Salesperson,
                Amount = input.Amount,
                Type = input.Type,
                CommPlanId = input.CommPlanId
            };
        }

    }
}
