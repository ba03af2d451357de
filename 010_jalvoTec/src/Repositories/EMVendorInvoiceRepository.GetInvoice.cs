/*
 * Loads one vendor invoice by its id as a read-only business object, together with its line items
 * and GL account postings, in a single query. Database rows are projected straight into the EM
 * types rather than loaded as entities. Nullable columns get zero defaults, and integer flags
 * become booleans.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {

        /// <summary>
        /// Returns null when no row has this id, because FirstOrDefaultAsync finds nothing. ID is
        /// taken from the parameter, which matches the row since the filter is on that id.
        /// </summary>
        public async Task<EMVendorInvoice> Get(int invoiceId)
        {
            // The results are not change-tracked, so edits to the returned object are not saved
            // through this context. Flags compared with 1 are false for any other value, including
            // 0. Freight, CostEach and RemitTo become 0 when null. RemitTo carries only the
            // company id, not the other company fields. Option values are appended directly after
            // the part number or description with no separator. For part "AB12" with options 3 and
            // 7, ExtendedPartNumber is "AB123, 7".
            return await _context.Poinvoices.AsNoTracking()
                                .Where(c => c.PoinvoiceId == invoiceId)
                                .Select(c => new EMVendorInvoice()
                                {
                                    ID = invoiceId,
                                    InvoiceNumber = c.InvoiceNumber.Trim(),
                                    InvoiceDate = c.InvDate,
                                    DueDate = c.DueDate,
                                    PaidOn = c.PaidOn,
                                    Amount = c.Amount,
                                    Tax = c.Tax,
                                    GSTTax = c.Gsttax,
                                    PSTTax = c.Psttax,
                                    QBInvoice = c.Qbinvoice == 1,
                                    SendToAccounting = c.Qbinvoice == 1,
                                    SentToAccounting = c.SendToAccounting == 1,
                                    RemitToAttention = c.RemitToAttention,
                                    CanadianTaxTemplateID = c.PoinvoiceGstpsttemplateId,
                                    Memo = c.Memo,
                                    IsDeposit = c.IsDeposit == 1,
                                    IsCredit = c.IsCredit,
                                    FreightAmount = c.Freight??0,
                                    FreightMethod = c.InventoryMethod,
                                    RemitTo=new EMCompany() {ID=c.RemitTo??0},
                                    InvoiceItems = c.InvoiceItems.Select(i => new EMVendorInvoiceItem()
                                    {
                                        ID = i.PoinvoiceItemId,
                                        Price = i.CostEach??0,
                                        Quantity = i.InvoiceQty,
                                        AccountID=i.AccountId,
                                        AcknowledgementID=i.ProjectPoacknowledgementId,
                                        POItem=new EMVendorPurchaseOrderItem()
                                        {
                                            PartNumber= i.POItem.PartNumber.Trim(),
                                            Description= i.POItem.Description,
                                            ExtendedPartNumber= i.POItem.PartNumber + string.Join(", ",i.POItem.SifOptions.Select(opt=>string.Format("{0}",opt.OptionNumber))),
                                            ExtendedDescription=i.POItem.Description + string.Join(", ",i.POItem.SifOptions.Select(opt=>string.Format("{0}",opt.OptionDescription)))
                                        }

                                    }).ToList(),
                                    AccountPostings= c.GLAccounts.Select(g=>new EMVendorInvoiceAccountPosting() { ID=g.ProjectVendorInvoiceItemAccountId,
                                        Amount=g.Amount, AccountId=g.AccountId, ClassId=g.ClassId}).ToList()
                                }).FirstOrDefaultAsync();
        }
    }
}
