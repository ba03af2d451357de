/*
 * Fetches the quote reply for one pricing request and keeps a copy of the reply XML on disk. When
 * the manufacturer name matches the one tested in Step 1 (trimmed, ignoring case), the reply comes
 * from a service client built with the request's own credentials; otherwise it comes from the
 * shared web-service instance. The method then routes on the header's Quote Status. "Complete"
 * maps valid lines onto BOM items and applies pricing, and "Failed" records a combined error and
 * marks the failing BOM parts. "Review" and "Invalid Quote" record failures, and any other status
 * is stored as text. A failed or empty fetch ends the method silently, and each branch that
 * completes is followed by releasing the request.
 */
using mirevik.GalteZa;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using MsgReader;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace mirevik
{
    public partial class MainForm
    {
        /// <summary>
        /// Processes one MillerKnoll (Herman Miller, Nemschoff, Geiger) pricing request of the quotes worker: fetches
        /// the quote's pricing reply, saves a copy of the XML, and routes on the header "Quote Status" (pricing applied
        /// to the quote's BOM, errors marked on its parts, or the status recorded). The quotes worker awaits it for
        /// each request it holds.
        /// </summary>
        private async System.Threading.Tasks.Task ProcessMillerKnollPricingRequest(EMWebServiceSubmssion request)
        {

            // Starts empty so that a failed fetch in either branch leaves an empty string, which
            // ends the method before parsing.
            string quoteXml = "";
            string status = null, quoteNumber = null, quoteUrl = null, headerError = null;

            // ── Step 1: call the right service by manufacturer ──
            if (string.Equals(request.Manufacturer?.Trim(), "Geiger", StringComparison.OrdinalIgnoreCase))
            {
                // This client takes its credentials from the request itself, with the stored
                // password decrypted first, unlike the shared service instance used for every
                // other manufacturer.
                var mkClient = new Service20151215Client();
                mkClient.ClientCredentials.UserName.UserName = request.MillerKnollUserName;
                mkClient.ClientCredentials.UserName.Password = Functions.strKey.Decrypt(request.MillerKnollPassword);


                try
                {
                    // ManufacturersUniqueID must convert to an Int32; text that does not throws,
                    // the empty catch swallows it, and quoteXml stays empty. Close runs in finally
                    // with its own errors ignored.
                    quoteXml = mkClient.GetQuoteOFDAxmlByQuoteNumber(Convert.ToInt32(request.ManufacturersUniqueID));
                }
                catch { }
                finally { try { mkClient.Close(); } catch { } }


            }
            else
            {
                try
                {
                    // Any exception from the shared service is swallowed. A null result or null
                    // RawXml leaves quoteXml null, which also ends the method.
                    var rStatus = await MillerKnollWebServices.GetInstance().GetQuoteStatus(request.ManufacturersUniqueID);
                    quoteXml = rStatus?.RawXml;
                }
                catch { }
            }

            // ── Step 3: parse header to get status ──
            if (string.IsNullOrEmpty(quoteXml)) return;

            // An empty reply returned above without any repository call, so the checkout release
            // after the switch does not run for it. Parse sits outside any try, so malformed text
            // faults the returned task.
            var doc = System.Xml.Linq.XDocument.Parse(quoteXml);

            var dir = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "emanage", "HONXMLs");
            System.IO.Directory.CreateDirectory(dir);

            var path = System.IO.Path.Combine(dir, $"HMIQT_{Guid.NewGuid():N}.xml");
            // The copy is written with a fresh GUID file name before the status is read, so every
            // parsed reply is kept.
            doc.Save(path);

            var ns = doc.Root?.Name.Namespace ?? System.Xml.Linq.XNamespace.None;
            var header = doc.Root?.Element(ns + "Proposal")?.Element(ns + "Header");
            if (header != null)
            {
                quoteNumber = Gh(header, ns, "Quote Number");
                quoteUrl = Gh(header, ns, "Quote URL");
                status = Gh(header, ns, "Quote Status");
                headerError = Gh(header, ns, "QuoteHeaderError");
            }

            var result = status;
            // Labels match exactly and case-sensitively. A null status, from a reply without a
            // header, reaches default and is stored as the status.
            switch (result)
            {
                case "Complete":
                    try
                    {
                        // One context serves both the BOM lookup and the pricing call in this
                        // branch.
                        using var dataContext = new EMDataContext();
                        EMPartRepository partRepository = new EMPartRepository(dataContext);
                        EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dataContext);

                        var items = await repo.GetBOMItemsOnPricingQuote(request.QuoteID, request.Manufacturer);
                        var first = items.FirstOrDefault();
                        bool includeWeightAndCubes = first?.IncludeWeightAndCubes ?? false;

                        // Only the first BOM item per line number is kept; later items on the same
                        // line are never priced.
                        var partByLine = items.GroupBy(p => p.LineNumber)
                                              .ToDictionary(g => g.Key, g => g.First());

                        var parsedLines = new List<Dictionary<string, object>>();

                        foreach (var lineEl in doc.Root?.Element(ns + "Proposal")?.Elements(ns + "OrderLineItem")
                                   ?? Enumerable.Empty<System.Xml.Linq.XElement>())
                        {
                            var otherStatus = (string)lineEl.Element(ns + "OtherStatus");
                            if (!string.Equals(otherStatus, "Valid", StringComparison.OrdinalIgnoreCase))
                                continue;

                            // Negative line numbers and lines with no BOM item are skipped; only
                            // lines marked "Valid", in any case, get this far.
                            int lineNumber = SafeInt(lineEl.Element(ns + "LineItemNumber")?.Value);
                            if (lineNumber < 0) continue;
                            if (!partByLine.TryGetValue(lineNumber, out var matchedPart) || matchedPart == null)
                                continue;

                            // The bool? cast on userdefinedtype reads "true" or "1" as true and
                            // throws FormatException on other text; the catch below then handles
                            // it.
                            var leadTime = MillerKnollRQuoteStatus.DecodeLeadTime(
                            lineEl.Elements(ns + "Comment")
                            .Where(c => (bool?)c.Attribute("userdefinedtype") == true)
                            .Select(c => (string)c.Attribute("comment"))
                            .FirstOrDefault());

                            // Discounts are percentages divided by 100, so 30 becomes 0.30. Cubes
                            // and Weight come from the first Measurement whose unit is "cube" or
                            // "weight", ignoring case.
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

                                ["BOMItemID"] = matchedPart.BOMItem?.ID,
                                ["PricingType"] = matchedPart.PricingType,
                                ["BOMListEach"] = matchedPart.BOMItem?.PublishedPrice,
                                ["MFGDiscount"] = matchedPart.BOMItem?.OrderDealerDiscount,
                                ["ExistCustDiscount"] = matchedPart.BOMItem?.EndCustomerDiscount,
                                ["ExistLeadTime"] = matchedPart.BOMItem?.LeadTime,
                                ["ProjectOptionID"] = matchedPart.OptionID,
                                ["BOMCostEach"] = matchedPart.BOMItem?.OrderDealerPrice,
                                ["BOMQuantity"] = matchedPart.BOMItem.Quantity
                            });
                        }

                        // The last two arguments are positional.
                        await partRepository.ApplyWebServiceQuotePricing(
                                    parsedLines,
                                    vendor: "Herman Miller",
                                    CalcWeightCubes: includeWeightAndCubes,
                                    OnlyCheckParts: request.OnlyCheckParts,
                                    directBill: request.DirectBill,
                                    applyCust: request.ApplyCustomerDiscount,
                                    cadTax: em7User.CurrentUser.UseGST,
                                    request.ID,
                                    quoteXml

                                );
                    }

                    catch (Exception ex)
                    {
                        // The catch only releases the checkout and stores no error text; the
                        // release after the switch then runs a second time.
                        using (EMDataContext dataContext = new EMDataContext())
                        {
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dataContext);
                            await webServiceSubmssionRepository.UnCheckoutPricingRequestAsync(request.ID);
                        }

                    }
                    break;

                case "Failed":
                    using (EMDataContext dC = new EMDataContext())
                    {
                        EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);

                        // These items are fetched by QuoteID alone. A null result leaves
                        // partByLine null, which the match below checks before use.
                        var lineItems = await repo.GetBOMItemIDsOnPricingQuoteAsync(request.QuoteID);
                        var partByLine = lineItems?.GroupBy(p => p.LineNumber)
                                                   .ToDictionary(g => g.Key, g => g.First());

                        var partIdsToFail = new List<string>();
                        var itemErrorsById = new Dictionary<int, string>();

                        // ── 1) walk every line and collect any "Error:" OtherStatus ──
                        var orderLines = doc.Root?.Element(ns + "Proposal")?.Elements(ns + "OrderLineItem")
                                         ?? Enumerable.Empty<System.Xml.Linq.XElement>();

                        foreach (var lineEl in orderLines)
                        {
                            int lineNumber = SafeInt((string)lineEl.Element(ns + "LineItemNumber"));
                            if (lineNumber <= 0) continue;

                            var otherStatus = ((string)lineEl.Element(ns + "OtherStatus"))?.Trim();
                            if (string.IsNullOrWhiteSpace(otherStatus)) continue;
                            if (string.Equals(otherStatus, "Valid", StringComparison.OrdinalIgnoreCase)) continue;
                            // Only statuses starting with "Error:", in any case, are reported;
                            // blank, "Valid" and other texts are passed over.
                            if (!otherStatus.StartsWith("Error:", StringComparison.OrdinalIgnoreCase)) continue;

                            // → roll up onto the whole failed request
                            partIdsToFail.Add($"Line {lineNumber}: {otherStatus}");

                            // → roll up onto just that one BOM item
                            if (partByLine is not null &&
                                partByLine.TryGetValue(lineNumber, out var bomItem) &&
                                bomItem?.BOMPartID is int parentPartId)
                            {
                                // Messages are keyed by BOMPartID, so when two failing lines map
                                // to the same part, the later line's message replaces the earlier
                                // one. A line with no BOM item or a null BOMPartID still counts
                                // toward the request message.
                                itemErrorsById[parentPartId] = otherStatus;
                            }
                        }

                        // ── 2) build the parent-request combined error string ──
                        // Always start with the raw quote-level error, then append what we found.
                        string totalError = headerError ?? string.Empty;
                        if (partIdsToFail.Count > 0)
                            totalError = (totalError.Length > 0 ? totalError + "  -  " : "")
                                       + string.Join("; ", partIdsToFail);

                        // The request failure is recorded before the per-part errors are handed
                        // over. An exception in either call leaves this method before the final
                        // release.
                        await repo.MarkFailedOrErrorAsync(
                                    request.ID, quoteXml, status, totalError, false);

                        // ── 3) hand the per-line-item errors to the repo ──
                        await repo.MarkBOMPartsAsErrorAsync(itemErrorsById);
                    }
                    break;

                case "Review":
                    {
                        var rootEl = doc.Root;
                        // Review lines are gathered as in Failed, with three differences:
                        // OtherStatus and LineItemNumber may also come from attributes, zero or
                        // negative line numbers are not filtered, and no BOM part is marked.
                        var partIdsToFail = (rootEl == null
                            ? System.Linq.Enumerable.Empty<System.Xml.Linq.XElement>()
                            : (rootEl.Element(ns + "Proposal")?.Elements(ns + "OrderLineItem")
                                ?? System.Linq.Enumerable.Empty<System.Xml.Linq.XElement>()))
                            .Select(el => new
                            {
                                LineNumber = SafeInt(
                                    ((el.Element(ns + "LineItemNumber") as System.Xml.Linq.XElement)?.Value
                                        ?? (string)el.Attribute("LineItemNumber"))?.Trim()),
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
                            errMsg = (errMsg.Length > 0 ? errMsg + "  -  " : "") + string.Join("; ", partIdsToFail);
                        }

                        using (EMDataContext dC = new EMDataContext())
                        {
                            EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);

                            // Review is stored as a failure under its own status label with the
                            // combined message.
                            await repo.MarkFailedOrErrorAsync(
                                            request.ID, quoteXml, status, errMsg, false);
                        }
                        break;
                    }

                case "Invalid Quote":
                    using (EMDataContext dC = new EMDataContext())
                    {
                        EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);

                        // The status label serves as the message and the last argument is true,
                        // unlike the Failed and Review calls.
                        await repo.MarkFailedOrErrorAsync(
                                        request.ID, quoteXml, status, status, true);
                    }
                    break;

                default:
                    using (EMDataContext dC = new EMDataContext())
                    {
                        EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);

                        // Every other label, including progress statuses and a null status, is
                        // stored as the status text without a failure record.
                        await repo.UpdateStatusAsync(request.ID, status);
                    }
                    break;
            }

            using (EMDataContext dC = new EMDataContext())
            {
                EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);

                // Runs after every branch that finishes without throwing, so each processed reply
                // ends with the request released.
                await repo.UnCheckoutPricingRequestAsync(request.ID);
            }
        }
    }
}
