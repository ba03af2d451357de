/*
 * Asks the Zalvovex Lynx service for the status of one quote submission and saves that status
 * along with any per-line error messages. When the quote comes back confirmed, it downloads the
 * acknowledgement XML and applies its prices to the quote's BOM items. There are three separate
 * service calls: CheckStatus, RetrieveErrorMessages and RetrieveDocument. The status phase and the
 * pricing phase each open their own EMDataContext. A failure in the status phase sets the
 * submission to "Unable to determine Status". A failure in the pricing phase marks the submission
 * failed so it can be retried, or shows a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;

namespace mirevik
{
    
    public partial class MainForm : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// Runs both phases for one submission, in order. The pricing phase only runs if
        /// CheckStatus returned exactly "Confirmed".
        /// </summary>
        private static async System.Threading.Tasks.Task UpdateZalvovexQuoteStatusByLynxID(jalvoTec.BusinessObjects.EMWebServiceSubmssion request)
        {
            // Starts empty so that if CheckStatus throws, the "Confirmed" check below fails and
            // pricing is skipped.
            var response = string.Empty;
            var responseMessage = string.Empty;
            try
            {
                response = ZalvovexLynxService.CheckStatus(request.ManufacturersUniqueID, "QUOTE", request.ZalvovexUserName, request.ZalvovexPassword, request.DealerNumber);
                // Only "Deleted" gets a message text; "Error" is recorded with an empty message.
                responseMessage = response == "Deleted" ? $"Lynx ID deleted from Zalvovex Lynx Website." : string.Empty;
                using (var db = new jalvoTec.EMDataContext())
                {
                    var repo = new jalvoTec.Repositories.EMWebServiceSubmssionRepository(db);

                    // "Error" and "Deleted" mark the submission failed, with the last argument
                    // false. Any other status string is stored exactly as the service returned it.
                    if (response == "Error" || response == "Deleted")
                    {
                        await repo.MarkFailedOrErrorAsync(request.ID, string.Empty, response, responseMessage, false);
                    }
                    else
                    {
                        await repo.UpdateStatusAsync(request.ID, response);
                    }

                    // Clears earlier Zalvovex errors on this quote's BOM items and gets those
                    // items back. Grouping by LineNumber and keeping the first item stops
                    // ToDictionary from throwing when two items share a line number.
                    var quoteParts = (await repo.ClearAllErrorsOnBOMItemsForSubmissionAsync(request.QuoteID, "Zalvovex")).GroupBy(i => i.LineNumber).ToDictionary(g => g.Key, g => g.First());

                    // Error messages are fetched for every status, including "Error" and
                    // "Deleted", after the old BOM errors have been cleared.
                    var lineNumberErrors = ZalvovexLynxService.RetrieveErrorMessages(request.ManufacturersUniqueID, "QUOTE", request.ZalvovexUserName, request.ZalvovexPassword, request.DealerNumber);
                    // If the list is null or empty, the BOM items stay cleared and the
                    // submission's error text is not rewritten.
                    if (lineNumberErrors != null && lineNumberErrors.Any())
                    {
                        var allErrors = new System.Text.StringBuilder();
                        // Builds a fixed-width table. The columns are padded to 11, 18 and 28
                        // characters, and the description runs to the end of the line.
                        allErrors.AppendLine($"{"Line #".PadRight(11)}" +
                                             $"{"Type".PadRight(18)}" +
                                             $"{"Responsibility".PadRight(28)}" +
                                             $"Description");
                        // Both maps are keyed by BOMPartID. When one part has several messages,
                        // they are joined with newlines.
                        var errorMessages = new Dictionary<int, string>();
                        var deannotations = new Dictionary<int, string>();

                        foreach (var error in lineNumberErrors)
                        {
                            // A PoLineNumber that does not parse as a short (blank, non-numeric,
                            // or above 32767) is dropped, and so is one of 0 or less. Dropped
                            // lines do not appear even in the text table.
                            if (short.TryParse(error.PoLineNumber, out var lineNumber))
                            {
                                if (lineNumber > 0)
                                {
                                    // Responsibility "H", in any case, maps to Zalvovex. Anything
                                    // else, including null, maps to Dealer.
                                    var responsibility = string.Equals(error.Responsibility, "H", StringComparison.OrdinalIgnoreCase) ? "Zalvovex" : "Dealer";
                                    // "Dealer Action Required" is 22 characters, so six spaces are
                                    // added to reach 28 before the description. The Zalvovex label
                                    // is 24 characters and gets four.
                                    var prefixedDescription = $"{responsibility} Action Required".PadRight(28) + (error.MessageDescr ?? string.Empty);
                                    // PoLineNumber cannot be null here, because it has already
                                    // parsed.
                                    allErrors.AppendLine($"{error.PoLineNumber.PadRight(11)}" +
                                                    $"{(error.MessageStatusCode ?? string.Empty).PadRight(18)}" +
                                                        $"{prefixedDescription}");

                                    // A line with no matching quote part still appears in the
                                    // table, but no BOM part is flagged for it.
                                    if (quoteParts.TryGetValue(lineNumber, out var part))
                                    {
                                        if (part?.BOMPartID != null)
                                        {
                                            var bpID = part.BOMPartID;
                                            // MessageType "E" goes to errorMessages and "D" goes
                                            // to deannotations. Any other type appears only in the
                                            // table.
                                            if (string.Equals(error.MessageType, "E", StringComparison.OrdinalIgnoreCase))
                                            {
                                                // For example, two "E" messages on part 7 are stored
                                                // as the first text, a newline, then the second.
                                                if (errorMessages.TryGetValue(bpID, out var messages))
                                                    errorMessages[bpID] = $"{messages}{Environment.NewLine}{prefixedDescription}";
                                                else
                                                    errorMessages[bpID] = prefixedDescription;
                                            }
                                            else if (string.Equals(error.MessageType, "D", StringComparison.OrdinalIgnoreCase))
                                            {
                                                if (deannotations.TryGetValue(bpID, out var messages))
                                                    deannotations[bpID] = $"{messages}{Environment.NewLine}{prefixedDescription}";
                                                else
                                                    deannotations[bpID] = prefixedDescription;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        
                        // The BOM parts are flagged first, then the whole table is saved as the
                        // submission's error message.
                        await repo.MarkBOMPartsAsErrorAsync(errorMessages, deannotations);
                        await repo.UpdateErrorMessageAsync(request.ID, allErrors.ToString());
                    }
                }

            }
            catch (Exception exc)
            {
                // Catches any failure in the status phase, including failed repository writes. A
                // fresh context is needed because the earlier one has already been disposed.
                using (var db = new jalvoTec.EMDataContext())
                {
                    var repo = new jalvoTec.Repositories.EMWebServiceSubmssionRepository(db);
                    await repo.UpdateStatusAsync(request.ID, "Unable to determine Status");
                }
            }

            // response keeps its CheckStatus value even if a later step threw. A "Confirmed" quote
            // is therefore still priced when error handling failed.
            if (response == "Confirmed")
            {
                // Non-blocking - any failure here should not prevent the user from working on the quote
                // Failures should be handle inside this method
                using (var db = new jalvoTec.EMDataContext())
                {
                    var repo = new jalvoTec.Repositories.EMWebServiceSubmssionRepository(db);
                    var partRepo = new jalvoTec.Repositories.EMPartRepository(db);

                    // Checks the CurrentStatus carried on the request object as it was passed in.
                    if(request.CurrentStatus == "New Partner Requested")
                    {
                        await repo.MarkAsProcessedAsync(request.ID, "Partner Request Succeeded - No pricing applied", string.Empty);
                        return; // new partners have no pricing to apply
                    }

                    // Stays null if retrieval throws, so the check below ends the method after the
                    // submission has been marked failed.
                    mirevik.LYNX_DOCUMENT.LynxDocument document = null;
                    try
                    {
                        // Asks for the "ACKNOWLEDGEMENT" document of the "QUOTE" identified by
                        // ManufacturersUniqueID.
                        document = ZalvovexLynxService.RetrieveDocument
                                         (request.ManufacturersUniqueID, "ACKNOWLEDGEMENT", "QUOTE", request.ZalvovexUserName, request.ZalvovexPassword, request.DealerNumber);
                    }
                    catch (Exception ex)
                    {
                        // mark as failed so the user can try again
                        await repo.MarkFailedOrErrorAsync(request.ID, string.Empty, "Error", ex.Message, true);
                    }

                    // A null or empty document ends the method. When retrieval did not throw, the
                    // submission's status is left unchanged.
                    if(document?.Document == null || document.Document.Length == 0)
                    {
                        return; // nothing to process, stop processing
                    }
                    try
                    {
                        // The outer try covers the stream and the XML parse, and its catch shows a
                        // message box without updating the submission. The inner try covers
                        // pricing, and its catch marks the submission failed together with the
                        // acknowledgement text.
                        using (var memStream = new System.IO.MemoryStream(document.Document))
                        {
                            // Load into XDocument
                            var xDoc = System.Xml.Linq.XDocument.Load(memStream, System.Xml.Linq.LoadOptions.None);
                            // A compact copy of the acknowledgement XML. It is passed to the
                            // pricing call, or saved with the failure.
                            var acknowledgementText = xDoc.ToString(System.Xml.Linq.SaveOptions.DisableFormatting);

                            try
                            {
                                // Find all OrderLineItem elements under Acknowledgment/OrderLineItem
                                var lineItems = xDoc.Root
                                          ?.Element("Acknowledgment")
                                          ?.Elements("OrderLineItem")
                                          ?? Enumerable.Empty<XElement>();
                                // Loads the BOM items for this quote and manufacturer. They are
                                // matched to acknowledgement lines by LineNumber, keeping the
                                // first item per number.
                                var partOptions = await repo.GetBOMItemsOnPricingQuote(request.QuoteID, request.Manufacturer);

                                // The set of option IDs is handed to the surcharge handler.
                                var partOptionIDs = partOptions.Select(p => p.OptionID).Distinct().ToHashSet();
                                // Build dictionary for quote parts keyed by LineNumber for fast lookups
                                var partDict = partOptions.GroupBy(p => p.LineNumber).Select(g => g.First()).ToDictionary(p => p.LineNumber);

                                var CADGroup = new List<Dictionary<string, object>>();
                                // Each acknowledgement line whose number is positive and matches a
                                // quote part adds one pricing entry. All other lines are skipped.
                                foreach (var lineItem in lineItems)
                                {
                                    var lineNumberStr = lineItem.Element("LineItemNumber")?.Value;
                                    var lineNumber = SafeInt(lineNumberStr);
                                    if (lineNumber <= 0) continue;

                                    if (!partDict.TryGetValue(lineNumber, out var part) || part == null)
                                        continue;

                                    var mfgLineItemNumberStr = lineItem.Element("MfgLineItemNumber")?.Value;
                                    var mfgLineItemNumber = SafeInt(mfgLineItemNumberStr);

                                    // Lines with MfgLineItemNumber of 89000 or more are sent to
                                    // the surcharge handler first. They are not skipped, and are
                                    // still priced below.
                                    if (mfgLineItemNumber >= 89000)
                                    {
                                        await Project.Modules.BOM.ZalvovexSurchargeHandler.SaveFromAcknowledgement(request.ProjectID, request.QuoteID, lineItem, partOptionIDs);

                                    }
                                    var specNumber = lineItem.Element("SpecItem")?.Element("Number")?.Value;
                                    // The SpecItem number is checked against ZalvovexServiceParts
                                    // to set the ServicePart flag.
                                    var isSvcPart = jalvoTec.Repositories.EMMasterPartRepository.ZalvovexServiceParts.Contains(specNumber); 

                                    var priceNode = lineItem.Element("Price");
                                    // Dealer and end-customer discounts are divided by 100, so a
                                    // value of 45 becomes 0.45. LeadTime, Cubes and Weight are
                                    // always 0. The Exist and BOM fields come from the current BOM
                                    // item and are null when it has none.
                                    var partPrice = new Dictionary<string, object>
                                    {
                                        ["LineItem"] = lineNumber,
                                        ["ListPrice"] = SafeDecimal(priceNode?.Element("PublishedPrice")?.Value),
                                        ["DealerDiscount"] = SafeDecimal(priceNode?.Element("OrderDealerDiscount")?.Value) / 100,
                                        ["EndCustDiscount"] = SafeDecimal(priceNode?.Element("EndCustomerDiscount")?.Value) / 100,
                                        ["TotalSale"] = SafeDecimal(priceNode?.Element("EndCustomerPrice")?.Value),
                                        ["LeadTime"] = 0,

                                        ["Cubes"] = 0m, // Zalvovex does not provide
                                        ["Weight"] = 0m, // Zalvovex does not provide

                                        ["BOMItemID"] = part.BOMItem?.ID,
                                        ["PricingType"] = part.PricingType,
                                        ["BOMListEach"] = part.BOMItem?.PublishedPrice,
                                        ["BOMCostEach"] = part.BOMItem?.OrderDealerPrice,
                                        ["MFGDiscount"] = part.BOMItem?.OrderDealerDiscount,
                                        ["ExistCustDiscount"] = part.BOMItem?.EndCustomerDiscount,
                                        ["ExistLeadTime"] = part.BOMItem?.LeadTime,
                                        ["ProjectOptionID"] = part.OptionID,
                                        ["BOMQuantity"] = part.BOMItem?.Quantity,
                                        ["ServicePart"] = isSvcPart
                                    };
                                    // All entries are collected first and then priced in a single
                                    // call.
                                    CADGroup.Add(partPrice);
                                }


                                // apply pricing
                                await partRepo.ApplyWebServiceQuotePricing(CADGroup, "Zalvovex", false, request.OnlyCheckParts, request.DirectBill, request.ApplyCustomerDiscount, em7User.CurrentUser.UseGST, request.ID, acknowledgementText);
                            }
                            catch (Exception ex)
                            {
                                // mark as failed with the acknowledgement so the user can try again
                                await repo.MarkFailedOrErrorAsync(request.ID, acknowledgementText, "Unable to determine Status", ex.Message, true);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the quote ID and the exception text. The submission record is not
                        // changed on this path.
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("An Error occured while applying pricing to Zalvovex Quote: {0}\n\n{1}", request.QuoteID, ex.Message));
                    }
                }
            }
        }
    }
}
