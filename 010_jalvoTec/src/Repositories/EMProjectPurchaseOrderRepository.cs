/*
 * Reads and writes purchase-order receiving data through one Entity Framework context held from
 * construction. The write methods change matching purchase orders, acknowledgements or
 * received-quantity rows and then call SaveChanges, with one exception: DeleteAckQtyReceived only
 * stages its removals for a later save. The three receiving views are read as DataTables by
 * running parameterised SQL on the context's own connection through ReadView.
 * GetPOPartsForExportAsync turns purchase-order items and their BOM data into untracked part
 * objects for export. The four generic interface methods throw NotImplementedException.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
	public class EMProjectPurchaseOrderRepository : IEMObjectRepository<EMOrder>
	{
        /// <summary>
        /// Shared by every method, so all changes go through its one change tracker;
        /// UpdateReceivedDate also reads CurrentUserID from it to look up a user.
        /// </summary>
        private EMDataContext _context;
        /// <summary>
        /// Constructor to create a new repository for any Purchase Order Object
        /// </summary>
        /// <param name="context">entity framework context</param>
        public EMProjectPurchaseOrderRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Implement interface - not used
        /// </summary>
        public EMOrder Add(EMOrder entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Implement interface - not used
        /// </summary>
        public EMOrder Save(EMOrder entity)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Implement interface - not used
        /// </summary>
        public void Delete(EMOrder entity)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Implement interface - not used
        /// </summary>
        public EMOrder Get(int entityId)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Add a new record to the PO received table
        /// </summary>
        public ProjectPurchaseOrderItemsAckQtyReceived AddAckQtyReceived(int itemId, decimal rQty, int userId, int? ackId = null, int? projId = null, int? poId = null, string binLoc = null, int? projPOId = null)
        {
            // The optional ids and the bin location stay null when the caller leaves them out;
            // only the item id, quantity and user id are always set.
            var ackQty = new ProjectPurchaseOrderItemsAckQtyReceived
            {
                PoackItemId = itemId,
                ProjectPoacknowledgementId = ackId,
                ReceivedQty = rQty,
                UserId = userId,
                ProjectId = projId,
                Poid = poId,
                BinLocation = binLoc,
                ProjectPoitemId = projPOId
            };

            _context.ProjectPurchaseOrderItemsAckQtyReceived.Add(ackQty);
            // Saved at once, so the row is already written when the caller gets the object back.
            _context.SaveChanges();

            return ackQty;
        }

        /// <summary>
        /// Delete a record from the PO received table
        /// </summary>
        public void DeleteAckQtyReceived(Func<ProjectPurchaseOrderItemsAckQtyReceived, bool> filter)
        {
            // The filter is a delegate, not an expression, so rows are read and filtered in
            // memory; ToList copies the matches before Remove changes the set being enumerated.
            // The removals are only staged, and nothing is deleted until a later SaveChanges on
            // the same context.
            foreach (ProjectPurchaseOrderItemsAckQtyReceived qtyOrder in _context.ProjectPurchaseOrderItemsAckQtyReceived.Where(filter).ToList())
            {
                _context.ProjectPurchaseOrderItemsAckQtyReceived.Remove(qtyOrder);
            }
        }


        public void UpdateBinLocQtyRecv(Func<ProjectPurchaseOrderItemsAckQtyReceived, bool> filter, string binLoc)
        {
            // As in DeleteAckQtyReceived, the delegate filter runs in memory; each matching row
            // gets the new bin location, and one SaveChanges writes them all.
            foreach (ProjectPurchaseOrderItemsAckQtyReceived qtyOrder in _context.ProjectPurchaseOrderItemsAckQtyReceived.Where(filter))
            {
                qtyOrder.BinLocation = binLoc;
            }
            _context.SaveChanges();
        }

        /// <summary>
        /// Sets or clears the received date on every acknowledgement the filter matches and returns
        /// the number of rows SaveChanges wrote.
        /// </summary>
        public int UpdateReceivedDate(Func<ProjectPurchaseOrderAcknowledgements, bool> filter, DateTime? recvDate)
        {
            foreach (ProjectPurchaseOrderAcknowledgements poWorkSharing in _context.ProjectPurchaseOrderAcknowledgements.Where(filter).ToList())
            {
                poWorkSharing.ReceivedDate = recvDate;
                // A date stores the trimmed full name of the user found by the context's
                // CurrentUserID as ReceivedBy; a null date clears both fields.
                poWorkSharing.ReceivedBy = (recvDate != null) ? _context.Users.Find(_context.CurrentUserID).FullName.Trim() : null;
            }
            return _context.SaveChanges();
        }

        /// <summary>The project's acknowledgements to receive (ReceivingView), as the receiving screen's "POListing" table.</summary>
        public DataTable GetReceivingView(int projectId)
        {
            // This query has no {0} placeholder, so string.Format in ReadView leaves it unchanged
            // and no id parameters are added.
            return ReadView("POListing", "Select * from ReceivingView where ProjectID = @ProjectID", projectId, null);
        }

        /// <summary>The items of the chosen acknowledgements (ReceivingView2), as the "Receiving Qty" table.</summary>
        public DataTable GetReceivingView2(int projectId, IEnumerable<int> ackIds)
        {
            return ReadView("Receiving Qty", "Select * from ReceivingView2 where ProjectID = @ProjectID and ProjectPOAcknowledgementID in ({0})", projectId, ackIds);
        }

        /// <summary>The quantities already received for those items (ReceivingViewQty), as the "Received Qty" table.</summary>
        public DataTable GetReceivingViewQty(int projectId, IEnumerable<int> ackIds)
        {
            // The subquery picks the same items as GetReceivingView2, so both tables cover one set
            // of acknowledgements.
            return ReadView("Received Qty", "Select * from ReceivingViewQty where POAckItemID in (Select POAckItemID from ReceivingView2 where ProjectID = @ProjectID and ProjectPOAcknowledgementID in ({0}))", projectId, ackIds);
        }

        // Fills a named table from a view on the context's connection; the ids become parameters @a0, @a1, ...
        private DataTable ReadView(string tableName, string sql, int projectId, IEnumerable<int> ids)
        {
            var table = new DataTable(tableName);
            var conn = _context.Database.GetDbConnection();
            // Records whether this method opened the connection, so the finally block closes it
            // only in that case and leaves a connection the context already had open as it was.
            bool opened = conn.State != ConnectionState.Open;
            if (opened) conn.Open();
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    var names = new List<string>();
                    // Each id gets its own parameter, named by its position; for ids 5 and 9 this
                    // adds @a0 = 5 and @a1 = 9.
                    foreach (int id in ids ?? Enumerable.Empty<int>())
                    {
                        var p = cmd.CreateParameter();
                        p.ParameterName = "@a" + names.Count;
                        p.Value = id;
                        cmd.Parameters.Add(p);
                        names.Add(p.ParameterName);
                    }
                    // The parameter names fill {0}, giving "in (@a0, @a1)" for that example; with
                    // null or no ids it becomes "in (NULL)", which matches no row, so the table
                    // comes back with no rows.
                    cmd.CommandText = string.Format(sql, names.Count > 0 ? string.Join(", ", names) : "NULL");
                    var project = cmd.CreateParameter();
                    project.ParameterName = "@ProjectID";
                    project.Value = projectId;
                    cmd.Parameters.Add(project);
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Load takes the column layout from the reader and fills the named table's
                        // rows.
                        table.Load(reader);
                    }
                }
            }
            finally
            {
                if (opened) conn.Close();
            }
            return table;
        }

        /// <summary>
        /// Update the bin location for a qty record
        /// </summary>
        /// <param name="projPOAckId">PO acknowledgement ID for the qty</param>
        /// <param name="binLoc">bin location</param>
        public void UpdateBinLocation(int projPOAckId, string binLoc)
        {
            // Filters in the database by acknowledgement id; an id with no match changes nothing,
            // and SaveChanges then writes no rows.
            foreach (ProjectPurchaseOrderAcknowledgements poWorkSharing in _context.ProjectPurchaseOrderAcknowledgements.Where(poAck => poAck.ProjectPoacknowledgementId == projPOAckId))
            {
                poWorkSharing.BinLocation = binLoc;
            }
            _context.SaveChanges();
        }

        // Writes whether the purchase order was sent to the vendor, and when.
        public async Task UpdateSentToVendorAsync(int poId, bool sent, DateTime? sentOn)
        {
            // FirstAsync throws InvalidOperationException when no purchase order has this id.
            var po = await _context.ProjectPurchaseOrders.FirstAsync(p => p.Poid == poId);
            // The flag is stored as a short, 1 for sent and 0 for not sent; sentOn is written as
            // given, so passing null clears the date.
            po.SentOfda = (short)(sent ? 1 : 0);
            po.SentOfdadate = sentOn;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Always sets the flag to 1 and takes the date from the local clock; ids with no matching
        /// purchase order are skipped, and an empty list leaves nothing to save.
        /// </summary>
        public async Task MarkPOsAsSentToVendor(List<int> poIds)
        {
            // Flag the purchase orders as sent and stamp the date
            var purchaseOrders = await _context.ProjectPurchaseOrders.Where(po => poIds.Contains(po.Poid)).ToListAsync();
            foreach (var po in purchaseOrders)
            {
                po.SentOfda = 1;
                // DateTime.Now is read once per order, so orders marked in one call can carry
                // slightly different times.
                po.SentOfdadate = DateTime.Now;
                // Update marks every column of the order as modified, so the save writes the whole
                // row rather than only the two changed fields.
                _context.Update(po);
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns one untracked part per purchase-order item whose order id is in poIds, that has
        /// a BOM item, and that has a vendor reference on the item or on its BOM item. The item's
        /// own reference wins: an empty item reference with a set BOM reference takes the BOM's. A
        /// null list price or BOM discount becomes 0, and missing SIF data or company stay null.
        /// TrimEnd with an empty array strips trailing white space from the part number. Changes to
        /// the returned parts do not reach the database.
        /// </summary>
        public async Task<List<EMPart>> GetPOPartsForExportAsync(HashSet<int> poIds)
        {
            
            // Load all required data in a single query
            return await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(p => poIds.Contains(p.Poid) && p.BOMItem != null && (!string.IsNullOrEmpty(p.VendorRef) || !string.IsNullOrEmpty(p.BOMItem.VendorRef)))
                .Select(p => new EMPart
                {
                    PartNumber = p.MfgpartNumber.TrimEnd(new char[0]),
                    Description = p.Description,
                    VendorRef = string.IsNullOrEmpty(p.VendorRef) ? p.BOMItem.VendorRef : p.VendorRef,
                    Quantity = (decimal)p.Qty,
                    LineItemNumber = p.LineNumber.ToString(),
                    OFDAComments = p.BOMItem.Ofdacomments,
                    PublishedPrice = p.ListEach ?? 0,
                    EndCustomerPrice = p.BOMItem.PriceEa ?? 0,
                    OrderDealerPrice = p.PriceEa,
                    Taxable = p.BOMItem.Taxable == 1,
                    OrderDealerDiscount = (decimal)(p.BOMItem.Discount ?? 0),
                    EndCustomerDiscount = p.BOMItem.CustomerDiscount,
                    MFGCode = p.Mfgcode,
                    SIFPart = p.BOMItem.SIFPart == null ? null : new EMSIFPart
                    {
                        TG = p.BOMItem.SIFPart.TG,
                        T1 = p.BOMItem.SIFPart.T1,
                        T2 = p.BOMItem.SIFPart.T2,
                        T3 = p.BOMItem.SIFPart.T3,
                        T4 = p.BOMItem.SIFPart.T4,
                        T5 = p.BOMItem.SIFPart.T5,
                        L1 = p.BOMItem.SIFPart.L1,
                        L2 = p.BOMItem.SIFPart.L2,
                        L3 = p.BOMItem.SIFPart.L3,
                        PNL_LBL = p.BOMItem.SIFPart.PNL_LBL
                    },
                    Vendor = p.BOMItem.Company == null ? null : new EMCompany
                    {
                        ID = p.BOMItem.Company.CompanyId,
                        Name = p.BOMItem.Company.CompanyName
                    },
                    PartOptions = p.SifOptions.Select(o => new EMPartOption
                    {
                        Sequence = o.Priority ?? 0,
                        Level = o.OptionLevel ?? 0,
                        Code = o.OptionNumber,
                        Description = o.OptionDescription,
                        GroupCode = o.GroupCode,
                        GroupDescription = o.OptionGroup,
                        CustomPrice = o.OptionListPrice ?? 0
                    }).ToList() ?? new List<EMPartOption>(),
                })
                .ToListAsync();
        }

    }
}
