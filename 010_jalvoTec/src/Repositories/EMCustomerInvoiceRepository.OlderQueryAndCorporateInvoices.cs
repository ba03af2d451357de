/*
 * Loads customer invoices read-only from a new eManageContext, either a single invoice by numeric
 * id or row guid, or all active invoices whose corporation is in a set of company ids. Each loaded
 * entity is turned into a business object by ConvertToEMCustomerInvoiceObj, which is given the
 * same context, so conversion happens before the context is disposed at method exit. The corporate
 * lookup can first widen the caller's company set from a corporate division, then filter invoices
 * by CorporationId.
 */
namespace jalvoTec.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Azure.Core;
    using jalvoTec.BusinessObjects;
    using Microsoft.EntityFrameworkCore;

    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        public async Task<EMCustomerInvoice> QueryAsync(int eMCustomerInvoiceId)
        {
            using eManageContext context = new eManageContext();

            // AsNoTracking leaves the row detached; an unknown id gives null from
            // FirstOrDefaultAsync, which the method passes back to the caller.
            var emCustomerInvoice = await context.EMCustomerInvoices.AsNoTracking()
                                                 .FirstOrDefaultAsync(gep => gep.EmcustomerInvoiceId == eMCustomerInvoiceId);

            if (emCustomerInvoice == null)
            {
                return null;
            }

            // Conversion receives the open context and must run inside the using scope.
            var emCustomerInvoiceObj = ConvertToEMCustomerInvoiceObj(context, emCustomerInvoice);

            return emCustomerInvoiceObj;
        }

        public async Task<EMCustomerInvoice> QueryAsync(Guid rowGuid)
        {
            using eManageContext context = new eManageContext();

            // Same pattern as the id overload, keyed on RowGuid instead.
            var emCustomerInvoice = await context.EMCustomerInvoices.AsNoTracking()
                                                 .FirstOrDefaultAsync(gep => gep.RowGuid == rowGuid);

            if (emCustomerInvoice == null)
            {
                return null;
            }

            var emCustomerInvoiceObj = ConvertToEMCustomerInvoiceObj(context, emCustomerInvoice);

            return emCustomerInvoiceObj;
        }

        public async Task<List<EMCustomerInvoice>> GetInvoicesForCorporateCompanies(HashSet<int> companyIds, int? corporateDivisionId = null, bool billTo = false)
        {
            using eManageContext context = new eManageContext();

            // A null InactiveFlag counts as active, as does "N"; any other flag value excludes the
            // invoice.
            var query = context.EMCustomerInvoices.AsNoTracking().Where(inv => (inv.InactiveFlag == null || inv.InactiveFlag == "N"));

            if (corporateDivisionId != null)
            {
                List<int> companyIdsToChck = new List<int>();

                // With billTo, the division's own companies plus the bill-to corporations of its
                // properties and leases are collected; otherwise property owners, component
                // corporations and lease tenants are collected.
                if (billTo)
                {
                    companyIdsToChck = await context.Companies.AsNoTracking().Where(com => com.CorporateDivisionId == corporateDivisionId).Select(com => com.CompanyId).ToListAsync();
                    companyIdsToChck.AddRange(await context.Properties.AsNoTracking().Where(prop => prop.CorporateDivisionId == corporateDivisionId && prop.BillToCorporationId != null).Select(prop => (int)prop.BillToCorporationId).ToListAsync());
                    companyIdsToChck.AddRange(await context.UnitLeases.AsNoTracking().Where(ul => ul.Lease.CorporateDivisionId == corporateDivisionId && ul.BillToCorporationId != null).Select(ul => (int)ul.BillToCorporationId).ToListAsync());
                }
                else
                {
                    //properties owned by companies are BillToCorporations
                    companyIdsToChck.AddRange(await context.Properties.AsNoTracking().Where(prop => prop.CorporateDivisionId == corporateDivisionId && prop.CompanyId != null).Select(prop => (int)prop.CompanyId).ToListAsync());
                    companyIdsToChck.AddRange(await context.PropertyComponents.AsNoTracking().Where(comp => comp.CorporateDivisionId == corporateDivisionId).Select(comp => (int)comp.CorporationId).ToListAsync());
                    companyIdsToChck.AddRange(await context.UnitLeases.AsNoTracking().Where(ul => ul.Lease.CorporateDivisionId == corporateDivisionId).Select(ul => ul.TenantId).ToListAsync());
                }

                // Adds into the caller's HashSet, so the caller sees the widened set afterwards
                // and ids repeated across the queries collapse, e.g. {5} plus [5, 9, 9] becomes
                // {5, 9}.
                foreach (var companyId in companyIdsToChck)
                {
                    companyIds.Add(companyId);
                }
            }

            // Without a division the set is used exactly as passed in; invoices with no
            // CorporationId never match.
            query = query.Where(tr => tr.CorporationId != null && companyIds.Contains((int)tr.CorporationId));

            var emCustomerInvoices = await query.ToListAsync();

            if (emCustomerInvoices == null)
            {
                return null;
            }

            // Every invoice is converted while the context is still open.
            var emCustomerInvoiceObjs = emCustomerInvoices.Select(inv => ConvertToEMCustomerInvoiceObj(context, inv)).ToList();

            return emCustomerInvoiceObjs;
        }
    }
}
