/*
 * Loads one purchase order by id as an EMVendorPurchaseOrder. It fills only selected fields of the
 * related records: the project's name, division id and its company's zip code tax rates; the
 * vendor's terms, Canadian tax template, tax accounts, internal flag and remit-to company; and the
 * customer order's sale price and final invoice count. Other fields of those nested objects keep
 * their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// The whole Select is translated to one SQL query, so its shape decides null handling, not
        /// C# rules.
        /// </summary>
        public async Task<EMVendorPurchaseOrder> GetPurchaseOrder(int poId)
        {
            // Read-only projection with AsNoTracking: returned objects are detached, so saving
            // changes needs them attached or the entity reloaded. Yields null when no order has
            // this poId.
            var po = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.Poid == poId)
                .Select(p => new EMVendorPurchaseOrder
                {
                    ID = p.Poid,
                    Number = p.AssignedPo.Trim(),
                    QBMapping = Convert.ToBoolean(p.EligibleForApaccountMapping ?? 0),
                    AckCount = p.VendorAcknowledgments.Count(),
                    Project = p.Project == null ? null : new EMProject
                    {
                        ID = p.Project.ProjectId,
                        ProjectName = p.Project.ProjectName.Trim(),
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = p.Project.CorporateDivisionId ?? 0
                        },
                        Company = new EMCompany
                        {
                            ZipCodeInfo = new EMZipCode
                            {
                                CityTaxRate = p.Project.Company.ZipCode.CityTax,
                                CountyTaxRate = p.Project.Company.ZipCode.CountyTax,
                                StateTaxRate = p.Project.Company.ZipCode.StateTax
                            }
                        }
                    },
                    Vendor = new EMCompany
                    {
                        ID = p.Vendor.CompanyId,
                        DefaultTermsOfSale = p.Vendor.DefaultTerms.Trim(),
                        PayableCanadianTaxID = p.Vendor.PayableGstpsttemplateId,
                        VendorNonWipTaxAccountID = (int?)p.Vendor.VendorNonWiptaxAccountId,
                        VendorWIPTaxAccountID = (int?)p.Vendor.VendorWiptaxAccountId,
                        POsAreInternal = (int)p.Vendor.PosAreInternal == 1,
                        DefaultBillToAttention = p.Vendor.DefaultBillToAttention.Trim(),
                        BillTo = new EMCompany
                        {
                            ID = (int)p.Vendor.RemitTo.CompanyId,
                            DefaultBillToAttention = p.Vendor.RemitTo.DefaultBillToAttention
                        }
                    },
                    Order = p.Order == null ? null : new EMOrder
                    {
                        ID = p.Order.ProjectOrderId,
                        OrderSalePrice = p.Order.OrderItems.Select(i => (decimal?)i.LineTotal).Sum() ?? 0,
                        CustomerFinalInvoiceCount = p.Order.CustomerInvoices.Count(ci => ci.FinalInvoice == (short)1)
                    }
                })
                .FirstOrDefaultAsync();

            // AckCount counts vendor acknowledgments. OrderSalePrice sums item LineTotal as
            // decimal?, so an order with no items gives 0, and lines of 100 and 250 give 350.
            // CustomerFinalInvoiceCount counts invoices whose FinalInvoice equals 1. QBMapping
            // reads a null flag as false, and POsAreInternal is true only for 1. Project and Order
            // are null when the purchase order has none, while Vendor and its BillTo are always
            // built. A project without a division id gets division ID 0.
            return po;
        }
    }
}
