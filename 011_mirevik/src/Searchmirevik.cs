/*
 * Builds and runs the record searches of a search panel. Each lookup method writes a SELECT or a
 * stored-procedure call as SQL text on a new SqlCommand, records it through InsertHistory, hands
 * the command to FinalizeSearch and then sets the grid layout name on SearchControl. Direct
 * lookups read the typed value from SearchCriteria or from a text box. Cross lookups splice in
 * comma lists of IDs from the GetSelected helpers to follow links between companies, contacts,
 * projects, service agreements, tickets, service items and help desk incidents. When
 * RestrictSearch is set, most queries add an access subquery keyed on the current user's ID. The
 * Enter handlers reset every input with clearSearch, set ChosenSearch, and move AxaeentryBox6 and
 * UltraNavigationBar1 to matching locations while the selection handler is detached.
 */
using System;
using System.Data.SqlClient;
using DevExpress.Utils;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace mirevik
{
	public partial class Searchmirevik: UserControl
	{


		/// <summary>
		/// Finds companies whose Address contains SearchCriteria anywhere, so the caller must set
		/// SearchCriteria first; the history label and saved value come from txtAddress instead.
		/// Single quotes are doubled so the text stays inside the SQL literal, e.g. O'Neil becomes
		/// '%O''Neil%'.
		/// </summary>
		public void AddressLocationLookup()
		{
			SqlCommand cmd = new SqlCommand();
			// With RestrictSearch on, a row must also have a CompanyID listed in CompanyAccess for
			// the current user's ID; the same pattern repeats in most lookups below.
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where Address like '%" + SearchCriteria.Replace("'", "''") + "%' and companyid in (Select CompanyID from CompanyAccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")" ;
			}
			else
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where Address like '%" + SearchCriteria.Replace("'", "''") + "%'";
			}
			// InsertHistory receives 0, the finished command text, a display label, the name of
			// the input control and its text, so CommandText must be complete before this call.
			InsertHistory(0, cmd.CommandText, "Company by Address " + txtAddress.Text, "txtAddress", txtAddress.Text);
			// FinalizeSearch gets the command with no Connection assigned, and
			// SearchControl.GridName is set only after it returns.
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Companies";
		}
		/// <summary>
		/// Same shape as AddressLocationLookup, but it matches AccountingID with a contains pattern
		/// and takes both the label and the saved value from SearchCriteria; e.g. 45 matches A1045
		/// and 4500.
		/// </summary>
		public void AccountLocationLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where AccountingID like '%" + SearchCriteria.Replace("'", "''") + "%' and companyid in (Select CompanyID from CompanyAccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")" ;
			}
			else
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where AccountingID like '%" + SearchCriteria.Replace("'", "''") + "%'";
			}
			InsertHistory(0, cmd.CommandText, "Company By Acct ID " + SearchCriteria, "txtAccountID", SearchCriteria);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Companies";
		}
		/// <summary>
		/// Focus on this box switches the panel to project searching: it wipes all inputs and
		/// SearchCriteria so nothing typed in another box is left, then sets ChosenSearch.
		/// </summary>
		private void AxAeEntryBox5_Enter(Object sender, EventArgs e)
		{
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.Project;
			// The SelectionChanged handler is detached while Value is set in code, so any event
			// raised by that assignment does not reach AxaeentryBox6_SelectionChanged; it is
			// reattached after the navigation bar has moved.
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			// Value and the Locations key always use the same number in these handlers (2 wherever
			// ChosenSearch is Project), which keeps the selector and the navigation bar in step.
			AxaeentryBox6.Value = 2;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Company counterpart of the Enter handlers, using value and key 0.
		/// </summary>
		private void AxAeEntryBox1_Enter(Object sender, EventArgs e)
		{
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.Company;
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 0;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["0"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Identical to AxAeEntryBox5_Enter; entering the PO box also puts the panel into project
		/// mode with key 2.
		/// </summary>
		private void AxAeEntryBox7_Enter(Object sender, EventArgs e)
		{
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.Project;
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 2;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Return runs the PO search only when txtPONum holds text; other keys and an empty box do
		/// nothing. SearchCriteria is copied from the box just before POProjectLookup reads it.
		/// </summary>
		private void AxAeEntryBox7_KeyDownEvent(Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (txtPONum.TextLength > 0)
				{
					SearchCriteria = txtPONum.Text;
					POProjectLookup();
				}
			}
		}
		/// <summary>
		/// Service agreement mode, using value and key 3.
		/// </summary>
		private void AxAeEntryBox9_Enter(Object sender, EventArgs e)
		{
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.ServiceAgreement;
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 3;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["3"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Service ticket mode, using value and key 5.
		/// </summary>
		private void AxAeEntryBox10_Enter(Object sender, EventArgs e)
		{
			clearSearch();
			ChosenSearch = DragRecordType.ServiceTicket;
			SearchCriteria = "";
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 5;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["5"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Lists companies whose IDs come from GetSelectedCompanyItems. That text is placed inside
		/// IN (...), so it must be a comma list of numeric IDs such as 12,40 and must not be empty,
		/// because IN () is not valid SQL.
		/// </summary>
		public void STLocationsLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ") and CompanyID in (Select CompanyID from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")" ;
			}
			else
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ")";
			}
			// Cross lookups pass an empty control name and value to InsertHistory because the
			// query depends on selected rows, not on a typed field.
			InsertHistory(0, cmd.CommandText, "Service Tickets by Found / Selected Companies", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Companies";
		}
		/// <summary>
		/// Selects service items by EquipmentID from GetSelectedServiceableItems; there is no
		/// RestrictSearch branch, so every user runs the same text.
		/// </summary>
		public void STEquipmentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Select * from ServiceableItemNodeBuilderView where EquipmentID in (" + GetSelectedServiceableItems() + ")";
			InsertHistory(0, cmd.CommandText, "Service Items by Found / Selected Service Ticket(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Serviceable Items";
		}
		/// <summary>
		/// Finds help desk incidents linked to the selected tickets, either through a ticket's
		/// HelpDeskIncidentID or through an attachment row whose Type is 'Service Ticket'.
		/// </summary>
		public void STSupportIncidentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			// GetSelectedServiceTicketItems is called twice to fill both IN lists; both calls must
			// return the same list for the two halves of the OR to refer to the same tickets.
			cmd.CommandText = "Select * from HelpDeskBuilderView where HelpDeskIncidentID in (Select HelpDeskIncidentID from Servicetickets where ServiceTicketID in (" + GetSelectedServiceTicketItems() + ")) or helpdeskincidentID in (Select HelpDeskIncidentID from HelpDeskIncidentAttachments where Referenceid in(" + GetSelectedServiceTicketItems() + ") and Type = 'Service Ticket')";
			InsertHistory(0, cmd.CommandText, "Help Desk by Found / Selected Service Ticket(s)", "txtTicketNum", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main HD Search";
		}
		/// <summary>
		/// Looks up one ticket by number. SearchCriteria must parse as a long; otherwise (for
		/// example an empty string or 12a) the method returns before building a command, so no
		/// history is written and no search runs.
		/// </summary>
		public void STLookup()
		{
			long ticketId;
			if (!long.TryParse(SearchCriteria, out ticketId))
			{
				return;
			}
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
					// Only the parsed number is concatenated, so for 1234 the text ends in
					// ServiceTicketID = 1234 and needs no quoting.
					cmd.CommandText = "Select * from ServiceTicketNodeBuilderView where ServiceTicketID = " + ticketId + " and CompanyID in (select CompanyID from CompanyAccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")" ;
			}
			else
			{
					cmd.CommandText = "Select * from ServiceTicketNodeBuilderView where ServiceTicketID = " + ticketId;
			}
			// The label and saved value use txtTicketNum.Text rather than SearchCriteria, so the
			// two can differ if the caller set SearchCriteria some other way.
			InsertHistory(0, cmd.CommandText, "Service Ticket by Service Ticket ID " + txtTicketNum.Text, "txtTicketNum", txtTicketNum.Text);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Tickets";
		}
		/// <summary>
		/// Maps the selected tickets to their agreements through the ServiceAgreementID column of
		/// ServiceTickets; no access filter is added.
		/// </summary>
		public void STAgreementLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SElect * from ServiceAgreementNodeBuilderView where ServiceAgreementID in (Select ServiceAgreementID from Servicetickets where serviceTicketID in (" + GetSelectedServiceTicketItems() + "))";
			InsertHistory(0, cmd.CommandText, "Service Agreements by Found / Selected Service Ticket(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Agreements";
		}
		/// <summary>
		/// Goes from the selected agreement IDs to their owning companies via ServiceAgreements,
		/// then applies the optional CompanyAccess filter to those companies.
		/// </summary>
		public void SALocationsLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from ServiceAgreements where ServiceAgreementID in (" + GetSelectedServiceAgreementItems() + ")) and CompanyID in (select CompanyID from CompanyAccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from ServiceAgreements where ServiceAgreementID in (" + GetSelectedServiceAgreementItems() + "))";
			}
			InsertHistory(0, cmd.CommandText, "Companies by Found / Selected Service Agreements", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Companies";
		}
		/// <summary>
		/// Finds contacts linked to the selected agreements through ServiceAgreementContacts; the
		/// restricted form filters on the contact's companyID.
		/// </summary>
		public void SAContactsLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID in (Select ContactID From ServiceAgreementContacts where ServiceAgreementID in (" + GetSelectedServiceAgreementItems() + ")) and companyID in (Select CompanyID from CompanyAccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID in (Select ContactID From ServiceAgreementContacts where ServiceAgreementID in (" + GetSelectedServiceAgreementItems() + "))";
			}

			InsertHistory(0, cmd.CommandText, "Contacts by Found / Selected Service Agreement(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Contacts";
		}
		/// <summary>
		/// Finds service items that carry one of the selected agreement IDs directly.
		/// </summary>
		public void SAEquipmentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Select * from ServiceableItemNodeBuilderView where ServiceAgreementID in (" + GetSelectedServiceAgreementItems() + ")";
			InsertHistory(0, cmd.CommandText, "Service Item by Found / Selected Service Agreement(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Serviceable Items";
		}
		/// <summary>
		/// Finds incidents only through attachment rows typed 'Service Agreement' whose ReferenceID
		/// is a selected agreement ID. It reads HelpDeskNodeBuilderView, while
		/// STSupportIncidentLookup reads HelpDeskBuilderView, yet both set the same grid name.
		/// </summary>
		public void SASupportIncidentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID in (Select HelpDeskIncidentID from HelpDeskIncidentAttachments where Referenceid in(" + GetSelectedServiceAgreementItems() + ") and Type = 'Service Agreement')";
			InsertHistory(0, cmd.CommandText, "Help Desk by Found / Selected Service Agreement(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main HD Search";
		}
		/// <summary>
		/// Finds tickets whose agreement is among the selected ones, through a subquery on
		/// ServiceTickets.
		/// </summary>
		public void SATicketLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Select * from ServiceTicketNodeBuilderView where ServiceticketID in (Select serviceTicketID From serviceTickets where serviceagreementID in (" + GetSelectedServiceAgreementItems() + "))";
			InsertHistory(0, cmd.CommandText, "Service Tickets by Found / Selected Service Agreement(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Tickets";
		}
		/// <summary>
		/// Two checks must pass: txtContractNum.Value must look numeric to Information.IsNumeric,
		/// and SearchCriteria must parse as a long. For example, 12.5 passes the first check but
		/// fails long.TryParse, so the method returns with nothing recorded; a non-numeric box
		/// skips everything silently.
		/// </summary>
		public void SALookup()
		{
			if (Information.IsNumeric(txtContractNum.Value))
			{
				long agreementId;
				if (!long.TryParse(SearchCriteria, out agreementId))
				{
					return;
				}
				SqlCommand cmd = new SqlCommand();
				if (RestrictSearch)
				{
					cmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID = " + agreementId + " and companyID in (Select CompanyID from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")" ;
				}
				else
				{
					cmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID = " + agreementId;
				}
				// Unlike STLookup, the label and saved value come from SearchCriteria itself.
				InsertHistory(0, cmd.CommandText, "Service Agreement by Agreement # " + SearchCriteria, "txtContractNum", SearchCriteria);
				FinalizeSearch(cmd);
				SearchControl.GridName = "Main Search Service Agreements";
			}
		}
		/// <summary>
		/// Finds the project whose AssignedPO exactly equals SearchCriteria, with no contains
		/// pattern. The = against a subquery expects at most one ProjectID; a PO with no match
		/// yields NULL and so no rows.
		/// </summary>
		public void POProjectLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				// The restricted form checks ProjectAccess by project rather than CompanyAccess by
				// company.
				cmd.CommandText = "Select * from ProjectNodeBuilderView where projectID = (Select ProjectID from ProjectPurchaseOrders where AssignedPO = '" + SearchCriteria.Replace("'", "''") + "' and ProjectID is not null) and projectID in (select projectid from projectaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ProjectNodeBuilderView where projectID = (Select ProjectID from ProjectPurchaseOrders where AssignedPO = '" + SearchCriteria.Replace("'", "''") + "' and ProjectID is not null)";
			}
			InsertHistory(0, cmd.CommandText, "Projects by PO # " + txtPONum.Text, "txtPONum", txtPONum.Text);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Projects";
		}
		/// <summary>
		/// Finds service items belonging to the selected companies.
		/// </summary>
		public void CompanyEquipmentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ServiceableItemNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ") and companyid in (select companyID from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ServiceableItemNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ")";
			}
			InsertHistory(0, cmd.CommandText, "Service Items by Found / Selected Companies", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Serviceable Items";
		}
		/// <summary>
		/// Finds service agreements belonging to the selected companies, with the optional
		/// CompanyAccess filter.
		/// </summary>
		public void CompanyAgreementLookup()
		{
			SqlCommand cmd = new SqlCommand();
		    if (RestrictSearch)
		    {
		        cmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ") and companyID in (Select companyid from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
		    }
		    else
		    {
		        cmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ")";
		    }
		    InsertHistory(0, cmd.CommandText, "Service Agreements by Found / Selected Companies", "", "");
		    FinalizeSearch(cmd);
		    SearchControl.GridName = "Main Search Service Agreements";
		}
		/// <summary>
		/// Finds agreements linked to the selected contacts through ServiceAgreementContacts.
		/// </summary>
		public void ContactServiceAgreementLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID in (Select ServiceAgreementID from ServiceagreementContacts where contactid in (" + GetSelectedContactItems() + ")) and companyid in (select companyid from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID in (Select ServiceAgreementID from ServiceagreementContacts where contactid in (" + GetSelectedContactItems() + "))";
			}
			InsertHistory(0, cmd.CommandText, "Service Agreements by Found / Selected Contact(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Agreements";
		}
		/// <summary>
		/// Finds service items linked to the selected contacts through EquipmentContacts.
		/// </summary>
		public void ContactServiceableItemLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ServiceableItemNodeBuilderView where EquipmentID in (Select EquipmentID from EquipmentContacts where ContactID in (" + GetSelectedContactItems() + ")) and CompanyID in (Select CompanyID from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ServiceableItemNodeBuilderView where EquipmentID in (Select EquipmentID from EquipmentContacts where ContactID in (" + GetSelectedContactItems() + "))";
			}
			InsertHistory(0, cmd.CommandText, "Service Items by Found / Selected Contact(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Serviceable Items";
		}
		/// <summary>
		/// Finds tickets linked to the selected contacts through ServiceTicketContacts.
		/// </summary>
		public void ContactServiceTicketLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ServiceTicketNodeBuilderView where ServiceTicketID in (Select ServiceTicketID from ServiceticketContacts where contactid in (" + GetSelectedContactItems() + ")) and companyid in (Select Companyid from companyaccess where userID = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ServiceTicketNodeBuilderView where ServiceTicketID in (Select ServiceTicketID from ServiceticketContacts where contactid in (" + GetSelectedContactItems() + "))";
			}
			InsertHistory(0, cmd.CommandText, "Service Tickets by Found / Selected Contact(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Tickets";
		}
		/// <summary>
		/// Finds contacts linked to the selected tickets through ServiceTicketContacts, mirroring
		/// SAContactsLookup.
		/// </summary>
		public void STContactsLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID in (Select ContactID From ServiceTicketContacts where ServiceTicketID in (" + GetSelectedServiceTicketItems() + ")) and companyID in (Select CompanyID from CompanyAccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")";
			}
			else
			{
				cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID in (Select ContactID From ServiceTicketContacts where ServiceTicketID in (" + GetSelectedServiceTicketItems() + "))";
			}

			InsertHistory(0, cmd.CommandText, "Contacts by Found / Selected Service Ticket(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Contacts";
		}
		/// <summary>
		/// Finds service items whose ProjectID is among the selected projects. SQL keywords are
		/// case-insensitive, so SElect runs like Select.
		/// </summary>
		public void ProjectServiceableItemLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SElect * from ServiceableItemNodeBuilderView where ProjectID in (" + GetSelectedProjectItems() + ")";
			InsertHistory(0, cmd.CommandText, "Service Items by Found / Selected Project(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Serviceable Items";
		}
		public void ProjectServiceAgreements()
		{
		}
		/// <summary>
		/// Finds tickets whose ProjectID is among the selected projects.
		/// </summary>
		public void ProjectServiceTickets()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SElect * from ServiceTicketNodeBuilderView where ProjectID in (" + GetSelectedProjectItems() + ")";
			InsertHistory(0, cmd.CommandText, "Service Tickets by Found / Selected Project(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Tickets";
		}
		public void JobServiceAgreements()
		{
		}
		/// <summary>
		/// Calls the procedure SearchJobServiceableItems3 with the job number as one quoted
		/// argument. SQL Server runs a procedure named as the first statement of a text batch, so
		/// CommandType can stay at its Text default. It reads txtJobNum directly, not
		/// SearchCriteria.
		/// </summary>
		public void JobServiceableItems()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SearchJobServiceableItems3 '" + txtJobNum.Text.Replace("'", "''") + "'";
			InsertHistory(0, cmd.CommandText, "Service Items by Job # " + txtJobNum.Text, "txtJobNum", txtJobNum.Text);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Serviceable Items";
		}
		/// <summary>
		/// Unlike the other lookups, this one attaches a new SqlConnection built from
		/// Functions.ADONet before passing cmd on. Its restricted form takes the user ID from
		/// Functions.UserID instead of em7User.CurrentUser.
		/// </summary>
		public void EquipmentCompanyLookup()
		{
			SqlConnection cnn = new SqlConnection(mirevik.Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cnn;
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where companyid in (" + GetSelectedCompanyItems() + ") and companyid in (select companyid from companyaccess where userid = " + Functions.UserID + ")" ;
			}
			else
			{
				cmd.CommandText = "Select * from CompanyNodeBuilderView where companyid in (" + GetSelectedCompanyItems() + ")";
			}
			InsertHistory(0, cmd.CommandText, "Company by Found / Selected Service Items", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Companies";
		}
		/// <summary>
		/// Finds contacts tied to the selected service items through EquipmentContacts; the
		/// restricted form also uses Functions.UserID.
		/// </summary>
		public void EquipmentContactLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
			{
				cmd.CommandText = "Select * from ContactNodeBuilderView where contactid in (Select contactID from equipmentcontacts where equipmentid in (" + GetSelectedServiceableItems() + ")) and companyid in (select companyid from companyaccess where userid = " + Functions.UserID + ")" ;
			}
			else
			{
				cmd.CommandText = "Select * from ContactNodeBuilderView where contactid in (Select contactID from equipmentcontacts where equipmentid in (" + GetSelectedServiceableItems() + "))";
			}
			InsertHistory(0, cmd.CommandText, "Contacts by Found / Selected Service Items", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Contacts";
		}
		/// <summary>
		/// Finds projects reached from the selected service items through the ProjectID column of
		/// Equipment.
		/// </summary>
		public void EquipmentProjectLookup()
		{
			SqlCommand cmd = new SqlCommand();
			if (RestrictSearch)
		    {
		        cmd.CommandText = "Select * from ProjectNodeBuilderView where Projectid in (SElect ProjectID from equipment where equipmentid in (" + GetSelectedServiceableItems() + ")) and companyid in (select companyid from companyaccess where userid = " + Functions.UserID + ")" ;
		    }
		    else
		    {
		        cmd.CommandText = "Select * from ProjectNodeBuilderView where Projectid in (SElect ProjectID from equipment where equipmentid in (" + GetSelectedServiceableItems() + "))";
		    }
		    InsertHistory(0, cmd.CommandText, "Projects by Found / Selected Service Items", "", "");
		    FinalizeSearch(cmd);
		    SearchControl.GridName = "Main Search Projects";
		}
		/// <summary>
		/// Runs SearchSAGBySerial on the serial number typed in txtSerialNum, so it ignores
		/// selected rows and SearchCriteria; quotes are doubled as in the other literal arguments.
		/// </summary>
		public void EquipmentSALookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SearchSAGBySerial '" + txtSerialNum.Text.Replace("'", "''") + "'";
			InsertHistory(0, cmd.CommandText, "Service Agreement By Service Item Serial #", "txtSerialNum", txtSerialNum.Text);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Agreements";
		}
		/// <summary>
		/// Same serial-number pattern, calling SearchSTBySerial for tickets.
		/// </summary>
		public void EquipmentSTLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SearchSTBySerial '" + txtSerialNum.Text.Replace("'", "''") + "'";
			InsertHistory(0, cmd.CommandText, "Service Tickets By Service Item Serial #", "txtSerialNum", txtSerialNum.Text);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Tickets";
		}
		/// <summary>
		/// Same serial-number pattern for help desk incidents, through
		/// SearchHelpDeskIncidentsByServiceableItem.
		/// </summary>
		public void EquipmentIncidentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SearchHelpDeskIncidentsByServiceableItem '" + txtSerialNum.Text.Replace("'", "''") + "'";
			InsertHistory(0, cmd.CommandText, "Help Desk By Service Item Serial #", "txtSerialNum", txtSerialNum.Text);
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main HD Search";
		}
		/// <summary>
		/// Reads the company list once into companyid and reuses it in whichever branch runs.
		/// </summary>
		public void CompanyServiceTicketLookup()
		{
			SqlCommand cmd = new SqlCommand();
			string companyid = GetSelectedCompanyItems();
			if (RestrictSearch)
			{
				cmd.CommandText = "select * from ServiceTicketNodeBuilderView where CompanyID in (" + companyid + ") and companyid in (Select CompanyID from companyaccess where userid = " + mirevik.em7User.CurrentUser.UserID + ")" ;
			}
			else
			{
				cmd.CommandText = "select * from ServiceTicketNodeBuilderView where CompanyID in (" + companyid + ")";
			}
			InsertHistory(0, cmd.CommandText, "Service Tickets By Found / Selected Companies", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Service Tickets";
		}
		/// <summary>
		/// Finds incidents whose own CompanyID is selected, plus incidents attached to those
		/// companies with Type 'Company'. The list is read once and spliced into both IN clauses,
		/// and RestrictSearch is not consulted.
		/// </summary>
		public void CompanySupportIncidentLookup()
		{
			SqlCommand cmd = new SqlCommand();
			string companyid;
			companyid = GetSelectedCompanyItems();
			cmd.CommandText = "Select * from HelpDeskNodeBuilderView where CompanyID in (" + companyid + ") or HelpDeskIncidentID in (Select HelpDeskIncidentID from HelpDeskIncidentAttachments where ReferenceID in (" + companyid + ") and Type = 'Company')";
			InsertHistory(0, cmd.CommandText, "Help Desk By Found / Selected Companies", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main HD Search";
		}
		/// <summary>
		/// Any key pressed in the company box stops tmCompSearch.
		/// </summary>
		private void aeCompanySearch_KeyDownEvent(Object sender, KeyEventArgs e)
		{
			tmCompSearch.Enabled = false;
		}
		/// <summary>
		/// Copies the company box text into SearchCriteria and then runs CompanyLookup; the copy
		/// comes first so SearchCriteria already holds that text when CompanyLookup starts.
		/// </summary>
		public void PerformCompanySearch()
		{
					SearchCriteria = aeCompanySearch.Text;
					CompanyLookup();
		}
		/// <summary>
		/// Stops tmCompSearch, then resets the panel to company mode with value and key 0, as
		/// AxAeEntryBox1_Enter does.
		/// </summary>
		private void aeCompanySearch_Enter(Object sender, EventArgs e)
		{
			tmCompSearch.Enabled = false;
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.Company;
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 0;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["0"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Contact mode: stops the timer, clears the inputs and uses value and key 1.
		/// </summary>
		private void AxAeEntryBox2_Enter(Object sender, EventArgs e)
		{
			tmCompSearch.Enabled = false;
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.Contact;
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 1;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["1"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Keystrokes in the contact box also stop tmCompSearch.
		/// </summary>
		private void AxAeEntryBox2_KeyDownEvent(Object sender, KeyEventArgs e)
		{
			tmCompSearch.Enabled = false;
		}
		/// <summary>
		/// Passes the txtContactName text through SearchCriteria to ContactLastNameLookup.
		/// </summary>
		public void PerformContactLookup()
		{
			SearchCriteria = txtContactName.Text;
			ContactLastNameLookup();
		}
		/// <summary>
		/// On Return, runs ProjectLookup when txtProjectID has a value; Conversions.ToString turns
		/// that value into the text stored in SearchCriteria, and a null value skips the search.
		/// </summary>
		private void AxaeentryBox4_KeyDown(Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (txtProjectID.Value != null)
				{
					SearchCriteria = Conversions.ToString(txtProjectID.Value);
					ProjectLookup();
				}
			}
		}
		/// <summary>
		/// Project mode with key 2, as in the other project boxes.
		/// </summary>
		private void AxAeEntryBox4_Enter(Object sender, EventArgs e)
		{
			clearSearch();
			SearchCriteria = "";
			ChosenSearch = DragRecordType.Project;
			AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
			AxaeentryBox6.Value = 2;
			UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
			AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
		}
		/// <summary>
		/// Resets every criterion input: text boxes to empty strings, value-based editors to null,
		/// and LastLocation to null. Every Enter handler calls it first, so values typed in other
		/// boxes are cleared when a box gains focus.
		/// </summary>
		public void clearSearch()
		{
			aeCompanySearch.Text = "";
			txtAddress.Text = "";
			txtContactName.Text = "";
			txtPhone.Text = "";
			cboStatus.Text = "";
			txtProjectID.Value = null;
			txtJobNum.Text = "";
			txtPONum.Text = "";
			txtTicketNum.Value = null;
			txtContractNum.Value = null;
			txtCustomerPO.Text = "";
			txtInvoiceNum.Text = "";
			txtLocation.Text = "";
			txtSerialNum.Text = "";
			txtSIncident.Value = null;
			txtQuoteID.Value = null;
			txtProjectName.Text = "";
			LastLocation = null;
		}
		/// <summary>
		/// Finds companies linked to the selected projects through the companyid column of
		/// Projects; no access filter is applied.
		/// </summary>
		public void ProjectLocationLookup()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Select * from companynodebuilderview where companyid in (Select companyid from projects where projectid in( " + GetSelectedProjectItems() + "))";
			InsertHistory(0, cmd.CommandText, "Company Locations By Found / Selected Project(s)", "", "");
			FinalizeSearch(cmd);
			SearchControl.GridName = "Main Search Companies";
		}
	}
}
