/*
 * Builds an XML order document from a comma-separated list of purchase order ids and returns it,
 * reading one header row per id from one database view and its item rows from another. Each id
 * with a header row becomes an ORDER holding a HEADER, with contact, dealer, shipping, address and
 * note fields, followed by a DETAIL of ITEM elements; an id with no header row adds nothing. Items
 * carry prices, a derived discount percent, a line type, a line note and, when the row reports
 * options, OPTION elements read through a second connection. Items with no line number get their
 * position written back to the database. The static envelope field holds the root ORDERS node of
 * the document being built, and CreateElement reads its namespace, so GenerateKnollOrderXML must
 * set it before any element is made.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using mirevik;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    internal abstract partial class OFDAExport
    {
        /// <summary>
        /// Root ORDERS node of the most recently started document, shared by every method here;
        /// CreateElement takes its namespace from this node, so it is reassigned at the start of
        /// each GenerateKnollOrderXML call.
        /// </summary>
        public static XmlNode envelope;

        /// <summary>
        /// The private constructor, together with the abstract modifier, keeps instances from being
        /// created, so all work goes through the static members.
        /// </summary>
        private OFDAExport()
        {
        }

        /// <summary>
        /// Takes ids such as "12,15," and returns the finished document; both connections stay open
        /// for the whole run and are closed only after the last id is processed.
        /// </summary>
        public static XmlDocument GenerateKnollOrderXML(string purchaseOrderIDs)
        {
            // Trailing commas are stripped before splitting, so "12,15,," gives {"12","15"}; an
            // inner gap such as "12,,15" still yields an empty entry, which the loop skips.
            string[] purchaseOrderIds = purchaseOrderIDs.TrimEnd(new char[]
            {
                ','
            }).Split(new char[]
            {
                ','
            });
            XmlNode xmlNode = null;
            XmlNode xmlNode2 = null;
            XmlNode xmlNode4;
            XmlNode xmlNode6;

            // Two separate connections are needed because an open SqlDataReader keeps its
            // connection busy; the write-back and option queries below run on the second
            // connection while the item reader is still open on the first.
            SqlConnection connection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = (SqlConnection)connection;
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand2 = new SqlCommand();
            sqlCommand2.Connection = (SqlConnection)sqlConnection;
            SqlCommand cmd2;
            SqlDataReader sqlDataReader2;
            sqlConnection.Open();
            connection.Open();
            SqlDataReader sqlDataReader;
            XmlDocument xmlDocument = new XmlDocument();
            // The root is created with no namespace, and every later element is attached under it.
            xmlDocument.LoadXml("<?xml version=\"1.0\"?><ORDERS></ORDERS>");
            envelope = xmlDocument.LastChild;
            foreach (string purchaseOrderId in purchaseOrderIds)
            {
                // CompareString against "" is greater than zero for any non-empty string, so this
                // only filters out empty entries left by the split.
                if (Operators.CompareString(purchaseOrderId, "", false) > 0)
                {
                    // Reset for each id so that a previous order's node cannot make a missing
                    // header look found at the check after the reader closes.
                    xmlNode2 = null;
                    sqlCommand.Parameters.Clear();
                    sqlCommand.CommandText = "Select * from KnollPOsView where POID = @POID";
                    sqlCommand.Parameters.AddWithValue("@POID", purchaseOrderId);
                    sqlDataReader = sqlCommand.ExecuteReader();
                    // Only the first matching header row is used; any further rows for the same id
                    // are ignored.
                    if (sqlDataReader.Read())
                    {
                        xmlNode2 = envelope.AppendChild((XmlNode)xmlDocument.CreateNode(XmlNodeType.Element, "ORDER", ""));
                        XmlNode xmlNode3 = xmlNode2.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "HEADER", ""));
                        // RTrim strips trailing spaces from the value before it goes into the
                        // element.
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "KnollOrderType", ((string)Strings.RTrim(Conversions.ToString(sqlDataReader["KnollOrderType"])))));
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "SpecToolType", "mirevikONE"));
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "SoldToNum", Conversions.ToString(sqlDataReader["KnollSoldTo"])));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "SoldToName", ""));
                        // Free-text values go into CDATA sections so their characters are kept as
                        // they are, while CreateElement values are set through InnerText and
                        // escaped on output.
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(sqlDataReader["KnollSoldToName"])));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "CustomerPONum", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Strings.RTrim(Conversions.ToString(sqlDataReader["PONumber"])))));
                        // The date text comes from ToShortDateString, so its format follows the
                        // current culture rather than a fixed pattern.
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "PODate", Conversions.ToDate(sqlDataReader["SendToVendorOn"]).ToShortDateString()));
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "ContractName", Conversions.ToString(sqlDataReader["KnollContractName"])));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "EndCustName", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(sqlDataReader["KnollEndCustName"])));
                        // Concatenating with "" turns DBNull into an empty string, so this test is
                        // true only for a non-null, non-empty value; in either other case an empty
                        // EndCustNum element is still written, so the element is always present.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollEndCustNum"], ""), "", false)))
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "EndCustNum", Conversions.ToString(sqlDataReader["KnollEndCustNum"])));
                        }
                        else
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "EndCustNum", ""));
                        }
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollEndCustEmail"], ""), "", false)))
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "EndCustEmail", Conversions.ToString(sqlDataReader["KnollEndCustEmail"])));
                        }
                        else
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "EndCustEmail", ""));
                        }
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollEndCustContact"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "EndCustContact", ""));
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(sqlDataReader["KnollEndCustContact"])));
                        }
                        else
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "EndCustContact", ""));
                        }
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollEndCustPhone"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "EndCustPhone", ""));
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(sqlDataReader["KnollEndCustPhone"])));
                        }
                        else
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "EndCustPhone", ""));
                        }
                        // Unlike the surrounding checks this compares only against DBNull, so an
                        // empty but non-null dealer number still emits both elements, while a null
                        // one omits both.
                        if (!(sqlDataReader["KnollPartDealerNum"] == DBNull.Value))
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "PartDealerNum", Conversions.ToString(sqlDataReader["KnollPartDealerNum"])));
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "PartDealerName", ""));
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["PartDealerName"], ""))));
                        }
                        // These CDATA fields are always written; a null column becomes empty text
                        // through the concatenation with "".
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "DealerRepNum", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollDealerRepNum"], ""))));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "DealerRepName", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollDealerRepName"], ""))));
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "GovOrder", Conversions.ToString(sqlDataReader["KnollGovOrder"])));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "GSACode", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollGSACode"], ""))));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "TCNNum", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollTCNNum"], ""))));
                        // The three ship instructions form a chain: the second is considered only
                        // if the first is non-empty and the third only if the second is. With the
                        // first empty and the second "X", neither is written.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollShipInst1"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ShipInst1", ""));
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollShipInst1"], ""))));
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollShipInst2"], ""), "", false)))
                            {
                                xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ShipInst2", ""));
                                xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollShipInst2"], ""))));
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollShipInst3"], ""), "", false)))
                                {
                                    xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ShipInst3", ""));
                                    xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollShipInst3"], ""))));
                                }
                            }
                        }
                        // DeliveryDates and CBD are written only when their columns are non-empty;
                        // otherwise the element is omitted entirely, not emitted empty.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollDeliveryDates"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "DeliveryDates", ""));
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollDeliveryDates"], ""))));
                        }
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollCBD"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "CBD", ""));
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollCBD"], ""))));
                        }
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "OrderContactName", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollOrderContactName"], ""))));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "OrderContactPhone", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollOrderContactPhone"], ""))));
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "OrderContactEmail", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["KnollOrderContactEmail"], ""))));
                        // The LockCore element is omitted when its column is null or empty.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["KnollLockCoreInfo"], ""), "", false)))
                        {
                            xmlNode3.AppendChild(CreateElement(xmlDocument, "LockCore", Conversions.ToString(sqlDataReader["KnollLockCoreInfo"])));
                        }
                        // The column value is written as converted text, with no date
                        // reformatting, unlike PODate above.
                        xmlNode3.AppendChild(CreateElement(xmlDocument, "ReqDate", Conversions.ToString(sqlDataReader["KnollReqShipDate"])));
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["MarkFor"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "MarkFor", ""));
                            // Values longer than 40 characters are cut to their first 40 using the
                            // 1-based Mid; a 55-character value keeps characters 1 through 40.
                            xmlNode4.AppendChild(xmlDocument.CreateCDataSection(sqlDataReader["MarkFor"].ToString().Length <= 40 ? Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["MarkFor"], "")) : Strings.Mid(Conversions.ToString(sqlDataReader["MarkFor"]), 1, 40)));
                        }
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ProposalNum", ""));
                        xmlNode4.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["ProjectID"], ""))));
                        // ADDRESSES is placed inside HEADER, not directly under ORDER.
                        xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ADDRESSES", ""));
                        XmlNode xmlNode5 = xmlNode4.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ADDRESS", ""));
                        // The first ADDRESS block is filled from the ShipTo columns and tagged
                        // type "2"; the second block below uses the FinalDest and EndUser columns
                        // with type "4", yet both reuse the ShipToCity and ShipToState element
                        // names.
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "AddressType", "2"));
                        xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "Name", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["ShipToCompanyName"], ""))));
                        xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "Address1", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["ShipToAddress1"], ""))));
                        // Address2 is written only when the second address line is non-empty, here
                        // and in the second block.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["ShipToAddress2"], ""), "", false)))
                        {
                            xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "Address2", ""));
                            xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["ShipToAddress2"], ""))));
                        }
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "PostalCode", Conversions.ToString(sqlDataReader["ShipToZip"])));
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "ShipToCity", Conversions.ToString(sqlDataReader["ShipToCity"])));
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "ShipToState", Conversions.ToString(sqlDataReader["ShipToState"])));
                        xmlNode5 = xmlNode4.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ADDRESS", ""));
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "AddressType", "4"));
                        xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "Name", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["FinalDestCompanyName"], ""))));
                        xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "Address1", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["EndUserAddress1"], ""))));
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["EndUserAddress2"], ""), "", false)))
                        {
                            xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "Address2", ""));
                            xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["EndUserAddress2"], ""))));
                        }
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "PostalCode", Conversions.ToString(sqlDataReader["EndUserZip"])));
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "ShipToCity", Conversions.ToString(sqlDataReader["EndUserCity"])));
                        xmlNode5.AppendChild(CreateElement(xmlDocument, "ShipToState", Conversions.ToString(sqlDataReader["EndUserState"])));
                        // Header notes chain like the ship instructions: up to five NoteText
                        // elements share one NOTES element, and the chain stops at the first empty
                        // note, so an empty HeaderNotes2 drops notes 3 to 5 as well.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["HeaderNotes1"], ""), "", false)))
                        {
                            xmlNode4 = xmlNode3.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "HEADERNOTES", ""));
                            xmlNode5 = xmlNode4.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "NOTES", ""));
                            xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "NoteText", ""));
                            xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["HeaderNotes1"], ""))));
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["HeaderNotes2"], ""), "", false)))
                            {
                                xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "NoteText", ""));
                                xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["HeaderNotes2"], ""))));
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["HeaderNotes3"], ""), "", false)))
                                {
                                    xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "NoteText", ""));
                                    xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["HeaderNotes3"], ""))));
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["HeaderNotes4"], ""), "", false)))
                                    {
                                        xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "NoteText", ""));
                                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["HeaderNotes4"], ""))));
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["HeaderNotes5"], ""), "", false)))
                                        {
                                            xmlNode6 = xmlNode5.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "NoteText", ""));
                                            xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["HeaderNotes5"], ""))));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The header reader must be closed before the same command and connection run
                    // the item query.
                    sqlDataReader.Close();
                    // No header row was found for this id, so no ORDER exists and its items are
                    // not read.
                    if (xmlNode2 == null)
                    {
                        continue;
                    }
                    // DETAIL is appended to ORDER after HEADER, so it follows the header in
                    // document order.
                    xmlNode4 = xmlNode2.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "DETAIL", ""));
                    sqlCommand.Parameters.Clear();
                    sqlCommand.CommandText = "Select * from IxrelinPOItems where POID = @POID";
                    sqlCommand.Parameters.AddWithValue("@POID", purchaseOrderId);
                    sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
                    // 1-based count of item rows read so far, used as the fallback line number.
                    short itemPosition = 0;
                    while (sqlDataReader.Read())
                    {
                        itemPosition += 1;
                        XmlNode xmlNode7 = xmlNode4.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "ITEM", ""));
                        short lineNumber;
                        // A stored line number is used as is; otherwise the row's position in the
                        // reader is used. For rows with line numbers 5, null, null the second and
                        // third rows become 2 and 3, not 6 and 7.
                        if (!(sqlDataReader["LineNumber"] is DBNull))
                        {
                            xmlNode7.AppendChild(CreateElement(xmlDocument, "LineNum", Conversions.ToString(sqlDataReader["LineNumber"])));
                            lineNumber = Conversions.ToShort(sqlDataReader["LineNumber"]);
                        }
                        else
                        {
                            xmlNode7.AppendChild(CreateElement(xmlDocument, "LineNum", itemPosition.ToString()));
                            lineNumber = itemPosition;
                            // The fallback number is saved so later exports see a stored value;
                            // the first column of the item row is used as the item key, and this
                            // runs on the second connection because the item reader is still open.
                            sqlCommand2.Parameters.Clear();
                            sqlCommand2.CommandText = "Update ProjectPurchaseOrderItems Set LineNumber = @LineNumber where ProjectPOItemID = @ProjectPOItemID";
                            sqlCommand2.Parameters.AddWithValue("@LineNumber", itemPosition);
                            sqlCommand2.Parameters.AddWithValue("@ProjectPOItemID", sqlDataReader[0]);
                            sqlCommand2.ExecuteNonQuery();
                        }
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "DBOSUniqueID", Conversions.ToString(sqlDataReader["projectpoitemid"])));
                        xmlNode6 = xmlNode7.AppendChild(xmlDocument.CreateNode(XmlNodeType.Element, "PartNumber", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Strings.RTrim(Conversions.ToString(sqlDataReader["MFGPartNumber"])))));
                        // The element gets empty InnerText from CreateElement and the description
                        // is then added as a CDATA child, so only the CDATA content appears.
                        xmlNode6 = xmlNode7.AppendChild(CreateElement(xmlDocument, "PartDescription", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["Description"], ""))));
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "MFGCode", Conversions.ToString(sqlDataReader["MFGCode"])));
                        // The item-level MarkFor is taken from the Phase column and, unlike the
                        // header MarkFor, is not shortened.
                        xmlNode6 = xmlNode7.AppendChild(CreateElement(xmlDocument, "MarkFor", ""));
                        xmlNode6.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["Phase"], ""))));
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "Qty", Conversions.ToString(sqlDataReader["QTY"])));
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "ListPrice", Conversions.ToString(sqlDataReader["ListEach"])));
                        // The ListEach > 0 guard avoids dividing by a zero list price; when the
                        // test fails the percent is written as 0.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqlDataReader["ListEach"], 0, false)))
                        {
                            // Percent off list: 1 minus PriceEa/ListEach, rounded to three places
                            // by Math.Round on a double, then multiplied by 100. With ListEach 100
                            // and PriceEa 60 this gives 1 − 0.6 = 0.4, so 40; a ratio of 0.87654
                            // gives 0.123, so 12.3.
                            xmlNode7.AppendChild(CreateElement(xmlDocument, "PurchasePct", Conversions.ToString(Operators.MultiplyObject((decimal)Math.Round(Conversions.ToDouble(Operators.SubtractObject(1, Conversions.ToDecimal(Operators.DivideObject(sqlDataReader["PriceEa"], sqlDataReader["ListEach"])))), 3), 100))));
                        }
                        else
                        {
                            xmlNode7.AppendChild(CreateElement(xmlDocument, "PurchasePct", 0.ToString()));
                        }
                        // Per-unit discount as list minus price; for list 100 and price 60 this is
                        // 40.
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "DiscountAmount", Conversions.ToString(Operators.SubtractObject(sqlDataReader["ListEach"], sqlDataReader["PriceEA"]))));
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "PurchasePrice", Conversions.ToString(sqlDataReader["PriceEA"])));
                        // Quantity times unit price; 3 units at 60 give 180.
                        xmlNode7.AppendChild(CreateElement(xmlDocument, "ExtendedPurchasePrice", Conversions.ToString(Operators.MultiplyObject(sqlDataReader["Qty"], sqlDataReader["PriceEA"]))));
                        // The part number, trimmed and with null treated as empty, is searched for
                        // "Freight" with String.Contains, which is case-sensitive; a match marks
                        // the line "M", anything else "I".
                        if (!((string)Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["MFGPartNumber"], "")))).Contains("Freight"))
                        {
                            xmlNode7.AppendChild(CreateElement(xmlDocument, "LineType", "I"));
                        }
                        else
                        {
                            xmlNode7.AppendChild(CreateElement(xmlDocument, "LineType", "M"));
                        }
                        // LINENOTES and one LINENOTE are always written; the LINENOTE stays empty
                        // when there is no comment.
                        xmlNode6 = xmlNode7.AppendChild(CreateElement(xmlDocument, "LINENOTES", ""));
                        XmlNode xmlNode8 = xmlNode6.AppendChild(CreateElement(xmlDocument, "LINENOTE", ""));
                        // Only a non-null, non-empty comment produces NoteSeqNum and NoteText;
                        // there is never more than one note per line.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(Operators.ConcatenateObject(sqlDataReader["OFDAComments"], ""), "", false)))
                        {
                            xmlNode8.AppendChild(CreateElement(xmlDocument, "NoteSeqNum", "1"));
                            XmlNode xmlNode9 = xmlNode8.AppendChild(CreateElement(xmlDocument, "NoteText", ""));
                            // Comments longer than 60 characters keep only their first 60.
                            if (sqlDataReader["OFDAComments"].ToString().Length > 60)
                            {
                                xmlNode9.AppendChild(xmlDocument.CreateCDataSection(Strings.Mid(Conversions.ToString(sqlDataReader["OFDAComments"]), 1, 60)));
                            }
                            else
                            {
                                xmlNode9.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(sqlDataReader["OFDAComments"])));
                            }
                        }
                        // Options are fetched only when OptionCount is greater than 0; the query
                        // returns only options with a non-null Priority, in priority order.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqlDataReader["OptionCount"], 0, false)))
                        {
                            xmlNode6 = xmlNode7.AppendChild(CreateElement(xmlDocument, "OPTIONS", ""));
                            sqlCommand2.Parameters.Clear();
                            sqlCommand2.CommandText = "Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = @ProjectPOItemID and Priority is not null order by priority";
                            sqlCommand2.Parameters.AddWithValue("@ProjectPOItemID", sqlDataReader["ProjectPOItemID"]);
                            cmd2 = sqlCommand2;
                            sqlDataReader2 = cmd2.ExecuteReader();
                            while (sqlDataReader2.Read())
                            {
                                // Each option row gets its own OPTION element, holding its number
                                // and description as CDATA.
                                xmlNode = xmlNode6.AppendChild(CreateElement(xmlDocument, "OPTION", ""));
                                xmlNode8 = xmlNode.AppendChild(CreateElement(xmlDocument, "OptionNumber", ""));
                                xmlNode8.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(sqlDataReader2["OptionNumber"])));
                                xmlNode8 = xmlNode.AppendChild(CreateElement(xmlDocument, "OptionDescription", ""));
                                xmlNode8.AppendChild(xmlDocument.CreateCDataSection(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader2["OptionDescription"], ""))));
                            }
                            // The option reader is closed before the next item row is read, since
                            // a later item may run another command on the second connection.
                            sqlDataReader2.Close();
                        }
                    }
                    // Closing the item reader frees the first connection for the next id's header
                    // query.
                    sqlDataReader.Close();
                }
            }
            connection.Close();
            sqlConnection.Close();
            return xmlDocument;
        }

        //// creates an xml element
        private static System.Xml.XmlNode CreateElement(System.Xml.XmlDocument doc, string name, string value = null)
        {
            // Relies on envelope having been set; the element gets the same namespace as the root
            // ORDERS node.
            System.Xml.XmlNode node = doc.CreateNode(System.Xml.XmlNodeType.Element, name, envelope.NamespaceURI);
            // A null value leaves the element with no text, while "" sets empty text; callers here
            // always pass a string.
            if (value != null) node.InnerText = value;
            return node;
        }

        //// create an xml attribute
        private static System.Xml.XmlAttribute CreateAttribute(System.Xml.XmlDocument doc, string name, string value)
        {
            // The attribute is created in no namespace and is not attached to anything; a caller
            // must add it to an element's Attributes collection.
            System.Xml.XmlAttribute node = (System.Xml.XmlAttribute)doc.CreateNode(System.Xml.XmlNodeType.Attribute, name, "");
            node.InnerText = value;
            return node;
        }

        //// change date to yyyy-mm-dd, ex 2010-07-12
        private static string XMLDate(DateTime dt)
        {
            // Builds the text by hand: the year is written with no padding, and month and day
            // below are padded to two digits, so month 7 and day 5 become "07" and "05".
            string date = "";
            date = dt.Year.ToString() + "-";
            if (dt.Month < 10)
            {
                date += "0" + dt.Month.ToString() + "-";
            }
            else
            {
                date += dt.Month.ToString() + "-";
            }
            if (dt.Day < 10)
            {
                date += "0" + dt.Day.ToString();
            }
            else
            {
                date += dt.Day.ToString();
            }

            // The result has no time part, whatever time the DateTime holds.
            return date;
        }
    }
}
