/*
 * Copies an unapproved, uncanceled project purchase order inside one database transaction. The
 * copy covers a new vendor purchase, any linked prepayment, its AP transaction rows and GL
 * postings, then the new order with its items, BOM, assembly and modular assembly links. The
 * source order and its items are read and checked before the transaction opens, so a rejected copy
 * writes nothing. Saves are spread through the method because later steps need identity values
 * from earlier ones: the purchase id for AP rows, the prepayment id for raw SQL, and the new PoId
 * for child rows. Commit happens only after every step succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;
public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<BusinessObjects.EMVendorPurchaseOrder>
{
    /// <summary>
    /// Takes the source PoId and returns the count of entries written by the last four saves. It
    /// throws ProjectPurchaseOrdersNotFoundException when no order matches, and plain exceptions
    /// for approved or canceled orders. Any failure after the transaction begins leaves it
    /// uncommitted, and disposing it through the using declaration rolls back everything written so
    /// far.
    /// </summary>
    public async System.Threading.Tasks.Task<int> CopyAsync(int poId)
    {
        try
        {
            var db = this.db;
            // Purchase, Project and OwnerCo are loaded eagerly because the purchase fields are
            // copied below. SingleOrDefaultAsync throws if more than one order shares the id.
            ProjectPurchaseOrders purchaseOrder = await this.db.ProjectPurchaseOrders
                .Include(x => x.Purchase)
                .Include(x => x.Project)
                .Include(x => x.OwnerCo)
                .SingleOrDefaultAsync(x => x.PoId == poId) 
                ?? throw new ProjectPurchaseOrdersNotFoundException($"Project Purchase Order did not exist for PoId of {poId.ToString()}.", 1);
            // Keyed by each line's PurchaseItem item id so the item loop can look up source
            // values. A duplicate item id on one order makes ToDictionaryAsync throw before
            // anything is written, and an item id absent from this dictionary makes the later
            // lookup throw.
            Dictionary<int, ProjectPurchaseOrderItems> purchaseOrderItems = await this.db.ProjectPurchaseOrderItems.Include(x => x.PurchaseItem).Where(x => x.PoId == poId).ToDictionaryAsync(x => x.PurchaseItem.ItemId);

            // GetValueOrDefault treats a null flag as false, so orders with no recorded approval
            // or cancellation can still be copied.
            if (purchaseOrder.HasBeenApproved.GetValueOrDefault())
                throw new System.Exception("You can't copy a PO that has already been Approved.");
            if (purchaseOrder.IsCanceled.GetValueOrDefault())
                throw new System.Exception("You can't copy a PO that has already been Canceled.");
            using Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction dbCxtTransaction = await this.db.Database.BeginTransactionAsync();

            //Add purchase
            EMVendorPurchases purchase = new EMVendorPurchases()
            {
                ApCharDistGl = purchaseOrder.Purchase.ApCharDistGl == null ? null : new List<int>(purchaseOrder.Purchase.ApCharDistGl),
                ApCharDistGlAmt = purchaseOrder.Purchase.ApCharDistGlAmt == null ? null : new List<decimal>(purchaseOrder.Purchase.ApCharDistGlAmt),
                ApCharDistGlDesc = purchaseOrder.Purchase.ApCharDistGlDesc == null ? null : new List<string>(purchaseOrder.Purchase.ApCharDistGlDesc),
                ApchargeType = purchaseOrder.Purchase.ApchargeType == null ? null : new List<int>(purchaseOrder.Purchase.ApchargeType),
                CreatedBy = 1,
                CreatedDate = DateTime.Now,
                Description = purchaseOrder.Purchase.Description,
                DocNo = string.Empty,
                DueDate = DateTime.Now,
                GwpAmount = 0m,
                GwpDetails = null,
                IsActive = true,
                LabAmount = purchaseOrder.Purchase.LabAmount,
                LabReimb = purchaseOrder.Purchase.LabReimb == null ? null : new List<int>(purchaseOrder.Purchase.LabReimb),
                LastUpdated = DateTime.Now,
                LastUpdatedBy = 1,
                MatAmount = purchaseOrder.Purchase.MatAmount,
                MatReimb = purchaseOrder.Purchase.MatReimb == null ? null : new List<int>(purchaseOrder.Purchase.MatReimb),
                MiscAmount = purchaseOrder.Purchase.MiscAmount,
                MiscReimb = purchaseOrder.Purchase.MiscReimb == null ? null : new List<int>(purchaseOrder.Purchase.MiscReimb),
                PaidAmount = 0.0m,
                PoId = poId,
                PurchaseDate = DateTime.Now,
                PurchaseType = purchaseOrder.Purchase.PurchaseType,
                ApCharge = purchaseOrder.Purchase.ApCharge,
                ReferenceNumber = "Copy of " + purchaseOrder.PoNumber,
                SaleId = purchaseOrder.Purchase.SaleId,
                ShipAmount = purchaseOrder.Purchase.ShipAmount,
                ShipReimb = purchaseOrder.Purchase.ShipReimb == null ? null : new List<int>(purchaseOrder.Purchase.ShipReimb),
                ShippingId = purchaseOrder.Purchase.ShippingId,
                TaxAmount = purchaseOrder.Purchase.TaxAmount,
                Tax1Amount = purchaseOrder.Purchase.Tax1Amount,
                Tax2Amount = purchaseOrder.Purchase.Tax2Amount,
                Tax3Amount = purchaseOrder.Purchase.Tax3Amount,
                TotalAmount = purchaseOrder.Purchase.TotalAmount,
                TotalNetamt = purchaseOrder.Purchase.TotalNetamt,
                UnappliedAmt = 0.0m,
                VendorId = purchaseOrder.Purchase.VendorId,
                ApVendorId = purchaseOrder.Purchase.ApVendorId,
                VendorInvNo = string.Empty,
                VendorPrePayment = purchaseOrder.Purchase.VendorPrePayment,
                VoidDesc = string.Empty,
                VoidReason = null
            };

            // The new purchase copies amounts, vendor and sale from the source purchase. It wraps
            // each list field in a new List, so the copy holds its own lists rather than the
            // source entity's instances. Paid, unapplied and GWP amounts reset to zero, and
            // document, invoice and void text reset to empty.
            this.db.EMVendorPurchases.Add(purchase);
            // Saving now fills in purchase.PurchaseId, which the InvoiceApply SQL row and the
            // invoice posting refer to later.
            int insertedCount = await this.db.SaveChangesAsync();

            // Reads the source purchase's VendorPrePayment again through a projection. The block
            // below runs only when at least one entry exists and none is null. An order without a
            // prepayment therefore reaches the posting loop with an empty apTranIds and posts
            // nothing there.
            var vendorPrePayments = await this.db.ProjectPurchaseOrders.Where(y => y.PoId == poId).Select(z => z.Purchase.VendorPrePayment).ToListAsync();
            // Each raw insert returns an array of ids; they are kept as arrays here and flattened
            // in the posting loop.
            List<int[]> apTranIds = [];
            if (vendorPrePayments.Count > 0 && vendorPrePayments.All(x => x != null))
            {
                int newPrePaymentId;
                foreach (var vendorPrePayment in vendorPrePayments)
                {
                    // The new prepayment copies the source prepayment's amounts but has no PoId
                    // and no prepayment of its own, and it uses the PrePayment purchase type. For
                    // a source number of PO-100 its reference reads "Prepayment Made for Pur
                    // Order# PO-100".
                    EMVendorPurchases newPrePayment = this.db.EMVendorPurchases.Add(new EMVendorPurchases()
                    {
                        ApCharDistGl = vendorPrePayment.ApCharDistGl,
                        ApCharDistGlAmt = vendorPrePayment.ApCharDistGlAmt == null ? null : new List<decimal>(vendorPrePayment.ApCharDistGlAmt),
                        ApCharDistGlDesc = vendorPrePayment.ApCharDistGlDesc == null ? null : new List<string>(vendorPrePayment.ApCharDistGlDesc),
                        ApchargeType = vendorPrePayment.ApchargeType == null ? null : new List<int>(vendorPrePayment.ApchargeType),
                        CreatedBy = 1,
                        CreatedDate = DateTime.Now,
                        Description = vendorPrePayment.Description,
                        DocNo = string.Empty,
                        DueDate = DateTime.Now,
                        GwpAmount = 0,
                        GwpDetails = null,
                        IsActive = true,
                        LabAmount = vendorPrePayment.LabAmount,
                        LabReimb = vendorPrePayment.LabReimb == null ? null : new List<int>(vendorPrePayment.LabReimb),
                        LastUpdated = DateTime.Now,
                        LastUpdatedBy = 1,
                        MatAmount = vendorPrePayment.MatAmount,
                        MatReimb = vendorPrePayment.MatReimb == null ? null : new List<int>(vendorPrePayment.MatReimb),
                        MiscAmount = vendorPrePayment.MiscAmount,
                        MiscReimb = vendorPrePayment.MiscReimb == null ? null : new List<int>(vendorPrePayment.MiscReimb),
                        PaidAmount = 0.0m,
                        PoId = null,
                        PurchaseDate = DateTime.Now,
                        PurchaseType = (int)EMCommon.Enums.APPrepaymentTypeEnum.PrePayment,
                        ApCharge = vendorPrePayment.ApCharge,
                        ReferenceNumber = "Prepayment Made for Pur Order# " + purchaseOrder.PoNumber,
                        SaleId = vendorPrePayment.SaleId,
                        ShipAmount = vendorPrePayment.ShipAmount,
                        ShipReimb = vendorPrePayment.ShipReimb == null ? null : new List<int>(vendorPrePayment.ShipReimb),
                        ShippingId = vendorPrePayment.ShippingId,
                        TaxAmount = vendorPrePayment.TaxAmount,
                        Tax1Amount = vendorPrePayment.Tax1Amount,
                        Tax2Amount = vendorPrePayment.Tax2Amount,
                        Tax3Amount = vendorPrePayment.Tax3Amount,
                        TotalAmount = vendorPrePayment.TotalAmount,
                        TotalNetamt = vendorPrePayment.TotalNetamt,
                        UnappliedAmt = 0.0m,
                        VendorId = vendorPrePayment.VendorId,
                        ApVendorId = vendorPrePayment.ApVendorId,
                        VendorInvNo = string.Empty,
                        VendorPrePayment = null,
                        VoidDesc = string.Empty,
                        VoidReason = null
                    }).Entity;
                    // Saved on its own so newPrePayment.PurchaseId is filled in before the raw SQL
                    // below uses it.
                    await this.db.SaveChangesAsync();
                    newPrePaymentId = newPrePayment.PurchaseId;
                    // The interpolated SqlQuery turns each value into a parameter, and the
                    // statement runs on the connection enlisted in the open transaction. This
                    // type-0 row applies to the new prepayment and takes sale, vendor and user
                    // from the source order's purchase. The trailing SELECT returns the new VApId
                    // only when the insert affected one row.
                    apTranIds.Add(await db.Database.SqlQuery<int>(
                                $"INSERT INTO emmodulename..EMVendorApTrans (VApTransType, VAppliedTo, VCreditApplyTo, VPurchaseId, VSaleId, VVendorId, VCreatedDate, VLastUpdated, VCreatedBy, VLastUpdatedBy, VPreApplyTo) VALUES ({0}, {newPrePaymentId}, {null}, {null}, {purchaseOrder.Purchase.SaleId}, {purchaseOrder.Purchase.VendorId}, {DateTime.UtcNow}, {DateTime.UtcNow}, {purchaseOrder.LastUpdatedBy}, {purchaseOrder.LastUpdatedBy}, {null}) SELECT VApId FROM emmodulename..EMVendorApTrans WHERE VApId = SCOPE_IDENTITY() AND @@ROWCOUNT = 1 ").ToArrayAsync());
                    // The second type-0 row records the new prepayment as the credit-apply target,
                    // with sale, vendor and user taken from the source prepayment.
                    apTranIds.Add(await db.Database.SqlQuery<int>(
                                $"INSERT INTO emmodulename..EMVendorApTrans (VApTransType, VAppliedTo, VCreditApplyTo, VPurchaseId, VSaleId, VVendorId, VCreatedDate, VLastUpdated, VCreatedBy, VLastUpdatedBy, VPreApplyTo) VALUES ({0}, {null}, {newPrePaymentId}, {null}, {vendorPrePayment.SaleId}, {vendorPrePayment.VendorId}, {DateTime.UtcNow}, {DateTime.UtcNow}, {vendorPrePayment.LastUpdatedBy}, {vendorPrePayment.LastUpdatedBy}, {null}) SELECT VApId FROM emmodulename..EMVendorApTrans WHERE VApId = SCOPE_IDENTITY() AND @@ROWCOUNT = 1 ").ToArrayAsync());
                    // The InvoiceApply row links the new purchase through VAppliedTo to the new
                    // prepayment through VPreApplyTo. Each prepayment therefore yields three AP
                    // rows in total.
                    apTranIds.Add(await db.Database.SqlQuery<int>(
                                $"INSERT INTO emmodulename..EMVendorApTrans (VApTransType, VAppliedTo, VCreditApplyTo, VPurchaseId, VSaleId, VVendorId, VCreatedDate, VLastUpdated, VCreatedBy, VLastUpdatedBy, VPreApplyTo) VALUES ({(int)EMCommon.Enums.VApTranType.InvoiceApply}, {purchase.PurchaseId}, {null}, {null}, {purchase.SaleId}, {purchase.VendorId}, {DateTime.UtcNow}, {DateTime.UtcNow}, {purchase.LastUpdatedBy}, {purchase.LastUpdatedBy}, {newPrePaymentId}) SELECT VApId FROM emmodulename..EMVendorApTrans WHERE VApId = SCOPE_IDENTITY() AND @@ROWCOUNT = 1 ").ToArrayAsync());
                }
            }

            // Each flattened value, despite the loop variable's name, is a VApId; it is loaded
            // with its purchase and given a financial reference and GL postings. For one
            // prepayment this loop runs three times. SingleAsync throws if the row cannot be
            // found.
            foreach (int prePaymentId in apTranIds.SelectMany(x => x))
            {
                //Add Vendor offset prepayments if any.

                EMVendorApTrans prepaymentTran = await this.db.EMVendorApTrans.Include(x => x.Purchase).SingleAsync(x => x.VapId == prePaymentId);
                FinancialReferences prepaymentReference = await this.db.CreateFinancialReferences(prepaymentTran, VxagType.Ap);
                // A null result from CreatePostingGenerals adds nothing. The GL rows stay pending
                // until the next SaveChangesAsync, which writes them together with the new order.
                this.db.EMFinancialGLs.AddRange((await this.db.CreatePostingGenerals(prepaymentReference, prepaymentTran)) ?? []);
            }

            //Add purchase order
            ProjectPurchaseOrders newPurchaseOrder = new()
            {
                ProjectId = purchaseOrder.ProjectId,
                OwnerCoId = purchaseOrder.OwnerCoId,
                HasBeenDocketed = false,
                HasBeenEmailed = false,
                CancellationEmailText = null,
                PoDiscountTotal = purchaseOrder.PoDiscountTotal,
                RequestedBy = 1,
                PoReceivedDate = DateTime.Now,
                CreateBy = 1,
                CreatedDate = DateTime.Now,
                IsCanceled = false,
                LastUpdated = DateTime.Now,
                AppliedPrepayments = 0.0m,
                UnappliedPrepayments = 0.0m,
                ApCharge = purchaseOrder.ApCharge,
                ApCharDistGl = purchaseOrder.ApCharDistGl == null ? null : new List<int>(purchaseOrder.ApCharDistGl),
                ApCharDistGlAmt = purchaseOrder.ApCharDistGlAmt == null ? null : new List<decimal>(purchaseOrder.ApCharDistGlAmt),
                ApCharDistGlDesc = purchaseOrder.ApCharDistGlDesc == null ? null : new List<string>(purchaseOrder.ApCharDistGlDesc),
                AssignedSupervisor = 0,
                Chapter = purchaseOrder.Chapter,
                Comments = purchaseOrder.Comments,
                Freight = purchaseOrder.Freight,
                HasBeenApproved = false,
                HasBeenCopied = false,
                POApprovalTimer = null,
                POLifeOfQuote = purchaseOrder.POLifeOfQuote,
                Purchase = purchase,
                PoNumber = "Copy of " + purchaseOrder.PoNumber
            };

            // Setting Purchase links the order to the purchase saved above. Supervisor, approval,
            // copy, docket and email fields are reset, prepayment totals start at zero, and the
            // number becomes "Copy of PO-100".
            this.db.ProjectPurchaseOrders.Add(newPurchaseOrder);
            // Plain assignment drops the first save's count, so the returned total starts here.
            // This save also writes any pending GL rows and fills in newPurchaseOrder.PoId for the
            // child rows.
            insertedCount = await this.db.SaveChangesAsync();

            ProjectPurchaseOrderItems purchaseOrderItem;
            // Item ids and the BOM, assembly and modular assembly link rows are read from the
            // source order before any copies are added, so no new row appears in these lists.
            List<int> itemIds = await this.db.ProjectPurchaseOrderItems.Where(x => x.PoId == poId).Select(x => x.ItemId).ToListAsync();
            List<vn<int, int>> purBoms = await this.db.POBOMs.Where(x => x.Poid == poId).Select(y => new vn<int, int>(y.BomId, y.Poid)).ToListAsync();
            List<vo<int, int>> purAssys = await this.db.ProjectPurchaseOrderAssemblies.Where(pod => pod.Poid == poId).Select(y => new vo<int, int>(y.AssemblyId, y.Poid)).ToListAsync();
            List<vp<int, int?>> purmAssys = await this.db.POModularAssemblies.Where(pod => pod.Poid == poId).Select(y => new vp<int, int?>(y.MasmId, y.Poid)).ToListAsync();

            foreach (int itemId in itemIds)
            {
                // Each copied line keeps quantity, costs and descriptions but resets its receipt
                // state. With a Poquantity of 5, AmountRecieved is 0 and AmountRemainReceive is 5.
                purchaseOrderItem = new ProjectPurchaseOrderItems()
                {
                    PoId = newPurchaseOrder.PoId,
                    ItemId = itemId,
                    HasBeenReceived = false,
                    Poquantity = purchaseOrderItems[itemId].Poquantity,
                    AmountRecieved = 0.0m,
                    AmountRemainReceive = purchaseOrderItems[itemId].Poquantity,
                    UnitCost = purchaseOrderItems[itemId].UnitCost,
                    SpPrice = purchaseOrderItems[itemId].SpPrice,
                    Description = purchaseOrderItems[itemId].Description,
                    PartNumber = purchaseOrderItems[itemId].PartNumber,
                    VendorCode = purchaseOrderItems[itemId].VendorCode,
                    TaxAmount = purchaseOrderItems[itemId].TaxAmount,
                    TotalCost = purchaseOrderItems[itemId].TotalCost,
                    IsDeleted = false,
                    DeletedDate = null,
                    LastUpdatedBy = purchaseOrderItems[itemId].LastUpdatedBy
                };
                this.db.ProjectPurchaseOrderItems.Add(purchaseOrderItem);
            }

            // Items are saved in one batch; an order with no items just adds zero to the count.
            insertedCount += await this.db.SaveChangesAsync();

            // Link rows keep the source Item values and point Poid at the new order.
            foreach (vn<int, int> t in purBoms)
            {
                this.db.POBOMs.Add(new POBOMs
                {
                    BomId = t.Item,
                    Poid = newPurchaseOrder.PoId
                });
            }

            foreach (vo<int, int> purAssy in purAssys)
            {
                this.db.ProjectPurchaseOrderAssemblies.Add(new ProjectPurchaseOrderAssemblies
                {
                    AssemblyId = purAssy.Item,
                    Poid = newPurchaseOrder.PoId
                });
            }

            foreach (vp<int, int?> purmAssy in purmAssys)
            {
                // The Item value is cast to int before being stored as MasmId.
                this.db.POModularAssemblies.Add(new POModularAssemblies
                {
                    MasmId = (int)purmAssy.Item,
                    Poid = newPurchaseOrder.PoId
                });
            }

            // One save writes all three kinds of link rows.
            insertedCount += await this.db.SaveChangesAsync();

            // The invoice posting for the new purchase is built only after the order and its items
            // exist. A null posting list again adds nothing.
            FinancialReferences reference = await this.db.CreateFinancialReferences(purchase, VxagType.Invoice);
            this.db.EMFinancialGLs.AddRange((await this.db.CreatePostingGenerals(reference, purchase) ?? []));

            insertedCount += await this.db.SaveChangesAsync();

            // Commit comes only after the final save, so every row written above becomes visible
            // together.
            await dbCxtTransaction.CommitAsync();
            return insertedCount;
        }
        catch
        {
            // The exception is rethrown unchanged with its stack trace, and the transaction is
            // disposed uncommitted on the way out.
            throw;
        }

    }
}
