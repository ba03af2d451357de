/*
 * Builds a vendor purchase order as OFDA XML from one stored purchase order, posts it to the
 * vendor's order endpoint, and processes saved acknowledgement and invoice XML rows.
 * GenerateOrderXML loads the purchase order with its project, companies, items and options in one
 * query, fills an Envelope object graph, serializes it and rewrites its boolean shipping flags as
 * 1/0. SendOrder calls GenerateOrderXML, wraps the result with the dealer login and password, and
 * posts it. The processing methods each open their own data context, update SavedOfdaxml rows and
 * save them before returning. Account number, username and password all come from the
 * CorporateDivision settings held by the base service.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Threading.Tasks;
using mirevik.Project.Modules.Acks___Costing;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.OFDA.Version02_04_02;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Integrations.OFDA.GlobalFG
{
    /// <summary>
    /// OFDA service for one vendor; the base class gets the division settings and vendor company
    /// passed to the constructor.
    /// </summary>
    public class GlobalFG : OFDAService
    {
        /// <summary>
        /// Label identifying this integration's vendor type.
        /// </summary>
        public const string OFDAType = "Global Furniture Group";

        public GlobalFG(EMCorporateDivisionUserSettings corpDivUserSettings, jalvoTec.Companies vendor) : base(corpDivUserSettings, vendor) { }
        public override string DisplayName => "GlobalFG";
        /// <summary>
        /// The dealer account number is both the Buyer and Seller profile code in the order and the
        /// login in SendOrder's request.
        /// </summary>
        public override string DealerCode => CorporateDivision.GlobalFGAccountNum;
        protected override string UserName => CorporateDivision.GlobalFGUsername;
        protected override string Password => CorporateDivision.GlobalFGPassword;

        /// <summary>
        /// Builds the vendor's order settings panel, bound to the caller's data source and filling
        /// its host.
        /// </summary>
        public override UserControl GetOrderSettings(BindingSource datasource, Action saveCallback) =>
            new GlobalFGOrderSettings(datasource, saveCallback, Vendor.CompanyId) { Dock = DockStyle.Fill };

        public override Task<XDocument> GenerateQuoteXML(EMWebServiceQuote quote)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the finished order document, which SendOrder embeds in its request.
        /// </summary>
        public override async Task<XDocument> GenerateOrderXML(int poId)
        {
            Envelope envelope;

            using EMDataContext ctx = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            // One query loads the purchase order and everything the XML reads: project
            // salespeople, the project company and the PO company with zip codes, and items with
            // options. AsNoTracking fits because nothing here is saved. SingleAsync throws unless
            // exactly one purchase order has this id.
            var po = await ctx.ProjectPurchaseOrders.AsNoTracking().Include(p => p.Project).ThenInclude(project => project.SalesPeople).Include(p => p.Project).ThenInclude(project => project.Company).ThenInclude(company => company.ZipCode).Include(p => p.Company).ThenInclude(company => company.ZipCode).Include(p => p.PurchaseOrderItems).ThenInclude(poi => poi.SifOptions).SingleAsync(p => p.Poid == poId);
            // Without a MyCompany link the sender is the division's web name, or its Name when
            // that is blank. With a link it is the linked company's name, or null if no company
            // row matches.
            var senderName = CorporateDivision.MyCompany == null
                    ? (!string.IsNullOrWhiteSpace(CorporateDivision.WebCompanyName) ? CorporateDivision.WebCompanyName : CorporateDivision.Name)
                    : ctx.Companies.SingleOrDefault(cd => cd.CompanyId == CorporateDivision.MyCompany)?.CompanyName;

            // Missing contact ids become -1 so all three fit one array and one query. The dealer
            // order contact is stored as text and parsed, so non-numeric text throws
            // FormatException. A null appointment contact id throws InvalidOperationException from
            // Value.
            var contactIds = new[] { int.Parse(po.OfdadealerOrderContact ?? "-1"), po.OfdadeliveryApptContactId.Value, po.OfdadeliverySiteContactId ?? -1 };
            // Fetches all three contacts in one round trip, keyed by ContactId. Repeated ids in
            // the array still yield one entry per contact.
            var mentionedContacts = await ctx.Contacts.Where(contact => contactIds.Contains(contact.ContactId)).ToDictionaryAsync(contact => contact.ContactId, contact => contact);

            // An id with no matching contact leaves the variable null. The order and site contacts
            // are then left out below, but the appointment contact is used directly.
            mentionedContacts.TryGetValue(int.Parse(po.OfdadealerOrderContact ?? "-1"), out var orderContact);
            mentionedContacts.TryGetValue(po.OfdadeliveryApptContactId.Value, out var apptContact);
            mentionedContacts.TryGetValue(po.OfdadeliverySiteContactId ?? -1, out var siteContact);

            // Creates the Header and ShippingRequest up front so the property assignments below
            // have objects to write into.
            envelope = new Envelope()
            {
                Vendor = new []
                {
                    new EnvelopeVendor()
                    {
                        Enterprise = new VendorTypeEnterprise{Code = "WWW.GLOBAL.COM"},
                        Code = "GLOBAL"
                    }
                },
                PurchaseOrder = new []
                {
                    new PurchaseOrderType()
                    {
                        Header = new PurchaseOrderHeaderType(),
                        ShippingRequest = new ShippingType()
                    }
                }
            };

            PurchaseOrderType purchaseOrder = envelope.PurchaseOrder.Single();
            purchaseOrder.Header.PONumber = po.AssignedPo.Trim();
            purchaseOrder.Header.Version = "0";
            purchaseOrder.Header.TransactionCode = PurchaseOrderHeaderTypeTransactionCode.Original;
            // Sent date is recorded in UTC.
            purchaseOrder.Header.SentDate = DateTime.UtcNow;

            purchaseOrder.Header.Comment = new []
            {
                new CommentType { Type = "ORDER", Description = po.SpecialInstructions },
                new CommentType { Type = "SHIP", Description = po.MarkFor },
            };

            // BillName must exactly match a PurchaseOrderHeaderTypeBillType member name, case
            // included, or Enum.Parse throws ArgumentException.
            purchaseOrder.Header.BillType = (PurchaseOrderHeaderTypeBillType)Enum.Parse(typeof(PurchaseOrderHeaderTypeBillType), po.BillName);
            purchaseOrder.Header.OrderType = "";
            purchaseOrder.Header.Contract = new ContractType { Code = po.ContractName ?? "" };

            purchaseOrder.ShippingRequest.ShipType = po.OfdadeliveryRequest;
            purchaseOrder.ShippingRequest.Carrier = new ShippingTypeCarrier { SCAC = "" };
            // Uses the site contact's first non-null phone in the order direct, mobile, pager,
            // home. It throws if all four are null, and gives an empty string when there is no
            // site contact.
            purchaseOrder.ShippingRequest.CallBeforeDelivery = siteContact != null ? siteContact.DirectPhone ?? siteContact.MobilePhone ?? siteContact.PagerPhone ?? siteContact.HomePhone ?? throw new Exception($"No phone number listed for {siteContact.ContactName} (ContactID: {siteContact.ContactId})") : "";
            purchaseOrder.ShippingRequest.ShipComplete = po.ShipComplete == 1;
            // XmlSerializer writes a value-type member only when its matching Specified flag is
            // true, so each shipping boolean is paired with one.
            purchaseOrder.ShippingRequest.ShipCompleteSpecified = true;
            purchaseOrder.ShippingRequest.Appointment = po.Appointment;
            purchaseOrder.ShippingRequest.AppointmentSpecified = true;
            purchaseOrder.ShippingRequest.ProofOfDelivery = po.ProofOfDelivery;
            purchaseOrder.ShippingRequest.ProofOfDeliverySpecified = true;
            purchaseOrder.ShippingRequest.ExportPapers = po.ExportPapers;
            purchaseOrder.ShippingRequest.ExportPapersSpecified = true;
            purchaseOrder.ShippingRequest.DriverAssist = po.DriverAssist;
            purchaseOrder.ShippingRequest.DriverAssistSpecified = true;
            purchaseOrder.ShippingRequest.RampRequested = po.RampRequested;
            purchaseOrder.ShippingRequest.RampRequestedSpecified = true;
            purchaseOrder.ShippingRequest.InsideDelivery = po.InsideDelivery;
            purchaseOrder.ShippingRequest.InsideDeliverySpecified = true;

            // Buyer profile carrying the sales-credit salesperson.
            var buyer = new ProfileType
            {
                Type = ProfileTypeType.Buyer,
                Code = DealerCode,
                Name = null,
                Contact = new[]
                {
                    new ContactType { Type = "Salesperson", Code = po.SalesCreditCode,
                        Name = new []{new ContactTypeName{Value = po.Project.SalesPeople.Count(salesperson => salesperson.GlobalFGKeyCode == po.SalesCreditCode) == 1 ? po.Project.SalesPeople.Single(salesperson => salesperson.GlobalFGKeyCode == po.SalesCreditCode).Salesperson ?? "Multiple" : "Multiple"}}
                    }
                }
            };

            var seller = new ProfileType
            {
                Type = ProfileTypeType.Seller,
                Code = DealerCode,
                Name = senderName,
            };

            // The Seller profile gets an OrderContact only when the dealer order contact was
            // found. It needs a name, work email and at least one phone, or an exception is
            // thrown.
            if (orderContact != null)
            {
                seller.Contact = new[]
                {
                    new ContactType
                    {
                        Type = "OrderContact",
                        Name = new[] { new ContactTypeName { Type = ContactTypeNameType.Name, TypeSpecified = true, Value = orderContact.ContactName } },
                        Email = new[] { new ContactTypeEmail { Value = orderContact.WorkEmail } },
                        Phone = new[] { new PhoneType { Number = orderContact.DirectPhone ?? orderContact.MobilePhone ?? orderContact.PagerPhone ?? orderContact.HomePhone ?? throw new Exception($"No contact phone number listed for {orderContact.ContactName} (ContactID: {orderContact.ContactId})") } },
                    }
                };
            }

            // Shipper profile from the purchase order's own company and address.
            var shipper = new ProfileType
            {
                Type = ProfileTypeType.Shipper,
                Code = "",
                Name = po.Company.CompanyName,
                Location = new AddressType
                {
                    Address = new [] { po.Company.Address, string.IsNullOrWhiteSpace(po.Company.Address2) ? null : po.Company.Address2 },
                    City = po.Company.ZipCode.City,
                    StateOrProvince = po.Company.ZipCode.State,
                    Country = new AddressTypeCountry { Value = po.Company.ZipCode.Country },
                    PostalCode = po.Company.ZipCode.ZipCode,
                },
                Contact = new[] {
                    new ContactType
                    {
                        Type = "Attention",
                        Name = new[] { new ContactTypeName { Value = apptContact.ContactName } },
                        Phone = new[] { new PhoneType { Number = apptContact.DirectPhone ?? apptContact.MobilePhone ?? apptContact.PagerPhone ?? apptContact.HomePhone ??
                                                                   throw new Exception($"No phone number listed for {apptContact.ContactName} (ContactID: {apptContact.ContactId})") } },
                    }
                }
            };

            if (siteContact != null)
            {
                // Concat returns a new sequence, so the result is converted back to an array and
                // stored again. The shipper then lists Attention first and CallBeforeDelivery
                // second.
                shipper.Contact = shipper.Contact.Concat(new[]
                {
                    new ContactType
                    {
                        Type = "CallBeforeDelivery",
                        Name = new[] { new ContactTypeName { Value = siteContact.ContactName } },
                        Phone = new[]
                        {
                            new PhoneType { Number = siteContact.DirectPhone ?? siteContact.MobilePhone ?? siteContact.PagerPhone ?? siteContact.HomePhone ??
                                                                      throw new Exception($"No phone number listed for {siteContact.ContactName} (ContactID: {siteContact.ContactId})") }
                        },
                    }
                }).ToArray();
            }

            // Ship-to profile describing the project's company as the end customer. It repeats the
            // trimmed PO number.
            var shipTo = new ProfileType
            {
                Type = ProfileTypeType.ShipTo,
                Code = "",
                Name = po.Project.Company.CompanyName,
                PONumber = po.AssignedPo.Trim(),
                Location = new AddressType
                {
                    Type = "EndCustomer",
                    Code = "",
                    Address = new [] { po.Project.Company.Address, string.IsNullOrWhiteSpace(po.Project.Company.Address2) ? null : po.Project.Company.Address2 },
                    City = po.Project.Company.ZipCode.City,
                    StateOrProvince = po.Project.Company.ZipCode.State,
                    Country = new AddressTypeCountry { Value = po.Project.Company.ZipCode.Country },
                    PostalCode = po.Project.Company.ZipCode.ZipCode,
                }
            };

            // Profiles are emitted in this order: Buyer, Seller, Shipper, ShipTo.
            purchaseOrder.Profile = new[] { buyer, seller, shipper, shipTo };

            // Line items are sorted by LineNumber, and the default comparer puts null line numbers
            // first. A null LineNumber also gives a null LineItemNumber.
            purchaseOrder.OrderLineItem = po.PurchaseOrderItems.OrderBy(poItem => poItem.LineNumber).Select(poItem => new PurchaseOrderLineItemType()
            {
                VendorRef = "GLOBAL IND",
                LineItemNumber = poItem.LineNumber?.ToString(),
                Quantity = (decimal)poItem.Qty,
                Price = new SpecPriceType
                {
                    OrderDealerPrice = poItem.PriceEa,
                    OrderDealerPriceSpecified = true,
                },
                Tag = new[]
                {
                    new SpecItemTagType
                    {
                        // The item's phase travels as the "Tag 1" tag value.
                        Type = "Tag 1",
                        Value = new []{poItem.Phase}
                    }
                },
                Item = new SpecItemType
                {
                    Item = poItem.PartNumber,
                    Description = new[] { poItem.Description },
                    Catalog = new CatalogType { Code = (poItem.Mfgcode ?? "") },
                    Items = poItem.SifOptions.OrderBy(option => option.SourceIndex).ThenBy(option => option.Priority).Select((option, i) => new SpecOptionType
                    {
                        sequence = (uint)(i + 1),
                        Code = option.OptionNumber,
                        Description = new[] { option.OptionDescription },
                        GroupCode = option.GroupCode,
                        GroupDescription = new[] { option.OptionGroup }
                    }).ToArray()
                }
            }).ToArray();

            var xmlSerializer = new XmlSerializer(envelope.GetType());
            using var stringWriter = new StringWriter();

            using var xmlWriter = XmlWriter.Create(stringWriter);

            // A namespace map with one empty prefix stops XmlSerializer adding the xsi and xsd
            // namespace declarations to the root.
            xmlSerializer.Serialize(xmlWriter, envelope, new XmlSerializerNamespaces(new[] { new XmlQualifiedName("", "") }));

            var xDocument = XDocument.Parse(stringWriter.ToString());
            // Serializing to a StringWriter declares UTF-16 encoding. The declaration is replaced
            // with a version-only one so no encoding is claimed.
            xDocument.Declaration = new XDeclaration("1.0", null, null);

            // Single throws unless the document has exactly one ShippingRequest element. Its
            // default namespace is reused so the lookups below match however the serializer
            // qualified the child elements.
            var rootElementDescendants = xDocument.Descendants("ShippingRequest").Single();
            var ns = rootElementDescendants.GetDefaultNamespace();

            // XmlSerializer writes booleans as "true" or "false". Each shipping flag is rewritten
            // as "1" or "0", so ShipComplete true becomes 1 and false becomes 0. Element returns
            // null for an absent child, so each of these elements must be present, which the
            // Specified flags ensure.
            rootElementDescendants.Element(ns + "ShipComplete").Value = rootElementDescendants.Element(ns + "ShipComplete").Value == "true"
                                                                            ? "1"
                                                                            : "0";
            rootElementDescendants.Element(ns + "Appointment").Value = rootElementDescendants.Element(ns + "Appointment").Value == "true"
                                                                           ? "1"
                                                                           : "0";
            rootElementDescendants.Element(ns + "ProofOfDelivery").Value = rootElementDescendants.Element(ns + "ProofOfDelivery").Value == "true"
                                                                               ? "1"
                                                                               : "0";
            rootElementDescendants.Element(ns + "ExportPapers").Value = rootElementDescendants.Element(ns + "ExportPapers").Value == "true"
                                                                            ? "1"
                                                                            : "0";
            rootElementDescendants.Element(ns + "DriverAssist").Value = rootElementDescendants.Element(ns + "DriverAssist").Value == "true"
                                                                            ? "1"
                                                                            : "0";
            rootElementDescendants.Element(ns + "RampRequested").Value = rootElementDescendants.Element(ns + "RampRequested").Value == "true"
                                                                             ? "1"
                                                                             : "0";
            rootElementDescendants.Element(ns + "InsideDelivery").Value = rootElementDescendants.Element(ns + "InsideDelivery").Value == "true"
                                                                              ? "1"
                                                                              : "0";
            return xDocument;
        }

        /// <summary>
        /// Builds the order, sends it, and returns the same document that was posted.
        /// </summary>
        public override async Task<XDocument> SendOrder(int poId)
        {
            var poXml = await GenerateOrderXML(poId);

            // The order goes inside a CDATA section with its declaration first, so it travels as
            // text and not as parsed child elements. The password is XML-escaped before it is
            // inserted into the markup.
            var requestXml = XDocument.Parse(
              $@"<?xml version=""1.0"" encoding=""ISO-8859-1""?>
				<autoloadrequest>
					<message>
						<login>{DealerCode}</login>
						<password>{System.Security.SecurityElement.Escape(Password)}</password>
						<xmldoc>
							<![CDATA[{poXml.Declaration}{Environment.NewLine}{poXml}]]>
						</xmldoc>
					</message>
				</autoloadrequest>");

            // XDocument.ToString leaves out the declaration, so the body starts at
            // autoloadrequest. It is encoded as UTF-8 whatever the inner template's declaration
            // says.
            using var requestContent = new StringContent(requestXml.ToString(), Encoding.UTF8, "application/soap+xml");
            using var client = new System.Net.Http.HttpClient();
            var response = await client.PostAsync("https://info.globalindustries.com/XML/Order.aspx", requestContent);
            // Any non-success status throws HttpRequestException. The response body is not read.
            response.EnsureSuccessStatusCode();
            return poXml;
        }

        public override Task<string> GetAcknowledgments()
        {
            throw new NotImplementedException();
        }

        public override Task<string> GetDGAcknowledgments()
        {
            throw new NotImplementedException();
        }

        public override Task<string> GetShipments()
        {
            throw new NotImplementedException();
        }
        public override Task<string> GetInvoices()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Acknowledges a purchase order using only its newest pending acknowledgement. Older
        /// pending ones are marked Manual so they are not picked up again.
        /// </summary>
        public override async Task<bool> ProcessAcknowledgments(string poNumber)
        {
            using var ctx = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            // Pending means the Message is neither "Processed" nor "Manual".
            var soxes = await ctx.SavedOfdaxml.Where(sox => sox.Ponumber == poNumber && sox.Xmltype == "Acknowledgement" && sox.Message != "Processed" && sox.Message != "Manual").ToArrayAsync();
            // First throws InvalidOperationException when the PO has no pending acknowledgement
            // rows.
            var latestSox = soxes.OrderByDescending(sox => sox.CreateDate).First();

            foreach (var oldSox in soxes.Except(new[] { latestSox }))
            {
                oldSox.Message = "Manual";
                oldSox.UserId = ctx.CurrentUserID;
                // These stamps on the newest row sit inside the loop, so they are written only
                // when at least one older row exists.
                latestSox.ProcessedBy = ctx.CurrentUserID;
                latestSox.ProcessedDate = DateTime.UtcNow;
            }
            await ctx.SaveChangesAsync();

            // The older rows are saved before TryAcknowledgePO runs with the newest row's id. Its
            // result is returned.
            return await AckDiffTool.TryAcknowledgePO(latestSox.Ofdaxmlid);
        }

        public override async Task<bool> ProcessDGAcknowledgments(string poNumber)
        {
            throw new NotImplementedException();
        }

        public override async Task<bool> ProcessShipments(string poNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Processes every pending invoice row for the PO. It returns true when at least one row
        /// did not end as Processed, and false when none were pending.
        /// </summary>
        public override async Task<bool> ProcessInvoices(string poNumber)
        {
            using var ctx = new EMDataContext();
            var soxes = await ctx.SavedOfdaxml.Where(sox => sox.Ponumber == poNumber && sox.Xmltype == "Invoice" && sox.Message != "Processed" && sox.Message != "Manual").ToArrayAsync();

            foreach (var sox in soxes)
            {
                var resultMessage = await VendorInvoice.ProcessFromWebService(null, sox);
                // Only the exact text "Completed Successfully" counts as success. Any other result
                // text is stored as the row's Message, so that row stays pending for the next run.
                sox.Message = resultMessage == "Completed Successfully" ? "Processed" : resultMessage;
                sox.ProcessedBy = ctx.CurrentUserID;
                sox.ProcessedDate = DateTime.UtcNow;
            }

            // All rows are saved in one call after the loop, so an exception during the loop
            // leaves no row updated.
            await ctx.SaveChangesAsync();
            return soxes.Any(sox => sox.Message != "Processed");
        }
    }
}
