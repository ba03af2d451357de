/*
 * Updates a stored vendor invoice, then recomputes the actual totals on its purchase order. The
 * invoice is loaded with its GL accounts and items, its header fields are overwritten, new items
 * are appended, GL accounts are replaced and the changes are saved. When the invoice names a
 * purchase order, every invoice on that order is summed and the totals are written through a
 * key-only stub entity in a second save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository
    {
        /// <summary>
        /// Returns the saved invoice converted by EMVendorInvoice.ConvertBaseProperties, or throws
        /// when no invoice has the given ID.
        /// </summary>
        private async Task<EMVendorInvoice> UpdateVendorInvoiceAsync(
            Poinvoices invoice,
            bool preserveSendToAccounting,
            List<PoinvoiceItems> newInvoiceItems,
            List<ProjectVendorInvoiceItemAccount> glAccounts,
            bool cadTax)
        {
            Poinvoices model = await this._context.Poinvoices
                .Include(p => p.GLAccounts)
                .Include(p => p.InvoiceItems)
                .FirstOrDefaultAsync(p => p.PoinvoiceId == invoice.PoinvoiceId);

            if (model != null)
            {
                model.InvoiceNumber = invoice.InvoiceNumber;
                model.InvDate = invoice.InvDate;
                model.Amount = invoice.Amount;
                model.DueDate = invoice.DueDate;
                model.RemitTo = invoice.RemitTo;
                model.RemitToAttention = invoice.RemitToAttention;
                model.Qbinvoice = invoice.Qbinvoice;
                model.ProjectId = invoice.ProjectId;
                // When preserveSendToAccounting is true, the stored SendToAccounting value is
                // kept.
                if (!preserveSendToAccounting)
                {
                    model.SendToAccounting = invoice.SendToAccounting;
                }
                model.Gsttax = invoice.Gsttax;
                model.Psttax = invoice.Psttax;
                model.Tax = invoice.Tax;
                model.PaidOn = invoice.PaidOn;
                model.Memo = invoice.Memo;
                model.Freight = invoice.Freight;
                model.InventoryMethod = invoice.InventoryMethod;

                model.IsCredit = invoice.IsCredit;

                // Items are only appended; existing items stay unchanged.
                model.InvoiceItems.AddRange(newInvoiceItems);
                
                // GL accounts are replaced as a set: the stored rows are deleted and the passed
                // list is added.
                this._context.ProjectVendorInvoiceItemAccount.RemoveRange(model.GLAccounts);
                model.GLAccounts.AddRange(glAccounts);

                this._context.Update(model);

                // A null setting counts as 0 and becomes false; with no settings row,
                // FirstOrDefaultAsync yields false.
                bool useActualCost = await this._context.GlobalSettings
                    .AsNoTracking()
                    .Select(g => Convert.ToBoolean(g.UseActualCost ?? (short) 0))
                    .FirstOrDefaultAsync();

                // The invoice is committed first so that the purchase order sums below include its
                // new amounts.
                await this._context.SaveChangesAsync();

                if (invoice.Poid > 0)
                {
                    // Grouping on a constant gives all sums in one query. For example, invoices of
                    // 100 and 50 with tax 5 and 2.5 give Amount 150 and Tax 7.5.
                    var poTotal = await this._context.Poinvoices
                        .AsNoTracking()
                        .Where(p => p.Poid == invoice.Poid)
                        .GroupBy(_ => 1)
                        .Select(g => new
                        {
                            Amount = g.Sum(x => (decimal?)x.Amount) ?? 0,
                            Tax = g.Sum(x => (decimal?)x.Tax) ?? 0,

                            Gst = g.Sum(x => x.Gsttax) ?? 0,
                            Pst = g.Sum(x => x.Psttax) ?? 0
                        })
                        .SingleOrDefaultAsync();

                    // Attaching a stub with only the key lets just the properties marked modified
                    // be written, without loading the order.
                    ProjectPurchaseOrders purchaseOrder = new ProjectPurchaseOrders
                    {
                        Poid = invoice.Poid
                    };
                    this._context.Attach(purchaseOrder);
                    var poEntry = this._context.Entry(purchaseOrder);
                    poEntry.Property(x => x.ActualTotal).CurrentValue = poTotal.Amount;
                    poEntry.Property(x => x.ActualTotal).IsModified = true;
                    // With cadTax, PST and GST are added, so GST 5 and PST 7 give 12; otherwise
                    // the summed Tax is used.
                    poEntry.Property(x => x.ActualTax).CurrentValue = cadTax ? (poTotal.Pst + poTotal.Gst) : poTotal.Tax;
                    poEntry.Property(x => x.ActualTax).IsModified = true;

                    if (useActualCost)
                    {
                        // This always uses the Tax sum, so 150 plus 7.5 gives 157.5.
                        poEntry.Property(x => x.CommissionableCost).CurrentValue = poTotal.Amount + poTotal.Tax;
                        poEntry.Property(x => x.CommissionableCost).IsModified = true;
                    }

                    // By this point the invoice is already saved, so a failure here leaves the
                    // order totals stale.
                    try
                    {
                        await this._context.SaveChangesAsync();
                    }
                    catch
                    {
                        throw new Exception("EMVendorInvoiceRepository - CreateVendorInvoiceWithItemsAsync: There was an error when updating PO Actual and Commissionable Totals. Please rectify these manually.");
                    }
                }

                return EMVendorInvoice.ConvertBaseProperties(model);
            }

            throw new Exception($"EMVendorInvoiceRepository - UpdateVendorInvoiceAsync: Could not find an invoice with ID {invoice.PoinvoiceId} to update");
        }
    }
}
