using System;
using System.IO;
using System.Xml;
using System.Net.Http;
using System.Text.Json;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.ToolbarForm;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik.LYNX_DOCUMENT;
using jalvoTec.Repositories;
using DevExpress;
using System.IO.Compression;
using DevExpress.XtraSpellChecker;
using mirevik.Project.Modules.BOM;
using DevExpress.XtraBars.ToastNotifications;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Microsoft.EntityFrameworkCore;
using System.Diagnostics;
using System.ComponentModel.Design;
using DevExpress.XtraEditors;
using System.CodeDom.Compiler;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System.CodeDom;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.CodeDom.Compiler;
using DevExpress.XtraGrid.Views.Layout;
using Microsoft.VisualBasic;
using System.Globalization;
using mirevik.Action_Items;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;




namespace mirevik
{
	public partial class MainForm : ToolbarForm
	{
		#region bwWebServiceQuotes

		private async void bwWebServiceQuotes_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
		{
			using (var context = new EMDataContext())
			{
				var webRepo = new EMWebServiceSubmssionRepository(context);
				var submissions = await webRepo.GetProcessedNotAppliedRequestsForCurrentUserAsync(UserID);
				if (submissions == null || submissions.Count == 0)
					return;

				var successfulIds = new HashSet<int>();
				foreach (var sub in submissions)
				{
					// A new GUID per toast keeps the ID unique even when the same quote is
					// reported again.
					string notificationId = $"PRICING_APPLIED_{Guid.NewGuid()}";
					string body = $"You can click here or open project # {sub.ProjectID} and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items";
					// The ID is added before the manufacturer switch, so a row for an unlisted
					// manufacturer that gets no toast is still marked as notified.
					successfulIds.Add(sub.ID);

					// Register payload so Activated and UpdateToastContent can find it later
					_toastPayloads[notificationId] = new ToastPayload(
						type: ToastNotificationType.PricingApplied,
						projectID: sub.ProjectID,
						quoteID: sub.QuoteID,
						manufacturer: sub.Manufacturer,
						manufacturerUrl: sub.URLToDocument
					);

					ToastNotification notif;
					switch (sub.Manufacturer)
					{
						case "Herman Miller":
							notif = new ToastNotification
							{
								ID = notificationId,
								Header = sub.HasError
									? $"MillerKnoll Pricing FAILED for Quote {sub.QuoteID}"
									: $"MillerKnoll Pricing Applied Succesfully for Quote {sub.QuoteID}",
								Body = body,
								Template = ToastNotificationTemplate.Generic
							};
							break;
						case "Zalvovex":
							// The surcharge note is added only for a successful Zalvovex quote
							// whose project has its own folder under the surcharge path.
							if (!sub.HasError && Directory.Exists(System.IO.Path.Combine(ZalvovexSurchargeHandler.SURCHARGESFOLDERPATH, sub.ProjectID.ToString())))
								body = body + Environment.NewLine + "The quote returned additional surcharges from Zalvovex that need to be handled.";

							notif = new ToastNotification
							{
								ID = notificationId,
								Header = sub.HasError
									? $"Lynx Pricing FAILED for Quote {sub.QuoteID}"
									: $"Lynx Pricing Applied Succesfully for Quote {sub.QuoteID}",
								Body = body,
								Template = ToastNotificationTemplate.Generic
							};
							break;
						// Unknown manufacturers skip the toast, but their payload stays registered
						// until the end of life of a toast that is never shown.
						default:
							continue;
					}

					toastNotificationsManager1.Notifications.Add(notif);
					toastNotificationsManager1.ShowNotification(notif);
				}

				// All fetched rows are marked in one call after the loop, so they are not fetched
				// and shown again on the next run.
				await webRepo.MarkAsUserNotifiedAsync(successfulIds);
			}
		}

		#endregion

		#region tmrWebServiceOrders

			private async void tmrWebServiceOrders_Tick(object? sender, EventArgs e)
		{
			// The poll is skipped while the worker is busy, so one order check never starts over
			// another.
			if (bwWebServiceOrders.IsBusy)
				return;

			// 1) Fetch all the “not‐yet‐notified” rows and then translate them into PO‐shape:
			using (var context = new EMDataContext())
			{
				var webRepo = new EMWebServiceSubmssionRepository(context);
				WebServicePurchaseOrders = await webRepo.GetPurchaseOrdersForStatusCheck(UserID);
			}

			// 2) If we actually found any POs to check, launch the worker:
			if (WebServicePurchaseOrders.Any())
			{
				// The timer is stopped before the worker starts, so ticks cannot pile up while the
				// status check runs.
				tmrWebServiceOrders.Stop();
				bwWebServiceOrders.RunWorkerAsync();
			}
		}


		// When the worker has finished, the checked orders are released (errored ones announced and sent back to the
		// web services window); the tick stopped the timer before starting the worker, so the next poll is
		// scheduled here.
		private async void bwWebServiceOrders_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
		{
			await ButtonRemoveOrderFromChecked_ItemClick(sender, e);
			tmrWebServiceOrders.Start();
		}

		/// <summary>
		/// Shows a processed pricing request to the user as a toast (on this window's thread); clicking it opens the
		/// quote like the quotes worker's pricing toasts.
		/// </summary>
		private void PricingNotificationHandler_PricingStatusSet(jalvoTec.BusinessObjects.EMWebServiceSubmssion sub)
		{
			if (IsDisposed || !IsHandleCreated) return;
			BeginInvoke(new Action(() =>
			{
				string notificationId = $"PRICING_APPLIED_{Guid.NewGuid()}";
				_toastPayloads[notificationId] = new ToastPayload(ToastNotificationType.PricingApplied, sub.ProjectID, sub.QuoteID, sub.Manufacturer, sub.URLToDocument);
				var notif = new ToastNotification
				{
					ID = notificationId,
					Header = sub.HasError ? $"{sub.Manufacturer} Pricing FAILED for Quote {sub.QuoteID}" : $"{sub.Manufacturer} Pricing Applied for Quote {sub.QuoteID}",
					Body = $"Open project # {sub.ProjectID} to view the quote, or see the 'MFG Pricing Requests' Today Grid.",
					Template = ToastNotificationTemplate.Generic
				};
				toastNotificationsManager1.Notifications.Add(notif);
				toastNotificationsManager1.ShowNotification(notif);
			}));
		}

		private void bwWebServiceOrders_DoWork(object? sender, DoWorkEventArgs e)
		{
			// The statuses of the purchase orders the tick gathered are checked first, the worker's thread waiting for
			// the check; a failure is written to debug output only, like the quotes worker's.
			try { CheckWebServiceOrderStatuses().GetAwaiter().GetResult(); }
			catch (Exception ex) { Debug.WriteLine(ex.InnerException?.ToString() ?? ex.Message); }
			using (var ctx = new EMDataContext())
			{
				var webRepo = new EMWebServiceSubmssionRepository(ctx);

				// Only rows whose manufacturer is in the in-app pricing list are handled here,
				// with the name compared case-insensitively; rows with SubOrderStatusKind 1 are
				// passed over.
				var mfgs = FurnitureManufacturer.AllManufacturersThatUseInAppPricing();
				var processed = webRepo.GetProcessedNotAppliedRequestsForCurrentUserAsync(UserID).GetAwaiter().GetResult();
				foreach (var r in processed
					.Where(r => r.SubOrderStatusKind != 1
						        && mfgs.Contains(r.Manufacturer, StringComparer.OrdinalIgnoreCase)))
				{
					// A failure in SetStatus for one row is swallowed, so the other rows are still
					// set and marked.
					try { PricingNotificationHandler.SetStatus(r); } catch { }

					r.HasNotified = true;
				}
				foreach (jalvoTec.BusinessObjects.EMWebServiceSubmssion sub in webRepo.GetCompletedBOMOrders(UserID).GetAwaiter().GetResult())
				{
					string notificationId = $"BOM_COMPLETED_{Guid.NewGuid()}";

					// Register payload so Activated and UpdateToastContent can find it later
					_toastPayloads[notificationId] = new ToastPayload(
						type: ToastNotificationType.PricingApplied,
						projectID: sub.ProjectID,
						quoteID: sub.QuoteID,
						manufacturer: sub.Manufacturer,
						manufacturerUrl: sub.URLToDocument
					);

					switch(sub.Manufacturer)
                    {
						case "Herman Miller":
							var notif1 = new ToastNotification
							{
								ID = notificationId,
								Header = "BOM Completed",
								Body = "Your BOM request was completed",
								Template = ToastNotificationTemplate.Text02
							};

							toastNotificationsManager1.Notifications.Add(notif1);
							toastNotificationsManager1.ShowNotification(notif1);
							break;
					}
				}

				// Every processed row is marked as notified, including rows the filter above left
				// out.
				webRepo.MarkAsUserNotifiedAsync(processed.Select(_ => _.ID).ToHashSet()).GetAwaiter().GetResult();
			}

		}

			/// <summary>
			/// The text of the proposal header's Comment whose Type attribute is type (ignoring case), trimmed; null
			/// when there is none (as MillerKnollRQuoteStatus reads the same comments).
			/// </summary>
			private static string? Gh(System.Xml.Linq.XElement header, System.Xml.Linq.XNamespace ns, string type) =>
				header.Elements(ns + "Comment")
					  .FirstOrDefault(c => string.Equals((string?)c.Attribute("Type"), type, StringComparison.OrdinalIgnoreCase))
					  ?.Value.Trim();

			/// <summary>
			/// SafeInt, SafeShort, SafeDouble and SafeDecimal parse with the invariant culture and
			/// return zero on null, empty, bad or out-of-range input. For example SafeInt("12") is
			/// 12, and SafeInt("1,200") is 0 because thousands separators are not allowed.
			/// </summary>
			private static int SafeInt(string? s) =>
			int.TryParse(s,
						 System.Globalization.NumberStyles.Integer,
						 System.Globalization.CultureInfo.InvariantCulture,
						 out var v) ? v : 0;

			private static short SafeShort(string? s) =>
				short.TryParse(s,
							   System.Globalization.NumberStyles.Integer,
							   System.Globalization.CultureInfo.InvariantCulture,
							   out var v) ? v : (short)0;

			/// <summary>
			/// SafeDouble and SafeDecimal accept sign, decimal point, thousands separators,
			/// exponent and surrounding spaces. For example " 1,234.5 " parses as 1234.5, and "1e3"
			/// parses as 1000.
			/// </summary>
			private static double SafeDouble(string? s) =>
				double.TryParse(
					s,
					NumberStyles.AllowLeadingSign |
					NumberStyles.AllowDecimalPoint |
					NumberStyles.AllowThousands |
					NumberStyles.AllowExponent |
					NumberStyles.AllowLeadingWhite |
					NumberStyles.AllowTrailingWhite,
					CultureInfo.InvariantCulture,
					out var v) ? v : 0.0;

			private static decimal SafeDecimal(string? s) =>
				decimal.TryParse(
					s,
					NumberStyles.AllowLeadingSign |
					NumberStyles.AllowDecimalPoint |
					NumberStyles.AllowThousands |
					NumberStyles.AllowExponent |
					NumberStyles.AllowLeadingWhite |
					NumberStyles.AllowTrailingWhite,
					CultureInfo.InvariantCulture,
					out var v) ? v : 0m;
			#endregion

		#region Toast Notifications and Customized Notification Handler
			private void toastNotificationsManager1_Activated(object sender, ToastNotificationEventArgs e)
		{
			// NotificationID is turned into a string key, so it matches the notificationId string
			// used when the payload was registered; a toast with no payload entry is ignored.
			if (!_toastPayloads.TryGetValue(e.NotificationID?.ToString(), out var payload))
				return;

			// stable "args" come only from ToastNotificationActivatedEventArgs
			var args = (e as ToastNotificationActivatedEventArgs)?.Arguments;

			// The button work is posted back to the form's thread with BeginInvoke, because it
			// opens MDI child windows and project sub-windows.
			this.BeginInvoke(new Action(() =>
			{
				// A null argument (body click with no button) matches no case and does nothing;
				// "open_followup" from the button map has no case either.
				switch (args)
				{
					case "open_url":
						if (!string.IsNullOrEmpty(payload.ManufacturerUrl))
							Process.Start(payload.ManufacturerUrl);
						break;
					case "open_bom":
						if (payload.ProjectID is int pid1)
							subs.OpenProjectSubWindow(pid1, "NewBOM");
						break;
					case "open_po":
						if (payload.ProjectID is int pid2)
							subs.OpenProjectSubWindow(pid2, "ViewPO");
						break;
					case "view_request":
						break;
					case "open_action":
						break;
					case "perform_action":
						if (!subs.CheckIfSingletonWindow(typeof(ActionsToPerformGrid).ToString()))
						{
							ActionsToPerformGrid frm = new ActionsToPerformGrid();
							frm.Text = "Actions to Perform";
							subs.AddNewMDIWindow(frm);
						}
						break;
					case "open_lead":
						break;
					case "mark_complete":
						break;
				}
			}));
		}

		private void toastNotificationsManager1_UpdateToastContent(object sender, UpdateToastContentEventArgs e)
		{
			// 1) Look up the payload to decide which buttons we want
			if (!_toastPayloads.TryGetValue(e.NotificationID?.ToString(), out var payload))
				return;

			// 2) Grab the matching button definitions
			if (!toastButtonMap.TryGetValue(payload.Type, out var buttonDefinitions) || buttonDefinitions.Count() == 0)
				return;

			// 3) Modify the existing XML (avoid casts that can be stale on redisplay)
			var doc = e.ToastContent; // XML stays up to date across the lifetime
			XmlElement toast = doc.GetElementsByTagName("toast").OfType<XmlElement>().FirstOrDefault();
			if (toast == null) return;

			// 3a) Ensure toast options exist and set the activation style once
			toast.SetAttribute("activationType", "background");

			// 3b) Rebuild <actions> each time the library asks for content
			XmlElement actions = toast.GetElementsByTagName("actions").OfType<XmlElement>().FirstOrDefault();
			// The old <actions> element is removed before a new one is built, so that a redisplay
			// does not leave duplicate buttons in the XML.
			if (actions != null) toast.RemoveChild(actions);

			actions = doc.CreateElement("actions");
			toast.AppendChild(actions);

			// 3c) Add all buttons for this notification type
			foreach (var (text, args) in buttonDefinitions)
			{
				XmlElement action = doc.CreateElement("action");
				action.SetAttribute("content", text);
				action.SetAttribute("arguments", args);
				// Each button also needs background activation, so that its "arguments" string
				// reaches the Activated handler unchanged.
				action.SetAttribute("activationType", "background");
				actions.AppendChild(action);
			}
		}

		// Clean up on EndOfLife
		private void Toast_EndOfLife(object sender, ToastNotificationEventArgs e)
		{
			var id = e.NotificationID?.ToString();
			if (string.IsNullOrEmpty(id)) return;
			// The payload is dropped when the toast ends, so _toastPayloads holds only live
			// notifications; afterwards a click on that ID is ignored.
			_toastPayloads.TryRemove(id, out _);
		}

		/// <summary>
		/// The payload is immutable and stores what the button actions need; LeadID and ActionID
		/// are never set by the code shown here.
		/// </summary>
		private sealed class ToastPayload
		{
			public ToastNotificationType Type { get; }
			public int? ProjectID { get; }
			public int? QuoteID { get; }
			public string Manufacturer { get; }
			public string ManufacturerUrl { get; }
			public int? LeadID { get; }
			public int? ActionID { get; }

			public ToastPayload(
			ToastNotificationType type,
			int? projectID = null,
			int? quoteID = null,
			string manufacturer = null,
			string manufacturerUrl = null,
			int? leadID = null,
			int? actionID = null)
			{
				Type = type;
				ProjectID = projectID;
				QuoteID = quoteID;
				Manufacturer = manufacturer;
				ManufacturerUrl = manufacturerUrl;
				LeadID = leadID;
				ActionID = actionID;
			}
		}


		// Map each ToastNotificationType to its <actions> content and arguments
		private static readonly Dictionary<ToastNotificationType, (string Content, string Argument)[]> toastButtonMap =
		new()
		{
			{
			ToastNotificationType.PricingApplied,
			new[] {
				("Open Website","open_url"),
				("Open BOM", "open_bom")
			}
			},
			{
			ToastNotificationType.PricingSubmitted,
			new[] { ("View Request","view_request") }
			},
			{
			ToastNotificationType.OpenAction,
			new[] { ("Open Action","open_action") }
			},
			{
			ToastNotificationType.ActionToPerform,
			new[] { ("Action To Perform","perform_action") }
			},
			{
			ToastNotificationType.LeadAssigned,
			new[] { ("Open Lead","open_lead") }
			},
			{
			ToastNotificationType.FollowUpAssigned,
			new[] {
				("Open Follow-Up","open_followup"),
				("Mark Complete","mark_complete")
			}
			},
			{
			ToastNotificationType.OrderErrored,
			new[] {
				("Open Project","open_po")
			}
			}
		};



		#endregion


	}
}
