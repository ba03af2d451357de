/*
 * Reads vendor invoices and purchase-order acknowledgements from the EF Core context as untracked
 * projections, and answers whether a purchase order has what its vendor's acknowledgement setting
 * requires. Each read builds its business object inside a LINQ Select, so only the mapped columns
 * are fetched. The two acknowledgement reads share one projection and the same in-memory rounding,
 * and differ only in their filter. No method writes to the context, and none depends on another
 * being called first.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Graph;
using Microsoft.Graph.Models;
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
        /// Resolves to null when no invoice row has this ID, because the query ends in
        /// FirstOrDefaultAsync.
        /// </summary>
        public async Task<EMVendorInvoice> GetEMVendorInvoice(int EMVendorInvoiceID)
        {
            // IDs of zero or below are checked here, before any query is built.
            Guard.Against<ArgumentOutOfRangeException>(EMVendorInvoiceID <= 0, nameof(EMVendorInvoiceID));
            
            // The null checks on Vendor and Poproject leave those properties null when the invoice
            // has no linked row, instead of an object with empty fields.
            return await
                _context.ProjectPoinvoices
                .AsNoTracking()
                .Where(inv => inv.PoinvoiceId == EMVendorInvoiceID)
                .Select(inv => new EMVendorInvoice
                {
                    ID = inv.PoinvoiceId,

                    POID = inv.Poid,
                    PONumber = inv.Ponumber,
                    PROJID = inv.Projid,

                    Vendor = inv.Vendor == null ? null : new EMVendor
                    {
                        ID = inv.Vendor.Code,
                        Name = inv.Vendor.Name,
                        FullAddressNoCommas = inv.Vendor.FullAddressNoCommas,
                        FullAddressCommaPastZip = inv.Vendor.FullAddressCommaPastZip,
                        BillingContactPhone = inv.Vendor.BillingContactPhone,
                        FaxPhone = inv.Vendor.FaxPhone,
                        BillingContactEmailAddress = inv.Vendor.BillingContactEmailAddress,
                    },

                    Poproject = inv.Poproject == null ? null : new EMVendorProject
                    {
                        ID = inv.Poproject.Projid,
                        Name = inv.Poproject.Name,
                        ShortName = inv.Poproject.ShortName,
                        ProjectManager = inv.Poproject.ProjectManager,
                        ProjectManagerEmailAddress = inv.Poproject.ProjectManagerEmailAddress,
                        ProjectManagerPhone = inv.Poproject.ProjectManagerPhone,
                    },

                    VendorPONumber = inv.VendorPonumber,
                    VendorInvoiceNumber = inv.InvoiceNumber,
                    InvoiceDate = inv.InvoiceDate,
                    Cost = inv.Cost,
                    InvoiceEntryDate = inv.InvoiceEntryDate,
                }).FirstOrDefaultAsync();
        }

    /// <summary>
    /// Returns the acknowledgements of one purchase order, ordered by acknowledgement number, or an
    /// empty list when there are none.
    /// </summary>
    public async Task<List<EMVendorAcknowledgement>> GetEMVendorAcknowledgements(int poId)
        {
            // AcknowledgedCost sums the extended prices of the acknowledgement's items.
            // BalanceToInvoice subtracts the total cost of every invoice item linked to those
            // items. The ?? 0 turns an empty or all-null sum into zero. For example, items of
            // 100.00 and 50.005 with 60.00 invoiced give 150.005 and 90.005.
            var acks = await
                _context.ProjectPurchaseOrderAcknowledgements
                .AsNoTracking()
                .Where(ack => ack.Poid == poId)
                .OrderBy(ack => ack.AcknowledgementNumber)
                .Select(ack => new EMVendorAcknowledgement
                {
                    ID = ack.ProjectPoacknowledgementId,

                    POID = ack.Poid,

                    Number = ack.AcknowledgementNumber.Trim(),

                    AcknowledgedShipDate = ack.AckShipDate,

                    AcknowledgedCost =
                        ack.AcknowledgementItems.Sum(ai => ai.AcknowledgedExtPrice) ?? 0,

                    BalanceToInvoice =
                        (ack.AcknowledgementItems.Sum(ai => ai.AcknowledgedExtPrice) ?? 0) -
                        (
                            ack.AcknowledgementItems
                               .SelectMany(ai => ai.InvoiceItems)
                               .Sum(i => i.TotalCost) ?? 0
                        ),
                })
                .ToListAsync();

            // Rounding runs in memory after the query, so the SQL only has to sum raw values.
            foreach (var ack in acks)
            {
                // Rounds to two decimals with midpoints away from zero, so 150.005 becomes 150.01
                // and -2.345 becomes -2.35.
                ack.AcknowledgedCost = Math.Round(ack.AcknowledgedCost, 2, MidpointRounding.AwayFromZero);
                // The balance is rounded from the unrounded difference, not from the rounded cost.
                // So 150.005 - 60.00 gives 90.01.
                ack.BalanceToInvoice = Math.Round(ack.BalanceToInvoice, 2, MidpointRounding.AwayFromZero);
            }

            return acks;
        }



        /// <summary>
        /// Matches the stored acknowledgement number against ackNum as given, while the returned
        /// Number is trimmed. Purchase orders that share a number all appear in the list.
        /// </summary>
        public async Task<List<EMVendorAcknowledgement>> GetEMVendorAcknowledgements(string ackNum)
        {
            var acks = await
                    _context.ProjectPurchaseOrderAcknowledgements
                    .AsNoTracking()
                    .Where(ack => ack.AcknowledgementNumber == ackNum)
                    .OrderBy(ack => ack.AcknowledgementNumber)
                    .Select(ack => new EMVendorAcknowledgement
                    {
                        ID = ack.ProjectPoacknowledgementId,

                        POID = ack.Poid,

                        Number = ack.AcknowledgementNumber.Trim(),

                        AcknowledgedShipDate = ack.AckShipDate,

                        AcknowledgedCost =
                            ack.AcknowledgementItems.Sum(ai => ai.AcknowledgedExtPrice) ?? 0,

                        BalanceToInvoice =
                            (ack.AcknowledgementItems.Sum(ai => ai.AcknowledgedExtPrice) ?? 0) -
                            (
                                ack.AcknowledgementItems
                                   .SelectMany(ai => ai.InvoiceItems)
                                   .Sum(i => i.TotalCost) ?? 0
                            ),
                    })
                    .ToListAsync();

            foreach (var ack in acks)
            {
                ack.AcknowledgedCost = Math.Round(ack.AcknowledgedCost, 2, MidpointRounding.AwayFromZero);
                ack.BalanceToInvoice = Math.Round(ack.BalanceToInvoice, 2, MidpointRounding.AwayFromZero);
            }

            return acks;
        }


        /// <summary>
        /// Returns false when the purchase order is missing, or when its vendor is flagged to send
        /// acknowledgements but none has arrived. It returns true otherwise.
        /// </summary>
        public async Task<bool> POSendsAcknowlegement(int POID)
        {
            // A null SendsAcknowledgement flag is read as 0, which means the vendor does not send
            // acknowledgements.
            var result = await
                _context.ProjectPurchaseOrders
                .Where(p => p.Poid == POID)
                .Select(p => new
                {
                    SendsAcks =
                        p.Vendor.SendsAcknowledgement ?? (short)0,
                    AckCount =
                        p.VendorAcknowledgments.Count()
                })
                .FirstOrDefaultAsync();

            // No purchase order has this ID.
            if (result == null)
            {
                return false;
            }

            // Only a flag of exactly 1 combined with zero acknowledgements blocks the order. A
            // flag of 1 with two acknowledgements, or a flag of 0 with none, returns true.
            if (result.SendsAcks == 1 && result.AckCount == 0)
            {
                return false;
            }

            return true;
        }
    }
}
