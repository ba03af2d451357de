/*
 * Startup and tab-tracking handlers for the main MDI form. Main_Load builds the logged-in-users
 * panel and clears this user's quote checkouts. It also adds desktop-alert buttons and, for users
 * holding either manufacturer license, starts the polling timers and shows one alert per pricing
 * result that has returned but not yet been announced, then stamps those rows so they are not
 * shown again. Main_Shown sizes the docked panels as fractions of the client area once the window
 * is visible. The tab handlers raise MainRecordWindowOpened and MainRecordWindowClosed for record
 * windows whose form has a Tag. TabSelected writes a usage-log row for the tab being left, then
 * starts a new UserTracker in Functions.CurrentUserLog for the newly selected tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using jalvoTec.BusinessObjects;
using DevExpress.Utils;
using mirevik.Updates;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// One connection serves all startup queries. It is closed before the license-gated block
		/// and reopened inside it, so SQLCommand1 and its connection are reused across both phases.
		/// </summary>
		private void Main_Load(object sender, System.EventArgs e)
		{
            LoggedUsers = new ctlLoggedInUsers();
            // The new users control is filled into the dcUsers panel of Functions.ShowExplorer,
            // and its login status is checked as soon as it has been added.
            mirevik.Functions.ShowExplorer.LoggedUsers.Dock = DockStyle.Fill;
            mirevik.Functions.ShowExplorer.dcUsers.Controls.Add(mirevik.Functions.ShowExplorer.LoggedUsers);
            mirevik.Functions.ShowExplorer.LoggedUsers.CheckLoginStatus();

			mirevik.Functions.curCop = new mirevik.CopiedCompany();
			Application.DoEvents();
			SqlConnection SQLConnection1 = new SqlConnection(mirevik.Functions.ADONet);
			SqlCommand SQLCommand1 = new SqlCommand("", SQLConnection1);
			SQLConnection1.Open();
			// Under a Velopack install the per-user NeedsLiveUpdate flag is never read or cleared.
			if (! AppInstall.IsVelopack)
			{
				SQLCommand1.CommandText = "Select isnull(NeedsLiveUpdate, 0) from Users where userid = " + em7User.CurrentUser.UserID.ToString();
				// isnull turns a missing flag into 0, so only a stored 1 runs the installer. The
				// flag is reset straight afterwards, so one request leads to one install.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLCommand1.ExecuteScalar(), 1, false)))
				{
					VersionSpecificCode.InstallLiveUpdate();
					SQLCommand1.CommandText = "Update users set NeedsLiveUpdate = 0 where userid = " + em7User.CurrentUser.UserID.ToString();
					SQLCommand1.ExecuteNonQuery();
				}
			}
			// Releases every auto-quote pricing row still checked out by this user, so none of
			// them stays locked to this user when a new session starts.
			SQLCommand1.CommandText = "Update OFDAAutoQuotePricing set checkedoutby = null where checkedoutby = " + em7User.CurrentUser.UserID.ToString();
			SQLCommand1.ExecuteNonQuery();

			// Three alert buttons are registered by Key. Upload and BOM go on this form's alert;
			// the website button goes on the alert owned by Functions.ShowExplorer. Icons are
			// cloned from the login form's ImageList by index, so reordering that list changes
			// these images.
			var btns = UltraDesktopAlert1.AlertButtons;
			
			UltraDesktopAlertButton Btn = new UltraDesktopAlertButton();
			
			Btn.Appearance.Image = Functions.frmLogin.ImageList1.Images[62].Clone();
			Btn.ToolTipText = "Click Here when file is Saved, Closed and Ready for Upload.";
			Btn.Key = "btnUpload";
			
			btns.Add(Btn);

			var btns2 = Functions.ShowExplorer.UltraDesktopAlert1.AlertButtons;
			Btn = new UltraDesktopAlertButton();
			Btn.Key = "btnWebSite";
			Btn.ToolTipText = "Open the web page for price quote details";
			Btn.Appearance.Image = Functions.frmLogin.ImageList1.Images[68].Clone();
			btns2.Add(Btn);
			

			var btns3 = UltraDesktopAlert1.AlertButtons;
			Btn = new UltraDesktopAlertButton();
			Btn.Key = "btnBOM";
			Btn.ToolTipText = "Open the BOM / Quoting Window to Examine Results";
			Btn.Appearance.Image = Functions.frmLogin.ImageList1.Images[5].Clone();
			btns3.Add(Btn);

			// Shows or hides the qSearch toolbar according to the user's AlwaysShowQuickSearch
			// setting.
			Functions.ShowExplorer.UltraToolbarsManager1.Toolbars["qSearch"].Visible = em7User.CurrentUser.AlwaysShowQuickSearch;
			Application.DoEvents();
			SQLConnection1.Close();
			// Manufacturer pricing and order checks run only for users licensed for Zalvovex or
			// Herman Miller. The order-status timer also requires the right to create purchase
			// orders.
			if (em7User.CurrentUser.HasZalvovex | em7User.CurrentUser.HasZALVEBEX)
			{
				if (Globals.LoggedInUser.CheckRight("Create Purchase Orders")) { tmrOrderStatusCheck.Start(); }
				tmrGalteZa.Start();

				// Collects the announced row IDs as a comma list. For example, rows 12 and 15 give
				// "12,15,", which TrimEnd turns into "12,15" for the IN clause.
				string RunUpdateString = "";
				// Picks results that have come back (ReturnedDate set) but that the user has not
				// been told about yet (UserNotificationDate null).
				SQLCommand1.CommandText = "Select AutoQuotePricingID, IsError, ErrorString, Manufacturer, ManufacturerUniqueID, ProjectID, QuoteID, ManufacturerURL, CurrentStatus from OFDAAutoQuotePricing where userid = " + em7User.CurrentUser.UserID.ToString() + " and ReturnedDate is not null and UserNotificationDate is null";
				SQLConnection1.Open();
				SqlDataReader Reader2 = SQLCommand1.ExecuteReader();
				while (Reader2.Read())
				{
					// Built before the switch for every row. Concatenating with "" turns a null
					// Manufacturer or ManufacturerURL into an empty string.
					objAutoMFGPricing TmpVal = new objAutoMFGPricing(Conversions.ToString(Reader2["CurrentStatus"]), Conversions.ToString(Operators.ConcatenateObject(Reader2["ManufacturerURL"], "")), Conversions.ToInteger(Reader2["ProjectID"]), Conversions.ToString(Operators.ConcatenateObject(Reader2["Manufacturer"], "")), Conversions.ToString(Reader2["ManufacturerUniqueID"]));
					// Only the two known manufacturer names produce an alert and get their ID
					// queued. A row with any other manufacturer is neither shown nor stamped, so
					// the same query returns it again on the next load.
					switch (Operators.ConcatenateObject(Reader2["Manufacturer"], ""))
					{
						case "Herman Miller":
							// An IsError equal to 1 selects the failure wording; any other value
							// reports the pricing as completed.
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Reader2["IsError"], 1, false)))
							{
								subs.GenerateShowInfo4("Herman Miller Order Manager Pricing FAILED for Quote " + Reader2["QuoteID"], "\r\n\r\nYou can open project # " + Reader2["ProjectID"] + " and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items", false, "MFG Pricing Request", TmpVal);
							}
							else
							{
								subs.GenerateShowInfo4("Herman Miller Order Manager Pricing Completed for Quote " + Reader2["QuoteID"], "\r\n\r\nYou can open project # " + Reader2["ProjectID"] + " and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items", false, "MFG Pricing Request", TmpVal);
							}
							// Column 0 is AutoQuotePricingID, the first column in the SELECT list.
							RunUpdateString += (Reader2[0] + ",").ToString();
							break;
						case "Zalvovex":
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Reader2["IsError"], 1, false)))
							{
								subs.GenerateShowInfo4("Lynx Pricing FAILED for Quote " + Reader2["QuoteID"], "\r\n\r\nYou can open project # " + Reader2["ProjectID"] + " and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items", false, "MFG Pricing Request", TmpVal);
							}
							else
							{
								subs.GenerateShowInfo4("Lynx Pricing Completed for Quote " + Reader2["QuoteID"], "\r\n\r\nYou can open project # " + Reader2["ProjectID"] + " and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items", false, "MFG Pricing Request", TmpVal);
							}
							RunUpdateString += (Reader2[0] + ",").ToString();
							break;
					}
				}
				Reader2.Close();
				// A positive string comparison against "" means at least one ID was collected, so
				// the UPDATE never runs with an empty IN list.
				if (Operators.CompareString(RunUpdateString, "", false) > 0)
				{
					RunUpdateString = RunUpdateString.TrimEnd(',');
					// Runs only after Reader2 is closed, because it shares SQLCommand1 and its
					// connection with the reader. Stamping UserNotificationDate is what stops
					// these rows from being announced on the next load.
					SQLCommand1.CommandText = "Update OFDAAutoQuotePricing SET UserNotificationDate = getdate() where AutoQuotePricingID in (" + RunUpdateString + ")";
					SQLCommand1.ExecuteNonQuery();
				}
				// Order-submission errors are checked only for the HasZalvovex license, not for
				// HasZALVEBEX.
				if (em7User.CurrentUser.HasZalvovex)
				{
					SQLCommand1.CommandText = "Select * from ZalvovexOrderErrors where OFDASubmittedBy = " + em7User.CurrentUser.UserID.ToString();
					Reader2 = SQLCommand1.ExecuteReader();
					while (Reader2.Read())
					{
						objAutoMFGPricing TmpVal = new objAutoMFGPricing("Error", Conversions.ToString(Reader2["LynxURL"]), Conversions.ToInteger(Reader2["ProjectID"]), "Zalvovex", Conversions.ToString(Reader2["LynxID"]));
						// The message body uses HTML line breaks, unlike the pricing alerts above,
						// which use CR/LF.
						subs.GenerateShowInfo4("Order Submission Failed for P O  " + Reader2["PONumber"], "<br />Project Information:<br />" + Reader2["ProjName"] + "<br /><br />You can open project # " + Reader2["ProjectID"] + " and view the Purchase Orders to correct the items after viewing the errors on lynx.<br /><br />The purchase order has been automatically added back to the queue to send back to Lynx in the Zalvovex Order Services window.", false, "Order Submission Failed", TmpVal);
						// Each error shown stamps UserNotificationDate on its purchase order,
						// found by POID.
						subs.PerformUpdateQry("Update ProjectPurchaseOrders set UserNotificationDate = getdate() where POID = " + Reader2["POID"]);
					}
					Reader2.Close();
				}
				SQLConnection1.Close();
			}
			((UltraToolbarsManager1.Tools)["btnSrch"] as PopupControlContainerTool).Control = new mirevik.Search.Search("Project");

            // The search control is docked into dcSearchEM, and that panel becomes the popup of
            // btnOldSrch with a segmented drop-down arrow.
            SearchControl = new Searchmirevik();

            SearchControl.Dock = DockStyle.Fill;

            dcSearchEM.Controls.Add(SearchControl);
            (UltraToolbarsManager1.Tools["btnOldSrch"] as PopupControlContainerTool).Control = dcSearchEM;
            (UltraToolbarsManager1.Tools["btnOldSrch"] as PopupControlContainerTool).DropDownArrowStyle = DropDownArrowStyle.Segmented;
        }
		
		/// <summary>
		/// Opens a day-planner MDI window only when the user has at least one item in
		/// DayPlannerItemsView. The Exists check guards toolbars that lack the configure menu,
		/// which is disabled for users without the Manage Users right.
		/// </summary>
		public void LoadDayPlanner()
		{
			Cursor.Current = Cursors.WaitCursor;
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(subs.PerformScalarQry("Select Count(DayPlannerItemID) from DayPlannerItemsView where userid = " + em7User.CurrentUser.UserID.ToString()), 0, false)))
			{
				ctlDayPlanner NewWindow = new ctlDayPlanner();
				subs.AddNewMDIWindow(NewWindow);
			}
			if (UltraToolbarsManager1.Tools.Exists("mnuConfigureDayPlanner"))
			{
				if (! Globals.LoggedInUser.CheckRight("Manage Users")) { UltraToolbarsManager1.Tools["mnuConfigureDayPlanner"].SharedProps.Enabled = false; }
			}
			Cursor.Current = Cursors.Default;
		}
		
		private void Main_Shown(object sender, System.EventArgs e)
		{
			// An update dialog started with --restart waits for this signal.
			UpdateDialogSignal.AppShown();
			// Sizes are taken once, from the client area when the form is first shown. For
			// example, a width of 1600 gives 1360 for the 0.85 panels and 1520 for dcTempDocs.
			// Later resizes are not handled here.
			dcSearchEM.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcOA.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcAlert.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcFollow.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcTempDocs.Width = (int) Math.Round(this.ClientSize.Width * 0.95);
			dcTempDocs.Height = (int) Math.Round(this.ClientSize.Height * 0.63);
			dcMess.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcAP.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcCo.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			pnlSnippets.Width = (int) Math.Round(this.ClientSize.Width * 0.85);
			dcNewRecent.Height = (int) Math.Round(this.ClientSize.Height * 0.63);
			dcNewFavorites.Height = (int) Math.Round(this.ClientSize.Height * 0.63);
			pnlLookup.Height = (int) Math.Round(this.ClientSize.Height * 0.63);
			dcDaily.Height = (int) Math.Round(this.ClientSize.Height * 0.85);
			dcGroups.Height = (int) Math.Round(this.ClientSize.Height * 0.85);
			dcQry.Height = (int) Math.Round(this.ClientSize.Height * 0.85);
			dcTodayWindow.Height = (int) Math.Round(this.ClientSize.Height * 0.85);
			dcUsers.Height = (int) Math.Round(this.ClientSize.Height * 0.85);
			// The search panel's height is fixed at 500 instead of following the client height.
			dcSearchEM.Height = 500;
			UltraToolbarsManager1.Tools["btnAppSty"].SharedProps.Visible = true;
			((UltraToolbarsManager1.Tools)["btnAlerts"] as PopupControlContainerTool).Control = dcAlert;
			// The license button is shown only for one exact pair of user ID and full name. For
			// everyone else it is both hidden and disabled.
			if (em7User.CurrentUser.UserID == 4 && em7User.CurrentUser.FullName == "Jordan Blake")
			{
				UltraToolbarsManager1.Tools["btnAddLicenses"].SharedProps.Visible = true;
			}
			else
			{
				UltraToolbarsManager1.Tools["btnAddLicenses"].SharedProps.Visible = false;
				UltraToolbarsManager1.Tools["btnAddLicenses"].SharedProps.Enabled = false;
			}
		}
		
		/// <summary>
		/// Only forms carrying a Tag are reported. The type name has its namespace prefix removed,
		/// so "mirevik.ProjectMainForm" matches "ProjectMainForm". Each case passes the window's
		/// Text to MainRecordWindowClosed, and nothing is raised when the event has no subscribers.
		/// </summary>
		private void UltraTabbedMdiManager1_TabClosing(object sender, global::Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventArgs e)
		{
			if (e.Tab.Form != null && e.Tab.Form.Tag != null)
			{
				switch ((e.Tab.Form.GetType().ToString() ?? "").Replace("mirevik.", "") ?? "")
				{
					case "ProjectMainForm":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((ProjectMainForm) e.Tab.Form).Text);
						break;
					case "CompanyTools2":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((CompanyTools2) e.Tab.Form).Text);
						break;
					case "MainContactWindow":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((MainContactWindow) e.Tab.Form).Text);
						break;
					case "MainServiceItemWindow":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((MainServiceItemWindow) e.Tab.Form).Text);
						break;
					case "MainTicketWindow":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((MainTicketWindow) e.Tab.Form).Text);
						break;
					case "FormSAG":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((FormSAG) e.Tab.Form).Text);
						break;
					case "MainHDWindow":
						if (MainRecordWindowClosed != null) MainRecordWindowClosed(((MainHDWindow) e.Tab.Form).Text);
						break;
				}
				
				// This tab is recognised by its displayed text rather than by form type, and the
				// cast assumes its form is a frmGenericMDI.
				if (e.Tab.TextResolved == "Zalvovex Web Services")
				{
					// The host panel's first control is assumed to be the Zalvovex services
					// control. A nonzero count of attached documents converts to true and triggers
					// the prompt.
					if (Conversions.ToBoolean(((ctlZalvovexServices) ((frmGenericMDI) e.Tab.Form).Panel1.Controls[0]).AttachedDocuments.Count))
					{
						MsgBoxResult Result = Interaction.MsgBox("You have orders with attached documents that were not uploaded. If you close this tab you will have to reattach those documents for upload again next time." + "\r\n\r\nClose this tab?", MsgBoxStyle.OkCancel);
						// The tab stays open only when the user picks Cancel; OK lets the close go
						// ahead.
						e.Cancel = Result == MsgBoxResult.Cancel;
					}
				}
			}
		}
		
		/// <summary>
		/// For tagged record forms, raises MainRecordWindowOpened with the form's EntityID, a fixed
		/// record-type label, the window Text and its CorporateDivisionID. The stripped type name
		/// is matched the same way as in TabClosing.
		/// </summary>
		private void UltraTabbedMdiManager1_TabDisplayed(object sender, global::Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
		{
			if (e.Tab.Form != null && e.Tab.Form.Tag != null)
			{
				switch ((e.Tab.Form.GetType().ToString() ?? "").Replace("mirevik.", "") ?? "")
				{
					case "ProjectMainForm":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((ProjectMainForm) e.Tab.Form).EntityID, "Project", ((ProjectMainForm)e.Tab.Form).Text, ((ProjectMainForm)e.Tab.Form).CorporateDivisionID);
						break;
					case "CompanyTools2":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((CompanyTools2)e.Tab.Form).EntityID, "Company", ((CompanyTools2)e.Tab.Form).Text, ((CompanyTools2)e.Tab.Form).CorporateDivisionID);
						break;
					case "MainContactWindow":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((MainContactWindow)e.Tab.Form).EntityID, "Contact", ((MainContactWindow)e.Tab.Form).Text, ((MainContactWindow)e.Tab.Form).CorporateDivisionID);
						break;
					case "MainServiceItemWindow":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((MainServiceItemWindow)e.Tab.Form).EntityID, "Serviceable Item", ((MainServiceItemWindow)e.Tab.Form).Text, ((MainServiceItemWindow)e.Tab.Form).CorporateDivisionID);
						break;
					case "MainTicketWindow":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((MainTicketWindow)e.Tab.Form).EntityID, "Service Ticket", ((MainTicketWindow)e.Tab.Form).Text, ((MainTicketWindow)e.Tab.Form).CorporateDivisionID);
						break;
					case "FormSAG":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((FormSAG)e.Tab.Form).EntityID, "Service Agreement", ((FormSAG)e.Tab.Form).Text, ((FormSAG)e.Tab.Form).CorporateDivisionID);
						break;
					case "MainHDWindow":
						if (MainRecordWindowOpened != null) MainRecordWindowOpened(((MainHDWindow)e.Tab.Form).EntityID, "Help Desk Incident", ((MainHDWindow)e.Tab.Form).Text, ((MainHDWindow)e.Tab.Form).CorporateDivisionID);
						break;
				}

                Console.WriteLine(e.Tab.Form.GetType().ToString());

                foreach (MdiTabGroup TabGroup in UltraTabbedMdiManager1.TabGroups)
				{
					foreach (MdiTab Tab in TabGroup.Tabs)
					{
						if (Tab.Form.GetType().ToString().Replace("mirevik.", "") == "ProjectMainForm")
						{
							if ((Tab.Form.Text ?? "") != (e.Tab.Form.Text ?? ""))
							{
							}
						}
						else if (Tab.Form.GetType().ToString().Replace("mirevik.", "") == "CompanyTools")
						{
							if ((Tab.Form.Text ?? "") != (e.Tab.Form.Text ?? ""))
							{
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Works in two phases. First it flushes the tracker of the tab being left into the usage
		/// log, then it starts a fresh tracker for the newly selected tab.
		/// </summary>
		private void UltraTabbedMdiManager1_TabSelected(object sender, global::Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
		{
			if ((object) e.Tab != null)
			{
				if (e.Tab.Form != null)
				{
					// A log row is written only when a previous tracker exists and has a
					// WindowName. On the first selection nothing is written.
					if (Functions.CurrentUserLog != null && Functions.CurrentUserLog.WindowName != null)
					{
						SqlConnection SQLConnection1 = new SqlConnection(mirevik.Functions.ADONet);
						SqlCommand SQLCommand1 = new SqlCommand("", SQLConnection1);
						SQLConnection1.Open();
						// When a sub-window was recorded, WindowName is cleared first, so the
						// logged row carries an empty window name along with the sub-window name.
						if (Operators.CompareString(Functions.CurrentUserLog.SubWindows, "", false) > 0) Functions.CurrentUserLog.WindowName = "";
						try
						{
							UserTracker UT = Functions.CurrentUserLog;
							if (UT != null)
							{
								// Values longer than 128 characters are cut to 128. A null
								// property fails the length test and becomes "" through the
								// concatenation.
								string RecType = (UT.RecordType?.Length > 128 ? UT.RecordType?.Substring(1, 128) : UT.RecordType + "");
								string WinName = (UT.WindowName?.Length > 128 ? UT.WindowName?.Substring(1, 128) : UT.WindowName + "");
								string MachineName = Environment.MachineName + "";
								string SubWinName = (UT.SubWindows?.Length > 128 ? UT.SubWindows?.Substring(1, 128) : UT.SubWindows + "");

								SQLCommand1.CommandText = "InsertUserLog2 @UserID, @RecordID, @RecordType, @WindowName, @Opened, @Closed, @CostHour, @MachineName, @SubWindows";
								SQLCommand1.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
								// The object cast lets a null RecordID or ActualCostHour be sent
								// as DBNull.
								SQLCommand1.Parameters.AddWithValue("@RecordID", (object)UT.RecordID ?? DBNull.Value);
								SQLCommand1.Parameters.AddWithValue("@RecordType", RecType);
								SQLCommand1.Parameters.AddWithValue("@WindowName", WinName);
								// Opened and Closed are sent as strings formatted by the current
								// culture. Closed is the moment this tab switch happens.
								SQLCommand1.Parameters.AddWithValue("@Opened", UT.Opened.ToString());
								SQLCommand1.Parameters.AddWithValue("@Closed", System.DateTime.Now.ToString());
								SQLCommand1.Parameters.AddWithValue("@CostHour", (object)em7User.CurrentUser.ActualCostHour ?? DBNull.Value);
								SQLCommand1.Parameters.AddWithValue("@MachineName", MachineName);
								SQLCommand1.Parameters.AddWithValue("@SubWindows", SubWinName);
								SQLCommand1.ExecuteNonQuery();
							}
						}
						finally
						{
							SQLConnection1.Close();
							// Runs even if the insert throws, so a failed write is dropped rather
							// than retried on the next switch; the exception still propagates.
							Functions.CurrentUserLog = null;
						}
					}
					
					// WindowName takes the form's Text and falls back to the form's Name when the
					// Text is empty.
					Functions.CurrentUserLog = new UserTracker();
					if (e.Tab.Form != null)
					{
						Functions.CurrentUserLog.WindowName = e.Tab.Form.Text;
						if (string.IsNullOrEmpty(Functions.CurrentUserLog.WindowName))
						{
							Functions.CurrentUserLog.WindowName = e.Tab.Form.Name;
						}
					}
					else
					{
						Functions.CurrentUserLog.WindowName = "Unknown";
					}

					if (Functions.CurrentUserLog != null)
					{
						Functions.CurrentUserLog.Opened = DateTime.Now;
					}

					// Record details are filled in only for tagged forms. An untagged form is
					// logged with just its window name and opening time.
					if (e.Tab.Form != null && e.Tab.Form.Tag != null)
					{
						switch ((e.Tab.Form.GetType().ToString() ?? "").Replace("mirevik.", "")?.ToString() ?? "")
						{
							case "ProjectMainForm":
								Functions.CurrentUserLog.RecordID = ((ProjectMainForm)e.Tab.Form).EntityID;
								Functions.CurrentUserLog.RecordType = "Project";
								// SubWindows records the control name of the first document in
								// TabbedView1, if the form has any documents.
								if (((ProjectMainForm)e.Tab.Form).TabbedView1.Documents.Count > 0) { Functions.CurrentUserLog.SubWindows = ((ProjectMainForm)e.Tab.Form).TabbedView1.Documents[0].Control.Name; }
								break;
							case "CompanyTools2":
								Functions.CurrentUserLog.RecordID = ((CompanyTools2) e.Tab.Form).EntityID;
								Functions.CurrentUserLog.RecordType = "Company";
								if (((CompanyTools2)e.Tab.Form).TabbedView1.Documents.Count > 0) { Functions.CurrentUserLog.SubWindows = ((CompanyTools2)e.Tab.Form).TabbedView1.Documents[0].Control.Name; }
								break;
							case "MainContactWindow":
								Functions.CurrentUserLog.RecordID = ((MainContactWindow) e.Tab.Form).EntityID;
								Functions.CurrentUserLog.RecordType = "Contact";
								if (((MainContactWindow)e.Tab.Form).TabbedView1.Documents.Count > 0) { Functions.CurrentUserLog.SubWindows = ((MainContactWindow)e.Tab.Form).TabbedView1.Documents[0].Control.Name; }
								break;
							case "MainServiceItemWindow":
								Functions.CurrentUserLog.RecordID = ((MainServiceItemWindow) e.Tab.Form).EntityID;
								Functions.CurrentUserLog.RecordType = "Serviceable Item";
								// For tile-based windows, the sub-window is the control of the
								// first large tile.
								if (((MainServiceItemWindow)e.Tab.Form).UltraTilePanel1.LargeTiles.Count > 0) { Functions.CurrentUserLog.SubWindows = ((MainServiceItemWindow)e.Tab.Form).UltraTilePanel1.LargeTiles[0].Control.Name; }
								break;
							case "MainTicketWindow":
								Functions.CurrentUserLog.RecordID = ((MainTicketWindow) e.Tab.Form).EntityID;
								Functions.CurrentUserLog.RecordType = "Service Ticket";
								if (((MainTicketWindow)e.Tab.Form).UltraTilePanel1.LargeTiles.Count > 0) { Functions.CurrentUserLog.SubWindows = ((MainTicketWindow)e.Tab.Form).UltraTilePanel1.LargeTiles[0].Control.Name; }
								break;
							case "MainSAGWindow":
								Functions.CurrentUserLog.RecordID = ((MainSAGWindow) e.Tab.Form).EntityID;
								Functions.CurrentUserLog.RecordType = "Service Agreement";
								break;
							case "MainHelpDeskWindow":
								Functions.CurrentUserLog.RecordID = ((MainHelpDeskWindow) e.Tab.Form).thisIncident.HelpDeskIncidentId;
								Functions.CurrentUserLog.RecordType = "Help Desk Incident";
								break;
							case "frmGenericMDI":
								// Derives the record type from the window title. For example,
								// "e-manage 7 Reports" becomes "Reports". The longer prefix is
								// removed first; otherwise removing "e-manage " would leave "7
								// Reports".
								Functions.CurrentUserLog.RecordType = Functions.CurrentUserLog.WindowName.Replace("e-manage 7 ", "").Replace("e-manage ", "");
								Functions.CurrentUserLog.SubWindows = "";
								break;
							default:
								// Any other tagged form is logged under its type name without the
								// namespace, and with no sub-window.
								Functions.CurrentUserLog.RecordType = e.Tab.Form.GetType().ToString().Replace("mirevik.", "");
								Functions.CurrentUserLog.SubWindows = "";
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Hides Main_Fill_Panel whenever a tab group is initialized. Nothing here shows it again
		/// afterwards.
		/// </summary>
		private void UltraTabbedMdiManager1_InitializeTabGroup(object sender, MdiTabGroupEventArgs e)
		{
            if (Main_Fill_Panel.Visible)
            {
                Main_Fill_Panel.Visible = false;
            }
		}
	}
}
