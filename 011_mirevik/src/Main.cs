/*
 * Runs the main window's shared behaviour: opening a project by number, showing update status on
 * the toolbar, listing declined invitations, pop-up and spoken notifications, and the exit
 * sequence. The component properties detach their handlers from the old object before attaching
 * them to the new one. The CurrentAlerts setter computes NewAlertCount, which AlertNoti then
 * reports. Update-status events can arrive on background threads. They are funnelled through one
 * pending slot to ShowUpdateStatus, and a timer set there reverts the toolbar item to Idle.
 * ExitMireVik refuses to run while either temp-document worker is busy, then does its cleanup in a
 * fixed order before calling Application.Exit.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
public partial class Main : Form
{

	public event MainRecordWindowOpenedHandler MainRecordWindowOpened;
	public event MainRecordWindowClosedHandler MainRecordWindowClosed;
	public event TempDocAutoUploadedHandler TempDocumentAutoUploaded;

	public event TempDocLockRemovedHandler TempDocumentLockRemoved;

	/// <summary>
	/// The setter unhooks FileDownloadedHandler from the previous manager before hooking the new
	/// one. Replacing the manager therefore never leaves a stale or doubled subscription, and
	/// assigning null just unhooks. Both accessors lock on the form instance.
	/// </summary>
	internal virtual FileTransferManager ftm
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _ftm;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_ftm != null)
			{
				_ftm.FileDownloadedHandler -= ftm_FileDownloadedHandler;
			}

			_ftm = value;
			if (_ftm != null)
			{
				_ftm.FileDownloadedHandler += ftm_FileDownloadedHandler;
			}
		}
	}

	internal virtual CustomerOrdersView CustomerOrdersView1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CustomerOrdersView1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CustomerOrdersView1 = value;
		}
	}

	internal virtual ActionItemsOpenView ActionItemsOpenView1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _ActionItemsOpenView1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ActionItemsOpenView1 = value;
		}
	}

	/// <summary>
	/// Same rewiring pattern as ftm: spinningError_Click stays attached only to the current
	/// spinner.
	/// </summary>
	internal virtual LoadingCircle SpinnerError
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _SpinnerError;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_SpinnerError != null)
			{
				_SpinnerError.Click -= spinningError_Click;
			}

			_SpinnerError = value;
			if (_SpinnerError != null)
			{
				_SpinnerError.Click += spinningError_Click;
			}
		}
	}

	/// <summary>
	/// The setter keeps the previous count and stores the difference in NewAlertCount. For example,
	/// going from 3 to 5 gives 2, and going from 5 to 4 gives -1. AlertNoti ignores values that are
	/// not positive.
	/// </summary>
	public short CurrentAlerts
	{
		get
		{
			return _AlertCount;
		}
		set
		{
			_OldAlertCount = _AlertCount;
			_AlertCount = value;
			NewAlertCount = (short)(value - _OldAlertCount); //You only want to trigger the notification for new alerts. Not alerts that have already been counted or are being read and written to.
		}
	}

	/// <summary>
	/// Shows or hides the ctlWait toolbar tool and starts or stops the spinner. It sets the spinner
	/// colour on every assignment, including when hiding.
	/// </summary>
	public bool ErrorVisible
	{
		get
		{
			return Er;
		}
		set
		{
			Er = value;
			UltraToolbarsManager1.Tools["ctlWait"].SharedProps.Visible = value;
			// Dark Gray, Serenity and Light Gray map to Chartreuse. Light Blue, Modern, Office
			// 2013 White, e-manage One and Windows10 map to Orange. Any other theme gets
			// CornflowerBlue.
			switch (Functions.Theme)
			{
				case "Dark Gray":
				case "Serenity":
					{
						SpinnerError.Color = Color.Chartreuse;
						break;
					}

				case "Light Gray":
					{
						SpinnerError.Color = Color.Chartreuse;
						break;
					}

				case "Light Blue":
					{
						SpinnerError.Color = Color.Orange;
						break;
					}

				case "Modern":
				case "Office 2013 White":
				case "e-manage One":
				case "Windows10":
					{
						SpinnerError.Color = Color.Orange;
						break;
					}

				default:
					{
						SpinnerError.Color = Color.CornflowerBlue;
						break;
					}
			}

			SpinnerError.Active = value;
		}
	}

	/// <summary>
	/// Conversion.Val reads the leading numeric part of the text. So "123abc" passes as 123, while
	/// "abc" gives 0 and the method does nothing.
	/// </summary>
	public void OpenProject(string txt)
	{
		if ((string.IsNullOrEmpty(txt) == false) && (Conversion.Val(txt) > 0d))
		{
			var cn1 = new SqlConnection(Functions.ADONet);
			var cmd1 = new SqlCommand();
			cmd1.Connection = cn1;
			cn1.Open();
			// Users without the "View All Projects" right go through SearchProject2, which also
			// receives their user ID to limit the search.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
			{
				cmd1.CommandText = "SearchProject @ProjectNumber";
			}
			else
			{
				cmd1.CommandText = "SearchProject2 @ProjectNumber," + Conversions.ToString(em7User.CurrentUser.UserID);
			}

			cmd1.Parameters.AddWithValue("@ProjectNumber", txt);
			// Only the first row is read, and its first column becomes Functions.ProjectID.
			var drSerech = cmd1.ExecuteReader(System.Data.CommandBehavior.SingleRow);
			if (drSerech.Read())
			{
				Functions.ProjectID = Conversions.ToInteger(drSerech[0]);
				Functions.PublicDragType = DragRecordType.Project;
			}
			else
			{
				// On no match, ProjectID is reset to 0 and the method returns before
				// OpenWithBasedOnValue, so no window opens.
				Interaction.MsgBox("Either the project does not exist or you do not have the rights to open it.  Please check the number and try again.");
				drSerech.Close();
				cn1.Close();
				Functions.ProjectID = 0;
				return;
			}

			drSerech.Close();
			cn1.Close();
			subs.OpenWithBasedOnValue();
		}
	}

	private void ShowHidePopUpTool(PopupControlContainerTool popButton, bool vis)
	{
		popButton.SharedProps.Visible = vis;
	}

	/// <summary>
	/// The badge shows the number only when it is positive. Zero or a negative value clears the
	/// badge.
	/// </summary>
	private void ChangePopUpToolCaption(PopupControlContainerTool popButton, int NewValue)
	{
		if (NewValue > 0)
		{
			popButton.SharedProps.NotificationBadgeText = NewValue.ToString();
		}
		else
		{
			popButton.SharedProps.NotificationBadgeText = string.Empty;
		}
	}

	public void UpdateToolText(string toolKey, string NewText)
	{
		ToolBase gTool = UltraToolbarsManager1.Tools[toolKey];
		gTool.SharedProps.Caption = NewText;
	}

	/// <summary>
	/// Runs at most once while updateNav exists. If building the tool fails, updateNav is set back
	/// to null, and the status and click methods below then return early.
	/// </summary>
	private void SetUpUpdateNavItem()
	{
		if (updateNav is object) return;
		try
		{
			updateNav = new UpdateNavTool(UltraToolbarsManager1, UltraToolbarsManager1.Toolbars["OtherTools"]);
			updateNoticeTimer.Tick += (s, e) => // removes "Up to date"
				ShowUpdateStatus(Updates.UpdateStatus.Idle);

			// minimizing the e-manage window hides its popup(s)
			Resize += (s, e) => updateNav.Pause(WindowState == FormWindowState.Minimized);
			Updates.UpdateSession.StatusChanged += UpdateSession_StatusChanged; // events may be raised from a background thread(s)
		}
		catch (Exception ex)
		{
			updateNav = null;
			Updates.UpdatesLog.Default.Error("update item could not be added to the toolbar", ex);
		}
	}

	/// <summary>
	/// Coalesces status events. On the UI thread it drops any queued status and shows this one
	/// directly. From another thread it stores the status in pendingUpdateStatus, and posts a
	/// BeginInvoke only if the slot was empty. Later statuses overwrite the slot, so if A, B and C
	/// arrive quickly, one callback runs and shows only C.
	/// </summary>
	private void UpdateSession_StatusChanged(object sender, Updates.UpdateStatus status)
	{
		if (IsDisposed || updateNav is null) return;
		if (InvokeRequired == false)
		{
			System.Threading.Interlocked.Exchange(ref pendingUpdateStatus, null); // consume any queued status
			ShowUpdateStatus(status);
		}
		else if (System.Threading.Interlocked.Exchange(ref pendingUpdateStatus, status) is null) // none was queued
			BeginInvoke(new Action(() =>
				{
					var s = System.Threading.Interlocked.Exchange(ref pendingUpdateStatus, null);
					if (s is object) ShowUpdateStatus(s);
				})); // EndInvoke() not needed
	}

	/// <summary>
	/// Stopping the timer first stops an earlier UpToDate or Failed notice from resetting the new
	/// status. UpToDate stays up 4 seconds and Failed 10 seconds before the timer shows Idle. Any
	/// other state stays until replaced.
	/// </summary>
	private void ShowUpdateStatus(Updates.UpdateStatus status)
	{
		if (IsDisposed || updateNav is null) return;
		updateNoticeTimer.Stop();
		updateNav.Show(status);
		if (status.State == Updates.UpdateUiState.UpToDate)
			updateNoticeTimer.Interval = 4000;
		else if (status.State == Updates.UpdateUiState.Failed)
			updateNoticeTimer.Interval = 10000;
		else
			return;
		updateNoticeTimer.Start();
	}

	/// <summary>
	/// Idle and UpToDate start a new check. Failed shows the message once and then resets to Idle.
	/// Ready restarts with two prompt callbacks, one for sibling windows that are open and one for
	/// those still open afterwards. Other states do nothing.
	/// </summary>
	public void UpdateNavClicked()
	{
		if (updateNav is null) return;
		var status = updateNav.Status;
		switch (status.State)
		{
			case Updates.UpdateUiState.Idle:
			case Updates.UpdateUiState.UpToDate:
				Updates.UpdateSession.CheckNow();
				break;

			case Updates.UpdateUiState.Failed:
				DevExpress.XtraEditors.XtraMessageBox.Show(this, status.Message, "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				ShowUpdateStatus(Updates.UpdateStatus.Idle);
				break;

			case Updates.UpdateUiState.Ready:
				Updates.UpdateSession.RestartNow(
					(open) => Updates.UpdatePrompts.Show(this, Updates.UpdatePromptText.CloseSiblings(open, Updates.UpdateSession.StagedVersion), null),
					(stubborn) => Updates.UpdatePrompts.Show(this, Updates.UpdatePromptText.SiblingsStillOpen(stubborn), null));
				break;
		}
	}

	private void ForceCloseForUpdate()
	{
		// Setting CloseME first makes ExitMireVik skip the unsaved-documents and exit
		// confirmation prompts.
		Functions.CloseME = true;
		// One-shot timer: Timeout.Infinite stops it repeating. If Close has not ended the process
		// within 30 seconds, the process is killed. Holding it in a field keeps it referenced
		// while the form closes.
		forcedCloseWatchdog = new System.Threading.Timer(_ => Process.GetCurrentProcess().Kill(), null, 30000, Timeout.Infinite);
		Close();
	}

	/// <summary>
	/// Uses a second connection because cmd2 runs while dr1 still holds cn1 open for reading. For
	/// each declined invitation it shows a Decline form owned by the explorer window. It then calls
	/// UpdateDecline with the invitation ID and that form's window handle.
	/// </summary>
	private void ListInvitationsDeclined()
	{
		var cn1 = new SqlConnection(Functions.ADONet);
		var cmd1 = new SqlCommand();
		cmd1.Connection = cn1;
		SqlDataReader dr1;
		var cn2 = new SqlConnection(Functions.ADONet);
		var cmd2 = new SqlCommand();
		cmd2.Connection = cn2;
		cn1.Open();
		cn2.Open();
		cmd1.CommandText = "LoadDeclines " + Conversions.ToString(Functions.UserID);
		dr1 = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
		while (dr1.Read())
		{
			var fDec = new Decline();
			fDec.Tag = dr1["EventInvitationID"];
			fDec.EventDate = Conversions.ToDate(dr1["StartDate"]);
			fDec.UltraLabel1.Text = Strings.RTrim(Convert.ToString(dr1["FullName"])) + " has declined the following Invitation:\r\n\r\nDate: " + Conversions.ToString(dr1["StartDate"]) + "\r\n" + "Event Type:" + Strings.RTrim(Convert.ToString(dr1["EventType"])) + "\r\n" + "\r\n" + "Re: " + Strings.RTrim(Convert.ToString(dr1["Regarding"])) + "\r\n" + "\r\n" + "Reason: " + Strings.RTrim(Convert.ToString(dr1["DeclinedReason"]));
			fDec.Owner = Functions.ShowExplorer;
			fDec.Show();
			// The window handle is read after Show, so the form already exists when its handle is
			// sent with the invitation ID.
			cmd2.CommandText = Conversions.ToString("UpdateDecline " + Conversions.ToString(dr1["EventInvitationID"]) + ",") + fDec.Handle.ToString();
			cmd2.ExecuteNonQuery();
		}
		dr1.Close();
		cn2.Close();
		cn1.Close();
	}

	/// <summary>
	/// Invoke is synchronous: the calling thread waits until InvokeDocumentProperties has run on
	/// the UI thread. The prop argument is not used.
	/// </summary>
	private void DocumentIDUpdated(Document doc, PropertyInfo[] prop)
	{
		Invoke(new InvokeDocumentPropertiesHandler(InvokeDocumentProperties), doc);
	}

	public void OpenProjectNotes()
	{
		subs.OpenProjectSubWindow(Functions.ProjectID, "Notes");
	}

	public void NotifyOfException(Exception ex)
	{
		Interaction.MsgBox(ex.Message + "\r\n" + ex.StackTrace);
	}

	public void handleclick(object sender, Infragistics.Win.Misc.DesktopAlertLinkClickedEventArgs e)
	{
		// Reacts only to footer-text clicks. The alert's Data must be an objAutoMFGPricing, or the
		// cast throws.
		if (e.LinkType == DesktopAlertLinkType.FooterText)
		{
			var Item = (objAutoMFGPricing)e.WindowInfo.Data;
			subs.CreateALink("http", Item.prURL, Item.prUniqueID);
		}
	}

	public void CLosingform()
	{
		Interaction.MsgBox("The form closed!");
	}

	public void FormLoaded()
	{
		Interaction.MsgBox("The form loaded!");
	}

	private void ReportProgress(object sender, string e)
	{
		// A null description is shown as an empty string.
		waitingForm.SetDescription(e ?? "");
	}

	public void ExitMireVik()
	{
		// Non-short-circuit OR checks both workers. If either is busy, only the info pop-up is
		// shown and nothing is cleaned up.
		if (TempDocsWorker.IsBusy | TempDocsWorker2.IsBusy)
		{
			subs.GenerateShowInfo2("e-manage Documents Uploading", "Cannot exit while there are documents uploading or updating.  Please wait until all files have been handled and try again.", false, "");
		}
		else
		{
			bool ti = Functions.CloseME;
			if (ti == false)
			{
				try
				{
					// Any exception while checking DocsDataTable is swallowed, so exit goes on
					// without the unsaved-documents prompt.
					if (Functions.DocsDataTable.Rows.Count > 0)
					{
						if (Interaction.MsgBox("There appear to be open documents that have not been saved yet, are you sure you want to exit e-manage?\r\n\r\nEXITING WILL DELETE THESE DOCUMENTS!", MsgBoxStyle.YesNo, "E-Manage Open Documents Detected") == MsgBoxResult.No)
							return;
					}
				}
				catch
				{
				}

				if (Functions.AskMe)
				{
					if (Interaction.MsgBox("Are you sure you want to exit e-manage?", MsgBoxStyle.YesNo, "Confirm Exit") == MsgBoxResult.Yes)
					{
					}
					else
					{
						return;
					}
				}
			}
			else
			{
				// When CloseME is set, an open LogOff form is dismissed by clicking its
				// UltraButton2, and the reference is cleared.
				bool i = Functions.LogOff is null;
				if (i == false)
				{
					Functions.LogOff.UltraButton2.PerformClick();
					Functions.LogOff = null;
				}
			}

			try
			{
				// Blanks the Marketplace connection string in the executable's config file and
				// saves it. RefreshSection makes this process re-read the section. Failures here,
				// including in DeleteFiles, are swallowed.
				var mrm = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
				var connSettings = (ConnectionStringsSection)mrm.GetSection("connectionStrings");
				connSettings.ConnectionStrings["Marketplace"].ConnectionString = "";
				mrm.Save();
				System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");

				subs.DeleteFiles();
			}
			catch
			{
			}

			string[] files = Directory.GetFiles(TempDocsWatcher.Path, "*.*");
			// GetUpperBound(0) is -1 for an empty folder. In that case the whole block is skipped,
			// including the TemporaryDocuments update that releases the user's check-outs.
			if (files.GetUpperBound(0) >= 0)
			{
				int i;
				int p = 0;
				var cmd1 = new SqlCommand();
				bool rt;
				FileInfo fi;
				bool canwrite;
				BinaryWriter bw;
				int loopTo = files.GetUpperBound(0);
				for (i = 0, loopTo = files.GetUpperBound(0); i <= loopTo; i++)
				{
					canwrite = false;
					rt = false;
					fi = new FileInfo(files[i]);
					try
					{
						// Opening the file for write tests whether another process still holds it.
						// Only files that open successfully are deleted, and locked files are left
						// in place.
						bw = new BinaryWriter(fi.OpenWrite());
						canwrite = true;
						bw.Close();
					}
					catch (Exception ex)
					{
					}
					try
					{
						if (canwrite)
						{
							System.IO.File.Delete(files[i]);
							// file is no longer in use.  deleted
						}
					}
					catch (Exception ex)
					{
						// file is still in use (in addition to the desired behavior, we want to prevent TempDocsWatcher from triggering unnecessary events)
					}
				}

				// Clear user records
				cmd1.CommandText = "Update TemporaryDocuments" + " set CheckedOut = 0, CheckedOutBy = '', CheckedOutDate = @CheckedOutDate, LastEditedBy = @FullName, LastEditedDate = getdate()" + " where checkedOut = 1 and CheckedOutBy = @FullName";

				// Check-outs held by the current user's full name are released, CheckedOutDate is
				// set to NULL, and the user is recorded as last editor.
				var dtpCheckedOutDate = new SqlParameter("@CheckedOutDate", DBNull.Value);
				cmd1.Parameters.Add(dtpCheckedOutDate);
				cmd1.Parameters.Add(new SqlParameter("@FullName", em7User.CurrentUser.FullName));

				subs.PerformUpdateQry(cmd1);
				Functions.TemporaryDocsEditing.Remove(p);
				cmd1.Parameters.Clear();
			}

			// shuttingDown is set before Outlook teardown and logout.
			shuttingDown = true;
			// Outlook teardown runs if any of the three integration options is on.
			// Non-short-circuit OR evaluates all three.
			if (em7User.CurrentUser.IntegrateOutlookCalendar | em7User.CurrentUser.IntegrateOutlookContacts | em7User.CurrentUser.IntegrateOutlookEmail)
			{
				// And the MAPI disconnect.
				try
				{
					if (Functions.olApp is object)
					{
						try
						{
							// The security manager's warnings are turned back on before it
							// disconnects from the Outlook application. Each step swallows its own
							// errors.
							if (Functions.SecurityManager1 is object)
							{
								try
								{
									Functions.SecurityManager1.DisableSMAPIWarnings = false;
									Functions.SecurityManager1.DisableOOMWarnings = false;
									Functions.SecurityManager1.DisableCDOWarnings = false;
									Functions.SecurityManager1.Disconnect(Functions.olApp);
								}
								catch
								{
								}
							}

							// With CanQuit, Outlook itself is told to quit. Otherwise only this
							// process's COM reference is released.
							if (Functions.CanQuit)
							{
								try
								{
									Functions.olApp.Quit();
								}
								catch
								{
								}
							}
							else
							{
								try
								{
									Marshal.ReleaseComObject(Functions.olApp);
								}
								catch
								{
								}
							}
						}
						catch (Exception ex)
						{
						}

						try
						{
							Functions.olApp = null;
						}
						catch (Exception ex)
						{
						}
					}
				}
				catch
				{
				}
			}

			// Only call this if the timer is not running. Otherwise threads will cause unhandled exceptions errors to show up
			if (ExitTimer.Enabled == false)
			{
				// Log out of e-manage
				em7User.LogOut();
			}

			// The login form is closed before Application.Exit ends the message loops.
			Functions.frmLogin.Close();
			Application.Exit();
		}
	}

	public void LoadLongLoadingWindow()
	{
		Activate();
		// Captured right after Activate, so the window restored after loading is whichever was
		// active at that point.
		mnHandle = Functions.GetActiveWindow();
		// Waits on the UI thread, processing pending messages, until the background loader
		// finishes, then gives focus back to the window that was active before.
		while (LongLoadingWindows.IsBusy)
		{
			Application.DoEvents();
		}

		Functions.SetActiveWindow(mnHandle);
	}

	private void UltraTabbedMdiManager1_TabDisplaying(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
	{
	}

	private void ActionItemsView_GridUpdated(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Shows a pop-up only when the count is positive. With voice feedback on, it speaks using the
	/// first space-separated word of the user's full name, with a singular phrase for 1 and the
	/// number spoken for more.
	/// </summary>
	public void OANoti()
	{
		if (NewOpenActionItemCount > 0)
		{
			subs.GenerateShowInfo2("New Open Actions Notification", "\r\nYou have " + NewOpenActionItemCount.ToString() + " New Open Action(s)" + "\r\n\r\nClick here to open the Open Actions Pop-Up panel.", false, "Open Actions");
			if (em7User.CurrentUser.UseVoiceFeedback)
			{
				if (NewOpenActionItemCount == 1)
				{
					synth.SpeakAsync("Excuse Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". A New Action Item Has Been Created On One Of Your Projects.");
				}
				else
				{
					synth.SpeakAsync("Excuse Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". " + NewOpenActionItemCount.ToString() + " Action Items Have Been Created On Projects You Are A Part Of.");
				}
			}
		}
	}

	/// <summary>
	/// Same pattern as OANoti for new phone messages. The pop-up's last argument names the Messages
	/// panel.
	/// </summary>
	public void mNoti()
	{
		if (NewMessageCount > 0)
		{
			subs.GenerateShowInfo2("New Messages Notification", "\r\nYou have " + NewMessageCount.ToString() + " New Message(s)" + "\r\n\r\nClick here to open the Messages Pop-Up panel.", false, "Messages");
			if (em7User.CurrentUser.UseVoiceFeedback)
			{
				if (NewMessageCount == 1)
				{
					synth.SpeakAsync("Excuse Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". A New Phone Message Has Been Assigned To You Or To A Group You Belong To.");
				}
				else
				{
					synth.SpeakAsync("Excuse Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". " + NewMessageCount.ToString() + " Phone Messages Hav Been Assigned To You Or To A Group You Belong To.");
				}
			}
		}
	}

	/// <summary>
	/// Same pattern for actions to perform. The pop-up asks the user to refresh an open grid.
	/// </summary>
	public void AINoti()
	{
		if (NewActionItemCount > 0)
		{
			subs.GenerateShowInfo2("New Actions To Perform Notification", "\r\nYou have " + NewActionItemCount.ToString() + " new Action(s) To Perform" + "\r\n\r\nIf you have the grid open already, please refresh it.", false, "Actions To Perform");
			if (em7User.CurrentUser.UseVoiceFeedback)
			{
				if (NewActionItemCount == 1)
				{
					synth.SpeakAsync("Excuse  Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". A New Action Item To Perform Has Been Added To Your Queue.");
				}
				else
				{
					synth.SpeakAsync("Excuse  Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". " + NewActionItemCount.ToString() + " Action Items To Perform Have Been Added To Your Queue.");
				}
			}
		}
	}

	/// <summary>
	/// Same pattern for follow-ups, pointing to the Follow-Ups panel.
	/// </summary>
	public void FollowNoti()
	{
		if (NewFollowUpCount > 0)
		{
			subs.GenerateShowInfo2("New Follow-Up Notification", "\r\nYou have " + NewFollowUpCount.ToString() + " new Follow-Up(s)" + "\r\n\r\nClick here to open the Follow-up Pop-Up panel.", false, "Follow-Ups");
			if (em7User.CurrentUser.UseVoiceFeedback)
			{
				if (NewFollowUpCount == 1)
				{
					synth.SpeakAsync("Excuse  Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". A New Follow Up Has Been Assigned To You.");
				}
				else
				{
					synth.SpeakAsync("Excuse  Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". " + NewFollowUpCount.ToString() + " New Follow Ups Have Been Assinged To You.");
				}
			}
		}
	}

	/// <summary>
	/// Same pattern for leads, pointing to the Leads panel.
	/// </summary>
	public void LeadsNoti()
	{
		if (NewLeadCount > 0)
		{
			subs.GenerateShowInfo2("New Lead Notification", "\r\nYou have " + NewLeadCount.ToString() + " new Lead(s)" + "\r\n\r\nClick here to open the Leads pop-up panel.", false, "Leads");
			if (em7User.CurrentUser.UseVoiceFeedback)
			{
				if (NewLeadCount == 1)
				{
					synth.SpeakAsync("Excuse  Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". A New Lead Has Been Assigned To You Or Someone You Manage.");
				}
				else
				{
					synth.SpeakAsync("Excuse  Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". " + NewLeadCount.ToString() + " New Leads Have Been Assinged To You Or Someone You Manage.");
				}
			}
		}
	}

	/// <summary>
	/// NewAlertCount comes from the CurrentAlerts setter, so this reports only the increase since
	/// the last assignment. For example, 3 followed by 5 announces 2.
	/// </summary>
	public void AlertNoti()
	{
		if (NewAlertCount > 0)
		{
			subs.GenerateShowInfo2("Alert Notification", "\r\nYou have " + NewAlertCount.ToString() + " new alert(s) and/or completed/rejected action item(s)" + "\r\nClick here to open the alerts pop-up panel.", false, "Alerts");
			if (em7User.CurrentUser.UseVoiceFeedback)
			{
				if (NewAlertCount == 1)
				{
					synth.SpeakAsync("Excuse Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". You have " + NewAlertCount.ToString() + " new alert or action item that has been completed or rejected");
				}
				else
				{
					synth.SpeakAsync("Excuse Me " + em7User.CurrentUser.FullName.Split(' ')[0] + ". You have " + NewAlertCount.ToString() + " new alerts or action items that have been completed or rejected");
				}
			}
		}
	}
}
}
