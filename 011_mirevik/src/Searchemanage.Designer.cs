using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace mirevik {
public partial class Searchmirevik : System.Windows.Forms.UserControl{

    public void ProjectContactLookup()
    {

        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();

        cmdlookupaeCompanySearch.CommandText = "Select * from ContactNodeBuilderView where contactid in (Select ContactID from ProjectContacts where ProjectID in (" + GetSelectedProjectItems() + "))";
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Contacts Associated to Found / Selected Project(s)", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Contacts";
    }
    private string GetSelectedCompanyItems()
    {

        string strSelectedCompanyItems = "";
        if (this.SearchUltraGrid.Rows.Count > 0)
        {
            //check for selected records, if none then get the whole list
            string strSelected = null;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
            {
                // See if this is a data row.
                if (ultRow.IsDataRow)
                {
                    // See if row is selected.
                    if (ultRow.Selected && ultRow.Cells["companyID"].Value != DBNull.Value)
                    {
                        strSelected += ultRow.Cells["CompanyID"].Value + ",";
                        strSelectedCompanyItems += ultRow.Cells["CompanyID"].Value + ",";
                    }
                    else if (!ultRow.Selected && ultRow.Cells["companyID"].Value != DBNull.Value)
                    {
                        strSelectedCompanyItems += ultRow.Cells["CompanyID"].Value + ",";
                    }
                }
            }
            if (!string.IsNullOrEmpty(strSelected))
            {
                strSelectedCompanyItems = strSelected.TrimEnd(',');
            }
            else if (strSelectedCompanyItems != "")
            {
                strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
            }
            else
            {
                strSelectedCompanyItems = "0";
            }


        }
        else
        {
            strSelectedCompanyItems = "0";
        }

        return strSelectedCompanyItems;
    }
    private string GetSelectedContactItems()
    {
        string strSelectedCompanyItems = "";
        string strSelected = null;
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
        {
            if (ultRow.Selected)
            {
                if (ultRow.Cells["ContactID"].Value != DBNull.Value)
                {
                    strSelected += ultRow.Cells["ContactID"].Value + ",";
                    strSelectedCompanyItems += ultRow.Cells["ContactID"].Value + ",";
                }
            }
            else if (ultRow.Cells["ContactID"].Value != DBNull.Value)
                strSelectedCompanyItems += ultRow.Cells["ContactID"].Value + ",";
        }
        if (!string.IsNullOrEmpty(strSelected))
        {
            strSelectedCompanyItems = strSelected.TrimEnd(',');
        }
        else if (strSelectedCompanyItems != "")
        {
            strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
        }
        else
        {
            strSelectedCompanyItems = "0";
        }
        return strSelectedCompanyItems;
    }
    private string GetSelectedServiceAgreementItems()
    {
        string strSelectedCompanyItems = "";
        string strSelected = null;
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
        {
            if (ultRow.Selected)
            {
                if (ultRow.Cells["ServiceAgreementID"].Value != DBNull.Value)
                {
                    strSelected += ultRow.Cells["ServiceAgreementID"].Value + ",";
                    strSelectedCompanyItems += ultRow.Cells["ServiceAgreementID"].Value + ",";
                }
            }
            else if(ultRow.Cells["ServiceagreementID"] != null)
            {
                if (ultRow.Cells["ServiceAgreementID"].Value != DBNull.Value)
                    strSelectedCompanyItems += ultRow.Cells["ServiceAgreementID"].Value + ",";
            }
        }
        if (!string.IsNullOrEmpty(strSelected))
        {
            strSelectedCompanyItems = strSelected.TrimEnd(',');
        }
        else if (strSelectedCompanyItems != "")
        {
            strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
        }
        else
        {
            strSelectedCompanyItems = "0";
        }
        return strSelectedCompanyItems;
    }
    private string GetSelectedServiceTicketItems()
    {
        string strSelectedCompanyItems = "";
        string strSelected = null;
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
        {
            if (ultRow.Selected)
            {
                if (ultRow.Cells["ServiceTicketID"].Value != DBNull.Value)
                {
                    strSelected += ultRow.Cells["ServiceTicketID"].Value + ",";
                    strSelectedCompanyItems += ultRow.Cells["ServiceTicketID"].Value + ",";
                }
            }
            else if (ultRow.Cells["ServiceTicketID"].Value != DBNull.Value)
                strSelectedCompanyItems += ultRow.Cells["ServiceTicketID"].Value + ",";
        }
        if (!string.IsNullOrEmpty(strSelected))
        {
            strSelectedCompanyItems = strSelected.TrimEnd(',');
        }
        else if (strSelectedCompanyItems != "")
        {
            strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
        }
        else
        {
            strSelectedCompanyItems = "0";
        }
        return strSelectedCompanyItems;
    }
    private string GetSelectedServiceableItems()
    {
        string strSelectedCompanyItems = "";
        string strSelected = null;
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
        {
            if (ultRow.Selected)
            {
                if (ultRow.Cells["EquipmentID"].Value != DBNull.Value)
                {
                    strSelected += ultRow.Cells["EquipmentID"].Value + ",";
                    strSelectedCompanyItems += ultRow.Cells["EquipmentID"].Value + ",";
                }
            }
            else if (ultRow.Cells["EquipmentID"].Value != DBNull.Value)
                strSelectedCompanyItems += ultRow.Cells["EquipmentID"].Value + ",";
        }
        if (!string.IsNullOrEmpty(strSelected))
        {
            strSelectedCompanyItems = strSelected.TrimEnd(',');
        }
        else if (strSelectedCompanyItems != "")
        {
            strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
        }
        else
        {
            strSelectedCompanyItems = "0";
        }
        return strSelectedCompanyItems;
    }
    private string GetSelectedProjectItems()
    {
        string strSelectedCompanyItems = "";
        string strSelected = null;
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
        {
            if (ultRow.Selected)
            {
                if (ultRow.Cells["ProjectID"].Value != DBNull.Value)
                {
                    strSelected += ultRow.Cells["ProjectID"].Value + ",";
                    strSelectedCompanyItems += ultRow.Cells["ProjectID"].Value + ",";
                }
            }
            else if (ultRow.Cells["ProjectID"].Value != DBNull.Value)
                strSelectedCompanyItems += ultRow.Cells["ProjectID"].Value + ",";
        }
        if (!string.IsNullOrEmpty(strSelected))
        {
            strSelectedCompanyItems = strSelected.TrimEnd(',');
        }
        else if (strSelectedCompanyItems != "")
        {
            strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
        }
        else
        {
            strSelectedCompanyItems = "0";
        }

        return strSelectedCompanyItems;
    }
    private string GetSelectedHelpDeskItems()
    {

        string strSelectedCompanyItems = "";
        string strSelected = null;
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultRow in SearchUltraGrid.Rows.GetAllNonGroupByRows())
        {
            if (ultRow.Selected)
            {
                if (ultRow.Cells["HelpDeskIncidentID"].Value != DBNull.Value)
                {
                    strSelected += ultRow.Cells["HelpDeskIncidentID"].Value + ",";
                    strSelectedCompanyItems += ultRow.Cells["HelpDeskIncidentID"].Value + ",";
                }
            }
            else if (ultRow.Cells["HelpDeskIncidentID"].Value != DBNull.Value)
                strSelectedCompanyItems += ultRow.Cells["HelpDeskIncidentID"].Value + ",";
        }
        if (!string.IsNullOrEmpty(strSelected))
        {
            strSelectedCompanyItems = strSelected.TrimEnd(',');
        }
        else if (strSelectedCompanyItems != "")
        {
            strSelectedCompanyItems = strSelectedCompanyItems.TrimEnd(',');
        }
        else
        {
            strSelectedCompanyItems = "0";
        }

        return strSelectedCompanyItems;
    }
    public void ProjectSupportIncidentLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        cmdlookupaeCompanySearch = new SqlCommand();
        cmdlookupaeCompanySearch.CommandText = "Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID in (Select HelpDeskIncidentID from HelpDeskIncidentAttachments where Referenceid in (" + GetSelectedProjectItems() + ") and Type = 'Project')";
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Help Desk Search By Found / Selected Project(s)", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main HD Search";
    }
    public void ProjectLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        int iProjectID;
        int.TryParse(this.SearchCriteria, out iProjectID);
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where projectid = " + iProjectID.ToString() + " and Projectid in (Select ProjectID from projectaccess where userid =" + em7User.CurrentUser.UserID.ToString() + " and projectid = " + iProjectID.ToString() + ")";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where projectid = " + iProjectID.ToString();
        }
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Project By Project #: " + this.SearchCriteria, "txtProjectID", this.txtProjectID.Text);
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Projects";
    }
    public void ProjectNameLookupNew()
    {

        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where projectname like '%" + this.SearchCriteria.Replace("'", "''") + "%' and Projectid in (Select ProjectID from projectaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ")";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where projectname like '%" + this.SearchCriteria.Replace("'", "''") + "%'";
        }
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Project By Name - " + this.SearchCriteria, "txtProjectName", SearchCriteria);
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Projects";
    }
    public void ContactProjectLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where ProjectID in (Select ProjectID from ProjectContacts where contactid in (" + GetSelectedContactItems() + ")) and projectid in (Select projectid from projectaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ")";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where ProjectID in (Select ProjectID from ProjectContacts where contactid in (" + GetSelectedContactItems() + "))";
        }
        InsertHistory(Convert.ToInt32(this.UltraNavigationBar1.SelectedLocation.Key), cmdlookupaeCompanySearch.CommandText, "Projects by Found / Selected Contact(s)", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Projects";
    }
    public void ContactSupportIncidentLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        cmdlookupaeCompanySearch = new SqlCommand();
        cmdlookupaeCompanySearch.CommandText = "Select * from HelpDeskNodeBuilderView where Contactid in (" + GetSelectedContactItems() + ") or HelpDeskIncidentID in (Select HelpDeskIncidentID from HelpDeskIncidentAttachments where ReferenceID in(" + GetSelectedContactItems() + ") and Type = 'Contact')";
        InsertHistory(Convert.ToInt32(this.UltraNavigationBar1.SelectedLocation.Key), cmdlookupaeCompanySearch.CommandText, "HD Incidents By Found / Selected Contact(s)", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main HD Search";
    }
    public void ContactLastNameLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ContactNodeBuilderView where ContactName Like '%" + this.SearchCriteria.Replace("'", "''") + "%' and CompanyID in (select companyid from companyaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ") ";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from contactNodeBuilderView where ContactName Like '%" + this.SearchCriteria.Replace("'", "''") + "%' ";
        }
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Contact By Last Name - " + this.SearchCriteria, "LastName", this.SearchCriteria);
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Contacts";
    }
    public void ContactLocationsLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from Contacts where contactid in (" + GetSelectedContactItems() + ")) and CompanyID in (select companyid from companyaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ") ";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from Contacts where contactid in (" + GetSelectedContactItems() + "))";
        }
        InsertHistory(Convert.ToInt32(this.UltraNavigationBar1.SelectedLocation.Key), cmdlookupaeCompanySearch.CommandText, "Companies by Found / Selected Contacts", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Companies";
    }

    public void InsertHistory(int ParentID, string Query, string Descript, string BoxName, string BoxValue)
    {
        SqlConnection cnlookupaeCompanySearch = new SqlConnection(Functions.ADONet);
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand("", cnlookupaeCompanySearch);

        cnlookupaeCompanySearch.Open();

        cmdlookupaeCompanySearch.CommandType = CommandType.StoredProcedure;
        cmdlookupaeCompanySearch.CommandText = "InsertSearchEMHistory";
        SqlParameter param = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
        cmdlookupaeCompanySearch.Parameters.Add(param);
        param = new SqlParameter("@QueryDescription", Descript);
        cmdlookupaeCompanySearch.Parameters.Add(param);
        param = new SqlParameter("@BoxName", BoxName);
        cmdlookupaeCompanySearch.Parameters.Add(param);
        param = new SqlParameter("@BoxValue", BoxValue);
        cmdlookupaeCompanySearch.Parameters.Add(param);
        param = new SqlParameter("@Query", Query);
        cmdlookupaeCompanySearch.Parameters.Add(param);
        param = new SqlParameter("@RecordType", this.AxaeentryBox6.Value);
        cmdlookupaeCompanySearch.Parameters.Add(param);
        if (this.UltraNavigationBar1.SelectedLocation == null)
        {
            this.UltraNavigationBar1.SelectedLocation = this.UltraNavigationBar1.RootLocation.Locations[this.AxaeentryBox6.Value.ToString()];
        }
        if (Convert.ToInt32(this.UltraNavigationBar1.SelectedLocation.Key) < 99)
        {
            param = new SqlParameter("@ParentID", this.UltraNavigationBar1.RootLocation.Locations[int.Parse(this.AxaeentryBox6.Value.ToString())].Key);
        }
        else
        {
            param = new SqlParameter("@ParentID", this.UltraNavigationBar1.SelectedLocation.Key);
        }
        cmdlookupaeCompanySearch.Parameters.Add(param);
        int iadlookupaeCompanySearch_NH = Convert.ToInt32(cmdlookupaeCompanySearch.ExecuteScalar());

        cmdlookupaeCompanySearch.Parameters.Clear();

        cnlookupaeCompanySearch.Close();

        Infragistics.Win.Misc.UltraNavigationBarLocation NodeNew = new Infragistics.Win.Misc.UltraNavigationBarLocation(iadlookupaeCompanySearch_NH.ToString(), Descript);
        NodeNew.ToolTipText = Descript + "  ^" + this.AxaeentryBox6.Value.ToString();
        NodeNew.Tag = Query;
        NodeNew.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[Convert.ToInt32(this.AxaeentryBox6.Value)];
        iQuery = this.UltraNavigationBar1.SelectedLocation;
        iQuery.Locations.Add(NodeNew);
        this.UltraNavigationBar1.SelectedLocation = NodeNew;
        iQuery = null;
        NodeNew = null;
    }
    public void CompanyLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();

        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from companies where CompanyName like '%" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%') and companyid in (Select CompanyID from CompanyAccess where userid = " + em7User.CurrentUser.UserID.ToString() + ") ";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from companies where CompanyName like '%" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%') ";
        }
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Company By Name - " + this.SearchCriteria, "Company Name", this.SearchCriteria);
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Companies";
    }
    public void LocationLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();

        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where LocationName like '%" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%' and companyid in (Select CompanyID from CompanySalespeople where salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID.ToString() + "))";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where LocationName like '%" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%'";
        }
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Company By Loc Name - " + this.SearchCriteria, "txtLocation", this.SearchCriteria);
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Companies";
    }
    public void PhoneLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where (Phone = '" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "' or TollFree = '" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "') and companyid in (Select CompanyID from CompanySalespeople where salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID.ToString() + "))";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from CompanyNodeBuilderView where (Phone = '" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "' or TollFree = '" + Strings.Replace(this.SearchCriteria, "'", "''", 1, -1, Constants.vbBinaryCompare) + "')";
        }
        InsertHistory(0, cmdlookupaeCompanySearch.CommandText, "Company By Phone #: " + this.SearchCriteria, "txtPhone", this.SearchCriteria);
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Companies";
    }
    public void CompanyContactLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();

        cmdlookupaeCompanySearch.CommandText = "Select * from ContactNodeBuilderView where CompanyID in (" + GetSelectedCompanyItems() + ")";
        InsertHistory(Convert.ToInt32(this.UltraNavigationBar1.SelectedLocation.Key), cmdlookupaeCompanySearch.CommandText, "Contacts by Found / Selected Companies", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Contacts";
    }
    public void CompanyProjectLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        string iLoanNumber = GetSelectedCompanyItems();
        if (this.RestrictSearch)
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where (companyid in (" + iLoanNumber + ") or ProjectID in (Select ProjectID from projectorderentry where CompanyID in (" + iLoanNumber + "))) and projectid in (select ProjectID from projectaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ")";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select * from ProjectNodeBuilderView where companyid in (" + iLoanNumber + ") or ProjectID in (Select ProjectID from projectorderentry where CompanyID in (" + iLoanNumber + "))";
        }
        InsertHistory(Convert.ToInt32(this.UltraNavigationBar1.SelectedLocation.Key), cmdlookupaeCompanySearch.CommandText, "Projects by Found / Selected Companies", "", "");
        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Projects";
    }
    public void CompanyBillToProjectLookup()
    {
        SqlCommand cmdlookupaeCompanySearch = new SqlCommand();
        string iLoanNumber = GetSelectedProjectItems();

        if (!string.IsNullOrEmpty(iLoanNumber))
        {
            cmdlookupaeCompanySearch.CommandText = "Select Distinct Projects.ProjectID, Jobnumber, ProjectName, ProjectStatus, CompanyName, DecisionDate, CollaborationProject, OnInstallationCalendar from projectorderentry, Projects, Companies where companyname like '%" + Strings.Replace(this.aeCompanySearch.Text, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%' and projectOrderEntry.companyid = companies.companyid and projects.projectid = projectorderentry.projectid and projects.ProjectID not in (" + iLoanNumber + ")";
        }
        else
        {
            cmdlookupaeCompanySearch.CommandText = "Select Distinct Projects.ProjectID, Jobnumber, ProjectName, ProjectStatus, CompanyName, DecisionDate, CollaborationProject, OnInstallationCalendar from projectorderentry, Projects, Companies where companyname like '%" + Strings.Replace(this.aeCompanySearch.Text, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%' and projectOrderEntry.companyid = companies.companyid and projects.projectid = projectorderentry.projectid";
        }

        FinalizeSearch(cmdlookupaeCompanySearch);
        SearchControl.GridName = "Main Search Projects";
    }
}
}
