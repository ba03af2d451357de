/*
 * Holds a salesperson's link to a company, with credit percent, commission rate and a primary
 * flag, and converts it to and from a CompanySalespeople row, where the primary flag is stored as
 * a number.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMCompanySalesperson : EMSalesperson
    {
        #region Properties
        public bool Primary { get; set; }
        public int ID { get; set; }
        public int CompanyId { get; set; }
        public string Salesperson { get; set; }
        public double? CreditPercent { get; set; }
        public double? CommissionRate { get; set; }
        #endregion

        #region Conversion Methods
        public static EMCompanySalesperson ConvertBaseProperties(CompanySalespeople input)
        {
            return new EMCompanySalesperson()
            {
                ID = input.CompanySalespersonId,
                CompanyId = input.CompanyId,
                Salesperson = input.Salesperson,
                CreditPercent = input.CreditPercent,
                CommissionRate = input.CommissionRate,
                Primary = Convert.ToBoolean(input.PrimarySalesperson)
            };
        }

        public static CompanySalespeople ConvertBaseProperties(EMCompanySalesperson input)
        {
            return new CompanySalespeople()
            {
                CompanySalespersonId = input.ID,
                CompanyId = input.CompanyId,
                Salesperson = input.Salesperson,
                CreditPercent = input.CreditPercent,
                CommissionRate = input.CommissionRate,
                PrimarySalesperson = Convert.ToInt16(input.Primary)
            };
        }
        #endregion
    }
}
