/*
 * Builds one OFDA XML 4.0 purchase-order document for the Zalvovex vendor from a comma-separated
 * list of POIDs, reading each order from SQL Server. The Envelope gets one shared Header. After
 * it, each POID with a row in the ZalvovexOFDAXMLSalesperson view adds a PurchaseOrder element
 * with project, header, profile, shipping-request and line-item data. The first connection runs
 * the per-order queries and holds the item reader open. The second connection runs the option
 * queries and line-number updates while that reader is still open. The method also writes to the
 * database: it stamps IssuedToVendorOn for every POID and stores generated line numbers on items
 * that had none.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    abstract partial class OFDAExport
    {

        //Generates XML for selected purchase orders
        //using OFDA XML 4.0 (Zalvovex 4.0).
        public static XmlDocument GeneratePurchaseOrderZalvovexXML(string POIDs)
        {
            // Split does not trim, so "11, 12" gives " 12" as the second value; each piece is
            // passed unchanged as the string value of @POID.
            string[] poids = POIDs.Split(',');
            // This first connection carries every statement that uses esqlCommand, including the
            // item reader that stays open while options are read.
            SqlConnection esqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand esqlCommand = new SqlCommand();
            esqlCommand.Connection = esqlConnection;
            SqlDataReader esqlDataReader;

            //temporary XML node to store elements (It will be created many times within a loop)
            XmlNode node;

            //customer PO loaded for the current order
            string customerPO = null;

            //project ordering the current PO
            int poprojectid = 0;
            string projectname = null;

            // A second connection is needed so the option queries and LineNumber updates can run
            // while the item reader on the first connection is still open.
            SqlConnection esqlConnection2 = new SqlConnection(Functions.ADONet);
            SqlCommand esqlCommand2 = new SqlCommand();
            esqlCommand2.Connection = esqlConnection2;
            esqlConnection2.Open();

            SqlDataReader esqlDataReader2;

            XmlDocument mydoc = new XmlDocument();
            mydoc.LoadXml("<?xml version=\'1.0\' encoding=\'UTF-8\'?><Envelope SchemaVersion=\'04.00.01\' xmlns=\"http://www.ofdaxml.org/schema\"></Envelope>");
            // The XML declaration comes first, so LastChild is the Envelope element; every
            // PurchaseOrder is appended to it.
            envelope = mydoc.LastChild;

            //create header
            XmlNode headerNodeO;
            // Only one Header is written for the whole document, ahead of all PurchaseOrder
            // elements.
            headerNodeO = envelope.AppendChild(mydoc.CreateNode(XmlNodeType.Element, "Header", "http://www.ofdaxml.org/schema"));
            XmlNode vendorNode;
            // Vendor carries the same code twice: once inside Enterprise and once directly under
            // Vendor.
            vendorNode = headerNodeO.AppendChild(CreateElement(mydoc, "Vendor", ""));
            node = vendorNode.AppendChild(CreateElement(mydoc, "Enterprise", ""));
            node = node.AppendChild(CreateElement(mydoc, "Code", ""));
            node.InnerText = "Zalvovex";
            node = vendorNode.AppendChild(CreateElement(mydoc, "Code", ""));
            node.InnerText = "Zalvovex";

            XmlNode languageO;
            languageO = headerNodeO.AppendChild(CreateElement(mydoc, "Language", "en-us"));
            XmlNode currencyO = headerNodeO.AppendChild(CreateElement(mydoc, "Currency", "USD"));

            // The first connection stays open across the whole loop and is closed at the end,
            // together with the second.
            esqlConnection.Open();

            //generate the PO per PONumber in the POIDs
            for (int i = 0; i < poids.Count(); i++)
            {
                // The command is reused on every pass, so its parameters are cleared first; the
                // single @POID then serves every esqlCommand statement for this order, including
                // the item procedure call.
                esqlCommand.Parameters.Clear();
                esqlCommand.Parameters.AddWithValue("@POID", poids[i]);

                //get the project ordering for this PO
                poprojectid = 0;
                projectname = null;
                esqlCommand.CommandText = "Select ProjectID, rtrim(ProjectName) as ProjectName from Projects where ProjectID = (Select ProjectID from ProjectPurchaseOrders where POID = @POID)";
                esqlDataReader = esqlCommand.ExecuteReader();
                if (esqlDataReader.Read())
                {
                    // Column 0 is ProjectID; the name is read by column name on the next line.
                    poprojectid = Convert.ToInt32(esqlDataReader[0]);
                    projectname = (esqlDataReader["ProjectName"].ToString()).TrimEnd();
                }
                esqlDataReader.Close();

                //get a customer tshipto or external reference number, if exists
                //the project ordering should be taking into consideration to find it
                customerPO = null;
                // isnull turns a NULL CustomerPO into '', so the check below only has to reject
                // blank values.
                esqlCommand.CommandText = "Select isnull(CustomerPO,'') from ProjectOrderEntry where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = @POID)";
                esqlDataReader = esqlCommand.ExecuteReader(CommandBehavior.SingleResult);
                if (esqlDataReader.Read())
                {
                    // CompareString against "" is greater than zero only for a non-empty string;
                    // after TrimEnd, a value made only of spaces counts as empty.
                    if (Operators.CompareString((esqlDataReader[0].ToString()).TrimEnd(), "", false) > 0)
                    {
                        customerPO = (esqlDataReader[0].ToString()).TrimEnd();
                    }
                }
                esqlDataReader.Close();

                // The stamp runs for each POID before the view lookup. An order with no row in the
                // view is still marked issued but adds nothing to the document.
                esqlCommand.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = getdate() where poid = @POID";
                esqlCommand.ExecuteNonQuery();

                //load the PO data from the Zalvovex view
                esqlCommand.CommandText = "Select * from ZalvovexOFDAXMLSalesperson where POID = @POID";
                // Only the first row of the view is read for the order header and profiles.
                esqlDataReader = esqlCommand.ExecuteReader(CommandBehavior.Default);
                if (esqlDataReader.Read())
                {
                    //generate and append on envelope, starting at PurchaseOrder element
                    XmlNode PONode = envelope.AppendChild(CreateElement(mydoc, "PurchaseOrder", ""));

                    //generate and append Project information
                    XmlNode projectInfoNode;

                    //add project information
                    projectInfoNode = PONode.AppendChild(CreateElement(mydoc, "Project", ""));
                    // When the project query found no row, Title gets the null projectname and
                    // Code gets "0".
                    node = projectInfoNode.AppendChild(CreateElement(mydoc, "Title", projectname));
                    node = projectInfoNode.AppendChild(CreateElement(mydoc, "Code", poprojectid.ToString()));

                    //then append Header
                    XmlNode headerNode;
                    headerNode = PONode.AppendChild(CreateElement(mydoc, "Header", ""));
                    // Adding "" turns a NULL AssignedPO into an empty string, so PONumber is
                    // written even then, only empty.
                    node = headerNode.AppendChild(CreateElement(mydoc, "PONumber", Convert.ToString((esqlDataReader["AssignedPO"]) + "").TrimEnd()));
                    // VB CompareString treats null as "", so a null customerPO fails this test
                    // too. For example, customer PO "C-77" adds a second PONumber "C-77" with
                    // Type="Reference".
                    if (Operators.CompareString(customerPO, "", false) > 0)
                    {
                        node = headerNode.AppendChild(CreateElement(mydoc, "PONumber", customerPO.TrimEnd()));
                        node.Attributes.Append(CreateAttribute(mydoc, "Type", "Reference"));
                    }
                    headerNode.AppendChild(CreateElement(mydoc, "Version", "1"));
                    headerNode.AppendChild(CreateElement(mydoc, "TransactionCode", Convert.ToString(esqlDataReader["TransactionName"])));
                    // The round trip through ToShortDateString drops the time of day, so SentDate
                    // and CreatedDate are today's date at midnight before XMLDate formats them;
                    // both directions use the current culture.
                    headerNode.AppendChild(CreateElement(mydoc, "SentDate", XMLDate(Convert.ToDateTime(System.DateTime.Now.ToShortDateString()))));
                    headerNode.AppendChild(CreateElement(mydoc, "CreatedDate", XMLDate(Convert.ToDateTime(System.DateTime.Now.ToShortDateString()))));
                    // OFDADeliveryDate must not be NULL, because Convert.ToDateTime cannot convert
                    // DBNull; the Type attribute comes from OFDADeliveryRequest.
                    node = headerNode.AppendChild(CreateElement(mydoc, "RequestedDate", XMLDate(Convert.ToDateTime(esqlDataReader["OFDADeliveryDate"]))));
                    node.Attributes.Append(CreateAttribute(mydoc, "Type", Convert.ToString(esqlDataReader["OFDADeliveryRequest"])));

                    // Description joins two optional parts with CRLF. The first is "Special
                    // Instructions: " plus the text and a semicolon, written when
                    // SpecialInstructions is non-blank. The second is "Mark For: " plus MarkFor,
                    // written when that is non-blank. For example, "Dock 3" with no MarkFor gives
                    // "Special Instructions: Dock 3;" plus CRLF; with both blank it is only CRLF.
                    node = headerNode.AppendChild(CreateElement(mydoc, "Comment", ""));
                    node.AppendChild(CreateElement(mydoc, "Type", "GeneralNote"));
                    //this comment contains the special instructions and the mark for info
                    node.AppendChild(CreateElement(mydoc, "Description", ((Operators.CompareString(((Convert.ToString(esqlDataReader["SpecialInstructions"]) + "").TrimEnd()), "", false) > 0) ? ("Special Instructions: " + (((Convert.ToString(esqlDataReader["SpecialInstructions"])) + ";").TrimEnd())) : "") + "\r\n" + ((Operators.CompareString(((Convert.ToString(esqlDataReader["MarkFor"]) + "").TrimEnd()), "", false) > 0) ? ("Mark For: " + (((Convert.ToString(esqlDataReader["MarkFor"])) + "").TrimEnd())) : "")));

                    headerNode.AppendChild(CreateElement(mydoc, "BillType", Convert.ToString(esqlDataReader["BillName"])));
                    headerNode.AppendChild(CreateElement(mydoc, "OrderType", Convert.ToString(esqlDataReader["OrderName"])));
                    // ParentOrder is written only when the trimmed OrderName contains "Completion"
                    // (a case-sensitive match) and RefNum1 is non-empty. A NULL RefNum1 plus ""
                    // gives "", which fails the greater-than test.
                    if ((((Convert.ToString(esqlDataReader["OrderName"])).TrimEnd()).Contains("Completion")) && Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["RefNum1"] + "", "", false)))
                    {
                        headerNode.AppendChild(CreateElement(mydoc, "ParentOrder", Convert.ToString(esqlDataReader["RefNum1"])));
                    }
                    node = headerNode.AppendChild(CreateElement(mydoc, "Contract", ""));
                    // ContractName is split on spaces. The first word becomes the Code and the
                    // second the Qualifier, so "ABC 123" gives Code "ABC" and Qualifier "123"; a
                    // single word gives an empty Qualifier.
                    string[] contractname = Convert.ToString(esqlDataReader["ContractName"]).TrimEnd().Split(' ');
                    node.AppendChild(CreateElement(mydoc, "Code", contractname[0]));
                    // Words after the second are dropped, so "ABC 123 X" still gives Qualifier
                    // "123". Two spaces in a row produce an empty second element and so an empty
                    // Qualifier.
                    node.AppendChild(CreateElement(mydoc, "Qualifier", contractname.Length > 1 ? contractname[1] : ""));

                    //append profiles
                    XmlNode profileO;
                    // Profiles are written in a fixed order: BillTo, optional InstallAt, ShipTo,
                    // SoldTo, optional Dealer. Each Name is a single space rather than an empty
                    // string.
                    profileO = PONode.AppendChild(CreateElement(mydoc, "Profile", ""));
                    profileO.AppendChild(CreateElement(mydoc, "Type", "BillTo"));
                    profileO.AppendChild(CreateElement(mydoc, "Code", Convert.ToString(esqlDataReader["OFDABillAccount"])));
                    profileO.AppendChild(CreateElement(mydoc, "Name", " "));

                    // InstallAt is checked only for DBNull, so an empty-string value still
                    // produces the profile, with an empty Code.
                    if (!(esqlDataReader["ZalvovexInstallAt"] is DBNull))
                    {
                        profileO = PONode.AppendChild(CreateElement(mydoc, "Profile", ""));
                        profileO.AppendChild(CreateElement(mydoc, "Type", "InstallAt"));
                        profileO.AppendChild(CreateElement(mydoc, "Code", Convert.ToString(esqlDataReader["ZalvovexInstallAt"])));
                        profileO.AppendChild(CreateElement(mydoc, "Name", " "));
                    }

                    profileO = PONode.AppendChild(CreateElement(mydoc, "Profile", ""));
                    profileO.AppendChild(CreateElement(mydoc, "Type", "ShipTo"));
                    profileO.AppendChild(CreateElement(mydoc, "Code", Convert.ToString(esqlDataReader["OFDAShipAccount"])));
                    profileO.AppendChild(CreateElement(mydoc, "Name", " "));

                    profileO = PONode.AppendChild(CreateElement(mydoc, "Profile", ""));
                    profileO.AppendChild(CreateElement(mydoc, "Type", "SoldTo"));
                    profileO.AppendChild(CreateElement(mydoc, "Code", Convert.ToString(esqlDataReader["OFDASoldTo"])));
                    profileO.AppendChild(CreateElement(mydoc, "Name", " "));

                    // The Dealer profile depends on a non-empty dealer order contact, not on the
                    // dealer account; the account is written whatever its value.
                    if (!((esqlDataReader["OFDADealerOrderContact"] is DBNull)) && Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["OFDADealerOrderContact"], "", false)))
                    {

                        profileO = PONode.AppendChild(CreateElement(mydoc, "Profile", ""));
                        profileO.AppendChild(CreateElement(mydoc, "Type", "Dealer"));
                        //Replace Zalvovex part of the account.
                        profileO.AppendChild(CreateElement(mydoc, "Code", (Convert.ToString(esqlDataReader["OFDADealerAccount"])).Replace("Zalvovex", "")));
                        profileO.AppendChild(CreateElement(mydoc, "Name", " "));

                        // One Contact element holds two Type/Name pairs in sequence: the dealer
                        // contact, then the salesperson, each Name with Type="FullName".
                        node = profileO.AppendChild(CreateElement(mydoc, "Contact", ""));
                        //nodes of contact only allow certain strings
                        node.AppendChild(CreateElement(mydoc, "Type", "Dealer"));
                        XmlNode attNode;
                        attNode = node.AppendChild(CreateElement(mydoc, "Name", Convert.ToString(esqlDataReader["OFDADealerOrderContact"]).TrimEnd()));
                        attNode.Attributes.Append(CreateAttribute(mydoc, "Type", "FullName"));
                        node.AppendChild(CreateElement(mydoc, "Type", "Salesperson"));
                        attNode = node.AppendChild(CreateElement(mydoc, "Name", Convert.ToString(esqlDataReader["Salesperson"]).TrimEnd()));
                        attNode.Attributes.Append(CreateAttribute(mydoc, "Type", "FullName"));
                    }
                    // ShippingRequest is written only when the appointment contact is non-null and
                    // non-empty. The site contact is checked inside this block, so a site contact
                    // without an appointment contact is not exported.
                    if (!(esqlDataReader["ZalvovexDeliveryApptContact"] is DBNull))
                        if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["ZalvovexDeliveryApptContact"], "", false)))
                        {
                            profileO = PONode.AppendChild(CreateElement(mydoc, "ShippingRequest", ""));
                            XmlNode contactNode;
                            contactNode = profileO.AppendChild(CreateElement(mydoc, "Contact", ""));
                            contactNode.AppendChild(CreateElement(mydoc, "Type", "DeliveryApptContact"));
                            contactNode.AppendChild(CreateElement(mydoc, "Name", Convert.ToString(esqlDataReader["ZalvovexDeliveryApptContact"])));
                            node = contactNode.AppendChild(CreateElement(mydoc, "Phone", ""));
                            node.AppendChild(CreateElement(mydoc, "Type", "Business"));
                            // The Phone is written even when the phone column is NULL;
                            // Convert.ToString gives "" and the Number is empty.
                            node.AppendChild(CreateElement(mydoc, "Number", Convert.ToString(esqlDataReader["ZalvovexDeliveryApptContactPhone"])));
                            if (!(esqlDataReader["ZalvovexDeliveryApptContactEmail"] is DBNull))
                                if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["ZalvovexDeliveryApptContactEmail"], "", false)))
                                {
                                    contactNode.AppendChild(CreateElement(mydoc, "Email", Convert.ToString(esqlDataReader["ZalvovexDeliveryApptContactEmail"])));
                                }
                            if (!(esqlDataReader["ZalvovexDeliverySiteContact"] is DBNull))
                                if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["ZalvovexDeliverySiteContact"], "", false)))
                                {
                                    // The site contact is a second Contact under the same
                                    // ShippingRequest, with its own Phone and an optional Email.
                                    contactNode = profileO.AppendChild(CreateElement(mydoc, "Contact", ""));
                                    contactNode.AppendChild(CreateElement(mydoc, "Type", "DeliverySiteContact"));
                                    contactNode.AppendChild(CreateElement(mydoc, "Name", Convert.ToString(esqlDataReader["ZalvovexDeliverySiteContact"])));
                                    node = contactNode.AppendChild(CreateElement(mydoc, "Phone", ""));
                                    node.AppendChild(CreateElement(mydoc, "Type", "Business"));
                                    node.AppendChild(CreateElement(mydoc, "Number", Convert.ToString(esqlDataReader["ZalvovexDeliverySiteContactPhone"])));
                                    if (!(esqlDataReader["ZalvovexDeliverySiteContactEmail"] is DBNull))
                                        if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["ZalvovexDeliverySiteContactEmail"], "", false)))
                                        {
                                            contactNode.AppendChild(CreateElement(mydoc, "Email", Convert.ToString(esqlDataReader["ZalvovexDeliverySiteContactEmail"])));
                                        }
                                }

                        }

                    // The reader must be closed before esqlCommand runs the item procedure on the
                    // same connection.
                    esqlDataReader.Close();

                    //open the items from the PO with the ZalvovexXML purpose.
                    esqlCommand.CommandText = "LoadPOItemsForZalvovexXML @POID";
                    // The procedure call reuses the @POID parameter already on the command.
                    esqlDataReader = esqlCommand.ExecuteReader(CommandBehavior.Default);

                    XmlNode itemNode;
                    XmlNode specItemNode;
                    // counter is the row's 1-based position in the result. It grows for every row,
                    // whether or not the row already has a LineNumber.
                    short counter = 0;
                    while (esqlDataReader.Read())
                    {

                        counter += 1;
                        itemNode = PONode.AppendChild(CreateElement(mydoc, "OrderLineItem", ""));
                        itemNode.AppendChild(CreateElement(mydoc, "Quantity", Convert.ToString(esqlDataReader["QTY"])));
                        if (!(esqlDataReader["LineNumber"] is DBNull))
                        {
                            itemNode.AppendChild(CreateElement(mydoc, "LineItemNumber", Convert.ToString(esqlDataReader["LineNumber"])));
                        }
                        else
                        {
                            // A row with no LineNumber uses its position and stores it, so the
                            // third row gets "3". The item id comes from column 0 of the procedure
                            // result, and the update runs on the second connection because the
                            // item reader holds the first.
                            itemNode.AppendChild(CreateElement(mydoc, "LineItemNumber", counter.ToString()));
                            //update PO items so we have a pre-LI used by XML but it will persist when checking inventory
                            //this will create a line number only if not exists
                            esqlCommand2.Parameters.Clear();
                            esqlCommand2.Parameters.AddWithValue("@LineNumber", counter);
                            esqlCommand2.Parameters.AddWithValue("@ProjectPOItemID", esqlDataReader[0]);
                            esqlCommand2.CommandText = "Update ProjectPurchaseOrderItems set LineNumber = @LineNumber where ProjectPOItemID = @ProjectPOItemID";
                            esqlCommand2.ExecuteNonQuery();
                        }
                        node = itemNode.AppendChild(CreateElement(mydoc, "Price", ""));
                        node.AppendChild(CreateElement(mydoc, "OrderDealerPrice", Convert.ToString(esqlDataReader["PriceEA"])));
                        // If MFGCode is longer than five characters, the literal text "null" is
                        // written. Otherwise 1-based Mid takes characters 4 and 5: "ABC12" gives
                        // "12", "ABC1" gives "1", and "ABC" or NULL gives "".
                        if ((esqlDataReader["MFGCode"].ToString()).Length > 5)
                        {
                            node.AppendChild(CreateElement(mydoc, "DiscountCategory", "null"));
                        }
                        else
                        {
                            node.AppendChild(CreateElement(mydoc, "DiscountCategory", (Strings.Mid(Convert.ToString(esqlDataReader["MFGCode"]), 4, 2))));
                        }

                        // The text is not trimmed. NULL becomes "" and is skipped, but a value
                        // made only of spaces still produces a Comment.
                        if (Convert.ToBoolean(Operators.ConditionalCompareObjectNotEqual(((Convert.ToString(esqlDataReader["OFDAComments"]) + "")), "", false)))
                        {
                            node = itemNode.AppendChild(CreateElement(mydoc, "Comment", ""));
                            node.AppendChild(CreateElement(mydoc, "Type", "GeneralNote"));
                            node.AppendChild(CreateElement(mydoc, "Description", Convert.ToString(esqlDataReader["OFDAComments"])));
                        }
                        // Tag1 is always written from Phase, even when Phase is empty.
                        node = itemNode.AppendChild(CreateElement(mydoc, "Tag", ""));
                        node.AppendChild(CreateElement(mydoc, "Type", "Tag1"));
                        node.AppendChild(CreateElement(mydoc, "Value", (Convert.ToString(esqlDataReader["Phase"])).TrimEnd()));
                        // PNL_LBL and PackagingTag tags are added only when the value is non-null
                        // and non-empty; PackagingTag goes out as Tag2.
                        if (esqlDataReader["PNL_LBL"] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["PNL_LBL"], "", false)))
                            {
                                node = itemNode.AppendChild(CreateElement(mydoc, "Tag", ""));
                                node.AppendChild(CreateElement(mydoc, "Type", "PNL_LBL"));
                                node.AppendChild(CreateElement(mydoc, "Value", (Convert.ToString(esqlDataReader["PNL_LBL"])).TrimEnd()));
                            }
                        }
                        if (esqlDataReader["PackagingTag"] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader["PackagingTag"], "", false)))
                            {
                                node = itemNode.AppendChild(CreateElement(mydoc, "Tag", ""));
                                node.AppendChild(CreateElement(mydoc, "Type", "Tag2"));
                                node.AppendChild(CreateElement(mydoc, "Value", (Convert.ToString(esqlDataReader["PackagingTag"])).TrimEnd()));
                            }
                        }
                        // SpecItem holds the part number and description, then a Catalog Code made
                        // of the first three characters of MFGCode, so "ABC12" gives "ABC".
                        specItemNode = itemNode.AppendChild(CreateElement(mydoc, "SpecItem", ""));
                        specItemNode.AppendChild(CreateElement(mydoc, "Number", ((Convert.ToString(esqlDataReader["MFGPartNumber"]) + "")).TrimEnd()));
                        //This labels seems to be required
                        specItemNode.AppendChild(CreateElement(mydoc, "Description", ((Convert.ToString(esqlDataReader["Description"])).TrimEnd())));

                        //Attach catalog information
                        node = specItemNode.AppendChild(CreateElement(mydoc, "Catalog", ""));
                        //Zalvovex only expects the cutsheet without version or suffix
                        node.AppendChild(CreateElement(mydoc, "Code", Strings.Mid(Convert.ToString(esqlDataReader["MFGCode"]), 1, 3)));

                        //BidNumber is used to send the Tag of the CoOp.
                        //This may be hardcoded to some of our customers.
                        //OFDA/ZalvovexXML does not have a proper message for this information
                        if (!(string.IsNullOrEmpty((((Convert.ToString(esqlDataReader["BidNumber"]) + "")).TrimEnd()))) && ((Convert.ToString(esqlDataReader["BidNumber"]) + "")).TrimEnd() != "0")
                        {
                            // The item-level Contract is skipped when BidNumber is blank or "0";
                            // "4411" gives Code "4411" with Qualifier "Bid".
                            node = itemNode.AppendChild(CreateElement(mydoc, "Contract", ""));
                            node.AppendChild(CreateElement(mydoc, "Code", ((Convert.ToString(esqlDataReader["BidNumber"])).TrimEnd())));
                            node.AppendChild(CreateElement(mydoc, "Qualifier", "Bid"));
                        }

                        //Create an XML Node for each OPT
                        short count = 0;
                        // The previous item's option reader was closed at the end of its pass,
                        // which frees the second connection for this query.
                        esqlCommand2.Parameters.Clear();
                        esqlCommand2.Parameters.AddWithValue("@ProjectPOItemID", esqlDataReader["ProjectPOItemID"]);
                        // Only options with a priority are read, in ascending priority order.
                        esqlCommand2.CommandText = "Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = @ProjectPOItemID and priority is not null order by priority";
                        esqlDataReader2 = esqlCommand2.ExecuteReader();
                        // This flag is set once per item and then applies to all of its options.
                        // count grows by 10 for each option written; rows with a blank
                        // OptionNumber are skipped and not counted.
                        bool optionLevelOneZero = true;
                        while (esqlDataReader2.Read())
                        {
                            if (!(esqlDataReader2["OptionNumber"] is DBNull))
                                if (Operators.CompareString(((Convert.ToString(esqlDataReader2["OptionNumber"])).TrimEnd()), "", false) > 0)
                                {
                                    count += 10;
                                    node = specItemNode.AppendChild(CreateElement(mydoc, "Option", ""));
                                    if (!(esqlDataReader2["Priority"] is DBNull))
                                    {
                                        // The choice is made on the first option written: a
                                        // Priority below 10 makes every sequence the raw Priority,
                                        // otherwise Priority divided by 10. Priorities 10, 20, 30
                                        // give "1", "2", "3", while 5, 10 give "5", "10".
                                        // DivideObject divides in floating point, so 25 gives 2.5.
                                        if (count == 10 && Convert.ToBoolean(Operators.ConditionalCompareObjectLess(Operators.DivideObject(esqlDataReader2["Priority"], 10), 1, false)))
                                        {
                                            optionLevelOneZero = false;
                                        }
                                        if (!optionLevelOneZero)
                                        {
                                            node.Attributes.Append(CreateAttribute(mydoc, "sequence", Convert.ToString(esqlDataReader2["Priority"])));
                                        }
                                        else
                                        {
                                            node.Attributes.Append(CreateAttribute(mydoc, "sequence", Convert.ToString(Operators.DivideObject(esqlDataReader2["Priority"], 10))));
                                        }

                                    }
                                    else {
                                        // Without a Priority, count/10 is integer division and
                                        // gives the option's 1-based position among written
                                        // options.
                                        node.Attributes.Append(CreateAttribute(mydoc, "sequence", Convert.ToString(count/10)));
                                    }
                                    node.Attributes.Append(CreateAttribute(mydoc, "Level", "1"));
                                    node.AppendChild(CreateElement(mydoc, "Code", Convert.ToString(esqlDataReader2["OptionNumber"])));
                                    // GroupCode is written only for items whose HideOpts equals 1,
                                    // and only when the option has a non-empty GroupCode.
                                    if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(esqlDataReader["HideOpts"], 1, false)))
                                        if (esqlDataReader2["GroupCode"] != DBNull.Value)
                                            if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(esqlDataReader2["GroupCode"], "", false)))
                                            {
                                                node.AppendChild(CreateElement(mydoc, "GroupCode", Convert.ToString(esqlDataReader2["GroupCode"])));
                                            }
                                    // Adding "" turns a NULL OptionDescription into an empty
                                    // Description.
                                    node.AppendChild(CreateElement(mydoc, "Description", Convert.ToString((esqlDataReader2["OptionDescription"] + ""))));
                                }
                        }
                        // Closing here lets the next item's LineNumber update and option query run
                        // on the second connection.
                        esqlDataReader2.Close();
                    }
                    // The item reader is closed so the next POID's statements can run on the first
                    // connection.
                    esqlDataReader.Close();
                }
                else
                {
                    // With no view row, no PurchaseOrder is added, but the IssuedToVendorOn stamp
                    // above has already been written.
                    esqlDataReader.Close();
                }
            }
            // The connections are closed only after all POIDs are done; the document is returned
            // with its Header even if no order matched.
            esqlConnection.Close();
            esqlConnection2.Close();

            return mydoc;
        }
    }
}
