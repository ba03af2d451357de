/*
 * Holds the signed-in user's settings and rights, and keeps one instance in a static slot so the
 * rest of the program can reach it. Initialize copies values from an EMInitUserSettings object and
 * clears the user's pending invitations and declines. It then works out four fiscal quarter ranges
 * from the fiscal start month and loads managed salespeople, application rights and corporate
 * divisions from the database through ApplyRights. StartSesion stores the instance as CurrentUser
 * and records a session row. LogOut writes the user's preferences back and closes that session,
 * and both of these skip the database when Functions.ignoreLogout is set. The collections behind
 * GrantedCorporateDivisions, AllCorporateDivisions and HasOneorMoreRights stay null until
 * ApplyRights has run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;
using jalvoTec.BusinessObjects.User;

namespace lorleVo
{
    /// <summary>
    /// One instance describes one user. Its fields are filled by Initialize and ApplyRights rather
    /// than by a constructor, so a new instance holds only default values until Initialize runs.
    /// </summary>
    public class em7User
    {
        #region Local Variables

        /// <summary>
        /// Static slot shared by CurrentUser, StartSesion and LogOut. It stays null until
        /// StartSesion assigns it, and LogOut does nothing while it is null.
        /// </summary>
        private static em7User _currentUser = null;

        /// <summary>
        /// User id copied in by Initialize; every query in this class filters on this id.
        /// </summary>
        int _userID;
        string _fullName;
        public int RightsProfileID;
        /// <summary>
        /// Month number at which the fiscal year starts, cast from the settings in Initialize.
        /// SetFiscalQuarters recognises only 1 through 12 and leaves the quarter fields untouched
        /// for any other value.
        /// </summary>
        public short FiscalYearStart;
        /// <summary>
        /// Copied in by Initialize and written back to the Users table by LogOut, so a change made
        /// during the session carries over to the next sign-in.
        /// </summary>
        public int StartSearchAfter;
        public short CurrentQuarter;
        /// <summary>
        /// The eight quarter boundaries are set together by SetFiscalQuarters. Each End value is
        /// the midnight of the last day of its quarter, and the later quarters may fall in the next
        /// calendar year.
        /// </summary>
        public DateTime q1Start;
        public DateTime q1End;
        public int DefaultShipTo;
        public DateTime q2Start;
        public DateTime q2End;
        public DateTime q3Start;
        public DateTime q3End;
        public DateTime q4Start;
        public DateTime q4End;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the current user
        /// </summary>
        public static em7User CurrentUser
        {
            get { return _currentUser; }
        }

        /// <summary>
        /// Gets the users full name
        /// </summary>
        public string FullName
        {
            get { return _fullName; }
        }

        /// <summary>
        /// Gets the default corporate division id
        /// </summary>
        public int DefaultCorporateDivisionID
        {
            // Set by ApplyRights to the granted division flagged as the user's default, or else to
            // the first granted division. It is 0 after the first ApplyRights call when the user
            // has no granted division.
            get { return _DefaultCorpDiv; }
        }

        #endregion

        private string _mainphone;

        private bool _AccountDisplay;

        private int _DefaultCorpDiv;

        private string _OutlookItemsLoad;

        private int _sessionID;

        private DateTime _sessionStart;

        private bool _IsPrimarySalesperson;

        private bool _ShowPrimarySalespersonOpenActionItems;

        /// <summary>
        /// Built by ApplyRights from the quoted, quote-escaped names of the salespeople this user
        /// manages, and rebuilt from empty on every call.
        /// </summary>
        private string _ManagerOfString;

        private short _customizationType;

        private string _email;

        private bool _ShowProjectOpenLeads;

        private bool _QBRemote;

        /// <summary>
        /// Pricing defaults copied from the settings object in Initialize; nothing in this class
        /// writes them back to the database.
        /// </summary>
        public decimal DefaultCustomerDiscount;
        public decimal DefaultProfitMargin;
        public decimal DefaultMarkup;
        public string DefaultPricingType;
        public bool NoLumpSum;
        /// <summary>
        /// get/sets whether this user works remotely (which means that anytime they invoice something that lives in a QB data file corresponding to a corporate div other than theirs, the solution will allow the user to dynamically chose which QuickBooks data file they want to look first for a given ITEM or CUSTOMER
        /// </summary>
        public bool QBRemote
        {
            get
            {
                return _QBRemote;
            }
            set
            {
                // The database is touched only when the value actually changes, so assigning the
                // current value again costs no query.
                if (value != _QBRemote)
                {
                    _QBRemote = value;
                    SqlCommand cmd = new SqlCommand();
                    // IIf returns a boxed int, so ToString yields "1" or "0" for the bit column.
                    cmd.CommandText = "Update Users Set QBRemote = " + Interaction.IIf(value, 1, 0).ToString() + " where UserID = " + _userID.ToString();
                    // The field is assigned before this query runs, so the in-memory value has
                    // already changed even if the update throws.
                    Subs.PerformUpdateQry(cmd);
                }
            }
        }
        /// <summary>
        /// Gets/sets the user email address
        /// </summary>
        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }
        /// <summary>
        /// Gets/sets the main phone number stored in DB
        /// </summary>
        public string MainPhone
        {
            get
            {
                return _mainphone;
            }
            set
            {
                _mainphone = value;
            }
        }
        /// <summary>
        /// Gets/sets the OutlookItemsLoaded Field.  The idea here is to keep a comma "," delimited list of items
        /// as they are downloaded from Outlook. We can use this to determine whether a specific action item,
        /// install, or service call SYNC item has already been downloaded so that we don't have to load them again.
        /// </summary>
        public string OutlookItemsLoaded
        {
            get
            {
                return _OutlookItemsLoad;
            }
            set
            {
                // Replaced as a whole string. LogOut saves it to the OutlookItemsLoad column and
                // sends an empty string when it is null.
                _OutlookItemsLoad = value;
            }
        }
        /// <summary>
        /// Gets/sets the AccountDisplay table value.  If True, the system is to show the accountDoc at relative position
        /// on docform
        /// </summary>
        public bool AccountDisplay
        {
            get
            {
                return _AccountDisplay;
            }
            set
            {
                _AccountDisplay = value;
            }
        }

        /// <summary>
        /// Gets the sessionid for this session
        /// </summary>
        public int SessionID
        {
            get
            {
                return _sessionID;
            }
            set
            {
                // Only stored here; no other member of this class assigns the session id.
                _sessionID = value;
            }
        }
        /// <summary>
        /// Gets the session start time
        /// </summary>
        public DateTime SessionStart
        {
            get
            {
                // Set by StartSesion right after the session insert. It keeps its default value
                // when ignoreLogout causes that block to be skipped.
                return _sessionStart;
            }
        }
        /// <summary>
        /// Gets whether the user is the primary salesperson
        /// </summary>
        public bool IsPrimarySalesperson
        {
            get
            {
                // Recomputed by ApplyRights: true when any managed-salesperson row has
                // PrimarySalesperson equal to 1.
                return _IsPrimarySalesperson;
            }
        }
        /// <summary>
        /// Gets the customization type
        /// </summary>
        public short CustomizationType
        {
            get
            {
                return _customizationType;
            }
        }
        /// <summary>
        /// Gets/sets whether this user needs his company's local salesperson to sign off on Leads in Projects (projectswitchboard) that need attention
        /// </summary>
        public bool ShowProjectOpenLeads
        {
            get
            {
                return _ShowProjectOpenLeads;
            }
            set
            {
                _ShowProjectOpenLeads = value;
            }
        }


        /// <summary>
        /// Returns all corporate divisions granted this user
        /// </summary>
        public CorporateDivisionCollection GrantedCorporateDivisions
        {
            get
            {
                // A fresh collection is built on each read, so callers can add to or remove from
                // it without changing the stored list. Reading this before ApplyRights throws,
                // because the backing collection is still null.
                CorporateDivisionCollection t = new CorporateDivisionCollection();

                foreach (CorporateDivision i in _corporatedivisions)
                {
                    // Keeps the divisions whose Granted column was 1, in load order, so index 0 is
                    // the first granted row the view returned.
                    if (i.Granted) t.Add(i);
                }

                return t;
            }
        }

        public CorporateDivisionCollection AllCorporateDivisions
        {
            get
            {
                // Copies every loaded division, granted or not, into a new collection. Like the
                // granted list, this needs ApplyRights to have run first.
                CorporateDivisionCollection t = new CorporateDivisionCollection();

                foreach (CorporateDivision i in _corporatedivisions)
                {
                    t.Add(i);
                }

                return t;
            }
        }

        public int UserID
        {
            get { return _userID; }
        }

        /// <summary>
        /// Filled by ApplyRights from CorporateDivisionLoadView. On later calls the same collection
        /// is cleared and refilled rather than replaced.
        /// </summary>
        CorporateDivisionCollection _corporatedivisions;

        public bool IntegrateOutlookEmail = false;
        public bool IntegrateOutlookCalendar = false;
        public bool IntegrateOutlookContacts = false;
        /// <summary>
        /// Caret-separated list of quoted salesperson names built in ApplyRights. For the names
        /// Smith and O'Neil it reads 'Smith'^'O''Neil'.
        /// </summary>
        public string Manager2;
        /// <summary>
        /// Right-trimmed name from the last managed row flagged as primary. ApplyRights does not
        /// clear it, so it keeps its old value when no row is flagged.
        /// </summary>
        public string PrimeSales;


        /// <summary>
        /// Runs the ClearInvitations procedure and then the ClearAllDeclines procedure for this
        /// user over one connection, reusing one command by swapping its text.
        /// </summary>
        private async Task UpdateInvitations()
        {
            using (SqlConnection dCon = new SqlConnection(Functions.ADONet))
            {
                using (SqlCommand dCom = new SqlCommand("ClearInvitations " + _userID.ToString(), dCon))
                {

                    // The connection is opened after the command is built. Both are disposed when
                    // the using blocks end, even if a call throws.
                    dCon.Open();

                    await dCom.ExecuteNonQueryAsync();
                    // The second procedure runs only after the first await has completed, so the
                    // two never overlap on the shared connection.
                    dCom.CommandText =
                    "ClearAllDeclines " + _userID.ToString();
                    await dCom.ExecuteNonQueryAsync();
                }
            }
        }

        /// <summary>
        /// Maps the first column of each LoadUserAppRightsV7 row to its second column; it stays
        /// null until ApplyRights first runs.
        /// </summary>
        private Hashtable AppRights;

        /// <summary>
        /// Loaded from the settings, set to true by ApplyRights when the user is not a primary
        /// salesperson, and saved back by LogOut.
        /// </summary>
        public bool ShowManaged;

        /// <summary>
        /// True only when the settings report more than one GST entry; see Initialize.
        /// </summary>
        public bool UseGST;
       
        /// <summary>
        /// Reloads the managed salespeople, the application rights and the corporate divisions over
        /// one connection by running three readers in turn. Each reader is closed before the next
        /// ExecuteReader, because a connection without multiple active result sets allows only one
        /// open reader.
        /// </summary>
        public void ApplyRights()
        {
            // The table is created lazily and cleared below, so repeated calls reuse the same
            // table and drop the previous rights.
            if (AppRights == null)
            {
                AppRights = new Hashtable();
            }
            // Both flags start false on every call and become true only if a row below says so.
            _IsPrimarySalesperson = false;
            _ShowPrimarySalespersonOpenActionItems = false;

            AppRights.Clear();
            // The string lists are reset so that repeated calls do not append to the previous
            // lists.
            _ManagerOfString = "";
            Manager2 = "";
            //Pull all the managed salespeople
            using (SqlConnection iconn = new SqlConnection(Functions.ADONet))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = iconn;
                    iconn.Open();
                    // Returns one row per salesperson managed by this user; the columns read here
                    // are Salesperson, PrimarySalesperson and ShowOpenActions.
                    cmd.CommandText = "select * from UserManagerStartupViewV7 where userid = " + _userID.ToString();
                    // Default behaviour leaves the connection open after this reader closes, which
                    // the two later readers on the same connection rely on.
                    SqlDataReader mcrs = cmd.ExecuteReader(CommandBehavior.Default);

                    while (mcrs.Read())
                    {
                        // Single quotes inside a name are doubled and the name is wrapped in
                        // quotes, as in a SQL literal. For O'Neil this appends 'O''Neil'.
                        _ManagerOfString += "'" + Strings.Replace(mcrs["Salesperson"].ToString(), "'", "''") + "'";
                        // Appends the same quoted name followed by a caret; the last caret is
                        // trimmed after the loop.
                        Manager2 += "'" + Strings.Replace(mcrs["Salesperson"].ToString(), "'", "''") + "'" + "^";

                        // Any row marked 1 makes the user a primary salesperson. When several rows
                        // are marked, PrimeSales ends up with the last one read.
                        if (Conversions.ToShort(mcrs["PrimarySalesperson"]) == 1)
                        {
                            PrimeSales = Strings.RTrim(mcrs["Salesperson"].ToString());
                            _IsPrimarySalesperson = true;
                        }

                        // Any positive ShowOpenActions value on any row turns the open-action flag
                        // on, and nothing inside the loop turns it off again.
                        if (Conversions.ToShort(mcrs["ShowOpenActions"]) > 0)
                        {
                            _ShowPrimarySalespersonOpenActionItems = true;
                        }
                    }
                    mcrs.Close();
                    // This only ever sets ShowManaged to true. A primary salesperson keeps
                    // whatever value the field already had.
                    if (IsPrimarySalesperson == false)
                    {
                        ShowManaged = true;
                    }

                    if (_ManagerOfString.Length > 0) _ManagerOfString = _ManagerOfString.TrimEnd(',');

                    // Drops the final separator, so 'A'^'B'^ becomes 'A'^'B'. An empty string is
                    // left as it is.
                    if (Manager2.Length > 0) Manager2 = Manager2.TrimEnd('^');

                    //Pull the application rights
                    cmd.CommandText = "LoadUserAppRightsV7 " + _userID.ToString();

                    // Each row adds one entry keyed by its first column. Hashtable.Add throws on a
                    // repeated key, so the procedure must return each right only once.
                    mcrs = cmd.ExecuteReader();
                    while (mcrs.Read()) AppRights.Add(mcrs[0], mcrs[1]);
                    mcrs.Close();
                    //Pull the corporatedivision data
                    if (_corporatedivisions == null)
                    {
                        // The first call creates the collection; later calls empty the same
                        // collection and refill it below.
                        _corporatedivisions = new CorporateDivisionCollection();
                    }
                    else
                    {
                        _corporatedivisions.Clear();
                    }

                    // Returns every division linked to this user together with a Granted column,
                    // so the collection holds granted and non-granted divisions alike.
                    cmd.CommandText = "SELECT * FROM CorporateDivisionLoadView where userid = " + _userID.ToString();

                    mcrs = cmd.ExecuteReader(CommandBehavior.Default);

                    while (mcrs.Read())
                    {
                        // Flag columns stored as numbers are turned into booleans. Granted and
                        // UseTaxCodes count as true only when equal to 1, while HasQBFile counts
                        // for any positive value. Name, Description and QuickBooksPath are
                        // right-trimmed.
                        _corporatedivisions.Add(new CorporateDivision(Conversions.ToInteger(mcrs["CorporateDivisionID"]),
                            Strings.RTrim(mcrs["Name"].ToString()),
                            Strings.RTrim(mcrs["Description"].ToString()),
                            Conversions.ToBoolean(Interaction.IIf(Conversions.ToShort(mcrs["Granted"]) == 1, true, false)),
                            Conversions.ToBoolean(Interaction.IIf(Conversions.ToShort(mcrs["UseTaxCodes"]) == 1, true, false)),
                            Conversions.ToBoolean(Interaction.IIf(Conversions.ToShort(mcrs["HasQBFile"]) > 0, true, false)),
                            Conversions.ToDecimal(mcrs["GSATaxPercent"]),
                            Conversions.ToInteger(mcrs["DefaultClass"]),
                            mcrs["DefaultClassText"].ToString(),
                            mcrs["DefaultPricingType"].ToString(),
                            Strings.RTrim(mcrs["QuickBooksPath"].ToString()),
                            Conversions.ToDecimal(mcrs["DefaultCreditAmount"]),
                            mcrs["InternalQBPath"].ToString(),
                            Conversions.ToInteger(mcrs["UseQBO"]),
                            Conversions.ToBoolean(mcrs["QBSalesTax"])));

                        // Only a granted row can become the default. If several granted rows carry
                        // UserDefault, the last one read wins.
                        if (Conversions.ToShort(mcrs["granted"]) == 1)
                        {
                            if (Conversions.ToBoolean(mcrs["UserDefault"]) == true)
                            {
                                _DefaultCorpDiv = Conversions.ToInteger(mcrs["CorporateDivisionID"]);
                            }
                        }
                    }
                    // Closed before the fallback below, which reads only the in-memory collection.
                    mcrs.Close();
                    // Fallback when no granted row was flagged as the default: use the first
                    // granted division in load order. For granted divisions with ids 7 and 3 read
                    // in that order, the default becomes 7.
                    if (DefaultCorporateDivisionID == 0)
                    {
                        if (GrantedCorporateDivisions.Count > 0)
                        {
                            _DefaultCorpDiv = GrantedCorporateDivisions[0].CorporateDivisionID;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Alias that simply runs ApplyRights; Initialize calls it through this name.
        /// </summary>
        public void ApplyApplicationRights() { ApplyRights(); }

        /// <summary>
        /// Sets up the data tier and copies the settings. It then clears invitations, computes the
        /// quarters and loads the rights, in that order.
        /// </summary>
        public void Initialize( EMInitUserSettings userSettings )
        {
            // Initialize the datattier 
            Functions.Initialize( userSettings );


            //Import the users attributes
            _userID = userSettings.UserID;
            _fullName = userSettings.FullName;

            // Setting the backing field directly avoids the QBRemote setter, which would issue an
            // update query during load.
            _QBRemote = userSettings.QBRemote;
            _ShowProjectOpenLeads = userSettings.ShowProjectOpenLeads;
            _customizationType = userSettings.IsTellevanCustomer;
            _email = userSettings.EmailAddress;

            _OutlookItemsLoad = userSettings.OutlookItemsLoad;
            _mainphone = userSettings.MainPhone;

            _AccountDisplay = userSettings.AccountDisplay;

            IntegrateOutlookCalendar = userSettings.IntegrateOutlookCalendar;
            IntegrateOutlookEmail = userSettings.IntegrateOutlookEmail;
            IntegrateOutlookContacts = userSettings.IntegrateOutlookContacts;
            DefaultCustomerDiscount = userSettings.DefaultCustomerDiscount;
            DefaultProfitMargin = userSettings.DefaultProfit;
            DefaultMarkup = userSettings.DefaultMarkup;
            ShowManaged = userSettings.ShowManaged;
            DefaultPricingType = userSettings.DefaultPricing;
            StartSearchAfter = userSettings.StartSearchAfter;
            NoLumpSum = userSettings.NoLumpSum;
            RightsProfileID = userSettings.RightsProfileID;
            DefaultShipTo = userSettings.DefaultShipToCompany;
            // The fiscal month is cast to short. SetFiscalQuarters, two calls below, switches on
            // this value, so it must be assigned first.
            FiscalYearStart = (short)userSettings.FiscalMonthNumber;
            // GST use needs more than one GST entry: a count of 1 gives false, and a count of 2
            // gives true.
            UseGST = userSettings.GSTCount > 1 ? true : false;

            // The returned task is not awaited, so Initialize carries on while the two clearing
            // procedures may still be running.
            UpdateInvitations();

            // Runs after FiscalYearStart is assigned, because the quarter ranges depend on it.
            SetFiscalQuarters();

            //Apply the users application rights
            ApplyApplicationRights();
        }

        /// <summary>
        /// Stores the given user as the static current user even when the session insert is
        /// skipped. Unless Functions.ignoreLogout is set, it then records a session and prunes old
        /// recent records.
        /// </summary>
        public static void StartSesion( em7User currentUser )
        {
            //Note that we close the session in this model when we log out using a static call to "CloseSession(userid as integer)"
            _currentUser = currentUser;

            if (Functions.ignoreLogout == false)
            {
                using (SqlConnection cn = new SqlConnection(Functions.ADONet))
                {
                    using (SqlCommand cmd = new SqlCommand("", cn))
                    {
                        cn.Open();
                        // If building the text with the current time throws, the catch falls back
                        // to the same procedure call without the time argument.
                        try
                        {
                            // DateTime.Now.ToString uses the current culture's format, so the
                            // procedure receives the time as a culture-formatted string literal.
                            cmd.CommandText =
                                "InsertSessionV7 " + _currentUser.UserID.ToString() +
                                ",'e-manage QB Integration','" + System.DateTime.Now.ToString() + "'";
                        }
                        catch
                        {
                            cmd.CommandText =
                                "InsertSessionV7 " + _currentUser.UserID.ToString() +
                                ",'e-manage QB Integration'";
                        }
                        cmd.ExecuteNonQuery();

                        // The start time is taken after the insert completes, so it can differ
                        // slightly from the time sent in the command.
                        _currentUser._sessionStart = System.DateTime.Now;
                    }
                    using (SqlCommand cmd = new SqlCommand("", cn))
                    {
                        // Removes this user's recent-record rows created three or more days ago,
                        // as measured by the database server's clock.
                        cmd.CommandText = @"Delete from RecentRecords where CreateDate <= dateadd(d,-3,getdate()) and UserID = " + _currentUser.UserID.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Logout
        /// </summary>
        public static void LogOut()
        {
            //Close the session
            //If ignorelogout = 1 then do NOT logout
            if (_currentUser != null)
            {

                // When ignoreLogout is set, all writes are skipped: settings changed in this
                // session are not saved and the session is not closed.
                if (Functions.ignoreLogout == false)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // Saves the session's preferences as 1/0 bits, plus the search setting and
                        // the three calendar view numbers. ShowBalloonAlerts is always written as
                        // 1.
                        cmd.CommandText =
                            "UPDATE Users SET " +
                            "logouttime = getdate(), " +
                            "ShowProjectOpenLeads = " + Interaction.IIf(_currentUser.ShowProjectOpenLeads, 1, 0).ToString() + ", " +
                            "AccountDisplay = " + Interaction.IIf(_currentUser.AccountDisplay, 1, 0).ToString() + ", " +
                            "ShowManaged = " + Interaction.IIf(_currentUser.ShowManaged, 1, 0).ToString() + ", " +
                            "ShowBalloonAlerts = 1, " +
                            "IntegrateOutlookCalendar = " + Interaction.IIf(_currentUser.IntegrateOutlookCalendar, 1, 0).ToString() + ", " +
                            "IntegrateOutlookEmail = " + Interaction.IIf(_currentUser.IntegrateOutlookEmail, 1, 0).ToString() + ", " +
                            "IntegrateOutlookContacts = " + Interaction.IIf(_currentUser.IntegrateOutlookContacts, 1, 0).ToString() + ", " +
                            "StartSearchAfter = " + _currentUser.StartSearchAfter.ToString() + ", " +
                            "OutlookItemsLoad = @OutlookItemsLoad, " +
                            "InstallCalendarView = " + Functions.InstallView.ToString() + ", " +
                            "ServiceCalendarView = " + Functions.ServiceView.ToString() + ", " +
                            "EventCalendarView = " + Functions.EventView.ToString() + " " +
                            "WHERE USerID = " + _currentUser.UserID.ToString();
                        // Only the free-text item list goes in as a parameter, and a null list is
                        // sent as an empty string.
                        cmd.Parameters.AddWithValue("@OutlookItemsLoad", CurrentUser.OutlookItemsLoaded ?? "");
                        Subs.PerformUpdateQry(cmd);
                        // The parameter is cleared before the command is reused, so the
                        // CloseSession call is sent without the leftover parameter.
                        cmd.Parameters.Clear();
                        // CurrentUser returns the same static instance checked above, so the
                        // session closed here belongs to _currentUser.
                        cmd.CommandText = "CloseSession " + CurrentUser.UserID.ToString();
                        Subs.PerformUpdateQry(cmd);
                    }
                }
            }
        }

        /// <summary>
        /// Fills q1Start through q4End for the fiscal year that begins in month FiscalYearStart of
        /// the current calendar year. Each date is built as a month-first string and parsed under a
        /// temporary culture.
        /// </summary>
        private void SetFiscalQuarters()
        {
            System.Globalization.CultureInfo savedCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A clone is changed instead of the thread's own culture object, which may be
            // read-only. Only the date separator and the short date pattern differ from the user's
            // culture.
            System.Globalization.CultureInfo monthFirstCulture = (System.Globalization.CultureInfo)savedCulture.Clone();
            monthFirstCulture.DateTimeFormat.DateSeparator = "/";
            monthFirstCulture.DateTimeFormat.ShortDatePattern = "M/d/yyyy";
            // With M/d/yyyy in force, a string like "3/31/" plus the year parses as the last day
            // of March, whatever the user's regional settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = monthFirstCulture;
            try
            {
            // Each quarter covers three months counted from the start month. Values outside 1
            // through 12 match no case and leave the previous quarter dates in place.
            switch (FiscalYearStart)
            {
                // January start: all four quarters fall in the current calendar year.
                case 1:
                    {
                        q1Start = Conversions.ToDate("1/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("3/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("4/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("6/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("7/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3End = Conversions.ToDate("9/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q4Start = Conversions.ToDate("10/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q4End = Conversions.ToDate("12/31/" +  System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        break;
                    }
                case 2:
                    {
                        q1Start = Conversions.ToDate("2/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("4/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("5/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("7/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("8/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3End = Conversions.ToDate("10/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q4Start = Conversions.ToDate("11/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        // The fourth quarter crosses the year end, so its end uses next year: it
                        // runs from November through January.
                        q4End = Conversions.ToDate("1/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 3:
                    {
                        q1Start = Conversions.ToDate("3/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("5/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("6/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("8/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("9/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3End = Conversions.ToDate("11/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q4Start = Conversions.ToDate("12/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        // The end of February is found as one day before March 1 of the next year,
                        // which gives the 28th or the 29th depending on leap years.
                        q4End = DateAndTime.DateAdd(DateInterval.Day, -1, Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString()));
                        break;
                    }
                // Worked example for an April start: Q1 runs April to June and Q2 July to
                // September of this year, Q3 runs October to December, and Q4 runs January to
                // March of the next calendar year.
                case 4:
                    {
                        q1Start = Conversions.ToDate("4/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("6/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("7/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("9/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("10/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3End = Conversions.ToDate("12/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q4Start = Conversions.ToDate("1/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("3/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 5:
                    {
                        q1Start = Conversions.ToDate("5/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("7/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("8/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("10/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("11/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3End = Conversions.ToDate("1/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("2/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("4/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 6:
                    {
                        q1Start = Conversions.ToDate("6/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("8/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("9/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("11/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("12/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        // For a June start, Q3 spans December through the end of February of the
                        // next year, with the end again found as the day before March 1.
                        q3End = DateAndTime.DateAdd(DateInterval.Day, -1, Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString()));
                        q4Start = Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("5/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 7:
                    {
                        q1Start = Conversions.ToDate("7/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("9/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("10/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("12/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q3Start = Conversions.ToDate("1/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3End = Conversions.ToDate("3/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("4/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("6/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 8:
                    {
                        q1Start = Conversions.ToDate("8/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("10/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("11/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = Conversions.ToDate("1/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3Start = Conversions.ToDate("2/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3End = Conversions.ToDate("4/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("5/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("7/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 9:
                    {
                        q1Start = Conversions.ToDate("9/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("11/30/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("12/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2End = DateAndTime.DateAdd(DateInterval.Day,-1,Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString()));
                        q3Start = Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3End = Conversions.ToDate("5/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("6/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("8/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 10:
                    {
                        q1Start = Conversions.ToDate("10/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("12/31/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q2Start = Conversions.ToDate("1/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q2End = Conversions.ToDate("3/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3Start = Conversions.ToDate("4/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3End = Conversions.ToDate("6/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("7/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("9/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 11:
                    {
                        q1Start = Conversions.ToDate("11/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        q1End = Conversions.ToDate("1/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q2Start = Conversions.ToDate("2/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q2End = Conversions.ToDate("4/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3Start = Conversions.ToDate("5/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3End = Conversions.ToDate("7/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("8/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("10/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        break;
                    }
                case 12:
                    {
                        q1Start = Conversions.ToDate("12/1/" + System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today));
                        // For a December start, Q1 runs from the first of December this year to
                        // the last day of February of the next year.
                        q1End = DateAndTime.DateAdd(DateInterval.Day,-1,Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString()));
                        q2Start = Conversions.ToDate("3/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q2End = Conversions.ToDate("5/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3Start = Conversions.ToDate("6/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q3End = Conversions.ToDate("8/31/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4Start = Conversions.ToDate("9/1/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());
                        q4End = Conversions.ToDate("11/30/" + (System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(System.DateTime.Today) + 1).ToString());

                        break;

                    }
            }
            }
            finally
            {
                // The saved culture is restored in finally so that a parse error cannot leave the
                // thread using the month-first culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = savedCulture;
            }
        }

        /// <summary>
        /// True when at least one right was loaded. It needs ApplyRights to have run first, since
        /// AppRights is null until then.
        /// </summary>
        public bool HasOneorMoreRights()
        {
            if (AppRights.Count > 0)
            {
                return true;

            }
            else
            {
                return false;

            }
        }

        /// <summary>
        /// Returns the user name
        /// </summary>
        public override string ToString()
        {
            // Returns the name copied in by Initialize, which is null before Initialize runs.
            return _fullName;
        }
    }
}
