using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// The main program's drop-down list cache and list loaders (its old VB module, the same one
    /// the QuickBooks program keeps as lorleVo.ddlists). The drop-down list items of each list and
    /// division are read once per session, on first use, into emLists.
    /// </summary>
    public static class ddlists
    {
        /// <summary>The loaded drop-down list items, one row per item and division (see CreateDDLists).</summary>
        public static DataTable emLists;
        /// <summary>DropDownListID by list name, trimmed and upper-cased.</summary>
        public static Hashtable DDListIDs = new Hashtable();
        /// <summary>The "listID:divisionID" pairs already read into emLists.</summary>
        public static Hashtable LoadedLists = new Hashtable();
        /// <summary>Vendor names by company ID.</summary>
        public static Hashtable VListWID = new Hashtable();
        /// <summary>Architects, and furniture dealers (the carriers of freight customers), by company ID.</summary>
        public static Hashtable ArchList = new Hashtable();
        public static Hashtable FurnList = new Hashtable();
        /// <summary>Per-pool pay schedules by schedule ID.</summary>
        public static Hashtable pSched = new Hashtable();
        /// <summary>GST/PST templates by template ID, for the divisions that use GST.</summary>
        public static DataTable GSTTemplates;
        /// <summary>The users and their login state, refreshed by CheckLoggedUsers.</summary>
        public static DataTable mirevikUsers;

        private static DataTable calendarUsers;

        #region Drop-down lists

        /// <summary>
        /// Creates the structure of emLists and loads the drop-down list IDs by name; the items
        /// themselves are read on demand by GetDropDownList. Calling it again drops every loaded list.
        /// </summary>
        public static void CreateDDLists(SqlConnection con)
        {
            emLists = new DataTable();
            LoadedLists.Clear();
            DDListIDs.Clear();
            emLists.Columns.Add("DropDownListItemID", typeof(int));
            emLists.Columns.Add("DropDownListText", typeof(string));
            emLists.Columns.Add("DropDownListItemText", typeof(string));
            emLists.Columns.Add("Division", typeof(string));
            emLists.Columns.Add("CorporateDivisionID", typeof(int));
            emLists.Columns.Add("Priority", typeof(short));
            emLists.Columns.Add("AllUsers", typeof(short));
            emLists.Columns.Add("AllSalesPeopleAccess", typeof(short));
            emLists.Columns.Add("LocationNameRequired", typeof(short));
            emLists.Columns.Add("User1Required", typeof(short));
            emLists.Columns.Add("User2Required", typeof(short));
            emLists.Columns.Add("User3Required", typeof(short));
            emLists.Columns.Add("User4Required", typeof(short));
            emLists.Columns.Add("ShowOnImplementationCalendar", typeof(short));
            emLists.Columns.Add("RedLeads", typeof(short));
            emLists.Columns.Add("ShowOnSalesLeadPerformance", typeof(short));
            emLists.Columns.Add("FreeForm", typeof(short));
            emLists.Columns.Add("AddToMailingList", typeof(short));
            emLists.Columns.Add("RequireCompanyFields", typeof(short));
            emLists.Columns.Add("DropDownListID", typeof(int));
            emLists.Columns.Add("Taxable", typeof(short));
            emLists.Columns.Add("RequiresImplementation", typeof(short));

            bool wasOpen = con.State == ConnectionState.Open;
            if (!wasOpen)
            {
                con.Open();
            }
            using (var cmd = new SqlCommand("Select DropDownListID, DropDownListText from DropDownLists", con))
            using (var dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // On a repeated name the first ID read is kept.
                    string key = ListKey(dr[1].ToString());
                    if (!DDListIDs.ContainsKey(key))
                    {
                        DDListIDs.Add(key, dr[0]);
                    }
                }
            }
            if (!wasOpen)
            {
                con.Close();
            }
        }

        /// <summary>The key DDListIDs keeps a list name under.</summary>
        public static string ListKey(string listName) => (listName ?? "").Trim().ToUpper();

        /// <summary>
        /// Reads the active items of one drop-down list for one division into emLists, once per
        /// session. An unknown list name reads nothing.
        /// </summary>
        public static void GetDropDownList(string dropDownListText, int corporateDivisionID)
        {
            if (emLists == null)
            {
                using (var con = new SqlConnection(Functions.ADONet))
                {
                    CreateDDLists(con);
                }
            }
            object listID = DDListIDs[ListKey(dropDownListText)];
            if (listID == null)
            {
                return;
            }
            string loadedKey = listID + ":" + corporateDivisionID;
            if (LoadedLists.ContainsKey(loadedKey))
            {
                return;
            }
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var command = new SqlCommand("Select * from CorporateDivisionDropDownListItemView2 where CorporateDivisionID = @CorporateDivisionID and DropDownListID = @DropDownListID and Active = 1", conn))
            {
                command.Parameters.AddWithValue("@CorporateDivisionID", corporateDivisionID);
                command.Parameters.AddWithValue("@DropDownListID", listID);
                conn.Open();
                using (var dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DataRow newRow = emLists.NewRow();
                        foreach (DataColumn dc in emLists.Columns)
                        {
                            object value = dr[dc.ColumnName];
                            // Text is trimmed, so lookups compare trimmed names.
                            newRow[dc.ColumnName] = value is string text ? text.Trim() : value;
                        }
                        emLists.Rows.Add(newRow);
                    }
                }
            }
            // Marked only after every row is read, so a failed read is tried again next time.
            LoadedLists.Add(loadedKey, 1);
        }

        /// <summary>The items of one list and division, by priority (loads the list first).</summary>
        public static DataRow[] GetListRows(string dropDownListText, int corporateDivisionID)
        {
            GetDropDownList(dropDownListText, corporateDivisionID);
            object listID = DDListIDs[ListKey(dropDownListText)];
            if (listID == null)
            {
                return new DataRow[0];
            }
            return emLists.Select("DropDownListID = " + Convert.ToInt32(listID) + " and CorporateDivisionID = " + corporateDivisionID, "Priority");
        }

        #endregion

        #region Vendors

        /// <summary>
        /// Reloads the vendor names when the number of vendors has changed since the last load; a
        /// rename with an unchanged count keeps the old names until the next login.
        /// </summary>
        public static void GetVendorList()
        {
            using (var sql = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("select count(CompanyID) from Companies where Deleted = 0 and CompanyType = 'Vendor'", sql))
            {
                sql.Open();
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                if (count == VListWID.Count)
                {
                    return;
                }
                VListWID.Clear();
                cmd.CommandText = "ListVendors2";
                cmd.CommandType = CommandType.StoredProcedure;
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (!VListWID.ContainsKey(dr["CompanyID"]))
                        {
                            VListWID.Add(dr["CompanyID"], dr["VendorName"]?.ToString().Trim());
                        }
                    }
                }
            }
        }

        public static void LoadVendorDropDown(UltraComboEditor box)
        {
            GetVendorList();
            box.Items.Clear();
            // The blank item lets the user clear the choice while LimitToList is set.
            box.Items.Add("", "");
            foreach (DictionaryEntry vendor in VListWID)
            {
                box.Items.Add(vendor.Key, vendor.Value.ToString());
            }
            box.LimitToList = true;
            box.SortStyle = ValueListSortStyle.Ascending;
            box.DropDownStyle = DropDownStyle.Default;
            box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            box.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        }

        public static ValueList LoadVendorValueList()
        {
            GetVendorList();
            var list = new ValueList();
            foreach (DictionaryEntry vendor in VListWID)
            {
                list.ValueListItems.Add(vendor.Key, vendor.Value.ToString());
            }
            list.SortStyle = ValueListSortStyle.Ascending;
            return list;
        }

        /// <summary>The subcontractors (vendors that install), by name.</summary>
        public static ValueList LoadSubValueList()
        {
            return QueryValueList("Select CompanyID, rtrim(CompanyName) from Companies where Deleted = 0 and InstallationVendor = 1 and CompanyType = 'Vendor' order by CompanyName", null);
        }

        #endregion

        #region Architects, furniture dealers, carriers and associates

        /// <summary>Reloads the architect and furniture dealer lists when either count has changed.</summary>
        public static void checkArchListCount()
        {
            if (CountCompanies("IsArchitect") != ArchList.Count)
            {
                FillCompanyList(ArchList, "IsArchitect");
            }
            if (CountCompanies("IsFurnitureDealer") != FurnList.Count)
            {
                FillCompanyList(FurnList, "IsFurnitureDealer");
            }
        }

        /// <summary>Freight customers keep their carriers as the furniture dealer companies; reloads that list.</summary>
        public static void LoadCarrierLists()
        {
            FillCompanyList(FurnList, "IsFurnitureDealer");
        }

        public static void LoadCarrierListsInfra(UltraComboEditor cbo)
        {
            if (FurnList.Count == 0)
            {
                LoadCarrierLists();
            }
            FillBox(cbo, FurnList);
        }

        /// <summary>Furniture dealers into the first box, architects into the second.</summary>
        public static void LoadArchFurnListsInfra(UltraComboEditor furnitureBox, UltraComboEditor architectBox)
        {
            checkArchListCount();
            FillBox(furnitureBox, FurnList);
            FillBox(architectBox, ArchList);
        }

        /// <summary>Associates are any customer company; both boxes get the same list.</summary>
        public static void LoadAssociateListsInfra(UltraComboEditor associate1Box, UltraComboEditor associate2Box)
        {
            var associates = new Hashtable();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Select CompanyID, rtrim(CompanyName) from Companies where Deleted = 0 and isnull(CompanyType, '') <> 'Vendor'", cn))
            {
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        associates[dr[0]] = dr[1].ToString();
                    }
                }
            }
            FillBox(associate1Box, associates);
            FillBox(associate2Box, associates);
        }

        private static int CountCompanies(string flagColumn)
        {
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Select count(CompanyID) from Companies where Deleted = 0 and " + flagColumn + " = 1", cn))
            {
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private static void FillCompanyList(Hashtable list, string flagColumn)
        {
            list.Clear();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Select CompanyID, rtrim(CompanyName) from Companies where Deleted = 0 and " + flagColumn + " = 1", cn))
            {
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        list[dr[0]] = dr[1].ToString();
                    }
                }
            }
        }

        private static void FillBox(UltraComboEditor box, Hashtable list)
        {
            box.Items.Clear();
            // Value 0 means no filter in the analysis criteria.
            box.Items.Add(0, "");
            foreach (DictionaryEntry entry in list)
            {
                box.Items.Add(entry.Key, entry.Value.ToString());
            }
            box.SortStyle = ValueListSortStyle.Ascending;
            box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            box.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        }

        #endregion

        #region Users

        /// <summary>The enabled users of a division.</summary>
        public static void ListCurrentUsersInCorpDiv(int corpDivID, UltraComboEditor cbo)
        {
            cbo.Items.Clear();
            foreach (DataRow row in UsersInDivision(corpDivID).Rows)
            {
                cbo.Items.Add(row["UserID"], row["FullName"].ToString());
            }
        }

        /// <summary>Every enabled user.</summary>
        public static void ListCurrentUsersInCorpDiv2(UltraComboEditor cbo)
        {
            cbo.Items.Clear();
            foreach (DataRow row in UsersInDivision(0).Rows)
            {
                cbo.Items.Add(row["UserID"], row["FullName"].ToString());
            }
        }

        /// <summary>Every enabled user as a list view item (key and tag the user ID).</summary>
        public static void ListCurrentUsersInCorpDivLVW(UltraListView view)
        {
            FillUserView(view, UsersInDivision(0));
        }

        public static void ListCurrentUsersInCorpDivLVW(int corpDivID, UltraListView view)
        {
            FillUserView(view, UsersInDivision(corpDivID));
        }

        private static void FillUserView(UltraListView view, DataTable users)
        {
            view.Items.Clear();
            foreach (DataRow row in users.Rows)
            {
                var item = new UltraListViewItem(row["FullName"].ToString(), new object[0]);
                item.Key = row["UserID"].ToString();
                item.Tag = row["UserID"];
                view.Items.Add(item);
            }
        }

        /// <summary>The enabled users of a division, or of every division for 0, by name.</summary>
        private static DataTable UsersInDivision(int corpDivID)
        {
            string sql = corpDivID > 0
                ? "Select Distinct U.UserID, rtrim(U.FullName) as FullName from Users U inner join CorporateDivisionUser C on C.UserID = U.UserID where C.CorporateDivisionID = @CorporateDivisionID and U.Disabled = 0 order by FullName"
                : "Select UserID, rtrim(FullName) as FullName from Users where Disabled = 0 order by FullName";
            var dt = new DataTable();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var da = new SqlDataAdapter(sql, cn))
            {
                da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", corpDivID);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Reads every enabled user with the login state into mirevikUsers. Columns: 0 UserID,
        /// 1 FullName, 2 LoggedIn, 3 LoginType, 4 SessionID, 5 NotifyLogin, 6 NotifyLogout, 7 Profile,
        /// 8 Mobile, 9 email, 10 MobileCarrier, 11 LoginTime, 12 LogoutTime, 13 just logged in,
        /// 14 just logged out (13 and 14 are set by CheckLoggedUsers and cleared by the reader).
        /// </summary>
        public static void LoadmirevikUserList()
        {
            mirevikUsers = ReadUsers();
        }

        /// <summary>Refreshes the login state of mirevikUsers and flags the users who logged in or out since.</summary>
        public static void CheckLoggedUsers()
        {
            if (mirevikUsers == null)
            {
                LoadmirevikUserList();
                return;
            }
            DataTable current = ReadUsers();
            foreach (DataRow now in current.Rows)
            {
                DataRow[] before = mirevikUsers.Select("UserID = " + Convert.ToInt32(now["UserID"]));
                if (before.Length == 0)
                {
                    mirevikUsers.ImportRow(now);
                    continue;
                }
                DataRow row = before[0];
                bool wasIn = Convert.ToBoolean(row["LoggedIn"]);
                bool isIn = Convert.ToBoolean(now["LoggedIn"]);
                foreach (string column in new[] { "LoggedIn", "LoginType", "SessionID", "Profile", "Mobile", "email", "MobileCarrier", "LoginTime", "LogoutTime" })
                {
                    row[column] = now[column];
                }
                // Only users this user asked to hear about raise an alert.
                if (!wasIn && isIn && Convert.ToBoolean(row["NotifyLogin"]))
                {
                    row["JustLoggedIn"] = true;
                }
                if (wasIn && !isIn && Convert.ToBoolean(row["NotifyLogout"]))
                {
                    row["JustLoggedOut"] = true;
                }
            }
        }

        private static DataTable ReadUsers()
        {
            // A user counts as logged in while the last login is later than the last logout; the
            // login alert lists hold the IDs of the users who want to hear about it.
            const string sql = "Select U.UserID, rtrim(U.FullName) as FullName, " +
                "cast(case when U.LoginTime is not null and U.LoginTime > isnull(U.LogoutTime, 0) then 1 else 0 end as bit) as LoggedIn, " +
                "'Desktop' as LoginType, " +
                "case when U.LoginTime is not null and U.LoginTime > isnull(U.LogoutTime, 0) then U.UserID else 0 end as SessionID, " +
                "cast(case when ',' + isnull(U.LoginAlerts, '') + ',' like '%,' + cast(@UserID as varchar(12)) + ',%' then 1 else 0 end as bit) as NotifyLogin, " +
                "cast(case when ',' + isnull(U.LogoutAlerts, '') + ',' like '%,' + cast(@UserID as varchar(12)) + ',%' then 1 else 0 end as bit) as NotifyLogout, " +
                "rtrim(isnull(R.RightsProfileName, '')) as Profile, rtrim(isnull(U.CellularPhone, '')) as Mobile, rtrim(isnull(U.EmailAddress, '')) as email, " +
                "rtrim(isnull(U.Carrier, '')) as MobileCarrier, U.LoginTime, U.LogoutTime, cast(0 as bit) as JustLoggedIn, cast(0 as bit) as JustLoggedOut " +
                "from Users U left join RightsProfiles R on R.RightsProfileID = U.RightsProfileID where U.Disabled = 0 order by U.FullName";
            var dt = new DataTable();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var da = new SqlDataAdapter(sql, cn))
            {
                da.SelectCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// The users whose calendars can be shown, as fresh tree nodes for the owners tree: key,
        /// tag and calendar owner key are the user ID. The user list is read once per session.
        /// </summary>
        public static ArrayList CalendarOwners
        {
            get
            {
                if (calendarUsers == null)
                {
                    calendarUsers = new DataTable();
                    using (var cn = new SqlConnection(Functions.ADONet))
                    using (var da = new SqlDataAdapter("Select UserID, rtrim(FullName) as FullName from Users where Disabled = 0 and (ScheduleIsPublic = 1 or UserID = @UserID) order by FullName", cn))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                        da.Fill(calendarUsers);
                    }
                }
                var nodes = new ArrayList();
                foreach (DataRow row in calendarUsers.Rows)
                {
                    var node = new UltraTreeNode(row["UserID"].ToString(), row["FullName"].ToString());
                    node.Tag = row["UserID"].ToString();
                    nodes.Add(node);
                }
                return nodes;
            }
        }

        #endregion

        #region Other lists

        public static void LoadSMSCarriers(UltraComboEditor box)
        {
            box.Items.Clear();
            foreach (DataRow row in LoadPhoneCarriersDT().Rows)
            {
                box.Items.Add(row["CarrierData"], row["CarrierName"].ToString());
            }
        }

        /// <summary>The mobile carriers: the e-mail-to-text gateway suffix (CarrierData) and the carrier's name.</summary>
        public static DataTable LoadPhoneCarriersDT()
        {
            var dt = new DataTable();
            dt.Columns.Add("CarrierData");
            dt.Columns.Add("CarrierName");
            dt.Rows.Add("@sms.3rivers.net", "3 River Wireless");
            dt.Rows.Add("@message.alltel.com", "Alltell");
            dt.Rows.Add("@paging.acswireless.com", "ACS Wireless");
            dt.Rows.Add("@blueskyfrog.com", "Blue Sky Frog");
            dt.Rows.Add("@myboostmobile.com", "Boost Mobile");
            dt.Rows.Add("@mobile.celloneusa.com", "Cellular One");
            dt.Rows.Add("@messaging.centurytel.net", "CenturyLink");
            dt.Rows.Add("@cwwsms.com", "Carolina West Wireless");
            dt.Rows.Add("@messaging.sprintpcs.com", "Sprint");
            dt.Rows.Add("@txt.att.net", "AT & T");
            dt.Rows.Add("@vmobl.com", "Virgin Mobile");
            dt.Rows.Add("@vmobile.ca", "Virgin Mobile Canada");
            dt.Rows.Add("@mobile.surewest.com", "SureWest");
            dt.Rows.Add("@msg.acsalaska.com", "Alaska Communications");
            dt.Rows.Add("@msg.clearnet.com", "ClearNet");
            dt.Rows.Add("@comcastpcs.textmsg.com", "Comcast");
            dt.Rows.Add("@vtext.com", "Verizon");
            dt.Rows.Add("@msg.telus.com", "Telus");
            dt.Rows.Add("@pcs.rogers.com", "Rogers");
            dt.Rows.Add("@personal-net.com.ar", "personal-net.com.ar (Argentina)");
            dt.Rows.Add("@qwestmp.com", "Qwest");
            dt.Rows.Add("@sbcemail.com", "SBC");
            dt.Rows.Add("@sms.bluecell.com", "Bluegrass Cellular");
            dt.Rows.Add("@mymetropcs.com", "Metro PCS");
            dt.Rows.Add("@sms.edgewireless.com", "Edge Wireless");
            dt.Rows.Add("@sms.hickorytech.com", "HickoryTech");
            dt.Rows.Add("@text.houstoncellular.net", "Houston Cellular");
            dt.Rows.Add("@tms.suncom.com", "Suncom");
            dt.Rows.Add("@tmomail.net", "t-mobile");
            dt.Rows.Add("@txt.bellmobility.ca", "Bell Canada");
            dt.Rows.Add("@email.uscc.net", "U.S. Cellular");
            dt.Rows.Add("@wireless.bellsouth.com", "Bell South");
            return dt;
        }

        /// <summary>The place types the Google prospecting search takes (value: the API's type, text: its name).</summary>
        public static void LoadGoogleBusinesTypes(UltraComboEditor cbo)
        {
            string[] types =
            {
                "accounting", "airport", "bank", "car_dealer", "church", "city_hall", "courthouse", "dentist", "doctor",
                "electrician", "embassy", "fire_station", "furniture_store", "general_contractor", "gym", "hardware_store",
                "home_goods_store", "hospital", "hotel", "insurance_agency", "lawyer", "library", "local_government_office",
                "lodging", "museum", "painter", "pharmacy", "physiotherapist", "police", "post_office", "real_estate_agency",
                "restaurant", "school", "shopping_mall", "stadium", "storage", "store", "university", "veterinary_care"
            };
            cbo.Items.Clear();
            foreach (string type in types)
            {
                string text = type.Replace('_', ' ');
                cbo.Items.Add(type, char.ToUpper(text[0]) + text.Substring(1));
            }
        }

        /// <summary>The states (regions) of the zip code table.</summary>
        public static ValueList LoadDistinctStates()
        {
            return QueryValueList("Select Distinct rtrim(Region), rtrim(Region) from ZipCodes where isnull(Region, '') <> '' order by 1", null);
        }

        /// <summary>Reads the per-pool pay schedules into pSched.</summary>
        public static void GetSchedList()
        {
            pSched.Clear();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Select PerPoolScheduleID, rtrim(ScheduleName) from PerPoolPaySchedule order by ScheduleName", cn))
            {
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        pSched[dr[0]] = dr[1].ToString();
                    }
                }
            }
        }

        public static void LoadSchedDropDown(UltraComboEditor cbo)
        {
            GetSchedList();
            cbo.Items.Clear();
            foreach (DictionaryEntry schedule in pSched)
            {
                cbo.Items.Add(schedule.Key, schedule.Value.ToString());
            }
            cbo.SortStyle = ValueListSortStyle.Ascending;
        }

        /// <summary>Reads the GST/PST templates of every division (the login calls it for GST users).</summary>
        public static void GetGSTValueList()
        {
            var dt = new DataTable();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var da = new SqlDataAdapter("Select GSTPSTTemplateID, rtrim(TemplateName) as TemplateName, CorporateDivisionID from GSTPSTTemplates order by TemplateName", cn))
            {
                da.Fill(dt);
            }
            GSTTemplates = dt;
        }

        /// <summary>The GST/PST templates of a division into a toolbar combo.</summary>
        public static void LoadGSTDropDown(ref ComboBoxTool cbo, int corpDivID)
        {
            if (GSTTemplates == null)
            {
                GetGSTValueList();
            }
            var list = new ValueList();
            foreach (DataRow row in GSTTemplates.Select("CorporateDivisionID = " + corpDivID, "TemplateName"))
            {
                list.ValueListItems.Add(row["GSTPSTTemplateID"], row["TemplateName"].ToString());
            }
            cbo.ValueList = list;
        }

        #endregion

        /// <summary>A value list from a query whose first column is the value and second the text.</summary>
        internal static ValueList QueryValueList(string sql, Action<SqlParameterCollection> addParameters)
        {
            var list = new ValueList();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand(sql, cn))
            {
                addParameters?.Invoke(cmd.Parameters);
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        list.ValueListItems.Add(dr[0], dr[1].ToString());
                    }
                }
            }
            return list;
        }
    }
}
