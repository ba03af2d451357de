/*
 * Holds the signed-in user's settings, rights and corporate divisions for the session, in one
 * shared instance. Initialize copies an EMInitUserSettings object into fields, reads a registry
 * flag, queries the data context for the dealer number and Teknion companies, starts invitation
 * cleanup and then calls ApplyRights. ApplyRights reloads the manager lists, toolbar grids,
 * application rights and divisions, reading them one after another over a single connection.
 * StartSession makes an instance the shared CurrentUser, and LogOut writes that user's display and
 * Outlook settings back to the Users table. Several property setters also write their new value to
 * the Users table as soon as they are set.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects.User;
using Microsoft.VisualBasic;
using Convert = System.Convert;

#endregion

namespace mirevik
{
    public class em7User
    {
        /// <summary>
        /// Set only by StartSession and null until then; CurrentUser, LogOut and GrantedInCorpDivs
        /// all read this field rather than any particular instance.
        /// </summary>
        private static em7User _currentUser;
        public bool ShowBOMPictures;

        /// <summary>
        /// Copied from the settings in Initialize and joined straight into the SQL text of every
        /// setter, ApplyRights and LogOut, so those statements target UserID 0 if they run before
        /// Initialize.
        /// </summary>
        private int _userID;
        private string _fullName;
        public clsCopyandPasteBOM CurrentBOMPasteItem;
        public bool IsAdminstrator;
        public bool AdjustMFGDisc;
        public string ZALVEBEXUsername;
        public bool RestoreMode;
        public string ZALVEBEXPass;
        public string CALBENEXUsername;
        public string CALBENEXPass;
        public string IxrelinUsername;
        public string IxrelinPass;

        private string _ScheduleView;

        /// <summary>
        /// The setter writes to the Users table on every assignment, even when the value has not
        /// changed, and a null value is stored as DBNull.
        /// </summary>
        public string ScheduleView
        {
            get { return _ScheduleView; }
            set
            {
                _ScheduleView = value;

                var comm = new SqlCommand();
                comm.CommandText = "Update Users Set ScheduleView = @ScheduleView where UserID = " + _userID;
                comm.Parameters.AddWithValue("@ScheduleView", (object) value ?? DBNull.Value);
                subs.PerformUpdateQry(comm);
            }
        }

        /// <summary>
        /// These short fields are copied unchanged from the settings object; no code here treats
        /// them as anything but numbers.
        /// </summary>
        public short UseSalespersonInitials;
        public short PreferPM;
        public short AddToEnd;
        public bool HTMLSwitch;
        public short ActionItemDaysInAdvance;
        public bool hasZalvovexPassword;
        public int RightsProfileID;
        public bool AnimateTiles;
        public string GoogleKey;
        /// <summary>
        /// Set to true only when the settings carry a non-empty PreferredQuoteType, and only then
        /// are the quote display fields from TaxOnEachLine to ShowOptionItemTotal filled; otherwise
        /// those fields keep 0 or null.
        /// </summary>
        public bool QuoteOptsSet = false;
        public int TaxPartID;
        public string DocumentSecurityLevel;

        /// <summary>
        /// Taken from the settings' FiscalMonthNumber, narrowed to short.
        /// </summary>
        public short FiscalYearStart;
        public bool HasZalvovex;

        public bool HasZALVEBEX;
        // Whether the installation calendar is talking with the calendars (Sync) for this user.
        public bool TalkActive;
        public bool HasTeknion;

        public string PMPath;
        public string PMVersion;

        public int StartSearchAfter;
        public short CurrentQuarter;


        public short SupervisorCount;

        public string GalteZaUsername;

        public string GalteZaPassword;
        /// <summary>
        /// Initialize and ApplyRights never assign the quarter start and end dates, so they hold
        /// default(DateTime) until other code sets them.
        /// </summary>
        public DateTime q1Start;
        public DateTime q1End;
        public bool UseVoiceFeedback;
        public int DefaultShipTo;
        public bool AlwaysShowQuickSearch;
        public DateTime q2Start;
        public DateTime q2End;
        public DateTime q3Start;
        public bool UseLabor;
        public string MachineName;
        public DateTime q3End;
        public DateTime q4Start;
        public string PreferredQuoteType;
        public short TaxOnEachLine;
        public short ShowPartNum;
        public short ShowDiscount;
        public short ShowBaseTotal;
        public short FooterSeparate;
        public short ShowOptionNames;
        public short ShowPhaseNames;
        public short ShowPhaseTotals;
        public short ShowBOMNames;
        public short ShowOptionItemTotal;
        public string InventoryMethod;

        public DateTime q4End;

        public short MFGReqDaysInAdvance;

        private string _mainphone;
        private bool _AccountDisplay;
        private int _DefaultCorpDiv;
        private int _sessionID;
        private DateTime _sessionStart;
        private bool _IsPrimarySalesperson;
        private bool _ShowPrimarySalespersonOpenActionItems;
        private string _ManagerOfString;
        private short _customizationType;
        private bool _showManagedLeads;
        private string _OutlookItemsLoad;
        private bool _UseLeadApproval;

        /// <summary>
        /// Public, so assigning this field directly skips the database write that the
        /// ExplorerBarPosition setter performs.
        /// </summary>
        public short _ExplorerBarPosition;
        private bool _InfoLinxOnCreate;
        private bool _InfoLinxOnBook;
        private string _email;
        private string _InfoLinxPath;
        private string _InfoLinxDelimiter;
        private bool _ShowProjectOpenLeads;

        private bool _QBRemote;

        /// <summary>
        /// Exposed as ActualCostHour. Initialize takes ActualCostHrNew when it is positive and
        /// falls back to ActualCostHr otherwise.
        /// </summary>
        private decimal ActCostHr;
        public decimal DefaultCustomerDiscount;
        public decimal DefaultProfitMargin;
        public decimal DefaultMarkup;
        public string DefaultPricingType;
        public int MapStartingLocation;
        public string MapStartingLat;
        public string MapStartingLong;

        public bool NoLumpSum;

        /// <summary>
        /// Filled by ApplyRights. GrantedCorporateDivisions and AllCorporateDivisions enumerate it,
        /// so ApplyRights must have run before either property is read.
        /// </summary>
        private CorporateDivisionCollection _corporatedivisions;
        public bool IntegrateOutlookEmail;
        public bool IntegrateOutlookCalendar;
        public bool IntegrateOutlookContacts;
        /// <summary>
        /// Comes from the settings' PayrollWeekStart text, and any unmatched text gives Sunday.
        /// </summary>
        public FirstDayOfWeek PayrollDayOfWeek;
        public short PrintInstallers;
        public short PrintSubcontractors;
        public short PrintScopeOfWork;
        public short printPunchList;
        public short PrintMap;
        public short PrintProjectName;
        public short PrintOrderName;
        public string DefaultGreeting;
        public short PrintContacts;
        public bool AlwaysRequestReturnReceipt;
        public bool hasTellevanAutomationID;
        public string PMSifPath;
        public int DefaultQuoteID;

        public bool ShowManaged;
        public int sImport;
        public string RightsProfileName;
        public short DoNotExpand;
        public string GalleryCode;
        public bool UseGST;
        public string Manager2;
        public string PrimeSales;
        public string CynclyPath;
        /// <summary>
        /// Maps the first column of LoadUserAppRightsV7 to the second column in upper case.
        /// ApplyRights clears and refills it on each call, and Hashtable.Add throws if the
        /// procedure returns the same key twice.
        /// </summary>
        private Hashtable AppRights;

        /// <summary>
        /// The database is written only when the value changes. Interaction.IIf yields 1 or 0,
        /// which the concatenation turns into the text "1" or "0".
        /// </summary>
        public bool QBRemote
        {
            get { return _QBRemote; }
            set
            {
                if (value != _QBRemote)
                {
                    _QBRemote = value;

                    var comm = new SqlCommand();
                    comm.CommandText = "Update Users Set QBRemote = "
                                       + Interaction.IIf(value, 1, 0) + " where UserID = " + _userID;
                    subs.PerformUpdateQry(comm);
                }
            }
        }


        /// <summary>
        /// The user's web-service sign-in that the LYNX pricing handler sends its order-status requests with (the
        /// password stored encrypted): the user's LYNX services login and the default division's dealer number.
        /// </summary>
        public WebServiceLogin WebServiceLib = new WebServiceLogin();

        /// <summary>
        /// Holds plain fields only. Initialize fills UserName and Password from the settings and
        /// AccountNumber from the division query.
        /// </summary>
        public class WebServiceLogin
        {
            public string UserName;
            public string Password;
            public string AccountNumber;
        }

        /// <summary>
        /// Returns null until StartSession has been called.
        /// </summary>
        public static em7User CurrentUser
        {
            get { return _currentUser; }
        }

        public string FullName
        {
            get { return _fullName; }
        }

        public int DefaultCorporateDivisionID
        {
            get { return _DefaultCorpDiv; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }


        public string MainPhone
        {
            get { return _mainphone; }
            set { _mainphone = value; }
        }

        public string OutlookItemsLoaded
        {
            get { return _OutlookItemsLoad; }
            set { _OutlookItemsLoad = value; }
        }


        public bool AccountDisplay
        {
            get { return _AccountDisplay; }
            set { _AccountDisplay = value; }
        }


        public int SessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        public DateTime SessionStart
        {
            get { return _sessionStart; }
        }


        public bool IsPrimarySalesperson
        {
            get { return _IsPrimarySalesperson; }
        }

        public bool ShowPrimarySalespersonOpenActionItems
        {
            get { return _ShowPrimarySalespersonOpenActionItems; }
        }

        public string ManagerOfString
        {
            get { return _ManagerOfString; }
        }

        public short CustomizationType
        {
            get { return _customizationType; }
        }

        public bool ShowManagedLeads
        {
            get { return _showManagedLeads; }
            set { _showManagedLeads = value; }
        }

        public bool UseLeadApproval
        {
            get { return _UseLeadApproval; }
        }

        public bool InfoLinkOnCreate
        {
            get { return _InfoLinxOnCreate; }
            set { _InfoLinxOnCreate = value; }
        }

        public bool InfoLinkOnBook
        {
            get { return _InfoLinxOnBook; }
            set { _InfoLinxOnBook = value; }
        }

        public string InfoLinxPath
        {
            get { return _InfoLinxPath; }
            set { _InfoLinxPath = value; }
        }

        public string InfoLinxDelimiter
        {
            get { return _InfoLinxDelimiter; }
            set { _InfoLinxDelimiter = value; }
        }

        public bool ShowProjectOpenLeads
        {
            get { return _ShowProjectOpenLeads; }
            set { _ShowProjectOpenLeads = value; }
        }

        public decimal ActualCostHour
        {
            get { return ActCostHr; }
        }

        /// <summary>
        /// Reads CurrentUser's granted divisions, not this instance's, and joins their IDs with
        /// commas. For example, granted divisions 3 and 7 give "3,7," and then "3,7". With no
        /// granted division the result stays null, not an empty string.
        /// </summary>
        public string GrantedInCorpDivs
        {
            get
            {
                string granted = null;
                foreach (CorporateDivision corp in CurrentUser.GrantedCorporateDivisions)
                {
                    granted = granted + corp.CorporateDivisionID + ",";
                }
                if (!string.IsNullOrEmpty(granted))
                {
                    granted = granted.TrimEnd(',');
                }
                return granted;
            }
        }

        /// <summary>
        /// Only a changed value is written. The UPDATE runs before the field is set, so if
        /// PerformUpdateQry throws, the property keeps its old value.
        /// </summary>
        public short ExplorerBarPosition
        {
            get { return _ExplorerBarPosition; }
            set
            {
                if (value != _ExplorerBarPosition)
                {
                    var comm = new SqlCommand();
                    comm.CommandText = "Update users Set ExplorerBarPosition = " + value.ToString() +
                                       " where userid = " + _userID;
                    subs.PerformUpdateQry(comm);
                    _ExplorerBarPosition = value;
                }
            }
        }

        /// <summary>
        /// Builds a new collection on each call, holding the divisions whose Granted flag is set,
        /// in the order ApplyRights read them. ApplyRights relies on index 0 being the first
        /// granted row.
        /// </summary>
        public CorporateDivisionCollection GrantedCorporateDivisions
        {
            get
            {
                var create = new CorporateDivisionCollection();
                foreach (CorporateDivision corp in _corporatedivisions)
                {
                    if (corp.Granted)
                    {
                        create.Add(corp);
                    }
                }
                return create;
            }
        }

        /// <summary>
        /// Returns a new collection on each call, so adding to it or removing from it leaves the
        /// stored list unchanged.
        /// </summary>
        public CorporateDivisionCollection AllCorporateDivisions
        {
            get
            {
                var create = new CorporateDivisionCollection();
                foreach (CorporateDivision corp in _corporatedivisions)
                {
                    create.Add(corp);
                }
                return create;
            }
        }

        public int UserID
        {
            get { return _userID; }
        }

        /// <summary>
        /// Opens its own connection and runs ClearInvitations and then ClearAllDeclines for the
        /// user, reusing one command object; the second procedure starts only after the first
        /// finishes.
        /// </summary>
        private async Task UpdateInvitations(int userId)
        {
            using (var dCon = new SqlConnection(Functions.ADONet))
            {
                using (var dCom = new SqlCommand("ClearInvitations " + userId, dCon))
                {
                    await dCon.OpenAsync();
                    await dCom.ExecuteNonQueryAsync();
                    dCom.CommandText = "ClearAllDeclines " + userId;
                    await dCom.ExecuteNonQueryAsync();
                }
            }
        }

        /// <summary>
        /// Replaces the shared user and stamps the start with local time. It does not call
        /// Initialize, so the caller decides the order of the two.
        /// </summary>
        public static void StartSession(em7User user)
        {
            _currentUser = user;
            _currentUser._sessionStart = DateTime.Now;
        }

        /// <summary>
        /// Expects a loaded settings object. The first steps are plain field copies, then come the
        /// database lookups, and at the end the invitation cleanup and the rights load that every
        /// rights and division accessor depends on.
        /// </summary>
        public void Initialize(EMInitUserSettings userSettings)
        {
            // Reads the AnimateTiles value from the Visual Basic registry settings (application
            // mirevik, section Startup), with "True" as the default when it is missing. Any text
            // other than exactly "True" gives false.
            AnimateTiles =
                Convert.ToBoolean(Interaction.IIf(
                    Interaction.GetSetting("mirevik", "Startup", "AnimateTiles", "True") == "True", true, false));
            Functions.InitializeSettings();
            Functions.InitializeUserSettings(userSettings);
            _userID = userSettings.UserID;
            _fullName = userSettings.FullName;
            _QBRemote = userSettings.QBRemote;
            _customizationType = userSettings.IsTellevanCustomer;
            _email = userSettings.EmailAddress;
            _OutlookItemsLoad = userSettings.OutlookItemsLoad;
            _mainphone = userSettings.MainPhone;
            _AccountDisplay = userSettings.AccountDisplay;
            _ExplorerBarPosition = userSettings.ExplorerBarPosition;
            _InfoLinxDelimiter = userSettings.InfolinxDelimiter;
            _InfoLinxOnBook = userSettings.InfolinxOnProjectBook;
            _InfoLinxOnCreate = userSettings.InfolinxOnProjectCreate;
            _InfoLinxPath = userSettings.InfolinxFolderPath;
            _UseLeadApproval = userSettings.UseLeadApproval;
            _ShowProjectOpenLeads = userSettings.ShowProjectOpenLeads;
            // These Has flags and UseGST are only ever set to true here, so calling Initialize
            // again with zero counts does not clear them.
            if (userSettings.HwrthUsers > 0)
            {
                HasZalvovex = true;
            }


            if (userSettings.ZALVEBEXUsers > 0)
            {
                HasZALVEBEX = true;
            }

            // A positive GST count also loads the GST value list through ddlists.
            if (userSettings.GSTCount > 0)
            {
                UseGST = true;
                ddlists.GetGSTValueList();
            }


            // For example, an ActualCostHrNew of 45 sets the rate to 45 here. An ActualCostHrNew
            // of 0 leaves the rate alone until the later check copies ActualCostHr.
            if (userSettings.ActualCostHrNew > 0)
            {
                ActCostHr = userSettings.ActualCostHrNew;
            }

            AlwaysRequestReturnReceipt = userSettings.AlwaysRequestReturnReceipt;
            ShowBOMPictures = userSettings.ShowBOMPictures;
            MFGReqDaysInAdvance = userSettings.PricingRequestsDaysInAdvance;
            DoNotExpand = (short) userSettings.DoNotExpand;
            HTMLSwitch = userSettings.HTMLSwitch;
            AlwaysShowQuickSearch = userSettings.AlwaysShowQuickSearch;
            PreferPM = userSettings.PreferPM;
            AddToEnd = userSettings.AddToEnd;
            GoogleKey = userSettings.GoogleKey;
            DefaultQuoteID = userSettings.DefaultQuoteTemplateID;

            ActionItemDaysInAdvance = (short) userSettings.ActionItemsDaysInAdvance;


            // Copied as they are stored in the settings object; WebServiceLib gets the user name
            // and password here and its account number later.
            GalteZaUsername = userSettings.GalteZaToolUserName;
            GalteZaPassword = userSettings.GalteZaToolPass;
            WebServiceLib.UserName = userSettings.ZalvovexServicesUserName;
            WebServiceLib.Password = userSettings.ZalvovexServicesPassword;
            
            UseSalespersonInitials = userSettings.UseSalespersonInitials;
            DefaultGreeting = userSettings.DefaultGreeting;
          
            AdjustMFGDisc = userSettings.AdjustMFGDisc;
            IntegrateOutlookCalendar = userSettings.IntegrateOutlookCalendar;
            IntegrateOutlookEmail = userSettings.IntegrateOutlookEmail;
            IntegrateOutlookContacts = userSettings.IntegrateOutlookContacts;
            PrintInstallers = userSettings.PrintInstallers;
            PrintSubcontractors = userSettings.PrintSubcontractors;
            PrintScopeOfWork = userSettings.PrintScopeOfWork;
            printPunchList = userSettings.PrintPunchList;
            ZALVEBEXPass = userSettings.ZALVEBEXPass;
            ZALVEBEXUsername = userSettings.ZALVEBEXUserName;
            IxrelinPass = userSettings.IxrelinPass;
            IxrelinUsername = userSettings.IxrelinLogin;
            CALBENEXPass = userSettings.CALBENEXPass;
            CALBENEXUsername = userSettings.CALBENEXLogin;
            PrintMap = userSettings.PrintMap;
            PrintProjectName = userSettings.PrintProjectName;
            GalleryCode = userSettings.GalleryCode;
            PrintOrderName = userSettings.PrintOrderName;
            PrintContacts = userSettings.PrintContacts;
            UseVoiceFeedback = userSettings.UseVoiceFeedback;
            MachineName = userSettings.PreferredMachineName;
            StartSearchAfter = userSettings.StartSearchAfter;
            sImport = userSettings.SifImportType;
            ShowManaged = userSettings.ShowManaged;
            ShowManagedLeads = userSettings.ShowManagedLeads;
            SupervisorCount = (short) userSettings.SupervisorCount;

            // An empty or null PreferredQuoteType skips the whole block, so QuoteOptsSet tells
            // callers whether these quote display values came from the settings.
            if (!string.IsNullOrEmpty(userSettings.PreferredQuoteType))
            {
                QuoteOptsSet = true;
                PreferredQuoteType = userSettings.PreferredQuoteType;
                TaxOnEachLine = (short) userSettings.TaxOnEachLine;
                ShowPartNum = userSettings.ShowPartNum;
                ShowDiscount = userSettings.ShowDiscount;
                ShowBaseTotal = userSettings.ShowBaseTotal;
                FooterSeparate = userSettings.FooterSeparate;
                ShowOptionNames = userSettings.ShowOptionNames;
                ShowPhaseNames = userSettings.ShowPhaseNames;
                ShowPhaseTotals = userSettings.ShowPhaseTotals;
                ShowBOMNames = userSettings.ShowBOMNames;
                ShowOptionItemTotal = userSettings.ShowOptionItemTotal;
            }

            UseLabor = userSettings.UseLabor;

            MapStartingLocation = userSettings.MapStartingLocation;
            DefaultCustomerDiscount = userSettings.DefaultCustomerDiscount;
            DefaultProfitMargin = userSettings.DefaultProfit;
            DefaultMarkup = userSettings.DefaultMarkup;
            TaxPartID = userSettings.TaxPartID;
            DefaultPricingType = userSettings.DefaultPricing;

            StartSearchAfter = userSettings.StartSearchAfter;
            InventoryMethod = userSettings.InventoryMethod;
            NoLumpSum = userSettings.NoLumpSum;
            RightsProfileID = userSettings.RightsProfileID;
            RightsProfileName = userSettings.RightsProfileName;
            DocumentSecurityLevel = userSettings.DocumentSecurityLevel;
            DefaultShipTo = userSettings.DefaultShipToCompany;
            FiscalYearStart = (short) userSettings.FiscalMonthNumber;
            // ActualCostHr is only used when no positive ActualCostHrNew was taken earlier.
            if (userSettings.ActualCostHrNew <= 0)
            {
                ActCostHr = userSettings.ActualCostHr;
            }
            PMSifPath = userSettings.PMSifPath;
            PMSifPath = Functions.pth;
            CynclyPath = EMSpecToolIntegration.GetCynclySpecifierDirectory();
            PMVersion = userSettings.ProjectMatrixVersion;

            // Only the exact text "5" picks the directory reported by EMSpecToolIntegration; any
            // other version uses the path stored in the settings.
            if (PMVersion == "5")
            {
                PMPath = EMSpecToolIntegration.GetProjectSpec5Directory();
            }
            else
            {
                PMPath = userSettings.ProjectMatrixPath;
            }
            // The account query orders the user's division rows by UserDefault descending, so a
            // default row wins, any other row is used when none is the default, and null results
            // when the user has no division rows.
            using (EMDataContext context = new EMDataContext(Functions.ADONet, 0))
            {
                // The LYNX account that goes with the web-service sign-in is the dealer number of the
                // user's default division.
                WebServiceLib.AccountNumber = context.CorporateDivisionUser.Where(u => u.UserId == _userID)
                    .OrderByDescending(u => u.UserDefault).Select(u => u.CorporateDivision.ZalvovexDealerNumber).FirstOrDefault();
                try
                {
                    // HasTeknion becomes true only when a company that is not deleted, with
                    // "Teknion" in its name, also has a non-null OfdaenterpriseCode. Any exception
                    // from the query leaves it false.
                    var corps = context.Companies.Where(c => c.CompanyName.Contains("Teknion") & c.Deleted == 0)
                        .ToList();
                    if (corps.Count == 0)
                    {
                        HasTeknion = false;
                    }
                    else
                    {
                        var check = corps.Where(t => t.OfdaenterpriseCode != null).ToList();
                        if (check.Count > 0)
                        {
                            HasTeknion = true;
                        }
                        else
                        {
                            HasTeknion = false;
                        }
                    }
                }
                catch
                {
                    HasTeknion = false;
                }
            }

            // The match is exact and case-sensitive, so "monday" or an empty value falls to the
            // default of Sunday.
            switch (userSettings.PayrollWeekStart)
            {
                    
                case "Monday":
                    PayrollDayOfWeek = FirstDayOfWeek.Monday;
                    break;
                case "Tuesday":
                    PayrollDayOfWeek = FirstDayOfWeek.Tuesday;
                    break;
                case "Wednesday":
                    PayrollDayOfWeek = FirstDayOfWeek.Wednesday;
                    break;
                      case "Thursday":
                    PayrollDayOfWeek = FirstDayOfWeek.Thursday;                    break;
                case "Friday":
                    PayrollDayOfWeek = FirstDayOfWeek.Friday;
                    break;
                case "Saturday":
                    PayrollDayOfWeek = FirstDayOfWeek.Saturday;
                    break;
                case "Sunday":
                    PayrollDayOfWeek = FirstDayOfWeek.Sunday;
                    break;

                default:
                    PayrollDayOfWeek = FirstDayOfWeek.Sunday;
                    break;
            }
            // The returned task is not awaited, so the rights load below starts while the cleanup
            // may still be running, and an exception from the cleanup does not reach Initialize's
            // caller.
            UpdateInvitations(_userID);
            ApplyApplicationRights();
        }

        /// <summary>
        /// Resets the salesperson flags, the rights table and the manager strings, then runs four
        /// readers in turn on one connection: manager rows, toolbar grids, application rights and
        /// divisions. Each reader is closed before the next ExecuteReader because the connection is
        /// shared.
        /// </summary>
        public void ApplyRights()
        {
            if (AppRights == null)
            {
                AppRights = new Hashtable();
            }
            _IsPrimarySalesperson = false;
            _ShowPrimarySalespersonOpenActionItems = false;

            AppRights.Clear();

            _ManagerOfString = "";
            Manager2 = "";

            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand();
            com.Connection = con;
            con.Open();
            com.CommandText = "Select * from UserManagerStartupViewV7 where userid = " + _userID;
            SqlDataReader rdr = com.ExecuteReader();
            while (rdr.Read())
            {
                // Each salesperson is wrapped in single quotes with inner apostrophes doubled. For
                // example, rows O'Neil and Smith give 'O''Neil','Smith', for _ManagerOfString and
                // 'O''Neil'^'Smith' for Manager2, before the trailing separators are trimmed.
                _ManagerOfString = _ManagerOfString + "'" +
                                   Strings.Replace(Convert.ToString(rdr["Salesperson"]), "'", "''", 1, -1,
                                       CompareMethod.Binary) + "',";


                Manager2 = Manager2 + "'" +
                           Strings.Replace(Convert.ToString(rdr["Salesperson"]), "'", "''", 1, -1,
                               CompareMethod.Binary) + "'^";
                // If several rows are flagged as primary, the last one read sets PrimeSales, with
                // trailing spaces removed.
                if (Convert.ToInt32(rdr["PrimarySalesperson"]) == 1)
                {
                    PrimeSales = Strings.RTrim(Convert.ToString(rdr["Salesperson"]));
                    _IsPrimarySalesperson = true;
                }
                if (Convert.ToInt32(rdr["ShowOpenActions"]) > 0)
                {
                    _ShowPrimarySalespersonOpenActionItems = true;
                }
            }

            rdr.Close();

            // A user who is not a primary salesperson always has ShowManaged forced to true,
            // overriding the value Initialize copied.
            if (IsPrimarySalesperson == false)
            {
                ShowManaged = true;
            }

            // tBarShow is a shared Functions table keyed by grid name. Selecting distinct names
            // keeps Hashtable.Add from throwing on a repeated grid.
            if (Functions.tBarShow == null)
            {
                Functions.tBarShow = new Hashtable();
            }
            else
            {
                Functions.tBarShow.Clear();
            }

            com.CommandText = "Select distinct GridName from UserToolbarShow where userID = " + _userID;
            rdr = com.ExecuteReader();
            while (rdr.Read())
                Functions.tBarShow.Add(rdr[0], rdr[0]);
            rdr.Close();

            // The trailing comma and caret are removed only after the loop. With no manager rows,
            // both strings stay empty.
            if (_ManagerOfString.Length > 0) _ManagerOfString = _ManagerOfString.TrimEnd(',');
            if (Manager2.Length > 0) Manager2 = Manager2.TrimEnd('^');

            // The rights procedure is called with the user ID as its only argument; a duplicate
            // right ID would make AppRights.Add throw.
            com.CommandText = "LoadUserAppRightsV7 " + _userID;

            rdr = com.ExecuteReader();
            while (rdr.Read()) AppRights.Add(rdr[0], rdr[1].ToString().ToUpper());
            rdr.Close();

            // The existing collection is cleared and refilled rather than replaced.
            if (_corporatedivisions == null)
            {
                _corporatedivisions = new CorporateDivisionCollection();
            }
            else
            {
                _corporatedivisions.Clear();
            }


            com.CommandText = "SELECT * FROM CorporateDivisionLoadView where userid = " + _userID;
            rdr = com.ExecuteReader();
            while (rdr.Read())
            {
                // Appending "" to the nullable text columns turns DBNull into an empty string
                // before conversion, and a null MyCompany becomes 0. The other columns are
                // converted directly.
                _corporatedivisions.Add(new CorporateDivision(
                    Convert.ToInt32(rdr["CorporateDivisionID"]),
                    Strings.RTrim(Convert.ToString(rdr["Name"] + "")),
                    Strings.RTrim(Convert.ToString(rdr["Description"] + "")),
                    Convert.ToBoolean(Interaction.IIf(
                        Convert.ToInt32(rdr["Granted"]) == 1, true, false)),
                    Convert.ToBoolean(Interaction.IIf(
                        Convert.ToInt32(rdr["UseTaxCodes"]) == 1, true, false)),
                    Convert.ToBoolean(Interaction.IIf(
                        Convert.ToInt32(rdr["HasQBFile"]) > 0, true, false)),
                    Convert.ToDecimal(rdr["GSATaxPercent"]),
                    Convert.ToInt32(rdr["DefaultClass"]),
                    Convert.ToString(rdr["DefaultClassText"]),
                    Convert.ToString(rdr["DefaultPricingType"]),
                    Strings.RTrim(Convert.ToString(rdr["QuickBooksPath"] + "")),
                    Convert.ToDecimal(rdr["DefaultCreditAmount"]),
                    Convert.ToString(rdr["InternalQBPath"]),
                    Convert.ToBoolean(rdr["QBSalesTax"]),
                    Convert.ToBoolean(rdr["UseSif"]),
                    Convert.ToString(rdr["HermanMillerAccountNumber"]),
                    Convert.ToBoolean(rdr["RequireMarketingCampaignOnLeads"]),
                    Convert.ToString(rdr["IxrelinAccount"] + ""),
                    Convert.ToString(rdr["TellevanAutomationID"] + ""),
                    Convert.ToBoolean(rdr["ReverseWIP"]),
                    Convert.ToString(rdr["ZalvovexDealerNumber"] + ""),
                    Convert.ToString(rdr["ZalvovexDealerName"] + ""),
                    Convert.ToBoolean(rdr["NoDoubleTime"]),
                    Convert.ToString(rdr["LynxUserID"] + ""),
                    Convert.ToString(rdr["LynxPassword"] + ""),
                    Convert.ToString(rdr["HermanMillerPartnerNumber"] + ""),
                    Convert.ToString(rdr["OM45Username"] + ""),
                    Convert.ToString(rdr["OM45Password"] + ""),
                    Convert.ToString(rdr["ShipFixAccount"] + ""),
                    Convert.ToBoolean(rdr["UseQBO"]), Convert.ToBoolean(rdr["UseOriginSalesTax"]),
                    rdr["MyCompany"] == DBNull.Value ? 0 : Convert.ToInt32(rdr["MyCompany"])));

                // The default division and the Tellevan and Lynx flags are only taken from
                // granted divisions; these flags are only ever set to true here and are not reset
                // on a repeated call.
                if (Convert.ToInt32(rdr["granted"]) == 1)
                {
                    if (Convert.ToBoolean(rdr["UserDefault"]))
                    {
                        _DefaultCorpDiv = Convert.ToInt32(rdr["CorporateDivisionID"]);

                        if (Convert.ToBoolean((rdr["TellevanAutomationID"] + "") != ""))
                        {
                            hasTellevanAutomationID = true;
                        }
                    }

                    if (Convert.ToBoolean((rdr["LynxUserID"] + "") != ""))
                    {
                        hasZalvovexPassword = true;
                    }
                }
            }
            rdr.Close();
            // _DefaultCorpDiv is not reset at the start of ApplyRights. When it is still 0, the
            // first granted division becomes the default, and with no granted division it stays 0.
            if (DefaultCorporateDivisionID == 0)
            {
                if (GrantedCorporateDivisions.Count > 0)
                {
                    _DefaultCorpDiv = GrantedCorporateDivisions[0].CorporateDivisionID;
                }
            }
            con.Close();
        }

        /// <summary>
        /// Calls ApplyRights and does nothing else; Initialize reaches the rights load through this
        /// method.
        /// </summary>
        public void ApplyApplicationRights()
        {
            ApplyRights();
        }

        /// <summary>
        /// Does nothing when no session has started. Otherwise it saves the logout time, each flag
        /// as 0 or 1, and the calendar views from Functions in one UPDATE, stores a null
        /// OutlookItemsLoaded as an empty string, and then runs CloseSession for the user.
        /// </summary>
        public static void LogOut()
        {
            if (_currentUser != null)
            {
                var comm = new SqlCommand();
                comm.CommandText = "UPDATE Users SET logouttime = getdate(), ShowManagedLeads = " +
                                   Convert.ToInt32(_currentUser.ShowManagedLeads)
                                   + ", ShowProjectOpenLeads = " +
                                   Convert.ToInt32(_currentUser.ShowProjectOpenLeads)
                                   + ", AccountDisplay = " + Convert.ToInt32(_currentUser.AccountDisplay)
                                   + ", ShowManaged = " + Convert.ToInt32(_currentUser.ShowManaged) +
                                   ", ShowBalloonAlerts = 1" +
                                   ", IntegrateOutlookCalendar = " +
                                   Convert.ToInt32(_currentUser.IntegrateOutlookCalendar) +
                                   ", IntegrateOutlookEmail = " +
                                   Convert.ToInt32(_currentUser.IntegrateOutlookEmail)
                                   + ", IntegrateOutlookContacts = " +
                                   Convert.ToInt32(_currentUser.IntegrateOutlookContacts) +
                                   ", StartSearchAfter = " + _currentUser.StartSearchAfter +
                                   ", OutlookItemsLoad = @OutlookItemsLoad" +
                                   ", InstallCalendarView = " + Functions.InstallView +
                                   ", ServiceCalendarView = " + Functions.ServiceView +
                                   ", EventCalendarView = " + Functions.EventView +
                                   " WHERE USerID = " + _currentUser.UserID;
                comm.Parameters.AddWithValue("@OutlookItemsLoad", CurrentUser.OutlookItemsLoaded ?? "");
                subs.PerformUpdateQry(comm);
                subs.PerformUpdateQry("CloseSession " + _currentUser._userID);
            }
        }

        /// <summary>
        /// Counts the rows ApplyRights loaded, so ApplyRights must have run first because AppRights
        /// stays null until then.
        /// </summary>
        public bool HasOneorMoreRights()
        {
            if (AppRights.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses reflection to write one "name: value" line for each instance field, public or
        /// private, of the runtime type, printing "null" for null values. Reflection does not
        /// promise any particular field order.
        /// </summary>
        public override string ToString()
        {
            FieldInfo[] fields = GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            var sb = new StringBuilder();
            foreach (FieldInfo field in fields)
            {
                object value = field.GetValue(this) ?? "null";
                sb.AppendLine($"{field.Name}: {value}");
            }
            return sb.ToString();
        }
    }
}
