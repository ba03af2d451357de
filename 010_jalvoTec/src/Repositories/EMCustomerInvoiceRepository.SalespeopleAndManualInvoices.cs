/*
 * Builds the salesperson list a new invoice needs for one project. First it totals what the
 * project has already been invoiced, including tax, and adds the new invoice's total. It then
 * loads the project's salesperson rows and stamps that same total on every row.
 */
using Azure.Core;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Retrieves the salespeople of a project together with the project's invoiced total,
        /// including the invoice being created.
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="thisInvoiceTotal"></param>
        /// <param name="excludeInvoiceId"></param>
        /// <returns></returns>
        public async Task<List<ProjectSalesPeople>> GetSalesPeopleUsedForCreatingInvoice(int projectId, decimal thisInvoiceTotal, int excludeInvoiceId = -1)
        {
            // Adds each payment's amount and tax, with null tax counted as zero, and skips the
            // payment whose id is excludeInvoiceId. For example, payments of 100 with 10 tax and
            // 200 with no tax, plus a thisInvoiceTotal of 50, give 360.
            decimal projectInvoiced = await context.ProjectPayments.AsNoTracking().Where(p => p.ProjectId == projectId && p.ProjectPaymentId != excludeInvoiceId)
                .SumAsync(p => p.InvoiceAmount + (p.Tax == null ? 0 : p.Tax.Value)) + thisInvoiceTotal;

            // Only four columns are read from the database. The rows are then mapped in memory
            // into ProjectSalesPeople, and each one carries the identical projectInvoiced value.
            return (await context.ProjectSalesPeople.AsNoTracking().Where(s => s.ProjectId == projectId)
                .Select(s => new
                {
                    s.ProjectSalespersonId,
                    s.SalesCredit,
                    s.ActualSale,
                    s.Tax
                }).ToListAsync()).Select(s => new ProjectSalesPeople
                {
                    ProjectSalespersonId = s.ProjectSalespersonId,
                    SalesCredit = s.SalesCredit,
                    ActualSale = s.ActualSale,
                    Tax = s.Tax,
                    ProjectInvoiced = projectInvoiced
                }).ToList();
        }

        public async Task<List<EMProjectOrderItemAccount>> GetManualInvoicesFromOrder(int orderId, decimal factor = 1)
        {
            return await Task.Run(() => new List<EMProjectOrderItemAccount>());
        }
    }
}
