using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// The loaded vendor invoices and company ids feed nothing returned; only
        /// GetInvoices(corpDivId) decides the result.
        /// </summary>
        public async Task<List<EMVendorInvoice>> GetVendorInvoiceListForCorporateDivision(int corpDivId)
        {
            // The catch rethrows with throw; alone, which keeps the original stack trace.
            try
            {
                var vendorInvoices = await vendorInvoicesQuery().ToListAsync();
                var companyIds = vendorInvoices.Select(cd => cd.CompanyId).ToList();
                var invoices = await GetInvoices(corpDivId);
                return invoices;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
