/*
 * Submits one stored pricing request through a generated service client and acts on the reply. The
 * request's SubmittedXML is serialized inside a fresh EMWebServiceSubmssion and embedded in a
 * SubmitOrder envelope. Both the request and the reply are written to the logging console, and the
 * reply's XMLResponseStatus selects the handling. "Review" and "Pending" store the status, while
 * "Failed", "Error" and "InValid Quote" record failures. "Completed" matches each valid line to a
 * BOM item by line and preference number, looks up a part for any reply part number that differs
 * from the BOM's, then saves the reply and applies pricing. An empty reply or an exception records
 * an error and releases the request.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using static jalvoTec.BusinessObjects.EMPartRepair;
using static System.Collections.Specialized.BitVector32;

using mirevik.OM45Orders;
using System.Text;
using System.Data;



namespace mirevik
{
    public partial class MainForm
    {
        private async void DownloadAndProcessLYNXPricingThread(object sender, DoWorkEventArgs e)
        {
            // The cast happens before the try block, so an argument of another type throws here
            // without any error being recorded.
            EMWebServiceSubmssion request = (EMWebServiceSubmssion)e.Argument;
            // Declared outside the try so both catch blocks can store whatever reply arrived; it
            // is still null when the failure comes before the service answers.
            string answer = null;
            try
            {
                // 1) Instantiate and configure client
                var client = new Service20160406Client();
                // Credentials come from the current user's web-service settings rather than from
                // the request, and the stored password is decrypted before it is assigned.
                client.ClientCredentials.UserName.UserName = em7User.CurrentUser.WebServiceLib.UserName;
                client.ClientCredentials.UserName.Password = Functions.strKey.Decrypt(em7User.CurrentUser.WebServiceLib.Password);

                // 2) Build your XML payload
                var sb = new StringBuilder();
                // The envelope's login, account and order-number elements are sent empty; the
                // account number travels instead as the first argument of SubmitOrderAsync.
                sb.Append("<SubmitOrder xmlns=\"http://mylynxonline.lynxind.com/\">")
                  .Append("<loginAction>V1</loginAction>")
                  .Append("<loginProgram></loginProgram>")
                  .Append("<loginUserName></loginUserName>")
                  .Append("<loginPassword></loginPassword>")
                  .Append("<accountNumber></accountNumber>")
                  .Append("<orderNumber></orderNumber>")
                  .Append("<xmlOrderRequest>");

                // embed the serialized EMWebServiceRequest
                var reqForXml = new EMWebServiceSubmssion { SubmittedXML = request.SubmittedXML };
                // Only SubmittedXML is copied into a new request before serializing, so no other field
                // of the original request goes into the payload.
                var systemRandomAccessMemory = new System.Xml.Serialization.XmlSerializer(typeof(EMWebServiceSubmssion));
                // The serializer writes into memory, and Position is reset to 0 so ReadToEnd
                // starts at the first byte; without that reset it would return an empty string.
                // The text is appended unescaped, so it becomes child markup of xmlOrderRequest.
                using (var ms = new System.IO.MemoryStream())
                {
                    systemRandomAccessMemory.Serialize(ms, reqForXml);
                    ms.Position = 0;
                    using (var sr = new System.IO.StreamReader(ms))
                        sb.Append(sr.ReadToEnd());
                }

                // isOrderStatus and directBill are fixed at 1 in the envelope. The request's own
                // DirectBill setting is used only later, when pricing is applied.
                sb.Append("</xmlOrderRequest>")
                  .Append("<isOrderStatus>1</isOrderStatus>")
                  .Append("<directBill>1</directBill>")
                  .Append("</SubmitOrder>");

                string xmlRequest = sb.ToString();

                // The logging console is cleared first, so it shows only this request and the
                // reply logged after the call.
                await WebServicesConsoleLogging.GetInstance().ClearconsoleLogging();
                await WebServicesConsoleLogging.GetInstance().consoleLoggingRequest("Sending Request", xmlRequest);

                // 3) Send it
                answer = await client.SubmitOrderAsync(
                                em7User.CurrentUser.WebServiceLib.AccountNumber,
                                xmlRequest,
                                request.OnlyCheckParts
                            );

                client.Close();
                await WebServicesConsoleLogging.GetInstance().consoleLoggingRequest("Responded", answer);

                // A null, empty or whitespace reply is stored under status "Error" and the
                // checkout is released. The method then returns before any parsing.
                if (string.IsNullOrWhiteSpace(answer))
                {
                    using var dc = new EMDataContext();
                    var repo = new EMWebServiceSubmssionRepository(dc);
                    await repo.MarkFailedOrErrorAsync(request.ID, answer, "Error", "Error Processing Response", false);
                    await repo.UnCheckoutPricingRequestAsync(request.ID);
                    return;
                }

                // Malformed reply text makes Parse throw; the outer catch then stores the raw
                // reply with the exception text.
                var doc = XDocument.Parse(answer);
                var ns = doc.Root?.Name.Namespace ?? XNamespace.None;
                // The status is the XMLResponseStatus child of the root, in the root's namespace.
                // If it is absent the value is null and no case matches.
                var quoteStatus = doc.Root?.Element(ns + "XMLResponseStatus")?.Value;
                var result = quoteStatus;

                // Labels are matched exactly, including letter case. Example: "InValid Quote" is
                // handled, while "Invalid Quote" would fall to default, where nothing is recorded
                // and the checkout is kept.
                switch (result)
                {


                    // Review stores the status and then the whole reply as the order pack; the
                    // checkout is not released.
                    case "Review":
                        {
                            using EMDataContext dC = new EMDataContext();
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dC);
                            await webServiceSubmssionRepository.UpdateStatusAsync(request.ID, quoteStatus);
                            await webServiceSubmssionRepository.SaveOrderPackAsync(request.ID, answer);

                            break;
                        }
                    case "Failed":
                        {
                            using EMDataContext dC = new EMDataContext();
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dC);

                            // When OrderResponse or PartNumbersOnQuote is missing the chain yields
                            // null, and ids falls back to an empty sequence.
                            var elements = doc.Root?
                            .Element(ns + "OrderResponse")?
                            .Element(ns + "PartNumbersOnQuote")?
                            .Elements(ns + "PartNumber");

                            // Each PartNumber contributes its error attribute, or null when it has
                            // none. string.Join renders null as empty text, so part "A" and one
                            // part without an error join to "A, ".
                            var ids = elements?
                                .Select(el => (string)el.Attribute("error"))
                                .ToList()?? Enumerable.Empty<string>();

                            string errorMessage = doc.Root?
                                        .Element(ns + "OrderResponse")?
                                        .Element(ns + "ErrorMsg")?.Value;

                            var errorsText = string.Join(", ", ids);

                            // ErrorMsg may be null, and concatenating onto null yields just the
                            // suffix. Example: no ErrorMsg and part error "P1" give "  -  P1";
                            // ErrorMsg "Bad" and no part errors give "Bad".
                            string total = errorMessage;

                            if (errorsText != null && errorsText.Length > 0)
                                total += "  -  "+ errorsText;

                            // The full reply is kept with status "Failed"; no release call follows
                            // here.
                            await webServiceSubmssionRepository.MarkFailedOrErrorAsync(request.ID , answer , "Failed" , total , false);

                            break;

                        }
                    case "Error":
                        {
                            using EMDataContext dC = new EMDataContext();
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dC);
                            // An "Error" reply is stored under status "Failed", with the reply
                            // status itself as the message, and the checkout is kept.
                            await webServiceSubmssionRepository.MarkFailedOrErrorAsync(request.ID, answer, "Failed", quoteStatus, false);
                            break;
                        }
                    case "InValid Quote":
                        {
                            using EMDataContext dC = new EMDataContext();
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dC);
                            // This reply status is stored as "Rejected" and, unlike Failed and
                            // Error, the checkout is released.
                            await webServiceSubmssionRepository.MarkFailedOrErrorAsync(request.ID, answer, "Rejected", quoteStatus, false);
                            await webServiceSubmssionRepository.UnCheckoutPricingRequestAsync(request.ID);
                            break;
                        }
                    case "Pending":
                        {
                            using EMDataContext dC = new EMDataContext();
                            EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dC);
                            // Pending only refreshes the stored status text.
                            await webServiceSubmssionRepository.UpdateStatusAsync(request.ID, quoteStatus);
                            break;
                        }

                    case "Completed":
                        {
                            // Any exception in this branch is recorded by the catch below, and the
                            // checkout is released. Examples are an empty BOM list, two BOM items
                            // with the same preference key on one line, a missing element on the
                            // XMLResponseData, OrderResponse, Quote path, or a failed database
                            // call.
                            try
                            {
                                using EMDataContext dataContext = new EMDataContext();
                                EMWebServiceSubmssionRepository webServiceSubmssionRepository = new EMWebServiceSubmssionRepository(dataContext);
                                // This context serves only the lookups; the order pack and pricing
                                // are written through a second context further down.
                                EMPartRepository emPart = new EMPartRepository(dataContext);
                                var lineItems = await webServiceSubmssionRepository.GetBOMItemsOnPricingQuote(request.QuoteID, request.Manufacturer);

                                // lineItems[0] throws when the quote has no BOM items. The catch
                                // below then records the error and releases the request.
                                bool includeWeightAndCubes = lineItems[0].IncludeWeightAndCubes;

                                // BOM items are indexed by line number, then by a preference key:
                                // PreferenceNumber plus one when it is zero or more, otherwise 2.
                                // Example: preferences 0 and 1 get keys 1 and 2, while -1 also
                                // gets 2. A line holding preferences 1 and -1 therefore makes the
                                // inner ToDictionary throw ArgumentException.
                                var alternatesByLine = lineItems
                                    .GroupBy(x => x.LineNumber)
                                    .ToDictionary(
                                        g => g.Key,
                                        g => g.ToDictionary(
                                            x => x.PreferenceNumber >= 0 ? x.PreferenceNumber + 1 : 2,
                                            x => x)); 

                                // extract into new list then insert into DB
                                var parsedLines = new List<Dictionary<string, object>>();

                                // root XML has no declared namespace, so use ns = XNamespace.None
                                foreach (var lineEl in doc.Element("XMLResponseData")
                                                         .Element("OrderResponse")
                                                         .Element("Quote")
                                                         .Elements(ns + "OrderHeader")
                                                         .Elements(ns + "OrderLineItem"))
                                {
                                    // OtherStatus is read from the element first, and from an
                                    // attribute of the same name when the element is absent.
                                    string otherStatus =
                                        (string)lineEl.Element(ns + "OtherStatus")?.Value
                                        ?? (string)lineEl.Attribute("OtherStatus");

                                    // The value is trimmed and compared ignoring case, so " valid
                                    // " passes. A line with neither form compares as empty and is
                                    // skipped.
                                    if (!string.Equals((otherStatus ?? "").Trim(), "Valid", StringComparison.OrdinalIgnoreCase))
                                        continue;

                                    // parse all required fields, using safe conversions
                                    int lineNumber = SafeInt(lineEl.Element(ns + "LineItemNumber")?.Value);

                                    if (lineNumber < 0)
                                        continue;

                                    // The reply's PreferenceNumber is looked up as is against the
                                    // shifted keys, so reply preference 1 finds the BOM item
                                    // stored with PreferenceNumber 0.
                                    int preferenceNumber = SafeInt(lineEl.Element(ns + "PreferenceNumber")?.Value);

                                    EMQuotePart matchItem = null;
                                    bool exists = alternatesByLine.TryGetValue(lineNumber, out var byPreference);
                                    // Lines whose line number or preference key has no BOM item
                                    // are dropped without any record.
                                    bool matchExists = exists && byPreference.TryGetValue(preferenceNumber, out matchItem);
                                    if (!exists || !matchExists)
                                        continue;


                                    // LeadTime is 0 only when the userdefinedlabel text is exactly
                                    // "Normal Lead Time". Any other text, other casing or a
                                    // missing element gives 1.
                                    var thedetails = new Dictionary<string, object>
                                    {
                                        ["LineItem"] = lineNumber,
                                        ["PreferenceNumber"] = preferenceNumber,
                                        ["ListPrice"] = SafeDecimal(lineEl.Element(ns + "PartPriceListPrice")?.Value),
                                        ["TotalSale"] = SafeDecimal(lineEl.Element(ns + "TotalCustomerPrice")?.Value),
                                        ["DealerDiscount"] = SafeDouble(lineEl.Element(ns + "PartPriceDiscount")?.Value) / 100.0,
                                        ["LeadTime"] = lineEl.Element(ns + "NewOrExistingPartComment")?.Element(ns + "userdefinedlabel")?.Value == "Normal Lead Time" ? 0 : 1,
                                        ["Cubes"] = SafeDecimal(lineEl.Element(ns + "Cubes")?.Value),
                                        ["Weight"] = SafeDecimal(lineEl.Element(ns + "Weight")?.Value),
                                        ["ServicePart"] = false
                                    };

                                    if (matchExists)
                                    {
                                        thedetails.Add("BOMItemID", matchItem.BOMItem?.ID);        // int?, nullable 
                                        thedetails.Add("PricingType", matchItem.PricingType);        // string 
                                        thedetails.Add("BOMListEach", matchItem.BOMItem?.PublishedPrice);
                                        thedetails.Add("MFGDiscount", matchItem.BOMItem?.OrderDealerDiscount); // nullable decimal 
                                        thedetails.Add("ExistCustDiscount", matchItem.BOMItem?.EndCustomerDiscount); // nullable decimal
                                        thedetails.Add("ExistLeadTime", matchItem.BOMItem?.LeadTime);
                                        thedetails.Add("ProjectOptionID", matchItem.OptionID);
                                        thedetails.Add("BOMCostEach", matchItem.BOMItem?.OrderDealerPrice); // nullable decimal.

                                        // The reply part number is trimmed and compared with the
                                        // BOM part number ignoring case. A reply line with no
                                        // Part/PartNumber yields null, which never equals the BOM
                                        // value, so it takes the lookup path.
                                        var ApartNumber = lineEl.Element(ns + "Part")?.Element(ns + "PartNumber")?.Value?.Trim();
                                        var bPartNumber = matchItem.BOMItem?.PartNumber ?? "";

                                        //For factory substitute go find the matching part to Miller Knoll part in parts master table and update that into billOfMAterialItem
                                        if (!string.Equals(ApartNumber, bPartNumber, StringComparison.OrdinalIgnoreCase)) //check 1
                                        {
                                            // The reply part is looked up by its number and the
                                            // request's CropFactoryID. When none is found, the
                                            // line is dropped from parsedLines and is not priced.
                                            var part = await emPart.GetEMPartsForPartNumberFactory(ApartNumber, request.CropFactoryID);

                                            if (part != null)
                                            {
                                                thedetails.Add("ApartID", part.ID);
                                                thedetails.Add("ApartListEach", part.List);
                                                thedetails.Add("ApartClassification", part.UserDefinedClassification);
                                                thedetails.Add("ApartSpareType", part.PartRepair.UDType1);
                                                thedetails.Add("ApartSpareDescription", part.PartRepair.UDType1Description);
                                            }
                                            else
                                                continue;

                                        }
                                        else //check 1
                                        {
                                            // When the numbers agree, the Apart values come from
                                            // the BOM item and its part, with null for any missing
                                            // link.
                                            thedetails.Add("ApartID", matchItem.BOMPartID);
                                            thedetails.Add("ApartListEach", matchItem.BOMItem?.PublishedPrice);
                                            thedetails.Add("ApartClassification", matchItem.Part?.UserDefinedClassification);
                                            thedetails.Add("ApartSpareType", matchItem.Part?.PartRepair?.UDType1);
                                            thedetails.Add("ApartSpareDescription", matchItem.Part?.PartRepair?.UDType1Description);

                                        }

                                        // These keys are added as null on every matched line,
                                        // whichever path filled the Apart values.
                                        thedetails.Add("OMMillerKnollPartNumber", null);


                                        thedetails.Add("BOMPartNumber", matchItem.BOMItem?.PartNumber);
                                        // APartNumber stores the raw reply text, untrimmed,
                                        // whereas the comparison above used the trimmed value; "
                                        // X1 " is stored with its spaces.
                                        thedetails.Add("APartNumber", lineEl.Element(ns + "Part")?.Element(ns + "PartNumber")?.Value);

                                        thedetails.Add("omBOMPartNumber", null);

                                        thedetails.Add("omAPartNumber", null);
                                        thedetails.Add("omAListEach", null);
                                        thedetails.Add("omAClassification", null);
                                        thedetails.Add("omASpareType", null);

                                        thedetails.Add("omASpareDescription", null);
                                    }



                                    parsedLines.Add(thedetails);
                                }
                                using (EMDataContext dC = new EMDataContext())
                                {

                                    EMWebServiceSubmssionRepository emWebservice = new EMWebServiceSubmssionRepository(dC);
                                    EMPartRepository partRepo = new EMPartRepository(dC);

                                    // The reply is saved as the order pack before pricing is
                                    // applied, both through this second context. The vendor text
                                    // is a fixed prefix followed by CropFactoryID, so factory 12
                                    // gives a vendor ending in " 12".
                                    await emWebservice.SaveOrderPackAsync(request.ID, answer);

                                    await partRepo.ApplyWebServiceQuotePricing(
                                                parsedLines,
                                                vendor: "Geiger " + request.CropFactoryID.ToString(),
                                                CalcWeightCubes: includeWeightAndCubes,
                                                OnlyCheckParts: request.OnlyCheckParts,
                                                directBill: request.DirectBill,
                                                applyCust: request.ApplyCustomerDiscount,
                                                cadTax: em7User.CurrentUser.UseGST,
                                                request.ID,
                                                answer
                                            );
                                }


                            }
                            catch (Exception ex)
                            {
                                using (EMDataContext dC = new EMDataContext())
                                {
                                    EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);
                                    // The exception text is stored under status "Error" together
                                    // with the reply, and the checkout is released.
                                    await repo.MarkFailedOrErrorAsync(request.ID, answer, "Error", ex.ToString(), false);
                                    await repo.UnCheckoutPricingRequestAsync(request.ID);
                                }
                            }
                            break;
                        }

                    default:
                        // Unlisted or missing statuses write nothing and leave the checkout as it
                        // is.
                        break;




                }
            }
            catch (Exception ex)
            {
                using (EMDataContext dC = new EMDataContext())
                {
                    EMWebServiceSubmssionRepository repo = new EMWebServiceSubmssionRepository(dC);
                    // answer is null here when the failure came before a reply was received, for
                    // example during credential setup or serialization.
                    await repo.MarkFailedOrErrorAsync(request.ID, answer, "Error", ex.ToString(), false);
                    await repo.UnCheckoutPricingRequestAsync(request.ID);
                }
            }

        }
    }


}
