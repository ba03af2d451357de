/*
 * Reads the global settings table through the data context, returning either the whole first row
 * or only its MelbeRelId value.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMGlobalSettingsRepository : IEMLUCustomerRepository
    {
        EMDataContext context;

        public EMGlobalSettingsRepository(EMDataContext _context)
        {
            context = _context;
        }

        public GlobalSettings GetGlobalSettings()
        {
            // First throws when the table has no rows, whereas GetCustomerLUID returns null in
            // that case.
            return context.GlobalSettings.First();
        }

        public async Task<string> GetCustomerLUID()
        {
            return await context.GlobalSettings
                .Select(g => g.MelbeRelId)
                .FirstOrDefaultAsync();
        }
    }
}
