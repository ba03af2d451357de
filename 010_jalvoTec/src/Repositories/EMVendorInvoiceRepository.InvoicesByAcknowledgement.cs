/*
 * Looks up purchase-order acknowledgements by acknowledgement number and returns only those that
 * still have quantity left to invoice. A single Entity Framework query, run without change
 * tracking, projects each matching acknowledgement into an EMVendorAcknowledgement. The projection
 * includes its items and their invoiced totals, plus the purchase order, project, vendor and order
 * details around it. The results are then filtered in memory. Items already invoiced up to their
 * acknowledged quantity are removed, and acknowledgements left with no items are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using jalvoTec.BusinessObjects;
using System.ComponentModel.DataAnnotations;
using Intuit.Ipp.OAuth2PlatformClient;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using System.Net.Http;
using System.Text.Json;
using Microsoft.Graph;
using Azure.Core;
using Azure.Identity;
using Azure.Security.KeyVault.Secrets;
using Microsoft.EntityFrameworkCore;
using Microsoft.Kiota.Abstractions.Authentication;
using MimeKit;





namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {

        /// <summary>
        /// Gets the vendor acknowledgements with a given acknowledgement number that still have items left to invoice
        /// </summary>
        /// <param name="ackNum">The vendor acknowledgement number</param>
        /// <returns>A list of EMVendorAcknowledgement objects mapped from the resultset</returns>
        public async Task<List<EMVendorAcknowledgement>> GetVendorInvoicesAsync(string ackNum)
        {
            // Both the stored number and ackNum are trimmed before comparing, so padded values
            // still match. AcknowledgedCost sums every item, while AcknowledgementItems keeps only
            // items with a positive acknowledged quantity, so a null quantity is excluded too.
            // Each item's InvoicedQty and InvoicedPrice total its existing invoice lines, and its
            // selection fields start as false and zero. OrderSalePrice sums nullable decimals, so
            // an order with no items gives 0 through the ?? fallback. QBMapping is true for any
            // non-zero mapping flag.
            var results = await _context.ProjectPurchaseOrderAcknowledgements
            .AsNoTracking()
            .Where(ack => ack.AcknowledgementNumber.Trim() == ackNum.Trim())
            .Select(ack => new EMVendorAcknowledgement
            {
                ID = ack.ProjectPoacknowledgementId,
                Number = ack.AcknowledgementNumber.Trim(),
                Note = ack.AckNote,
                AcknowledgedShipDate = ack.AckShipDate,
                CreateDate = ack.CreateDate,
                AcknowledgedCost = ack.AcknowledgementItems.Sum(aip => aip.AcknowledgedExtPrice ?? 0m),
                AcknowledgementItems = ack.AcknowledgementItems.Where(ai => ai.AcknowledgedQty > 0).Select(aip => new EMVendorAcknowledgementItem
                {
                    ID = aip.PoackItemId,
                    Quantity = aip.AcknowledgedQty ?? 0,
                    DealerPrice = aip.AcknowledgedPrice ?? 0,
                    InvoicedQty = aip.InvoiceItems.Sum(i => i.InvoiceQty),
                    InvoicedPrice = aip.InvoiceItems.Sum(i => i.TotalCost ?? 0m),
                    ApplyToInvoice = false,
                    InvoiceThisAmount = 0m,
                    InvoiceThisQuantity = 0m,
                    ParentAcknowledgement = new EMVendorAcknowledgement
                    {
                        ID = ack.ProjectPoacknowledgementId
                    },
                    PurchaseOrderItem = new EMVendorPurchaseOrderItem
                    {
                        ID = aip.PurchaseOrderItem.ProjectPoitemId,
                        POID = aip.PurchaseOrderItem.Poid,
                        PartNumber = aip.PurchaseOrderItem.MfgpartNumber,
                        Description = aip.PurchaseOrderItem.Description,
                        Unit = aip.PurchaseOrderItem.Unit,
                        ProductType = aip.PurchaseOrderItem.ProductType,
                        PartsCategory = aip.PurchaseOrderItem.PartsCategory,
                        LineNumber = aip.PurchaseOrderItem.LineNumber ?? 0,
                        Phase = aip.PurchaseOrderItem.Phase
                    }
                }).ToList(),
                ApplyToInvoice = false,
                PurchaseOrder = new EMVendorPurchaseOrder
                {
                    ID = ack.PurchaseOrder.Poid,
                    Number = ack.PurchaseOrder.AssignedPo.Trim(),
                    QBMapping = Convert.ToBoolean(ack.PurchaseOrder.EligibleForApaccountMapping ?? 0),
                    AckCount = ack.PurchaseOrder.VendorAcknowledgments.Count(),
                    ProjectID = ack.PurchaseOrder.ProjectId,
                    Project = new EMProject
                    {
                        ID = ack.PurchaseOrder.Project.ProjectId,
                        ProjectName = ack.PurchaseOrder.Project.ProjectName.Trim(),
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = ack.PurchaseOrder.Project.CorporateDivisionId ?? 0
                        },
                        Company = new EMCompany
                        {
                            ZipCodeInfo = new EMZipCode
                            {
                                CityTaxRate = ack.PurchaseOrder.Project.Company.ZipCode.CityTax,
                                CountyTaxRate = ack.PurchaseOrder.Project.Company.ZipCode.CountyTax,
                                StateTaxRate = ack.PurchaseOrder.Project.Company.ZipCode.StateTax
                            }
                        }
                    },
                    Vendor = new EMCompany
                    {
                        ID = ack.PurchaseOrder.Vendor.CompanyId,
                        DefaultTermsOfSale = ack.PurchaseOrder.Vendor.DefaultTerms.Trim(),
                        PayableCanadianTaxID = ack.PurchaseOrder.Vendor.PayableGstpsttemplateId,
                        VendorNonWipTaxAccountID = (int?)ack.PurchaseOrder.Vendor.VendorNonWiptaxAccountId,
                        VendorWIPTaxAccountID = (int?)ack.PurchaseOrder.Vendor.VendorWiptaxAccountId,
                        POsAreInternal = ack.PurchaseOrder.Vendor.PosAreInternal == 1,
                        DefaultBillToAttention = ack.PurchaseOrder.Vendor.DefaultBillToAttention.Trim(),
                        DefaultBillToRemitTo = ack.PurchaseOrder.Vendor.DefaultBillToRemitTo
                    },
                    Order = new EMOrder
                    {
                        ID = ack.PurchaseOrder.Order.ProjectOrderId,
                        OrderSalePrice = ack.PurchaseOrder.Order.OrderItems.Select(i => (decimal?)i.LineTotal).Sum() ?? 0,
                    CustomerFinalInvoiceCount = ack.PurchaseOrder.Order.CustomerInvoices.Count(ci => ci.FinalInvoice == 1)
                }
            }
        }).ToListAsync();

        // Collects only the acknowledgements that still have something to invoice.
        var resultsList = new List<EMVendorAcknowledgement>();
        // Each projected acknowledgement is changed in place, and its item list is replaced with
        // the filtered one.
        foreach (var result in results)
        {
            // Keeps items not yet fully invoiced, using the InvoicedQty computed by the query. For
            // example, an item acknowledged at 10 with 4 already invoiced stays, while one with 10
            // invoiced is removed.
            result.AcknowledgementItems = result.AcknowledgementItems
                .Where(item => item.InvoicedQty < item.Quantity)
                .ToList();

            // An acknowledgement is left out if all its items are fully invoiced, or if it had no
            // items with a positive acknowledged quantity.
            if (result.AcknowledgementItems.Count > 0)
            {
                // The acknowledgement is added with its trimmed item list, not the full list from
                // the query.
                resultsList.Add(result);
            }
        }

        // The list is empty when no acknowledgement matches or none has quantity left to invoice.
        // Otherwise it keeps the order in which the query returned the acknowledgements.
        return resultsList;
        }
    }
}
