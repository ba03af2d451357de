/*
 * Sends selected purchase orders from a grid to a vendor's OFDA web service, or writes them as XML
 * files to send by hand, and manages the alerts and the order settings panel around that grid.
 * Both send paths act only when every selected order is flagged okay to go; otherwise they flag
 * the failing rows and send nothing. After the service replies, each acknowledgement is matched
 * back to its grid row and database record, the record's send fields are saved, attachments are
 * handed to the web service, and both grids reload. The settings panel follows the focused row and
 * can move between the split container and a popout window, whose Tag tells the handlers where the
 * panel currently sits.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.OFDA.Version04_00_01;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security.Authentication;
using DevExpress.XtraBars;

namespace mirevik.Integrations.WebServices
{
	public partial class OFDAWebServiceControl : UserControl
	{
		/// <summary>
		/// Sets up the alert popups used by the send paths: their position, speed and limit of five
		/// on screen, their width, click behaviour and colour by caption.
		/// </summary>
		private void SetUpCustomAlertControl()
		{

			alertControl1.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
			alertControl1.AutoHeight = true;
			alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Slow;
			alertControl1.FormMaxCount = 5;
			alertControl1.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;

			alertControl1.GetDesiredAlertFormWidth += (sender, e) =>
			{
				// Each alert is a fifth of the width of the screen holding this control, e.g. 384
				// pixels on a 1920-pixel-wide screen.
				e.Width = (int)(Screen.FromControl(this).Bounds.Width * 0.2);
			};

			alertControl1.AlertClick += (sender, e) =>
			{
				if (e.Info.Caption == "Manual XML Created")
				{
					// The alert text is "Saved in " plus the folder. Splitting on spaces into at
					// most three parts gives "Saved", "in" and the whole folder path, so spaces
					// inside the path stay intact.
					Process.Start("explorer.exe", e.Info.Text.Split([' '], 3)[2]);
				}
			};

			alertControl1.BeforeFormShow += (object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e) => {

				// The caption is lower-cased before matching. Captions ending in "accepted" or
				// starting with "finished processing" turn blue; every other caption turns red,
				// including "rejected", "processed with errors" and "Manual XML Created".
				string captionis = e.AlertForm.Info.Caption.ToLower();
				if (captionis.EndsWith("accepted") || captionis.StartsWith("finished processing"))
					e.AlertForm.BackColor = Color.CornflowerBlue;
				else
					e.AlertForm.BackColor = Color.IndianRed;
			};
		}

		#region WebService Popout Window

		private void SendOrdersGridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
			=> orderSettingsPanel.BindingSource.Position = SendOrdersGridView.GetFocusedDataSourceRowIndex();
		private void SendOrdersGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			_ = SendOrdersGridView.FocusedRowObject;

			// With zero or several rows selected, the settings panel is closed the same way Cancel
			// closes it. With exactly one row, the split panel is expanded, unless the panel has
			// been moved into the popout window.
			if (SendOrdersGridView.SelectedRowsCount != 1)
				cancelOFDASettingsButton.PerformClick();
			else
			{
				// FindForm returns the popout window only while the panel containing the cancel
				// button is hosted there.
				if ((cancelOFDASettingsButton.FindForm().Tag as string) != "SendOrdersPOSettingsPopoutWindow")
					splitContainerControl1.Collapsed = false;
			}

			// Each selection change returns the settings pane to its first page.
			poSettingsPane.SelectedPageIndex = 0;
		}
		private async void SendOrdersGridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
		{
			// A new context reloads the focused order object from the database, then the grid
			// refreshes to show the reloaded values. The event arguments are not read, which lets
			// the cancel handler call this method with nulls.
			if (SendOrdersGridView.GetFocusedRow() is not null)
			{
				using (EMDataContext ctx = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
				{
					await ctx.Entry(SendOrdersGridView.GetFocusedRow()).ReloadAsync();
					SendOrdersGridView.RefreshData();
				}
			}
			
		}
		private void SendOrdersGridControl_DoubleClick(object sender, EventArgs e)
			=> popoutButton.PerformClick();
		#endregion

		private async void SendOrdersButton_Click(object sender, EventArgs e)
		{
			// This query is lazy. GetRow is run again each time selectedRows or validRows is
			// enumerated by Count, Where, Except or Select below.
			var selectedRows = SendOrdersGridView.GetSelectedRows().Select(i => (i, SendOrdersGridView.GetRow(i) as ProjectPurchaseOrders));
			IEnumerable<(int, ProjectPurchaseOrders)> validRows = selectedRows.Where(row =>
				(row.Item2.OkayToGo ?? 0) == 1);
			if (selectedRows.Count() == 0) return;
			if (validRows.Count() == selectedRows.Count())
			{
				if (!loadingScreen.IsSplashFormVisible && SendOrdersGridControl.Visible)
					loadingScreen.ShowWaitForm();

				// Single throws unless exactly one configured account belongs to the order's
				// corporate division. This lookup runs outside the per-order try block.
				IEnumerable<(ProjectPurchaseOrders, CorpDivAccount)> po_accts = validRows.Select(row =>
					(row.Item2, WebService.Accounts.Single(c => c.CorpDiv.CorporateDivisionId == row.Item2.Project.CorporateDivisionId)));

				(EnvelopeFunctionalAcknowledgment, int)[] funcAcks_poIds = await Task.WhenAll(po_accts.Select(async po_acct =>
				{
					try
					{
						// With company ids in use, an order missing all four account fields is
						// rejected locally and never reaches the service.
						if (WebService.useCompanyIdsInsteadOfAcctNums
							&& (string.IsNullOrEmpty(po_acct.Item1.OfdabillAccount)
								&& string.IsNullOrEmpty(po_acct.Item1.OfdasoldTo)
								&& string.IsNullOrEmpty(po_acct.Item1.OfdashipAccount)
								&& string.IsNullOrEmpty(po_acct.Item1.OfdadealerAccount)))
						{
							EnvelopeFunctionalAcknowledgment notSet = new()
							{
								Status = EnvelopeFunctionalAcknowledgmentStatus.Rejected,
								ProcessErrors = [new FAProcessErrorsType { Description = $"Bill Account, Sold To, Ship Account, or Dealer Account are not set for PO: {po_acct.Item1.AssignedPo?.Trim()}.\nPlease re-set these values for this order and try resubmitting." }]
							};
							return (notSet, po_acct.Item1.Poid);
						}

						Envelope env = await OFDAExport.PurchaseOrderEnvelopeFromProjectPurchaseOrderAsync(po_acct.Item1.Poid.ToString(), WebService.useCompanyIdsInsteadOfAcctNums);
						XmlSerializer ser = new(env.GetType());
						using (StringWriter sw = new())
						using (XmlWriter.Create(sw, new XmlWriterSettings { Indent = true }))
						{
							ser.Serialize(sw, env);
							using (EMDataContext ctx = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
							{
								// A copy of the serialized envelope is stored as a "Submitted PO"
								// row before sending, so it exists even if the send then fails.
								await ctx.SavedOfdaxml.AddAsync(new SavedOfdaxml
								{
									Xmltype = "Submitted PO",
									Xmlstring = sw.ToString(),
									Ponumber = env.PurchaseOrder.Single().Header.PONumber.Value,
									DealerNumber = po_acct.Item2.AccountNum,
									VendorId = WebService.Vendor.CompanyId.ToString(),
									UserId = Globals.LoggedInUser.ID,
									CreateDate = DateTime.UtcNow
								});
								await ctx.SaveChangesAsync();
								// Any exception becomes a rejection for this order only, so
								// Task.WhenAll still completes and the other orders in the
								// batch are marked.
								return (await WebService.SendOrder(po_acct.Item2, env), po_acct.Item1.Poid);
							}
						}
					}
					catch (HttpRequestException ex)
					{
						EnvelopeFunctionalAcknowledgment failed = new()
						{
							Status = EnvelopeFunctionalAcknowledgmentStatus.Rejected,
							ProcessErrors = [new FAProcessErrorsType { Description = ex.Message, PathToError = ex.Data["response content"] as string }]
						};
						return (failed, po_acct.Item1.Poid);
					}
					catch (Exception ex)
					{
						EnvelopeFunctionalAcknowledgment errored = new()
						{
							Status = EnvelopeFunctionalAcknowledgmentStatus.Rejected,
							ProcessErrors = [new FAProcessErrorsType { Description = ex.Message }]
						};
						return (errored, po_acct.Item1.Poid);
					}
				}));

				using (EMDataContext ctx = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
				{
					IEnumerable<int> poIds = selectedRows.Select(row => row.Item2.Poid);
					// The orders are read into a new context so the send fields below are written
					// to current database rows, not to the grid's objects.
					List<ProjectPurchaseOrders> pos = await ctx.ProjectPurchaseOrders.Where(po => poIds.Contains(po.Poid)).ToListAsync();
					List<Task<XElement>> attachments = [];

					// Each acknowledgement is paired with its database order and the grid row
					// handle whose order id matches.
					var loopitems = funcAcks_poIds.Select(fp => (
						fp.Item1,
						pos.SingleOrDefault(po => po.Poid == fp.Item2),
						selectedRows.SingleOrDefault(row => row.Item2.Poid == fp.Item2).Item1));

					foreach ((EnvelopeFunctionalAcknowledgment funcAck, ProjectPurchaseOrders po, int row) in loopitems)
					{
						if (funcAck.Status == EnvelopeFunctionalAcknowledgmentStatus.Rejected)
						{
							alertControl1.Show(ParentForm, $"{WebService.Vendor.CompanyName} PO {po.AssignedPo.Trim()} rejected",
								Environment.NewLine + string.Join(Environment.NewLine + Environment.NewLine, funcAck.ProcessErrors.Select(pe => pe.Description + "\n" + pe.PathToError)), true);
							// Writing a marker string into Order.Name and then restoring the old
							// value leaves the cell unchanged. This is the same red marking used
							// for invalid rows.
							object? tempValue = SendOrdersGridView.GetRowCellValue(row, "Order.Name");
							SendOrdersGridView.SetRowCellValue(row, "Order.Name", "Red Fill, Red Text");
							SendOrdersGridView.SetRowCellValue(row, "Order.Name", tempValue);
						}
						else
						{
							if (funcAck.Status == EnvelopeFunctionalAcknowledgmentStatus.PartiallyAccepted)
							{
								alertControl1.Show(ParentForm, $"{WebService.Vendor.CompanyName} PO {po.AssignedPo.Trim()} processed with errors",
									string.Join(Environment.NewLine, funcAck.TransactionReference.Select(tr => tr.Code))
									+ string.Join(Environment.NewLine + Environment.NewLine, funcAck.ProcessErrors.Select(pe => pe.Description + "\n" + pe.PathToError)), true);
								object? tempValue = SendOrdersGridView.GetRowCellValue(row, "Order.Name");
								SendOrdersGridView.SetRowCellValue(row, "Order.Name", "Yellow Fill, Yellow Text");
								SendOrdersGridView.SetRowCellValue(row, "Order.Name", tempValue);
							}
							else if (funcAck.Status == EnvelopeFunctionalAcknowledgmentStatus.Accepted)
							{
								alertControl1.Show(ParentForm, $"{WebService.Vendor.CompanyName} PO {po.AssignedPo.Trim()} accepted",
									"Transaction Code " + funcAck.TransactionReference.Single().Code, true);
							}

							// Every status other than Rejected reaches this point, including any
							// status beyond the two handled above. Such an order is marked
							// transmitted even though no alert was shown for it.
							po.SentOfdadate = DateTime.UtcNow;
							po.IssuedToVendorOn = DateTime.UtcNow;
							po.Ofdastatus = "Transmitted";
							po.SentOfda = 1;

							if (Attachments?.ContainsKey(po.Poid) ?? false)
							{
								foreach (EMDocument doc in Attachments[po.Poid])
								{
									// The attach tasks are collected, not awaited here, and are
									// awaited together after the orders are saved.
									attachments.Add(WebService.AttachFile(WebService.Accounts.Single(c => c.CorpDiv.CorporateDivisionId == po.Project.CorporateDivisionId), doc, po.AssignedPo));
									Console.WriteLine(doc);
								}
							}
							else Console.WriteLine("No Attachments");
						}

						// The submitter and submit time are recorded for rejected orders as well.
						po.OfdasubmittedBy = ctx.CurrentUserID;
						po.OfdasubmittedDate = DateTime.UtcNow;
					}

					ctx.ProjectPurchaseOrders.UpdateRange(pos);
					await ctx.SaveChangesAsync();
					// Attachment uploads and the send grid reload run together, and the current
					// orders grid loads only after both finish.
					await Task.WhenAll(Task.WhenAll(attachments), LoadSendOrdersGrid());
					await LoadCurrentOrdersGrid();
				}
			}
			else
			{
				// set rows red for invalid records
				foreach (int rowHandle in selectedRows.Except(validRows).Select(row => row.Item1))
				{
					object? tempValue = SendOrdersGridView.GetRowCellValue(rowHandle, "Order.Name");
					SendOrdersGridView.SetRowCellValue(rowHandle, "Order.Name", "Red Fill, Red Text");
					SendOrdersGridView.SetRowCellValue(rowHandle, "Order.Name", tempValue);
				}
			}

			SendOrdersGridView.Focus();
		}
		private async void ManualXmlsButton_Click(object sender, EventArgs e)
		{
			var selectedRows = SendOrdersGridView.GetSelectedRows().Select(i => (i, SendOrdersGridView.GetRow(i) as ProjectPurchaseOrders));
			IEnumerable<(int, ProjectPurchaseOrders)> validRows = selectedRows.Where(row =>
				(row.Item2.OkayToGo?? 0) == 1);
			if (selectedRows.Count() == 0) return;
			if (validRows.Count() == selectedRows.Count())
			{
				// The same all-valid rule as sending. Every order's file is written concurrently
				// before the grids reload.
				await Task.WhenAll(validRows.Select(row => GenerateAndSaveOrder(row.Item2.Poid)));
				await LoadSendOrdersGrid();
				await LoadCurrentOrdersGrid();
			}
			else
			{
				// set rows red for invalid records
				foreach (int rowHandle in selectedRows.Except(validRows).Select(row => row.Item1))
				{
					object? tempValue = SendOrdersGridView.GetRowCellValue(rowHandle, "Order.Name");
					SendOrdersGridView.SetRowCellValue(rowHandle, "Order.Name", "Red Fill, Red Text");
					SendOrdersGridView.SetRowCellValue(rowHandle, "Order.Name", tempValue);
				}
			}


			SendOrdersGridView.Focus();
		}

		/// <summary>
		/// Writes one purchase order's order envelope to a file to send by hand (under the user's documents, as the
		/// program's other manual XML exports are), marks the order sent as a manual XML, and says where the file is:
		/// clicking the "Manual XML Created" alert opens that folder.
		/// </summary>
		private async Task GenerateAndSaveOrder(int poid)
		{
			Envelope env = await OFDAExport.PurchaseOrderEnvelopeFromProjectPurchaseOrderAsync(poid.ToString(), WebService.useCompanyIdsInsteadOfAcctNums);
			// Personal is the user's documents folder. CreateDirectory does nothing if the folder
			// already exists.
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "OFDA XML Exports");
			Directory.CreateDirectory(folder);
			// Names the file from the order id and the local time to the second, e.g. "PO 1234 "
			// followed by a fourteen-digit timestamp.
			using (StreamWriter writer = new(Path.Combine(folder, $"PO {poid} {DateTime.Now:yyyyMMddHHmmss}.xml")))
				new XmlSerializer(env.GetType()).Serialize(writer, env);
			using (EMDataContext ctx = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
			{
				ProjectPurchaseOrders po = await ctx.ProjectPurchaseOrders.SingleAsync(p => p.Poid == poid);
				po.Ofdastatus = "Manual XML";
				po.SentOfda = 1;
				// The chained assignment gives all three dates the same UTC value.
				po.SentOfdadate = po.IssuedToVendorOn = po.OfdasubmittedDate = DateTime.UtcNow;
				po.OfdasubmittedBy = ctx.CurrentUserID;
				await ctx.SaveChangesAsync();
			}
			alertControl1.Show(ParentForm, "Manual XML Created", "Saved in " + folder, true);
		}

		#region PopoutWindow Functions
		private void popoutButton_Click(object sender, EventArgs e)
		{
			// The window's Accept and Cancel buttons let Enter save and Escape cancel the
			// settings. Its Tag is the marker the other handlers check. Its height is two thirds
			// of the panel's, e.g. a 600 by 900 panel gives a 600 by 594 client area.
			var popoutWindow = new XtraForm
			{
				Text = WebService.Vendor.CompanyName + " | Send Orders Settings",
				AcceptButton = saveOFDASettingsButton,
				CancelButton = cancelOFDASettingsButton,
				Tag = "SendOrdersPOSettingsPopoutWindow",
				ClientSize = new(panelControl4.Size.Width, (int)(panelControl4.Size.Height * .66)),
				StartPosition = FormStartPosition.CenterScreen
			};
			splitContainerControl1.Collapsed = true;
			popoutWindow.FormClosing += (s, e) =>
			{
				// Closing the window returns the panel to the split container, still collapsed.
				// The panel is then shown inline again only by a later single-row selection.
				splitContainerControl1.Panel2.Controls.Add(panelControl4);
				splitContainerControl1.Collapsed = true;
				SendOrdersGridView.Focus();
			};
			popoutWindow.Controls.Add(panelControl4);
			// The window is shown modelessly with this control as its owner, so the grid stays
			// usable while it is open.
			popoutWindow.Show(this);
		}
		private void cancelOFDASettingsButton_Click(object sender, EventArgs e)
		{
			// If the panel is in the popout window, closing that window first moves the panel
			// back. The focused order is then reloaded from the database.
			if ((cancelOFDASettingsButton.FindForm().Tag as string) == "SendOrdersPOSettingsPopoutWindow")
				cancelOFDASettingsButton.FindForm().Close();

			SendOrdersGridView_BeforeLeaveRow(null, null);
			splitContainerControl1.Collapsed = true;
		}
		#endregion
	}
}
