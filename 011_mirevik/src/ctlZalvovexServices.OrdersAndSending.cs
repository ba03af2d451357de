/*
 * Part of a Windows Forms user control that lists purchase orders for a chosen Zalvovex dealer and
 * sends the selected ones either through the Lynx web service or as XML files saved for manual
 * upload. The constructor builds three grid templates and fills three dealer combos from the
 * current user's granted corporate divisions. Picking a dealer runs ReadUserPassFromDivision to
 * load that dealer's credentials, and then LoadGrid rebinds the orders grid. Double-clicking an
 * order opens a settings window that shares the AttachedDocuments dictionary, and dxBtnSend_Click
 * later uploads those documents and removes them. LoadCurrentOrders asks the service for a live
 * status for each current order before binding them.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace mirevik
{
    public partial class ctlZalvovexServices : XtraUserControl
    {
        /// <summary>
        /// The setter unhooks the cell-update and double-click handlers from the old grid before
        /// hooking them to the new one. Swapping grids therefore never leaves the old grid calling
        /// into this control, and never subscribes twice. Synchronized makes both accessors lock on
        /// the control instance.
        /// </summary>
        internal virtual UltraGrid POsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _POsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_POsGrid != null)
                {
                    _POsGrid.AfterCellUpdate -= new CellEventHandler(POsGrid_AfterCellUpdate);
                    _POsGrid.DoubleClickRow -= new DoubleClickRowEventHandler(POsGrid_DoubleClickRow);
                }
                _POsGrid = value;
                if (_POsGrid != null)
                {
                    _POsGrid.AfterCellUpdate += new CellEventHandler(POsGrid_AfterCellUpdate);
                    _POsGrid.DoubleClickRow += new DoubleClickRowEventHandler(POsGrid_DoubleClickRow);
                }
            }
        }

        /// <summary>
        /// Only AfterCellUpdate moves with this setter. The DownloadDocsGrid_DoubleClickRow handler
        /// is attached once in the constructor, to whatever grid is assigned at that point.
        /// </summary>
        internal virtual UltraGrid AcksGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AcksGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AcksGrid != null)
                {
                    _AcksGrid.AfterCellUpdate -= new CellEventHandler(AcksGrid_AfterCellUpdate);
                }
                _AcksGrid = value;
                if (_AcksGrid != null)
                {
                    _AcksGrid.AfterCellUpdate += new CellEventHandler(AcksGrid_AfterCellUpdate);
                }
            }
        }

        /// <summary>
        /// Works like POsGrid. The handler for edits made in the current-orders grid is moved from
        /// the old grid to the new one.
        /// </summary>
        internal virtual UltraGrid CurrentPOsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CurrentPOsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CurrentPOsGrid != null)
                {
                    _CurrentPOsGrid.AfterCellUpdate -= new CellEventHandler(CurrentPOsGrid_AfterCellUpdate);
                }
                _CurrentPOsGrid = value;
                if (_CurrentPOsGrid != null)
                {
                    _CurrentPOsGrid.AfterCellUpdate += new CellEventHandler(CurrentPOsGrid_AfterCellUpdate);
                }
            }
        }

        /// <summary>Where a sent order's XML is written before it is submitted (the folder the quote tool saves to).</summary>
        private static readonly string XMLSAVEPATH = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "Documents")).FullName;

        /// <summary>
        /// The three grids are created and docked before the combos are filled. FirstValue is read
        /// from the saved settings before the dealer loop, so the loop sets it only when nothing
        /// was saved.
        /// </summary>
        public ctlZalvovexServices()
        {
            InitializeComponent();
            POsCTL = new GridTemplate(null, "", DragRecordType.None);
            POsCTL.Dock = DockStyle.Fill;
            pnlSendOrders.Controls.Add(POsCTL);
            POsGrid = POsCTL.grid;
            // Interaction.GetSetting returns an empty string when the key is missing, and that is
            // the case the loop below checks for.
            FirstValue = Interaction.GetSetting("emanage", "Startup", "LastZalvovexDealerNumber");
            AcksCTL = new GridTemplate(null, "", DragRecordType.None);
            AcksCTL.Dock = DockStyle.Fill;
            SplitContainerControl1.Panel2.Controls.Add(AcksCTL);
            AcksGrid = AcksCTL.grid;
            AcksGrid.DoubleClickRow += DownloadDocsGrid_DoubleClickRow;
            CurrentPOsCTL = new GridTemplate(null, "", DragRecordType.None);
            CurrentPOsCTL.Dock = DockStyle.Fill;
            SplitContainerControl2.Panel2.Controls.Add(CurrentPOsCTL);
            CurrentPOsGrid = CurrentPOsCTL.grid;
            chkHistory.CheckedChanged += chkHistory_CheckedChanged;
            // load the combo boxes
            var ld = new Dictionary<string, string>();
            // ld and da receive the same entries. dc also starts with an "All" entry, so the
            // current-orders combo can show every dealer. Each key is a dealer number and each
            // value is "Name (Number)", for example "Main (1234)".
            var da = new Dictionary<string, string>();
            var dc = new Dictionary<string, string>();
            dc.Add("All", "All Dealers");
            foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if (!string.IsNullOrEmpty(cd.ZalvovexDealerNumber))
                {
                    // The ContainsKey test handles several divisions that share one dealer number.
                    // Only the first such division's name is listed, and Dictionary.Add is never
                    // called with a key it already holds, which would throw.
                    if (cd.ZalvovexDealerNumber.CompareTo("") > 0 && !ld.ContainsKey(cd.ZalvovexDealerNumber))
                    {
                        if (string.IsNullOrEmpty(FirstValue))
                        {
                            FirstValue = cd.ZalvovexDealerNumber;
                        }

                        ld.Add(cd.ZalvovexDealerNumber.ToString(), cd.ZalvovexDealerName + " (" + cd.ZalvovexDealerNumber + ")");
                        da.Add(cd.ZalvovexDealerNumber.ToString(), cd.ZalvovexDealerName + " (" + cd.ZalvovexDealerNumber + ")");
                        dc.Add(cd.ZalvovexDealerNumber.ToString(), cd.ZalvovexDealerName + " (" + cd.ZalvovexDealerNumber + ")");
                    }
                }
            }

            // DisplayMember "Value" and ValueMember "Key" bind to the KeyValuePair properties.
            // Each combo's EditValue is therefore the bare dealer number, or "All".
            cboDealer.Properties.DataSource = ld;
            cboDealer.Properties.DisplayMember = "Value";
            cboDealer.Properties.ValueMember = "Key";
            cboDocsCombo.Properties.DataSource = da;
            cboDocsCombo.Properties.DisplayMember = "Value";
            cboDocsCombo.Properties.ValueMember = "Key";
            cboCurrentOrders.Properties.DataSource = dc;
            cboCurrentOrders.Properties.DisplayMember = "Value";
            cboCurrentOrders.Properties.ValueMember = "Key";
            // The starting dealer is always the first one in the list, not the saved FirstValue.
            // ElementAtOrDefault returns null when the user has no Zalvovex dealers.
            cboDealer.EditValue = da.Keys.ElementAtOrDefault(0);
            if (ld.Count == 1)
            {
                cboDealer.EditValue = ld.Keys.ElementAtOrDefault(0);
            }

            // The document-processing tab receives a separately built control that fills the tab.
            tabNewDownloadProcess.Controls.Add(new mirevik.Integrations.OFDA.TempProcessDocsControl()
            {
                Text = "Process Documents",
                Dock = DockStyle.Fill,
            });
        }

        /// <summary>
        /// The dealer number is placed directly into the SQL text with each single quote doubled,
        /// so a value such as O'Neil becomes O''Neil and stays inside the literal. A null EditValue
        /// converts to an empty string and matches dealer number ''. The view must return a
        /// SentOFDA column, or the column lookups below throw.
        /// </summary>
        public void LoadGrid()
        {
            POsGrid.DataSource = subs.CreateDataTable("Select * from ZalvovexOFDAPOsView where ZalvovexDealerNumber = '" + Convert.ToString(cboDealer.EditValue).Replace("'", "''") + "'");
            POsCTL.GridName = "OFDA XML Grid";
            POsCTL.RecordType = DragRecordType.OFDA;
            // Making SentOFDA editable with a single click lets the user tick it by hand, and
            // POsGrid_AfterCellUpdate then saves the change.
            POsGrid.DisplayLayout.Bands[0].Columns["SentOFDA"].CellActivation = Activation.AllowEdit;
            POsGrid.DisplayLayout.Bands[0].Columns["SentOFDA"].CellClickAction = CellClickAction.Edit;
        }

        /// <summary>
        /// Only edits to SentOFDA are saved. A value that compares equal to 1 is written back with
        /// the server's getdate() as the sent date. Anything else, including DBNull, resets the
        /// flag to 0 and clears the date. For example, ticking POID 57 runs "Update
        /// ProjectPurchaseOrders set SentOFDA = 1, SentOFDADate = getdate() where POID = 57".
        /// </summary>
        private void POsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string key = e.Cell.Column.Key ?? "";
            if (!(key == "SentOFDA"))
                return;
            if (e.Cell.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
            {
                subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectPurchaseOrders set SentOFDA = ", e.Cell.Value), ", SentOFDADate = getdate() where POID = "), e.Cell.Row.Cells["POID"].Value)));
            }
            else
            {
                subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = ", e.Cell.Row.Cells["POID"].Value)));
            }
        }

        /// <summary>
        /// The user ID, password and VendID are reset first, so a dealer with no matching division
        /// leaves them blank and zero. DealerNum and localDivision change only on a match. A null
        /// dealer number compares as an empty string, and the first matching division wins because
        /// of the break.
        /// </summary>
        public void ReadUserPassFromDivision(string dlrNum)
        {
            localZalvovexUserID = "";
            localZalvovexPassword = "";
            VendID = 0;
            foreach (CorporateDivision c in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if ((c.ZalvovexDealerNumber ?? "") == (dlrNum ?? ""))
                {
                    localZalvovexPassword = c.LynxPassword;
                    localZalvovexUserID = c.LynxUsername;
                    DealerNum = c.ZalvovexDealerNumber;
                    localDivision = c.CorporateDivisionID;
                    // The vendor is the first non-deleted company with OFDAType 'Zalvovex',
                    // whatever the dealer. If no such company exists, the scalar result is null
                    // and converts to 0.
                    VendID = Conversions.ToInteger(subs.PerformScalarQry("Select CompanyID from Companies where OFDAType = 'Zalvovex' AND Deleted = 0"));
                    break;
                }
            }

            // Only the password is tested here. Answering Yes leaves dxBtnSend in whatever Enabled
            // state it already had. The two callers load the grid only when both the user ID and
            // the password are non-empty.
            if (string.IsNullOrEmpty(localZalvovexPassword))
            {
                if (Interaction.MsgBox("You do not have a username and / or password setup for the selected dealership. While you cannot send orders to Zalvovex via web services without a valid username and password, you can still create a manual xml file." + Constants.vbCrLf + Constants.vbCrLf + "Would you like to?", MsgBoxStyle.YesNo, "Create manual XML files?") == MsgBoxResult.No)
                {
                    dxBtnSend.Enabled = false;
                }
            }
            else
            {
                dxBtnSend.Enabled = true;
            }
        }

        /// <summary>
        /// Runs only when exactly one row is selected and the clicked row is a data row. The PO
        /// must first have no items missing a manufacturer code. It must then have as many
        /// ZalvovexPOItemXML rows as order items. For example, 5 items against 4 XML rows shows the
        /// message and stops.
        /// </summary>
        private void POsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (POsGrid.Selected.Rows.Count == 1 && e.Row.IsDataRow)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Row.Cells["MissingMFGCodeItemCount"].Value, (object)0, false)))
                {
                    int poItemCount, xmlItemCount;
                    // One command and its @POID parameter serve both counts, and only CommandText
                    // changes between the two queries.
                    var SqlConn = new SqlConnection(Functions.ADONet);
                    var sqlCmd = new SqlCommand("", SqlConn);
                    SqlConn.Open();
                    sqlCmd.Parameters.AddWithValue("@POID", e.Row.Cells["POID"].Value);
                    sqlCmd.CommandText = "SElect Count(ProjectPOItemID) from ProjectPurchaseOrderItems where POID = @POID";
                    poItemCount = Conversions.ToInteger(sqlCmd.ExecuteScalar());
                    sqlCmd.CommandText = "SElect Count(ProjectPOItemID) from ZalvovexPOItemXML where POID = @POID";
                    xmlItemCount = Conversions.ToInteger(sqlCmd.ExecuteScalar());
                    SqlConn.Close();
                    if (poItemCount != xmlItemCount)
                    {
                        Interaction.MsgBox("Not all PO items are configured properly. This can be caused by the Assigned CAT Code for the Item not having a correct entry in the corporate division for this project. Please contact your internal Administrator to configure your CAT Codes.");
                        return;
                    }
                    UltraGridRow row = e.Row;
                    // The row is copied to a local because a property cannot be passed by ref.
                    // AttachedDocuments is passed by reference, so the settings window works on
                    // the same dictionary that dxBtnSend_Click reads when it sends.
                    var winForm = new ZalvovexOFDAOrderSettings(ref row, ref AttachedDocuments);
                    subs.AddV7ToolWindow(winForm, "Set OFDA Order Settings");
                }
                else
                {
                    Interaction.MsgBox("There are items on this PO that do not have a valid CAT Code. This needs to be corrected before you bother to set the OFDA values.");
                }
            }
        }

        /// <summary>
        /// Selected rows are sent one at a time. Each document upload is awaited before the next
        /// row starts, and the same open connection and command are reused throughout. A row
        /// qualifies when OkayToGo is 1, unboxed as a short, and SubmissionType has text. When the
        /// generator returns no XML, the row is skipped without a message.
        /// </summary>
        private async void dxBtnSend_Click(object sender, EventArgs e)
        {
            using (var dCon = new SqlConnection(Functions.ADONet))
            using (var dCom = new SqlCommand("", dCon))
            {
                dCon.Open();
                foreach (UltraGridRow r in POsGrid.Selected.Rows)
                {
                    if ((short)r.Cells["OkayToGo"].Value == 1)
                    {
                        if (!string.IsNullOrEmpty(r.Cells["SubmissionType"].Text))
                        {
                            XmlDocument doc = OFDAExport.GeneratePurchaseOrderZalvovexServicesXML(r.Cells["POID"].Text);
                            if (doc != null)
                            {
                                dCom.Parameters.Clear();
                                dCom.Parameters.AddWithValue("@QuoteID", r.Cells["ProjectQuoteID"].Value);
                                // ExecuteScalar returns null when the query finds no rows. Mockup
                                // details are therefore added to the XML only when a MockupInfo
                                // row exists for the order's quote.
                                dCom.CommandText = "SELECT * FROM MockupInfo WHERE QuoteID = @QuoteID";
                                if (dCom.ExecuteScalar() != null)
                                    mirevik.Integrations.Zalvovex.MockupInfoControl.AddMockupInfoToXML(ref doc, (int)r.Cells["ProjectQuoteID"].Value);

                                // The file name is DateTime.Now in the current culture's format,
                                // with slashes turned into dashes and dots, colons and spaces
                                // removed, so its shape depends on the machine's date settings.
                                // The saved file is read back as bytes for the submission.
                                string fName = DateTime.Now.ToString().Replace("/", "-").Replace(".", "").Replace(":", "").Replace(" ", "") + ".xml";
                                doc.Save(Path.Combine(XMLSAVEPATH, fName));
                                // This finds the division for the dealer shown in cboDealer. If
                                // none matches, hldc stays null, and the service constructor below
                                // throws inside the try, so the user sees the message.
                                CorporateDivision hldc = null;
                                foreach (CorporateDivision c in em7User.CurrentUser.GrantedCorporateDivisions)
                                {
                                    if ((c.ZalvovexDealerNumber ?? "") == (cboDealer.EditValue.ToString() ?? ""))
                                    {
                                        hldc = c;
                                        break;
                                    }
                                }
                                try
                                {
                                    var lynx = new ZalvovexLynxService(hldc.CorporateDivisionID);
                                    // The text before the first colon of the first returned string
                                    // becomes the Lynx ID, and the second string is the order's
                                    // URL. For example, "88123:Accepted" gives "88123". A result
                                    // with a single element makes st[1] throw, and the catch below
                                    // reports it.
                                    string[] st = ZalvovexLynxService.SubmitOFDA(System.IO.File.ReadAllBytes(Path.Combine(XMLSAVEPATH, fName)), fName, r.Cells["SubmissionType"].Text, r.Cells["LynxID"].Text);
                                    // An empty result writes nothing and shows no message, so the
                                    // row stays unsent and appears again after LoadGrid.
                                    if (st.Length != 0)
                                    {
                                        string lynxID = st[0].Split(':')[0];
                                        string lynxURL = st[1];
                                        // A non-numeric ID is treated as an error text from the
                                        // service and thrown, so the catch displays it.
                                        if (Information.IsNumeric(lynxID))
                                        {
                                            // Marks the PO as transmitted and stamps the
                                            // submitted, sent and issued dates with server time in
                                            // one statement.
                                            dCom.CommandText = @"
										UPDATE ProjectPurchaseOrders SET
											LynxID = @LynxID,
											OFDASubmittedBy = @UserID,
											OFDASubmittedDate = GETDATE(),
											OFDAStatus = 'Transmitted',
											SentOFDA = 1,
											SentOFDADate = GETDATE(),
											IssuedToVendorOn = GETDATE(),
											LynxURL = @LynxURL
										WHERE POID = @POID";
                                            // Clearing is needed because the @QuoteID parameter
                                            // from the mockup query is still attached to the
                                            // shared command.
                                            dCom.Parameters.Clear();
                                            dCom.Parameters.AddWithValue("@LynxID", lynxID);
                                            dCom.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                            // A null URL is replaced with DBNull.Value because a
                                            // parameter whose value is null is not sent to SQL
                                            // Server.
                                            dCom.Parameters.AddWithValue("@LynxURL", (object)lynxURL ?? DBNull.Value);
                                            dCom.Parameters.AddWithValue("@POID", r.Cells["POID"].Text);
                                            dCom.ExecuteNonQuery();
                                            // Documents exist for this PO only when the settings
                                            // window added some for its POID.
                                            if (AttachedDocuments.ContainsKey(Conversions.ToInteger(r.GetCellValue("POID"))))
                                            {

                                                // The waiting form is shown with the file's name for
                                                // each document and hidden after each upload. A
                                                // status without "File process successful" hides the
                                                // form, shows the returned text, and moves on to the
                                                // next document.
                                                var waitingForm = new ctlWaitingForData();
                                                waitingForm.StartPosition = FormStartPosition.CenterScreen;
                                                waitingForm.SetDescription("Please wait...");
                                                waitingForm.ShowOnTopMode = DevExpress.XtraWaitForm.ShowFormOnTopMode.AboveAll;


                                                using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                                {
                                                    var documentRepo = new jalvoTec.Repositories.EMDocumentRepository(context);
                                                    // Each entry pairs a document ID with a flag that is
                                                    // passed to UploadDocument as isPO.
                                                    foreach (var (docID, isPO) in AttachedDocuments[Conversions.ToInteger(r.GetCellValue("POID"))])
                                                    {
                                                        var document = documentRepo.Get(docID);
                                                        waitingForm.SetCaption("Uploading " + document.OriginalFileName);
                                                        waitingForm.Show();
                                                        var status = await lynx.UploadDocument(document, isPO, lynxID);
                                                        if (!status.Contains("File process successful"))
                                                        {
                                                            waitingForm.Hide();
                                                            Interaction.MsgBox(status);
                                                        }

                                                        waitingForm.Hide();
                                                    }

                                                    // This clears the attached documents for the PO
                                                    // just sent only, so documents picked for later
                                                    // selected rows are still uploaded.
                                                    AttachedDocuments.Remove(Conversions.ToInteger(r.GetCellValue("POID")));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception(lynxID);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any failure for this row is shown as a message box, and the
                                    // loop carries on with the next selected row.
                                    Interaction.MsgBox(ex.Message);
                                }

                                hldc = null;
                            }
                        }
                    }
                }

                dCon.Close();
                // The grid is reloaded once after all rows are processed, so the sent orders show
                // their new state.
                LoadGrid();
            }
        }

        /// <summary>
        /// Exports the selected orders as XML files without contacting the service. Rows are
        /// filtered with loose VB comparisons: OkayToGo must equal 1, and SubmissionType with ""
        /// appended must sort after "", so it must be non-empty text. Each exported PO is marked
        /// 'Manual XML' and no Lynx ID is stored.
        /// </summary>
        private void dxBtnXMLFile_Click(object sender, EventArgs e)
        {
            XmlDocument doc;
            var SqlConn = new SqlConnection(Functions.ADONet);
            var sqlCmd = new SqlCommand("", SqlConn);
            SqlConn.Open();
            foreach (UltraGridRow r in POsGrid.Selected.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["OkayToGo"].Value, 1, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(r.Cells["SubmissionType"].Value, ""), "", false)))
                {
                    doc = OFDAExport.GeneratePurchaseOrderZalvovexServicesXML(Conversions.ToString(r.Cells["POID"].Value));
                    if (doc != null)
                    {
                        string fName = DateTime.Now.ToString().Replace("/", "-").Replace(".", "").Replace(":", "").Replace(" ", "") + ".xml";
                        // XmlDocument.Save does not create folders, so the "e-manage One XML
                        // Exports" folder under the user's Documents must already exist or the
                        // save throws.
                        doc.Save(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One XML Exports\\" + fName);
                        sqlCmd.CommandText = "Update Projectpurchaseorders set OFDASubmittedBy = @UserID, OFDASubmittedDate = getdate(), OFDAStatus = 'Manual XML', SentOFDA = 1, SentOFDADate = getdate(), IssuedToVendorOn = Getdate() where POID = @POID";
                        sqlCmd.Parameters.Clear();
                        sqlCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        sqlCmd.Parameters.AddWithValue("@POID", r.Cells["POID"].Value ?? DBNull.Value);
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }

            SqlConn.Close();
            LoadGrid();
            string strDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One XML Exports\\";
            // Opens the export folder in Explorer. The message then asks the user to record the
            // Lynx IDs by hand, because this path never receives them.
            Process.Start("explorer.exe", strDir);
            Interaction.MsgBox("Because you manually created the xml files to send to Zalvovex, you will want to take down the list of Lynx ID's and update the purchase orders sent today with them so the PO's will track through the status checking methods.");
        }

        /// <summary>
        /// Reloads the dealer's credentials and refreshes the grid only when both the user ID and
        /// the password are set.
        /// </summary>
        private void dxBtnReloadOrdersGrid_Click(object sender, EventArgs e)
        {
            ReadUserPassFromDivision(cboDealer.EditValue.ToString());
            if (Operators.CompareString(localZalvovexUserID, "", false) > 0 && Operators.CompareString(localZalvovexPassword, "", false) > 0)
            {
                LoadGrid();
            }
        }

        /// <summary>
        /// Besides reloading, this saves the dealer number in the emanage/Startup setting that the
        /// constructor reads next time. It also updates FirstValue, so the documents tab opens on
        /// the same dealer.
        /// </summary>
        private void cboDealer_EditValueChanged(object sender, EventArgs e)
        {
            ReadUserPassFromDivision(cboDealer.EditValue.ToString());
            if (Operators.CompareString(localZalvovexUserID, "", false) > 0 && Operators.CompareString(localZalvovexPassword, "", false) > 0)
            {
                LoadGrid();
                FirstValue = cboDealer.EditValue.ToString();
                Interaction.SaveSetting("emanage", "Startup", "LastZalvovexDealerNumber", cboDealer.EditValue.ToString());
            }
        }

        private string Downloaded = "";

        private bool isRunning = false;

        /// <summary>
        /// The last chosen dealer number. It comes from the saved setting or, failing that, from
        /// the first granted dealer, and it preselects cboDocsCombo.
        /// </summary>
        private string FirstValue = "";

        /// <summary>
        /// Maps a POID to the documents to upload with that order, each given as a (document ID,
        /// isPO) pair. The settings window fills it, and a successful send removes the PO's entry.
        /// </summary>
        public Dictionary<int, List<(int, bool)>> AttachedDocuments = new Dictionary<int, List<(int, bool)>>();

        /// <summary>
        /// The documents tab takes FirstValue only when it is non-empty. The current-orders tab
        /// falls back to "All" when nothing is selected yet.
        /// </summary>
        private void XtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page.Name == "tabDownloadProcess")
            {
                if (FirstValue.CompareTo("") > 0)
                {
                    cboDocsCombo.EditValue = FirstValue;
                }
            }
            else if (e.Page.Name == "tabCurrentOrders")
            {
                if (cboCurrentOrders.EditValue == null || cboCurrentOrders.EditValue == DBNull.Value)
                {
                    cboCurrentOrders.EditValue = "All";
                }
            }
        }

        /// <summary>
        /// Loads all current orders or one dealer's, refreshes each order's status from the
        /// service, and then binds and formats the grid. Because the method is async void, callers
        /// cannot await it, and the wait cursor stays until the grid is bound.
        /// </summary>
        public async void LoadCurrentOrders()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dtCurr;
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboCurrentOrders.EditValue, "All", false)))
            {
                dtCurr = subs.CreateDataTable("Select * from ZalvovexCurrentOrders");
            }
            else
            {
                dtCurr = subs.CreateDataTable("Select * from ZalvovexCurrentOrders where ZalvovexDealerNumber = '" + Convert.ToString(cboCurrentOrders.EditValue).Replace("'", "''") + "'");
            }

            // Setting POID as the primary key requires the view to return each POID only once.
            // Otherwise the assignment throws.
            dtCurr.PrimaryKey = new[] { dtCurr.Columns["POID"] };
            List<Task> tasks = new List<Task>();
            foreach (DataRow row in dtCurr.Rows)
            {
                // Each row is checked on a thread-pool task, and access to the shared DataTable is
                // locked. A failed check or write is swallowed and that row keeps the status it
                // was loaded with.
                tasks.Add(Task.Run(async () =>
                {
                    string lynxId;
                    lock (dtCurr)
                    {
                        // The as-cast yields null for DBNull, so rows without a Lynx ID skip the
                        // service call.
                        lynxId = row["LynxID"] as string;
                    }
                    if (!string.IsNullOrEmpty(lynxId))
                    {
                        try
                        {
                            // The status is requested with the "ORDER" type. An empty result
                            // leaves the loaded status as it was.
                            var response = await ZalvovexLynxService.CheckStatusAsync(lynxId, "ORDER");
                            var status = response.CheckStatusResult;
                            if (!string.IsNullOrEmpty(status))
                            {
                                lock (dtCurr)
                                {
                                    row["OFDAStatus"] = status;
                                }
                            }
                        }
                        catch { }
                    }
                }));
            }
            // The grid is bound only after every status check finishes. A check that throws
            // leaves its row with the status it was loaded with.
            await Task.WhenAll(tasks.ToArray());
            // The table name becomes the band key, and the lookups of Bands["HawCurrOrd"] below
            // depend on it.
            dtCurr.TableName = "HawCurrOrd";
            CurrentPOsGrid.DataSource = dtCurr;
            CurrentPOsCTL.RecordType = DragRecordType.OFDA;
            CurrentPOsCTL.GridName = "Zalvovex Current Orders";
            CurrentPOsGrid.DisplayLayout.Bands["HawCurrOrd"].Columns["SentOFDA"].CellActivation = Activation.AllowEdit;
            CurrentPOsGrid.DisplayLayout.Bands["HawCurrOrd"].Columns["SentOFDA"].CellClickAction = CellClickAction.Edit;
            // Passing true expands rows in all bands, not just the top level.
            CurrentPOsGrid.Rows.ExpandAll(true);
            this.Cursor = Cursors.Default;
        }
    }
}
