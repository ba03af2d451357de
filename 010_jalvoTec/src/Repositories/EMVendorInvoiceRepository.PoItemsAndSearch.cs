/*
 * Loads a purchase order's line items with how much has already been invoiced against each one,
 * and searches invoice line records using optional filters. Both methods read with AsNoTracking,
 * so the returned objects are not tracked by the context. GetPoItems runs two queries for one PO
 * and combines them in memory. SearchInvoices builds a single composable query and projects each
 * invoice line into an EMVendorInvoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// Returns the open lines of the PO with id poId; if the PO has no lines, the result is an
        /// empty list rather than null.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrderItem>?> GetPoItems(int poId)
        {
            // ExtendedPartNumber adds the option numbers, joined by "-", straight after PartNumber
            // with nothing between them: part "A1" with options 3 and 5 gives "A13-5". PartNumber
            // itself is filled from MfgpartNumber. Every invoicing field starts at false or zero.
            List<EMVendorPurchaseOrderItem> lItems = await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(p => p.Poid == poId)
                .Select(pi=>new EMVendorPurchaseOrderItem()
                {
                    ID = pi.ProjectPoitemId,
                    POID = pi.Poid,
                    PartNumber = pi.MfgpartNumber,
                    Description = pi.Description,
                    ExtendedPartNumber = pi.PartNumber
                        +string.Join("-",
                        pi.SifOptions.Select(opt => string.Format("{0}",
                         opt.OptionNumber))),
                    ExtendedDescription = pi.Description
                        +string.Join("-",
                        pi.SifOptions.Select(opt => string.Format("{0}-{1}",
                        opt.OptionDescription,
                         opt.OptionGroup))),
                    Unit = pi.Unit,
                    ProductType = pi.ProductType,
                    PartsCategory = pi.PartsCategory,
                    LineNumber = pi.LineNumber??0,
                    Phase = pi.Phase,
                    Quantity = Convert.ToDecimal(pi.Qty),
                    ApplyToInvoice = false,
                    InvoiceThisAmount=0,
                    InvoiceThisQuantity=0,
                    PriceEach=pi.PriceEa
                })
                .ToListAsync();
            // Reads every invoice line for the same PO, keeping only the quantity, the cost each
            // (null becomes 0) and the id of the PO item it belongs to.
            var invoices = await _context.PoinvoiceItems
                .AsNoTracking()
                .Where(p => p.Poid == poId)
                .Select(i => new EMVendorInvoiceItem()
                {
                    Quantity = (decimal)i.InvoiceQty,
                    Price = (decimal)(i.CostEach ??0),
                    POItem = new EMVendorPurchaseOrderItem() 
                    { 
                        ID=i.POItem.ProjectPoitemId 
                    }

                })
                .ToListAsync();
            // Ids are gathered here and removed after the loop, because lItems cannot be changed
            // while foreach is enumerating it.
            List<int> toRemove = new List<int>();
            foreach (var item in lItems)
            {
                // Ordered 10 with invoice lines for 4 and 6 gives 10, so the item is dropped. When
                // the sum is zero or less, InvoicedQty and InvoicedPrice keep their defaults.
                decimal invoicedTotal = invoices.Where(i => i.POItem.ID == item.ID).Sum(i => i.Quantity);
                if (invoicedTotal > 0)
                {
                    // Totals cost times quantity for each invoice line: 4 at 2.50 plus 6 at 3.00
                    // gives 28.
                    decimal invoicedPrice = invoices.Where(i => i.POItem.ID == item.ID).Sum(i => i.Price * i.Quantity);
                    item.InvoicedQty = invoicedTotal;
                    item.InvoicedPrice = invoicedPrice;

                    // Only an exact match removes the item, so a line invoiced for 12 of 10
                    // ordered is still returned.
                    if (item.Quantity == invoicedTotal)
                    {
                        toRemove.Add(item.ID);
                    }
                }
            }
            lItems.RemoveAll(i => toRemove.Contains(i.ID));
            return lItems;
        }
        /// <summary>
        /// Each result stands for one invoice line row, not one grouped invoice, and filters left
        /// null are not applied.
        /// </summary>
        public async Task<List<EMVendorInvoice>?> SearchInvoices(EMInvoiceSearchModel searchModel)
        {
            // The base query keeps only lines whose PO has a ServiceProviderType.
            IQueryable<PoinvoiceItems> qry = _context.PoinvoiceItems
                .AsNoTracking()
                .Include(i => i.Po)
                .Include(i => i.Po.SubcontractorNameNavigation)
                .Where(i => i.Po.ServiceProviderType != null);
            //vendor info
            if (searchModel.StoreroomNumber != null)
            {
                qry = qry.Where(i => i.Po.VendorNameNavigation.Storeroom == searchModel.StoreroomNumber);
            }
            if (searchModel.VendorName != null)
            {
                // When VendorName is given, VendorNumber is ignored. Upper-casing both sides makes
                // the substring match case-insensitive.
                qry = qry.Where(i => i.Po.VendorNameNavigation.Vendor.ToUpper()
                  .Contains(searchModel.VendorName.ToUpper()));
            }
            else if (searchModel.VendorNumber != null)
            {
                qry = qry.Where(i => i.Po.VendorNameNavigation.Vendor == searchModel.VendorNumber);
            }
            //Subcontractor
            if (searchModel.SCTeamName != null)
            {
                // Same rule as for the vendor: the name filter takes priority over
                // SubcontractorNumber.
                qry = qry.Where(i => i.Po.SubcontractorNameNavigation.Name.ToUpper()
                .Contains(searchModel.SCTeamName.ToUpper()));
            }
            else if (searchModel.SubcontractorNumber != null)
            {
                qry = qry.Where(i => i.Po.SubcontractorNameNavigation.Sc == searchModel.SubcontractorNumber);
            }
            //Other Info
            if (searchModel.PurchaseOrderNumber != null && searchModel.PurchaseOrderNumber.Length > 0)
            {
                // An empty PO number is skipped here. An empty InvoiceNumber, by contrast, still
                // applies its filter and drops lines that have no invoice number.
                qry = qry.Where(i => i.Po.PoNumber.ToUpper()
                .Contains(searchModel.PurchaseOrderNumber.ToUpper()));
            }
            if (searchModel.Approved != null)
            {
                qry = qry.Where(i => i.Po.Approved == searchModel.Approved);
            }
            if (searchModel.InvoiceNumber != null)
            {
                qry = qry.Where(i => i.InvoiceNumber != null
                && i.InvoiceNumber.ToUpper().Contains(searchModel.InvoiceNumber.ToUpper()));
            }
            if (searchModel.StartDate != null)
            {
                DateTime sDate = Convert.ToDateTime(searchModel.StartDate);
                // The start and end bounds are both inclusive on QbsyncDate, and they can be used
                // alone or together.
                qry = qry.Where(i => i.QbsyncDate >= sDate);
            }
            if (searchModel.EndDate != null)
            {
                DateTime eDate = Convert.ToDateTime(searchModel.EndDate);
                qry = qry.Where(i => i.QbsyncDate <= eDate);
            }

            // InvoiceTotal is the PO's total amount, so all lines from the same PO show the same
            // total.
            var data = await qry
                .Select(i => new EMVendorInvoice()
                {
                    ID = i.PoinvoiceItemId,
                    PurchaseOrderNumber = i.Po.PoNumber,
                    SERO = i.Po.ServiceProviderType,
                    PurchaseOrderType = i.Po.PurchaseType,
                    InvoiceNumber = i.InvoiceNumber,
                    InvoiceTotal = i.Po.TotalPoamount,
                    InvoiceDate = i.QbsyncDate,
                    Vendor = i.Po.VendorNameNavigation,
                    Subcontractor = i.Po.SubcontractorNameNavigation
                })
                .ToListAsync();
            return data;
        }
    }//class
}//namespace
