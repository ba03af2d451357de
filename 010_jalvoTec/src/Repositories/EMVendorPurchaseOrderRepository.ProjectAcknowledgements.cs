/*
 * Returns the vendor acknowledgements for one project, limited to those that have receivable
 * quantity. A single no-tracking query against the repository's context reads acknowledgements
 * whose purchase order belongs to the project, is not deleted and has no revised PO number. Each
 * row becomes an EMVendorAcknowledgement that carries summary purchase order, vendor, order and
 * project objects, per-item received quantities, and a summed acknowledged quantity for the
 * requested part categories. Acknowledgements whose sum is not positive are then removed in
 * memory.
 */
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for vendor purchase order logic.
    /// </summary>
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {

        /// <summary>
        /// Returns the List of Vendor acknowlegements based on Project ID
        /// </summary>      
        public async Task<EMVendorAcknowledgement[]> GetAcknowledgements(int projectId, string[] recievableTypes)
        {
            // Results are not tracked, so changes made to the returned objects are not saved
            // through the context. Each acknowledgement item carries only its received quantities.
            // ReceivableItemsCount adds AcknowledgedQty, counting null as 0, over items whose
            // purchase order item PartsCategory is in recievableTypes. For example, matching items
            // with quantities 3 and null give 3.
            var result = await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                                 .Where(a => a.PurchaseOrder.ProjectId == projectId && a.PurchaseOrder.Deleted == 0 && string.IsNullOrEmpty(a.PurchaseOrder.RevisedPonumber))
                                 .Select(a => new EMVendorAcknowledgement()
                                 {
                                     ID = a.ProjectPoacknowledgementId,
                                     Number = a.AcknowledgementNumber,
                                     Note = a.AckNote,
                                     DeliveryGroup = a.DeliveryGroup,
                                     ShipDate = a.ShipDate,
                                     ShipmentType = a.ShipmentType,
                                     ShippedBy = a.ShippedBy,
                                     CreateDate = a.CreateDate,
                                     TrackingNumber = a.TrackingNumber,
                                     ItemsFullyReceived = (decimal)a.ItemsReceived,
                                     ReceivedDate = a.ReceivedDate,
                                     EstimatedDeliveryDate = a.PlannedDeliveryDate,
                                     AcknowledgedShipDate = a.AckShipDate,
                                     Received = a.Received,
                                     Shipped = a.Shipped,
                                     ItemsShipped = (decimal)a.ItemsShipped,
                                     ReceivedBy = a.ReceivedBy,
                                     BinLocation = a.BinLocation,
                                     PurchaseOrder = new EMVendorPurchaseOrder()
                                     {
                                         ID = a.PurchaseOrder.Poid,
                                         ProjectID = a.PurchaseOrder.ProjectId,
                                         ServiceTicketID = a.PurchaseOrder.ServiceTicketId,
                                         Number = a.PurchaseOrder.AssignedPo,
                                         Vendor = new EMCompany() { ID = a.PurchaseOrder.Vendor.CompanyId, Name = a.PurchaseOrder.Vendor.CompanyName },
                                         Order = new EMOrder() { ID = a.PurchaseOrder.Order.ProjectOrderId, Name = a.PurchaseOrder.Order.Name, Status = a.PurchaseOrder.Order.OrderStatus },
                                         Project = new EMProject() { ID = a.PurchaseOrder.Project.ProjectId, ProjectName = a.PurchaseOrder.Project.ProjectName }
                                     },
                                     AcknowledgementItems = a.AcknowledgementItems.Select(i => new EMVendorAcknowledgementItem()
                                     {
                                         ReceivedItems = i.ReceivedParts.Select(r => new EMReceivedItem() { ReceivedQuantity = r.ReceivedQty }).ToList()
                                     }).ToList(),
                                     ReceivableItemsCount = a.AcknowledgementItems.Where(ackItem => recievableTypes.Contains(ackItem.PurchaseOrderItem.PartsCategory)).Sum(ackItem => ackItem.AcknowledgedQty ?? 0),
                                 }).ToArrayAsync();
            // Filtering happens after every matching row is loaded. A count of 0 or less is
            // dropped, so an empty recievableTypes array always yields an empty result.
            return result.Where(a => a.ReceivableItemsCount > 0).ToArray();
        }
    }
}
