/*
 * Holds the shared static state and helper routines for an admin MDI application. This state
 * includes the connection strings, the current user's ID and name, the admin parent form, and the
 * spell-check menu state. AddNewMDIWindow wraps a user control in a borderless generic child of
 * frmAdmin. ActivateTab finds an open tab either by form type or by the type of the control inside
 * such a wrapper. Each database routine opens its own SqlConnection on AdoNet, so AdoNet must be
 * set before any of them runs, and frmAdmin must be set before windows are added.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using emanageSecurity;

namespace evneNix
{
    internal static class AdminFunctions
    {
        /// <summary>
        /// Connection string read by every database routine here, including CreateDataTable,
        /// LoadCorporateDivisions, LoadDropDownCorp and ReturnCorpDivision.
        /// </summary>
        public static string AdoNet;
        public static string ADONetEntity;
        public static string ADOLiveUpdate;
        /// <summary>
        /// Current user's ID, matched against CorporateDivisionUser to decide which divisions
        /// LoadCorporateDivisions lists.
        /// </summary>
        public static int UserID;
        public static string FullName;
        /// <summary>
        /// Cleared while AddNewMDIWindow docks and parents a new child, then set again once the
        /// child is attached.
        /// </summary>
        public static bool Perform;
        public static bool RightGranted;
        /// <summary>
        /// MDI parent given to every window that AddNewMDIWindow creates.
        /// </summary>
        public static AdminMDI frmAdmin;
        public static DragRecordType PublicDragType;
        public static string SQL;
        public const int MaxSuggestionsInContextMenu = 5;
        public static UserManager wndUserManager;
        public static Hashtable tBarShow;
        public static DataTable ErrorTable;
        public static ValueList CorpDivVList;
        public static short CustomizationType;
        public static InfoLinx frmInfolinx;
        public static string Theme;
        public static string ADOHelp;
        public static ValueList RProfiles;
        public static bool Unlock;
        public static SqlConnection GlobalUpdateConnection;
        public static ValueList Provider, DocSecurity;
        public static frmDatabaseLogin frmLogin;
        public static int DefaultCorpDivId;
        public static bool UseGST;

        #region Routines

        /// <summary>
        /// Applies the background and colour helpers to the control, fills a frmGenericMDI panel
        /// with it, and shows the wrapper as an MDI child.
        /// </summary>
        public static void AddNewMDIWindow(UserControl nwnd)
        {
            frmGenericMDI nwindow = new frmGenericMDI();
            UserControl usCtrl = nwnd;

            subs.UserControlBackgroundChanger(usCtrl);
            subs.ReccursiveColorChanger(usCtrl);

            Perform = false;
            usCtrl.Dock = DockStyle.Fill;
            nwindow.Dock = DockStyle.Fill;
            nwindow.FormBorderStyle = FormBorderStyle.None;
            nwindow.TopLevel = false;
            nwindow.NewToolWindow_Fill_Panel.Controls.Add(usCtrl);
            nwindow.MdiParent = frmAdmin;
            Perform = true;

            // The title comes from the control's Text, or from its AccessibleDescription when Text
            // is empty; if both are empty, the window stays untitled.
            nwindow.Text = usCtrl.Text;

            if (string.IsNullOrEmpty(nwindow.Text))
            {
                if (!string.IsNullOrEmpty(usCtrl.AccessibleDescription))
                {
                    nwindow.Text = usCtrl.AccessibleDescription;
                }
            }

            nwindow.Show();
        }

        /// <summary>
        /// WindowName is compared with GetType().ToString(), which gives the namespace-qualified
        /// type name, for example "evneNix.UserManager". A frmGenericMDI wrapper matches through
        /// the first control in its panel, so tabs opened by AddNewMDIWindow are found too. The
        /// method stops at the first match and returns false when no tab matches.
        /// </summary>
        public static bool ActivateTab(MdiTabGroup tgroup, string WindowName)
        {
            bool Found = false;
            foreach (MdiTab tab in tgroup.Tabs)
            {
                if (tab.Form.GetType().ToString() == WindowName)
                {
                    tab.Activate();
                    Found = true;
                    break;
                }
                else if (tab.Form is frmGenericMDI)
                {
                    frmGenericMDI secDocs = (frmGenericMDI)tab.Form;
                    if (secDocs.NewToolWindow_Fill_Panel.Controls.Count > 0)
                    {
                        if (secDocs.NewToolWindow_Fill_Panel.Controls[0].GetType().ToString() == WindowName)
                        {
                            tab.Activate();
                            Found = true;
                            break;
                        }
                    }
                }
            }

            return Found;
        }

        /// <summary>
        /// Works in two passes over the same query. The first pass counts active divisions where
        /// the subquery finds this user, so UID is the user's ID, or 0 through IsNull. If that
        /// count is zero, the box is neither cleared nor refilled. Otherwise the second pass adds
        /// the user's divisions. With forQB, a division that already has a QBCompanyFiles row is
        /// skipped: if the user belongs to divisions 3 and 5 and only 5 has a company file, only 3
        /// is listed.
        /// </summary>
        public static void LoadCorporateDivisions(UltraComboEditor box, bool forQB)
        {
            SqlConnection cnLookup = new SqlConnection(AdoNet); var cmLookup = new SqlCommand();
            cmLookup.Connection = cnLookup;
            cnLookup.Open();
            cmLookup.CommandText = "select CorporateDivision.CorporateDivisionID, CorporateDivision.Name, IsNull((select top 1 Users.UserID from Users Inner Join CorporateDivisionUser ON Users.UserID = CorporateDivisionUser.UserID WHERE CorporateDivisionUser.CorporateDivisionID = CorporateDivision.CorporateDivisionID AND Users.UserID = " + UserID + "),0) As UID from CorporateDivision WHERE Active = 1";
            SqlDataReader CorpDiv = cmLookup.ExecuteReader();
            int C = 0;
            while (CorpDiv.Read())
            {
                if (Conversions.ToInteger(CorpDiv["UID"]) > 0)
                {
                    C += 1;
                }
            }

            CorpDiv.Close();

            // Now let us test inside corporate division
            SqlConnection cnLook2 = new SqlConnection(AdoNet);
            // A separate connection is needed because the scalar counts run while the reader on
            // cnLookup is still open, and a SqlConnection without multiple active result sets
            // allows only one open reader.
            SqlCommand cmLook2 = new SqlCommand("", cnLook2);
            cnLook2.Open();

            if (C > 0)
            {
                box.Items.Clear();
                // Re-executes the same command; this works only because the first reader was
                // closed above, which freed cnLookup.
                CorpDiv = cmLookup.ExecuteReader();
                while (CorpDiv.Read())
                {
                    if (Conversions.ToInteger(CorpDiv["UID"]) > 0)
                    {
                        if (forQB)
                        {
                            cmLook2.CommandText = "Select count(CorporateDivisionID) from QBCompanyFiles where CorporateDivisionID = " + CorpDiv["CorporateDivisionID"];

                            if (Conversions.ToInteger(cmLook2.ExecuteScalar()) == 0)
                            {
                                box.Items.Add(CorpDiv["CorporateDivisionID"], Strings.RTrim(CorpDiv["Name"].ToString()));
                            }
                        }
                        else
                        {
                            box.Items.Add(CorpDiv["CorporateDivisionID"], Strings.RTrim(CorpDiv["Name"].ToString()));
                        }
                    }
                }

                CorpDiv.Close();
            }

            cnLook2.Close();
            cnLookup.Close();
        }

        /// <summary>
        /// The adapter opens and closes the connection itself during Fill. CommandTimeout is
        /// measured in seconds, so 3600000 allows about 1000 hours.
        /// </summary>
        public static DataTable CreateDataTable(string SQL)
        {
            var cnLookup = new System.Data.SqlClient.SqlConnection(AdoNet);
            var myda = new System.Data.SqlClient.SqlDataAdapter(SQL, cnLookup);
            myda.SelectCommand.CommandTimeout = 3600000;
            var myds = new System.Data.DataTable();
            myda.Fill(myds);
            return myds;
        }

        public static emanageSecurity.Crypto strKey = new emanageSecurity.Crypto();

        /// <summary>
        /// The first query fixes the editor style, and the second refills the items for one list
        /// and one division in Priority order. Text typed before the refill is saved and put back
        /// afterwards.
        /// </summary>
        public static void LoadDropDownCorp(UltraComboEditor DropDown, string DropDownLst, int CDivID)
        {
            var cnLook2 = new System.Data.SqlClient.SqlConnection(AdoNet);
            var cmLook2 = new System.Data.SqlClient.SqlCommand("", cnLook2);
            cnLook2.Open();
            cmLook2.Parameters.AddWithValue("@DropDownLst", (object)DropDownLst ?? DBNull.Value);
            cmLook2.CommandText = "checkDropDown @DropDownLst";
            // checkDropDown is called with @DropDownLst. If it returns no row, the editor's
            // current DropDownStyle is left as it was.
            var DDrp = cmLook2.ExecuteReader(System.Data.CommandBehavior.SingleResult);

            if (DDrp.Read())
            {
                // A null or zero AllowFreeForm restricts the editor to listed items; any other
                // value allows free typing.
                if (DDrp["AllowFreeForm"] is DBNull)
                {
                    DropDown.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                }
                else if (Conversions.ToInteger(DDrp["AllowFreeForm"]) == 0)
                {
                    DropDown.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                }
                else
                {
                    DropDown.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                }
            }
            DDrp.Close();
            DropDown.MaxLength = 85;
            string current = Conversions.ToString(DropDown.Text);
            DropDown.Items.Clear();
            // @DropDownLst stays on the command from the first query and is reused here. @CDivID
            // is added only now, once the first reader has been closed.
            cmLook2.Parameters.AddWithValue("@CDivID", CDivID);
            cmLook2.CommandText = "select * from CorporateDivisionDropDownListItemView where dropdownlisttext = @DropDownLst AND CorporateDivisionID = @CDivID order by Priority";
            DDrp = cmLook2.ExecuteReader();
            while (DDrp.Read())
            {
                try
                {
                    // An item that fails to add is skipped, and loading carries on with the next
                    // row.
                    DropDown.Items.Add(DDrp["DropDownListItemID"], Strings.RTrim(DDrp["DropDownListItemText"].ToString()));
                }
                catch
                {
                }
            }
            try
            {
                // Restoring the earlier text can fail, for instance on a list-only editor; that
                // failure is ignored, and the text stays as the cleared list left it.
                DropDown.Text = current;
            }
            catch
            {
            }

            DDrp.Close();
            cnLook2.Close();
        }

        /// <summary>
        /// Looks up one division's Name by ID and returns it with trailing spaces removed.
        /// ExecuteScalar gives null when no row matches, and ToString is then called on that null.
        /// </summary>
        public static string ReturnCorpDivision(int CorpDivisionID)
        {
            SqlConnection GetCorpDiv = new SqlConnection(AdoNet);
            SqlCommand cmGetCorpDiv = new SqlCommand("", GetCorpDiv);

            GetCorpDiv.Open();

            cmGetCorpDiv.CommandText = "Select Name from CorporateDivision where CorporateDivisionID = " + CorpDivisionID;
            string retV = Strings.RTrim(cmGetCorpDiv.ExecuteScalar().ToString());

            GetCorpDiv.Close();

            return retV;
        }

        #endregion


        /// <summary>
        /// The spelling error and control under the last click, kept so that the shared
        /// spellingContextMenu knows which word and control it applies to.
        /// </summary>
        public static Infragistics.Win.UltraWinSpellChecker.Error lastClickedError = null;
        public static object lastClickedControl = null;
        /// <summary>
        /// Shared table of automatic corrections, with one instance for the whole application.
        /// </summary>
        public static Hashtable autoCorrections = new Hashtable();
        public static UltraSpellChecker Spell = new UltraSpellChecker();
        // The context menu used to present spelling suggestions for misspelled words
        public static ContextMenu spellingContextMenu = new ContextMenu();
        /// <summary>
        /// Full registry path under the current user's hive, kept as a plain string.
        /// </summary>
        public static string regStartupKey = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\emanage\startup";
    }
}
