/*
 * Processes the saved XML documents selected in AckInvGrid, handling acknowledgements, invoices
 * and shipments in one pass over the selected rows. An acknowledgement is parsed and matched to a
 * purchase order, and its lines are staged one by one in ProjectAcknowledgmentsXMLImportItems. The
 * staged lines then become acknowledgement headers and quantity rows, and the XML is saved to disk
 * and uploaded as a project document. A shipment becomes a notification row plus one quantity row
 * per matched line, while invoices are only gathered into a map during the loop and handed to
 * VendorInvoice.ProcessFromWebService afterwards through an Entity Framework context. The POIDs
 * and new acknowledgement IDs collected along the way drive the summary tables shown in
 * ctlMessageGrid, and the fields isRunning, POIDToUse and the four summary tables are shared with
 * the rest of the class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlHermanMillerOM45 : XtraUserControl
    {
        /// <summary>
        /// Runs on the UI thread, and every database call before the invoice step is synchronous.
        /// The window therefore stays unresponsive until the selected rows are handled, and only
        /// the awaited invoice calls near the end let other events, such as another click, run.
        /// </summary>
        private async void btnProcess_Click(object sender, EventArgs e)
        {
            // isRunning is set before any work and cleared only at the end. A click that arrives
            // during the awaited invoice processing is turned away with this message instead of
            // starting a second pass over the same rows.
            if (isRunning)
            {
                XtraMessageBox.Show("Processing of Acknowledgements / Invoices is already in progress. Please wait until it completes.", "Processing in Progress", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The progress bar item is shown here and hidden again just before the connections
            // close at the end.
            isRunning = true;
            layoutItemDocsProgBar.Visibility = LayoutVisibility.Always;

            // Collects the identity of each acknowledgement header inserted below as a
            // comma-separated list, such as "41,42,". The trailing comma is trimmed before the
            // list goes into the IN clauses of the summary queries.
            string NewAckNos = null;

            // A second connection is needed because dCom's reader stays open while each staged
            // acknowledgement is turned into a header. A SqlConnection cannot run another command
            // while a SqlDataReader on it is open unless multiple active result sets are enabled.
            var dCon2 = new SqlConnection(Functions.ADONet);
            var dCom2 = new SqlCommand("", dCon2);
            dCon2.Open();

            // Comma-separated POIDs of acknowledgements processed in this run, such as "12,15,". A
            // PO appears once per processed acknowledgement, and the IN lists below accept the
            // repeats.
            string poids = null;

            // The four summary tables from an earlier click are dropped first, so the summary
            // window reflects only this run. Each table is rebuilt below only when its query
            // returns rows.
            if (msgDataTable != null)
            {
                msgDataTable.Clear();
                msgDataTable = null;
            }

            if (ProcessedPOsTable != null)
            {
                ProcessedPOsTable.Clear();
                ProcessedPOsTable = null;
            }

            if (DiscrepancyTable != null)
            {
                DiscrepancyTable.Clear();
                DiscrepancyTable = null;
            }

            if (OptionErrorsTable != null)
            {
                OptionErrorsTable.Clear();
                OptionErrorsTable = null;
            }

            // These per-line values live outside the line item loop and are reset at the bottom of
            // each iteration. Without that reset, a line missing an element would inherit the
            // previous line's quantity, part number or phase.
            int OptID = 0;
            string OptsFromXML = null;
            string BasePartNo = null;
            int POID = 0;
            string PartNo = null;
            short Qty = 0;
            int MFGLineNumber = 0;
            double Price = 0;
            string Phase = null;

            var dCon = new SqlConnection(Functions.ADONet);
            var dCom = new SqlCommand("", dCon);
            dCon.Open();

            // PrID is the project of the PO whose acknowledgement is being processed, and the
            // uploaded document is mapped to it.
            int PrID = 0;
            int i = 0;
            string ShipIDs = null;
            var InvoiceDT = new DataTable();

            // errorList gathers invoice results other than the success message and is shown once,
            // after all rows are handled.
            var errorList = new List<string>();
            // invoiceMap maps each invoice row's OFDAXMLID to its ZALVEBEX unique id. Because it
            // assigns by key, a repeated OFDAXMLID keeps the last id seen.
            Dictionary<int, string> invoiceMap = new Dictionary<int, string>();

            XmlNodeList nodeList;
            string xmlString;
            XmlNode genNode;
            XmlDocument xDoc;
            string AcknoNote;
            SqlDataReader dr;
            string ackNo;
            XmlNode plDel;
            string OtherStatus;

            // Only the rows the user selected are processed. A row whose XMLType is not one of the
            // three handled values is passed over.
            foreach (UltraGridRow r in AckInvGrid.Selected.Rows)
            {
                // The as cast yields null when the cell holds DBNull or any non-string value, so
                // such rows are skipped entirely.
                string xmlDocumentType = r.Cells["XMLType"].Value as string;
                if (xmlDocumentType != null)
                {
                    if (xmlDocumentType == "Acknowledgment")
                    {
                        // 1) Check if AckNumber is new in ProjectPurchaseOrderAcknowledgements (using ZALVEBEXAckID)
                        AcknoNote = "";
                        // An acknowledgement is processed only if its ZALVEBEX unique id has no header
                        // yet. This prevents the same acknowledgement from being recorded twice.
                        dCom.CommandText = "Select Count(ProjectPOAcknowledgementID) from ProjectPurchaseOrderAcknowledgements where ZALVEBEXAckID = '" + Convert.ToString(r.Cells["ZALVEBEXUniqueID"].Value).Replace("'", "''") + "'";
                        // The count comes back as an object, and ConditionalCompareObjectEqual
                        // compares it with 0 numerically. Only an acknowledgement with no existing
                        // header goes on; one already recorded is left untouched, including its
                        // XMLType.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dCom.ExecuteScalar(), 0, false)))
                        {
                            // 2) Get the XMLString
                            dCom.CommandText = "Select XMLString from SavedOFDAXml where OFDAXMLID = " + r.Cells["OFDAXMLID"].Value;
                            // This is the raw XML saved for this grid row, looked up by its
                            // OFDAXMLID.
                            xmlString = Conversions.ToString(dCom.ExecuteScalar());

                            // Should be done no matter what to get POID
                            xDoc = new XmlDocument();
                            // ackNo is the vendor's acknowledgement number. It names the saved
                            // file and is written to the staging, status and header rows.
                            ackNo = Conversions.ToString(r.Cells["AcknowledgmentNumber"].Value);
                            
                            // Stripping the ofda: prefix from every opening and closing tag lets
                            // the plain XPath paths below, such as Acknowledgment/Header, match
                            // without a namespace manager. For example, <ofda:Header> becomes
                            // <Header>.
                            string newXMLString = xmlString.Replace("<ofda:", "<").Replace("</ofda:", "</");
                            xDoc.LoadXml(newXMLString);

                            // A TransactionCode of Cancel sends the row to the cancellation branch
                            // at the bottom. Any other code is processed as a new acknowledgement.
                            if (xDoc.SelectSingleNode("Acknowledgment/Header/TransactionCode").InnerText != "Cancel")
                            {
                                // Kept for the staging rows and the header insert, where it
                                // becomes the value the duplicate check at the start looks up.
                                string ZALVEBEXAckID = Conversions.ToString(r.Cells["ZALVEBEXUniqueID"].Value);
                                genNode = xDoc.SelectSingleNode("Acknowledgment/Header/PlannedDeliveryDate");

                                // Find the POID
                                POID = 0;
                                // The PO is found by its AssignedPO number among rows not marked
                                // deleted, and only the first row the reader returns is used.
                                dCom.CommandText = "Select POID, HMIPOIdentifier from ProjectPurchaseOrders where AssignedPO = '" + Convert.ToString(r.Cells["PONumber"].Value).Replace("'", "''") + "' and deleted = 0";
                                dr = dCom.ExecuteReader();
                                if (dr.Read())
                                {
                                    POID = Conversions.ToInteger(dr[0]);
                                    string ZALVEBEXKioskID = Conversions.ToString(Operators.ConcatenateObject(dr[1], ""));
                                }
                                dr.Close();

                                // POIDToUse is a member of the control rather than a local. It is
                                // set here when the lookup succeeds, and otherwise it is read
                                // after the manual choice dialog, which is handed this control.
                                if (POID > 0)
                                {
                                    POIDToUse = POID;
                                }
                                else
                                {
                                    // The dialog is shown with the PO number from the row. After
                                    // it returns, a POIDToUse of 0 means no PO was chosen, and the
                                    // row is flagged.
                                    var x = new ctlChoosePOForUpload(null, null, Conversions.ToString(r.Cells["PONumber"].Value), null, this, null);
                                    subs.AddV7ToolWindowDialog(x, "No PO Matches Found. Manual Choice.");
                                    if (POIDToUse == 0)
                                    {
                                        // The row error and the PONumber column error show in the
                                        // grid. The acknowledgement keeps its XMLType, so it can
                                        // be selected again on a later click.
                                        r.DataErrorInfo.RowError = "PO Not Sent from e-manage | ONE";
                                        r.DataErrorInfo.SetColumnError("PONumber", r.DataErrorInfo.RowError);
                                    }
                                }

                                // Everything that writes data for the acknowledgement runs only
                                // when a PO is known, whether it came from the lookup or from the
                                // dialog.
                                if (POIDToUse > 0)
                                {
                                    // Check if PO is Direct Bill 
                                    var isDirectBill = false;
                                    // The PO counts as direct bill when any of its BOM items
                                    // carries a VendorCommission above 0. For such a PO the
                                    // acknowledged price is stored as 0, as the Price branch below
                                    // shows.
                                    dCom.CommandText = "Select Count(BOMItemID) from ProjectBOMItems where BOMItemID in (Select BOMItemID from ProjectPurchaseOrderItems where POID = " + POIDToUse.ToString() + ") and VendorCommission > 0";
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dCom.ExecuteScalar(), 0, false)))
                                        isDirectBill = true; // True if Vendor Commissions exists
                                    else
                                        isDirectBill = false;

                                    // Processing Part
                                    POID = POIDToUse;
                                    plDel = xDoc.SelectSingleNode("Acknowledgment/Header/PlannedDeliveryDate");
                                    // CompareString returns a value above 0 only for a non-empty
                                    // string. An acknowledgement with a missing or empty
                                    // PlannedDeliveryDate therefore writes nothing and is not
                                    // marked processed.
                                    if (plDel != null && Operators.CompareString(plDel.InnerText, "", false) > 0)
                                    {
                                        // Conversions.ToDate parses with the current culture and
                                        // throws on text it cannot read. The same date is read
                                        // again further down, before it is stored.
                                        var plannedDelDate = Conversions.ToDate(plDel.InnerText);

                                        // Earlier status rows for this PO and acknowledgement
                                        // number are cleared, along with every staged option row
                                        // for the PO. The line loop below then rebuilds them from
                                        // this document alone.
                                        dCom.CommandText = "Delete from AckOtherStatus where POID = " + POID.ToString() + " and ackno = '" + Strings.Replace(ackNo, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        dCom.ExecuteNonQuery();
                                        dCom.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString();
                                        dCom.ExecuteNonQuery();
                                        // Freight and credit terms are added to the note only when
                                        // their text is non-empty, and each note line ends in a
                                        // carriage return and line feed.
                                        plDel = xDoc.SelectSingleNode("Acknowledgment/Header/FreightTerms");
                                        if (Operators.CompareString(plDel.InnerText, "", false) > 0)
                                            AcknoNote = AcknoNote + "Freight Terms: " + plDel.InnerText + "\r\n";

                                        plDel = xDoc.SelectSingleNode("Acknowledgment/Header/CreditTerms");
                                        if (Operators.CompareString(plDel.InnerText, "", false) > 0)
                                            AcknoNote = AcknoNote + "Credit Terms: " + plDel.InnerText + "\r\n";

                                        // The total is formatted as currency in the current
                                        // culture, so 1234.5 becomes $1,234.50 under US settings.
                                        // Weight and volume come from the two elements right after
                                        // Total, so the note depends on that element order.
                                        plDel = xDoc.SelectSingleNode("Acknowledgment/Header/OrderTotals/Total");
                                        if (plDel != null && Operators.CompareString(plDel.InnerText, "", false) > 0)
                                        {
                                            AcknoNote = AcknoNote + "Order Total: " + Strings.FormatCurrency(Conversions.ToDecimal(plDel.InnerText), -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault) + "\r\n";
                                            AcknoNote = AcknoNote + "Weight: " + plDel.NextSibling.InnerText + "\r\n";
                                            AcknoNote = AcknoNote + "Volume: " + plDel.NextSibling.NextSibling.InnerText + "\r\n";
                                        }

                                        // Each header Comment holds a label in its first child and
                                        // a value in its second. Only the Lead Time and Order Type
                                        // comments go into the note; others are ignored.
                                        foreach (XmlNode currentGenNode in xDoc.SelectNodes("Acknowledgment/Header/Comment"))
                                        {
                                            genNode = currentGenNode;
                                            if (genNode.ChildNodes[0].InnerText == "Lead Time")
                                                AcknoNote = AcknoNote + "Lead Time: " + genNode.ChildNodes[1].InnerText + "\r\n";
                                            else if (genNode.ChildNodes[0].InnerText == "Order Type")
                                                AcknoNote = AcknoNote + "Order Type: " + genNode.ChildNodes[1].InnerText + "\r\n";
                                        }

                                        // The closing sentence marks the header note as written by
                                        // the automatic processing.
                                        AcknoNote += "This acknowledgment was automatically processed by e-manage";
                                        // This file is reopened under the same path below and
                                        // uploaded to the project documents. Both paths must stay
                                        // identical. The "ZALVEBEX Process Acks" folder under the
                                        // application data folder must exist, or Save throws.
                                        xDoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\ZALVEBEX Process Acks\\" + POID.ToString() + "-AckNum-" + ackNo + ".xml");

                                        // The project lookup is prepared here but executed only
                                        // after the delivery date is read again. Nothing in
                                        // between touches dCom, so the scalar still answers this
                                        // query.
                                        dCom.CommandText = "Select ProjectID from ProjectPurchaseOrders where POID = " + POID.ToString() + " and deleted = 0";

                                        plDel = xDoc.SelectSingleNode("Acknowledgment/Header/PlannedDeliveryDate");
                                        plannedDelDate = Conversions.ToDate(plDel.InnerText);

                                        PrID = Conversions.ToInteger(dCom.ExecuteScalar());
                                        // The PO is recorded for the summary tables as soon as its
                                        // acknowledgement starts writing rows.
                                        poids = poids + POID.ToString() + ",";

                                        var OurLineNumber = 0;

                                        // GetElementsByTagName finds every OrderLineItem element
                                        // at any depth, in document order.
                                        nodeList = xDoc.GetElementsByTagName("OrderLineItem");
                                        // loopTo is the last index. With no line items it is -1,
                                        // and the while loop below does not run.
                                        var loopTo = (short)(nodeList.Count - 1);

                                        short NCount = 0;

                                        while (NCount <= loopTo)
                                        {
                                            bool noGo = false;
                                            bool Rejected = false;
                                            OtherStatus = "";

                                            // Each child of the line item sets one working value.
                                            // The option rows written from SpecItem use
                                            // OurLineNumber, so they get the right line only when
                                            // LineItemNumber comes before SpecItem.
                                            foreach (XmlNode tNode in nodeList[NCount].ChildNodes)
                                            {
                                                if (tNode.Name == "Quantity")
                                                {
                                                    // Quantity is read as a short. A line whose quantity
                                                    // stays 0 is skipped by the check after this loop.
                                                    Qty = Conversions.ToShort(tNode.InnerText);
                                                }
                                                else if (tNode.Name == "LineItemNumber")
                                                {
                                                    OurLineNumber = Conversions.ToInteger(tNode.InnerText.TrimStart('0'));
                                                }
                                                else if (tNode.Name == "Price")
                                                {
                                                    // A dealer price is taken only when the row's
                                                    // DirectBill cell is 0 and the PO has no vendor
                                                    // commission; in every other case the price is 0.
                                                    // For example, DirectBill 0, isDirectBill false and
                                                    // OrderDealerPrice 125.40 give Price 125.4.
                                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["DirectBill"].Value, 0, false)))
                                                    {
                                                        if (isDirectBill == false)
                                                        {
                                                            foreach (XmlNode pNode in tNode.ChildNodes)
                                                            {
                                                                // Because of the break, the first OrderDealerPrice
                                                                // child wins and any later price children are
                                                                // ignored.
                                                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(pNode.Name, "OrderDealerPrice", false)))
                                                                {
                                                                    Price = Conversions.ToDouble(pNode.InnerText);
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        else
                                                            Price = 0; // Direct Bill isn't tracking Price, Vendor Commission should be used instead
                                                    }
                                                    else
                                                    {
                                                        Price = 0;
                                                    }
                                                }
                                                else if (tNode.Name == "Tag")
                                                {
                                                    foreach (XmlNode TagNode in tNode.ChildNodes)
                                                    {
                                                        // A Tag whose Type is Tag3 carries the phase in the
                                                        // element that follows Type. That phase narrows the
                                                        // PO item lookups below.
                                                        if (TagNode.Name == "Type" && TagNode.InnerText == "Tag3")
                                                            Phase = TagNode.NextSibling.InnerText;
                                                    }
                                                }
                                                else if (tNode.Name == "SpecItem")
                                                {
                                                    foreach (XmlNode SINode in tNode.ChildNodes)
                                                    {
                                                        if (SINode.Name == "Number")
                                                        {
                                                            // Number sets both the full part number, to which
                                                            // option codes are appended, and the base number
                                                            // used in the fallback lookups. An Option that came
                                                            // before Number would be lost when Number overwrites
                                                            // PartNo.
                                                            PartNo = SINode.InnerText;
                                                            BasePartNo = SINode.InnerText;
                                                        }
                                                        else if (SINode.Name.StartsWith("Option"))
                                                        {
                                                            foreach (XmlNode cnode in SINode.ChildNodes)
                                                            {
                                                                // Only options not omitted on the order count, and
                                                                // their codes are appended in document order. For
                                                                // example, Number ABC with option codes X1 and Y2
                                                                // gives PartNo ABCX1Y2 and OptsFromXML X1Y2.
                                                                if (SINode.SelectSingleNode("OmitOnOrder").InnerText.ToUpper() == "FALSE")
                                                                {
                                                                    if (cnode.Name == "Code")
                                                                    {
                                                                        PartNo = PartNo + cnode.InnerText;
                                                                        OptsFromXML = OptsFromXML + cnode.InnerText;
                                                                        // Each code is stored as an option row for this PO
                                                                        // and line. Scope_Identity returns the new row's ID,
                                                                        // so the Description that follows in the same Option
                                                                        // can be written onto that row.
                                                                        dCom.CommandText = "Insert XMLOptionsFromAcknowledgment(POID, LineNumber, OptionNumber) VALUES(" + POID.ToString() + "," + OurLineNumber.ToString() + ",'" + Strings.Replace(Conversions.ToString(cnode.InnerText), "'", "''", 1, -1, CompareMethod.Binary) + "'); Select Scope_Identity()";
                                                                        OptID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                                    }
                                                                    else if (cnode.Name == "Description")
                                                                    {
                                                                        // A description is stored only after a code has
                                                                        // created a row. Resetting OptID to 0 keeps a second
                                                                        // Description from overwriting the same row; this
                                                                        // relies on Code coming before Description within
                                                                        // each Option.
                                                                        if (OptID > 0)
                                                                        {
                                                                            dCom.CommandText = "update XMLOptionsFromAcknowledgment set OptionDescription = '" + Strings.Replace(Conversions.ToString(cnode.InnerText), "'", "''", 1, -1, CompareMethod.Binary) + "' where XMLImportOptionID = " + OptID.ToString();
                                                                            dCom.ExecuteNonQuery();
                                                                            OptID = 0;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // A line without a LineItemNumber keeps the reset
                                            // value 0 and is not matched at all.
                                            if (OurLineNumber == 0)
                                                noGo = true;

                                            short optionsVerified;

                                            // Only lines with a positive quantity and a line
                                            // number are matched against the PO.
                                            if (Qty > 0 & noGo == false)
                                            {
                                                int POItemID;
                                                if (Rejected == false & string.IsNullOrEmpty(OtherStatus))
                                                {
                                                    try
                                                    {
                                                        // The first attempt looks up the full part number,
                                                        // base plus option codes, on this PO and line in
                                                        // FullPartNumberforXMLImportCALBENEX. ExecuteScalar
                                                        // returns null when nothing matches, and
                                                        // Conversions.ToInteger turns that into 0, which is
                                                        // how every lookup below signals a miss.
                                                        dCom.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(PartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();
                                                        POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                        if (POItemID == 0)
                                                        {
                                                            // When a phase is known, the retry also requires the
                                                            // item's Phase to start with the acknowledgement
                                                            // phase minus its last character, so a phase of A12
                                                            // becomes the pattern A1%. With no phase, the retry
                                                            // repeats the first query.
                                                            if (Operators.CompareString(Phase, "", false) > 0)
                                                                dCom.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(Strings.Mid(Phase, 1, Strings.Len(Phase) - 1), "'", "''", 1, -1, CompareMethod.Binary) + "%' and MFGPartNumber = '" + Strings.Replace(PartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and linenumber = " + OurLineNumber.ToString();
                                                            else
                                                                dCom.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(PartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and linenumber = " + OurLineNumber.ToString();
                                                            POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                        }
                                                        // If the full part number still has no match, the
                                                        // lookup falls back to the base part number in
                                                        // ProjectPurchaseOrderItems, first with and then
                                                        // without the phase prefix.
                                                        if (POItemID == 0)
                                                        {
                                                            if (Operators.CompareString(Phase, "", false) > 0)
                                                                dCom.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(Strings.Mid(Phase, 1, Strings.Len(Phase) - 1), "'", "''", 1, -1, CompareMethod.Binary) + "%' and MFGPartNumber = '" + Strings.Replace(BasePartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();
                                                            else
                                                                dCom.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(BasePartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();
                                                            POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                            // This last fallback drops the phase filter, so a
                                                            // line whose phase differs can still match on base
                                                            // part and line number.
                                                            if (POItemID == 0 & OurLineNumber > 0)
                                                            {
                                                                dCom.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(BasePartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();
                                                                POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                            }
                                                            // A base-part match leaves optionsVerified at 0 and
                                                            // links the staged option rows to that PO item. A
                                                            // line with no match at all loses its option rows.
                                                            optionsVerified = 0;
                                                            if (POItemID > 0)
                                                            {
                                                                dCom.CommandText = "Update XMLOptionsFromAcknowledgment set ProjectPOItemID = " + POItemID.ToString() + " where POID = " + POID.ToString() + " and LineNumber = " + OurLineNumber.ToString();
                                                                dCom.ExecuteNonQuery();
                                                            }
                                                            else
                                                            {
                                                                dCom.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + OurLineNumber.ToString();
                                                                dCom.ExecuteNonQuery();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Reached when the full part number matched, so the
                                                            // option codes agree with the PO and the staged
                                                            // option rows for the line are not kept.
                                                            dCom.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + OurLineNumber.ToString();
                                                            dCom.ExecuteNonQuery();
                                                            optionsVerified = 1;
                                                        }
                                                        if (POItemID > 0)
                                                        {
                                                            // The acknowledged quantity is staged only when the
                                                            // open balance in ackbalancesView covers it: balance
                                                            // 5 with quantity 3 is staged, but quantity 6 is
                                                            // not. A missing balance row converts to 0, and the
                                                            // line is then skipped.
                                                            dCom.CommandText = "Select isnull(Balance,0) from ackbalancesView where ProjectPOItemID = " + POItemID.ToString();
                                                            decimal LineBal = Conversions.ToDecimal(dCom.ExecuteScalar());
                                                            if (LineBal >= Qty)
                                                            {
                                                                // Verified lines are staged with OptionsError 0.
                                                                // Unverified lines get OptionsError 1 plus the
                                                                // option codes from the XML, and both values are
                                                                // carried into the acknowledged quantity rows.
                                                                if (optionsVerified == 1)
                                                                {
                                                                    // The staging row also carries the planned delivery
                                                                    // date as text, and the header step groups staged
                                                                    // rows by acknowledgement number and this date.
                                                                    dCom.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, MFGLineNumber, ZALVEBEXAckID) VALUES('" + Strings.Replace(ackNo, "'", "''", 1, -1, CompareMethod.Binary) + "'," + POID.ToString() + "," + POItemID.ToString() + "," + Qty.ToString() + "," + Price.ToString() + ",'" + Conversions.ToString(plannedDelDate) + "'," + em7User.CurrentUser.UserID.ToString() + ",0, 0, " + MFGLineNumber.ToString() + ", '" + Strings.Replace(ZALVEBEXAckID, "'", "''", 1, -1, CompareMethod.Binary) + "')";
                                                                }
                                                                else
                                                                {
                                                                    dCom.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, OptsFromXML, MFGLineNumber, ZALVEBEXAckID) VALUES('" + Strings.Replace(ackNo, "'", "''", 1, -1, CompareMethod.Binary) + "'," + POID.ToString() + "," + POItemID.ToString() + "," + Qty.ToString() + "," + Price.ToString() + ",'" + Conversions.ToString(plannedDelDate) + "'," + em7User.CurrentUser.UserID.ToString() + ",0, 1, '" + OptsFromXML.Replace("'", "''") + "', " + MFGLineNumber.ToString() + ", '" + Strings.Replace(ZALVEBEXAckID, "'", "''", 1, -1, CompareMethod.Binary) + "')";
                                                                }
                                                                dCom.ExecuteNonQuery();
                                                            }
                                                        }
                                                    }
                                                    catch { }
                                                }
                                                else
                                                {
                                                    if (Operators.CompareString(Phase, "", false) > 0)
                                                        dCom.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(Phase, "'", "''", 1, -1, CompareMethod.Binary) + "%' and MFGPartNumber = '" + Strings.Replace(PartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and linenumber = " + OurLineNumber.ToString();
                                                    else
                                                        dCom.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(PartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and linenumber = " + OurLineNumber.ToString();

                                                    POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                    if (POItemID == 0)
                                                    {
                                                        if (Operators.CompareString(Phase, "", false) > 0)
                                                            dCom.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(Phase, "'", "''", 1, -1, CompareMethod.Binary) + "%' and MFGPartNumber = '" + Strings.Replace(BasePartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();
                                                        else
                                                            dCom.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(BasePartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();

                                                        POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                        if (POItemID == 0 & OurLineNumber > 0)
                                                        {
                                                            dCom.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(BasePartNo, "'", "''", 1, -1, CompareMethod.Binary) + "' and LineNumber = " + OurLineNumber.ToString();
                                                            POItemID = Conversions.ToInteger(dCom.ExecuteScalar());
                                                        }
                                                        optionsVerified = 0;
                                                        if (POItemID > 0)
                                                        {
                                                            dCom.CommandText = "Update XMLOptionsFromAcknowledgment set ProjectPOItemID = " + POItemID.ToString() + " where POID = " + POID.ToString() + " and LineNumber = " + OurLineNumber.ToString();
                                                            dCom.ExecuteNonQuery();
                                                        }
                                                        else
                                                        {
                                                            dCom.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + OurLineNumber.ToString();
                                                            dCom.ExecuteNonQuery();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        dCom.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + OurLineNumber.ToString();
                                                        dCom.ExecuteNonQuery();
                                                        optionsVerified = 1;
                                                    }
                                                    if (POItemID > 0)
                                                    {
                                                        if (Rejected)
                                                        {
                                                            dCom.CommandText = "Insert AckOtherStatus(AckNo, POID, ProjectPOItemID, AckQty, Rejected, UserID, Status, MFGLineNumber) VALUES('" + Strings.Replace(ackNo, "'", "''", 1, -1, CompareMethod.Binary) + "'," + POID.ToString() + "," + POItemID.ToString() + "," + Qty.ToString() + ",1," + em7User.CurrentUser.UserID.ToString() + ",'', " + MFGLineNumber.ToString() + ")";
                                                        }
                                                        else
                                                        {
                                                            dCom.CommandText = "Insert AckOtherStatus(AckNo, POID, ProjectPOItemID, AckQty, Rejected, UserID, Status, MFGLineNumber) VALUES('" + Strings.Replace(ackNo, "'", "''", 1, -1, CompareMethod.Binary) + "'," + POID.ToString() + "," + POItemID.ToString() + "," + Qty.ToString() + ",0," + em7User.CurrentUser.UserID.ToString() + ",'" + OtherStatus + "', " + MFGLineNumber.ToString() + ")";
                                                        }
                                                        dCom.ExecuteNonQuery();
                                                    }
                                                }
                                            }

                                            // Every per-line value is reset so the next line item
                                            // starts empty. Phase in particular must be cleared,
                                            // or a line without a Tag3 would reuse the previous
                                            // line's phase.
                                            PartNo = "";
                                            OptsFromXML = "";
                                            MFGLineNumber = 0;
                                            OurLineNumber = 0;
                                            BasePartNo = "";
                                            OptID = 0;
                                            Phase = "";
                                            optionsVerified = 0;
                                            Qty = 0;
                                            OtherStatus = "";
                                            Rejected = false;
                                            Price = 0;
                                            i = i + 1;
                                            NCount = (short)unchecked(NCount + 1);
                                        }

                                        // Process data
                                        dCom.CommandText = "select distinct ackno, Ackdate from ProjectAcknowledgmentsXMLImportItems where POID =" + POID.ToString();
                                        // Reads each distinct acknowledgement number and date
                                        // staged for this PO. While this reader holds dCon, the
                                        // inserts go through dCom2 on the second connection.
                                        dr = dCom.ExecuteReader();
                                        while (dr.Read())
                                        {
                                            try
                                            {
                                                // Each pair gets its own header with the current
                                                // acknowledgement number, the note built above and
                                                // the staged date. Select @@Identity returns the new
                                                // header's ID.
                                                dCom2.CommandText = "Insert ProjectPurchaseOrderAcknowledgements(POID, AcknowledgementNumber, AckNote, UserID, PlannedDeliveryDate, ZALVEBEXAckID) VALUES(" + POID.ToString() + ",'" + Strings.Replace(ackNo, "'", "''", 1, -1, CompareMethod.Binary) + "','" + AcknoNote.Replace("'", "''") + "'," + em7User.CurrentUser.UserID.ToString() + ", '" + Conversions.ToString(dr["AckDate"]) + "', '" + Strings.Replace(ZALVEBEXAckID, "'", "''", 1, -1, CompareMethod.Binary) + "'); Select @@Identity";

                                                var NewAckNo = Conversions.ToInteger(dCom2.ExecuteScalar());
                                                // The new header IDs feed the discrepancy and option
                                                // error summaries after the loop.
                                                NewAckNos = NewAckNos + NewAckNo.ToString() + ",";

                                                // The staged rows for the pair are copied as
                                                // acknowledged quantities under the new header,
                                                // keeping price, line number and option error data.
                                                // The rows are matched by acknowledgement number and
                                                // date only.
                                                dCom2.CommandText = "Insert ProjectPOItemsAckQty(ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice, MFGLineNumber, OptionsError, OptsFromXML) select ProjectPOItemID, " + NewAckNo.ToString() + ", AckQty, AckPrice, MFGLineNumber, OptionsError, OptsFromXML from ProjectAcknowledgmentsXMLImportItems where ackno = '" + Strings.Replace(Convert.ToString(dr[0]), "'", "''", 1, -1, CompareMethod.Binary) + "' and ackdate = '" + Conversions.ToString(dr["AckDate"]) + "'";
                                                dCom2.ExecuteNonQuery();

                                                subs.AcknowledgmentAdded(NewAckNo);
                                            }
                                            catch { }
                                        }

                                        // All staged rows for this PO are removed once the headers
                                        // exist, so a later acknowledgement for the same PO does
                                        // not copy them again.
                                        dCom2.CommandText = "Delete from ProjectAcknowledgmentsXMLImportItems where POID = " + POID.ToString();
                                        dCom2.ExecuteNonQuery();

                                        dr.Close();

                                        // Marking the XML as processed keeps the grid from
                                        // offering this acknowledgement again. ZALVEBEXAckID uniqueness
                                        // is checked separately at the start.
                                        dCom.CommandText = "Update SavedOFDAXML set xmlType = 'Processed Ack' where OFDAXMLID = " + r.Cells["OFDAXMLID"].Value;
                                        dCom.ExecuteNonQuery();

                                        // Save Message as File to PI
                                        var docRef = new Document();
                                        // The document saved before the line loop is read back in
                                        // full. FileShare.None locks it until the stream closes
                                        // after the upload.
                                        var fs = new System.IO.FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\ZALVEBEX Process Acks\\" + POID.ToString() + "-AckNum-" + ackNo + ".xml", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
                                        var reader = new System.IO.BinaryReader(fs);

                                        var fpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\ZALVEBEX Process Acks\\" + POID.ToString() + "-AckNum-" + ackNo + ".xml";
                                        // The display file name is the part after the last
                                        // backslash. Strings.Mid is 1-based, so LastIndexOf plus 2
                                        // starts right after that backslash: for a path whose last
                                        // backslash is at index 40, Mid starts at position 42,
                                        // which is index 41, giving 12-AckNum-A7.xml.
                                        var file = new File(reader.ReadBytes((int)fs.Length), Strings.Mid(fpath, fpath.ToString().LastIndexOf(@"\") + 2), "ZALVEBEX Ack for PO " + POID.ToString() + "- Ack " + ackNo);
                                        file.Type = "Herman Miller XML Acknowledgment";
                                        file.IsPublic = true;
                                        file.IsCustomerViewable = false;
                                        file.UserID = Functions.UserID;
                                        file.KeywordsDescription = "";
                                        file.CreatedBy = em7User.CurrentUser.FullName;
                                        file.CreatedDate = DateTime.Now;
                                        file.SecurityLevel = "Low";
                                        if (string.IsNullOrEmpty(file.SecurityLevel))
                                            file.SecurityLevel = "Low";

                                        // The table, column and ID mapping attach the upload to
                                        // the project's documents, using the ProjectID read for
                                        // this PO.
                                        file.TableMapping = "ProjectDocuments";
                                        file.ColumnMapping = "ProjectID";
                                        docRef.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                                        file.ColumnMappingID = PrID;
                                        file.DocumentRef = docRef;
                                        FileTransferManager.UploadFile(file);

                                        // The reader and stream are closed only after UploadFile
                                        // returns, so the file stays locked for the whole upload.
                                        reader.Close();
                                        fs.Close();
                                        Cursor = Cursors.Default;
                                    }
                                }
                            }
                            else
                            {
                                // A cancellation marks the XML as Ack Canceled and marks every PO
                                // with this AssignedPO as deleted, including any already marked.
                                dCom.CommandText = "Update SavedOFDAXML set xmlType = 'Ack Canceled' where OFDAXMLID = " + r.Cells["OFDAXMLID"].Value;
                                dCom.ExecuteNonQuery();
                                dCom.CommandText = "Update ProjectPurchaseOrders set deleted = 1 where AssignedPO = '" + Convert.ToString(r.Cells["PONumber"].Value).Replace("'", "''") + "'";
                                dCom.ExecuteNonQuery();
                                // The note goes through the UpdateProjectNote2 procedure. PrID is
                                // assigned only when an acknowledgement is processed, so here it
                                // holds the project from an earlier row of this run, or 0 if there
                                // was none.
                                dCom.CommandText = "UpdateProjectNote2 " + PrID.ToString() + ",'PO Cancellation',0,'Acknowledgment Cancellation for PO # " + Convert.ToString(r.Cells["PONumber"].Value).Replace("'", "''") + " received from Herman Miller'";
                                dCom.ExecuteNonQuery();
                                // Clearing ackNo, POID and POIDToUse keeps the next selected row
                                // from starting with this PO.
                                ackNo = "";
                                POID = 0;
                                POIDToUse = 0;
                            }
                        }
                    }
                    else if (xmlDocumentType == "Invoice")
                    {
                        // For Invoices
                        object cid = r.Cells["InvoiceNumber"].Value;
                        // The ?. operators turn an empty cell into null so that the check below
                        // skips the row.
                        var invNum = cid?.ToString();
                        var ackNum = r.Cells["AcknowledgmentNumber"].Value?.ToString();

                        string ZALVEBEXInvoiceID = r.Cells["ZALVEBEXUniqueID"].Value?.ToString();

                        // An invoice row is queued only when it has both an invoice number and an
                        // acknowledgement number. Nothing else is done with it inside the loop.
                        if (!string.IsNullOrEmpty(invNum) && !string.IsNullOrEmpty(ackNum))
                        {
                            // Remember the invoice ID for each saved XML record
                            int xmlId;
                            // TryParse leaves xmlId at 0 when the cell is empty or not a number,
                            // and such a row is not queued.
                            int.TryParse(r.Cells["OFDAXMLID"].Value?.ToString(), out xmlId);
                            if (xmlId != 0)
                            {
                                invoiceMap[xmlId] = ZALVEBEXInvoiceID;
                            }
                        }
                    }
                    else if(xmlDocumentType == "Shipment")
                    {
                        // Check if the shipment is new in ProjectAckShipNotifications (using HMIID)
                        bool skipme = false;
                        // A shipment is processed only if its ZALVEBEX id has not been recorded yet. A
                        // shipment that is already known is just marked processed in the else
                        // branch.
                        dCom.CommandText = "Select Count(ZALVEBEXShipID) from ProjectAckShipNotifications where HMIID = '" + Convert.ToString(r.Cells["ZALVEBEXUniqueID"].Value).Replace("'", "''") + "'";
                        // The shipment's ZALVEBEX id is compared against the HMIID column of the
                        // existing notifications.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dCom.ExecuteScalar(), 0, false)))
                        {
                            dCom.CommandText = "Select Count(ProjectPOAcknowledgementID) from ProjectPurchaseOrderAcknowledgements where AcknowledgementNumber = '" + Convert.ToString(r.Cells["AcknowledgmentNumber"].Value).Replace("'", "''") + "'";
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dCom.ExecuteScalar(), 0, false)))
                            {
                                // Do Nothing But Go To Next Statement
                            }

                            if (skipme == false)
                            {
                                var Vehicle = "";
                                var BOL = "";
                                var DelNote = "";
                                DateTime ShipDateTime;
                                int ShipPOID = 0;
                                int ShipAckNo = 0;
                                short Cartons = 0;
                                var PONumber = "";
                                var ZALVEBEXAckNo = "";
                                var HMIID = "";
                                string ShipCarrier = "";
                                string ShipperPhone = "";
                                short existing = 0;

                                decimal Weight;
                                decimal Volume;
                                var ZALVEBEXShipID = "";
                                var shipPartNum = "";
                                short ShipLineNum = 0;
                                var ShipItemPoNum = "";
                                var ShipItemAckno = "";
                                var ShipProjPOItemID = 0;
                                var ShipAckItemID = 0;
                                var ShipAckID = 0;

                                // Holds the ZALVEBEX id until the insert below reuses this
                                // variable for the new notification's identity.
                                ZALVEBEXShipID = Conversions.ToString(r.Cells["ZALVEBEXUniqueID"].Value);

                                dCom.CommandText = "Select XMLString from SavedOFDAXml where OFDAXMLID = " + r.Cells["OFDAXMLID"].Value;
                                xmlString = Conversions.ToString(dCom.ExecuteScalar());

                                string newXMLString = xmlString.Replace("<ofda:", "<").Replace("</ofda:", "</");
                                xDoc = new XmlDocument();

                                xDoc.LoadXml(newXMLString);

                                // Each shipment is written to the same shipment.xml file,
                                // replacing the previous one.
                                xDoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\ZALVEBEX Process Acks\\" + "shipment.xml");

                                // Every ORDER NOTE comment with text is appended with a trailing
                                // space, so the notes Dock 3 and Call ahead give "Dock 3 Call
                                // ahead ". Empty notes add nothing.
                                foreach (XmlNode currentGenNode in xDoc.SelectNodes("Shipment/Header/Comment"))
                                {
                                    genNode = currentGenNode;
                                    if (genNode.ChildNodes[0].InnerText == "ORDER NOTE")
                                        DelNote = Conversions.ToString(DelNote + Interaction.IIf(string.IsNullOrEmpty(genNode.ChildNodes[1].InnerText), "", genNode.ChildNodes[1].InnerText + " ")?.ToString());
                                }

                                ShipDateTime = Conversions.ToDate(Conversions.ToDate(xDoc.SelectSingleNode("Shipment/Header/ShipDate").InnerText).ToShortDateString() + " " + Conversions.ToDate(xDoc.SelectSingleNode("Shipment/Header/ShipDate").Attributes[0].InnerText).ToShortTimeString());
                                Vehicle = xDoc.SelectSingleNode("Shipment/Header/ShipmentTracking/Vehicle").InnerText ?? "";
                                BOL = xDoc.SelectSingleNode("Shipment/Header/ShipmentTracking/BillOfLading").InnerText ?? "";
                                Cartons = Conversions.ToShort(xDoc.SelectSingleNode("Shipment/Header/Cartons").InnerText ?? "");
                                PONumber = xDoc.SelectSingleNode("Shipment/Header/OrderCode/PONumber").InnerText ?? "";
                                ZALVEBEXAckNo = xDoc.SelectSingleNode("Shipment/Header/OrderCode/AcknowledgmentNumber").InnerText ?? "";
                                genNode = xDoc.SelectSingleNode("Shipment/Header/OrderCode");
                                // Weight and volume are the two elements right after OrderCode, so
                                // they depend on that element order.
                                Weight = Conversions.ToDecimal(genNode.NextSibling.InnerText);
                                Volume = Conversions.ToDecimal(genNode.NextSibling.NextSibling.InnerText);

                                // Carrier name and phone come from labelled Comment elements, with
                                // the label in the first child and the value in the second. The
                                // phone text is formatted by subs.FormatPhoneFromText.
                                foreach (XmlNode currentGenNode in xDoc.SelectNodes("Shipment/Header/Comment"))
                                {
                                    genNode = currentGenNode;
                                    if (genNode.ChildNodes[0].InnerText == "CarrierName")
                                        ShipCarrier = genNode.ChildNodes[1].InnerText ?? "";
                                    else if (genNode.ChildNodes[0].InnerText == "CarrierPhone")
                                    {
                                        ShipperPhone = subs.FormatPhoneFromText(genNode.ChildNodes[1].InnerText);
                                    }
                                }

                                // The shipment is tied to an acknowledgement header by its
                                // acknowledgement number, not by a ZALVEBEX id. The first matching
                                // header supplies both the POID and the header ID.
                                dCom.CommandText = "Select POID, ProjectPOAcknowledgementID from ProjectPurchaseOrderAcknowledgements where AcknowledgementNumber = '" + ZALVEBEXAckNo.Replace("'", "''") + "'";
                                dr = dCom.ExecuteReader();
                                if (dr.Read())
                                {
                                    ShipPOID = Conversions.ToInteger(dr[0]);
                                    ShipAckNo = Conversions.ToInteger(dr[1]);
                                }
                                else
                                {
                                    ShipPOID = 0;
                                    ShipAckNo = 0;
                                }
                                dr.Close();
                                // With no matching header, nothing is written and the XML is not
                                // marked processed. The shipment then stays in the list and can be
                                // processed again once its acknowledgement exists.
                                if (ShipPOID > 0)
                                {
                                    // Select @@Identity returns the new notification's identity.
                                    // The HMIID column stores the shipment's ZALVEBEX id, which
                                    // the duplicate check at the top reads.
                                    dCom.CommandText = "Insert ProjectAckShipNotifications(POID, ProjectPOACknowledgmentID, ZALVEBEXAckNo,  BillofLading, Vehicle, DeliveryNote, Cartons, Weight, Volume, ShipCarrier, ShipperPhone, UserID, CreateDate, HMIID) VALUES(" + ShipPOID.ToString() + ", " + ShipAckNo.ToString() + ", '" + ZALVEBEXAckNo.Replace("'", "''") + "', '" + BOL.Replace("'", "''") + "', '" + Vehicle.Replace("'", "''") + "', '" + DelNote.Replace("'", "''") + "', " + Cartons.ToString() + ", " + Weight.ToString() + ", " + Volume.ToString() + ", '" + ShipCarrier.Replace("'", "''") + "', '" + Strings.Replace(ShipperPhone, "'", "''", 1, -1, CompareMethod.Binary) + "', " + em7User.CurrentUser.UserID.ToString() + ", getdate(), '" + Convert.ToString(r.Cells["ZALVEBEXUniqueID"].Value).Replace("'", "''") + "'); Select @@Identity";


                                    // ZALVEBEXShipID now holds the new notification's identity, not the
                                    // ZALVEBEX id. The quantity rows below use it as their foreign key.
                                    ZALVEBEXShipID = Conversions.ToString(dCom.ExecuteScalar());
                                    ShipIDs = ShipIDs + ZALVEBEXShipID + ",";

                                    // Line quantities are recorded only when the insert returned a
                                    // positive identity.
                                    if (Conversions.ToDouble(ZALVEBEXShipID) > 0d)
                                    {
                                        // Unlike the acknowledgement loop, this path takes only
                                        // the OrderLineItem elements directly under Shipment.
                                        foreach (XmlNode currentGenNode in xDoc.SelectNodes("Shipment/OrderLineItem"))
                                        {
                                            genNode = currentGenNode;
                                            ShipItemPoNum = genNode.SelectSingleNode("OrderCode").ChildNodes[1].InnerText;
                                            ShipItemAckno = ZALVEBEXAckNo;
                                            // The line number converts directly, so 003 becomes 3
                                            // without the explicit trimming used for
                                            // acknowledgements.
                                            ShipLineNum = Conversions.ToShort(genNode.SelectSingleNode("LineItemNumber").InnerText);
                                            decimal ShipQty = Conversions.ToDecimal(genNode.SelectSingleNode("Quantity").InnerText);
                                            // The part number is the first child of SpecItem, so
                                            // it depends on element order rather than on the
                                            // element's name.
                                            shipPartNum = genNode.SelectSingleNode("SpecItem").ChildNodes[0].InnerText;

                                            // The view is filtered by line number, PO,
                                            // acknowledgement header and part number. Only the
                                            // first row is used, and a miss resets all three IDs
                                            // to 0.
                                            dCom.CommandText = "Select ProjectPOItemID, ProjectPOAcknowledgementID, POAckItemID from ShipmentItemLookupView where LineNumber = " + ShipLineNum.ToString() + " and POID = " + ShipPOID.ToString() + " and  ProjectPOAcknowledgementID = " + ShipAckNo.ToString() + " and PartNumber = '" + shipPartNum.Replace("'", "''") + "'";
                                            dr = dCom.ExecuteReader();
                                            if (dr.Read())
                                            {
                                                ShipProjPOItemID = Conversions.ToInteger(dr[0]);
                                                ShipAckID = Conversions.ToInteger(dr[1]);
                                                ShipAckItemID = Conversions.ToInteger(dr[2]);
                                            }
                                            else
                                            {
                                                ShipProjPOItemID = 0;
                                                ShipAckID = 0;
                                                ShipAckItemID = 0;
                                            }
                                            dr.Close();
                                            // Only matched lines get a ProjectAckShipQty row,
                                            // keyed to the notification by its identity. Unmatched
                                            // lines are dropped without any message.
                                            if (ShipProjPOItemID > 0)
                                            {
                                                dCom.CommandText = "Insert ProjectAckShipQty(ZALVEBEXShipID, ProjectPOItemID, ProjectPOAcknowledgementID, POAckItemID, ShipQty, UserID, CreateDate) VALUES(" + ZALVEBEXShipID + "," + ShipProjPOItemID.ToString() + "," + ShipAckID.ToString() + "," + ShipAckItemID.ToString() + "," + ShipQty.ToString() + "," + em7User.CurrentUser.UserID.ToString() + ", getdate())";
                                                dCom.ExecuteNonQuery();
                                            }
                                        }
                                    }

                                    // The XML is marked processed only after the notification has
                                    // been written.
                                    dCom.CommandText = "Update SavedOFDAXML set xmlType = 'Processed Shipment' where OFDAXMLID = " + r.Cells["OFDAXMLID"].Value;
                                    dCom.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // A shipment whose id is already recorded is only marked processed, so
                            // it leaves the list.
                            dCom.CommandText = "Update SavedOFDAXML set xmlType = 'Processed Shipment' where OFDAXMLID = " + r.Cells["OFDAXMLID"].Value;
                            dCom.ExecuteNonQuery();
                        }
                    }
                }
            }

            // Message Buttons
            if (Operators.CompareString(poids, "", false) > 0)
            {
                // Trimming the trailing comma turns "12,15," into "12,15" for the IN clause.
                poids = poids.TrimEnd(',');

                // Each summary table is set to null when its query returns nothing, so
                // ctlMessageGrid receives null for any section with no data.
                msgDataTable = subs.CreateDataTable("Select * from POsWithBalance where POID in (" + poids + ")");
                if (msgDataTable.Rows.Count == 0)
                {
                    msgDataTable.Clear();
                    msgDataTable = null;
                }

                ProcessedPOsTable = subs.CreateDataTable("Select * from POSearchV7 Where POID in (" + poids + ")");
                if (ProcessedPOsTable.Rows.Count == 0)
                {
                    ProcessedPOsTable.Clear();
                    ProcessedPOsTable = null;
                }
            }

            if (Operators.CompareString(NewAckNos, "", false) > 0)
            {
                NewAckNos = NewAckNos.TrimEnd(',');
                // Discrepancies and option errors are looked up by the header IDs created in this
                // run.
                DiscrepancyTable = subs.CreateDataTable("Select * from AutoAckProcessingDiscrepancies where ProjectPOAcknowledgementID in (" + NewAckNos + ")");
                if (DiscrepancyTable.Rows.Count == 0)
                {
                    DiscrepancyTable.Clear();
                    DiscrepancyTable = null;
                }
            }

            if (Operators.CompareString(NewAckNos, "", false) > 0)
            {
                NewAckNos = NewAckNos.TrimEnd(',');
                OptionErrorsTable = subs.CreateDataTable("Select * from AcknowledgmentOptionErrorView where ProjectPOAcknowledgementID in (" + NewAckNos + ")");
                if (OptionErrorsTable.Rows.Count == 0)
                {
                    OptionErrorsTable.Clear();
                    OptionErrorsTable = null;
                }
            }

            // The summary window opens when at least one of the four tables has rows. The single |
            // evaluates all four checks.
            if (msgDataTable != null | ProcessedPOsTable != null | DiscrepancyTable != null | OptionErrorsTable != null)
            {
                var x = new ctlMessageGrid(ProcessedPOsTable, msgDataTable, DiscrepancyTable, OptionErrorsTable);
                subs.AddV7ToolWindow(x, "Processed Acknowledgements Summary", null);
            }
            // Invoices are processed after every other row, through an Entity Framework context
            // instead of the open SqlConnections.
            if (invoiceMap.Count > 0)
            {
                var xmlIds = invoiceMap.Keys;
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // Contains on the key collection becomes an IN filter, so every queued
                    // SavedOfdaxml record is loaded in one query.
                    var soxs = await context.SavedOfdaxml
                        .Where(s => xmlIds.Contains(s.Ofdaxmlid))
                        .ToListAsync();

                    foreach (var sox in soxs)
                    {
                        try
                        {
                            string zalvebexInvoiceId = invoiceMap[sox.Ofdaxmlid];
                            // Each invoice is awaited one at a time. While it runs the UI thread
                            // is free, which is when the isRunning guard takes effect.
                            string resultMessage = await mirevik.Project.Modules.Acks___Costing.VendorInvoice.ProcessFromWebService(zalvebexInvoiceId, sox);
                            // The record is marked Processed Invoice with the result message
                            // whatever the outcome, and only messages other than Completed
                            // Successfully are collected for the warning. An exception leaves that
                            // record unchanged and moves on to the next one.
                            sox.Message = resultMessage;
                            sox.Xmltype = "Processed Invoice";
                            sox.ProcessedBy = Globals.LoggedInUser.ID;
                            sox.ProcessedDate = DateTime.Now;
                            if (resultMessage != "Completed Successfully") errorList.Add(resultMessage);
                        }
                        catch
                        {
                        }
                    }

                    // The changes to all records are written together by this single save, after
                    // every invoice has been handled.
                    await context.SaveChangesAsync();
                }
            }

            // Runs on every click, whatever was selected. It copies the attached acknowledgement
            // item and header IDs onto the FixDepositPOInvoices rows that have both.
            dCom.CommandText = "Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid where AttachAckItemID is not null and AttachAckID is not null";
            dCom.ExecuteNonQuery();


            if (errorList.Any())
            {
                // The messages are separated by blank lines in the warning.
                string errorMessages = string.Join("\n\n", errorList);
                XtraMessageBox.Show("Processing complete with errors:\n\n" + errorMessages +
                    "Please navigate to the invoice(s) and correct any information needed.",
                    "Errors with Processing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The flag and the progress bar are reset before the connections close, so a new click
            // is accepted again.
            isRunning = false;
            layoutItemDocsProgBar.Visibility = LayoutVisibility.Never;


            // Both connections are closed here, and ReloadAcksInvoices is called last.
            dCon2.Close();
            dCon.Close();
            ReloadAcksInvoices();
        }
    }
}
