/*
 * Hosts the order-sending screen. It holds three grid templates: orders to send, saved
 * acknowledgments and invoices, and current POs. It also holds dealer combos filled from the
 * user's granted corporate divisions. The grid properties wire and unwire event handlers whenever
 * a grid is assigned, so the constructor must assign each grid through them. ReloadOrders applies
 * default settings to unconfigured export rows and refills the order grid. Double-clicking a fully
 * coded order opens its settings window, and the send button builds the order XML, submits it to
 * the OM45 web service and writes the reply back to ProjectPurchaseOrders. splitXMLIntoFiles
 * stores each new acknowledgment, shipment or invoice from a downloaded document, and
 * ReadUserPassFromDivision loads the service credentials used by both sending and the contract
 * download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlHermanMillerOM45 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Setting the grid detaches the four handlers from the grid it replaces and attaches them
        /// to the new one, so handlers never stay on an old grid and assigning null leaves none
        /// wired; the Synchronized attribute makes the getter and setter lock on the instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ZalvebexOrderGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ZalvebexOrderGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ZalvebexOrderGrid is not null)
                {
                    _ZalvebexOrderGrid.AfterCellUpdate -= ZalvebexOrderGrid_AfterCellUpdate;
                    _ZalvebexOrderGrid.DoubleClickRow -= ZalvebexOrderGrid_DoubleClickRow;
                    _ZalvebexOrderGrid.AfterEnterEditMode -= ZalvebexOrderGrid_AfterEnterEditMode;
                    _ZalvebexOrderGrid.AfterExitEditMode -= ZalvebexOrderGrid_AfterExitEditMode;
                }

                _ZalvebexOrderGrid = value;
                if (_ZalvebexOrderGrid is not null)
                {
                    _ZalvebexOrderGrid.AfterCellUpdate += ZalvebexOrderGrid_AfterCellUpdate;
                    _ZalvebexOrderGrid.DoubleClickRow += ZalvebexOrderGrid_DoubleClickRow;
                    _ZalvebexOrderGrid.AfterEnterEditMode += ZalvebexOrderGrid_AfterEnterEditMode;
                    _ZalvebexOrderGrid.AfterExitEditMode += ZalvebexOrderGrid_AfterExitEditMode;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as ZalvebexOrderGrid, for the key-down and edit-mode handlers
        /// of the acknowledgment and invoice grid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AckInvGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AckInvGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AckInvGrid is not null)
                {
                    _AckInvGrid.KeyDown -= AckInvGrid_KeyDown;
                    _AckInvGrid.AfterEnterEditMode -= AckInvGrid_AfterEnterEditMode;
                    _AckInvGrid.AfterExitEditMode -= AckInvGrid_AfterExitEditMode;
                }

                _AckInvGrid = value;
                if (_AckInvGrid is not null)
                {
                    _AckInvGrid.KeyDown += AckInvGrid_KeyDown;
                    _AckInvGrid.AfterEnterEditMode += AckInvGrid_AfterEnterEditMode;
                    _AckInvGrid.AfterExitEditMode += AckInvGrid_AfterExitEditMode;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern again, with only the cell-update handler.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid CurrentPOsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CurrentPOsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CurrentPOsGrid is not null)
                {
                    _CurrentPOsGrid.AfterCellUpdate -= CurrentPOsGrid_AfterCellUpdate;
                }

                _CurrentPOsGrid = value;
                if (_CurrentPOsGrid is not null)
                {
                    _CurrentPOsGrid.AfterCellUpdate += CurrentPOsGrid_AfterCellUpdate;
                }
            }
        }

        #region Code

        private bool isRunning = false;
        private XmlDocument xDoc = new();
        /// <summary>
        /// Starts as the last dealer saved in the user's settings; when that is empty, it takes the
        /// display text of the first eligible division in the constructor loop.
        /// </summary>
        private string FirstValue = "";

        public ctlHermanMillerOM45()
        {
            InitializeComponent();

            // Each grid template is docked into its panel and its grid is assigned through the
            // property above, which is what attaches the grid's event handlers.
            ackInvCtl = new GridTemplate(null, "", DragRecordType.None);
            ackInvCtl.Dock = DockStyle.Fill;
            SplitContainerControl1.Panel2.Controls.Add(ackInvCtl);
            AckInvGrid = ackInvCtl.grid;

            zalvebexOrderCtl = new GridTemplate(null, "", DragRecordType.None);
            zalvebexOrderCtl.Dock = DockStyle.Fill;
            this.pnlSendOrders.Controls.Add(zalvebexOrderCtl);
            ZalvebexOrderGrid = zalvebexOrderCtl.grid;

            CurrentPOsCTL = new GridTemplate(null, "", DragRecordType.None);
            CurrentPOsCTL.Dock = DockStyle.Fill;
            SplitContainerControl2.Panel2.Controls.Add(CurrentPOsCTL);
            CurrentPOsGrid = CurrentPOsCTL.grid;

            // GetSetting returns an empty string when the value was never saved, which lets the
            // loop below fill FirstValue.
            FirstValue = Interaction.GetSetting("emanage", "Startup", "LastZALVEBEXDealerNumber");
            var cd1 = new Dictionary<string, string>();
            var cd2 = new Dictionary<string, string>();
            var cd3 = new Dictionary<string, string>();
            // Only the current-orders combo gets an All entry, and it is placed before the
            // dealers.
            cd3.Add("All", "All Dealers");

            foreach (CorporateDivision oCD in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                // string.Compare against "" is positive for any non-empty partner number and
                // negative for null, so divisions without a partner number are left out of all
                // three lists.
                if (string.Compare(oCD.ZALVEBEXPartnerNumber, "") > 0)
                {
                    // Keys are partner-division pairs, so a division with partner 123, ID 9 and
                    // name East gives the key 123-9 shown as 123 East; a repeated pair is added
                    // only once.
                    if (!cd1.ContainsKey(string.Format("{0}-{1}", oCD.ZALVEBEXPartnerNumber, oCD.CorporateDivisionID)))
                    {
                        if (string.IsNullOrEmpty(FirstValue))
                        {
                            FirstValue = oCD.ZALVEBEXPartnerNumber + " " + oCD.Name;
                        }

                        cd1.Add(string.Format("{0}-{1}", oCD.ZALVEBEXPartnerNumber, oCD.CorporateDivisionID), oCD.ZALVEBEXPartnerNumber + " " + oCD.Name);
                        cd2.Add(string.Format("{0}-{1}", oCD.ZALVEBEXPartnerNumber, oCD.CorporateDivisionID), oCD.ZALVEBEXPartnerNumber + " " + oCD.Name);
                        cd3.Add(string.Format("{0}-{1}", oCD.ZALVEBEXPartnerNumber, oCD.CorporateDivisionID), oCD.ZALVEBEXPartnerNumber + " " + oCD.Name);
                    }
                }
            }
            var dealerProperties = cboDealer.Properties;
            // All three combos bind to a dictionary, show its Value and return its Key as
            // EditValue.
            dealerProperties.DataSource = cd1;
            dealerProperties.DisplayMember = "Value";
            dealerProperties.ValueMember = "Key";
            var docsProperties = cboDocsCombo.Properties;
            docsProperties.DataSource = cd2;
            docsProperties.DisplayMember = "Value";
            docsProperties.ValueMember = "Key";
            var currentOrdersProperties = cboCurrentOrders.Properties;
            currentOrdersProperties.DataSource = cd3;
            currentOrdersProperties.DisplayMember = "Value";
            currentOrdersProperties.ValueMember = "Key";

            // The first dealer is selected before orders are loaded, so ReloadOrders filters by
            // that partner from the start.
            if (cd1.Count > 0)
                cboDealer.EditValue = cd1.Keys.ElementAtOrDefault(0);
            ReloadOrders();
        }

        /// <summary>
        /// Works in two passes: first every export row with no HMIOFDAPOID gets default settings
        /// through a stored procedure, then the grid is refilled from the same view.
        /// </summary>
        public void ReloadOrders()
        {
            var cnnExisting = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmdExisting = new System.Data.SqlClient.SqlCommand("", cnnExisting);

            cnnExisting.Open();

            // For a specific dealer, only that partner's unconfigured rows are read; the partner
            // number is the part of the key before the first dash.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cboDealer.EditValue, "All", false)))
            {
                cmdExisting.CommandText = "Select * from HermanMillerOM45OFDAXMLPOExport where HMIOFDAPOID is null And HermanMillerAccountNumber = @HermanMillerAccountNumber";
                cmdExisting.Parameters.AddWithValue("@HermanMillerAccountNumber", Convert.ToString(cboDealer.EditValue).Split('-')[0]);
            }
            else
            {
                cmdExisting.CommandText = "Select * from HermanMillerOM45OFDAXMLPOExport where HMIOFDAPOID is null";
            }

            var rdrPO = cmdExisting.ExecuteReader();

            // Each row becomes a procedure call built as text; for example, POID 42, end customer
            // 7, enterprise code AB'C and division 3 give UseDefZALVEBEXSettingsForCompany
            // 42,7,'AB''C',3, with single quotes in the code doubled.
            while (rdrPO.Read())
                subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UseDefZALVEBEXSettingsForCompany ", rdrPO["POID"]), ","), rdrPO["EndCustomerID"]), ",'"), rdrPO["OFDAEnterpriseCode"].ToString().Replace("'", "''")), "',"), rdrPO["CorporateDivisionID"])));
            rdrPO.Close();
            cnnExisting.Close();
            // The grid query lists every export row of this partner, including rows that already
            // have an HMIOFDAPOID; quotes in the partner number are doubled because it is built
            // into the SQL text.
            var dtbl = subs.CreateDataTable("Select * from HermanMillerOM45OFDAXMLPOExport where HermanMillerAccountNumber = '" + Convert.ToString(cboDealer.EditValue).Split('-')[0].Replace("'", "''") + "'");
            // The table name must match the band key used below to reach the columns.
            dtbl.TableName = "ZALVEBEXSendOrds";
            ZalvebexOrderGrid.DataSource = dtbl;
            zalvebexOrderCtl.GridName = "ZALVEBEX Orders Grid";
            zalvebexOrderCtl.RecordType = DragRecordType.OFDA;
            var orderColumns = ZalvebexOrderGrid.DisplayLayout.Bands["ZALVEBEXSendOrds"].Columns;
            // Making SentOFDA editable on click is what lets a user toggle it and so trigger
            // ZalvebexOrderGrid_AfterCellUpdate.
            orderColumns["SentOFDA"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            orderColumns["SentOFDA"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        /// <summary>
        /// Writes a change to the SentOFDA cell straight back to the purchase order named by the
        /// row's POID; other columns are ignored.
        /// </summary>
        private void ZalvebexOrderGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string argcolKey = e.Cell.Column.Key;
            string localColKey = argcolKey;

            switch (localColKey)
            {
                case "SentOFDA":
                    {
                        var cnnExisting = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmdExisting = new System.Data.SqlClient.SqlCommand("", cnnExisting);

                        cnnExisting.Open();
                        // A value equal to 1 marks the PO as sent with the current server time;
                        // any other value, DBNull included, clears both the flag and the date.
                        if (e.Cell.Value != System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                        {
                            cmdExisting.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set SentOFDA = 1, SentOFDADate = getdate() where POID = ", e.Cell.Row.Cells["POID"].Value));
                        }
                        else
                        {
                            cmdExisting.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = ", e.Cell.Row.Cells["POID"].Value));
                        }

                        cmdExisting.ExecuteNonQuery();
                        cnnExisting.Close();
                        break;
                    }
            }
        }

        public void ReloadAcksInvoices()
        {
            // Reads every saved acknowledgment, invoice and shipment for the six listed vendor
            // IDs; splitXMLIntoFiles calls this after storing new documents.
            AckInvGrid.DataSource = subs.CreateDataTable("Select * from SavedOFDAXMLViewZALVEBEX where XMLType in ('Acknowledgment', 'Invoice', 'Shipment') and VendorID in ('ZALVEBEX','GEI','NEM','CHM','CGE','CNE')");
            ackInvCtl.GridName = "Herman Miller Acknowledgments";
            var ackInvColumns = AckInvGrid.DisplayLayout.Bands[0].Columns;
            ackInvColumns["xmlType"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ackInvColumns["xmltype"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Opens the OFDA settings window for an order only when every non-freight item has a
        /// manufacturer code.
        /// </summary>
        private void ZalvebexOrderGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                // The row's MissingMFGCodeItemCount must be 0 before the database is queried at
                // all.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Row.Cells["MissingMFGCodeItemCount"].Value, 0, false)))
                {
                    int totalItemCount, mfgItemCount;

                    var cnnExisting = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmdExisting = new System.Data.SqlClient.SqlCommand("", cnnExisting);

                    cnnExisting.Open();
                    // The count is checked again against the current items: MFGCode > '' counts
                    // only non-null, non-empty codes, so 5 non-freight items with 4 codes give 5
                    // against 4 and the window is refused.
                    cmdExisting.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SElect Count(ProjectPOItemID) from ProjectPurchaseOrderItems where POID = ", e.Row.Cells["POID"].Value), " and ProductType <> 'Freight'"));
                    totalItemCount = Conversions.ToInteger(cmdExisting.ExecuteScalar());
                    cmdExisting.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SElect Count(ProjectPOItemID) from ProjectPurchaseOrderItems where POID = ", e.Row.Cells["POID"].Value), " and ProductType <> 'Freight' and MFGCode > ''"));
                    mfgItemCount = Conversions.ToInteger(cmdExisting.ExecuteScalar());
                    cnnExisting.Close();

                    if (totalItemCount != mfgItemCount)
                    {
                        Interaction.MsgBox("Not all PO items are configured properly. This can be caused by the Assigned CAT Code For the Item Not having a correct entry In the corporate division For this project. Please contact your internal Administrator to configure your CAT Codes.");
                        return;
                    }

                    // The row is passed by reference to the settings control, which is opened as a
                    // tool window.
                    var argDataRow = e.Row;
                    var ofdaOrderSettings = new HermanMillerOFDAOrderSettings(ref argDataRow);
                    subs.AddV7ToolWindow(ofdaOrderSettings, "Set OFDA Order Settings");
                }
                else
                {
                    Interaction.MsgBox("There are items On this PO that Do Not have a valid CAT Code. This needs To be corrected before you set the OFDDA values.");
                }
            }
        }

        /// <summary>
        /// Saves each acknowledgment, shipment or invoice in a downloaded document at most once per
        /// document ID, storing VendorCode and xmlType as given and falling back to empty strings
        /// for null.
        /// </summary>
        public void splitXMLIntoFiles(string DownloadedXml, bool Process, string xmlType, string VendorCode)
        {
            var localXDoc = XDocument.Parse(DownloadedXml);
            var cnnExisting = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmdExisting = new System.Data.SqlClient.SqlCommand("", cnnExisting);

            cnnExisting.Open();
            var d = default(DateTime);
            foreach (var x1 in localXDoc.Root.Elements().ToArray())
            {
                // The Header element is skipped; every other child of the root is handled as one
                // document.
                if (!x1.ToString().StartsWith("<Header"))
                {
                    // tempStrXML keeps the element with its namespaces and is the text that gets
                    // saved, while XmlThatWorks is a namespace-free copy so that the plain XPath
                    // paths below match.
                    string tempStrXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + x1.ToString();
                    var XmlThatWorks = new XmlDocument();
                    XmlThatWorks.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + CTLRemoveNSFromXML.RemoveAllNamespaces(x1.ToString()));
                    short matchCount = 0;

                    string POStr = "", docURI = "";

                    // The document type is taken from the start of the element's markup, so only
                    // names beginning Ackno, Shipme or Invoic yield a PO number, a date and a
                    // document ID; any other element keeps both strings empty.
                    if (x1.ToString().StartsWith("<Ackno"))
                    {
                        POStr = XmlThatWorks.SelectSingleNode("Acknowledgment/Header/PONumber").InnerText;
                        d = Conversions.ToDate(XmlThatWorks.SelectSingleNode("Acknowledgment/Header/CreatedDate").InnerText);

                        foreach (XmlNode oNode in XmlThatWorks.SelectNodes("Acknowledgment/Header/Comment"))
                        {
                            if (oNode.ChildNodes[0].InnerText == "Document URI")
                            {
                                // The document ID is the last slash-separated segment of the value
                                // that follows a Document URI comment, for example abc123 from
                                // a/b/abc123; the first such comment wins.
                                docURI = oNode.ChildNodes[1].InnerText.Split('/')[oNode.ChildNodes[1].InnerText.Split('/').Count() - 1];
                                break;
                            }
                        }
                    }
                    else if (x1.ToString().StartsWith("<Shipme"))
                    {
                        POStr = XmlThatWorks.SelectSingleNode("Shipment/Header/OrderCode/PONumber").InnerText;
                        // Shipments read the PO number from under OrderCode and use the ship date
                        // as the stored date.
                        d = Conversions.ToDate(XmlThatWorks.SelectSingleNode("Shipment/Header/ShipDate").InnerText);

                        foreach (XmlNode oNode in XmlThatWorks.SelectNodes("Shipment/Header/Comment"))
                        {
                            if (oNode.ChildNodes[0].InnerText == "Document URI")
                            {
                                docURI = oNode.ChildNodes[1].InnerText.Split('/')[oNode.ChildNodes[1].InnerText.Split('/').Count() - 1];
                                break;
                            }
                        }
                    }
                    else if (x1.ToString().StartsWith("<Invoic"))
                    {
                        POStr = XmlThatWorks.SelectSingleNode("Invoice/Header/PONumber").InnerText;
                        d = Conversions.ToDate(XmlThatWorks.SelectSingleNode("Invoice/Header/InvoiceDate").InnerText);

                        foreach (XmlNode oNode in XmlThatWorks.SelectNodes("Invoice/Header/Comment"))
                        {
                            if (oNode.ChildNodes[0].InnerText == "Document URI")
                            {
                                docURI = oNode.ChildNodes[1].InnerText.Split('/')[oNode.ChildNodes[1].InnerText.Split('/').Count() - 1];
                                break;
                            }
                        }
                    }

                    // A document counts as already saved when a stored ZALVEBEXUniqueID ends with
                    // its ID; an empty ID makes the pattern %, which matches every stored row.
                    cmdExisting.CommandText = "Select Count(OFDAXMLID) From SavedOFDAXML Where ZALVEBEXUniqueID like @ZALVEBEXUniqueIDPattern";
                    cmdExisting.Parameters.AddWithValue("@ZALVEBEXUniqueIDPattern", "%" + docURI);
                    matchCount = Conversions.ToShort(cmdExisting.ExecuteScalar());
                    cmdExisting.Parameters.Clear();

                    if (matchCount == 0)
                    {
                        // The prefix test ignores case because POStr is upper-cased first.
                        if (!POStr.ToUpper().StartsWith("WAR") && !POStr.ToUpper().StartsWith("LPK R"))  // We do not need to save the warranty or PO request files
                        {
                            // The insert returns the new key through Select @@Identity; the user
                            // ID is written into the text as a number, while the document values
                            // go in as parameters.
                            cmdExisting.CommandText = "Insert SavedOFDAXML(VendorID, XMLType, XMLString, UserID, ZALVEBEXUniqueID, CreateDate) VALUES(@VendorID, @XMLType, @XMLString, " + em7User.CurrentUser.UserID.ToString() + ", @ZALVEBEXUniqueID, @CreateDate); Select @@Identity";
                            var XmlParm = new System.Data.SqlClient.SqlParameter("@XMLString", tempStrXML);
                            cmdExisting.Parameters.Add(XmlParm);
                            cmdExisting.Parameters.AddWithValue("@VendorID", VendorCode ?? "");
                            cmdExisting.Parameters.AddWithValue("@XMLType", xmlType ?? "");
                            cmdExisting.Parameters.AddWithValue("@ZALVEBEXUniqueID", docURI);
                            // The header date goes in as the string that Conversions.ToString
                            // produces.
                            cmdExisting.Parameters.AddWithValue("@CreateDate", Conversions.ToString(d));
                            int insertedID = Conversions.ToInteger(cmdExisting.ExecuteScalar());
                            cmdExisting.Parameters.Clear();
                            // A second statement fills the lookup columns of the new row, with
                            // paths that differ by type: invoices also store an invoice number,
                            // and shipments read the acknowledgment number under OrderCode.
                            if (x1.ToString().StartsWith("<Ackno"))
                            {
                                cmdExisting.CommandText = "Update SavedOFDAXML set PONumber = @PONumber, AcknowledgmentNumber = @AcknowledgmentNumber where OFDAXMLID = " + insertedID.ToString();
                                cmdExisting.Parameters.AddWithValue("@PONumber", POStr);
                                cmdExisting.Parameters.AddWithValue("@AcknowledgmentNumber", XmlThatWorks.SelectSingleNode("Acknowledgment/Header/AcknowledgmentNumber").InnerText);
                                cmdExisting.ExecuteNonQuery();
                                cmdExisting.Parameters.Clear();
                            }
                            else if (x1.ToString().StartsWith("<Invoic"))
                            {
                                cmdExisting.CommandText = "Update SavedOFDAXML set PONumber = @PONumber, AcknowledgmentNumber = @AcknowledgmentNumber, InvoiceNumber = @InvoiceNumber where OFDAXMLID = " + insertedID.ToString();
                                cmdExisting.Parameters.AddWithValue("@PONumber", POStr);
                                cmdExisting.Parameters.AddWithValue("@AcknowledgmentNumber", XmlThatWorks.SelectSingleNode("Invoice/Header/AcknowledgmentNumber").InnerText);
                                cmdExisting.Parameters.AddWithValue("@InvoiceNumber", XmlThatWorks.SelectSingleNode("Invoice/Header/InvoiceNumber").InnerText);
                                cmdExisting.ExecuteNonQuery();
                                cmdExisting.Parameters.Clear();
                            }
                            else if (x1.ToString().StartsWith("<Shipme"))
                            {
                                cmdExisting.CommandText = "Update SavedOFDAXML set PONumber = @PONumber, AcknowledgmentNumber = @AcknowledgmentNumber where OFDAXMLID = " + insertedID.ToString();
                                cmdExisting.Parameters.AddWithValue("@PONumber", POStr);
                                cmdExisting.Parameters.AddWithValue("@AcknowledgmentNumber", XmlThatWorks.SelectSingleNode("Shipment/Header/OrderCode/AcknowledgmentNumber").InnerText);
                                cmdExisting.ExecuteNonQuery();
                                cmdExisting.Parameters.Clear();
                            }
                        }
                    }
                }
            }

            cnnExisting.Close();
            // The acknowledgment grid is reloaded once, after all elements are handled.
            ReloadAcksInvoices();
        }

        /// <summary>
        /// Sends each selected order that is marked ready, then refreshes the order grid.
        /// </summary>
        private void dxBtnSend_Click(object sender, EventArgs e)
        {
            XmlDocument docOrder;
            CorporateDivision foundCD = null;

            System.Data.SqlClient.SqlParameter SqlParameter;
            System.Data.SqlClient.SqlConnection cnnExisting = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmdExisting = new System.Data.SqlClient.SqlCommand("", cnnExisting);

            cnnExisting.Open();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selectedOrder in ZalvebexOrderGrid.Selected.Rows)
            {
                // OkayToGo must equal 1; otherwise the order is skipped, and every such row raises
                // its own message asking the user to verify its OFDA settings.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(selectedOrder.Cells["OkayToGo"].Value, 1, false)))
                {
                    // Searches all the user's corporate divisions for the one whose ID equals the
                    // row's CorporateDivisionID; that division and its account number are passed
                    // to the XML builder.
                    foreach (CorporateDivision cd in em7User.CurrentUser.AllCorporateDivisions)
                    {
                        foundCD = cd;
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(foundCD.CorporateDivisionID, selectedOrder.Cells["CorporateDivisionID"].Value, false)))
                            break;
                    }

                    docOrder = OFDAExport.GeneratePOHermanMillerXML45(Conversions.ToInteger(selectedOrder.Cells["POID"].Value), foundCD, Conversions.ToString(selectedOrder.Cells["OFDAEnterpriseCode"].Value), foundCD.ZALVEBEXAccountNum);

                    if (docOrder is not null)
                    {
                        // A copy is always saved under the user's roaming application data folder
                        // before sending, named from the POID with dashes, dots and colons dropped
                        // and slashes turned into dashes, so 12/3 gives 12-3.xml.
                        docOrder.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\HMIXMLOrders\" + selectedOrder.Cells["POID"].Value.ToString().Replace("-", "").Replace("/", "-").Replace(".", "").Replace(":", "") + ".xml");
                        string POXML = docOrder.InnerXml;
                        var oClient = new OM45Orders.Service20160406Client();
                        oClient.ClientCredentials.UserName.UserName = localOMUserID;
                        oClient.ClientCredentials.UserName.Password = localOMPassword;
                        string sendOrderResponse = null;
                        try
                        {
                            // With Save Draft ticked, the order is created through
                            // CreatePurchaseOrder with true; otherwise it is sent through
                            // SendPurchaseOrder with false.
                            if (chkSaveDraft.Checked)
                                sendOrderResponse = oClient.CreatePurchaseOrder_OFDAxml040001(docOrder.InnerXml, true);
                            else
                                sendOrderResponse = oClient.SendPurchaseOrder_OFDAxml040001(docOrder.InnerXml, false);
                        }
                        catch (Exception ex)
                        {
                            // A failed call leaves sendOrderResponse null, so the database update
                            // below is skipped for this order.
                            Interaction.MsgBox(ex.Message);
                        }

                        // Only a non-empty reply is parsed.
                        if (Operators.CompareString(sendOrderResponse ?? "", "", false) > 0)
                        {
                            var resultXDoc = new XmlDocument();
                            resultXDoc.LoadXml(sendOrderResponse);
                            // The status is the first child of the second child of the reply's
                            // last node; any status other than Reject stores the second to fifth
                            // children as the PO identifier, unique key, status URI and sales
                            // order status URI, and marks the order as sent.
                            if (resultXDoc.LastChild.ChildNodes[1].ChildNodes[0].InnerText != "Reject")
                            {
                                // The status text is placed in the SQL with its quotes doubled and
                                // the POID is appended at the end, while the other values go in as
                                // parameters.
                                cmdExisting.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set OFDAStatus = '" + resultXDoc.LastChild.ChildNodes[1].ChildNodes[0].InnerText.Replace("'", "''") + "', OFDASubmittedBy = " + em7User.CurrentUser.UserID.ToString() + ", OFDASubmittedDate = getdate(), HMIPOIdentifier = @HMIPOIdentifier, HMIOMUniqueKey = @HMIOMUniqueKey, HMIPOStatusURI = @HMIPOStatusURI, ZALVEBEXSalesOrderStatusURI = @ZALVEBEXSalesOrderStatusURI, ZALVEBEXFunctionalAcknowledgmentXML = @ZALVEBEXFunctionalAcknowledgmentXML, SentOFDA = 1, SentOFDADate = getdate() where POID = ", selectedOrder.Cells["POID"].Value));
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@HMIPOIdentifier", resultXDoc.LastChild.ChildNodes[1].ChildNodes[1].LastChild.InnerText);
                                cmdExisting.Parameters.Add(SqlParameter);
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@HMIOMUniqueKey", resultXDoc.LastChild.ChildNodes[1].ChildNodes[2].LastChild.InnerText);
                                cmdExisting.Parameters.Add(SqlParameter);
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@HMIPOStatusURI", resultXDoc.LastChild.ChildNodes[1].ChildNodes[3].LastChild.InnerText);
                                cmdExisting.Parameters.Add(SqlParameter);
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@ZALVEBEXSalesOrderStatusURI", resultXDoc.LastChild.ChildNodes[1].ChildNodes[4].LastChild.InnerText);
                                cmdExisting.Parameters.Add(SqlParameter);
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@ZALVEBEXFunctionalAcknowledgmentXML", resultXDoc.InnerXml);
                                cmdExisting.Parameters.Add(SqlParameter);
                                cmdExisting.ExecuteNonQuery();
                                cmdExisting.Parameters.Clear();
                            }
                            else
                            {
                                // A rejection clears the sent flag and date, and keeps the text of
                                // the second child as the error to review, together with the full
                                // reply.
                                cmdExisting.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set OFDAStatus = 'Reject', SentOFDA = 0, SentOFDADate = Null, ZALVEBEXFunctionalAcknowledgmentXML = @ZALVEBEXFunctionalAcknowledgmentXML, OFDASubmittedDate = getdate(), OFDASubmittedBy = " + em7User.CurrentUser.UserID.ToString() + ", OFDAErrorReview = @OFDAErrorReview Where POID = ", selectedOrder.Cells["POID"].Value));
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@OFDAErrorReview", resultXDoc.LastChild.ChildNodes[1].ChildNodes[1].LastChild.InnerText);
                                cmdExisting.Parameters.Add(SqlParameter);
                                SqlParameter = new System.Data.SqlClient.SqlParameter("@ZALVEBEXFunctionalAcknowledgmentXML", resultXDoc.InnerXml);
                                cmdExisting.Parameters.Add(SqlParameter);
                                cmdExisting.ExecuteNonQuery();
                                cmdExisting.Parameters.Clear();
                            }
                        }

                        try
                        {
                            // Errors from closing the client are swallowed, so the remaining
                            // selected orders are still processed.
                            oClient.Close();
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    Interaction.MsgBox("No valid purchase orders have been selected. Please Double click On Each Of the orders you want To send And verify the OFDA Settings before trying To send.");
                }
            }

            cnnExisting.Close();
            ReloadOrders(); // check to see which orders have been sent
        }

        /// <summary>
        /// Looks up the OM45 credentials for a dealer account number among the user's granted
        /// divisions; both sending and the contract download read localOMUserID and
        /// localOMPassword.
        /// </summary>
        public void ReadUserPassFromDivision(string dlrNum)
        {
            // Clearing first means an account with no matching division leaves both values empty
            // instead of keeping an earlier dealer's credentials.
            localOMUserID = "";
            localOMPassword = "";
            foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                // Null account numbers compare as empty strings, and the first matching division
                // wins.
                if ((cd.ZALVEBEXAccountNum ?? "") == (dlrNum ?? ""))
                {
                    localOMPassword = cd.OrderManager45Password;
                    localOMUserID = cd.OrderManager45Username;
                    break;
                }
            }

            // An empty password asks whether to continue with manual XML files; answering No
            // disables sending, while Yes leaves the button as it was.
            if (string.IsNullOrEmpty(localOMPassword))
            {
                if (Interaction.MsgBox("You Do Not have a username And / Or password setup For the selected dealership. While you cannot send orders To Herman Miller via web services without a valid username And password, you can still create a manual xml file.\r\n\r\nWould you Like To?", MsgBoxStyle.YesNo, "Create manual XML files?") == MsgBoxResult.No)
                {
                    dxBtnSend.Enabled = false;
                }
            }
            else
            {
                dxBtnSend.Enabled = true;
            }
        }
        #endregion
    }
}
