/*
 * Reads the vendor bills that were still unpaid at a given moment and maps each one into an
 * EMVendorInvoice. The mapping carries its creator, purchase order, vendor and optional remit-to
 * company, all built inside a single database query.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace jalvoTec.Repositories
{
    using jalvoTec.BusinessObjects;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// A bill counts as open when it was invoiced on or before asOfDate and was either never
        /// paid or paid strictly after it. Its purchase order must not be deleted or revised, and
        /// its project must be absent or not cancelled. For example, with asOfDate March 31, a bill
        /// dated March 10 and paid April 5 is returned, but one paid March 31 is not.
        /// </summary>
        public async Task<List<EMVendorInvoice>> GetVendorBillsOpenOnSpecificDateAsync(DateTime asOfDate)
        {
            // RemitTo is built only when the remit-to id is present and above zero; otherwise it
            // is null. A null corporate division becomes 0.
            return await _context.Poinvoices.AsNoTracking() // Using AsNoTracking as we don't need change tracking for a read-only operation
                .Where(p => p.InvDate <= asOfDate &&
                            (p.PaidOn == null || p.PaidOn > asOfDate) &&
                            p.ProjectPurchaseOrder.Deleted == 0 &&
                            p.ProjectPurchaseOrder.RevisedPonumber == null &&
                            (p.Project == null || p.Project.Cancelled == 0))
                .Select(p => new EMVendorInvoice
                {
                    ID = p.PoinvoiceId,
                    InvoiceNumber = p.InvoiceNumber,
                    InvoiceDate = p.InvDate,
                    DueDate = p.DueDate,
                    Amount = p.Amount,
                    Tax = p.Tax,
                    PaidOn = p.PaidOn,
                    RemitToAttention = p.RemitToAttention,
                    Memo = p.Memo,
                    CreateDate = p.CreateDate,
                    CreatedBy = new EMUser
                    {
                        ID = p.UserId,
                        FullName = p.CreatedBy.FullName
                    },
                    ProjectID = p.ProjectId,
                    PurchaseOrder = new EMVendorPurchaseOrder
                    {
                        ID = p.Poid,
                        Number = p.ProjectPurchaseOrder.AssignedPo,
                        ServiceTicketID = p.ProjectPurchaseOrder.ServiceTicketId,
                        Vendor = new EMCompany
                        {
                            ID = p.ProjectPurchaseOrder.Vendor.CompanyId,
                            Name = p.ProjectPurchaseOrder.Vendor.CompanyName,
                            Location = p.ProjectPurchaseOrder.Vendor.LocationName
                        }
                    },
                    RemitTo = p.RemitTo != null && p.RemitTo > 0 ? new EMCompany
                    {
                        ID = (int)p.RemitToVendor.CompanyId,
                        Name = (string)p.RemitToVendor.CompanyName,
                        Location = (string)p.RemitToVendor.LocationName
                    } : null,
                    CorporateDivisionID = p.CorpDivId ?? 0
                })
                .ToListAsync();
        }

        /// <summary>
        /// Returns the same invoice instance it receives, without touching the context.
        /// </summary>
        public EMVendorInvoice UpdateJournalEntries(EMVendorInvoice currentInvoice)
        {
            return currentInvoice;
        }
    }
}
