/*
 * Describes a commission plan and turns a profit margin into a commission percent. It does so
 * either directly, clamped by a floor and a ceiling, or from the margin bands in Lines. The two
 * static methods copy plan fields to and from the CommissionPlans model; neither fills Lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.Models;
namespace jalvoTec.BusinessObjects
{
    public class EMCommissionPlan
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ProfitType { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool UseProfitMargin { get; set; }
        public decimal? MarginCeiling { get; set; }
        public decimal? MarginFloor { get; set; }
        public string BasedOn { get; set; }
        public List<EMCommissionPlanLineItem> Lines { get; set; }


        //Constructors
        public EMCommissionPlan()
        {
            Lines = new List<EMCommissionPlanLineItem>();
        }


        //Conversions
        public static EMCommissionPlan ConvertBaseProperties(CommissionPlans input)
        {
            EMCommissionPlan output = new EMCommissionPlan()
            {
                ID = input.CommissionPlanId
            };
            output.Name = input.CommissionPlanName?.Trim();
            output.ProfitType = input.ProfitType;
            output.Deleted = (input.Deleted == 1);
            output.DeletedDate = input.DeleteDate;
            output.UseProfitMargin = (input.UseProfitMargin == 1);
            output.MarginCeiling = input.MarginCeiling;
            output.MarginFloor = input.MarginFloor;
            // An empty character set makes TrimEnd strip trailing whitespace.
            output.BasedOn = input.Profit?.TrimEnd([]);
            return output;
        }
        public static CommissionPlans ConConvertBasePropertiesvert(EMCommissionPlan input)
        {
            CommissionPlans output = new CommissionPlans
            {
                CommissionPlanId = input.ID,
                CommissionPlanName = input.Name,
                ProfitType = (Int16)input.ProfitType,
                Deleted = (Int16)(input.Deleted ? 1 : 0),
                DeleteDate = input.DeletedDate,
                UseProfitMargin = (Int16)(input.UseProfitMargin ? 1 : 0),
                MarginCeiling = input.MarginCeiling,
                MarginFloor = input.MarginFloor,
                Profit = input.BasedOn
            };
            return output;
        }


        //Custom Methods
        public decimal GetCommissionPercent(decimal Margin)
        {
            if (UseProfitMargin)
            {
                // In margin mode the margin itself is the percent: below the floor pays 0, above
                // the ceiling pays the ceiling, so with floor 10 and ceiling 30 a margin of 45
                // pays 30. A null floor or ceiling makes that comparison false and skips it.
                if (Margin < MarginFloor) return 0;
                else if (Margin > MarginCeiling) return (decimal)MarginCeiling;
                else return Margin;
            }

            // Band mode rounds to two places first, so 24.996 becomes 25.00. Bounds are inclusive,
            // and SingleOrDefault throws when two bands both hold the margin, so bands must not
            // overlap, even at a shared edge.
            double doubleMargin = (Double)Math.Round(Margin, 2, MidpointRounding.AwayFromZero);

            return (Decimal)(Lines
                .Where(d => d.MarginLow <= doubleMargin && d.MarginHigh >= doubleMargin)
                .Select(d => d.CommissionPercent)
                .SingleOrDefault());
        }


    }
}
