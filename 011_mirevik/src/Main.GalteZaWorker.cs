/*
 * Runs as BackgroundWorker work that polls manufacturer quote services for every row of dtQuotes
 * and writes the results into OFDAAutoQuotePricing and the quote's BOM items. The Manufacturer
 * column selects one of three paths: the Lynx service, which reports a status and, once confirmed,
 * an acknowledgement document; the MillerKnollWebServices status call shared by two manufacturer
 * strings; and the GalteZa SOAP client, whose OFDA XML carries the status in its header. Completed
 * quotes update list prices, discounts and option totals, while failed ones mark errors per line.
 * One open connection and one SqlCommand serve almost every statement, and the work ends by
 * releasing every request checked out by the current user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik;

namespace mirevik
{
    public partial class Main : Form
    {

        /// <summary>
        /// Exceptions that escape this method end the worker and reach its completion event as an
        /// error, as BackgroundWorker does. Manufacturers not named in the switch are passed over
        /// untouched.
        /// </summary>
        private void bwGalteZa_DoWork(object sender, DoWorkEventArgs e)
        {
            // dCon stays open for the whole loop and dCom is reused throughout. Every step that
            // adds parameters therefore clears them afterwards, and every switch to stored
            // procedures is switched back to Text before the next plain SQL statement.
            SqlConnection dCon = new SqlConnection(Functions.ADONet);
            SqlCommand dCom = new SqlCommand("", dCon);
            dCon.Open();

            // xDoc and hwtRetXMLDoc persist across all rows. xDoc is reloaded only when a document
            // is parsed, and its content is what gets stored as ReturnedXML.
            XmlDocument xDoc = new XmlDocument();
            XmlDocument hwtRetXMLDoc = new XmlDocument();
            string xString = null;
            // optIDs collects the ProjectOptionIDs a quote touches as a comma list, for example
            // "7" and then "7,9". It is reset for each row.
            string optIDs = "";
            // PricingType and BOMItemID are declared once and never reset per row, so each keeps
            // the value from the last line that set it.
            string PricingType = null;
            int BOMItemID = default;
            int LineItem;
            SqlDataReader dr = null;
            SqlParameter dParam = null;
            string ReplString;
            string replstring2;
            string AddXML;

            // Each row must carry the manufacturer, quote ID, AutoQuotePricingID, credentials and
            // the flags read below. Several statements use rw[0] in place of
            // rw["AutoQuotePricingID"], so that ID must be the first column.
            foreach (DataRow rw in dtQuotes.Rows)
            {
                // Reset per row because the XML normalising steps test whether AddXML is empty to
                // decide which tag to replace.
                AddXML = "";
                optIDs = "";
                ReplString = "";
                replstring2 = "";
                string switchOnRw = rw["Manufacturer"] as string;
                switch (switchOnRw ?? "")
                {
                    case "Zalvovex":
                        {
                            string lynxQuoteStatus = null;
                            try
                            {
                                // Asks the Lynx service for the status of the quote document
                                // identified by ManufacturerUniqueID, using the row's own Lynx
                                // credentials and dealer number.
                                lynxQuoteStatus = ZalvovexLynxService.CheckStatus(Conversions.ToString(rw["ManufacturerUniqueID"]), "QUOTE", rw["LynxUserID"] as string, rw["LynxPassword"] as string, (string)rw["DealerNumber"].ToString());
                                // Error and Deleted both close the request as processed with
                                // IsError set; Deleted also records an explanatory ErrorString.
                                // Any other answer, including null, only records CurrentStatus and
                                // the time of the check.
                                if ((lynxQuoteStatus ?? "") == "Error")
                                {
                                    dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET Processed = 1, IsError = 1, CurrentStatus = 'Error', LastStatusCheck = Getdate(), ReturnedDate = getdate() WHERE AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                }
                                else if ((lynxQuoteStatus ?? "") == "Deleted")
                                {
                                    dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET Processed = 1, IsError = 1, CurrentStatus = 'Deleted', LastStatusCheck = Getdate(), ReturnedDate = getdate(), ErrorString = 'Lynx ID deleted from Zalvovex Lynx Website.' WHERE AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                }
                                else
                                {
                                    dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET CurrentStatus = @CurrentStatus, LastStatusCheck = Getdate() WHERE AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                    dCom.Parameters.Add(new SqlParameter("@CurrentStatus", lynxQuoteStatus ?? ""));
                                }

                                dCom.ExecuteNonQuery();
                                // Clearing is required because dCom is shared. Otherwise a
                                // leftover @CurrentStatus would be sent with the next command, and
                                // the stored procedures called below would receive an argument
                                // they do not declare.
                                dCom.Parameters.Clear();
                                // Both an error status and a confirmed one fetch the service's
                                // messages. Existing MFG errors, disclaimers and line error flags
                                // on the quote's BOM items are wiped first, so only the new
                                // messages remain.
                                if ((lynxQuoteStatus ?? "") == "Error" || (lynxQuoteStatus ?? "") == "Confirmed")
                                {
                                    dCom.CommandText = "UPDATE ProjectBOMItems SET MFGError = NULL, MFGDisclaimer = NULL, LineError = CAST(0 AS BIT) WHERE BOMItemID IN (SELECT BOMItemID FROM ZalvovexQuoteApplyPricing WHERE ProjectQuoteID = " + rw["QuoteID"] + ")";
                                    dCom.ExecuteNonQuery();
                                    var errorMessages = ZalvovexLynxService.RetrieveErrorMessages(Conversions.ToString(rw["ManufacturerUniqueID"]), "QUOTE", rw["LynxUserID"] as string, rw["LynxPassword"] as string, (string)rw["DealerNumber"].ToString());
                                    // With no messages nothing more is written, and no error text
                                    // is saved.
                                    if (errorMessages.Count() > 0)
                                    {
                                        // Starts a fixed-width text table whose first three
                                        // columns are 11, 18 and 28 characters wide before the
                                        // description. Each message row uses the same widths.
                                        string errorText = ("Line #").PadRight(11) + ("Type").PadRight(18) + ("Responsibility").PadRight(28) + "Description\r\n";
                                        // The per-line updates are stored procedures. The command
                                        // type goes back to Text once the loop finishes, and the
                                        // catch below also resets it in case a failure leaves it
                                        // set.
                                        dCom.CommandType = CommandType.StoredProcedure;
                                        foreach (var errorMessage in errorMessages)
                                        {
                                            // Messages without a PO line number are left out of
                                            // both the table and the per-line updates.
                                            if (!string.IsNullOrWhiteSpace(errorMessage.PoLineNumber))
                                            {
                                                // Responsibility "H" gives the manufacturer's label
                                                // and anything else gives "Dealer". That label plus
                                                // " Action Required" is padded to 28 characters and
                                                // followed by the description and a CRLF. The same
                                                // text is what the line's disclaimer or error
                                                // receives.
                                                string message = (((string)(errorMessage.Responsibility == "H" ? "Zalvovex" : "Dealer") + " Action Required")).PadRight(28) + errorMessage.MessageDescr + Constants.vbCrLf;
                                                // The row is added to the table before the type
                                                // check, so messages of types other than D and E
                                                // still appear in the saved text.
                                                errorText += errorMessage.PoLineNumber.PadRight(11) + errorMessage.MessageStatusCode.PadRight(18) + message;
                                                // Type D becomes a disclaimer on the BOM line and
                                                // type E an error. Any other type skips the database
                                                // update for that line.
                                                if (errorMessage.MessageType == "D")
                                                {
                                                    dCom.CommandText = "UpdateMFGDisclaimer";
                                                    dCom.Parameters.Add(new SqlParameter("@DisclaimerText", SqlDbType.VarChar) { Value = message });
                                                }
                                                else if (errorMessage.MessageType == "E")
                                                {
                                                    dCom.CommandText = "UpdateMFGError";
                                                    dCom.Parameters.Add(new SqlParameter("@ErrText", SqlDbType.VarChar) { Value = message });
                                                }
                                                else
                                                {
                                                    continue;
                                                }

                                                dCom.Parameters.Add(new SqlParameter("@QuoteID", SqlDbType.Int) { Value = rw["QuoteID"] });
                                                // PoLineNumber is a string sent as a SmallInt, so it
                                                // must hold a whole number in that range. Otherwise
                                                // the call fails and the catch below records the
                                                // status as undeterminable.
                                                dCom.Parameters.Add(new SqlParameter("@LineItem", SqlDbType.SmallInt) { Value = errorMessage.PoLineNumber });
                                                dCom.ExecuteNonQuery();
                                                dCom.Parameters.Clear();
                                            }
                                        }

                                        // The complete table is stored against the pricing request
                                        // after all lines have been handled.
                                        dCom.CommandText = "UpdateOFDAAutoQuoteError";
                                        dCom.Parameters.Add(new SqlParameter("@AutoQuotePricingID", SqlDbType.Int) { Value = rw["AutoQuotePricingID"] });
                                        dCom.Parameters.Add(new SqlParameter("@ErrText", SqlDbType.VarChar) { Value = errorText });
                                        dCom.ExecuteNonQuery();
                                        dCom.Parameters.Clear();
                                        errorText = "";
                                    }

                                    dCom.CommandType = CommandType.Text;
                                }
                            }
                            catch (Exception ex)
                            {
                                dCom.CommandType = CommandType.Text;
                                dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET CurrentStatus = 'Unable to determine Status', LastStatusCheck = GETDATE() WHERE AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                dCom.ExecuteNonQuery();
                            }
                            finally
                            {
                                if ((lynxQuoteStatus ?? "") == "Confirmed")
                                {
                                    // A request that only asked for a new partner is closed as
                                    // succeeded, with no pricing applied.
                                    if ((rw["CurrentStatus"].ToString() ?? "") == "New Partner Requested")
                                    {
                                        dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET Processed = 1, ProcessedDate = getdate(), IsError = 0, CurrentStatus = 'Partner Request Succeeded - No pricing applied', ReturnedXML = @ReturnedXML, LastStatusCheck = GETDATE(), ReturnedDate = GETDATE() WHERE AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                        dParam = new SqlParameter("@ReturnedXML", xDoc.InnerXml);
                                        dCom.Parameters.Add(dParam);
                                        dCom.ExecuteNonQuery();
                                        dCom.Parameters.Clear();
                                    }
                                    else
                                    {
                                        // Fetches the acknowledgement document for the confirmed
                                        // quote. On failure, the message is stored with single
                                        // quotes doubled for the SQL literal and the checkout is
                                        // released. lynxRetDoc then stays null, so the next block
                                        // does nothing.
                                        LYNX_DOCUMENT.LynxDocument lynxRetDoc = null;
                                        try
                                        {
                                            lynxRetDoc = ZalvovexLynxService.RetrieveDocument(Conversions.ToString(rw["ManufacturerUniqueID"]), "ACKNOWLEDGEMENT", "QUOTE", rw["LynxUserID"] as string, rw["LynxPassword"] as string, (string)rw["DealerNumber"].ToString());
                                        }
                                        catch (Exception ex)
                                        {
                                            dCom.CommandText = "Update OFDAAutoQuotePricing set errorString = '" + ex.Message.Replace("'", "''") + "', LastStatusCheck = Getdate(), checkedOutBy = Null where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                            dCom.ExecuteNonQuery();
                                        }

                                        try
                                        {
                                            if (lynxRetDoc != null && lynxRetDoc.Document != null)
                                            {
                                                // Both paths pass through Path.GetFullPath, so the
                                                // check below compares resolved paths. Document
                                                // number 123 gives
                                                // ...\mirevik\Documents\LynxQuotePriceDoc123.xml,
                                                // while a number containing "..\" resolves outside
                                                // the folder and is rejected before anything is
                                                // written.
                                                string lynxDocFolder = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\");
                                                string lynxDocPath = Path.GetFullPath(lynxDocFolder + "LynxQuotePriceDoc" + lynxRetDoc.DocumentNumber + ".xml");
                                                if (!lynxDocPath.StartsWith(lynxDocFolder, StringComparison.OrdinalIgnoreCase))
                                                {
                                                    throw new InvalidDataException("Invalid Lynx document number: " + lynxRetDoc.DocumentNumber);
                                                }

                                                // The bytes are written as received and read back
                                                // through XmlDocument.Load, which follows the
                                                // document's own encoding declaration. InnerXml then
                                                // yields the text with any XML declaration kept.
                                                System.IO.File.WriteAllBytes(lynxDocPath, lynxRetDoc.Document);
                                                hwtRetXMLDoc.Load(lynxDocPath);
                                                xString = hwtRetXMLDoc.InnerXml;
                                                // A utf-8 declaration is prepended only when the
                                                // text has none.
                                                if (!xString.StartsWith("<?xml"))
                                                {
                                                    AddXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                                                }

                                                // replstring2 is the root element's start tag.
                                                // Without a declaration it is the first piece before
                                                // a '>'; with one it is the second piece. For <?xml
                                                // version="1.0"?><ofda:Envelope xmlns:ofda="u">, the
                                                // second piece plus '>' is <ofda:Envelope
                                                // xmlns:ofda="u">.
                                                if (Operators.CompareString(AddXML, "", false) > 0)
                                                {
                                                    replstring2 = (string)xString.Split('>')[0] + ">";
                                                }
                                                else
                                                {
                                                    replstring2 = (string)xString.Split('>')[1] + ">";
                                                }

                                                // Replacing that tag with a bare <Envelope> drops
                                                // the root's namespace declarations. Stripping the
                                                // "ofda:" prefixes from start and end tags then
                                                // turns the closing </ofda:Envelope> into
                                                // </Envelope>, which lets the unprefixed XPath paths
                                                // below match. Every "utf-16" in the text also
                                                // becomes "utf-8".
                                                ReplString = xString.Replace(replstring2, "<Envelope>");
                                                string newXMLString = AddXML + Strings.Replace(ReplString.Replace("<ofda:", "<").Replace("</ofda:", "</"), "utf-16", "utf-8", 1, -1, CompareMethod.Binary);
                                                if (Operators.CompareString(newXMLString, "", false) > 0)
                                                {
                                                    xDoc.LoadXml(newXMLString);
                                                    // Clears the quote's BOMItemReImport rows before the
                                                    // acknowledgement lines are applied.
                                                    dCom.CommandText = "DELETE FROM BOMItemReImport WHERE ProjectQuoteID = " + rw["QuoteID"];
                                                    dCom.ExecuteNonQuery();
                                                    try
                                                    {
                                                        // Changes are applied line by line with no
                                                        // transaction. A failure anywhere marks the request
                                                        // undeterminable, releases its checkout and is
                                                        // rethrown to the message box below, leaving any
                                                        // updates already made in place.
                                                        foreach (XmlNode genNode in xDoc.SelectNodes("Envelope/Acknowledgment/OrderLineItem"))
                                                        {
                                                            // Per-line values start at zero, so a line with no
                                                            // match in ZalvovexQuoteApplyPricing keeps BOMItemID
                                                            // 0, and its updates address BOMItemID 0.
                                                            decimal MFGDiscount = default;
                                                            decimal DealerDiscount = default;
                                                            BOMItemID = 0;
                                                            double BOMListEach = 0d;
                                                            decimal ExistCustDiscount = default;
                                                            double ListEach = default;
                                                            // Manufacturer line numbers of 89000 and above go to
                                                            // ZalvovexSurchargeHandler.SaveFromAcknowledgement
                                                            // and are skipped for pricing. A missing or
                                                            // non-numeric value throws out of the loop.
                                                            if (int.Parse(genNode.SelectSingleNode("MfgLineItemNumber").InnerText) >= 89000)
                                                            {
                                                                Project.Modules.BOM.ZalvovexSurchargeHandler.SaveFromAcknowledgement((int)rw["ProjectID"], (int)rw["QuoteID"], genNode);
                                                                continue;
                                                            }

                                                            // Lines without a dealer line number are not priced.
                                                            if (Operators.CompareString(genNode.SelectSingleNode("LineItemNumber").InnerText ?? "", "", false) > 0)
                                                            {
                                                                // A line counts as a service part when its
                                                                // SpecItem/Number is in the repository's
                                                                // ZalvovexServiceParts list. Such lines get their
                                                                // list price and discount worked out from the
                                                                // customer price below.
                                                                bool servPart = jalvoTec.Repositories.EMMasterPartRepository.ZalvovexServiceParts.Contains(genNode.SelectSingleNode("SpecItem/Number").InnerText);
                                                                LineItem = Conversions.ToInteger(genNode.SelectSingleNode("LineItemNumber").InnerText);
                                                                ListEach = Conversions.ToDouble(genNode.SelectSingleNode("Price/PublishedPrice").InnerText);
                                                                // A missing OrderDealerDiscount means a discount of
                                                                // 0.
                                                                if (genNode.SelectSingleNode("Price/OrderDealerDiscount") != null)
                                                                {
                                                                    DealerDiscount = Conversions.ToDecimal(genNode.SelectSingleNode("Price/OrderDealerDiscount").InnerText);
                                                                }
                                                                else
                                                                {
                                                                    DealerDiscount = default;
                                                                }

                                                                // Reads the BOM line matching this quote and line
                                                                // number. Discount and customer discount are stored
                                                                // as fractions and multiplied by 100 for comparison
                                                                // and logging, so 0.45 becomes 45.
                                                                dCom.CommandText = "SELECT BOMItemID, PricingType, ListEach, Discount, isnull(CustomerDiscount,0), ProjectOptionID FROM ZalvovexQuoteApplyPricing WHERE ProjectQuoteID = " + rw["QuoteID"] + " AND LineNumber = " + LineItem;
                                                                dr = dCom.ExecuteReader();
                                                                if (dr.Read())
                                                                {
                                                                    BOMItemID = Conversions.ToInteger(dr[0]);
                                                                    PricingType = Strings.RTrim(Conversions.ToString(dr[1]));
                                                                    BOMListEach = Conversions.ToDouble(dr[2]);
                                                                    MFGDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr[3], 100));
                                                                    ExistCustDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr[4], 100));
                                                                    // Adds the line's ProjectOptionID to optIDs when
                                                                    // that ID followed by a comma is not already in the
                                                                    // text, inserting a separator if the list is
                                                                    // non-empty.
                                                                    if (!optIDs.Contains(dr[5].ToString() + ","))
                                                                    {
                                                                        if (Operators.CompareString(optIDs, "", false) > 0)
                                                                        {
                                                                            optIDs += ",";
                                                                        }

                                                                        optIDs += dr[5].ToString();
                                                                    }
                                                                }

                                                                dr.Close();
                                                                decimal CustomerDiscount;
                                                                // For service parts, ListEach becomes
                                                                // EndCustomerPrice divided by Qty2, and the dealer
                                                                // discount becomes 1 minus CostEach over that price,
                                                                // as a percentage. For example, a total of 500 over
                                                                // quantity 5 gives 100, and a cost of 60 then gives
                                                                // a discount of 40.
                                                                if (servPart)
                                                                {
                                                                    double totalSale = Convert.ToDouble(genNode.SelectSingleNode("Price/EndCustomerPrice").InnerText);
                                                                    var curQty = default(double);
                                                                    var curCost = default(double);
                                                                    dCom.CommandText = string.Format("SELECT Qty2, CostEach FROM ProjectBOMItems WHERE BOMItemID = {0}", BOMItemID);
                                                                    dr = dCom.ExecuteReader();
                                                                    if (dr.Read())
                                                                    {
                                                                        // Qty2 is unboxed directly to double, so the column
                                                                        // must come back as a SQL float. CostEach goes
                                                                        // through Convert and accepts other numeric types.
                                                                        curQty = (double)dr[0];
                                                                        curCost = Convert.ToDouble(dr[1]);
                                                                    }

                                                                    dr.Close();
                                                                    ListEach = totalSale / curQty;
                                                                    if (ListEach > 0)
                                                                    {
                                                                        DealerDiscount = Convert.ToDecimal((1 - (curCost / ListEach)) * 100);
                                                                        CustomerDiscount = ExistCustDiscount;
                                                                    }
                                                                }

                                                                // AddBOMChangeToHistoryLogFromBOM, called with the
                                                                // BOM item and the current user, brackets each
                                                                // change. The history log thus gets a snapshot
                                                                // around the list-price update and around each
                                                                // discount update.
                                                                dCom.CommandText = "AddBOMChangeToHistoryLogFromBOM " + BOMItemID + "," + em7User.CurrentUser.UserID;
                                                                dCom.ExecuteNonQuery();
                                                                // Writes the new list price and fills the Change*
                                                                // columns with the old and new values.
                                                                dCom.CommandText = "UPDATE ProjectBOMItems SET ListEach = " + ListEach + ", LastModification = 'List Price Updated', ModifiedBy = 'Zalvovex Quote Tool', ModifiedDate = GETDATE(), ChangecolumnKey = 'ListEach', ChangeColumnCaption = 'List Ea', ChangeColumnDataType = 'money', ChangedFromValue  = '" + BOMListEach + "', ChangedToValue  = '" + ListEach + "' WHERE BOMItemID = " + BOMItemID;
                                                                dCom.ExecuteNonQuery();
                                                                dCom.CommandText = "AddBOMChangeToHistoryLogFromBOM " + BOMItemID + "," + em7User.CurrentUser.UserID;
                                                                dCom.ExecuteNonQuery();
                                                                // The pricing type decides which stored procedure
                                                                // applies the dealer discount, which is passed back
                                                                // as a fraction: 40 becomes 0.4. For any other type,
                                                                // CommandText still holds the history call just set,
                                                                // so the following execute runs that call again.
                                                                switch (PricingType ?? "")
                                                                {
                                                                    case @"Lump Sum Sale":
                                                                        {
                                                                            dCom.CommandText = "UpdateMfgDiscountaRedesign " + BOMItemID + "," + DealerDiscount / 100 + ", 'Zalvovex Quote Tool'";
                                                                            break;
                                                                        }

                                                                    case "Lump Sum Sale + Tax":
                                                                        {
                                                                            dCom.CommandText = "UpdateMfgDiscount3aRedesign " + BOMItemID + "," + DealerDiscount / 100 + ", 'Zalvovex Quote Tool'";
                                                                            break;
                                                                        }

                                                                    case "Discount From List":
                                                                        {
                                                                            dCom.CommandText = "UpdateMfgDiscount2aRedesign " + BOMItemID + "," + DealerDiscount / 100 + ", 'Zalvovex Quote Tool'";
                                                                            break;
                                                                        }

                                                                    case "Markup":
                                                                        {
                                                                            dCom.CommandText = "UpdateMfgDiscount4aRedesign " + BOMItemID + "," + DealerDiscount / 100 + ", 'Zalvovex Quote Tool'";
                                                                            break;
                                                                        }
                                                                }

                                                                dCom.ExecuteNonQuery();
                                                                // Records the discount change as percentages, from
                                                                // the BOM's previous value to the acknowledged one.
                                                                dCom.CommandText = "Update ProjectBOMItems Set LastModification = 'MFG Discount Updated', ModifiedBy = 'Zalvovex Quote Tool', ModifiedDate = getdate(), ChangecolumnKey = 'Discount', ChangeColumnCaption = 'MFG Disc', ChangeColumnDataType = 'float', ChangedFromValue = '" + MFGDiscount.ToString() + "', ChangedToValue = '" + DealerDiscount.ToString() + "' where BOMItemID = " + BOMItemID;
                                                                dCom.ExecuteNonQuery();
                                                                dCom.CommandText = "AddBOMChangeToHistoryLogFromBOM " + BOMItemID + "," + em7User.CurrentUser.UserID;
                                                                dCom.ExecuteNonQuery();
                                                                // The acknowledged customer discount is applied when
                                                                // the row does not ignore customer discounts, or
                                                                // otherwise when it is a direct order. Both branches
                                                                // run the same history, update and change-record
                                                                // steps and pass the percentage as a fraction, so
                                                                // 12.5 becomes 0.125.
                                                                if (genNode.SelectSingleNode("Price/EndCustomerDiscount") != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rw["ignoreCust"], 0, false)))
                                                                {
                                                                    CustomerDiscount = Conversions.ToDecimal(genNode.SelectSingleNode("Price/EndCustomerDiscount").InnerText);
                                                                    dCom.CommandText = "AddBOMChangeToHistoryLogFromBOM " + BOMItemID + "," + em7User.CurrentUser.UserID;
                                                                    dCom.ExecuteNonQuery();
                                                                    dCom.CommandText = "UpdateCustomerDiscount2aRedesign " + BOMItemID + "," + CustomerDiscount / 100 + ", 'Zalvovex Quote Tool'";
                                                                    dCom.ExecuteNonQuery();
                                                                    dCom.CommandText = "Update ProjectBOMItems Set LastModification = 'Customer Discount Updated', ModifiedBy = 'Zalvovex Quote Tool', ModifiedDate = getdate(), ChangecolumnKey = 'CustomerDiscount', ChangeColumnCaption = 'Cust Disc', ChangeColumnDataType = 'decimal', ChangedFromValue  = '" + ExistCustDiscount + "', ChangedToValue  = '" + CustomerDiscount + "' where BOMItemID = " + BOMItemID;
                                                                    dCom.ExecuteNonQuery();
                                                                }
                                                                else if (genNode.SelectSingleNode("Price/EndCustomerDiscount") != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rw["Direct"], 1, false)))
                                                                {
                                                                    CustomerDiscount = Conversions.ToDecimal(genNode.SelectSingleNode("Price/EndCustomerDiscount").InnerText);
                                                                    dCom.CommandText = "AddBOMChangeToHistoryLogFromBOM " + BOMItemID + "," + em7User.CurrentUser.UserID;
                                                                    dCom.ExecuteNonQuery();
                                                                    dCom.CommandText = "UpdateCustomerDiscount2aRedesign " + BOMItemID + "," + CustomerDiscount / 100 + ", 'Zalvovex Quote Tool'";
                                                                    dCom.ExecuteNonQuery();
                                                                    dCom.CommandText = "Update ProjectBOMItems Set LastModification = 'Customer Discount Updated', ModifiedBy = 'Zalvovex Quote Tool', ModifiedDate = getdate(), ChangecolumnKey = 'CustomerDiscount', ChangeColumnCaption = 'Cust Disc', ChangeColumnDataType = 'decimal', ChangedFromValue  = '" + ExistCustDiscount + "', ChangedToValue  = '" + CustomerDiscount + "' where BOMItemID = " + BOMItemID;
                                                                    dCom.ExecuteNonQuery();
                                                                }
                                                            }
                                                        }

                                                        // For direct orders, BOM items on this quote's
                                                        // options that belong to vendor companies matching
                                                        // the query's name pattern, and have
                                                        // UseProfitForVendorComission set, get
                                                        // VendorCommission equal to ProfitMargin times 100.
                                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rw["Direct"], 1, false)))
                                                        {
                                                            dCom.CommandText = "Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 " + "where UseProfitForVendorComission = 1 and ProjectOptionID in " + "(select ProjectOptionID from ProjectQuoteOptions where ProjectQuoteID = " + rw["QuoteID"] + ") and CompanyID in (Select CompanyID from Companies " + "where Companyname like 'Zalvovex%' and companytype = 'Vendor')";
                                                            dCom.ExecuteNonQuery();
                                                        }

                                                        // Recalculates each collected option in three steps.
                                                        // First its auto part quantities, with the direct
                                                        // flag true when BillType is "Direct" and the last
                                                        // PricingType seen. Then its discount, margin and
                                                        // markup totals. Finally, for GST users, tax as PST
                                                        // plus GST.
                                                        if (Operators.CompareString(optIDs, "", false) > 0)
                                                        {
                                                            for (short n = 0, loopTo = (short)(optIDs.Split(',').Count() - 1); n <= loopTo; n++)
                                                            {
                                                                subs.UpdateAllAutoPartQtys(Conversions.ToInteger(optIDs.Split(',')[n]), Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rw["BillType"], "Direct", false)), true, false)), PricingType);
                                                                dCom.CommandText = "UpdateDiscMarginMarkupOption " + optIDs.Split(',')[n] + ",0";
                                                                dCom.ExecuteNonQuery();
                                                                if (em7User.CurrentUser.UseGST)
                                                                {
                                                                    dCom.CommandText = "update projectbomitems set tax = psttax + gsttax where ProjectOptionid = " + optIDs.Split(',')[n];
                                                                    dCom.ExecuteNonQuery();
                                                                }
                                                            }
                                                        }

                                                        // Marks the request processed without error, stores
                                                        // the normalised acknowledgement XML and clears any
                                                        // earlier error code and text.
                                                        dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET Processed = 1, ProcessedDate = GETDATE(), IsError = 0, CurrentStatus = 'MFG Pricing Applied to BOM', " + "ReturnedXML = @ReturnedXML, LastStatusCheck = GETDATE(), ReturnedDate = GETDATE(), ErrorCode = NULL, ErrorString = NULL WHERE AutoQuotePricingID = " + rw["AutoQuotePricingID"].ToString();
                                                        dCom.Parameters.Add(new SqlParameter("@ReturnedXML", xDoc.InnerXml));
                                                        dCom.ExecuteNonQuery();
                                                        dCom.Parameters.Clear();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        dCom.CommandText = "UPDATE OFDAAutoQuotePricing SET CurrentStatus = 'Unable to determine Status', CheckedOutBy = NULL WHERE AutoQuotePricingID = " + rw[0];
                                                        dCom.ExecuteNonQuery();
                                                        throw;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Interaction.MsgBox(ex.Message);
                                        }

                                        lynxRetDoc = null;
                                    }
                                }
                            }

                            break;
                        }

                    case "Herman Miller":
                    case "Nemschoff":
                        {
                            // Clears earlier MFG errors on the quote's flagged BOM lines before
                            // asking for the new status.
                            dCom.CommandText = "Update ProjectBOMItems set MFGError = Null, lineerror = cast(0 as bit) where BOMItemID in (Select BOMItemID from ZalvovexQuoteApplyPricing Where ProjectQuoteID = " + rw["QuoteID"] + " and MFGError is not null)";
                            dCom.ExecuteNonQuery();
                            MillerKnollRQuoteStatus mkStatus = null;
                            try
                            {
                                // Waits synchronously on the async status call. Any exception is
                                // swallowed, and a null result skips to the next row without
                                // touching the request's status.
                                mkStatus = MillerKnollWebServices.GetInstance().GetQuoteStatus(Conversions.ToString(rw["ManufacturerUniqueID"])).GetAwaiter().GetResult();
                            }
                            catch
                            {
                            }

                            if (mkStatus is null)
                                continue;

                            // The raw reply is saved under HONXMLs with a random name. The dot in
                            // GetRandomFileName's result is removed, leaving eleven characters
                            // between "HMIQT" and ".xml".
                            string rqPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\HONXMLs\\HMIQT" + Path.GetRandomFileName().Replace(".", "") + ".xml";
                            System.IO.File.WriteAllText(rqPath, mkStatus.RawXml);
                            string mkStat = mkStatus.QuoteStatus ?? "";
                            // A complete quote is priced through EMPartRepository. The quote's BOM
                            // lines for this manufacturer are first read from
                            // GetBOMItemIDandPricingType into databaseData, keyed by line number,
                            // with DBNull turned into null. If a line number repeats, the last row
                            // read wins.
                            if (mkStat == "Complete")
                            {
                                try
                                {
                                    var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                                    var bomRepo = new jalvoTec.Repositories.EMPartRepository(context);
                                    var lineItems = new List<Dictionary<string, object>>();
                                    var databaseData = new Dictionary<int, Dictionary<string, object>>();
                                    short CalcWeightAndCubes;
                                    using (var connection = new SqlConnection(Functions.ADONet))
                                    {
                                        connection.Open();
                                        using (var command = new SqlCommand())
                                        {
                                            command.Connection = connection;                                                      // Get database data
                                            command.CommandText = $@"SELECT LineNumber, BOMItemID, PricingType, ListEach, Discount, CustomerDiscount, LeadTime, ProjectOptionID
                FROM GetBOMItemIDandPricingType WHERE ProjectQuoteID = {rw["QuoteID"]} AND OFDAType = '{rw["Manufacturer"]}'";
                                            using (var reader = command.ExecuteReader())
                                            {
                                                while (reader.Read())
                                                {
                                                    var lineData = new Dictionary<string, object>()
                                                    {
                                                        {
                                                            "BOMItemID",
                                                            reader["BOMItemID"] != DBNull.Value ? Convert.ToInt32(reader["BOMItemID"]) : null
                                                        },
                                                        {
                                                            "PricingType",
                                                            reader["PricingType"]?.ToString()
                                                        },
                                                        {
                                                            "ListEach",
                                                            reader["ListEach"] != DBNull.Value ? Convert.ToDouble(reader["ListEach"]) : null
                                                        },
                                                        {
                                                            "Discount",
                                                            reader["Discount"] != DBNull.Value ? Convert.ToDecimal(reader["Discount"]) : null
                                                        },
                                                        {
                                                            "CustomerDiscount",
                                                            reader["CustomerDiscount"] != DBNull.Value ? Convert.ToDecimal(reader["CustomerDiscount"]) : null
                                                        },
                                                        {
                                                            "ExistLeadTime",
                                                            reader["LeadTime"] != DBNull.Value ? Convert.ToInt16(reader["LeadTime"]) : null
                                                        },
                                                        {
                                                            "ProjectOptionID",
                                                            reader["ProjectOptionID"] != DBNull.Value ? Convert.ToInt32(reader["ProjectOptionID"]) : null
                                                        }
                                                    };
                                                    databaseData[Convert.ToInt32(reader["LineNumber"])] = lineData;
                                                }
                                            }

                                            // A quote with no ProjectQuotes row gives a null
                                            // scalar, which Convert.ToInt16 turns into 0.
                                            command.CommandText = $"SELECT CalcWeightCubes FROM ProjectQuotes WHERE ProjectQuoteID = {rw["QuoteID"]}";
                                            CalcWeightAndCubes = Convert.ToInt16(command.ExecuteScalar());
                                        }
                                    }

                                    // Only lines whose trimmed OtherStatus is "Valid" and that
                                    // match a BOM line are priced. A missing proposal or line list
                                    // yields no lines.
                                    foreach (var li in mkStatus.Proposal?.OrderLineItems ?? new List<MillerKnollRQuoteStatusOrderLineItem>())
                                    {
                                        var statusValue = (li.OtherStatus ?? "").Trim();
                                        if ((statusValue ?? "") != "Valid")
                                            continue;
                                        int lineNumber = Convert.ToInt32(li.LineItemNumber);
                                        if (databaseData.TryGetValue(lineNumber, out var dbData))
                                        {
                                            decimal mkCubes = 0m;
                                            // A missing or unparsable measurement leaves cubes or
                                            // weight at 0.
                                            decimal.TryParse(li.GetMeasurement("cube")?.Value, out mkCubes);
                                            decimal mkWeight = 0m;
                                            decimal.TryParse(li.GetMeasurement("weight")?.Value, out mkWeight);
                                            // These keys are what ApplyWebServiceQuotePricing
                                            // receives for each line. The dealer discount becomes
                                            // a fraction, 40 into 0.4. On this path the end
                                            // customer discount is always 0 and no line is treated
                                            // as a service part.
                                            var lineItemData = new Dictionary<string, object>()
                                            {
                                                {
                                                    "LineItem",
                                                    lineNumber
                                                },
                                                {
                                                    "ListPrice",
                                                    li.Price != null ? li.Price.PublishedPrice : 0m
                                                },
                                                {
                                                    "DealerDiscount",
                                                    li.Price != null ? (double)li.Price.OrderDealerDiscount / 100 : 0
                                                },
                                                {
                                                    "LeadTime",
                                                    li.GetLeadTimeDays()
                                                },
                                                {
                                                    "Cubes",
                                                    mkCubes
                                                },
                                                {
                                                    "Weight",
                                                    mkWeight
                                                },
                                                {
                                                    "EndCustDiscount",
                                                    0m
                                                },
                                                {
                                                    "BOMItemID",
                                                    dbData["BOMItemID"] != null ? Convert.ToInt32(dbData["BOMItemID"]) : null
                                                },
                                                {
                                                    "PricingType",
                                                    dbData["PricingType"]?.ToString()
                                                },
                                                {
                                                    "BOMListEach",
                                                    dbData["ListEach"] != null ? Convert.ToDecimal(dbData["ListEach"]) : null
                                                },
                                                {
                                                    "MFGDiscount",
                                                    dbData["Discount"] != null ? Convert.ToDecimal(dbData["Discount"]) : null
                                                },
                                                {
                                                    "ExistCustDiscount",
                                                    dbData["CustomerDiscount"] != null ? Convert.ToDecimal(dbData["CustomerDiscount"]) : null
                                                },
                                                {
                                                    "ExistLeadTime",
                                                    dbData["ExistLeadTime"] != null ? Convert.ToInt16(dbData["ExistLeadTime"]) : null
                                                },
                                                {
                                                    "ProjectOptionID",
                                                    dbData["ProjectOptionID"] != null ? Convert.ToInt32(dbData["ProjectOptionID"]) : null
                                                },
                                                {
                                                    "ServicePart",
                                                    false
                                                }
                                            };
                                            lineItems.Add(lineItemData);
                                            // PricingType is overwritten for each matched line, so
                                            // the option recalculation uses the last one.
                                            PricingType = dbData["PricingType"]?.ToString();
                                            var projectOptionId = dbData["ProjectOptionID"]?.ToString();
                                            if (!optIDs.Contains(projectOptionId + ","))
                                            {
                                                if (!string.IsNullOrEmpty(optIDs))
                                                {
                                                    optIDs += ",";
                                                }

                                                optIDs += projectOptionId;
                                            }
                                        }
                                    }

                                    // Converts the row flags to booleans: parts-only checking when
                                    // OnlyCheckParts is 1, direct billing when BillType is
                                    // "Direct", customer discounts applied when ignoreCust is 0,
                                    // and weights and cubes calculated when the quote's
                                    // CalcWeightCubes is 1.
                                    bool OnlyCheckParts = Convert.ToInt16(rw["OnlyCheckParts"]) == 1;
                                    bool directBill = rw["BillType"].ToString() == "Direct";
                                    bool applyCust = Convert.ToInt16(rw["ignoreCust"]) == 0;
                                    bool CalcWeightCubes = Convert.ToInt16(CalcWeightAndCubes) == 1 ? 1 == 1 : 1 == 0;
                                    // Applies all collected lines in one call, passing the request
                                    // ID from rw[0] and the raw XML, and blocks until the async
                                    // work finishes.
                                    bomRepo.ApplyWebServiceQuotePricing(lineItems, "Herman Miller", CalcWeightCubes, OnlyCheckParts, directBill, applyCust, em7User.CurrentUser.UseGST, (int)rw[0], mkStatus.RawXml).GetAwaiter().GetResult();

                                    // Options recalc
                                    if (!OnlyCheckParts)
                                    {
                                        if (Operators.CompareString(optIDs, "", false) > 0)
                                        {
                                            // Runs the same per-option recalculation as the
                                            // acknowledgement path, but only when more than parts
                                            // checking was requested.
                                            for (short n = 0, loopTo = (short)(optIDs.Split(',').Count() - 1); n <= loopTo; n++)
                                            {
                                                subs.UpdateAllAutoPartQtys(Conversions.ToInteger(optIDs.Split(',')[n]), Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rw["BillType"], "Direct", false)), true, false)), PricingType);
                                                dCom.CommandText = "UpdateDiscMarginMarkupOption " + optIDs.Split(',')[n] + ",0";
                                                dCom.ExecuteNonQuery();
                                                if (em7User.CurrentUser.UseGST)
                                                {
                                                    dCom.CommandText = "update projectbomitems set tax = psttax + gsttax" + " where ProjectOptionid = " + optIDs.Split(',')[n];
                                                    dCom.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    string message = ex.Message;
                                    dCom.CommandText = "Update OFDAAutoQuotePricing set CheckedOutBy = Null" + " where AutoQuotePricingID = " + rw[0];
                                    dCom.ExecuteNonQuery();
                                }

                                continue;
                            }
                            else if ((mkStat ?? "") == "Failed")
                            {
                                // Builds the error text from the header error and the line error
                                // details. A header "Bad config" with details "A" and "B" gives
                                // "Bad config  -  A; B"; an empty header gives "A; B".
                                List<string> mkLineErrors = mkStatus.GetLineErrorDetails().ToList();
                                string mkErrString = mkStatus.QuoteHeaderError ?? "";
                                if (mkLineErrors.Count > 0)
                                {
                                    mkErrString = (mkErrString.Length > 0 ? mkErrString + "  -  " : "") + string.Join("; ", mkLineErrors);
                                }

                                // Closes the request as failed, passing the raw XML and error text
                                // as parameters that are cleared afterwards.
                                dCom.CommandText = "Update OFDAAutoQuotePricing set Processed = 1, IsError = 1, CurrentStatus = 'Failed', ReturnedXML = @ReturnedXML, LastStatusCheck = Getdate(), ReturnedDate = getdate(), ErrorString = @ErrorString where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                dCom.Parameters.Add(new SqlParameter("@ReturnedXML", mkStatus.RawXml));
                                dCom.Parameters.Add(new SqlParameter("@ErrorString", mkErrString));
                                dCom.ExecuteNonQuery();
                                dCom.Parameters.Clear();
                                // Each line reported with an error has its OtherStatus text,
                                // quotes doubled, written to the matching BOM line's MFGError with
                                // LineError set. When no BOM line matches, BOMItemID keeps its
                                // previous value.
                                foreach (var li in mkStatus.Proposal?.OrderLineItems ?? new List<MillerKnollRQuoteStatusOrderLineItem>())
                                {
                                    if (!li.HasLineError)
                                        continue;
                                    LineItem = Conversions.ToInteger(li.LineItemNumber);
                                    dCom.CommandText = "Select BOMItemID from GetBOMItemIDandPricingType where ProjectQuoteID = " + rw["QuoteID"] + " and OFDAType = '" + rw["Manufacturer"] + "' And LineNumber = " + LineItem;
                                    dr = dCom.ExecuteReader();
                                    if (dr.Read())
                                    {
                                        BOMItemID = Conversions.ToInteger(dr[0]);
                                    }

                                    dr.Close();
                                    dCom.CommandText = "Update ProjectBOMItems Set MFGError = '" + li.OtherStatus.Trim().Replace("'", "''") + "', LineError = Cast(1 as bit) where BOMItemID = " + BOMItemID;
                                    dCom.ExecuteNonQuery();
                                }
                            }
                            else if ((mkStat ?? "") == "Review")
                            {
                                List<string> mkLineErrors = mkStatus.GetLineErrorDetails().ToList();
                                string mkErrString = mkStatus.QuoteHeaderError ?? "";
                                if (mkLineErrors.Count > 0)
                                {
                                    mkErrString = (mkErrString.Length > 0 ? mkErrString + "  -  " : "") + string.Join("; ", mkLineErrors);
                                }

                                dCom.CommandText = "Update OFDAAutoQuotePricing set Processed = 1, IsError = 1, CurrentStatus = '" + mkStat.Replace("'", "''") + "', ReturnedXML = @ReturnedXML, LastStatusCheck = Getdate(), ReturnedDate = getdate(), ErrorString = @ErrorString where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                dCom.Parameters.Add(new SqlParameter("@ReturnedXML", mkStatus.RawXml));
                                dCom.Parameters.Add(new SqlParameter("@ErrorString", mkErrString));
                                dCom.ExecuteNonQuery();
                                dCom.Parameters.Clear();
                            }
                            else
                            {
                                // Any other status is only recorded, without setting Processed.
                                // Single quotes are doubled for the SQL literal.
                                dCom.CommandText = "Update OFDAAutoQuotePricing set CurrentStatus = '" + mkStat.Replace("'", "''") + "', LastStatusCheck = Getdate() where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                dCom.ExecuteNonQuery();
                            }

                            break;
                        }

                    case "Geiger":
                        {
                            // As in the previous case, earlier MFG errors on flagged lines are
                            // cleared first.
                            dCom.CommandText = "Update ProjectBOMItems set MFGError = Null, lineerror = cast(0 as bit) where BOMItemID in (Select BOMItemID from ZalvovexQuoteApplyPricing Where ProjectQuoteID = " + rw["QuoteID"] + " and MFGError is not null)";
                            dCom.ExecuteNonQuery();
                            mirevik.GalteZa.Service20151215Client galteZaServ;
                            // A new client is created per row and given the row's user name and
                            // the stored password after Functions.strKey.Decrypt.
                            galteZaServ = new mirevik.GalteZa.Service20151215Client();
                            galteZaServ.ClientCredentials.UserName.UserName = Conversions.ToString(rw["GalteZaToolUserName"]);
                            galteZaServ.ClientCredentials.UserName.Password = Functions.strKey.Decrypt(Conversions.ToString(rw["GalteZaToolPassword"]));
                            // xString is reset so a failed call cannot reuse the previous row's
                            // XML. Exceptions from the call and from Close are swallowed.
                            xString = null;
                            try
                            {
                                xString = galteZaServ.GetQuoteOFDAxmlByQuoteNumber(Conversions.ToInteger(rw["ManufacturerUniqueID"]));
                            }
                            catch
                            {
                            }

                            try
                            {
                                galteZaServ.Close();
                            }
                            catch
                            {
                            }

                            string CurStat = "";
                            // Operators.CompareString treats null as an empty string, so a failed
                            // call skips all processing and leaves the request unchanged.
                            if (Operators.CompareString(xString, "", false) > 0)
                            {
                                // Applies the same normalising as for the acknowledgement
                                // document, here working on the raw service string: add a utf-8
                                // declaration if missing, replace the root start tag with
                                // <Envelope>, strip the "ofda:" prefixes and change "utf-16" to
                                // "utf-8".
                                if (!xString.StartsWith("<?xml"))
                                {
                                    AddXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                                }

                                if (Operators.CompareString(AddXML, "", false) > 0)
                                {
                                    replstring2 = (string)xString.Split('>')[0] + ">";
                                }
                                else
                                {
                                    replstring2 = (string)xString.Split('>')[1] + ">";
                                }

                                ReplString = xString.Replace(replstring2, "<Envelope>");
                                string newXMLString = AddXML + ReplString.Replace("<ofda:", "<").Replace("</ofda:", "</").Replace("utf-16", "utf-8");
                                if (Operators.CompareString(newXMLString, "", false) > 0)
                                {
                                    // The normalised XML is parsed and a copy is saved under
                                    // HONXMLs with a random name.
                                    string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\HONXMLs\\HMIQT" + Path.GetRandomFileName().Replace(".", "") + ".xml";
                                    string str = newXMLString;
                                    string ErrString = "";
                                    string otherStatus = "";
                                    xDoc.LoadXml(str);
                                    xDoc.Save(filePath);
                                    // The quote status is the text of the second child of the
                                    // third Header/Comment. This lookup sits outside any try, so
                                    // the document must have that shape or the exception ends the
                                    // worker.
                                    var genNode = xDoc.SelectNodes("Envelope/Proposal/Header/Comment")[2].ChildNodes[1];
                                    CurStat = genNode.InnerText ?? "";
                                    // A complete quote follows the same steps as the web-service
                                    // path, but reads line data from the XML nodes instead of a
                                    // status object.
                                    if ((CurStat ?? "") == "Complete")
                                    {
                                        try
                                        {
                                            var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                                            var bomRepo = new jalvoTec.Repositories.EMPartRepository(context);
                                            var lineItems = new List<Dictionary<string, object>>();
                                            var databaseData = new Dictionary<int, Dictionary<string, object>>();
                                            short CalcWeightAndCubes;
                                            // Reads this manufacturer's BOM lines and the
                                            // CalcWeightCubes flag exactly as the web-service path
                                            // does.
                                            using (var connection = new SqlConnection(Functions.ADONet))
                                            {
                                                connection.Open();
                                                using (var command = new SqlCommand())
                                                {
                                                    command.Connection = connection;                                                              // Get database data
                                                    command.CommandText = $@"SELECT LineNumber, BOMItemID, PricingType, ListEach, Discount, CustomerDiscount, LeadTime, ProjectOptionID
                FROM GetBOMItemIDandPricingType WHERE ProjectQuoteID = {rw["QuoteID"]} AND OFDAType = '{rw["Manufacturer"]}'";
                                                    using (var reader = command.ExecuteReader())
                                                    {
                                                        while (reader.Read())
                                                        {
                                                            var lineData = new Dictionary<string, object>()
                                                            {
                                                                {
                                                                    "BOMItemID",
                                                                    reader["BOMItemID"] != DBNull.Value ? Convert.ToInt32(reader["BOMItemID"]) : null
                                                                },
                                                                {
                                                                    "PricingType",
                                                                    reader["PricingType"]?.ToString()
                                                                },
                                                                {
                                                                    "ListEach",
                                                                    reader["ListEach"] != DBNull.Value ? Convert.ToDouble(reader["ListEach"]) : null
                                                                },
                                                                {
                                                                    "Discount",
                                                                    reader["Discount"] != DBNull.Value ? Convert.ToDecimal(reader["Discount"]) : null
                                                                },
                                                                {
                                                                    "CustomerDiscount",
                                                                    reader["CustomerDiscount"] != DBNull.Value ? Convert.ToDecimal(reader["CustomerDiscount"]) : null
                                                                },
                                                                {
                                                                    "ExistLeadTime",
                                                                    reader["LeadTime"] != DBNull.Value ? Convert.ToInt16(reader["LeadTime"]) : null
                                                                },
                                                                {
                                                                    "ProjectOptionID",
                                                                    reader["ProjectOptionID"] != DBNull.Value ? Convert.ToInt32(reader["ProjectOptionID"]) : null
                                                                }
                                                            };
                                                            databaseData[Convert.ToInt32(reader["LineNumber"])] = lineData;
                                                        }
                                                    }

                                                    command.CommandText = $"SELECT CalcWeightCubes FROM ProjectQuotes WHERE ProjectQuoteID = {rw["QuoteID"]}";
                                                    CalcWeightAndCubes = Convert.ToInt16(command.ExecuteScalar());
                                                }
                                            }
                                            foreach (XmlNode node in xDoc.SelectNodes("Envelope/Proposal/OrderLineItem"))
                                            {
                                                genNode = node;
                                                // Lines without an OtherStatus node, or whose status
                                                // is not "Valid", are skipped.
                                                if (genNode.SelectSingleNode("OtherStatus") is not null)
                                                {
                                                    string statusValue = genNode.SelectSingleNode("OtherStatus").InnerText ?? "";
                                                    if ((statusValue ?? "") != "Valid")
                                                        continue;
                                                    int lineNumber = Convert.ToInt32(genNode.SelectSingleNode("LineItemNumber").InnerText);
                                                    if (databaseData.TryGetValue(lineNumber, out var dbData))
                                                    {
                                                        var lineItemData = new Dictionary<string, object>()
                                                        {
                                                            {
                                                                "LineItem",
                                                                lineNumber
                                                            },
                                                            {
                                                                "ListPrice",
                                                                genNode.SelectSingleNode("Price/PublishedPrice") != null ? (object)Convert.ToDecimal(genNode.SelectSingleNode("Price/PublishedPrice").InnerText) : 0d
                                                            },
                                                            {
                                                                "DealerDiscount",
                                                                genNode.SelectSingleNode("Price/OrderDealerDiscount") != null ? Convert.ToDouble(genNode.SelectSingleNode("Price/OrderDealerDiscount").InnerText) / 100 : 0
                                                            },
                                                            {
                                                                "LeadTime",
                                                                genNode.SelectNodes("Comment")[0].ChildNodes[1] is null ? 0 : Convert.ToInt16(genNode.SelectNodes("Comment")[0].ChildNodes[1].InnerText)
                                                            },
                                                            {
                                                                "Cubes",
                                                                genNode.SelectSingleNode("SpecItem/Measurement[@unit='cube']") != null ? Convert.ToDecimal(genNode.SelectSingleNode("SpecItem/Measurement[@unit='cube']").InnerText) : 0m
                                                            },
                                                            {
                                                                "Weight",
                                                                genNode.SelectSingleNode("SpecItem/Measurement[@unit='weight']") != null ? Convert.ToDecimal(genNode.SelectSingleNode("SpecItem/Measurement[@unit='weight']").InnerText) : 0m
                                                            },
                                                            {
                                                                "EndCustDiscount",
                                                                genNode.SelectSingleNode("EndCustomerDiscount") != null ? Convert.ToDecimal(genNode.SelectSingleNode("EndCustomerDiscount").InnerText) / 100 : 0m
                                                            },
                                                            {
                                                                "BOMItemID",
                                                                dbData["BOMItemID"] != null ? Convert.ToInt32(dbData["BOMItemID"]) : null
                                                            },
                                                            {
                                                                "PricingType",
                                                                dbData["PricingType"]?.ToString()
                                                            },
                                                            {
                                                                "BOMListEach",
                                                                dbData["ListEach"] != null ? Convert.ToDecimal(dbData["ListEach"]) : null
                                                            },
                                                            {
                                                                "MFGDiscount",
                                                                dbData["Discount"] != null ? Convert.ToDecimal(dbData["Discount"]) : null
                                                            },
                                                            {
                                                                "ExistCustDiscount",
                                                                dbData["CustomerDiscount"] != null ? Convert.ToDecimal(dbData["CustomerDiscount"]) : null
                                                            },
                                                            {
                                                                "ExistLeadTime",
                                                                dbData["ExistLeadTime"] != null ? Convert.ToInt16(dbData["ExistLeadTime"]) : null
                                                            },
                                                            {
                                                                "ProjectOptionID",
                                                                dbData["ProjectOptionID"] != null ? Convert.ToInt32(dbData["ProjectOptionID"]) : null
                                                            },
                                                            {
                                                                "ServicePart",
                                                                false
                                                            }
                                                        };
                                                        lineItems.Add(lineItemData);
                                                        PricingType = dbData["PricingType"]?.ToString();
                                                        var projectOptionId = dbData["ProjectOptionID"]?.ToString();
                                                        if (!optIDs.Contains(projectOptionId + ","))
                                                        {
                                                            if (!string.IsNullOrEmpty(optIDs))
                                                            {
                                                                optIDs += ",";
                                                            }

                                                            optIDs += projectOptionId;
                                                        }
                                                    }
                                                }
                                            }

                                            bool OnlyCheckParts = Convert.ToInt16(rw["OnlyCheckParts"]) == 1;
                                            bool directBill = rw["BillType"].ToString() == "Direct";
                                            bool applyCust = Convert.ToInt16(rw["ignoreCust"]) == 0;
                                            bool CalcWeightCubes = Convert.ToInt16(CalcWeightAndCubes) == 1 ? 1 == 1 : 1 == 0;
                                            // Passes the normalised XML string as the raw
                                            // document.
                                            bomRepo.ApplyWebServiceQuotePricing(lineItems, "Herman Miller", CalcWeightCubes, OnlyCheckParts, directBill, applyCust, em7User.CurrentUser.UseGST, (int)rw[0], str).GetAwaiter().GetResult();

                                            // Options recalc
                                            if (!OnlyCheckParts)
                                            {
                                                if (Operators.CompareString(optIDs, "", false) > 0)
                                                {
                                                    for (short n = 0, loopTo = (short)(optIDs.Split(',').Count() - 1); n <= loopTo; n++)
                                                    {
                                                        subs.UpdateAllAutoPartQtys(Conversions.ToInteger(optIDs.Split(',')[n]), Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rw["BillType"], "Direct", false)), true, false)), PricingType);
                                                        dCom.CommandText = "UpdateDiscMarginMarkupOption " + optIDs.Split(',')[n] + ",0";
                                                        dCom.ExecuteNonQuery();
                                                        if (em7User.CurrentUser.UseGST)
                                                        {
                                                            dCom.CommandText = "update projectbomitems set tax = psttax + gsttax" + " where ProjectOptionid = " + optIDs.Split(',')[n];
                                                            dCom.ExecuteNonQuery();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string message = ex.Message;
                                            dCom.CommandText = "Update OFDAAutoQuotePricing set CheckedOutBy = Null" + " where AutoQuotePricingID = " + rw[0];
                                            dCom.ExecuteNonQuery();
                                        }
                                    }
                                    else if (genNode.InnerText == "Failed")
                                    {
                                        dCom.CommandText = "Update OFDAAutoQuotePricing set Processed = 1, IsError = 1, CurrentStatus = 'Failed', ReturnedXML = @ReturnedXML, LastStatusCheck = Getdate(), ReturnedDate = getdate(), ErrorString = '' where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                        dParam = new SqlParameter("@ReturnedXML", xString);
                                        dCom.Parameters.Add(dParam);
                                        dCom.ExecuteNonQuery();
                                        dCom.Parameters.Clear();
                                        foreach (XmlNode currentGenNode1 in xDoc.SelectNodes("Envelope/Proposal/OrderLineItem"))
                                        {
                                            genNode = currentGenNode1;
                                            // LineItemNumber is parsed for every line before the
                                            // status test, so a line without a numeric number
                                            // throws out of the worker.
                                            LineItem = Conversions.ToInteger(genNode.SelectSingleNode("LineItemNumber").InnerText);
                                            if (genNode.SelectSingleNode("OtherStatus") is not null)
                                            {
                                                otherStatus = genNode.SelectSingleNode("OtherStatus").InnerText ?? "";
                                                if ((otherStatus ?? "") != "Valid" && Strings.Mid(otherStatus, 1, 6) == "Error:")
                                                {
                                                    dCom.CommandText = "Select BOMItemID from GetBOMItemIDandPricingType where ProjectQuoteID = " + rw["QuoteID"] + " and OFDAType = '" + rw["Manufacturer"] + "' And LineNumber = " + LineItem;
                                                    dr = dCom.ExecuteReader();
                                                    if (dr.Read())
                                                    {
                                                        BOMItemID = Conversions.ToInteger(dr[0]);
                                                    }

                                                    dr.Close();
                                                    dCom.CommandText = "Update ProjectBOMItems Set MFGError = '" + genNode.SelectSingleNode("OtherStatus").InnerText.Replace("'", "''") + "', LineError = Cast(1 as bit) where BOMItemID = " + BOMItemID;
                                                    dCom.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }
                                    else if (genNode.InnerText == "Review")
                                    {
                                        // The error text comes from the fourth Header/Comment.
                                        // ErrString starts as all the text under it, and when the
                                        // second child has text, that text is appended again after
                                        // "  -  ".
                                        genNode = xDoc.SelectNodes("Envelope/Proposal/Header/Comment")[3];
                                        ErrString = genNode.InnerText;
                                        if (genNode.HasChildNodes && Operators.CompareString(genNode.ChildNodes[1].InnerText ?? "", "", false) > 0)
                                        {
                                            ErrString = ErrString + "  -  " + genNode.ChildNodes[1].InnerText;
                                        }

                                        dCom.CommandText = "Update OFDAAutoQuotePricing set Processed = 1, IsError = 1, CurrentStatus = '" + CurStat.Replace("'", "''") + "', ReturnedXML = @ReturnedXML, LastStatusCheck = Getdate(), ReturnedDate = getdate(), ErrorString = '" + ErrString.Replace("'", "''") + "' where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                        dParam = new SqlParameter("@ReturnedXML", xString);
                                        dCom.Parameters.Add(dParam);
                                        dCom.ExecuteNonQuery();
                                        dCom.Parameters.Clear();
                                    }
                                    else if (CurStat.Contains("Invalid Quote") == true)
                                    {
                                        dCom.CommandText = "Update OFDAAutoQuotePricing set Processed = 1, IsError = 1, CurrentStatus = '" + CurStat.Replace("'", "''") + "', ReturnedXML = @ReturnedXML, LastStatusCheck = Getdate(), ReturnedDate = getdate()" + ", ErrorString = '" + CurStat.Replace("'", "''") + "', CheckedOutBy = null " + " where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                        dParam = new SqlParameter("@ReturnedXML", SqlDbType.VarChar);
                                        dParam.Value = newXMLString;
                                        dCom.Parameters.Add(dParam);
                                        dCom.ExecuteNonQuery();
                                        dCom.Parameters.Clear();
                                    }
                                    else
                                    {
                                        // Any other status is recorded through a parameter, and
                                        // Processed is left unset.
                                        dCom.CommandText = "Update OFDAAutoQuotePricing set CurrentStatus = @CurrentStatus, LastStatusCheck = Getdate() where AutoQuotePricingID = " + rw["AutoQuotePricingID"];
                                        dCom.Parameters.Add(new SqlParameter("@CurrentStatus", CurStat));
                                        dCom.ExecuteNonQuery();
                                        dCom.Parameters.Clear();
                                    }
                                }
                            }

                            break;
                        }
                }
            }

            // Reopens the connection if needed, so the final release always runs on an open
            // connection.
            if (dCon.State != ConnectionState.Open) dCon.Open();
            // Releases every request checked out by the current user, not only the rows handled in
            // this run.
            dCom.CommandText = "Update OFDAAutoQuotePricing set CheckedOutBy = Null where CheckedoutBy = " + em7User.CurrentUser.UserID;
            dCom.ExecuteNonQuery();
            dCon.Close();
        }
    }
}
