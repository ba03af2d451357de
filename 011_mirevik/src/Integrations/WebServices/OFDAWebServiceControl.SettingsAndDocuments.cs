/*
 * Manages two parts of the OFDA web service control: the purchase order settings pane and the tab
 * of downloaded OFDA documents. Settings edits apply to the PO focused in SendOrdersGridView and
 * can also be copied into per-company defaults. Project documents picked for attachment are kept
 * per PO in the Attachments dictionary and reselected when the attach tab opens again. Downloaded
 * documents are stored as SavedOfdaxml rows and later processed according to their Xmltype.
 * Processing, like manual marking, renames that type with a prefix so the row is no longer picked
 * up, and the document grid is then reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using mirevik.Integrations;
using mirevik.Integrations.WebServices;
using mirevik.Project.Modules.Acks___Costing;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.OFDA.Version04_00_01;

namespace mirevik.Integrations.WebServices
{
	public partial class OFDAWebServiceControl : System.Windows.Forms.UserControl
	{
		#region POSettingsPane Handlers

		/// <summary>
		/// Saves the focused PO, with OkayToGo set to 1 when the settings panel validates it and 0
		/// otherwise, then optionally copies its OFDA fields into the company defaults.
		/// </summary>
		private async void saveOFDASettingsButton_Click(object sender, EventArgs e)
		{
			using (var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
			{
				var po = SendOrdersGridView.GetFocusedRow() as ProjectPurchaseOrders;  //Which order needs the settings updated
																					   //Save OFDA Settings for order
				po.OkayToGo = (short?)(orderSettingsPanel.ValidatePO() ? 1 : 0);
				if (po.Project.CompanyId == po.Order.CompanyId) po.Project.Company = null;  //Error is thrown since navigation property doesn't update.
				// The PO comes from the grid and not from this context, so Update attaches it and
				// the entities reachable from it as modified.
				ctx.ProjectPurchaseOrders.Update(po);
				await ctx.SaveChangesAsync();

				//Save Customer settings for company
				if (orderSettingsPanel.SaveCustomerCompanyDefaults)
				{
					// The lookup matches on WebService.Vendor.CompanyId, but a newly created row
					// takes its VendorId from po.VendorId.
					var defaults = ctx.CompanyOfdasettings.SingleOrDefault(settings => settings.CompanyId == po.Project.CompanyId && settings.VendorId == WebService.Vendor.CompanyId)
						?? new CompanyOfdasettings { CompanyId = po.Project.CompanyId, VendorId = po.VendorId };
					// Only these eleven fields become company defaults; any other PO settings are
					// not copied.
					defaults.OfdabillAccount = po.OfdabillAccount;
					defaults.OfdasoldTo = po.OfdasoldTo;
					defaults.OfdashipAccount = po.OfdashipAccount;
					defaults.OfdashipContact = po.OfdashipContact;
					defaults.OfdadealerAccount = po.OfdadealerAccount;
					defaults.OfdadealerOrderContact = po.OfdadealerOrderContact;
					defaults.ContractName = po.ContractName;
					defaults.BillName = po.BillName;
					defaults.OrderName = po.OrderName;
					defaults.OfdadeliveryRequest = po.OfdadeliveryRequest;
					defaults.CallBeforeDelivery = po.CallBeforeDelivery;
					ctx.CompanyOfdasettings.Update(defaults);
					await ctx.SaveChangesAsync();
				}
				// Writing a different value and then the original one makes the grid see a change
				// and redraw the row, while the cell ends with its original value.
				var tmpPONum = SendOrdersGridView.GetFocusedRowCellValue("Order.Name");
				SendOrdersGridView.SetFocusedRowCellValue("Order.Name", po.OkayToGo == 1 ? "Green Fill, Green Text" : "Yellow Fill, Yellow Text"); //In order to force a refresh
				SendOrdersGridView.SetFocusedRowCellValue("Order.Name", tmpPONum);
				// If the pane is hosted in the popout form tagged
				// "SendOrdersPOSettingsPopoutWindow", that form closes; otherwise a flyout shows
				// "Updated <AssignedPo>" for about one second.
				if (cancelOFDASettingsButton.FindForm().Tag as string == "SendOrdersPOSettingsPopoutWindow") cancelOFDASettingsButton.FindForm().Close();
				else
				{
					labelControl1.Text = "Updated  " + po.AssignedPo;
					flyoutPanel1.ShowPopup();
					await Task.Delay(1000);
					flyoutPanel1.HidePopup();
				}
				SendOrdersGridView.Focus();
			}
		}

		/// <summary>
		/// Load PO Documents to attach when opening the Attach Documents Tab in the Order Settings Pane
		/// </summary>
		private async void poSettingsPane_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
		{
			// Only the attach documents page loads anything; switching to any other page does
			// nothing.
			if (e.Page == tabNavigationPage2)
			{
				// Clearing the source first keeps the previous PO's documents from showing while
				// the new list loads.
				AttachDocumentsGridControl.DataSource = null;
				// The wait form is shown only if it isn't already up and the orders grid is
				// visible; the same visibility check decides whether it is closed below.
				if (!loadingScreen.IsSplashFormVisible && SendOrdersGridControl.Visible) loadingScreen.ShowWaitForm();
				var po = SendOrdersGridView.GetFocusedRow() as ProjectPurchaseOrders; // Which PO number is focused
				using (var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
				{
					var docRepo = new EMDocumentRepository(ctx);
					var projectDocs = await docRepo.GetByProjectIdAsync(po.ProjectId);
					AttachDocumentsGridControl.DataSource = projectDocs;
					// Earlier choices are matched by document ID to positions in projectDocs.
					// GetRowHandle turns each position into a grid row handle, which can differ
					// from the list index when the grid is sorted.
					if (Attachments.ContainsKey(po.Poid)) // Look for any previously selected attachments for the po selected
					{
						var selectedIds = Attachments[po.Poid].Select(doc => doc.ID);
						// Map docs into list of tuples along with index of doc
						var srcSelectedRows = projectDocs
							.Select((doc, i) => (doc, i))
							.Where(row => selectedIds.Contains(row.doc.ID));

						foreach (var row in srcSelectedRows) AttachDocumentsGridView.SelectRow(AttachDocumentsGridView.GetRowHandle(row.i));
					}
					if (loadingScreen.IsSplashFormVisible && SendOrdersGridControl.Visible) loadingScreen.CloseWaitForm();
				}
			}
		}

		/// <summary>
		/// Gives the checkbox selector column header an "Attach All" caption and spaces its parts.
		/// For example, with a header at X=100 of width 80 and a glyph 14 wide, the glyph moves to
		/// X=102 and the caption starts at 118 with width 64.
		/// </summary>
		private void AttachDocumentsGridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			/*Resize checkbox on "Attach All"*/
			if (e.Column != null && e.Column.Name == "DX$CheckboxSelectorColumn")
			{
				int shift = 2;  // In pixels. This shifts the checkbox and header text by 2 so everything isn't so bunched together

				var DXColumnCheckboxSelectorInfoArgs = e.Info.InnerElements[0].ElementInfo as ColumnCheckboxSelectorInfoArgs;
				DXColumnCheckboxSelectorInfoArgs.Caption = "Attach All"; // For some reason the Selector column header defaults to just a checkbox with no caption.            
				DXColumnCheckboxSelectorInfoArgs.GlyphRect = new Rectangle(e.Bounds.X + shift, DXColumnCheckboxSelectorInfoArgs.GlyphRect.Y, DXColumnCheckboxSelectorInfoArgs.GlyphRect.Width, DXColumnCheckboxSelectorInfoArgs.GlyphRect.Height);
				DXColumnCheckboxSelectorInfoArgs.CaptionRect = new Rectangle(DXColumnCheckboxSelectorInfoArgs.GlyphRect.Right + shift, DXColumnCheckboxSelectorInfoArgs.CaptionRect.Y, e.Bounds.Width - DXColumnCheckboxSelectorInfoArgs.GlyphRect.Width - shift, DXColumnCheckboxSelectorInfoArgs.CaptionRect.Height);
			}
		}
		private void AttachDocumentsGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Replaces the focused PO's attachment list with the grid's current selection; an
			// empty selection stores an empty list.
			Attachments[(SendOrdersGridView.GetFocusedRow() as ProjectPurchaseOrders).Poid] = AttachDocumentsGridView.GetSelectedRows().Select(i => AttachDocumentsGridView.GetRow(i) as EMDocument).ToList();
		}

		#endregion

		#region OFDA Documents Handlers

		private async void btnDownload_Click(object sender, EventArgs e)
		{
			if (!loadingScreen.IsSplashFormVisible && DocumentsGridControl.Visible) loadingScreen.ShowWaitForm();

			// Each account chosen in cboDocsCombo gets one fetch task for each checked document
			// type. An unchecked type yields an empty sequence, whose WhenAll completes at once.
			var ackTasks = chkAcknowlwedgments.Checked ? (cboDocsCombo.EditValue as List<object>).Cast<CorpDivAccount>().Select(GetAcknowledgments) : Enumerable.Empty<Task<List<SavedOfdaxml>>>();
		
			var invTasks = chkInvoices.Checked ? (cboDocsCombo.EditValue as List<object>).Cast<CorpDivAccount>().Select(GetInvoices) : Enumerable.Empty<Task<List<SavedOfdaxml>>>();
			// A null Shipment array counts as empty, and each shipment in the envelope becomes one
			// SavedOfdaxml through GetShipment.
			var shpTasks = chkShipments.Checked ? (cboDocsCombo.EditValue as List<object>).Cast<CorpDivAccount>().Select(async acct => { Envelope env = await WebService.GetShipments(acct); return (env.Shipment ?? new ShipmentType[0]).Select(shipment => GetShipment(acct, shipment, env)).ToList(); }) : Enumerable.Empty<Task<List<SavedOfdaxml>>>();

			using var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
			// The Select sequences are lazy, so the web calls start here when WhenAll enumerates
			// them. Each group's results are flattened into the same context, and nothing is
			// written until SaveChangesAsync below.
			await Task.WhenAll(Task.WhenAll(ackTasks).ContinueWith(result => ctx.SavedOfdaxml.AddRange(result.Result.SelectMany(x => x).ToList())),
								Task.WhenAll(invTasks).ContinueWith(result => ctx.SavedOfdaxml.AddRange(result.Result.SelectMany(x => x).ToList())),
								Task.WhenAll(shpTasks).ContinueWith(result => ctx.SavedOfdaxml.AddRange(result.Result.SelectMany(x => x).ToList())));
			await ctx.SaveChangesAsync();
			await LoadDocumentsGrid();
		}
		private async void btnProcess_Click(object sender, EventArgs e)
		{
			var processingAcknowledgments = new List<Task<(int processedPOID, int acknowledgmentID, int ofdaXmlID)>>();
			var processingInvoices = new List<Task>();
			var processingShipments = new List<Task>();

			// Rows are routed by Xmltype; rows whose type is prefixed with "Processed" or "Manual"
			// match no branch and are skipped.
			foreach (var doc in DocumentsGridView.GetSelectedRows().Select(row => DocumentsGridView.GetRow(row) as SavedOfdaxml))
			{
				if (doc.Xmltype == "Acknowledgment")
					processingAcknowledgments.Add(ProcessAcknowledgment(doc.Ofdaxmlid, doc.AcknowledgmentNumber, doc.Ponumber, (doc.DirectBill ?? 0) == 1));
				else if (doc.Xmltype == "Invoice")
					processingInvoices.Add(ProcessInvoice(doc.Ofdaxmlid, doc.InvoiceNumber, doc.AcknowledgmentNumber));
				else if (doc.Xmltype == "Shipment")
					processingShipments.Add(ProcessShipment(doc.Ofdaxmlid, doc.Ponumber));
			}

			// The invoice and shipment tasks already started in the loop. Acknowledgments are
			// awaited first because the report needs their returned IDs, and then the report runs
			// alongside the other two groups.
			var processedAcksResults = await Task.WhenAll(processingAcknowledgments);

			await Task.WhenAll(
					Task.WhenAll(AcknowledgmentsReport(processedAcksResults)),
					Task.WhenAll(processingInvoices),
					Task.WhenAll(processingShipments)
				); //Run processing requests in parallel.

			// After each batch, rows of FixDepositPOInvoices that have both attach IDs set get
			// those IDs copied into POAckItemID and ProjectPOAcknowledgementID.
			using (var dCon = new SqlConnection(Globals.ConnectionString))
			using (var dCom = new SqlCommand($"UPDATE FixDepositPOInvoices SET POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid WHERE AttachAckItemID IS NOT NULL AND AttachAckID IS NOT NULL", dCon))
			{
				await dCon.OpenAsync();
				await dCom.ExecuteNonQueryAsync();
				await LoadDocumentsGrid();
			}
		}

		/// <summary>
		/// Applies a downloaded shipment to its purchase order: the PO takes the shipment's ship date and carrier,
		/// and the document becomes a processed shipment. A shipment whose PO is not found is left as it is.
		/// </summary>
		private static async Task ProcessShipment(int ofdaXmlID, string assignedPO)
		{
			using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
			// SingleAsync throws if the document row does not exist.
			var sox = await context.SavedOfdaxml.SingleAsync(s => s.Ofdaxmlid == ofdaXmlID);
			// Only non-deleted POs are matched; more than one match with that number throws.
			var po = await context.ProjectPurchaseOrders.SingleOrDefaultAsync(p => p.AssignedPo == assignedPO && p.Deleted == 0);
			if (po == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Shipment for PO " + assignedPO + " did not process: no purchase order has that number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// The stored document is the whole downloaded envelope; its shipments of this PO apply, in order.
			Envelope env;
			using (var reader = new StringReader(sox.Xmlstring))
				env = (Envelope)new System.Xml.Serialization.XmlSerializer(typeof(Envelope)).Deserialize(reader);
			// Shipments with no header or PO number are skipped. When several match, each
			// overwrites the previous one's date and carrier, so the last one wins.
			foreach (ShipmentType shipment in (env.Shipment ?? new ShipmentType[0]).Where(sh => sh.Header?.OrderCode?.PONumber == assignedPO))
			{
				if (shipment.Header.ShipDate != null) po.ShipDate = shipment.Header.ShipDate.Value;
				// The carrier comes from the tracking data, or else from the first Shipping entry;
				// an empty result keeps the PO's current ShipVia.
				string carrier = shipment.Header.ShipmentTracking?.Carrier ?? shipment.Shipping?.FirstOrDefault()?.Carrier?.Value;
				if (!string.IsNullOrEmpty(carrier)) po.ShipVia = carrier;
			}

			sox.Xmltype = "Processed Shipment";
			sox.ProcessedBy = Globals.LoggedInUser.ID;
			sox.ProcessedDate = DateTime.Now;
			// The PO is tracked by this same context, so one save stores both the PO changes and
			// the new document type.
			await context.SaveChangesAsync();
		}

		private async Task ProcessInvoice(int ofdaXmlID, string invoiceNumber, string acknowledgmentNumber)
		{
			// Does nothing when either number is empty or the ID is 0.
			if (string.IsNullOrEmpty(invoiceNumber) || string.IsNullOrEmpty(acknowledgmentNumber) || ofdaXmlID == 0) return;
			using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
			// FirstOrDefaultAsync returns null for a missing row, and that null is passed on to
			// ProcessFromWebService.
			var sox = await context.SavedOfdaxml.Where(s => s.Ofdaxmlid == ofdaXmlID).FirstOrDefaultAsync();
			// Any exception from processing or saving ends the method without a message, and
			// nothing is saved.
			try
			{
				string resultMessage = await VendorInvoice.ProcessFromWebService(string.Empty, sox);

				sox.Message = resultMessage;
				// Only the exact text "Completed Successfully" marks the invoice processed.
				// Otherwise the message is still saved on the row and shown to the user.
				if (resultMessage == "Completed Successfully")
				{
					sox.Xmltype = "Processed Invoice";
					sox.ProcessedBy = Globals.LoggedInUser.ID;
					sox.ProcessedDate = DateTime.Now;
				}
				else
					DevExpress.XtraEditors.XtraMessageBox.Show("Invoice Number:" + invoiceNumber + " did not succesfully process.\n\n" + resultMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				await context.SaveChangesAsync();
			}
			catch { }
		}

		private async void btnMarkProcessed_Click(object sender, EventArgs e)
		{
			// Runs only when rows are selected and the user confirms.
			if (DocumentsGridView.SelectedRowsCount > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(
					"Are you sure you want to mark the selected item(s) as processed?", "Confirm Mark as Processed",
					MessageBoxButtons.YesNo) == DialogResult.Yes)
			{

				using var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
				// EF translates the Contains on this lazy ID sequence into an SQL IN over the
				// selected Ofdaxmlid values.
				var ids = DocumentsGridView.GetSelectedRows().Select(i => (int)DocumentsGridView.GetRowCellValue(i, "Ofdaxmlid"));
				var savedOfdaXmls = ctx.SavedOfdaxml.Where(s => ids.Contains(s.Ofdaxmlid));

				// For example, "Invoice" becomes "Manual Invoice", which btnProcess_Click no
				// longer matches.
				foreach (var savedXml in savedOfdaXmls) savedXml.Xmltype = "Manual " + savedXml.Xmltype;
				ctx.SavedOfdaxml.UpdateRange(savedOfdaXmls);
				await ctx.SaveChangesAsync();
				await LoadDocumentsGrid();
			}
		}
		private void OpenDownloadedXMLButton_Click(object sender, EventArgs e)
		{
			// Each selected document is re-parsed and saved as <Xmltype><Ofdaxmlid>.xml, for
			// example Invoice42.xml, under AppData\emanage\Documents\downloadedxmls\<vendor
			// name>\<PO number>, and then opened in Internet Explorer.
			foreach (var xmlString in DocumentsGridView.GetSelectedRows().Select(r => DocumentsGridView.GetRow(r)).Cast<SavedOfdaxml>())
			{
				var result = XDocument.Parse(xmlString.Xmlstring);
				var dirPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\downloadedxmls\" + WebService.Vendor.CompanyName + @"\" + xmlString.Ponumber;
				// CreateDirectory also succeeds when the folder already exists, and Save
				// overwrites an earlier file of the same name.
				Directory.CreateDirectory(dirPath);
				result.Save(dirPath + $@"\{xmlString.Xmltype}{xmlString.Ofdaxmlid}.xml");
				Process.Start("iexplore.exe", dirPath + $@"\{xmlString.Xmltype}{xmlString.Ofdaxmlid}.xml");
			}
		}
		#endregion


        private async Task AcknowledgmentsReport((int processedPOID, int acknowledgmentID, int ofdaXmlID)[] processedAcksResults)
        {
            // Returning on an empty array avoids building the queries below with an empty IN ()
            // list.
            if (processedAcksResults.Length == 0) return;
            var processedIds = processedAcksResults.Select(x => x.processedPOID);
            var newAckNums = processedAcksResults.Select(x => x.acknowledgmentID);
            var savedOFDAXMLIDs = processedAcksResults.Select(x => x.ofdaXmlID);


            // The processed PO IDs select rows from the PO views, and the new acknowledgment IDs
            // select rows from the discrepancy and option-error views.
            var ProcessedPOsTable = subs.CreateDataTable($@"SELECT * FROM POSearchV7 WHERE POID IN ({string.Join(", ", processedIds)})");
            var msgDataTable = subs.CreateDataTable($"SELECT * FROM POsWithBalance WHERE POID IN ({string.Join(", ", processedIds)})");
            var DiscrepancyTable = subs.CreateDataTable($"SELECT * FROM AutoAckProcessingDiscrepancies WHERE ProjectPOAcknowledgementID IN ({string.Join(", ", newAckNums)})");
            var OptionErrorsTable = subs.CreateDataTable($"SELECT * FROM AcknowledgmentOptionErrorView WHERE ProjectPOAcknowledgementID IN ({string.Join(", ", newAckNums)})");

            // Empty tables become null so that the check below and ctlMessageGrid see only tables
            // with rows.
            ProcessedPOsTable = ProcessedPOsTable.Rows.Count > 0 ? ProcessedPOsTable : null;
            msgDataTable = msgDataTable.Rows.Count > 0 ? msgDataTable : null;
            DiscrepancyTable = DiscrepancyTable.Rows.Count > 0 ? DiscrepancyTable : null;
            OptionErrorsTable = OptionErrorsTable.Rows.Count > 0 ? OptionErrorsTable : null;
            // The summary window opens if any of the four tables has rows.
            if (!(msgDataTable == null && ProcessedPOsTable == null && DiscrepancyTable == null) || OptionErrorsTable != null)
            {
                var results = new ctlMessageGrid(ProcessedPOsTable, msgDataTable, DiscrepancyTable, OptionErrorsTable);
                subs.AddV7ToolWindow(results, "Processed Documents Summary", null);
            }

            using var dCon = new SqlConnection(Globals.ConnectionString);
            // Prefixes the type, so "Acknowledgment" becomes "Processed Acknowledgment". The NOT
            // LIKE 'Processed%' test keeps a repeated run from adding the prefix twice. Here the
            // user ID comes from em7User.CurrentUser rather than Globals.LoggedInUser.
            using var dCom = new SqlCommand($"UPDATE SavedOFDAXML SET xmlType = 'Processed ' + xmlType, ProcessedBy = {em7User.CurrentUser.UserID}, ProcessedDate = GETDATE() WHERE OFDAXMLID IN ({string.Join(", ", savedOFDAXMLIDs)}) AND XMLType NOT LIKE 'Processed%'", dCon);
            await dCon.OpenAsync();
            await dCom.ExecuteNonQueryAsync();
        }

    }
}
