/*
 * Reads a corporate division's vendor invoices where Qbinvoice is 1 and SendToAccounting is 0, and
 * shapes each into an EMVendorInvoice with its purchase order, project, companies, creator and
 * account postings. It does this in one EF Core query. The query's results are loaded first
 * because a second query needs them: it takes the remit-to and end-user company IDs from the first
 * and fetches this division's QbcorporateDivisionListId rows for them. Those rows are split into
 * customer and vendor lookups, and the four list-ID fields on each invoice are filled in place,
 * with empty strings when there is no match.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// The returned list holds one entry per matching invoice row and is empty when the
        /// division has none; every invoice's four list-ID fields end up non-null.
        /// </summary>
        public async Task<List<EMVendorInvoice>> GetEMObjectListAsync(int corpDivId)
        {
            // GroupJoin, SelectMany and DefaultIfEmpty together form a left outer join, so an
            // invoice without a matching purchase order still appears with po null, and every
            // po-based member falls back. The navigations read inside the projection
            // (RemitToVendor, Project, Order.Company, ServiceTicket.Company, GLAccounts) are
            // translated by EF Core into SQL joins. RecordType checks are ordered: a set ProjectId
            // gives "Project" even when Other is 1. With ProjectId null, Other 0 and a purchase
            // order holding both ServiceTicketId 5 and InvWarehouseId 3, it yields
            // "ServiceTicket". RemitTo prefers the invoice's RemitToVendor when RemitTo > 0, then
            // the PO vendor. EndUser prefers the project company, then the service ticket company,
            // then the PO company. Without a purchase order, PurchaseOrder is an ID 0 "Not
            // Assigned to PO" placeholder rather than null.
            var accVendInv = await _context.Poinvoices
                .AsNoTracking()
                .Where(inv => inv.Qbinvoice == 1
                           && inv.SendToAccounting == 0
                           && inv.CorpDivId == corpDivId)
                .GroupJoin(_context.ProjectPurchaseOrders.AsNoTracking(),
                    inv => inv.Poid,
                    po0 => po0.Poid,
                    (inv, poJoin) => new
                    {
                        inv,
                        poJoin
                    })
                .SelectMany(
                    h => h.poJoin.DefaultIfEmpty(),
                    (h, po) => new EMVendorInvoice
                    {
                        ID = h.inv.PoinvoiceId,
                        CorporateDivisionID = corpDivId,
                        POID = h.inv.Poid,
                        ProjectID = h.inv.ProjectId,
                        ServiceTicketID = po != null ? po.ServiceTicketId : null,
                        InventoryWarehouseID = po != null ? po.InvWarehouseId : null,
                        InvoiceNumber = h.inv.InvoiceNumber.Trim(),
                        InvoiceDate = h.inv.InvDate,
                        DueDate = h.inv.DueDate,
                        Amount = h.inv.Amount,
                        Tax = h.inv.Tax,
                        PaidOn = h.inv.PaidOn,
                        CreateDate = h.inv.CreateDate,
                        Memo = h.inv.Memo,
                        RemitToAttention = h.inv.RemitToAttention,
                        OrderID = po != null ? po.ProjectOrderId : null,
                        VendorID = po != null ? (int?)po.VendorId : null,
                        IsCredit = h.inv.IsCredit,
                        RecordType = h.inv.ProjectId != null ? "Project" :
                            h.inv.Other == 1 ? "Other" :
                            po != null && po.ServiceTicketId != null ? "ServiceTicket" :
                            po != null && po.InvWarehouseId != null ? "Inventory" : null,
                        RemitTo = h.inv.RemitTo > 0 ? new EMCompany
                        {
                            ID = h.inv.RemitToVendor.CompanyId,
                            Name = h.inv.RemitToVendor.CompanyName,
                            QBCurrency = h.inv.RemitToVendor.Qbcurrency,
                            DontUpdateNameInQB = h.inv.RemitToVendor.DontUpdateNameInQb == 1
                        } : (po != null ? new EMCompany
                        {
                            ID = po.Vendor.CompanyId,
                            Name = po.Vendor.CompanyName,
                            QBCurrency = po.Vendor.Qbcurrency,
                            DontUpdateNameInQB = po.Vendor.DontUpdateNameInQb == 1
                        } : null),
                        PurchaseOrder = (h.inv.Poid > 0 && po != null)
                            ? new EMVendorPurchaseOrder
                            {
                                ID = po.Poid,
                                Number = po.AssignedPo.Trim(),
                                Order = po.ProjectOrderId != null ? new EMOrder
                                {
                                    ID = (int)po.ProjectOrderId,
                                    BillTo = new EMCompany
                                    {
                                        ID = po.Order.Company.CompanyId,
                                        Name = po.Order.Company.CompanyName,
                                        Location = po.Order.Company.LocationName,
                                        DontUpdateNameInQB = po.Order.Company.DontUpdateNameInQb == 1
                                    }
                                } : null
                            } : new EMVendorPurchaseOrder { ID = 0, Number = "Not Assigned to PO" },
                        Project = h.inv.ProjectId > 0 ? new EMProject
                        {
                            ID = h.inv.Project.ProjectId,
                            ProjectName = h.inv.Project.ProjectName.Trim(),
                            JobNumber = h.inv.Project.JobNumber.Trim(),
                            QBListID = h.inv.Project.QblistId,
                            QBListIDQBO = h.inv.Project.QblistIdQBO
                        } : null,
                        CreatedBy = new EMUser
                        {
                            ID = h.inv.UserId,
                            FullName = h.inv.CreatedBy.FullName.Trim()
                        },
                        EndUser = (h.inv.ProjectId != null && h.inv.ProjectId > 0) ? new EMCompany
                        {
                            ID = h.inv.Project.Company.CompanyId,
                            Name = h.inv.Project.Company.CompanyName,
                            Location = h.inv.Project.Company.LocationName,
                            DontUpdateNameInQB = h.inv.Project.Company.DontUpdateNameInQb == 1
                        } : (po != null && po.ServiceTicketId > 0 ? new EMCompany
                        {
                            ID = po.ServiceTicket.Company.CompanyId,
                            Name = po.ServiceTicket.Company.CompanyName,
                            Location = po.ServiceTicket.Company.LocationName,
                            DontUpdateNameInQB = po.ServiceTicket.Company.DontUpdateNameInQb == 1
                        } : (h.inv.Poid > 0 && po != null ? new EMCompany
                        {
                            ID = po.Company.CompanyId,
                            Name = po.Company.CompanyName,
                            Location = po.Company.LocationName,
                            DontUpdateNameInQB = po.Company.DontUpdateNameInQb == 1
                        } : null)),
                        AccountPostings = h.inv.GLAccounts.Select(g => new EMVendorInvoiceAccountPosting
                        {
                            ID = g.ProjectVendorInvoiceItemAccountId,
                            Amount = g.Amount,
                            AccountId = g.AccountId,
                            ClassId = g.ClassId,
                            Account = new EMAccount
                            {
                                ID = g.Account.AccountId,
                                Name = g.Account.Name,
                                AccountNumber = g.Account.AccountNumber,
                                Type = g.Account.AccountType,
                                ExternalAccountID = g.Account.ExternalAccountNumber,
                                ExternalAccountIDQBO = g.Account.ExternalAccountNumberQBO,
                                ItemListID = g.Account.ItemListId,
                                ItemListIDQBO = g.Account.ItemListIDQBO
                            },
                            Class = new EMAccountingClasses
                            {
                                ID = g.Class.ClassId,
                                ClassListId = g.Class.ClassListId,
                                ClassListIDQBO = g.Class.ClassListIDQBO,
                                ClassFullName = g.Class.ClassFullName
                            }
                        }).ToList()
                    })
                .ToListAsync();

            // This is the same list object, not a copy, so the changes in the loop below show up
            // in what is returned.
            List<EMVendorInvoice> accVendInvs = accVendInv;
            // Only IDs above zero are kept, so placeholder or unset companies never reach the
            // lookup query.
            var remitToCompanyIds = accVendInvs
                .Where(b => b.RemitTo != null)
                .Select(b => b.RemitTo.ID)
                .Where(id => id > 0)
                .Distinct()
                .ToList();

            // Like the remit-to IDs, but taken from the end-user company chosen by the precedence
            // in the projection.
            var endUserCompanyIds = accVendInvs
                .Where(b => b.EndUser != null)
                .Select(b => b.EndUser.ID)
                .Where(id => id > 0)
                .Distinct()
                .ToList();

            // A company can be both a remit-to vendor and an end user, so the union is
            // de-duplicated and each ID goes into the query once.
            var allCompanyIds = remitToCompanyIds.Concat(endUserCompanyIds).Distinct().ToList();

            // One round trip covers every company, limited to this division; Contains becomes an
            // IN list, so an empty ID list simply returns no rows.
            var qblistIds = await _context.QbcorporateDivisionListId
                .AsNoTracking()
                .Where(x => x.CorporateDivisionId == corpDivId && allCompanyIds.Contains(x.CompanyId))
                .Select(x => new
                {
                    x.CompanyId,
                    x.IsVendor,
                    x.QblistId,
                    x.QblistIdqbo
                })
                .ToListAsync();

            // Customer entries are the rows with IsVendor 0. The GroupBy stops ToDictionary from
            // throwing when a company has several rows, and the query sets no order, so which
            // duplicate is kept is not fixed.
            var customerQBListMap = qblistIds
                .Where(x => x.IsVendor == 0)
                .GroupBy(x => x.CompanyId)
                .ToDictionary(g => g.Key, g => g.FirstOrDefault());

            // Vendor entries are the rows with IsVendor 1; rows with any other IsVendor value are
            // in neither map.
            var vendorQBListMap = qblistIds
                .Where(x => x.IsVendor == 1)
                .GroupBy(x => x.CompanyId)
                .ToDictionary(g => g.Key, g => g.FirstOrDefault());

            // Each projected invoice is changed in place; none is added or removed.
            foreach (var poinv in accVendInvs)
            {
                // When EndUser is null, the lifted comparison null > 0 is false, so the else
                // branch runs without dereferencing it.
                if (poinv.EndUser?.ID > 0 && customerQBListMap.TryGetValue(poinv.EndUser.ID, out var customerQBList))
                {
                    // A matched row whose list ID is null still gives an empty string, keeping
                    // these fields non-null.
                    poinv.CustomerQBListID = customerQBList.QblistId ?? string.Empty;
                    poinv.CustomerQBListIDQBO = customerQBList.QblistIdqbo ?? string.Empty;
                }
                else
                {
                    // No end user, or no customer row for it in this division, leaves both
                    // customer list IDs empty.
                    poinv.CustomerQBListID = string.Empty;
                    poinv.CustomerQBListIDQBO = string.Empty;
                }

                // Vendor IDs are looked up by the remit-to company, which may be the invoice's own
                // remit-to vendor or the PO vendor.
                if (poinv.RemitTo?.ID > 0 && vendorQBListMap.TryGetValue(poinv.RemitTo.ID, out var vendorQBList))
                {
                    // As with the customer IDs, a null column value becomes an empty string.
                    poinv.VendorQBListID = vendorQBList.QblistId ?? string.Empty;
                    poinv.VendorQBListIDQBO = vendorQBList.QblistIdqbo ?? string.Empty;
                }
                else
                {
                    // Without a remit-to company or a vendor row for it, both vendor list IDs stay
                    // empty.
                    poinv.VendorQBListID = string.Empty;
                    poinv.VendorQBListIDQBO = string.Empty;
                }
            }

            // The list returned is the one the first query loaded, now with the list-ID fields
            // set.
            return accVendInvs;
        }
    }
}
