using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Commission rates for the orders listed for commissions.
    /// </summary>
    public class EMCommissionRepository
    {
        private readonly EMDataContext _context;

        public EMCommissionRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The commission percent of a corporate division: the first line (lowest profit band) of the
        /// division's commission plan that is not deleted; 0 when it has none.
        /// </summary>
        public async Task<decimal> GetCorporateCommissionPercentAsync(int? corporateDivisionId)
        {
            double? percent = await _context.CommissionPlans.AsNoTracking()
                .Where(p => p.CorporateDivisionId == corporateDivisionId && p.Deleted == 0)
                .SelectMany(p => p.PlanDetails)
                .OrderBy(d => d.ProfLow)
                .Select(d => (double?)d.CommissionPercent)
                .FirstOrDefaultAsync();
            return (decimal)(percent ?? 0);
        }
    }
}
