/*
 * Caches lookup data for drop-down controls in static fields, read from SQL Server. CreateDDLists
 * must run before GetDropDownList. It resets the shared caches, defines the columns of emLists and
 * maps each list name to its ID. GetDropDownList then appends the rows of one list for one
 * division to emLists and records that pair in LoadedLists, so later calls for the same pair skip
 * the query. The vendor methods fill VList and VListWID, reloading only when the vendor count
 * changes, and LoadVendorDropDown copies the result into a combo editor.
 */
using System;
using System.Data;
using Infragistics.Win;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;
using System.Collections;
using jalvoTec.BusinessObjects;

namespace lorleVo
{
    internal static class ddlists
    {
        /// <summary>
        /// Holds the rows of every list and division loaded so far in one table, so callers must
        /// filter it by list and division themselves.
        /// </summary>
        public static DataTable emLists;
        public static Hashtable VList;
        public static Hashtable VListWID;
        public static Hashtable ArchList;
        public static Hashtable FurnList;
        public static DataTable mirevikUsers;
        public static Hashtable SubListWID;
        public static ArrayList CalendarOwners;
        public static ValueList DistinctStates;
        public static Hashtable pSched;
        public static Hashtable pSched2;
        /// <summary>
        /// Keys are "listID:divisionID" strings, for example "12:4"; the value is always 1 and only
        /// the key is checked.
        /// </summary>
        public static Hashtable LoadedLists;
        /// <summary>
        /// Maps the trimmed list name to the list ID read from column 0 of DropDownLists.
        /// </summary>
        public static Hashtable DDListIDs;
        
        public static ValueList LoadCurrencies()
        {
            ValueList cList = new ValueList();
            SqlConnection sql = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", sql);
            cmd.CommandText = "Select * from QBCurrencies order by CurrencyName";
            sql.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
                cList.ValueListItems.Add(dr[2], dr[1].ToString() + " [" + dr[2].ToString() + "]");
            dr.Close();
            sql.Close();
            return cList;
        }


        /// <summary>
        /// Creates the two vendor tables only while they are null and never clears them, so the
        /// entries already cached survive.
        /// </summary>
        public static void BuildVendorList()
        {
            if (VList == null)
            {
                VList = new Hashtable();
            }
            if (VListWID == null)
            {
                VListWID = new Hashtable();
            }
        }

        /// <summary>
        /// Creates the structure for the global variable emLists and loads the drop down list IDs by name.
        /// </summary>
        /// <param name="con">SqlConnection to use.</param>
        public  static void CreateDDLists(SqlConnection con)
        {
            // The connection is neither opened nor closed here, and ExecuteReader requires an open
            // connection, so the caller must pass one already open.
            if (emLists == null)
            {
                emLists = new DataTable();
            }
            if (LoadedLists == null)
            {
                LoadedLists = new Hashtable();
            }
            if (DDListIDs == null)
            {
                DDListIDs = new Hashtable();
            }
            // Clearing LoadedLists together with emLists makes every list reload on its next
            // request. Columns are cleared so that the adds below do not fail on duplicate names
            // when this runs again.
            DDListIDs.Clear();
            emLists.Clear();
            LoadedLists.Clear();
            emLists.Columns.Clear();
            string divs = "";
            foreach (EMCorporateDivision ecd in Globals.LoggedInUser.CorporateDivisions)
            {
                divs = divs + ecd.ID.ToString() + ",";
            }
            if (!string.IsNullOrEmpty(divs))
            {
                divs = divs.Substring(0, divs.Length - 1);
            }
            // These column names must match the view columns read by GetDropDownList, which copies
            // each value by column name.
            emLists.Columns.Add("DropDownListItemID", typeof(int));
            emLists.Columns.Add("DropDownListText", typeof(string));
            emLists.Columns.Add("DropDownListItemText", typeof(string));
            emLists.Columns.Add("Division", typeof(string));
            emLists.Columns.Add("CorporateDivisionID", typeof(int));
            emLists.Columns.Add("Priority", typeof(System.Int16));
            emLists.Columns.Add("AllUsers", typeof(System.Int16));
            emLists.Columns.Add("AllSalesPeopleAccess", typeof(System.Int16));
            emLists.Columns.Add("LocationNameRequired", typeof(System.Int16));
            emLists.Columns.Add("User1Required", typeof(System.Int16));
            emLists.Columns.Add("User2Required", typeof(System.Int16));
            emLists.Columns.Add("User3Required", typeof(System.Int16));
            emLists.Columns.Add("User4Required", typeof(System.Int16));
            emLists.Columns.Add("ShowOnImplementationCalendar", typeof(System.Int16));
            emLists.Columns.Add("RedLeads", typeof(System.Int16));
            emLists.Columns.Add("ShowOnSalesLeadPerformance", typeof(System.Int16));
            emLists.Columns.Add("FreeForm", typeof(System.Int16));
            emLists.Columns.Add("AddToMailingList", typeof(System.Int16));
            emLists.Columns.Add("RequireCompanyFields", typeof(System.Int16));
            emLists.Columns.Add("DropDownListID", typeof(System.Int32));
            emLists.Columns.Add("Taxable", typeof(System.Int16));
            emLists.Columns.Add("RequiresImplementation", typeof(System.Int16));

            SqlCommand cmd = new SqlCommand("", con);
            cmd.CommandText = "Select * from DropDownLists";
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // When two rows trim to the same name, the first row's ID is kept and the later
                // one is ignored.
                if (!DDListIDs.ContainsKey(dr[1].ToString()?.Trim()))
                {
                    DDListIDs.Add(dr[1].ToString()?.Trim(), dr[0]);
                }
            }
            dr.Close();
        }

        /// <summary>
        /// Lazy load the DropDownListItems specific corporatedivisionID
        /// </summary>
        /// <param name="DropDownListText">The name of the drop down list to get all the drop down list items for.</param>
        /// <param name="CorporateDivisionID">The corporateDivisionID to filter off.</param>
        public static void GetDropDownList(string DropDownListText, int CorporateDivisionID)
        {
            string ListID;
            // An unknown name returns null from the Hashtable, which Convert.ToInt32 turns into 0,
            // so list ID 0 is looked up.
            int tDropDownListItemID = Convert.ToInt32(DDListIDs[DropDownListText]);

            if (!LoadedLists.ContainsKey(tDropDownListItemID.ToString() + ":" + CorporateDivisionID.ToString()))
            {
                    ListID = (tDropDownListItemID).ToString();
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", conn);
                // The view is filtered by division, by list ID and to active items. Both values
                // are integers converted to text.
                command.CommandText = ("Select * from CorporateDivisionDropDownListItemView2 where corporateDivisionID in (" + CorporateDivisionID.ToString() + ", Null)"
                            + " and DropDownListID = " + ListID
                            + " and active = 1");
                conn.Open();
                SqlDataReader dr = command.ExecuteReader(CommandBehavior.Default);
                while (dr.Read())
                {
                    DataRow newRow = emLists.NewRow();
                    // Every column of emLists is read from the reader by name, so the view must
                    // supply all of them. The three text columns are trimmed, and the others are
                    // copied unchanged.
                    foreach (DataColumn dc in emLists.Columns)
                    {
                        switch(dc.ColumnName)
                        {
                            case "DropDownListText" :
                            case "DropDownListItemText" :
                            case "Division" :
                                newRow[dc.ColumnName] = dr[dc.ColumnName].ToString()?.Trim();
                                break;
                            default:
                                newRow[dc.ColumnName] = dr[dc.ColumnName];
                                break;
                        }

                    }
                    emLists.Rows.Add(newRow);
                }
                dr.Close();
                conn.Close();
                // The pair is recorded only after every row is read. A failure before this line
                // leaves the key absent, so the next call queries again.
                LoadedLists.Add(ListID + ":" + CorporateDivisionID.ToString(), 1);
            }
        }


        /// <summary>
        /// Opens its own connection and reuses one command for both the count and the listing.
        /// </summary>
        public static void GetVendorList()
        {
            BuildVendorList();
            SqlConnection sql = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", sql);
            sql.Open();
            cmd.CommandText = "select count(companyID) from Companies where deleted = 0 and companytype = 'Vendor'";
            short i = Convert.ToInt16(cmd.ExecuteScalar());
            // Reloads only when the database count differs from the cache size. For example, with
            // 120 cached and 121 in the table, both tables are cleared and refilled; if the counts
            // are equal, a renamed vendor is not picked up.
            if (i != VList.Count)
            {
                VList.Clear();
                VListWID.Clear();

                cmd.CommandText = "ListVendors2";
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                while (dr.Read())
                {
                    // A duplicate CompanyID is skipped, and any error on a row is swallowed so
                    // that the rest of the rows still load.
                    try
                    {
                        if (!VList.ContainsKey(dr["CompanyID"]))
                        {
                            VList.Add(dr["CompanyID"], dr["VendorName"]?.ToString()?.Trim());
                        }
                    }
                    catch { }
                    try
                    {
                        if (!VListWID.ContainsKey(dr["CompanyID"]))
                        {
                            VListWID.Add(dr["CompanyID"], dr["VendorName"]?.ToString()?.Trim());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                dr.Close();
            }

            sql.Close();
        }

        public static void LoadVendorDropDown(UltraComboEditor box)
        {
            ddlists.GetVendorList();
            box.Items.Clear();
            // Adds an empty first entry so the box can hold no vendor.
            box.Items.Add("", "");
            // The items come from VListWID, which GetVendorList has just refreshed.
            IDictionaryEnumerator myEnumerator = ddlists.VListWID.GetEnumerator();
            while (myEnumerator.MoveNext())
                box.Items.Add(myEnumerator.Key, myEnumerator.Value.ToString());
            box.LimitToList = true;
            box.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            // The box sorts ascending by display text, because the Hashtable returns its entries
            // in no defined order.
            box.SortStyle = ValueListSortStyle.Ascending;
            box.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            // Typing suggests and completes vendor names that contain the typed text anywhere.
            // LimitToList keeps the value restricted to the loaded items.
            box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            box.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        }
    }
}
