using System;

namespace mirevik
{
    /// <summary>The main program's drop-down list cache and loaders (its old VB module).</summary>
    public static class ddlists
    {
        public static System.Collections.ArrayList CalendarOwners { get; set; } = new System.Collections.ArrayList();

        public static void checkArchListCount()
        {
            throw new NotImplementedException();
        }

        public static void CheckLoggedUsers()
        {
            throw new NotImplementedException();
        }

        public static void CreateDDLists(System.Data.SqlClient.SqlConnection conn)
        {
            throw new NotImplementedException();
        }

        public static System.Collections.Hashtable DDListIDs { get; set; } = new System.Collections.Hashtable();

        public static System.Data.DataTable emLists { get; set; }

        public static void GetDropDownList(string moduleName, int compID)
        {
            throw new NotImplementedException();
        }

        public static void GetGSTValueList()
        {
            throw new NotImplementedException();
        }

        public static void GetSchedList()
        {
            throw new NotImplementedException();
        }

        public static void GetVendorList()
        {
            throw new NotImplementedException();
        }

        public static void ListCurrentUsersInCorpDiv(int corpDivID, Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser)
        {
            throw new NotImplementedException();
        }

        public static void ListCurrentUsersInCorpDiv2(Infragistics.Win.UltraWinEditors.UltraComboEditor cboUsers)
        {
            throw new NotImplementedException();
        }

        public static void ListCurrentUsersInCorpDivLVW(Infragistics.Win.UltraWinListView.UltraListView view)
        {
            throw new NotImplementedException();
        }

        public static void ListCurrentUsersInCorpDivLVW(int corpDivID, Infragistics.Win.UltraWinListView.UltraListView view)
        {
            throw new NotImplementedException();
        }

        public static void LoadArchFurnListsInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox1, Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox2)
        {
            throw new NotImplementedException();
        }

        public static void LoadAssociateListsInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox1, Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox2)
        {
            throw new NotImplementedException();
        }

        public static void LoadCarrierLists()
        {
            throw new NotImplementedException();
        }

        public static void LoadCarrierListsInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox6)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadDistinctStates()
        {
            throw new NotImplementedException();
        }

        public static void LoadGoogleBusinesTypes(Infragistics.Win.UltraWinEditors.UltraComboEditor cboType)
        {
            throw new NotImplementedException();
        }

        public static void LoadGSTDropDown(ref Infragistics.Win.UltraWinToolbars.ComboBoxTool cboGSTPST, int id)
        {
            throw new NotImplementedException();
        }

        public static void LoadmirevikUserList()
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable LoadPhoneCarriersDT()
        {
            throw new NotImplementedException();
        }

        public static void LoadSchedDropDown(Infragistics.Win.UltraWinEditors.UltraComboEditor cboPerPoolSchedule)
        {
            throw new NotImplementedException();
        }

        public static void LoadSMSCarriers(Infragistics.Win.UltraWinEditors.UltraComboEditor cboProvider)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadSubValueList()
        {
            throw new NotImplementedException();
        }

        public static void LoadVendorDropDown(Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadVendorValueList()
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable mirevikUsers { get; set; }
    }
}
