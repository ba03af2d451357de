/*
 * Processes the documents selected in the acknowledgment grid, dispatching each row by its
 * XMLType. Purchase-order acknowledgments are applied one at a time as they are read, while DG
 * acknowledgment numbers, shipment numbers and invoice record IDs are collected into sets and
 * handled later. Acknowledged POs are summarised in a tool window built from two database views.
 * DG acknowledgments and shipments are then processed concurrently and their per-document results
 * shown in a modal grid, and invoices go through the vendor-invoice web-service path and are saved
 * in one batch. The isRunning flag, progress bar and status label are shared with the rest of the
 * control; they are set at the start and cleared when processing ends, and the
 * downloaded-documents list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Data.SqlClient;
using jalvoTec;
using mirevik.Integrations.OFDA;
using mirevik.Project.Modules.Acks___Costing;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using jalvoTec.BusinessObjects;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;


namespace mirevik
{
    public partial class ctlZalvovexServices : XtraUserControl
    {
            /// <summary>The "Process Selected" button processes the documents selected in the grid.</summary>
            private void btnProcess_Click(object sender, EventArgs e) => ProcessSelectedDocuments();

            /// <summary>The help button opens the help guide (its articles cover the Zalvovex web services).</summary>
            private void btnHelp_Click(object sender, EventArgs e) => System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide");

            /// <summary>
            /// Runs as async void from the button click, so control returns to the UI at each await
            /// and the user can click again while earlier work is still in flight.
            /// </summary>
            private async void ProcessSelectedDocuments()
            {
                // Because the UI stays responsive during awaits, a second click lands here while
                // isRunning is still true and is turned away instead of starting an overlapping
                // run.
                if (isRunning)
                {
                    XtraMessageBox.Show("Documents are already being processed in the background. Please wait until they are finished.", "Processing in Progress", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                isRunning = true;
                progDownloaded.EditValue = 0;
                // The maximum is the number of selected rows, and the loop below steps the bar
                // once per row, so a full bar means every row was visited.
                progDownloaded.Properties.Maximum = AcksGrid.Selected.Rows.All.Count();
                layoutItemProgress.Visibility = LayoutVisibility.Always;
                lblDownloading.Text = "Processing Selected Documents...";
                lblDownloading.Visibility = LayoutVisibility.Always;
                // Tables from a previous run are discarded so that the summary window only
                // reflects POs acknowledged in this run.
                if (msgDataTable is object)
                {
                    msgDataTable.Clear();
                    msgDataTable = null;
                }

                if (ProcessedPOsTable is object)
                {
                    ProcessedPOsTable.Clear();
                    ProcessedPOsTable = null;
                }

                var ProcessedPOs = new List<int>();
                // This connection stays open for the whole run and is used only by the final
                // FixDepositPOInvoices update at the end of the method.
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                var processingErrors = new List<string>();
                // Using sets means a number selected on several rows is processed only once.
                var dgAckNums = new HashSet<string>();
                var shipmentAckNums = new HashSet<string>();
                var invoiceXMLIds = new HashSet<int>();

                // Each selected row is handled according to its XMLType; a value that is not a
                // string, or matches no case, falls through with no action apart from the progress
                // step.
                foreach (UltraGridRow r in AcksGrid.Selected.Rows)
                {
                    object xmlTypeValue = r.Cells["XMLType"].Value;
                    string xmlType = xmlTypeValue as string;
                    switch (xmlType)
                    {
                        case "Processed Acknowledgment":
                        case "Processed Processed Acknowledgment":
                        case "Manual Acknowledgment":
                        case "Acknowledgment":
                            {
                                int poId;
                                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                {
                                    // Do not send a PO REsponse using only an
                                    // acknowledgment (that uses the PO reference number)
                                    var createDate = r.Cells["CreateDate"].Value as DateTime?;
                                    // Looks for an already processed acknowledgment on the same
                                    // trimmed PO number whose CreateDate equals this row's. The
                                    // query projects only CreateDate; the equality test runs in
                                    // memory against the row's nullable value.
                                    if ((await context.SavedOfdaxml.Where(sox => sox.Ponumber.Trim() == r.Cells["PONumber"].Value.ToString().Trim() && sox.ProcessedDate != null && (sox.Xmltype == "Acknowledgment" || sox.Xmltype == "Processed Acknowledgment")).Select(sox => sox.CreateDate).ToArrayAsync()).Any(x => x == createDate))
                                    {
                                        // A duplicate is only relabelled, for example
                                        // 'Acknowledgment' becomes 'Manual Acknowledgment'. Then
                                        // continue moves to the next selected row, which skips the
                                        // cursor reset and progress step below for this row.
                                        await context.Database.ExecuteSqlRawAsync("UPDATE SavedOFDAXML SET XMLType = 'Manual ' + XMLType, ProcessedBy = {0}, ProcessedDate = GETDATE() WHERE OFDAXMLID = {1}", em7User.CurrentUser.UserID, r.Cells["OFDAXMLID"].Value);
                                        continue;
                                    }
                                    string PONum;
                                    PONum = r.Cells["PONumber"].Value as string;
                                    string ackNum;
                                    ackNum = r.Cells["AcknowledgmentNumber"].Value as string;
                                    // Single expects exactly one purchase order with this assigned
                                    // number and throws if there is none or more than one.
                                    poId = context.ProjectPurchaseOrders.AsNoTracking().Single(po => po.AssignedPo == PONum).Poid;
                                    // The PO is recorded before the invoice check, so an invoiced
                                    // PO still appears in the summary tables even though it is not
                                    // acknowledged.
                                    ProcessedPOs.Add(poId);
                                    if (await context.Poinvoices.AnyAsync(invoice => invoice.Poid == poId))
                                    {
                                        await context.Database.ExecuteSqlRawAsync("UPDATE SavedOFDAXML SET Message = 'Cannot process acknowledgments for invoiced POs', ProcessedBy = {0}, ProcessedDate = GETDATE() WHERE OFDAXMLID = {1}", em7User.CurrentUser.UserID, r.Cells["OFDAXMLID"].Value);
                                        // This break leaves the switch case, skipping
                                        // TryAcknowledgePO for a PO that already has invoices,
                                        // while the row is still counted in the progress bar.
                                        break;
                                    }
                                    await AckDiffTool.TryAcknowledgePO((int)r.Cells["OFDAXMLID"].Value, poId);
                                }

                                break;
                            }

                        // DG acknowledgments are only collected here and processed together after
                        // the loop.
                        case "DG Acknowledgment":
                            {
                                dgAckNums.Add(r.Cells["AcknowledgmentNumber"].Value as string);
                                break;
                            }

                        case "Shipment":
                            {
                                shipmentAckNums.Add(r.Cells["AcknowledgmentNumber"].Value as string);
                                break;
                            }
                        case "Invoice":
                            {
                                var cells = r.Cells;
                                string invNum = cells["InvoiceNumber"].Value?.ToString();
                                string ackNum = cells["AcknowledgmentNumber"].Value?.ToString();
                                // An invoice row needs both an invoice number and an
                                // acknowledgment number; otherwise it is skipped.
                                if (string.IsNullOrEmpty(invNum) || string.IsNullOrEmpty(ackNum))
                                    break;
                                int xmlID;
                                // A missing or unparseable OFDAXMLID leaves xmlID at 0, which the
                                // next check treats as skip.
                                int.TryParse(cells["OFDAXMLID"].Value?.ToString(), out xmlID);
                                if (xmlID == 0)
                                    break;
                                invoiceXMLIds.Add(xmlID);
                            }

                            break;
                    }

                    ((Control)this).Cursor = Cursors.Default;
                    progDownloaded.PerformStep();
                }

                // The POs collected above feed two summary queries.
                if (ProcessedPOs.Any())
                {
                    string poIds = string.Join(", ", ProcessedPOs);
                    // The IDs are integers joined into an IN list, for example POs 12 and 15 give
                    // "POID IN (12, 15)". A PO repeated across rows simply appears twice in the
                    // list.
                    msgDataTable = subs.CreateDataTable(@"SELECT * FROM POsWithBalance WHERE POID IN (" + poIds + @")");
                    // An empty result is replaced by null so that the summary window is only
                    // opened when at least one table has rows.
                    if (msgDataTable.Rows.Count == 0)
                    {
                        msgDataTable.Clear();
                        msgDataTable = null;
                    }

                    ProcessedPOsTable = subs.CreateDataTable(@"SELECT * FROM POSearchV7 WHERE POID IN (" + poIds + ")");
                    if (ProcessedPOsTable.Rows.Count == 0)
                    {
                        ProcessedPOsTable.Clear();
                        ProcessedPOsTable = null;
                    }
                }

                if (msgDataTable is object || ProcessedPOsTable is object)
                {
                    var ctlMsgGrid = new ctlMessageGrid(ProcessedPOsTable, msgDataTable);
                    subs.AddV7ToolWindow(ctlMsgGrid, "Processed Acknowledgements Summary");
                }

                try
                {
                    ((Control)this).Cursor = Cursors.WaitCursor;
                    // DG acknowledgment numbers that also arrived as shipments are left to the
                    // shipment path. For example, DG {A, B} and shipments {B} run ProcessDGAcks(A)
                    // and ProcessOFDAXMLs(B), and all tasks run concurrently.
                    var dgAcksShipmentsResults = await Task.WhenAll(dgAckNums.Except(shipmentAckNums)
                        .Select(ProcessDGAcks)
                        .Concat(shipmentAckNums.Select(ProcessOFDAXMLs))
                        .ToArray());
                    ((Control)this).Cursor = Cursors.Default;
                    // This is true whenever at least one task ran, even if every task returned an
                    // empty result list.
                    if (dgAcksShipmentsResults.Any())
                    {
                        // Each task's result list is flattened into a single grid, one row per
                        // document, with the tuple fields renamed for the column headers.
                        var grid = new GridControl() { Dock = DockStyle.Fill, DataSource = dgAcksShipmentsResults.SelectMany(x => x).Select(tup => new { PONumber = tup.PoNumber, LynxID = tup.LynxId, DocType = tup.DocType, Reason = tup.Result, OFDAXMLID = tup.OfdaxmlId, ZalvovexDocID = tup.ZalvovexDocId }) };
                        var form = new XtraForm() { Size = new Size(1000, 600), StartPosition = FormStartPosition.CenterScreen, Text = "DG Acknowledgment/Shipment Processing Results" };
                        // Closing the results form, by any button or the window frame, reloads the
                        // document list and clears the running flag.
                        form.FormClosing += (s, e) => 
                        {
                            LoadDownloadedDocs();
                            isRunning = false;
                        };
                        // A result counts as a failure whenever its text is anything other than
                        // exactly "Success"; only then are the two action buttons added.
                        if (dgAcksShipmentsResults.SelectMany(x => x).Any(result => result.Result != "Success"))
                        {
                            var markButton = new SimpleButton() { Dock = DockStyle.Bottom, Text = "Mark Failed As 'Manually Processed'", ToolTip = "Does not actually process - documents that failed to process are marked as 'Manual' and removed from the 'Downloaded Documents grid'" };
                            var noActionButton = new SimpleButton() { Dock = DockStyle.Bottom, Text = "Take No Action", ToolTip = "Documents that failed to process will remain in the 'Downloaded Documents' grid" };
                            markButton.Click += (s, e) => 
                            {
                                // The failed rows are those whose result is not "Success", as the check above and the
                                // row colouring read them.
                                var failed = dgAcksShipmentsResults.SelectMany(x => x)
                                    .Where(x => x.Result != "Success")
                                    .Select(x => x.OfdaxmlId)
                                    .ToList();
                                // The failed IDs are de-duplicated and relabelled with the 'Manual
                                // ' prefix, which stamps who processed them and when; this removes
                                // them from the downloaded list on the next reload.
                                if (failed.Any())
                                {
                                    using (var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                        ctx.Database.ExecuteSqlRaw($"UPDATE SavedOFDAXML SET XMLType = 'Manual ' + XMLType, ProcessedBy = {em7User.CurrentUser.UserID}, ProcessedDate = GETDATE() WHERE OFDAXMLID IN ({string.Join(",", failed.Distinct())})");
                                }

                                form.Close();
                            };
                            noActionButton.Click += (s, e) => 
                            {
                                form.Close();
                            };
                            // Controls are added in this order so the docked buttons sit at the
                            // bottom and the grid fills the rest of the form.
                            form.Controls.AddRange(new Control[] { grid, markButton, noActionButton });
                        }
                        else
                        {
                            form.Controls.Add(grid);
                        }

                        // The form is shown and hidden once so that the grid is created and bound,
                        // and its columns exist before they are grouped, sized and given format
                        // rules.
                        form.Show();
                        form.Hide();
                        (grid.DefaultView as GridView).Columns["PONumber"].Group();
                        (grid.DefaultView as GridView).ExpandAllGroups();
                        (grid.DefaultView as GridView).BestFitColumns();
                        (grid.DefaultView as GridView).FormatRules.AddRange(new[]
                        {
                            new GridFormatRule     {Rule = new DevExpress.XtraEditors.FormatConditionRuleExpression { PredefinedName = "Green Fill", Expression = "[Reason] == 'Success'" }, Column = ((GridView)grid.DefaultView).Columns["Reason"] },
                            new GridFormatRule     {Rule = new DevExpress.XtraEditors.FormatConditionRuleExpression { PredefinedName = "Red Fill", Expression = "[Reason] != 'Success'" }, Column = ((GridView)grid.DefaultView).Columns["Reason"] },
                        });
                        // ShowDialog blocks until the form closes, so the finally block below only
                        // runs after the user has dismissed the results.
                        form.ShowDialog();
                    }
                }
                catch
                {
                    ((Control)this).Cursor = Cursors.Default;
                    ((Control)this.AcksGrid).Focus();
                    // On failure the UI is reset before the exception is rethrown; the finally
                    // block then repeats the same reset.
                    isRunning = false;
                    layoutItemProgress.Visibility = LayoutVisibility.Never;
                    lblDownloading.Visibility = LayoutVisibility.Never;
                    throw;
                }
                finally
                {
                    ((Control)this).Cursor = Cursors.Default;
                    ((Control)this.AcksGrid).Focus();
                    // Clears the running state whether or not the results form was shown.
                    isRunning = false;
                    layoutItemProgress.Visibility = LayoutVisibility.Never;
                    lblDownloading.Visibility = LayoutVisibility.Never;
                }

                if (invoiceXMLIds.Any())
                {
                    // Invoices are processed after the DG and shipment results have been
                    // dismissed. This context takes its connection string and user from Globals
                    // rather than from Functions and em7User.
                    using (var eMcon = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        // Only the SavedOFDAXML records for the collected IDs are loaded and
                        // tracked, so the changes below are saved together.
                        var unprocessedInvoices = await eMcon.SavedOfdaxml.Where(s => invoiceXMLIds.Contains(s.Ofdaxmlid)).ToListAsync();
                        foreach (var invoice in unprocessedInvoices)
                        {
                            try
                            {
                                // An exception from the web-service call is swallowed, leaving
                                // that record unchanged and unprocessed, with no message recorded
                                // for it.
                                var result = await VendorInvoice.ProcessFromWebService(string.Empty, invoice);
                                invoice.Message = result;
                                invoice.Xmltype = "Processed Invoice";
                                invoice.ProcessedBy = Globals.LoggedInUser.ID;
                                invoice.ProcessedDate = DateTime.Now;
                                // Any result text other than "Completed Successfully" is kept for
                                // the warning shown after saving.
                                if (result != "Completed Successfully")
                                    processingErrors.Add(result);
                            }
                            catch
                            {
                            }
                        }

                        // One save writes the message, type and processed stamp of every invoice
                        // that did not throw.
                        await eMcon.SaveChangesAsync();
                    }
                }

                if (processingErrors.Any())
                {
                    var msg = string.Join("\n\n", processingErrors);
                    // The errors are joined by blank lines, and the closing instruction is
                    // appended directly after the last error.
                    XtraMessageBox.Show($"Processing complete with errors:\n\n{msg}Please navigate to the invoice(s) and correct any information needed.", "Errors with Processing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Reloads the list so that rows processed or relabelled in this run are refreshed,
                // then hides the progress display.
                LoadDownloadedDocs();
                isRunning = false;
                layoutItemProgress.Visibility = LayoutVisibility.Never;
                lblDownloading.Visibility = LayoutVisibility.Never;

                // Update any recently forced POs so that the new POSearch procedure will be happy
                cmd.CommandText = "Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid where AttachAckItemID is not null and AttachAckID is not null";
                // This runs on the connection opened at the start of the method, which is then
                // closed here.
                cmd.ExecuteNonQuery();
                cn.Close();
            }
    }
}
