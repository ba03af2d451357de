/*
 * Downloads vendor acknowledgment XML documents from a SOAP document service and lists saved
 * documents in a grid, from which a row can open a diff tool or the related project window. A
 * vendor choice in the combo reloads the grid through LoadDownloadedDocs, but only once a user ID
 * and password have been read for the selected dealer. The download button reads every stored
 * document ID once, then runs each checked download kind with that same list: acknowledgments and
 * invoices one after the other, delivery-group acknowledgments and shipments together. The shared
 * Downloaded text collects each kind's result line, is shown when all are done, and is then
 * cleared before the grid reloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
	public partial class ctlZalvovexServices : XtraUserControl
	{
        public void LoadDownloadedDocs()
        {
            // Nothing is queried while no vendor is chosen, but focus and first-row selection
            // still apply to whatever the grid already holds.
            if (cboDocsCombo.EditValue != null && cboDocsCombo.EditValue != DBNull.Value)
            {
                // Doubling each single quote keeps the vendor value inside the quoted SQL literal
                // built below.
                string vendorId = cboDocsCombo.EditValue.ToString().Replace("'", "''");
                // History mode is the complement of the default view: it shows rows of other XML
                // types plus every row that has a ProcessedBy value, while the default shows only
                // unprocessed rows of the four listed types.
                if (chkHistory.Checked)
                {
                    AcksGrid.DataSource = subs.CreateDataTable("SELECT * FROM SavedOFDAXMLView WHERE (XMLType NOT IN ('Acknowledgment', 'DG Acknowledgment', 'Shipment', 'Invoice') OR ProcessedBy IS NOT NULL) AND VendorID = '" + vendorId + @"'");
                }
                else
                {
                    AcksGrid.DataSource = subs.CreateDataTable(@"SELECT * FROM SavedOFDAXMLView WHERE XMLType IN ('Acknowledgment', 'DG Acknowledgment', 'Shipment', 'Invoice') AND ProcessedBy IS NULL AND VendorID = '" + vendorId + @"'");
                }
                AcksCTL.GridName = "Zalvovex Downloaded Docs";
                // XMLType cells are made editable after each rebind because a new data source
                // brings new column settings.
                AcksGrid.DisplayLayout.Bands[0].Columns["XMLType"].CellActivation = Activation.AllowEdit;
                AcksGrid.DisplayLayout.Bands[0].Columns["XMLType"].CellClickAction = CellClickAction.Edit;
            }
            AcksGrid.Focus();
            if (AcksGrid.Rows.Count > 0)
                AcksGrid.Rows[0].Selected = true;
        }

        private void cboDocsCombo_EditValueChanged(System.Object sender, EventArgs e)
        {
            ReadUserPassFromDivision(cboDealer.EditValue?.ToString());
            // Comparing ordinally with an empty string is greater than zero only for a non-empty
            // value, so a null or empty user ID or password leaves the grid unchanged.
            if (string.CompareOrdinal(this.localZalvovexUserID ?? "", "") > 0 && string.CompareOrdinal(this.localZalvovexPassword ?? "", "") > 0)
            {
                LoadDownloadedDocs();
            }
        }

        private void btnDiffTool_Click(object sender, EventArgs e)
        {
            // The diff tool works on exactly one selected row, so zero or several selected rows do
            // nothing.
            if (AcksGrid.Selected.Rows.Count is not 1)
                return;

            var row = AcksGrid.Selected.Rows[0];
            // Only plain acknowledgments pass: the type must end in "Acknowledgment" and must not
            // contain "DG ", so "DG Acknowledgment", "Shipment" and "Invoice" rows are ignored.
            if (!(row.Cells["XMLType"].Value as string).EndsWith("Acknowledgment") || (row.Cells["XMLType"].Value as string).Contains("DG "))
                return;

            Cursor = Cursors.WaitCursor;
            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // Looks up the first non-deleted purchase order whose assigned number equals the
                // row's PONumber and keeps only its ID and number, for the form title and the diff
                // tool.
                var pos = context.ProjectPurchaseOrders.AsNoTracking()
                    .Where(p => p.AssignedPo == (string)(row.Cells["PONumber"].Value as string) && p.Deleted == 0)
                    .Select(po => new { po.Poid, po.AssignedPo })
                    .FirstOrDefault();
                var form = new DevExpress.XtraEditors.XtraForm {
                    StartPosition = FormStartPosition.CenterScreen,
                    Size = new System.Drawing.Size(1500, 750),
                    Text = pos.AssignedPo,
                    HelpButton = true,
                    IconOptions = {
                        Icon = mirevik.My.Resources.Resources.mirevik1616
                    }
                };
                // LoadDownloadedDocs is passed in as a delegate along with the saved document ID
                // and the purchase order ID.
                form.Controls.Add(new Integrations.OFDA.AckDiffTool((int)row.Cells["OFDAXMLID"].Value,
                    pos.Poid, LoadDownloadedDocs) {
                    Dock = DockStyle.Fill
                });
                form.Show();
                Cursor = Cursors.Default;
            }
        }

        private void btnRefreshDocs_Click(object sender, EventArgs e)
        {
            LoadDownloadedDocs();
        }

        private void DownloadDocsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The project number is the part of PONumber before the first dash, so "1234-2" gives
            // "1234", which names the window key "1234prj" and is parsed as the project ID.
            string acknowledgedPO = e.Row.Cells["PONumber"].Value.ToString().Split('-')[0];
            // A new project window is opened only when the lookup for an existing one yields null.
            var ProjForm = subs.DoesWindowExists(acknowledgedPO + "prj") ??
                           subs.OpenNewBaseWindow("prj", int.Parse(acknowledgedPO));
            var prjMainForm = ProjForm as ProjectMainForm;
            prjMainForm.ActivateTab("qtVendorInvoice", "Acknowledgements and Costing");
            var vandC = prjMainForm.DocManagerControl.View.ActiveDocument.Control as ctlVendorAckAndCosting;
            // Unlike the project number, the full trimmed PONumber text such as "1234-2" is what
            // gets selected in the costing control.
            string PO = e.Row.Cells["PONumber"]?.Text?.Trim();
            vandC.SelectPOWhenReady(PO);
        }

        private async void btnDownload_Click(object sender, EventArgs e)
        {
            // The context lives for the whole handler, and its query gives the document IDs that
            // every download method below compares against to skip documents already saved.
            using var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var existingFiles = await context.SavedOfdaxml
                .Select(s => s.ZalvovexDocId)
                .ToArrayAsync();

            // Acknowledgments and invoices are awaited in turn, so each can finish its own prompts
            // and progress display before the next one starts.
            if (chkAcknowledgments.Checked)
                await DownloadAcknowledgements(existingFiles);

            if (chkInvoices.Checked)
                await DownloadInvoices(existingFiles);

            Cursor.Current = Cursors.WaitCursor;
            // Delivery groups and shipments share one progress bar and label, reset here with a
            // maximum of zero before both tasks start.
            if (chkDGAcknowledgments.Checked || chkShipments.Checked) {
                layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblDownloading.Text = "Currently Downloading: Delivery Groups and Shipments";
                lblDownloading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                progDownloaded.EditValue = 0;
                progDownloaded.Properties.Maximum = 0;
            }
            var tasks = new List<Task>();
            if (chkDGAcknowledgments.Checked)
                tasks.Add(DownloadNewDGAcks(existingFiles));
            if (chkShipments.Checked)
                tasks.Add(DownloadShipments(existingFiles));

            try {
                // WhenAll waits for both tasks; if either fails, the catch hides the progress
                // items and restores the cursor before rethrowing the exception.
                await Task.WhenAll(tasks);
            }
            catch {
                layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblDownloading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                Cursor.Current = Cursors.Default;
                AcksGrid.Focus();
                throw;
            }

            layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblDownloading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            Cursor.Current = Cursors.Default;

            // Downloaded holds one line appended by each download that ran, and it is cleared
            // after being shown so the next click starts empty.
            XtraMessageBox.Show(Downloaded, "Download Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Downloaded = string.Empty;
            LoadDownloadedDocs();
        }


        /// <summary>
        /// Asks for confirmation, fetches the list of recent acknowledgment IDs, downloads each one
        /// not in existingFiles, normalizes its XML, and adds a SavedOfdaxml row, then marks each
        /// acknowledgment number's rows New or Change and saves once at the end.
        /// </summary>
        public async Task DownloadAcknowledgements(string[] existingFiles)
        {
            var userResponse = XtraMessageBox.Show(
                "You should only download acknowledgments once a day." + Environment.NewLine + Environment.NewLine +
                "Are you sure you want to check for new acknowledgments?", "Confirm Acknowledgment Check",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Declining returns before the wait cursor is set, so nothing is downloaded and no
            // result line is added to Downloaded.
            if (userResponse == DialogResult.No)
                return;

            Cursor.Current = Cursors.WaitCursor;

            LYNX_DOCUMENT.LynxFile[] lFile = null;

            try
            {
                using (var hwDocs = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient())
                {
                    var hwDocDownloadClient = new LYNX_DOCUMENT.ZalvovexSoapHeader();
                    hwDocDownloadClient.DealerNumber = cboDocsCombo.EditValue.ToString();
                    hwDocDownloadClient.UserName = this.localZalvovexUserID;
                    hwDocDownloadClient.Password = this.localZalvovexPassword;
                    hwDocDownloadClient.TransactionType = "ORDER";
                    // The list call carries the dealer number and credentials in the header; if it
                    // throws, the message is shown and lFile stays null, so the block below is
                    // skipped.
                    lFile = hwDocs.RetrieveRecentDocumentIDs(hwDocDownloadClient, "ACKNOWLEDGEMENT", "ORDER");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            if (lFile is not null)
            {
                layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblDownloading.Text = "Currently Downloading: Acknowledgments";
                lblDownloading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblDownloading.Update();
                // The bar's maximum is the full list length, so it reaches the end even when most
                // documents are skipped.
                progDownloaded.Properties.Maximum = lFile.Count();
                progDownloaded.EditValue = 0;

                int newDocsCount = 0;
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    foreach (var lf in lFile)
                    {
                        progDownloaded.PerformStep();
                        progDownloaded.Update();

                        // ZalvovexDocId holds the DmsXmlFileName, so this compares against the
                        // document IDs read when the download began. Documents already saved are
                        // skipped, but the progress bar still counts them.
                        if (!existingFiles.Contains(lf.DmsXmlFileName))
                        {
                            // Each document gets its own client and header, filled in with the
                            // same values as the list request.
                            using (var hwDocs = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient())
                            {
                                var hwDocDownloadClient = new LYNX_DOCUMENT.ZalvovexSoapHeader();
                                hwDocDownloadClient.DealerNumber = cboDocsCombo.EditValue.ToString();
                                hwDocDownloadClient.UserName = this.localZalvovexUserID;
                                hwDocDownloadClient.Password = this.localZalvovexPassword;
                                hwDocDownloadClient.TransactionType = "ORDER";
                                var hwDocByIDReq = new LYNX_DOCUMENT.RetrieveDocumentByDocumentIdRequest();


                                byte[] hwDocsByIDResp;
                                try
                                {
                                    hwDocsByIDResp = hwDocs.RetrieveDocumentByDocumentId(hwDocDownloadClient, lf.LynxId,
                                        lf.DmsXmlFileName, "ACKNOWLEDGEMENT", "ORDER");
                                }
                                catch (Exception ex2)
                                {
                                    // A document whose fetch throws is skipped without being
                                    // counted, and the loop goes on to the next ID.
                                    continue;
                                }

                                if (hwDocsByIDResp != null)
                                {
                                    try
                                    {
                                        // GetFullPath resolves any relative segments in the file
                                        // name; a resolved path that does not sit inside the
                                        // Documents folder makes the document be skipped.
                                        var docsFolder = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                                                          @"\emanage\Documents");
                                        var docPath = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                                                       @"\emanage\Documents\LynxDoc" + lf.DmsXmlFileName + ".xml");
                                        if (!docPath.StartsWith(docsFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar,
                                                StringComparison.OrdinalIgnoreCase))
                                            continue;

                                        // The bytes are written to disk and loaded back so the
                                        // XmlDocument parses them, and InnerXml then gives the
                                        // markup as a single string.
                                        System.IO.File.WriteAllBytes(docPath, hwDocsByIDResp);
                                        var hwtRetXMLDoc = new XmlDocument();
                                        hwtRetXMLDoc.Load(docPath);

                                        var xString = hwtRetXMLDoc.InnerXml;

                                        // GETTING READY TO STRIP EXTRAS OFF XML STRING FOR LINQ
                                        var AddXML = xString.StartsWith("<?xml")
                                            ? null
                                            : @"<?xml version=""1.0"" encoding=""utf-8""?>";
                                        // The root start tag is picked out by splitting on '>':
                                        // for "<?xml version=\"1.0\"?><ofda:Root
                                        // a=\"b\"><ofda:Acknowledgment>" index 1 is "<ofda:Root
                                        // a=\"b\"", because the declaration comes first; without a
                                        // declaration index 0 is the root tag.
                                        var replstring2 =
                                            xString.Split('>')[AddXML == null ? 1 : 0] +
                                            ">";
                                        // Replacing the root start tag with a bare "<Envelope>"
                                        // drops its attributes, and removing the "ofda:" prefixes
                                        // lets the unprefixed paths below match.
                                        var ReplString = xString.Replace(replstring2, "<Envelope>");
                                        var NewXMLString = AddXML +
                                                           ReplString.Replace("<ofda:", "<").Replace("</ofda:", "</")
                                                               .Replace("utf-16", "utf-8");
                                        // Reparsing gives a document whose nodes can be reached by
                                        // plain paths such as
                                        // "Envelope/Acknowledgment/Header/PONumber".
                                        hwtRetXMLDoc.LoadXml(NewXMLString);

                                        // If any read node is missing or the date does not parse,
                                        // the initializer throws before Add, so the document is
                                        // not saved or counted and its file is not deleted.
                                        context.SavedOfdaxml.Add(new jalvoTec.SavedOfdaxml() {
                                            Xmltype = "Acknowledgment",
                                            UserId = context.CurrentUserID,
                                            VendorId = cboDocsCombo.EditValue.ToString(),
                                            CreateDate = DateTime.Parse(hwtRetXMLDoc.SelectSingleNode("Envelope/Acknowledgment/Header/CreatedDate").InnerText +
                                                                        " " + hwtRetXMLDoc.SelectSingleNode("Envelope/Acknowledgment/Header/CreatedDate").Attributes[0].InnerText),
                                            Ponumber = hwtRetXMLDoc.SelectSingleNode("Envelope/Acknowledgment/Header/PONumber").InnerText,
                                            AcknowledgmentNumber = hwtRetXMLDoc.SelectSingleNode("Envelope/Acknowledgment/Header/AcknowledgmentNumber").InnerText,
                                            Xmlstring = NewXMLString,
                                            ZalvovexDocId = lf.DmsXmlFileName,
                                            LynxId = lf.LynxId,
                                            DealerNumber = cboDocsCombo.EditValue.ToString(),
                                            DirectBill = (short)(hwtRetXMLDoc.SelectSingleNode("Envelope/Acknowledgment/Header/BillType").InnerText == "Direct" ? 1 : 0),
                                            DocType = ""
                                        });

                                        // The temporary file is removed only after its entity has
                                        // been added.
                                        System.IO.File.Delete(docPath);

                                        newDocsCount++;
                                    }
                                    catch (Exception ex2)
                                    {
                                    }
                                }
                            }
                        }
                    }

                    // DETECT NEW VS CHANGE ACKS: Use already-tracked entities when possible, minimize extra queries.
                    var addedAckNums = context.ChangeTracker.Entries<jalvoTec.SavedOfdaxml>()
                        .Select(entry => entry.Entity.AcknowledgmentNumber)
                        .Distinct().ToArray();

                    // Query existing SavedOfdaxml records for those Ack Nums, but only project required columns
                    var existingSoxes = context.SavedOfdaxml
                    .Where(sox => addedAckNums.Contains(sox.AcknowledgmentNumber) &&
                                  sox.Xmltype.Contains("Acknowledgment") &&
                                  !sox.Xmltype.Contains("DG "))
                        .Select(sox => new jalvoTec.SavedOfdaxml() {
                            Ofdaxmlid = sox.Ofdaxmlid,
                            AcknowledgmentNumber = sox.AcknowledgmentNumber,
                            CreateDate = sox.CreateDate,
                            DocType = sox.DocType
                        });

                    // Now attach (track) the results for update without fetching entire current data+context
                    context.SavedOfdaxml.AttachRange(existingSoxes);

                    // GROUP BY AckNum for DocType update.
                    var groupedByAckNum = context.ChangeTracker.Entries<jalvoTec.SavedOfdaxml>()
                        .Select(entry => entry.Entity)
                        .GroupBy(sox => sox.AcknowledgmentNumber)
                        .ToArray();
                    // Each group is never empty, so the first MoveNext always succeeds; the
                    // earliest CreateDate becomes "New" and every later one "Change", so an
                    // acknowledgment saved earlier stays "New" and a newly downloaded revision of
                    // it becomes "Change".
                    foreach (var group in groupedByAckNum)
                    {
                        var soxEnum = group.OrderBy(sox => sox.CreateDate).GetEnumerator();
                        soxEnum.MoveNext();
                        soxEnum.Current.DocType = "New";
                        while (soxEnum.MoveNext())
                            soxEnum.Current.DocType = "Change";
                    }

                    // One save inserts the new rows, and attached rows whose DocType changed are
                    // updated.
                    await context.SaveChangesAsync();

                    // The count covers only documents actually added, so skipped and failed ones
                    // do not appear in it.
                    Downloaded += string.Format("{0}{1} Acknowledgements Downloaded", Environment.NewLine, newDocsCount);
                    progDownloaded.EditValue = 0;
                    layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblDownloading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }

            // The cursor is also reset here when the list request failed and nothing was
            // downloaded.
            Cursor.Current = Cursors.Default;
        }

    }
}
