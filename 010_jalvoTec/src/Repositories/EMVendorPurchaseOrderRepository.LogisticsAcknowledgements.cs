/*
 * Reads, without change tracking, the not-yet-received acknowledgements of purchase orders that
 * have no project (ProjectId 0), no service ticket, are not deleted and carry no revised PO
 * number, optionally limited to one warehouse. Each row is projected in the database query into an
 * EMVendorAcknowledgement, with a slim EMVendorPurchaseOrder (id, project, ticket, assigned
 * number, vendor id and name) and its items with their received quantities.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Gets the acknowledgements of open dropship purchase orders that have not been received yet.
        /// </summary>
        /// <param name="warehouseId">The warehouse ID (0 = all warehouses).</param>
        /// <returns>The outstanding vendor acknowledgements.</returns>
        public async Task<List<EMVendorAcknowledgement>> GetOutstandingAcknowledgementsForLogisticsAsync(int warehouseId)
        {
            // A warehouseId of 0 makes the warehouse test true for every row, so all warehouses
            // are returned; any other value, say 5, keeps only purchase orders whose
            // InvWarehouseId is 5. The whole Select, including the nested item and received-part
            // lists, is translated by Entity Framework into the query, so nothing is loaded lazily
            // afterwards. A null AcknowledgedQty becomes 0, ItemsReceived and ItemsShipped are
            // cast to decimal, and no matching rows yields an empty list.
            return await _context.ProjectPurchaseOrderAcknowledgements
                .AsNoTracking()
                .Where(a => a.PurchaseOrder.ProjectId == 0 && a.PurchaseOrder.ServiceTicketId == null && a.PurchaseOrder.Deleted == 0 && string.IsNullOrEmpty(a.PurchaseOrder.RevisedPonumber)
                            && !a.Received && (warehouseId == 0 || a.PurchaseOrder.InvWarehouseId == warehouseId))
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
                        Vendor = new EMCompany()
                        {
                            ID = a.PurchaseOrder.Vendor.CompanyId,
                            Name = a.PurchaseOrder.Vendor.CompanyName
                        }
                    },
                    AcknowledgementItems = a.AcknowledgementItems.Select(i => new EMVendorAcknowledgementItem()
                    {
                        Quantity = i.AcknowledgedQty ?? 0,
                        ReceivedItems = i.ReceivedParts.Select(r => new EMReceivedItem() { ReceivedQuantity = r.ReceivedQty }).ToList()
                    }).ToList()
                })
                .ToListAsync();
        }
    }
}
