/*
 * Fetches the current status reply for one submitted pricing request, saves the reply XML under a
 * new file name in the user's application-data folder, and acts on the header's Quote Status.
 * Error statuses record a message built from the header error and every line whose OtherStatus
 * starts with "Error:". Progress statuses only store the status text. "Rejected" and "Not
 * Submitted" record a failure and release the request's checkout. "Quoted" pairs each valid reply
 * line with a BOM item by line number and passes the list to ApplyWebServiceQuotePricing. A
 * missing header or an unlisted status changes nothing, and an exception outside the Quoted branch
 * records a generic error and releases the request.
 */
using DevExpress.XtraGrid.Columns;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Linq;


namespace mirevik
{
    public partial class MainForm
    {
        public DataTable tblConfigParts;
        private async void DownloadAndProcessHONPricingThread(object sender, DoWorkEventArgs e)
        {
            // The cast runs before the try block, so an argument of another type throws here and
            // never reaches the error recording in the outer catch.
            EMWebServiceSubmssion request = (EMWebServiceSubmssion)e.Argument;
            // Declared outside the try with no namespace; it is replaced by the reply root's
            // namespace once the XML is parsed.
            var ns = System.Xml.Linq.XNamespace.None;
            try
            {
                // These stay null when the reply has no Proposal/Header element. A null status
                // matches no case below, so nothing is written for such a reply.
                string status = null, quoteNumber = null, quoteUrl = null, headerError = null;

                var rStatus = await MillerKnollWebServices.GetInstance().GetQuoteStatus(request.ManufacturersUniqueID);

                string xml = rStatus?.RawXml;

                // A null status result, a null RawXml or an empty string all end here without any
                // repository call, so the request is neither updated nor released.
                if (string.IsNullOrEmpty(xml))
                    return;
                var doc = System.Xml.Linq.XDocument.Parse(xml, System.Xml.Linq.LoadOptions.None);

                var root = doc.Root;
                // Every element lookup below is qualified with the root's namespace, so a reply
                // that declares a default namespace on its root still matches; attributes are read
                // without it.
                ns = root?.Name.Namespace ?? System.Xml.Linq.XNamespace.None;

                var honXmlDirectory = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "emanage", "HONXMLs");
                // CreateDirectory returns without error when the folder already exists, so every
                // call can run it.
                System.IO.Directory.CreateDirectory(honXmlDirectory);

                // The "N" format writes the GUID as 32 hex digits without hyphens, so each reply
                // gets its own file and earlier copies are never overwritten.
                var honXmlPath = System.IO.Path.Combine(
                    honXmlDirectory,
                    $"HMIQT_{Guid.NewGuid():N}.xml");

                // The reply is saved before its status is read, so a copy is kept whatever status
                // it carries, including statuses that fall to the default case.
                doc.Save(honXmlPath);
                var header = root?.Element(ns + "Proposal")?.Element(ns + "Header");
                if (header != null)
                {
                    quoteNumber = Gh(header, ns, "Quote Number");
                    quoteUrl = Gh(header, ns, "Quote URL");
                    status = Gh(header, ns, "Quote Status");
                    headerError = Gh(header, ns, "QuoteHeaderError");
                }

                // Matching is ordinal and case-sensitive. A status spelled differently from every
                // label, or a null status, goes to default and leaves the request untouched.
                switch (status)
                {
                    // These five statuses record the failure with the last argument false. Unlike
                    // the Rejected group, they make no UnCheckoutPricingRequestAsync call.
                    case "Quote Failed to Generate":
                    case "Quote Generation Timed Out":
                    case "Error in Quote Processing":
                    case "Proposal Number Not Active":
                    case "Unable to Determine Input Type":
                        {
                            using (EMDataContext dC = new EMDataContext())
                            {
                                var repo = new EMWebServiceSubmssionRepository(dC);

                                // Roll any line whose OtherStatus starts with "Error:"
                                // up into the request's error message.
                                var partIdsToFail = (root?.Element(ns + "Proposal")?.Elements(ns + "OrderLineItem")
                                        ?? System.Linq.Enumerable.Empty<System.Xml.Linq.XElement>())
                                    .Select(el => new
                                    {
                                        LineNumber =
                                            ((el.Element(ns + "LineItemNumber") as System.Xml.Linq.XElement)?.Value
                                                ?? (string)el.Attribute("LineItemNumber"))?.Trim() ?? "?",
                                        OtherStatus =
                                            ((el.Element(ns + "OtherStatus") as System.Xml.Linq.XElement)?.Value
                                                ?? (string)el.Attribute("OtherStatus"))?.Trim()
                                    })
                                    .Where(x => x.OtherStatus != null && x.OtherStatus.StartsWith("Error:",
                                        StringComparison.OrdinalIgnoreCase))
                                    .Select(x => string.Format("Line {0}: {1}", x.LineNumber, x.OtherStatus))
                                    .ToList();

                                string errMsg = headerError ?? string.Empty;
                                if (partIdsToFail.Count > 0)
                                {
                                    // The message format matches the ZALVEBEX Failed branch: the header
                                    // text, then "  -  ", then the line errors joined by "; ".
                                    errMsg = (errMsg.Length > 0 ? errMsg + "  -  " : "")
                                             + string.Join("; ", partIdsToFail);
                                }

                                // The raw reply and the matched status label are stored along with
                                // the message.
                                await repo.MarkFailedOrErrorAsync(
                                    request.ID,
                                    xml,
                                    status,
                                    errMsg,
                                    false);
                            }
                            break;
                        }

                    // Progress statuses only overwrite the stored status text; no XML, error
                    // message or checkout change is written.
                    case "Incomplete":
                    case "Quote Updated with Grouping Changes":
                    case "Quote Cannot Process Options":
                    case "Duplicate SIFs Found":
                    case "Preparing Quote":
                    case "Contacting Factory":
                    case "Sent to LYNX":
                    case "Generating PO":
                    case "Awaiting Proposal Generation":
                        using (EMDataContext dataContext = new EMDataContext())
                        {
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dataContext);
                            await webServiceSubmssionRepository.UpdateStatusAsync(request.ID, status);
                        }
                        break;

                    // The status label doubles as the error message here, and the last argument is
                    // true. The checkout is released after the failure is recorded.
                    case "Rejected":
                    case "Not Submitted":
                        using (EMDataContext dC = new EMDataContext())
                        {
                            var repo = new EMWebServiceSubmssionRepository(dC);
                            await repo.MarkFailedOrErrorAsync(request.ID, xml, status, status, true);
                            await repo.UnCheckoutPricingRequestAsync(request.ID);
                        }
                        break;

                    case "Quoted":
                        {
                            try
                            {
                                // These repositories are built each on a context of its own. Pricing
                                // is applied through a separate context further down.
                                EMPartRepository emParts = new EMPartRepository(new EMDataContext());
                                EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(new EMDataContext());

                                // BOM items are fetched by the request's QuoteID and Manufacturer.
                                // The weight-and-cubes flag is taken from the first item, and an
                                // empty list gives false rather than throwing.
                                var lineItems = await repo.GetBOMItemsOnPricingQuote(request.QuoteID, request.Manufacturer);
                                var first = lineItems.FirstOrDefault();
                                bool includeWeightAndCubes = first?.IncludeWeightAndCubes ?? false;

                                var partByLine = lineItems.GroupBy(p => p.LineNumber).ToDictionary(g => g.Key, g => g.First());

                                // Each entry is a dictionary of named values. Prices, discounts,
                                // lead time, cubes and weight are parsed from the reply line,
                                // followed by IDs, existing prices, discounts, lead time and
                                // quantity copied from the matched BOM item. Cubes and Weight come
                                // from the first SpecItem Measurement whose unit attribute is
                                // "cube" or "weight", ignoring case.
                                var parsedLines = new List<Dictionary<string, object>>();

                                // root is used without a null check because XDocument.Parse only
                                // succeeds on text that has a root element.
                                foreach (var lineEl in root.Element(ns + "Proposal")?.Elements(ns + "OrderLineItem")
                                           ?? System.Linq.Enumerable.Empty<System.Xml.Linq.XElement>())
                                {
                                    // A missing OtherStatus casts to null and fails the
                                    // comparison, so only lines marked "Valid", in any letter
                                    // case, are kept.
                                    var otherStatus = (string)lineEl.Element(ns + "OtherStatus");
                                    if (!string.Equals(otherStatus, "Valid", StringComparison.OrdinalIgnoreCase))
                                        continue;

                                    // Lines with a negative number, or with no BOM item on that
                                    // number, are skipped, so parsedLines holds only lines matched
                                    // on both sides.
                                    int lineNumber = SafeInt(lineEl.Element(ns + "LineItemNumber")?.Value);
                                    if (lineNumber < 0) continue;
                                    if (!partByLine.TryGetValue(lineNumber, out var matchedPart) || matchedPart == null)
                                        continue;

                                    // The first Comment whose userdefinedtype attribute converts
                                    // to true supplies the lead-time text. The bool? cast reads
                                    // "true" or "1" as true and treats a missing attribute as
                                    // null. Other text throws FormatException, which the catch
                                    // below records.
                                    var leadTime = MillerKnollRQuoteStatus.DecodeLeadTime(
                                    lineEl.Elements(ns + "Comment")
                                    .Where(c => (bool?)c.Attribute("userdefinedtype") == true)
                                    .Select(c => (string)c.Attribute("comment"))
                                    .FirstOrDefault());

                                    // Same line mapping as the ZALVEBEX Complete path. Discount
                                    // percentages are divided by 100; for example, 30 becomes
                                    // 0.30.
                                    parsedLines.Add(new Dictionary<string, object>
                                    {
                                        ["LineItem"] = lineNumber,
                                        ["ListPrice"] = SafeDecimal(lineEl.Element(ns + "Price")?.Element(ns + "PublishedPrice")?.Value),
                                        ["TotalSale"] = SafeDecimal(lineEl.Element(ns + "Price")?.Element(ns + "EndCustomerPrice")?.Value),
                                        ["DealerDiscount"] = SafeDouble(lineEl.Element(ns + "Price")?.Element(ns + "OrderDealerDiscount")?.Value) / 100.0,
                                        ["LeadTime"] = leadTime,
                                        ["Cubes"] = SafeDecimal(lineEl.Element(ns + "SpecItem")?.Elements(ns + "Measurement")
                                                                   .FirstOrDefault(m => string.Equals((string)m.Attribute("unit"), "cube", StringComparison.OrdinalIgnoreCase))?.Value),
                                        ["Weight"] = SafeDecimal(lineEl.Element(ns + "SpecItem")?.Elements(ns + "Measurement")
                                                                   .FirstOrDefault(m => string.Equals((string)m.Attribute("unit"), "weight", StringComparison.OrdinalIgnoreCase))?.Value),
                                        ["EndCustDiscount"] = SafeDecimal(lineEl.Element(ns + "Price")?.Element(ns + "EndCustomerDiscount")?.Value) / 100,
                                        ["ServicePart"] = false,

                                        ["BOMItemID"] = matchedPart.BOMItem?.ID,        // int?, nullable
                                        ["PricingType"] = matchedPart.PricingType,        // string
                                        ["BOMListEach"] = matchedPart.BOMItem?.PublishedPrice,
                                        ["MFGDiscount"] = matchedPart.BOMItem?.OrderDealerDiscount, // nullable decimal
                                        ["ExistCustDiscount"] = matchedPart.BOMItem?.EndCustomerDiscount,   // nullable decimal
                                        ["ExistLeadTime"] = matchedPart.BOMItem?.LeadTime,
                                        ["ProjectOptionID"] = matchedPart.OptionID,
                                        ["BOMCostEach"] = matchedPart.BOMItem?.OrderDealerPrice, // nullable decimal.
                                        ["BOMQuantity"] = matchedPart.BOMItem.Quantity
                                    });
                                }
                                // The pricing call gets a context of its own, disposed once it
                                // returns. The flags come from the request and the tax switch from
                                // the current user's UseGST; the request ID and raw reply are
                                // passed positionally.
                                using (var dC = new EMDataContext())
                                {
                                    var partRepo = new EMPartRepository(dC);
                                    var subRepo = new EMWebServiceSubmssionRepository(dC);

                                    await partRepo.ApplyWebServiceQuotePricing(
                                                parsedLines,
                                                vendor: "Herman Miller",
                                                CalcWeightCubes: includeWeightAndCubes,
                                                OnlyCheckParts: request.OnlyCheckParts,
                                                directBill: request.DirectBill,
                                                applyCust: request.ApplyCustomerDiscount,
                                                cadTax: em7User.CurrentUser.UseGST,
                                                request.ID,
                                                xml
                                            );
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any exception inside the Quoted branch, from the BOM lookup
                                // through the pricing call, is stored with its full text under the
                                // "Quoted" status. The request is then released, and the exception
                                // does not reach the outer catch.
                                using (EMDataContext dC = new EMDataContext())
                                {
                                    EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);
                                    await repo.MarkFailedOrErrorAsync(request.ID, xml, status, ex.ToString(), false);
                                    await repo.UnCheckoutPricingRequestAsync(request.ID);
                                }
                            }
                            break;
                        }

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                using (EMDataContext dC = new EMDataContext())
                {
                    EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);
                    // Errors from the fetch, the parse, the file save or the other branches are
                    // stored with placeholder reply text and a fixed status, followed by a release
                    // of the checkout.
                    await repo.MarkFailedOrErrorAsync(request.ID, "Error.", "Error Processing Response", ex.ToString(), false);
                    await repo.UnCheckoutPricingRequestAsync(request.ID);
                }
            }
        }

    }
}
