/*
 * Imports one vendor invoice from stored XML and turns it into a saved vendor invoice with items
 * and GL postings. The steps are: save a copy of the XML, reject an invoice number that already
 * exists, find the acknowledgements by acknowledgement number, then pick the purchase order whose
 * number matches the invoice. Next it builds the items and a header with due date and tax split,
 * builds the GL postings, saves everything through the repository, and links the acknowledgements
 * to the new invoice. Every outcome, including each rejection, is returned as a message string
 * rather than thrown.
 */
namespace mirevik.Project.Modules.Acks___Costing
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraSpellChecker;
    using jalvoTec;
    using jalvoTec.BusinessObjects;
    using jalvoTec.Services;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.EntityFrameworkCore;
    using System.Linq;
    using System.Xml.Linq;
    using System.IO;

    public partial class VendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Processes an invoice downloaded from a vendor's web service (the services call it by this name).
        /// <paramref name="message"/> is the HMI invoice id to record on the header; the services pass none.</summary>
        public static Task<string> ProcessFromWebService(string message, SavedOfdaxml savedOfdaxml) => SaveFile(savedOfdaxml, message);

        static async Task<string> SaveFile(SavedOfdaxml dbXml, string HMIID = null)
        {
            string xml = dbXml.Xmlstring;
            XDocument xdoc = XDocument.Parse(xml);
            using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {

                #region Retrieve values from invoice xml and check for duplicates

                //get file path to save invoice xml to
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "ZALVEBEX Process Acks");
                // The copy is always written to the same file name, so each import overwrites the
                // previous one. It is written before the duplicate check, so rejected invoices are
                // saved too.
                Directory.CreateDirectory(path);
                string xmlFullFilePath = Path.Combine(path, "invoice.xml");

                xdoc.Save(xmlFullFilePath);
                string invNum = GetXmlValue("Invoice/Header/InvoiceNumber", xdoc);
                // An invoice number that already exists ends the import before anything is built
                // or saved.
                var invCnt = await context.Poinvoices.AsNoTracking().Where(s => s.InvoiceNumber == invNum).CountAsync();
                if (invCnt > 0)

                    return "Invoice " + invNum + " already exists. Nothing was updated.";

                string ackNum = "";
                ackNum = GetXmlValue("Invoice/Header/AcknowledgmentNumber", xdoc);

                var vendorInvoiceRepo =
                    new jalvoTec.Repositories.EMVendorInvoiceRepository(context);

                // The acknowledgement number is trimmed for the lookup, but the not-found message
                // shows it as it was read.
                var acksEm = await vendorInvoiceRepo.GetAcknowledgementsForWebServiceInvoiceAsync(ackNum.Trim());

                if (acksEm.Count == 0)
                    return "Could not find an Acknowledgement with Acknowledgement #: " + ackNum + " ";

                string poNum = GetXmlValue("Invoice/Header/PONumber", xdoc);

                // Each acknowledgement is matched by the PO number of its first item's purchase
                // order item. The first match found is used.
                var selectedPurchaseOrder = acksEm.Where(a => a.AcknowledgementItems.First().PurchaseOrderItem.PurchaseOrder.Number == poNum)
                                                  .Select(a => a.PurchaseOrder)
                                                  .FirstOrDefault();

                if (selectedPurchaseOrder == null)
                    return "Could not find a PO with PO #: " + poNum + " ";

                // Dates
                DateTime.TryParse(GetXmlValue("Invoice/Header/InvoiceDate", xdoc), out DateTime invoiceDate);


                // Amounts are parsed with the invariant culture, and a value that does not parse
                // becomes 0.
                double.TryParse(GetXmlValue("Invoice/Header/InvoiceTotals/Total", xdoc), NumberStyles.Any, CultureInfo.InvariantCulture, out double total);
                double.TryParse(GetXmlValue("Invoice/Header/InvoiceTotals/TaxNet", xdoc), NumberStyles.Any, CultureInfo.InvariantCulture, out double taxTotal);

                // With GST, the header Amount is the total minus tax. For example, a total of 113
                // with tax of 13 gives 100.
                if (em7User.CurrentUser.UseGST) total = total - taxTotal;
                var productTypes = new List<string>();
                foreach (var ack in acksEm)
                {
                    // The product types are made distinct within each acknowledgement only, so the
                    // combined list can repeat a type across acknowledgements.
                    productTypes.AddRange(ack.AcknowledgementItems.Select(a => a.PurchaseOrderItem.ProductType).Distinct().ToList());
                }
                var accounts =
                    await vendorInvoiceRepo.GetAccountsForProductTypeAsync(productTypes, selectedPurchaseOrder.Project.CorporateDivision.ID);

                EMCanadianTaxProfile profile = null;
                if (em7User.CurrentUser.UseGST)
                {
                    var taxProfileRepo = new jalvoTec.Repositories.EMCanadianTaxProfileRepository(context);
                    profile = await taxProfileRepo.GetDefaultPayableTemplateForDivision(selectedPurchaseOrder.Project.CorporateDivision.ID);
                }

                var items = BuildInvoiceItemsForWebService(acksEm, xdoc, accounts, profile);


                bool accountsOk = true;

                // This flag is false when the order already has customer final invoices or a sale
                // price of zero. It is passed on to the GL posting builder.
                if (selectedPurchaseOrder.Order.CustomerFinalInvoiceCount > 0 | selectedPurchaseOrder.Order.OrderSalePrice == 0)
                    accountsOk = false;
                else
                    accountsOk = true;

                // Header
                var dropDownValues = new EMDropDownValues(context);
                // Payment terms default to 30 days. A vendor term whose lookup returns null keeps
                // the 30.
                var days = 30;
                if (!string.IsNullOrEmpty(selectedPurchaseOrder.Vendor.DefaultTermsOfSale))
                    days = await dropDownValues.GetTermOfSaleDaysAsync(selectedPurchaseOrder.Vendor.DefaultTermsOfSale) ?? days;
                var dueDate = invoiceDate.AddDays(days);
                // `RemitTo` falls back to the vendor's own ID when there is no default bill-to,
                // and `ProjectId` falls back to the PO's `ProjectID` when the Project is not
                // loaded.
                var header = new jalvoTec.Poinvoices()
                {

                    InvoiceNumber = invNum,
                    InvDate = invoiceDate,
                    DueDate = dueDate,
                    UserId = Globals.LoggedInUser.ID,
                    CreateDate = DateTime.Now,
                    InvoiceItems = items,
                    Amount = Convert.ToDecimal(total),
                    Poid = selectedPurchaseOrder.ID,
                    SendToAccounting = 0,
                    CorpDivId = selectedPurchaseOrder.Project.CorporateDivision.ID,
                    Qbinvoice = 1,
                    RemitTo = selectedPurchaseOrder.Vendor.DefaultBillToRemitTo ?? selectedPurchaseOrder.Vendor.ID,
                    RemitToAttention = selectedPurchaseOrder.Vendor.DefaultBillToAttention,
                    ProjectId = selectedPurchaseOrder.Project != null ? selectedPurchaseOrder.Project.ID : selectedPurchaseOrder.ProjectID
                };
                if (!string.IsNullOrEmpty(HMIID))
                    header.Hmiid = HMIID;
                var aggTax = Convert.ToDecimal(taxTotal);
                if (em7User.CurrentUser.UseGST)
                {
                    // The tax is split only when the vendor has a payable tax profile that can be
                    // loaded. Otherwise `Gsttax` and `Psttax` are left as the header was created.
                    if (selectedPurchaseOrder.Vendor.PayableCanadianTaxID != 0 && selectedPurchaseOrder.Vendor.PayableCanadianTaxID != null)
                    {
                        var customtax = new jalvoTec.Repositories.EMCanadianTaxProfileRepository(context).Get((int)selectedPurchaseOrder.Vendor.PayableCanadianTaxID);
                        if (customtax != null)
                        {
                            header.Gsttax = 0;
                            header.Psttax = 0;

                            // Rates above 1 are taken as percentages. For example, GST 5 and PST 7
                            // become 0.05 and 0.07, so combined is 0.12, and a tax of 12 splits
                            // into a GST of 5.00 and a PST of 7.00. PST takes the remainder so
                            // that the two parts always add up to the total tax.
                            var gstDecimal = customtax.GST > 1 ? customtax.GST / 100 : customtax.GST;
                            var pstDecimal = customtax.PST > 1 ? customtax.PST / 100 : customtax.PST;
                            var combined = gstDecimal + pstDecimal;
                            if (combined > 0)
                            {
                                header.Gsttax = Math.Round(aggTax * (gstDecimal / combined), 2, MidpointRounding.AwayFromZero);
                                header.Psttax = Math.Round(aggTax - (decimal)header.Gsttax, 2, MidpointRounding.AwayFromZero);
                            }

                        }
                    }
                }
                else
                {
                    // Without GST, all tax goes into Tax.
                    header.Tax = aggTax;
                    header.Gsttax = 0;
                    header.Psttax = 0;
                }

                #endregion

                #region build GL for invoice
                //build the gl records to create
                var glPosting = await getJSONOutputListAsync(selectedPurchaseOrder.Order.ID, Convert.ToDecimal(taxTotal), items, 0, accountsOk, selectedPurchaseOrder.Vendor, selectedPurchaseOrder.Project.CorporateDivision.ID, accounts);
                // Each posting takes its account from the Account object when one is present, and
                // from the raw `AccountId` otherwise. The class is left null when the posting has
                // none.
                var finalItemAccounts = new List<ProjectVendorInvoiceItemAccount>();
                foreach (var posting in glPosting)
                {
                    var projectVendorInvoiceItemAccount = new ProjectVendorInvoiceItemAccount
                    {
                        Amount = posting.Amount,
                        AccountId = posting.Account == null ? posting.AccountId : posting.Account.ID,
                        ClassId = posting.Class == null ? null : (int?)posting.Class.ID
                    };
                    finalItemAccounts.Add(projectVendorInvoiceItemAccount);
                }
                #endregion

                // The header, items and item accounts are saved together. Everything after this
                // point works on the stored invoice.
                var em7VendorInvoice = await vendorInvoiceRepo.CreateVendorInvoiceWithItemsAsync(header, items, finalItemAccounts, em7User.CurrentUser.UseGST);

                // Acknowledgement IDs are taken from the items and made distinct. An item with no
                // acknowledgement contributes 0.
                var poinvoiceItemIds = items.Select(v => v.ProjectPoacknowledgementId.GetValueOrDefault()).Distinct().ToList();
                var updatedAckIds = await vendorInvoiceRepo.UpdateAcksWithVendorInvoiceIDAsync(em7VendorInvoice.ID, poinvoiceItemIds);

                var outputTotalGL = finalItemAccounts.Sum(a => a.Amount);
                // The invoice total is Amount plus Tax, GST and PST, and it is compared with the
                // sum of the GL postings. For example, an invoice total of 113 against postings of
                // 100 returns a message with a remaining balance of 13.
                var outTotalInvoice = header.Amount + header.Tax + (header.Gsttax ?? 0) + (header.Psttax ?? 0);


                if (outTotalInvoice != outputTotalGL)
                {
                    var rv = $"Invoice {invNum} On PO:{selectedPurchaseOrder.Number.Trim()} - ${Math.Round(outputTotalGL, 2)} was applied successfully but a balance of ${Math.Round(outTotalInvoice - outputTotalGL, 2)} remains.\n\n";
                    return rv;
                }

                // Unmapped accounts are only reported when the totals balance, because a mismatch
                // returns first.
                var nullAccountRows = glPosting.Where(g => g.Account == null);
                if (nullAccountRows.Any())
                {
                    var errorRows = "Invoice " + invNum + " On PO:" + selectedPurchaseOrder.Number.Trim() + " Contains accounts that were not correctly mapped. Please correct the GL Account entries.\n\n";
                    return errorRows;
                }

                return "Completed Successfully";
            }
        }
    }
}
