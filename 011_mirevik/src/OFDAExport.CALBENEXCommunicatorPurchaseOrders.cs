/*
 * Builds one OFDA purchase-order XML envelope that covers several purchase orders for one vendor,
 * reading each order from the database by its ID in a comma-separated list. A shared vendor,
 * language and currency header is written first. Then, for each ID, the PO row drives a
 * PurchaseOrder element: a Header, bill-to and ship-to profiles chosen by the drop-ship setting,
 * optional end-customer and mark-for profiles, and one OrderLineItem per non-freight item with its
 * options. Two connections are used: conn carries the main readers, and conn2 runs the lookups and
 * updates that must happen while a reader on conn is still open. Items with no stored line number
 * get one written back to the database as a side effect.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTree;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using System.Windows.Forms;
using jalvoTec;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Security.Policy;
using System.Linq;

namespace mirevik
{
    abstract partial class OFDAExport
    {

        /// <summary>
        /// Returns the filled document, and as it builds it also stores its root in the class's
        /// envelope member. IDs that return no PO row from LoadExistingPO add nothing, so an input
        /// with no valid IDs yields only the envelope header.
        /// </summary>
        public static System.Xml.XmlDocument GenerateMultiPurchaseOrderCALBENEXCommunicatorXML(string purchaseOrderIDs, int VendorID)
        {
            // Conversions.ToChar takes the first character of ", ", so both calls work on a comma.
            // For example, "12,15," trims to "12,15" and splits into "12" and "15". A space after
            // a comma stays in the next ID, so "12, 15" gives " 15".
            string[] IDs = purchaseOrderIDs.TrimEnd((char)Conversions.ToChar(", ")).Split((char)Conversions.ToChar(", "));
            // conn serves the reader-based queries on cmd. It is opened later, after the header is
            // built, and closed just before returning.
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = conn;
            SqlDataReader reader;
            string site;
            XmlNode node;
            XmlNode node2;
            int ProjectID;
            // conn2 is a second connection because ADO.NET normally allows only one open
            // DataReader per connection. The ProjectID and contact lookups, the line-number
            // updates and the option reader all run on it while a reader on conn may be open.
            var conn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand();
            cmd2.Connection = conn2;
            conn2.Open();
            SqlDataReader reader2;
            short ln;
            // Decides, one item at a time, whether option sequences use the raw Priority or
            // Priority divided by 10. It is reset to true before each item's options are read.
            bool Linechanged = false;
            string MarkFor = null;

            // Create the Document
            XmlDocument doc = new XmlDocument();
            XmlNode node1;
            string BillAccount;
            string ShipAccount;
            string CustomerPO = null;
            string OFDABidNumber = null;
            // Only elements 0 and 1 are used: the enterprise code and the vendor code under
            // Vendor.
            string[] Enterprise = subs.GetOFDAEnterprisefromVendorID(VendorID);

            // The XML declaration becomes the first child, so LastChild below is the Envelope
            // element that every later node hangs from.
            doc.LoadXml("<?xml version='1.0' encoding='UTF-8'?><Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='OFDAOrder_02_04_01_PR.xsd' SchemaVersion='02.04.01'></Envelope>");
            envelope = doc.LastChild;
            string OFDADeliveryApptContactID;
            string OFDADeliverySiteContactID;

            // header logic
            node = (XmlNode)envelope.AppendChild(doc.CreateNode(XmlNodeType.Element, "Vendor", ""));
            node = (XmlNode)node.AppendChild(doc.CreateNode(XmlNodeType.Element, "Enterprise", ""));
            node = (XmlNode)node.AppendChild(doc.CreateNode(XmlNodeType.Element, "Code", ""));
            node.InnerText = Enterprise[0];
            // From the inner Code node, ParentNode.ParentNode climbs past Enterprise to Vendor.
            // The second Code therefore becomes a sibling of Enterprise, not a child of it.
            node = (XmlNode)node.ParentNode.ParentNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Code", ""));
            node.InnerText = Enterprise[1];

            node = (XmlNode)envelope.AppendChild(doc.CreateNode(XmlNodeType.Element, "Language", ""));
            node.InnerText = "en-us";
            node = (XmlNode)envelope.AppendChild(doc.CreateNode(XmlNodeType.Element, "Currency", ""));
            node.InnerText = "USD";

            conn.Open();

            // Runs once per split entry. IDs.Count() - 1 is -1 for an empty array, so the loop
            // body would not run.
            for (int n = 0, loopTo = Conversions.ToInteger(IDs.Count() - 1); n <= loopTo; n++)
            {
                // A comparison greater than zero means the entry is not empty, so blanks such as
                // the middle of "12,,15" are skipped.
                if (Operators.CompareString(IDs[n], "", false) > 0)
                {
                    // Both commands get a fresh @POID for this order, and every parameterised
                    // query below for this PO reuses it.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@POID", IDs[n]);
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@POID", IDs[n]);
                    cmd2.CommandText = "select ProjectID from ProjectPurchaseOrders where POID = @POID";
                    // ProjectID selects this order's rows from ProjectSalespeople later on. A
                    // missing row makes ExecuteScalar return null, which converts to 0.
                    ProjectID = Conversions.ToInteger(cmd2.ExecuteScalar());
                    cmd2.CommandText = "SELECT OFDADeliveryApptContactID FROM ProjectPurchaseOrders WHERE POID = @POID";
                    var deliveryApptContact = cmd2.ExecuteScalar();
                    // A DBNull column or a missing row (null) both become "". An empty string
                    // later skips the contact lookup.
                    OFDADeliveryApptContactID = !Information.IsDBNull(deliveryApptContact) && deliveryApptContact is object ? Convert.ToString(deliveryApptContact) : "";
                    cmd2.CommandText = "SELECT OFDADeliverySiteContactID FROM ProjectPurchaseOrders WHERE POID = @POID";
                    var deliverySiteContact = cmd2.ExecuteScalar();
                    OFDADeliverySiteContactID = !Information.IsDBNull(deliverySiteContact) && deliverySiteContact is object ? Convert.ToString(deliverySiteContact) : "";
                    // get customerpo# stored in customerorderentry
                    CustomerPO = null;
                    // CustomerPO was reset just above, so a value from the previous order cannot
                    // carry over. If no order-entry row exists, Read fails and CustomerPO stays
                    // null, and the EndCustomer profile is then left out.
                    cmd.CommandText = "Select isnull(CustomerPO,'') from ProjectOrderEntry where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = @POID)";
                    reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
                    if (reader.Read())
                    {
                        site = "Customer PO#: " + Strings.RTrim(Conversions.ToString(reader[0]));
                        CustomerPO = Strings.RTrim(Conversions.ToString(reader[0]));
                    }

                    reader.Close();
                    // Loads the PO header row. Every field this order needs from it must be read
                    // before the reader is closed further down, because the same cmd is then
                    // reused.
                    cmd.CommandText = "LoadExistingPO @POID";
                    reader = cmd.ExecuteReader(CommandBehavior.Default);
                    // bill/ship account defined in the load below.This allows both the header and the profile for DropShip where needed greater flexibility
                    if (reader.Read())
                    {
                        MarkFor = null;
                        // Appending "" makes a DBNull MarkFor compare as empty, so MarkFor stays
                        // null unless the column holds text.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(reader["MarkFor"], ""), "", false)))
                        {
                            MarkFor = Conversions.ToString(reader["MarkFor"]);
                        }

                // Reset per order so that a bid number from an earlier PO is never attached to
                // this order's line items.
                OFDABidNumber = null;
                if (reader["OFDABidNumber"] != DBNull.Value && reader["OFDABidNumber"] != null)
                {
                    // Trailing spaces are removed. The value is later added to every line item of
                    // this PO as a Bid contract.
                    OFDABidNumber = reader["OFDABidNumber"]?.ToString()?.TrimEnd();
                }

                // Each accepted PO gets its own PurchaseOrder element under the envelope. Its
                // children are added in this order: Header, profiles, then line items.
                XmlNode PurchaseOrder = (XmlNode)envelope.AppendChild(OFDAExport.CreateElement(doc, "PurchaseOrder", ""));
                XmlNode PO;

                        // Read now because the reader is closed before the bill/ship branch that
                        // tests it. BillAccount and ShipAccount below are captured for the same
                        // reason.
                        short dropship = Conversions.ToShort(reader["DropShip"]);
                        // header info
                        PO = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Header", ""));
                        // Appending "" turns a null AssignedPO into an empty PONumber instead of a
                        // conversion failure, and RTrim drops padding.
                        PO.AppendChild(OFDAExport.CreateElement(doc, "PONumber", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["AssignedPO"], "")))));
                        PO.AppendChild(OFDAExport.CreateElement(doc, "Version", "1"));
                        BillAccount = Conversions.ToString(reader["OFDABillAccount"]);
                        ShipAccount = Conversions.ToString(reader["OFDAShipAccount"]);
                        PO.AppendChild(OFDAExport.CreateElement(doc, "TransactionCode", Conversions.ToString(reader["TransactionName"])));
                        // The ToShortDateString round trip removes the time of day, so SentDate is
                        // today's date at midnight before XMLDate formats it.
                        PO.AppendChild(OFDAExport.CreateElement(doc, "SentDate", OFDAExport.XMLDate(Conversions.ToDate(DateAndTime.Now.ToShortDateString()))));
                        // Prefixing "" makes a null column compare as an empty string. Only the
                        // two listed texts emit RequestedDate and RequestedType; any other value,
                        // or none, leaves both out of the header.
                        switch (Conversions.ToString(Operators.ConcatenateObject("", reader["OFDADeliveryRequest"])))
                        {
                            // "Do Not Ship Before" is sent with RequestedType DeliverBy, and
                            // OFDADeliveryDate supplies the date.
                            case "Do Not Ship Before":
                                {
                                    PO.AppendChild(OFDAExport.CreateElement(doc, "RequestedDate", OFDAExport.XMLDate(Conversions.ToDate(reader["OFDADeliveryDate"]))));
                                    PO.AppendChild(OFDAExport.CreateElement(doc, "RequestedType", "DeliverBy"));
                                    break;
                                }

                            case "Deliver On":
                                {
                                    PO.AppendChild(OFDAExport.CreateElement(doc, "RequestedDate", OFDAExport.XMLDate(Conversions.ToDate(reader["OFDADeliveryDate"]))));
                                    PO.AppendChild(OFDAExport.CreateElement(doc, "RequestedType", "DeliverOn"));
                                    break;
                                }
                        }

                        PO.AppendChild(OFDAExport.CreateElement(doc, "BillType", Conversions.ToString(reader["BillName"])));
                        PO.AppendChild(OFDAExport.CreateElement(doc, "OrderType", Conversions.ToString(reader["TransactionName"])));
                        // The header contract carries the PO's ContractName with the fixed
                        // qualifier "Contract". It is distinct from the per-line Bid contract
                        // added later.
                        node = (XmlNode)PO.AppendChild(OFDAExport.CreateElement(doc, "Contract", ""));
                        node.AppendChild(OFDAExport.CreateElement(doc, "Code", Conversions.ToString(Operators.ConcatenateObject(reader["ContractName"], ""))));
                        node.AppendChild(OFDAExport.CreateElement(doc, "Qualifier", "Contract"));
                        // Closing here frees cmd and conn for the scalar query and the company
                        // readers that follow.
                        reader.Close();

                        // Point of Sale Company
                        cmd.CommandText = "SELECT isnull(CompanyID, 0) FROM ProjectPurchaseOrders WHERE POID = @POID";
                        // isnull maps a missing company to 0, and a missing PO row gives null,
                        // which also converts to 0. EndCustomerID then picks the company whose
                        // address fills the drop-ship ShipTo profile.
                        int EndCustomerID = Conversions.ToInteger(cmd.ExecuteScalar());

                        // The single | evaluates both sides. Either a DropShip flag of 1 or a ship
                        // account of exactly "DropShip" selects the branch that ships to the end
                        // customer's address.
                        if (dropship == 1 | ShipAccount == "DropShip")
                        {
                            // bill-to schools
                            cmd.CommandText = "LoadCompanyInfo3 " + subs.GetMyCompanyID();
                            reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (reader.Read())
                            {
                                node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Profile", ""));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Type", "BillTo"));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Code", BillAccount));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Name", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["CompanyName"], "")))));
                                // A new data context and contact repository are created for each
                                // drop-ship PO. They are used only to look up the two contacts
                                // below.
                                jalvoTec.EMDataContext oEMData = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                                jalvoTec.Repositories.EMContactRepository oEMContactRepository = new jalvoTec.Repositories.EMContactRepository(oEMData);
                                // OrderContact
                                var oContact = string.IsNullOrEmpty(OFDADeliveryApptContactID) ? null : oEMContactRepository.GetForOFDAXML(Convert.ToInt32(OFDADeliveryApptContactID));
                                if (oContact is object)
                                {
                                    var OrderContact = node1.AppendChild(OFDAExport.CreateElement(doc, "Contact", ""));
                                    OrderContact.AppendChild(OFDAExport.CreateElement(doc, "Type", "OrderContact"));
                                    var xEle = OFDAExport.CreateElement(doc, "Name", oContact.FirstLastName);
                                    ((XmlElement)xEle).SetAttribute("Type", "FullName");
                                    OrderContact.AppendChild(xEle);
                                    var xEle2 = OFDAExport.CreateElement(doc, "Phone", "");
                                    xEle2.AppendChild(OFDAExport.CreateElement(doc, "Type", "Business"));
                                    // Keeps only the digits of the business phone, or of the
                                    // mobile phone when the business phone is empty. For example,
                                    // "(800) 555-0100 x2" becomes "80055501002", so extension
                                    // digits are joined to the number.
                                    string reformattedPhone = new string(((!string.IsNullOrEmpty(oContact.PhoneNumber) ? oContact.PhoneNumber : oContact.MobilePhone) ?? "").Where(char.IsDigit).ToArray());
                                    xEle2.AppendChild(OFDAExport.CreateElement(doc, "Number", reformattedPhone));
                                    OrderContact.AppendChild(xEle2);
                                    OrderContact.AppendChild(OFDAExport.CreateElement(doc, "Email", oContact.WorkEmail));
                                }

                                // DeliveryContact
                                var oDelContact = string.IsNullOrEmpty(OFDADeliverySiteContactID) ? null : oEMContactRepository.GetForOFDAXML(Convert.ToInt32(OFDADeliverySiteContactID));
                                if (oDelContact is object)
                                {
                                    var DeliveryContact = node1.AppendChild(OFDAExport.CreateElement(doc, "Contact", ""));
                                    DeliveryContact.AppendChild(OFDAExport.CreateElement(doc, "Type", "DeliveryContact"));
                                    var xEle3 = OFDAExport.CreateElement(doc, "Name", oDelContact.FirstLastName);
                                    ((XmlElement)xEle3).SetAttribute("Type", "FullName");
                                    DeliveryContact.AppendChild(xEle3);
                                    var xEle4 = OFDAExport.CreateElement(doc, "Phone", "");
                                    xEle4.AppendChild(OFDAExport.CreateElement(doc, "Type", "Business"));
                                    string reformattedPhone = new string(((!string.IsNullOrEmpty(oDelContact.PhoneNumber) ? oDelContact.PhoneNumber : oDelContact.MobilePhone) ?? "").Where(char.IsDigit).ToArray());
                                    xEle4.AppendChild(OFDAExport.CreateElement(doc, "Number", reformattedPhone));
                                    DeliveryContact.AppendChild(xEle4);
                                    DeliveryContact.AppendChild(OFDAExport.CreateElement(doc, "Email", oDelContact.WorkEmail));
                                }

                                // Project Salespeople
                                var dt = subs.CreateDataTable("Select Salesperson, SalesCredit * 100, Email from ProjectSalespeople where ProjectID = " + ProjectID.ToString());
                                foreach (DataRow rw in dt.Rows)
                                {
                                    node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Commission", ""));
                                    node.AppendChild(OFDAExport.CreateElement(doc, "Type", "DSR"));
                                    node.AppendChild(OFDAExport.CreateElement(doc, "Split", Conversions.ToString(rw[1])));
                                    node.AppendChild(OFDAExport.CreateElement(doc, "Name", Conversions.ToString(rw[0])));
                                    // Email is added only when the column is not DBNull, so a
                                    // salesperson without an email gets a Commission with no Email
                                    // element.
                                    if (rw[2] != DBNull.Value && rw[2] != null) node.AppendChild(OFDAExport.CreateElement(doc, "Email", Conversions.ToString(rw[2])));
                                }
                            }
                            // Reached whether or not a row was read, so cmd is free for the
                            // end-customer lookup.
                            reader.Close();

                            // EndCustomerID is 0 when the PO has no company. In that case no
                            // ShipTo profile is written unless LoadCompanyInfo3 returns a row for
                            // 0.
                            cmd.CommandText = "LoadCompanyInfo3 " + EndCustomerID;
                            reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (reader.Read())
                            {
                                node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Profile", ""));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Type", "ShipTo"));
                                // A hyphen anywhere in the bill account sets the ShipTo code to
                                // the literal "DropShip". Otherwise the PO's ship account is sent
                                // as it is.
                                if (BillAccount.Contains("-"))
                                {
                                    node1.AppendChild(OFDAExport.CreateElement(doc, "Code", "DropShip"));
                                }
                                else
                                {
                                    node1.AppendChild(OFDAExport.CreateElement(doc, "Code", ShipAccount));
                                }

                                node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Location", ""));
                                node.AppendChild(OFDAExport.CreateElement(doc, "Address", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["Address"], "")))));
                                // Both Address elements are always written; the second one is
                                // empty when Address2 is null.
                                node.AppendChild(OFDAExport.CreateElement(doc, "Address", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["Address2"], "")))));
                                node.AppendChild(OFDAExport.CreateElement(doc, "City", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["City"], "")))));
                                node.AppendChild(OFDAExport.CreateElement(doc, "StateOrProvince", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["State"], "")))));
                                // The country is always sent as USA with an ISO 3166 alpha-3 type
                                // attribute, whatever the company record holds.
                                var xele5 = OFDAExport.CreateElement(doc, "Country", "USA");
                                var xa = xele5.Attributes.Append(doc.CreateAttribute("Type"));
                                xa.Value = "ISO 3166 ALPHA-3";
                                node.AppendChild(xele5);
                                node.AppendChild(OFDAExport.CreateElement(doc, "PostalCode", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["ZipCode"], "")))));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Name", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["CompanyName"], "")))));
                            }

                            reader.Close();
                        }
                        // Import does not work correctly with either the Reseller or POS company defined
                        else
                        {
                            // schools only
                            cmd.CommandText = "LoadCompanyInfo3 " + subs.GetMyCompanyID();
                            reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (reader.Read())
                            {
                                node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Profile", ""));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Type", "BillTo"));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Code", BillAccount));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Name", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["CompanyName"], "")))));

                                // GSA change for bill-to.  Projectsalesperson entries got added to the bill-to profile and removed from the
                                // PO header.
                                // Project Salespeople
                                var dt = subs.CreateDataTable("Select Salesperson, SalesCredit * 100, Email from ProjectSalespeople where ProjectID = " + ProjectID);
                                foreach (DataRow rw in dt.Rows)
                                {
                                    // For OFDA, we should just have one commission type, DSR.This can be refined if needed
                                    node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Commission", ""));
                                    node.AppendChild(OFDAExport.CreateElement(doc, "Type", "DSR"));
                                    node.AppendChild(OFDAExport.CreateElement(doc, "Split", Conversions.ToString(rw[1])));
                                    node.AppendChild(OFDAExport.CreateElement(doc, "Name", Conversions.ToString(rw[0])));
                                    if (rw[2] != DBNull.Value && rw[2] != null) node.AppendChild(OFDAExport.CreateElement(doc, "Email", Conversions.ToString(rw[2])));
                                }

                                // Written inside the same Read block, so ShipTo reuses the
                                // own-company name with the PO's ship account and has no Location.
                                // If no row is read, neither profile is written.
                                node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Profile", ""));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Type", "ShipTo"));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Code", ShipAccount));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Name", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["CompanyName"], "")))));
                            }

                            reader.Close();
                        }

                        // add end customer information for Switch Campaign 6/15/2022
                        if (Operators.CompareString(CustomerPO, "", false) > 0)
                        {
                            node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Profile", ""));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "Type", "EndCustomer"));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "Code", ""));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "Name", ""));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "PONumber", CustomerPO));
                        }
                        // mark for info
                        if (Operators.CompareString(MarkFor, "", false) > 0)
                        {
                            node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "Profile", ""));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "Type", "MarkFor"));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "Code", ""));
                            node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Location", ""));
                            node.AppendChild(OFDAExport.CreateElement(doc, "Address", Strings.RTrim(MarkFor ?? "")));
                            node.AppendChild(OFDAExport.CreateElement(doc, "Address", ""));
                            node.AppendChild(OFDAExport.CreateElement(doc, "City", ""));
                            node.AppendChild(OFDAExport.CreateElement(doc, "StateOrProvince", ""));
                            var xele6 = OFDAExport.CreateElement(doc, "Country", "USA");
                            var xa = xele6.Attributes.Append(doc.CreateAttribute("Type"));
                            xa.Value = "ISO 3166 ALPHA-3";
                            node.AppendChild(xele6);
                            node.AppendChild(OFDAExport.CreateElement(doc, "PostalCode", ""));
                            node1.AppendChild(OFDAExport.CreateElement(doc, "Name", ""));
                        }

                        // Items
                        cmd.CommandText = "LoadPOItemsNew2 @POID";
                        reader = cmd.ExecuteReader(CommandBehavior.Default);
                        // ln counts only exported lines, so skipped freight rows do not take up
                        // numbers.
                        ln = 0;
                        while (reader.Read())
                        {
                            // The Contains test is case-sensitive. Any part number containing
                            // "Freight" is left out of the export, and ln is not advanced for it.
                            if (!Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject("", reader["MFGPartNumber"]))).Contains("Freight"))
                            {
                                ln += 1;
                                node1 = (XmlNode)PurchaseOrder.AppendChild(OFDAExport.CreateElement(doc, "OrderLineItem", ""));
                                node1.AppendChild(OFDAExport.CreateElement(doc, "Quantity", Conversions.ToString(reader["QTY"])));
                                // container for ofda import of line number
                                if (!(reader["LineNumber"] is System.DBNull))
                                {
                                    node1.AppendChild(OFDAExport.CreateElement(doc, "LineItemNumber", Conversions.ToString(reader["LineNumber"])));
                                }
                                else
                                {
                                    // The running count fills a missing number and is saved
                                    // through conn2. For example, if the third exported item has
                                    // no LineNumber, it is sent as 3 and 3 is stored in the
                                    // database, so later exports reuse it. The first column of the
                                    // item row is used as the ProjectPOItemID key.
                                    node1.AppendChild(OFDAExport.CreateElement(doc, "LineItemNumber", Conversions.ToString(ln)));
                                    cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrderItems set LineNumber = " + Conversions.ToString(ln) + " where ProjectPOItemID = ", reader[0]));
                                    cmd2.ExecuteNonQuery();
                                }

                        node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Price", ""));
                        node.AppendChild(OFDAExport.CreateElement(doc, "OrderDealerPrice", Conversions.ToString(reader["PriceEA"])));
                        // If comments are non-empty, add the Comment node
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(Operators.ConcatenateObject(reader["OFDAComments"], ""), "", false)))
                        {
                            node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Comment", ""));
                            node.AppendChild(OFDAExport.CreateElement(doc, "Description", Conversions.ToString(reader["OFDAComments"])));
                        }

                        // Phase is converted without a null guard. Each line item carries it as a
                        // Tag of type Phase.
                        node = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "Tag", ""));
                        node.AppendChild(OFDAExport.CreateElement(doc, "Type", "Phase"));
                        node.AppendChild(OFDAExport.CreateElement(doc, "Value", Strings.RTrim(Conversions.ToString(reader["Phase"]))));
                        node2 = (XmlNode)node1.AppendChild(OFDAExport.CreateElement(doc, "SpecItem", ""));
                        node2.AppendChild(OFDAExport.CreateElement(doc, "Number", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["MFGPartNumber"], "")))));
                        // Description and ExtDescription are trimmed and joined with no separator
                        // between them.
                        node2.AppendChild(OFDAExport.CreateElement(doc, "Description", Strings.RTrim(Conversions.ToString(reader["Description"])) + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["ExtDescription"], "")))));
                        // Get model table

                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = ", reader["ProjectPOItemID"]), " and priority is not null order by priority"));
                        reader2 = cmd2.ExecuteReader();
                        short tmp = 0;
                        Linechanged = true;
                        while (reader2.Read())
                        {
                            tmp += 10;
                            node = (XmlNode)node2.AppendChild(OFDAExport.CreateElement(doc, "Option", ""));
                            // The decision is taken only on the first option (tmp is 10). If that
                            // priority is below 10, every option of this item keeps its raw
                            // priority; otherwise each priority is divided by 10.
                            if (tmp == 10 && Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Operators.DivideObject(reader2["Priority"], 10), 1, false)))
                            {
                                Linechanged = false;
                            }

                            if (!Linechanged)
                            {
                                node.Attributes.Append((XmlAttribute)OFDAExport.CreateAttribute(doc, "sequence", Conversions.ToString(reader2["Priority"])));
                            }
                            else
                            {
                                // For example, priorities 10, 20, 30 become sequences 1, 2, 3, and
                                // a priority of 25 becomes 2.5. Priorities 1, 2, 3 would have
                                // taken the raw branch instead.
                                node.Attributes.Append((XmlAttribute)OFDAExport.CreateAttribute(doc, "sequence", Conversions.ToString(Operators.DivideObject(reader2["Priority"], 10))));
                            }

                            node.AppendChild(OFDAExport.CreateElement(doc, "Code", Conversions.ToString(reader2["OptionNumber"])));
                            node.AppendChild(OFDAExport.CreateElement(doc, "Description", Conversions.ToString(Operators.ConcatenateObject(reader2["OptionDescription"], ""))));
                        }
                        // Closed before the next item row, because conn2 also runs the line-number
                        // update for that row.
                        reader2.Close();


                        // add OFDABidNumber as an optional Contract element to line item
                        if (!string.IsNullOrEmpty(OFDABidNumber)) {
                            XmlNode contractNode = node1.AppendChild(OFDAExport.CreateElement(doc, "Contract", ""));
                            contractNode.AppendChild(OFDAExport.CreateElement(doc, "Code", OFDABidNumber));
                            contractNode.AppendChild(OFDAExport.CreateElement(doc, "Qualifier", "Bid"));
                        }
                            }
                        }
                        // Closes the item reader so the next PO can reuse cmd on conn.
                        reader.Close();
                    }
                    else
                    {
                        reader.Close();
                    }
                }
            }

            // Both connections are closed only after every ID has been processed, since each
            // order's queries reuse them.
            conn.Close();
            conn2.Close();

            return doc;
        }
    }
}
