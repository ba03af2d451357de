/*
 * Holds one monthly sales goal for a salesperson, with optional opportunity and profit goals, a
 * quarter, and actual sales, opportunity and profit figures. Two ConvertBaseProperties overloads
 * copy between this object and the stored row. The actual figures are mapped in neither direction,
 * so they stay null after a conversion.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Sales goals for all salespeople (not just Sales role users) are set by Operations individually per month.
    /// These can also be stratified by corporate division.
    /// </summary>
    public class EMSalesGoal : EMObject
    {
        public string Salesperson { get; set; }
        public DateTime GoalDate { get; set; }
        public string MonthName { get; set; }
        public int MonthNumber { get; set; }
        public int YearNumber { get; set; }
        public decimal Goal { get; set; }
        public string Division { get; set; }
        public decimal? OppGoal { get; set; }
        public decimal? ProfitGoal { get; set; }
        public int? Quarter { get; set; }
        public decimal? Sales { get; set; }
        public decimal? Opportunities { get; set; }
        public decimal? Profit { get; set; }

        public EMSalesGoal() { }

        public static EMSalesGoal ConvertBaseProperties(SalesGoals input)
        {
            EMSalesGoal returnObject = new EMSalesGoal()
            {
                ID = input.SalesGoalId,
                Salesperson = input.Salesperson.Trim(),
                GoalDate = input.GoalDate,
                MonthName = input.MonthName,
                MonthNumber = input.MonthNumber,
                YearNumber = input.YearNumber,
                Goal = input.Goal,
                Division = input.Division?.Trim(),
                OppGoal = input.OppGoal,
                Quarter = input.Quarter,
                ProfitGoal = input.ProfitGoal
            };

            return returnObject;
        }

        /// <summary>
        /// Going back, Salesperson is trimmed again, but Division is copied untrimmed, and Sales,
        /// Opportunities and Profit are not carried to the row.
        /// </summary>
        public static SalesGoals ConvertBaseProperties(EMSalesGoal input)
        {
            SalesGoals returnObject = new SalesGoals()
            {
                SalesGoalId = input.ID,
                Salesperson = input.Salesperson.Trim(),
                GoalDate = input.GoalDate,
                MonthName = input.MonthName,
                MonthNumber = input.MonthNumber,
                YearNumber = input.YearNumber,
                Goal = input.Goal,
                Division = input.Division,
                OppGoal = input.OppGoal,
                Quarter = input.Quarter,
                ProfitGoal = input.ProfitGoal
            };

            return returnObject;
        }
    }
}
