/*
 * Static actions for contact-related commands: each opens or reuses a window (mail view, analysis,
 * mail merge, new project, event schedule) through the shared subs helpers, and one looks up a
 * contact's phone number in contactview. The two EventSchedule overloads resolve which user's
 * calendar to show. They also pass the chosen contact, project and incident to the schedule window
 * through static fields on Functions rather than through parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik.MailMerge;
using mirevik.Project.QuickQuote;
using static Microsoft.VisualBasic.Strings;

namespace mirevik
{
	internal static class ContactMenu
	{
		public static void OpenOutlook()
		{
			// A new MailView is added only when the singleton check on its type name returns
			// false; otherwise this does nothing.
			if (!subs.CheckIfSingletonWindow(typeof(MailView).ToString()))
			{
				MailView mView = new MailView();
				subs.AddNewMDIWindow(mView);
			}
		}

		/// <summary>
		/// Returns DirectPhone when it is non-empty after right-trimming. Otherwise it returns
		/// MainPhone, plus " Ext: " and the extension when one is set. For example, DirectPhone
		/// null, MainPhone "555-0100 " and Extension "12" give "555-0100 Ext: 12". It yields null
		/// when no row matches or both numbers are empty.
		/// </summary>
		public static object GetContactPhoneNumber(int CID)
		{
			string result = null;
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// CID is an int, so the concatenation can only insert digits.
			sqlCommand.CommandText = "Select * from contactview where contactid = " + CID.ToString();
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				if (!(sqlDataReader["DirectPhone"] is DBNull) && !string.IsNullOrEmpty(RTrim(Conversions.ToString(sqlDataReader["DirectPhone"]))))
				{
					result = RTrim(Conversions.ToString(sqlDataReader["DirectPhone"]));
				}
				// The extension is considered only on this fallback path and is never attached to
				// a direct number.
				if (string.IsNullOrEmpty(result))
				{
					if (!(sqlDataReader["MainPhone"] is DBNull) && !string.IsNullOrEmpty(RTrim(Conversions.ToString(sqlDataReader["MainPhone"]))))
					{
						result = RTrim(Conversions.ToString(sqlDataReader["MainPhone"]));
					}
					// An extension with no main number is dropped rather than returned alone.
					if (!string.IsNullOrEmpty(result) && !(sqlDataReader["Extension"] is DBNull) && !string.IsNullOrEmpty(RTrim(Conversions.ToString(sqlDataReader["Extension"]))))
					{
						result = result + " Ext: " + RTrim(Conversions.ToString(sqlDataReader["Extension"]));
					}
				}
			}
			sqlDataReader.Close();
			sqlConnection.Close();
			sqlDataReader = null;
			sqlCommand = null;
			sqlConnection = null;
			return result;
		}

		public static void BarcodeScan()
		{
		}

		public static void OpenAnalysis()
		{
			// Unlike the mail view, a new Analysis window is opened on every call with no
			// singleton check.
			Analysis Analysis = new Analysis(false, string.Empty, string.Empty, null, null, DragRecordType.Company);
			subs.AddNewMDIWindow(Analysis);
		}

		public static void WriteALetter(int Cnt, string AddFrom)
		{
			ctlMailMerge cltMailMerge = new ctlMailMerge();
			// A contact count of zero or less opens the merge with no contact preloaded.
			if (Cnt > 0)
			{
				cltMailMerge.AddContact(Cnt, 0, "Contact");
			}
			// Only "Analysis" adds more records; "Service" and any other value add nothing.
			switch (AddFrom)
			{
			case "Analysis":
				cltMailMerge.AddFromAnalysis();
				break;
			case "Service":
				break;
			}
			cltMailMerge.LoadAuthors();
			subs.AddDXToolWindow(cltMailMerge, "Perform Mail Merge");
		}

		/// <summary>
		/// Returns the control so the caller can populate the merge after the window is shown.
		/// </summary>
		public static ctlMailMerge WriteALetter()
		{
			ctlMailMerge ctlMailMerge = new ctlMailMerge();
			subs.AddDXToolWindow(ctlMailMerge, "Perform Mail Merge");
			return ctlMailMerge;
		}

		public static void StartAProject(int CompID)
		{
			// Customization type 2 opens the project window with an unsaved project (ID 0) tied to
			// the user's default division and this company. Any other type uses the AddNewProject
			// form.
			if (em7User.CurrentUser.CustomizationType == 2)
			{
				var ProjectMainForm = (ProjectMainForm)subs.OpenNewBaseWindow("prj");
				ProjectMainForm.ThisProject = new jalvoTec.BusinessObjects.EMProject
				{
					ID = 0,
					CorporateDivision = new jalvoTec.BusinessObjects.EMCorporateDivision
					{
						ID = em7User.CurrentUser.DefaultCorporateDivisionID
					},
					Company = new jalvoTec.BusinessObjects.EMCompany
					{
						ID = CompID
					}
				};
				// The tab must be activated before the next line, which casts the active document
				// to QuickQuotePool.
				ProjectMainForm.ActivateTab("qtProjectInformation", "Project Information");
				ProjectMainForm.Text = "New Project";
				var quotePool = (QuickQuotePool)ProjectMainForm.DocManagerControl.View.ActiveDocument.Control;
				quotePool.companyId = CompID;
			}
			else
			{
				AddNewProject AddNewProject = new AddNewProject();
				AddNewProject.companyId = CompID;
				AddNewProject.Show();
			}
		}

		public static void EventSchedule(int CID, int PID, int incidentID)
		{
			int scheduleUserId = 0;
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// ExecuteScalar gives null when no enabled user has that full name.
			// Conversions.ToInteger turns that into 0, which triggers the fallback to the
			// logged-in user.
			sqlCommand.CommandText = "Select isnull(UserID,0) from users where fullname = @fullname and disabled = 0";
			// A null ScheduleUser is sent as an empty string, so the parameter always carries a
			// value.
			sqlCommand.Parameters.AddWithValue("@fullname", (object)Functions.ScheduleUser ?? "");
			scheduleUserId = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			sqlConnection.Close();
			if (scheduleUserId == 0)
			{
				scheduleUserId = Functions.UserID;
			}
			if (!subs.CheckIfSingletonWindow(typeof(EventsV7).ToString()))
			{
				EventsV7 Events = new EventsV7(scheduleUserId);
				subs.AddNewMDIWindow(Events);
				Functions.Schedcont = CID;
				Functions.SchedprojID = PID;
				Functions.SchedhDID = incidentID;
				Events.UID = scheduleUserId;
				// The owner tree is keyed by user ID text, so the resolved user's node is looked
				// up and checked.
				Events.tvwOwners.GetNodeByKey(scheduleUserId.ToString()).CheckedState = CheckState.Checked;
				return;
			}
			// Reuse path: expects the active MDI tab to host the schedule control at
			// Controls[3].Controls[0]. The cast fails if a different form is active.
			EventsV7 Events2 = (EventsV7)((frmGenericMDI)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).Controls[3].Controls[0];
			// Clears every checked top-level owner so only the resolved schedule user stays
			// checked.
			foreach (UltraTreeNode ultraTreeNode in Events2.tvwOwners.Nodes)
			{
				if (ultraTreeNode.CheckedState == CheckState.Checked)
				{
					ultraTreeNode.CheckedState = CheckState.Unchecked;
				}
			}
			Events2.UID = scheduleUserId;
			Events2.tvwOwners.GetNodeByKey(scheduleUserId.ToString()).CheckedState = CheckState.Checked;
			Functions.Schedcont = CID;
			Functions.SchedprojID = PID;
			Functions.SchedhDID = incidentID;
		}
		/// <summary>
		/// Same flow as the three-argument overload, but also carries SalesLeadID. It is set before
		/// the window is added, or after the owner selection when an existing window is reused.
		/// </summary>
		public static void EventSchedule(int CID, int PID, int incidentID, int SalesLeadID)
		{
			int scheduleUserId = 0;
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.CommandText = "Select isnull(UserID,0) from users where fullname = @fullname and disabled = 0";
			sqlCommand.Parameters.AddWithValue("@fullname", (object)Functions.ScheduleUser ?? "");
			scheduleUserId = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			sqlConnection.Close();
			if (scheduleUserId == 0)
			{
				scheduleUserId = Functions.UserID;
			}
			if (!subs.CheckIfSingletonWindow(typeof(EventsV7).ToString()))
			{
				EventsV7 Events = new EventsV7(scheduleUserId);
				Events.SalesLeadID = SalesLeadID;
				subs.AddNewMDIWindow(Events);
				Functions.Schedcont = CID;
				Functions.SchedprojID = PID;
				Functions.SchedhDID = incidentID;
				Events.UID = scheduleUserId;
				Events.tvwOwners.GetNodeByKey(scheduleUserId.ToString()).CheckedState = CheckState.Checked;
				return;
			}
			EventsV7 Events2 = (EventsV7)((frmGenericMDI)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).Controls[3].Controls[0];
			foreach (UltraTreeNode ultraTreeNode in Events2.tvwOwners.Nodes)
			{
				if (ultraTreeNode.CheckedState == CheckState.Checked)
				{
					ultraTreeNode.CheckedState = CheckState.Unchecked;
				}
			}
			Events2.UID = scheduleUserId;
			Events2.tvwOwners.GetNodeByKey(scheduleUserId.ToString()).CheckedState = CheckState.Checked;
			Events2.SalesLeadID = SalesLeadID;
			Functions.Schedcont = CID;
			Functions.SchedprojID = PID;
			Functions.SchedhDID = incidentID;
		}
	}
}
