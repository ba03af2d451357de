/*
 * Downloads invoice and delivery group acknowledgement documents from the LYNX_DOCUMENT SOAP
 * client and ZalvovexLynxService, stores them as SavedOfdaxml rows, and runs the grids that show
 * those rows and current purchase orders. DownloadInvoices asks for confirmation and lists recent
 * invoice IDs. It then fetches each file not in existingFiles, rewrites its XML into an unprefixed
 * Envelope document, reads header fields and saves every row in one SaveChangesAsync.
 * DownloadNewDGAcks fetches new acknowledgements, at most 40 at a time, then marks them New or
 * Change against rows already stored. Both methods share progDownloaded and append their counts to
 * Downloaded, and the grid handlers write edits back through subs queries.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using mirevik.LYNX_DOCUMENT;
using jalvoTec;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using static mirevik.subs;

namespace mirevik
{
    public partial class ctlZalvovexServices : DevExpress.XtraEditors.XtraUserControl
    {
        public async Task DownloadInvoices(string[] existingFiles)
        {
            var confResult = XtraMessageBox.Show(
                    "You should only download invoices once a day."
                    + Environment.NewLine + Environment.NewLine
                    + "Are you sure you want to check for new XML Invoices?",
                    "Confirm Invoice Check", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
            // Any answer but Yes returns without contacting the service.
            if (confResult == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                XmlDocument hwtRetXMLDoc = new XmlDocument();
                LYNX_DOCUMENTSoapClient hwDocs = new LYNX_DOCUMENTSoapClient();
                // This header serves only the listing call; each file below gets its own client
                // and header.
                ZalvovexSoapHeader hwDocDownloadClient = new ZalvovexSoapHeader
                {
                    DealerNumber = cboDocsCombo.EditValue.ToString(),
                    UserName = localZalvovexUserID,
                    Password = localZalvovexPassword,
                    TransactionType = "ORDER"
                };
                LynxFile[] lFile = null;
                byte[] hwDocsByIDResp = null;
                int newDocsCount = 0;

                // Get list of files
                try
                {
                    // If the listing fails, the message is shown and lFile stays null, so the
                    // whole download is skipped at the null check below.
                    lFile = hwDocs.RetrieveRecentDocumentIDs(hwDocDownloadClient, "INVOICES", "ORDER");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

                try
                {
                    hwDocs.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

                
                if (lFile != null)
                {
                    layoutItemProgress.Visibility = LayoutVisibility.Always;
                    lblDownloading.Text = @"Currently Downloading: Invoices";
                    lblDownloading.Update();
                    lblDownloading.Visibility = LayoutVisibility.Always;
                    // The maximum is the full listed count, and the bar steps once for every file,
                    // even skipped ones, so it always reaches the end.
                    progDownloaded.Properties.Maximum = lFile.Count();
                    progDownloaded.EditValue = 0;
                    
                    using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                    {
                        foreach (LynxFile lf in lFile)
                        {
                            bool DoMe = true;
                            string AddXML = "";
                            string replstring2 = "";
                            string ReplString = "";

                            progDownloaded.PerformStep();
                            progDownloaded.Update();
                            
                            // Only non-empty names pass, because a null name also compares below
                            // "".
                            if (string.Compare(lf.DmsXmlFileName, "") > 0)
                            {
                                // Names already in existingFiles are skipped without another
                                // request.
                                if (!existingFiles.Contains(lf.DmsXmlFileName))
                                {
                                    LYNX_DOCUMENTSoapClient hwDocs2 = new LYNX_DOCUMENTSoapClient();
                                    ZalvovexSoapHeader hwDocDownloadClient2 = new ZalvovexSoapHeader
                                    {
                                        DealerNumber = Conversions.ToString(cboDocsCombo.EditValue),
                                        UserName = localZalvovexUserID,
                                        Password = localZalvovexPassword,
                                        TransactionType = "ORDER"
                                    };

                                    // GET DOCUMENT
                                    try
                                    {
                                        hwDocsByIDResp = hwDocs2.RetrieveDocumentByDocumentId(hwDocDownloadClient2, lf.LynxId, lf.DmsXmlFileName, "INVOICE", "ORDER");
                                    }
                                    catch (Exception exc)
                                    {
                                        // A failed fetch drops only this file, and the loop goes
                                        // on to the next one.
                                        DoMe = false;
                                    }
                                    try
                                    {
                                        hwDocs2.Close();
                                    }
                                    catch (Exception exc)
                                    {
                                    }

                                    if (DoMe)
                                    {    // IF WE GOT A RESPONSE, SAVE TO FILE
                                        if (hwDocsByIDResp != null && hwDocsByIDResp.Length > 0)
                                        {
                                            try
                                            {
                                                string docsFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents";
                                                // The file name comes from the service's
                                                // DmsXmlFileName, so the path is checked first, and
                                                // a name that resolves outside the documents folder
                                                // skips the file.
                                                string docPath = docsFolder + "\\LynxDoc" + lf.DmsXmlFileName + ".xml";
                                                if (!IsInsideFolder(docsFolder, docPath))
                                                {
                                                    continue;
                                                }
                                                System.IO.File.WriteAllBytes(docPath, hwDocsByIDResp);
                                                // The bytes go to disk and back through XmlDocument
                                                // so that InnerXml gives the text to rewrite.
                                                hwtRetXMLDoc.Load(docPath);
                                                string xString = hwtRetXMLDoc.InnerXml;

                                                // Check for XML header
                                                if (!xString.StartsWith(@"<?xml"))
                                                {
                                                    // A document without a declaration gets a UTF-8 one
                                                    // prepended after the rewrite.
                                                    AddXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                                                }

                                                // Replace the namespace prefix
                                                if (string.Compare(AddXML, "") > 0)
                                                {
                                                    // Without a declaration, the text up to the first
                                                    // '>' is the root start tag. With one, the first
                                                    // segment is the declaration, so the second segment
                                                    // is taken. For "<?xml …?><a:Root …>…", that second
                                                    // segment is "<a:Root …" and a ">" is added back.
                                                    replstring2 = xString.Split('>')[0] + ">";
                                                }
                                                else
                                                {
                                                    replstring2 = xString.Split('>')[1] + ">";
                                                }

                                                // The root start tag, with its namespace
                                                // declarations, becomes a plain <Envelope>, so the
                                                // header paths below need no namespace manager.
                                                ReplString = xString.Replace(replstring2, "<Envelope>");
                                                // The ofda: prefix is removed from every start and
                                                // end tag, and utf-16 is changed to utf-8 so the
                                                // declaration matches.
                                                string NewXMLString = AddXML + ReplString.Replace("<ofda:", "<").Replace("</ofda:", "</").Replace("utf-16", "utf-8");
                                                hwtRetXMLDoc.LoadXml(NewXMLString);

                                                // Get the top level nodes to populate the SavedOFDAXML table
                                                XmlNode AckNode = hwtRetXMLDoc.SelectSingleNode("Envelope/Invoice/Header/AcknowledgmentNumber");
                                                // A missing header node throws here, and the empty
                                                // catch below then skips the file without counting
                                                // it.
                                                String AckNo = AckNode.InnerText ?? "";

                                                XmlNode poNode = hwtRetXMLDoc.SelectSingleNode("Envelope/Invoice/Header/PONumber");
                                                String PONum = poNode.InnerText ?? "";

                                                XmlNode invNode = hwtRetXMLDoc.SelectSingleNode("Envelope/Invoice/Header/InvoiceNumber");
                                                String InvNo = invNode.InnerText ?? "";

                                                DateTime Cr8Date = Conversions.ToDate(hwtRetXMLDoc.SelectSingleNode("Envelope/Invoice/Header/InvoiceDate").InnerText);
                                                
                                                // Rows are only queued here; nothing reaches the
                                                // database until the single save after the loop.
                                                context.SavedOfdaxml.Add(new SavedOfdaxml
                                                {
                                                    Xmltype = "Invoice",
                                                    UserId = context.CurrentUserID,
                                                    VendorId = cboDocsCombo.EditValue.ToString(),
                                                    CreateDate = Cr8Date,
                                                    Ponumber = PONum,
                                                    AcknowledgmentNumber = AckNo,
                                                    InvoiceNumber = InvNo,
                                                    Xmlstring = NewXMLString,
                                                    ZalvovexDocId = lf.DmsXmlFileName,
                                                    LynxId = lf.LynxId,
                                                    DealerNumber = cboDocsCombo.EditValue.ToString()
                                                });

                                                // The disk copy exists only for parsing and is
                                                // removed once the row is queued.
                                                System.IO.File.Delete(docPath);

                                                newDocsCount++;
                                            }
                                            catch 
                                            {
                                            }
                                        }
                                    }
                                }
                            }                            
                        }
                        // One save writes every queued invoice, so a failure here stores none of
                        // them.
                        await context.SaveChangesAsync();
                    }
                    Downloaded += $"{Environment.NewLine}{newDocsCount} Invoices Downloaded";
                    progDownloaded.EditValue = 0;
                    layoutItemProgress.Visibility = LayoutVisibility.Never;
                    lblDownloading.Visibility = LayoutVisibility.Never;
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        public async Task DownloadNewDGAcks(string[] alreadyDownloaded)
        {
            var recentFiles = await ZalvovexLynxService.RetrieveRecentDocumentIDsAsync(
                localZalvovexUserID,
                localZalvovexPassword,
                cboDocsCombo.EditValue.ToString(),
                ZalvovexLynxService.TransactionType.ORDER,
                ZalvovexLynxService.DocumentType.DGACKNOWLEDGEMENT);

            using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

            // This query is deferred, so each Count() call enumerates it again, which is only a
            // filter and starts no downloads.
            var newFiles = recentFiles.Where(file => !alreadyDownloaded.Contains(file.DmsXmlFileName));
            // The maximum is added to rather than reset, so the bar counts on from whatever was
            // already in progress.
            progDownloaded.Properties.Maximum += newFiles.Count();

            // Select is lazy, so a download starts only when the throttling loop below pulls its
            // task. That is what caps how many run at once.
            var downloadFilesTasks = newFiles.Select(async file => {
                var xmlstrbytes = await ZalvovexLynxService.RetrieveDocumentByDocumentIdAsync(
                    localZalvovexUserID,
                    localZalvovexPassword,
                    cboDocsCombo.EditValue.ToString(),
                    file.LynxId,
                    file.DmsXmlFileName,
                    ZalvovexLynxService.TransactionType.ORDER,
                    ZalvovexLynxService.DocumentType.DGACKNOWLEDGEMENT);

                using var mstrm = new MemoryStream(xmlstrbytes);

                var xdoc = XDocument.Load(mstrm);

                var ns = "{http://www.ofdaxml.org/schema}";
                // Single throws unless exactly one Acknowledgment element exists, and that fault
                // surfaces when the tasks are awaited below.
                var dgAck = xdoc.Descendants(ns + "Acknowledgment").Single();
                ctx.SavedOfdaxml.Add(new SavedOfdaxml
                {
                    Xmltype = "DG Acknowledgment",
                    UserId = ctx.CurrentUserID,
                    VendorId = cboDocsCombo.EditValue.ToString(),
                    CreateDate = DateTime.Parse(dgAck.Descendants(ns + "CreatedDate").Single().Value + " " + dgAck.Descendants(ns + "CreatedDate").Single().Attribute("Time")?.Value),  // CreatedDate is Date
                    Ponumber = file.SoldToPONumber,
                    AcknowledgmentNumber = dgAck.Descendants(ns + "AcknowledgmentNumber").Single().Value,  // Only one AcknowledgmentNumber allowed
                    Xmlstring = dgAck.ToString(),
                    ZalvovexDocId = file.DmsXmlFileName,
                    LynxId = file.LynxId,
                    DealerNumber = cboDocsCombo.EditValue.ToString()
                });

                progDownloaded.PerformStep();
                progDownloaded.Update();
            });

            // With 40 tasks in flight, the 41st is not pulled until at least one has finished and
            // been removed.
            const int NumberOfConnections = 40;
            var inProgressTasks = new HashSet<Task>();
            foreach (var task in downloadFilesTasks)
            {
                if (inProgressTasks.Count >= NumberOfConnections)
                {
                    await Task.WhenAny(inProgressTasks);
                    // TaskStatus orders RanToCompletion, Canceled and Faulted last, so one
                    // comparison removes every finished task.
                    inProgressTasks.RemoveWhere(e => e.Status >= TaskStatus.RanToCompletion);  // Status >= RanToCompletion means finished
                }
                inProgressTasks.Add(task);
            }
            // Any faulted download rethrows here, before anything is saved.
            await Task.WhenAll(inProgressTasks);

            // Only the newly added rows are tracked at this point, so these are the
            // acknowledgement numbers just downloaded.
            var addedAckNums = ctx.ChangeTracker.Entries<SavedOfdaxml>()
                .Select(entry => entry.Entity.AcknowledgmentNumber)
                .Distinct()
                .ToArray();

            // Bring in all the existing SavedOfdaxml objects we just added that changes with AcknowledgmentNumber.  Include ZalvovexDocID to determine New or Changed.
            var existingSoxes = ctx.SavedOfdaxml
                .Where(sox => addedAckNums.Contains(sox.AcknowledgmentNumber) && sox.Xmltype.Contains("DG "))
                .Select(sox => new SavedOfdaxml { Ofdaxmlid = sox.Ofdaxmlid, AcknowledgmentNumber = sox.AcknowledgmentNumber, CreateDate = sox.CreateDate, ZalvovexDocId = sox.ZalvovexDocId, DocType = sox.DocType });
            // Attached rows start Unchanged. Setting DocType on one later saves as an update, and
            // removing one deletes it from the table, while removing an added row just drops it.
            ctx.SavedOfdaxml.AttachRange(existingSoxes);

            // DocType will be set New if it is the oldest AcknowledgmentNumber with its ZalvovexDocID.  Otherwise, it's Change.  Including the ZalvovexDocID so that multiple New can exist, coming from different Delivery Groups that were bundled
            var groupedByAckNum = ctx.ChangeTracker.Entries<SavedOfdaxml>()
                .Select(entry => entry.Entity)
                .GroupBy(sox => sox.AcknowledgmentNumber)
                .ToArray();

            foreach (var group in groupedByAckNum)
            {
                // Example: acknowledgement A has a stored row for doc X, then a new row for doc X,
                // then one for doc Y, in date order. The stored X row becomes New and the other
                // two become Change.
                var sortedGroup = group.OrderBy(sox => sox.CreateDate).GetEnumerator();
                sortedGroup.MoveNext();
                sortedGroup.Current.DocType = "New";
                while (sortedGroup.MoveNext())
                    sortedGroup.Current.DocType = "Change";

                // Continuing the example: the Change row that shares doc X with the New row is
                // removed, and the doc Y row stays as Change.
                foreach (var zalvovexDocId in group.Where(sox => sox.DocType == "New").Select(sox => sox.ZalvovexDocId))
                    ctx.SavedOfdaxml.RemoveRange(group.Where(sox => sox.ZalvovexDocId == zalvovexDocId && sox.DocType == "Change"));
            }

            // Inserts, DocType updates and deletions are written in one save.
            await ctx.SaveChangesAsync();
            Downloaded +=
                $"{Environment.NewLine}{newFiles.Count()} Delivery Group Acknowledgements Downloaded";
        }

        private void btnOpenXML_Click(object sender, EventArgs e)
        {
            XmlDocument tempDoc = new XmlDocument();

            foreach (UltraGridRow ugr in AcksGrid.Selected.Rows)
            {
                string docsFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents";
                // The name joins the row's ZalvovexDocID and XMLType, and a row whose path would
                // resolve outside the documents folder is skipped.
                string docPath = Conversions.ToString(docsFolder + "\\" + ugr.Cells["ZalvovexDocID"].Value + ugr.Cells["XMLType"].Value + ".xml");
                if (!IsInsideFolder(docsFolder, docPath))
                {
                    continue;
                }

                // The stored XML is parsed and saved, so the file opened is a reserialized copy.
                tempDoc.LoadXml(Conversions.ToString(PerformScalarQry("Select XMLString from SavedOFDAXML where OFDAXMLID = " + ugr.Cells["OFDAXMLID"].Value)));
                tempDoc.Save(docPath);

                Process.Start("iexplore.exe", docPath);
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // For folder C:\A\Docs, the base is "C:\A\Docs\". C:\A\Docs\x.xml passes, while
            // C:\A\DocsOld\x.xml fails thanks to the trailing separator. The comparison ignores
            // case.
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        private void cboCurrentOrders_EditValueChanged(object sender, EventArgs e)
        {
            LoadCurrentOrders();
        }

        private void btnOpenWebFromCurrent_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow ugr in CurrentPOsGrid.Selected.Rows)
            {
                // Rows missing either the URL or the LynxID are skipped, and the ID is passed with
                // an "LID" prefix.
                if (ugr.Cells["LynxURL"].Value != DBNull.Value && ugr.Cells["LynxID"].Value != DBNull.Value)
                {
                    subs.CreateALink("http", Conversions.ToString(ugr.Cells["LynxURL"].Value), Conversions.ToString("LID" + ugr.Cells["LynxID"].Value));
                }
            }
        }

        private void btnRefreshCurrentGrid_Click(object sender, EventArgs e)
        {
            LoadCurrentOrders();
        }

        private void btnMarkProcessed_Click(object sender, EventArgs e)
        {
            if (AcksGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to mark the selected item(s) as processed?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Mark as Processed") == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                // Prefixing "Manual " makes the stored type differ from the plain value while
                // still containing the old one, for example "Manual DG Acknowledgment".
                foreach (UltraGridRow ugr in AcksGrid.Selected.Rows)
                    subs.PerformUpdateQry("UPDATE SavedOFDAXML SET XMLType = 'Manual ' + XMLType, ProcessedBy = " + em7User.CurrentUser.UserID + ", ProcessedDate = GETDATE() WHERE OFDAXMLID = " + ugr.Cells["OFDAXMLID"].Value);
                LoadDownloadedDocs();
            }
        }

        private void chkHistory_CheckedChanged(object sender, EventArgs e)
        {
            LoadDownloadedDocs();
        }

        private void AcksGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "XMLType":
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            // A null cell is not written. Single quotes are doubled so the edited
                            // text stays inside the SQL literal.
                            subs.PerformUpdateQry("Update SavedOFDAXML set XMLType = '" + e.Cell.Value.ToString().Replace("'", "''") + "' where OFDAXMLID = " + e.Cell.Row.Cells["OFDAXMLID"].Value);
                        }

                        break;
                    }
            }
        }

        private void CurrentPOsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "SentOFDA":
                    {

                        // UPDATE THE SENT TO OFDA STATUS
                        if (e.Cell.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                        {
                            subs.PerformUpdateQry("Update ProjectPurchaseOrders set SentOFDA = " + e.Cell.Value + ", SentOFDADate = getdate() where POID = " + e.Cell.Row.Cells["POID"].Value);
                        }
                        else
                        {
                            subs.PerformUpdateQry("Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = " + e.Cell.Row.Cells["POID"].Value);
                        }

                        break;
                    }
            }
        }
    }
}
