/*
 * Reads a marketplace customer by its UpdateId through the Entity Framework context and turns it
 * into an EMLUCustomer of licence limits, reading null licence counts as 0. The synchronous method
 * loads every match and requires exactly one. The async method projects inside the query and takes
 * the first match without checking for others. Both throw a plain Exception when no customer is
 * found.
 */
using jalvoTec.LiveUpdateBusinessObjects;
using jalvoTec.LiveUpdateModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.LiveUpdateRepositories
{
    public class EMLUCustomerRepository : IEMLUCustomerRepository
    {
        EMLiveUpdateContext context;
        /// <summary>
        /// The context is passed in and only kept here, so its lifetime is the caller's.
        /// </summary>
        public EMLUCustomerRepository(EMLiveUpdateContext _context)
        {
            context = _context;
        }        

        public EMLUCustomer GetMyCustomerInfo(string identifier)
        {
            List<MarketplaceCustomers> custs = context.MarketplaceCustomers.Where(c => c.UpdateId == identifier).ToList();
            // Both zero matches and two or more matches, such as two rows sharing one UpdateId,
            // throw the same exception.
            if(custs.Count != 1)
            {
                throw new Exception("EMLUCustomerRepository Get MyCustomerInfo - There are zero or multiple customers with the ID of " + identifier);
            }
            MarketplaceCustomers cust = custs.First();

            EMLUCustomer customer = new EMLUCustomer()
            {
                ID = cust.MirevikCustomerId,
                CloudCustomer = cust.CloudCustomer,
                MaxUserCount = cust.Licenses ?? 0,
                MaxInstallerCount = cust.InstallerLicenses ?? 0,
                MaxPartnerCount = cust.PartnerLicenses ?? 0,
                MaxKioskCount = cust.KioskLicenses
            };

            return customer;
        }        

        public async Task<EMLUCustomer> GetLicencingInfoForCustomerAsync(string identifier)
        {
            // The projection runs in the database, so only the mapped columns are fetched. With
            // several matches and no ordering, which row comes first is not fixed.
            EMLUCustomer customer = await context.MarketplaceCustomers
                .Where(c => c.UpdateId == identifier)
                .Select(c => new EMLUCustomer()
                {
                    ID = c.MirevikCustomerId,
                    CloudCustomer = c.CloudCustomer,
                    MaxUserCount = c.Licenses ?? 0,
                    MaxInstallerCount = c.InstallerLicenses ?? 0,
                    MaxPartnerCount = c.PartnerLicenses ?? 0,
                    MaxKioskCount = c.KioskLicenses
                }).FirstOrDefaultAsync();

            if(customer == null) {
                throw new Exception("EMLUCustomerRepository - GetLicencingInfoForCustomerAsync: No Customer with ID " + identifier + " could be found.");
            }

            return customer;
        }
    }
}
