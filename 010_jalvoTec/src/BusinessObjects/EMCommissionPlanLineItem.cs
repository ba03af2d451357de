/*
 * Maps one commission plan detail row into a line item: a margin range and a profit-dollar range,
 * each end nullable, paired with the commission percent that applies and the owning plan's id.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMCommissionPlanLineItem
    {
        public int ID { get; set; }
        public double? MarginLow { get; set; }
        public double? MarginHigh { get; set; }
        public decimal? ProfitDollarAmountLow { get; set; }
        public decimal? ProfitDollarAmountHigh { get; set; }
        public double CommissionPercent { get; set; }
        public int CommissionPlanId { get; set; }

        /// <summary>
        /// Copies field by field with no checks. ProfLow and ProfHigh become MarginLow and
        /// MarginHigh, and a null input throws NullReferenceException.
        /// </summary>
        public static EMCommissionPlanLineItem ConvertBaseProperties(CommissionPlanDetails input)
        {
            EMCommissionPlanLineItem returnValue = new EMCommissionPlanLineItem
            {
                ID = input.CommissionPlanDetailsId,
                MarginLow = input.ProfLow,
                MarginHigh = input.ProfHigh,
                ProfitDollarAmountLow = input.ProfitDollarLow,
                ProfitDollarAmountHigh = input.ProfitDollarHigh,
                CommissionPercent = input.CommissionPercent,
                CommissionPlanId = input.CommissionPlanId
            };
            return returnValue;
        }
    }
}
