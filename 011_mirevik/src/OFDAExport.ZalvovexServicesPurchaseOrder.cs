/*
 * Turns a comma-separated batch of purchase-order IDs into one OFDA XML envelope, using several
 * SQL Server queries and a stored procedure, and writes back to the database as it goes. One
 * connection and one command carry every per-order read and the IssuedToVendorOn stamp. They share
 * a single @POID parameter, and each reader must be closed before the command runs again. A second
 * connection stays free for LineNumber updates and option lookups while the line-item reader is
 * still open on the first. For each order, the salesperson row drives the header, profiles and
 * shipping request, and each line item then adds its price, tags, contract and SpecItem options.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Xml;
using System.Data.SqlClient;
using jalvoTec.Repositories;

namespace mirevik
{
    abstract partial class OFDAExport
    {
        /// <summary>
        /// Builds one OFDA Envelope (schema 04.03.00) holding a PurchaseOrder for each POID in a
        /// comma-separated list, e.g. "101,102". An ID with no ZalvovexOFDAXMLSalesperson row adds
        /// no PurchaseOrder, but its IssuedToVendorOn is still stamped. Neither connection is
        /// released if a query throws.
        /// </summary>
        public static XmlDocument GeneratePurchaseOrderZalvovexServicesXML(string POIDs)
        {
            // Each piece of the split string is passed to SQL as a string parameter as it stands,
            // with no trimming or numeric check in this method.
            string[] intputPOIDs = POIDs.Split(',');
            var openConnection = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand { Connection = openConnection };
            SqlDataReader dataReader;
            // A second connection is needed because dataReader stays open on openConnection while
            // line items are read. The LineNumber updates and option reads below run on this
            // connection instead.
            var updateConnection = new SqlConnection(Functions.ADONet);
            var update = new SqlCommand { Connection = updateConnection };
            updateConnection.Open();
            update.CommandText = "Update ProjectPurchaseOrders set ";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version='1.0' encoding='UTF-8'?><Envelope SchemaVersion='04.03.00' xmlns='http://www.ofdaxml.org/schema'></Envelope>");
            // envelope is assigned here, not declared, so it is a static member of OFDAExport. It
            // holds the root Envelope element, which is the last child because the XML declaration
            // comes first.
            envelope = doc.LastChild;
            // projectID, projectName and customerPO are declared outside the loop and are reset
            // at the start of each POID.
            int projectID = 0;
            string projectName = null;
            string customerPO = null;
            // This envelope-level Header is built once, before the loop, so it comes ahead of
            // every PurchaseOrder.
            var header = envelope.AppendChild(doc.CreateNode(XmlNodeType.Element, "Header", "http://www.ofdaxml.org/schema"));
            var vendor = header.AppendChild(CreateElement(doc, "Vendor"));
            var enterprise = vendor.AppendChild(CreateElement(doc, "Enterprise"));
            // From here on, enterprise serves as a scratch handle for whichever node was just
            // appended and needs children or attributes. It doesn't mean an Enterprise element
            // after this line.
            enterprise = enterprise.AppendChild(CreateElement(doc, "Code"));
            enterprise.InnerText = "Zalvovex";
            enterprise = vendor.AppendChild(CreateElement(doc, "Code"));
            enterprise.InnerText = "Zalvovex";
            header.AppendChild(CreateElement(doc, "Language", "en-us"));
            header.AppendChild(CreateElement(doc, "Currency", "USD"));
            // openConnection is opened only here, after the XML skeleton exists, and it stays open
            // for the whole loop.
            openConnection.Open();
            for (int q = 0; q < intputPOIDs.Count(); q++)
            {
                projectID = 0;
                projectName = null;
                customerPO = null;
                // Clearing first matters because the same command is reused for every POID.
                // Without it a second @POID would be added and the SQL would fail with a duplicate
                // parameter.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@POID", intputPOIDs[q]);
                // If the POID has no ProjectPurchaseOrders row, the subquery yields NULL and no
                // row comes back. projectID stays 0, so the Project Code is written as "0".
                command.CommandText = "Select ProjectID, rtrim(ProjectName) as ProjectName from Projects where ProjectID = (Select ProjectID from ProjectPurchaseOrders where POID = @POID)";
                dataReader = command.ExecuteReader();
                if (dataReader.Read())
                {
                    projectID = Conversions.ToInteger(dataReader[0]);
                    projectName = Strings.RTrim(Conversions.ToString(dataReader["ProjectName"]));
                }

                // The reader must be closed before the command runs its next query on the same
                // connection.
                dataReader.Close();
                command.CommandText = "Select isnull(CustomerPO,'') from ProjectOrderEntry where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = @POID)";
                // CommandBehavior.SingleResult asks for only the first result set. Only the first
                // row is read in any case.
                dataReader = command.ExecuteReader(CommandBehavior.SingleResult);
                if (dataReader.Read())
                {
                    // CompareString with binary comparison returns a positive number for any
                    // non-empty string against "". So customerPO is set only when the trimmed
                    // value has at least one character.
                    if (Operators.CompareString(Strings.RTrim(Conversions.ToString(dataReader[0])), "", false) > 0)
                    {
                        customerPO = Strings.RTrim(Conversions.ToString(dataReader[0]));
                    }
                }

                dataReader.Close();
                // The stamp runs on openConnection, which has no open reader at this point because
                // the previous reader was closed above.
                command.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = getdate() where poid = @POID";
                command.ExecuteNonQuery();
                command.CommandText = "Select * from ZalvovexOFDAXMLSalesperson where POID = @POID";
                dataReader = command.ExecuteReader();
                // Only the first ZalvovexOFDAXMLSalesperson row for the POID is used. It supplies
                // the header, profile and shipping fields below.
                if (dataReader.Read())
                {
                    // Each matching POID appends its own PurchaseOrder directly under Envelope,
                    // after the shared Header.
                    var order = envelope.AppendChild(CreateElement(doc, "PurchaseOrder"));
                    //Project Section
                    var proj = order.AppendChild(CreateElement(doc, "Project"));
                    proj.AppendChild(CreateElement(doc, "Title", projectName));
                    proj.AppendChild(CreateElement(doc, "Code", projectID.ToString()));
                    //Header Section
                    var hdr = order.AppendChild(CreateElement(doc, "Header"));
                    // For Direct billing with a customer PO, the Sold-to number is the customer
                    // PO. Otherwise it is AssignedPO, and concatenating with "" turns a DBNull
                    // AssignedPO into an empty string.
                    if (dataReader["BillName"].ToString() == "Direct" && !string.IsNullOrEmpty(customerPO))
                        enterprise = hdr.AppendChild(CreateElement(doc, "PONumber", customerPO));
                    else
                        enterprise = hdr.AppendChild(CreateElement(doc, "PONumber", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AssignedPO"], "")))));
                    enterprise.Attributes.Append(CreateAttribute(doc, "Type", "Sold to"));
                    // The DBNull check comes first so the comparison with 1 only sees real values.
                    if (dataReader["Duplicate"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataReader["Duplicate"], 1, false)))
                    {
                        enterprise.Attributes.Append(CreateAttribute(doc, "Duplicate", "Yes"));
                    }

                    // CompareString treats null as "", so no Reference PONumber is written when no
                    // customer PO was found for this POID.
                    if (Operators.CompareString(customerPO, "", false) > 0)
                    {
                        // The Reference number is the counterpart of the Sold-to choice. With
                        // BillName "Direct", customerPO "C-55" and AssignedPO "A100", Sold to is
                        // C-55 and Reference is A100. For any other BillName the two swap places.
                        if (dataReader["BillName"].ToString() == "Direct")
                        {
                            enterprise = hdr.AppendChild(CreateElement(doc, "PONumber", dataReader["AssignedPO"]?.ToString()?.TrimEnd()));
                        }
                        else
                        {
                            enterprise = hdr.AppendChild(CreateElement(doc, "PONumber", Strings.RTrim(customerPO)));

                        }
                        enterprise.Attributes.Append(CreateAttribute(doc, "Type", "Reference"));
                    }

                    hdr.AppendChild(CreateElement(doc, "Version", "1"));
                    hdr.AppendChild(CreateElement(doc, "TransactionCode", Conversions.ToString(dataReader["TransactionName"])));
                    // Formatting Now as a short date and parsing it back drops the time of day.
                    // Both SentDate and CreatedDate get today's date at midnight.
                    hdr.AppendChild(CreateElement(doc, "SentDate", XMLDate(Conversions.ToDate(DateAndTime.Now.ToShortDateString()))));
                    hdr.AppendChild(CreateElement(doc, "CreatedDate", XMLDate(Conversions.ToDate(DateAndTime.Now.ToShortDateString()))));
                    // The RequestedDate Type attribute is read again for each line item that has a
                    // RequestedShipDate.
                    enterprise = hdr.AppendChild(CreateElement(doc, "RequestedDate", XMLDate(Conversions.ToDate(dataReader["OFDADeliveryDate"]))));
                    enterprise.Attributes.Append(CreateAttribute(doc, "Type", Conversions.ToString(dataReader["OFDADeliveryRequest"])));
                    enterprise = hdr.AppendChild(CreateElement(doc, "Comment"));
                    enterprise.AppendChild(CreateElement(doc, "Type", "GeneralNote"));
                    // Special instructions and MarkFor are each written only when non-blank.
                    enterprise.AppendChild(CreateElement(doc, "Description", (dataReader["SpecialInstructions"].ToString().Trim() != "" ? "Special Instructions: " + dataReader["SpecialInstructions"].ToString().Trim() + ";" : "") + (dataReader["MarkFor"].ToString().Trim() != "" ? "\r\n" + "Mark For: " + dataReader["MarkFor"].ToString().Trim() : "")));
                    hdr.AppendChild(CreateElement(doc, "BillType", Conversions.ToString(dataReader["BillName"])));
                    hdr.AppendChild(CreateElement(doc, "OrderType", Conversions.ToString(dataReader["OrderName"])));
                    // String.Contains is case-sensitive here. ParentOrder appears only for an
                    // OrderName containing "Completion" whose RefNum1 is non-empty after DBNull is
                    // turned into "".
                    if (Strings.RTrim(Conversions.ToString(dataReader["OrderName"])).Contains("Completion") && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(dataReader["RefNum1"], ""), "", false)))
                    {
                        hdr.AppendChild(CreateElement(doc, "ParentOrder", Conversions.ToString(dataReader["RefNum1"])));
                    }

                    enterprise = hdr.AppendChild(CreateElement(doc, "Contract"));
                    // ContractName holds the code and the qualifier, as in "ABC Standard"; a
                    // single word gives an empty Qualifier.
                    var contract = Strings.RTrim(Conversions.ToString(dataReader["ContractName"])).Split(' ');
                    // Split always returns at least one element, so contract[0] exists even when
                    // ContractName is empty. Any third word is dropped: "ABC Standard Plus" gives
                    // Code "ABC" and Qualifier "Standard".
                    enterprise.AppendChild(CreateElement(doc, "Code", contract[0]));
                    enterprise.AppendChild(CreateElement(doc, "Qualifier", contract.Length > 1 ? contract[1] : ""));
                    // KeyAlike is "No" only when NoLSETRequired equals 1. Any other value writes
                    // "Yes".
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataReader["NoLSETRequired"], 1, false)))
                    {
                        enterprise = hdr.AppendChild(CreateElement(doc, "UserDefined", "No"));
                        enterprise.Attributes.Append(CreateAttribute(doc, "Type", "KeyAlike"));
                    }
                    else
                    {
                        enterprise = hdr.AppendChild(CreateElement(doc, "UserDefined", "Yes"));
                        enterprise.Attributes.Append(CreateAttribute(doc, "Type", "KeyAlike"));
                    }

                    //Profile Section (cusomter accounts)
                    var profile = order.AppendChild(CreateElement(doc, "Profile"));
                    profile.AppendChild(CreateElement(doc, "Type", "SoldTo"));
                    profile.AppendChild(CreateElement(doc, "Code", Conversions.ToString(dataReader["OFDASoldTo"])));
                    profile.AppendChild(CreateElement(doc, "Name", " "));
                    // A BillTo profile is added only when a bill account exists and differs from
                    // both the sold-to and the dealer accounts. With SoldTo "S1" and bill account
                    // "S1", no BillTo is written.
                    if (dataReader["OFDABillAccount"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dataReader["OFDABillAccount"], dataReader["OFDASoldTo"], false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dataReader["OFDABillAccount"], dataReader["OFDADealerAccount"], false)))
                    {
                        profile = order.AppendChild(CreateElement(doc, "Profile"));
                        profile.AppendChild(CreateElement(doc, "Type", "BillTo"));
                        profile.AppendChild(CreateElement(doc, "Code", Conversions.ToString(dataReader["OFDABillAccount"])));
                        profile.AppendChild(CreateElement(doc, "Name", " "));
                    }

                    profile = order.AppendChild(CreateElement(doc, "Profile"));
                    profile.AppendChild(CreateElement(doc, "Type", "ShipTo"));
                    profile.AppendChild(CreateElement(doc, "Code", Conversions.ToString(dataReader["OFDAShipAccount"])));
                    profile.AppendChild(CreateElement(doc, "Name", " "));
                    enterprise = profile.AppendChild(CreateElement(doc, "UserDefined", "Yes"));
                    enterprise.Attributes.Append(CreateAttribute(doc, "Type", "Default"));
                    // shipAccount and replaceThis are kept for the line-item loop, where they
                    // supply a line-level ShipTo.
                    string shipAccount = Strings.RTrim(Conversions.ToString(dataReader["OFDAShipAccount"]));
                    // A DBNull UseShipToFix counts as 0.
                    short replaceThis = Conversions.ToShort(Interaction.IIf(dataReader["UseShipToFix"] == DBNull.Value, 0, dataReader["UseShipToFix"]));
                    // With UseShipToFix set to 1, the ShipTo profile gets a second UserDefined
                    // Default element, and lines without their own account inherit shipAccount.
                    if (replaceThis == 1) //if true is ship to location else it is fix profile
                    {
                        enterprise = profile.AppendChild(CreateElement(doc, "UserDefined", "Yes"));
                        enterprise.Attributes.Append(CreateAttribute(doc, "Type", "Default"));
                    }

                    // Only DBNull suppresses the InstallAt profile. An empty string still produces
                    // one with an empty Code.
                    if (dataReader["ZalvovexInstallAt"] != DBNull.Value)
                    {
                        profile = order.AppendChild(CreateElement(doc, "Profile"));
                        profile.AppendChild(CreateElement(doc, "Type", "InstallAt"));
                        profile.AppendChild(CreateElement(doc, "Code", Conversions.ToString(dataReader["ZalvovexInstallAt"])));
                        profile.AppendChild(CreateElement(doc, "Name", " "));
                    }

                    profile = order.AppendChild(CreateElement(doc, "Profile"));
                    profile.AppendChild(CreateElement(doc, "Type", "Dealer"));
                    // Every "Zalvovex" in the dealer account is stripped, e.g. "Zalvovex1234"
                    // becomes "1234".
                    profile.AppendChild(CreateElement(doc, "Code", Strings.Replace(Conversions.ToString(dataReader["OFDADealerAccount"]), "Zalvovex", "", 1, -1, CompareMethod.Binary)));
                    profile.AppendChild(CreateElement(doc, "Name", " "));

                    // Both the Dealer and the Salesperson contacts depend on a non-empty dealer
                    // order contact. A Salesperson contact is never written on its own.
                    if (dataReader["OFDADealerOrderContact"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["OFDADealerOrderContact"], "", false)))
                    {
                        var profileContact = profile.AppendChild(CreateElement(doc, "Contact"));
                        profileContact.AppendChild(CreateElement(doc, "Type", "Dealer"));
                        enterprise = profileContact.AppendChild(CreateElement(doc, "Name", Strings.RTrim(Conversions.ToString(dataReader["OFDADealerOrderContact"]))));
                        enterprise.Attributes.Append(CreateAttribute(doc, "Type", "FullName"));
                        profileContact = profile.AppendChild(CreateElement(doc, "Contact"));
                        profileContact.AppendChild(CreateElement(doc, "Type", "Salesperson"));
                        enterprise = profileContact.AppendChild(CreateElement(doc, "Name", Strings.RTrim(Conversions.ToString(dataReader["Salesperson"]))));
                        enterprise.Attributes.Append(CreateAttribute(doc, "Type", "FullName"));

                    }

                    // shippingRequest starts null. It is created either by the
                    // delivery-appointment block or by the first shipping-request token, so an
                    // order gets at most one ShippingRequest element.
                    var shippingRequest = default(XmlNode);
                    if (dataReader["ZalvovexDeliveryApptContact"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["ZalvovexDeliveryApptContact"], "", false)))
                    {
                        shippingRequest = order.AppendChild(CreateElement(doc, "ShippingRequest"));
                        var shippingContact = shippingRequest.AppendChild(CreateElement(doc, "Contact"));
                        shippingContact.AppendChild(CreateElement(doc, "Type", "DeliveryApptContact"));
                        shippingContact.AppendChild(CreateElement(doc, "Name", Conversions.ToString(dataReader["ZalvovexDeliveryApptContact"])));
                        enterprise = shippingContact.AppendChild(CreateElement(doc, "Phone"));
                        enterprise.AppendChild(CreateElement(doc, "Type", "Business"));
                        enterprise.AppendChild(CreateElement(doc, "Number", Conversions.ToString(dataReader["ZalvovexDeliveryApptContactPhone"])));
                        // Email is optional, but Phone is always written for an appointment
                        // contact, even when its number is DBNull.
                        if (dataReader["ZalvovexDeliveryApptContactEmail"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["ZalvovexDeliveryApptContactEmail"], "", false)))
                        {
                            shippingContact.AppendChild(CreateElement(doc, "Email", Conversions.ToString(dataReader["ZalvovexDeliveryApptContactEmail"])));
                        }

                        // CallBeforeDelivery and the site contact are written only inside the
                        // appointment-contact branch. Without an appointment contact they are
                        // never emitted.
                        if (dataReader["CallBeforeDelivery"] != DBNull.Value)
                        {
                            shippingRequest.AppendChild(CreateElement(doc, "CallBeforeDelivery", Conversions.ToString(dataReader["CallBeforeDelivery"])));
                        }

                        if (dataReader["ZalvovexDeliverySiteContact"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["ZalvovexDeliverySiteContact"], "", false)))
                        {
                            shippingContact = shippingRequest.AppendChild(CreateElement(doc, "Contact"));
                            shippingContact.AppendChild(CreateElement(doc, "Type", "DeliverySiteContact"));
                            shippingContact.AppendChild(CreateElement(doc, "Name", Conversions.ToString(dataReader["ZalvovexDeliverySiteContact"])));
                            enterprise = shippingContact.AppendChild(CreateElement(doc, "Phone"));
                            enterprise.AppendChild(CreateElement(doc, "Type", "Business"));
                            enterprise.AppendChild(CreateElement(doc, "Number", Conversions.ToString(dataReader["ZalvovexDeliverySiteContactPhone"])));
                            if (dataReader["ZalvovexDeliverySiteContactEmail"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["ZalvovexDeliverySiteContactEmail"], "", false)))
                            {
                                shippingContact.AppendChild(CreateElement(doc, "Email", Conversions.ToString(dataReader["ZalvovexDeliverySiteContactEmail"])));
                            }
                        }
                    }

                    // Tokens are separated by exactly comma plus space: "X, Y" gives two tokens,
                    // while "X,Y" gives one. A DBNull column converts to "" and yields no tokens.
                    foreach (string s in dataReader["OFDAShippingRequests"].ToString().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // The ShippingRequest is created only when a token is present, so an order
                        // with no tokens and no appointment contact has none.
                        if (shippingRequest == null)
                            shippingRequest = order.AppendChild(CreateElement(doc, "ShippingRequest"));
                        if (s == "StraightTruck")
                        {
                            enterprise = shippingRequest.AppendChild(CreateElement(doc, "Trailer"));
                            enterprise.AppendChild(CreateElement(doc, "TandemTrailers", "0"));
                        }
                        else if (
                            Enum.TryParse(s, out mirevik.GalteZa.ShippingTypeRequestedPackaging _))
                        {
                            shippingRequest.AppendChild(CreateElement(doc, "RequestedPackaging", s));
                        }
                        else if (Enum.TryParse(s, out mirevik.GalteZa.ShippingTypeRequestedServices _))
                        {
                            shippingRequest.AppendChild(CreateElement(doc, "RequestedServices", s));
                        }

                    }

                    // The salesperson reader must be closed before the same command runs the
                    // line-item procedure on openConnection.
                    dataReader.Close();
                    // LoadPOItemsForZalvovexXML must return ProjectPOItemID as column 0, because
                    // the LineNumber update reads dataReader[0].
                    command.CommandText = "LoadPOItemsForZalvovexXML @POID";
                    // The command still holds the @POID parameter from the top of the loop, so the
                    // procedure receives the same POID.
                    dataReader = command.ExecuteReader();
                    // The counter restarts at 1 for each PurchaseOrder and advances only when a
                    // line has no stored LineNumber. Three unnumbered lines get 1, 2 and 3. If the
                    // middle line already has 7, the others get 1 and 2.
                    int lineItemNumber = 1;
                    string[] searchForParts = new string[] { "1-0077", "1-0273", "1-0274", "1-0275", "1-0276", "1-0277", "1-0061", "Zalvovex Special Handling" };
                    while (dataReader.Read())
                    {
                        var partNum = dataReader["MFGPartNumber"]?.ToString()?.TrimEnd();

                        // Lines with a blank part number produce no OrderLineItem, and no
                        // LineNumber is assigned to them.
                        if (string.IsNullOrEmpty(partNum))
                            continue;

                        // Matching is by ordinal prefix, so any part number beginning with one of
                        // these entries is left out, along with anything longer that starts with
                        // it.
                        if (searchForParts.Any(p => partNum.StartsWith(p, StringComparison.Ordinal)))
                        {
                            continue;
                        }

                        var orderLine = order.AppendChild(CreateElement(doc, "OrderLineItem"));
                        // Membership in ZalvovexServiceParts decides the quantity, the price
                        // element and the comment type below.
                        var isZalvovexServicePart = EMMasterPartRepository.ZalvovexServiceParts.Contains(partNum);

                        // Service parts are sent as quantity 1 with the full extended price. With
                        // ListEach 25 and QTY 4 the line carries Quantity 1 and PublishedPriceExt
                        // 100.
                        if (isZalvovexServicePart)
                            orderLine.AppendChild(CreateElement(doc, "Quantity", "1"));
                        else
                            orderLine.AppendChild(CreateElement(doc, "Quantity", Conversions.ToString(dataReader["QTY"])));

                        if (dataReader["LineNumber"] != DBNull.Value)
                        {
                            orderLine.AppendChild(CreateElement(doc, "LineItemNumber", Conversions.ToString(dataReader["LineNumber"])));
                        }
                        else // generate line item number for this po order and add to table
                        {
                            orderLine.AppendChild(CreateElement(doc, "LineItemNumber", lineItemNumber.ToString()));
                            // This update runs on updateConnection because dataReader is still
                            // open on openConnection.
                            update.CommandText = "Update ProjectPurchaseOrderItems Set LineNumber = @LineNumber where ProjectPOItemID = @ProjectPOItemID";
                            update.Parameters.Clear();
                            // The post-increment stores the current number and then advances the
                            // counter, keeping the written LineItemNumber and the saved LineNumber
                            // equal.
                            update.Parameters.AddWithValue("@LineNumber", lineItemNumber++);
                            update.Parameters.AddWithValue("@ProjectPOItemID", dataReader[0]);
                            update.ExecuteNonQuery();
                        }


                        enterprise = orderLine.AppendChild(CreateElement(doc, "Price"));
                        if (isZalvovexServicePart)
                            enterprise.AppendChild(CreateElement(doc, "PublishedPriceExt", Conversions.ToString(Convert.ToDecimal(dataReader["ListEach"]) * Convert.ToDecimal(dataReader["QTY"])))); // expecting price of (listEa x QTY) 
                        else
                            enterprise.AppendChild(CreateElement(doc, "OrderDealerPrice", Conversions.ToString(dataReader["PriceEA"])));

                        // A manufacturer code longer than five characters gets the literal text
                        // "null". Otherwise Mid takes characters 4 and 5: "ABCDE" gives "DE",
                        // "ABCD" gives "D" and "ABC" gives "".
                        if (dataReader["MFGCode"].ToString().Length > 5)
                        {
                            enterprise.AppendChild(CreateElement(doc, "DiscountCategory", "null"));
                        }
                        else
                        {
                            enterprise.AppendChild(CreateElement(doc, "DiscountCategory", Strings.Mid(Conversions.ToString(dataReader["MFGCode"]), 4, 2)));
                        }

                        // Concatenating with "" turns DBNull comments into "", so the Comment
                        // element appears only for non-empty text.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(Operators.ConcatenateObject(dataReader["OFDAComments"], ""), "", false)))
                        {
                            enterprise = orderLine.AppendChild(CreateElement(doc, "Comment"));
                            // Ordinary lines get a LineNote. Service parts get an OtherType
                            // comment labelled Invoice.
                            if (!isZalvovexServicePart)
                            {
                                enterprise.AppendChild(CreateElement(doc, "Type", "LineNote"));
                            }
                            else
                            {
                                enterprise.AppendChild(CreateElement(doc, "Type", "OtherType"));
                                enterprise.AppendChild(CreateElement(doc, "OtherType", "Invoice"));
                            }

                            enterprise.AppendChild(CreateElement(doc, "Description", Conversions.ToString(dataReader["OFDAComments"])));
                        }

                        // Tag1 from Phase is written for every line. Tag2 and PNL_LBL are written
                        // only when non-empty.
                        enterprise = orderLine.AppendChild(CreateElement(doc, "Tag"));
                        enterprise.AppendChild(CreateElement(doc, "Type", "Tag1"));
                        enterprise.AppendChild(CreateElement(doc, "Value", Strings.RTrim(Conversions.ToString(dataReader["Phase"]))));
                        if (dataReader["PNL_LBL"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["PNL_LBL"], "", false)))
                        {
                            enterprise = orderLine.AppendChild(CreateElement(doc, "Tag"));
                            enterprise.AppendChild(CreateElement(doc, "Type", "PNL_LBL"));
                            enterprise.AppendChild(CreateElement(doc, "Value", Strings.RTrim(Conversions.ToString(dataReader["PNL_LBL"]))));
                        }

                        if (dataReader["PackagingTag"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader["PackagingTag"], "", false)))
                        {
                            enterprise = orderLine.AppendChild(CreateElement(doc, "Tag"));
                            enterprise.AppendChild(CreateElement(doc, "Type", "Tag2"));
                            enterprise.AppendChild(CreateElement(doc, "Value", Strings.RTrim(Conversions.ToString(dataReader["PackagingTag"]))));
                        }

                        // The line's own OFDAAccountNum takes precedence. Without one, the header
                        // ship account is used only when UseShipToFix was 1. Otherwise the line
                        // has no ShipTo profile.
                        if (dataReader["OFDAAccountNum"] != DBNull.Value)
                        {
                            enterprise = orderLine.AppendChild(CreateElement(doc, "Profile"));
                            enterprise.AppendChild(CreateElement(doc, "Type", "ShipTo"));
                            enterprise.AppendChild(CreateElement(doc, "Code", $"{dataReader["OFDAAccountNum"]}"));
                        }
                        else if (replaceThis == 1)
                        {
                            enterprise = orderLine.AppendChild(CreateElement(doc, "Profile"));
                            enterprise.AppendChild(CreateElement(doc, "Type", "ShipTo"));
                            enterprise.AppendChild(CreateElement(doc, "Code", shipAccount));
                        }

                        if (dataReader["RequestedShipDate"] != DBNull.Value)
                        {
                            // The line inherits the delivery request type from the header
                            // RequestedDate. The relative XPath finds the RequestedDate child of
                            // this order's header.
                            enterprise = orderLine.AppendChild(CreateElement(doc, "RequestedDate", XMLDate((DateTime)dataReader["RequestedShipDate"]) ?? ""));
                            // local-name() matches the element whatever its namespace, so no
                            // XmlNamespaceManager is needed for the OFDA default namespace.
                            enterprise.Attributes.Append(CreateAttribute(doc, "Type", (hdr.SelectSingleNode("*[local-name()='RequestedDate']").Attributes["Type"]).Value));
                        }

                        // A BidNumber that is empty, DBNull or exactly "0" adds no line-level
                        // Contract.
                        if (!string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["BidNumber"], "")))) && Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["BidNumber"], ""))) != "0")
                        {
                            enterprise = orderLine.AppendChild(CreateElement(doc, "Contract"));
                            enterprise.AppendChild(CreateElement(doc, "Code", Strings.RTrim(Conversions.ToString(dataReader["BidNumber"]))));
                            enterprise.AppendChild(CreateElement(doc, "Qualifier", "Bid"));
                        }

                        var specItemsLine = orderLine.AppendChild(CreateElement(doc, "SpecItem"));
                        // The SpecItem Number is the trimmed part number, the same value used for
                        // the skip and service-part checks above.
                        specItemsLine.AppendChild(CreateElement(doc, "Number", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["MFGPartNumber"], "")))));
                        specItemsLine.AppendChild(CreateElement(doc, "Description", Strings.RTrim(Conversions.ToString(dataReader["Description"]))));
                        enterprise = specItemsLine.AppendChild(CreateElement(doc, "Catalog"));
                        // The catalog code is the first three characters of MFGCode: "ABCDE" gives
                        // "ABC".
                        enterprise.AppendChild(CreateElement(doc, "Code", Strings.Mid(Conversions.ToString(dataReader["MFGCode"]), 1, 3)));
                        // The option query reuses the update command on updateConnection, while
                        // dataReader stays open on the other connection.
                        update.CommandText = "SELECT * FROM ProjectPurchaseOrderItemsSifOptions WHERE ProjectPOItemID = @ProjectPOItemID AND priority IS NOT NULL ORDER BY priority";
                        update.Parameters.Clear();
                        // This reads ProjectPOItemID by name, while the LineNumber update above
                        // reads column 0.
                        update.Parameters.AddWithValue("@ProjectPOItemID", dataReader["ProjectPOItemID"]);
                        SqlDataReader optionReader = update.ExecuteReader();
                        while (optionReader.Read())
                        {
                            if (optionReader["OptionNumber"] != DBNull.Value && Operators.CompareString(Strings.RTrim(Conversions.ToString(optionReader["OptionNumber"])), "", false) > 0)
                            {
                                enterprise = specItemsLine.AppendChild(CreateElement(doc, "Option"));
                                if (optionReader["Priority"] != DBNull.Value)
                                {
                                    // The direct (short) cast requires Priority to come back as a
                                    // smallint. Integer division gives sequence 7 for Priority 7,
                                    // 2 for 25 and 3 for 30.
                                    if ((short)optionReader["Priority"] / 10 < 1)
                                        enterprise.Attributes.Append(CreateAttribute(doc, "sequence", Conversions.ToString(optionReader["Priority"])));
                                    else
                                        enterprise.Attributes.Append(CreateAttribute(doc, "sequence", Conversions.ToString((short)optionReader["Priority"] / 10)));
                                }
                                else
                                    enterprise.Attributes.Append(CreateAttribute(doc, "sequence", "1"));
                                // Every option is written at Level 1, in the priority order
                                // returned by the query.
                                enterprise.Attributes.Append(CreateAttribute(doc, "Level", "1"));
                                enterprise.AppendChild(CreateElement(doc, "Code", Conversions.ToString(optionReader["OptionNumber"])));
                                // GroupCode comes from the option row but is gated by the line's
                                // HideOpts flag being 1.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataReader["HideOpts"], 1, false)) && optionReader["GroupCode"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(optionReader["GroupCode"], "", false)))
                                {
                                    enterprise.AppendChild(CreateElement(doc, "GroupCode", Conversions.ToString(optionReader["GroupCode"])));
                                }

                                enterprise.AppendChild(CreateElement(doc, "Description", Conversions.ToString(Operators.ConcatenateObject(optionReader["OptionDescription"], ""))));
                            }
                        }

                        // optionReader must be closed before the next line item, because
                        // updateConnection runs the LineNumber update and the next option query.
                        optionReader.Close();
                    }

                    // The line-item reader is closed on both branches, so the command is free for
                    // the next POID's queries.
                    dataReader.Close();
                }
                else
                    dataReader.Close();
            }

            // The document is returned even if no POID matched. It then holds only the
            // envelope-level Header.
            openConnection.Close();
            updateConnection.Close();
            return doc;
        }
    }
}
