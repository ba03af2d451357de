/*
 * Loads the acknowledgements recorded against one purchase order and turns them into business
 * objects, each with its positive-quantity items and their purchase order line details. An
 * untracked query builds this projection. The results are then narrowed in memory to items not yet
 * fully invoiced. Acknowledgements left with no such items are discarded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository implementation for EMVendorInvoice object operations
    /// </summary>
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// Returns the acknowledgements for poId that still have quantity to invoice, or an empty
        /// list when none qualify.
        /// </summary>
        public async Task<List<EMVendorAcknowledgement>> GetUnInvoicedAckByPoIdAsync(int poId)
        {
            // AcknowledgedCost sums every item's extended price, including items the item filter
            // below leaves out. ExtendedPartNumber appends the option numbers, so part "A100" with
            // options 3 and 7 becomes "A100-3-7", and a part with no options ends in a bare "-".
            // InvoicedQty and InvoicedPrice total all invoice items already linked to the
            // acknowledgement item.
            var allAck = await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                .Where(ack => ack.Poid == poId)
                .Select(ack => new EMVendorAcknowledgement
                {
                    ID = ack.ProjectPoacknowledgementId,
                    Number = ack.AcknowledgementNumber.Trim(),
                    Note = ack.AckNote,
                    AcknowledgedShipDate = ack.AckShipDate,
                    CreateDate = ack.CreateDate,
                    AcknowledgedCost = ack.AcknowledgementItems.Sum(aip => aip.AcknowledgedExtPrice ?? 0),
                    ApplyToInvoice = false,
                    AcknowledgementItems = ack.AcknowledgementItems.Where(ai => ai.AcknowledgedQty > 0).Select(ai => new EMVendorAcknowledgementItem()
                    {
                        ID = ai.PoackItemId,
                        Quantity =ai.AcknowledgedQty ?? 0,
                        DealerPrice = ai.AcknowledgedPrice ?? 0,
                        InvoicedQty = ai.InvoiceItems.Sum(i => i.InvoiceQty),
                        InvoicedPrice = ai.InvoiceItems.Sum(i => i.TotalCost ?? 0),
                        ApplyToInvoice = false,
                        InvoiceThisAmount = 0,
                        InvoiceThisQuantity = 0,
                        ParentAcknowledgement = new EMVendorAcknowledgement() { ID = ack.ProjectPoacknowledgementId },
                        PurchaseOrderItem = new EMVendorPurchaseOrderItem
                        {
                            ID = ai.PurchaseOrderItem.ProjectPoitemId,
                            POID = ai.PurchaseOrderItem.Poid,
                            PartNumber = ai.PurchaseOrderItem.MfgpartNumber,
                            Description = ai.PurchaseOrderItem.Description,
                            ExtendedPartNumber = ai.PurchaseOrderItem.PartNumber + "-" + string.Join("-", ai.PurchaseOrderItem.SifOptions.Select(opt => string.Format("{0}", opt.OptionNumber))),
                            ExtendedDescription = ai.PurchaseOrderItem.Description + "-" + string.Join("-", (ai.PurchaseOrderItem.SifOptions.Select(opt => string.Format("{0}-{1}", opt.OptionDescription, opt.OptionGroup)))),
                            Unit = ai.PurchaseOrderItem.Unit,
                            ProductType = ai.PurchaseOrderItem.ProductType,
                            PartsCategory = ai.PurchaseOrderItem.PartsCategory,
                            LineNumber = ai.PurchaseOrderItem.LineNumber ?? 0,
                            Phase = ai.PurchaseOrderItem.Phase
                        }
                    }).ToList()
                }).ToListAsync();

            // Collects the acknowledgements that keep at least one item after filtering.
            var invoicedAck = new List<EMVendorAcknowledgement>();
            foreach (var ack in allAck)
            {
                // This replaces the item list on the object itself. An item with Quantity 5 and
                // InvoicedQty 3 stays, while one with InvoicedQty 5 or more is dropped.
                ack.AcknowledgementItems = ack.AcknowledgementItems.Where(item => item.InvoicedQty < item.Quantity ).ToList();
                // An acknowledgement whose items are all fully invoiced is left out of the result.
                if (ack.AcknowledgementItems.Count > 0)
                {
                    invoicedAck.Add(ack);
                }
            }
            return (invoicedAck);
        }

    }
}
