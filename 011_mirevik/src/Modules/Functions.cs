using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTree;
using jalvoTec.BusinessObjects.User;
using jalvoTec.Services.ConnectionProfiles;
using Microsoft.VisualBasic;

namespace mirevik
{
    /// <summary>
    /// The main program's global state (its old VB module): the connection strings set at login,
    /// the signed-in session's settings, the main windows and the caches that screens share.
    /// Every value lives for the whole session.
    /// </summary>
    public static class Functions
    {
        public enum eCustomizationType
        {
            None = 0,
            EVVATO = 1,
            /// <summary>Pool companies: the project window's PoolCompany is CustomizationType == 2.</summary>
            Pool = 2,
            /// <summary>The GalveNia customization (contract tax, commission entry and install phases on
            /// payments). Its stored code is not known, so no user matches it until the
            /// code is set here.</summary>
            GalveNia = -1,
            /// <summary>The CDS, EVRIDEX and Western customizations (the project window's, the contact window's and the
            /// install calendar's); like GalveNia their stored codes are not known, so no user
            /// matches them until the codes are set here.</summary>
            CDS = -2,
            EVRIDEX = -3,
            Western = -4
        }

        #region Connection and login

        /// <summary>The database connection string, set by the login screen.</summary>
        public static string ADONet { get; set; }

        /// <summary>The help/support database connection string, set by the login screen.</summary>
        public static string ADOHelp { get; set; }

        /// <summary>The live-update database connection string (licensing and updates).</summary>
        public static string LiveUpdateConnectionString { get; set; }

        public static EncryptedConnection profile { get; set; }
        public static string ProfileText { get; set; }
        public static frmDatabaseLogin frmLogin { get; set; }

        /// <summary>A connection kept for the installation calendar's lookups; opened on first use.</summary>
        public static SqlConnection myConn
        {
            get
            {
                if (_myConn == null || _myConn.ConnectionString != ADONet)
                {
                    _myConn = new SqlConnection(ADONet);
                }
                return _myConn;
            }
            set => _myConn = value;
        }
        private static SqlConnection _myConn;

        /// <summary>The connection and command that the login screen keeps for batched updates.</summary>
        public static SqlConnection dConUpdateQuery { get; set; }
        public static SqlCommand dComUpdateQuery { get; set; }

        /// <summary>The key where Interaction.GetSetting and SaveSetting keep section "startup" of app "mirevik".</summary>
        public static string regStartupKey { get; set; } = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\mirevik\startup";

        /// <summary>Encrypts and decrypts the passwords kept in settings and records.</summary>
        public static emanageSecurity.Crypto strKey { get; set; } = new emanageSecurity.Crypto();

        public static short licx { get; set; }
        public static short uLoggedIn { get; set; }
        public static bool CheckLTODate { get; set; }
        public static bool ValidEmployee { get; set; }

        #endregion

        #region Session (user and company settings)

        public static int UserID { get; set; }
        public static string CustomerID { get; set; }
        public static string Theme { get; set; }
        public static bool UseQuickBooks { get; set; }
        public static bool CompanyUsesQuickbooks { get; set; }
        public static bool JobAsInvoice { get; set; }
        public static bool ProjectAsJob { get; set; }
        public static bool AutoJobNumber { get; set; }
        public static bool TypeAccount { get; set; }
        public static bool ReturnRights { get; set; }
        public static bool TouchEnabled { get; set; }
        public static bool CanQuit { get; set; }
        public static bool AskMe { get; set; }
        public static bool CloseME { get; set; }
        public static bool DisableOutlook { get; set; }
        public static bool OutlookInstalled { get; set; }
        public static bool ZipcodeImportEnabled { get; set; }
        public static bool CanEditBOM { get; set; }
        public static bool ShouldNotLock { get; set; }
        public static bool APartRight { get; set; }
        public static bool NonPublicListItems { get; set; }
        public static bool ShowAlertsFromQuoteTools { get; set; }
        public static bool NoDTHours { get; set; }
        public static short InstallView { get; set; }
        public static short ServiceView { get; set; }
        public static short EventView { get; set; }
        public static short AutoAdjustPOCost { get; set; }
        public static short AutoUpdateIntPartNoOnMFGPartNoChange { get; set; }
        public static string DefTaxableTaxCode { get; set; }
        public static string DefNonTaxableTaxCode { get; set; }
        public static string InvType { get; set; }
        public static int QuoteExpirationDays { get; set; }
        public static int HoldDefaultQuoteSettings { get; set; }
        public static double ServerTimeZoneOffset { get; set; }
        public static double CurrConvert { get; set; } = 1;
        public static int TopCustomers { get; set; } = 125;
        public static string User1Name { get; set; }
        public static string User2Name { get; set; }
        public static string User3Name { get; set; }
        public static string User4Name { get; set; }
        /// <summary>The sif import folder.</summary>
        public static string pth { get; set; }
        public static string defaultMapProvider { get; set; }
        public static string YahooAppID { get; set; }
        public static string ConsumerKey { get; set; }
        public static string ConsumerSecret { get; set; }
        public static short YahooResultsFound { get; set; }
        public static string DashboarSalesFilter { get; set; }
        public static int ShellPreviewWidth { get; set; }

        /// <summary>The quote templates chosen for the next import, keyed by template ID.</summary>
        public static Hashtable ChosenTemplates { get; set; } = new Hashtable();

        #endregion

        #region Main windows and shared UI objects

        public static Main ShowExplorer { get; set; }
        public static MainForm NewMainForm { get; set; }
        public static ModalForm LogOff { get; set; }
        public static UploadToRecord UploadToRecordWindow { get; set; }
        public static UltraTreeNode activeNode { get; set; }
        public static Infragistics.Win.UltraWinGrid.UltraGrid UseYahooGrid { get; set; }
        public static ListView BOMListView { get; set; }
        public static UserTracker CurrentUserLog { get; set; }
        public static ValueList IntervalValueList { get; set; }
        /// <summary>The draw filter that grids take to hide the focus rectangle; none is set here, so grids draw it.</summary>
        public static IUIElementDrawFilter NoFoc { get; set; }
        public static Microsoft.Office.Interop.Outlook.Application olApp { get; set; }
        public static AddinExpress.Outlook.SecurityManager SecurityManager1 { get; set; }
        public static UltraSpellChecker Spell { get; set; } = new UltraSpellChecker();
        public static ContextMenu spellingContextMenu { get; set; } = new ContextMenu();
        public static Hashtable autoCorrections { get; set; } = new Hashtable();
        public static Hashtable tBarShow { get; set; } = new Hashtable();
        public static bool HasGridToolbarLayout { get; set; }

        /// <summary>The misspelling and text box under the pointer at the last mouse down (see subs.spellingContextMenu_Popup).</summary>
        public static Error lastClickedError { get; set; }
        public static object lastClickedControl { get; set; }

        public static ProjectNodeSettings ProjNodeSettings { get; set; }
        public static CompanyNodeSettings cNodeSettings { get; set; }
        public static ContactNodeSettings contNodeSettings { get; set; }
        public static ServiceAgreementNodeSettings SAGNodeSettings { get; set; }
        public static ServiceTicketNodeSettings STNodeSettings { get; set; }

        /// <summary>Document icons by file extension: the index of the icon in DocImages.</summary>
        public static ImageList DocImages { get; set; }
        public static Hashtable documentImageList { get; set; } = new Hashtable();
        public static Hashtable LargeDocumentImageList { get; set; } = new Hashtable();
        public static DataTable DocsDataTable { get; set; }
        /// <summary>Temporary documents open for editing, keyed by file path.</summary>
        public static Hashtable TemporaryDocsEditing { get; set; } = new Hashtable();
        public static DataTable ErrorTable { get; set; }

        /// <summary>.NET type to DbType, filled by the main window.</summary>
        public static Dictionary<Type, DbType> typeMap { get; set; } = new Dictionary<Type, DbType>();

        #endregion

        #region Drag and drop, copy and paste between windows

        public static DragRecordType PublicDragType { get; set; }
        public static DragRecordType ReturnDragType { get; set; }
        public static string DragSource { get; set; }
        /// <summary>The rows or nodes being dragged, keyed by record ID (see subs.AddToRecordArray).</summary>
        public static Hashtable RecordArray { get; set; } = new Hashtable();
        /// <summary>The company copied for pasting into a new company window; taken by reference, so a field.</summary>
        public static CopiedCompany curCop = new CopiedCompany();
        public static Hashtable CopiedMaterials { get; set; } = new Hashtable();
        public static string CopiedMaterialsType { get; set; }
        public static int CopiedMaterialsProjectID { get; set; }
        public static HistoryType CurrentHistoryType { get; set; }
        public static string CurrentDocumentType { get; set; }
        public static int DocuID { get; set; }
        public static string DocuField { get; set; }

        #endregion

        #region The record a window or menu is working on

        public static int ProjectID { get; set; }
        public static string ProjectName { get; set; }
        public static int CompanyID { get; set; }
        public static string CompName { get; set; }
        public static int ContactID { get; set; }
        public static string ContactName { get; set; }
        public static int ServiceTicketID { get; set; }
        public static int ServiceAgreementID { get; set; }
        public static int EquipmentID { get; set; }
        public static int HelpDeskIncidentID { get; set; }
        public static int MilestoneID { get; set; }
        public static int SalesLeadNumber { get; set; }
        public static int ProjectDrop { get; set; }
        public static int TransferTicketID { get; set; }
        public static int RecordID { get; set; }
        public static int Schedcont { get; set; }
        public static int SchedprojID { get; set; }
        public static int SchedhDID { get; set; }
        public static int SchedCompID { get; set; }
        public static string ScheduleUser { get; set; }
        public static short LastSearchFrom { get; set; }
        public static short LastSearchBy { get; set; }
        public static bool Perform { get; set; }
        public static bool RefreshLeads { get; set; }
        public static bool ResetQQImport { get; set; }
        public static int teletracCount { get; set; }

        #endregion

        #region Import caches

        public static DataTable dtPartColumns { get; set; }
        public static DataTable dtPartOptionColumns { get; set; }
        public static DataTable dtReImportPartColumns { get; set; }
        /// <summary>Manufacturer codes met during an import, keyed by code.</summary>
        public static Hashtable ImportMFGHash { get; set; } = new Hashtable();
        /// <summary>Vendor references met during an import, keyed by reference.</summary>
        public static Hashtable ImportVReHash { get; set; } = new Hashtable();
        public static Hashtable vRefHash { get; set; } = new Hashtable();

        #endregion

        /// <summary>
        /// Resets the session caches and reads this machine's settings; the login calls it before
        /// InitializeUserSettings.
        /// </summary>
        public static void InitializeSettings()
        {
            RecordArray.Clear();
            ChosenTemplates.Clear();
            ImportMFGHash.Clear();
            ImportVReHash.Clear();
            vRefHash.Clear();
            CopiedMaterials.Clear();
            TemporaryDocsEditing.Clear();
            tBarShow.Clear();
            TypeAccount = Interaction.GetSetting("mirevik", "Startup", "TypeAccount", "1") == "1";
            TopCustomers = int.TryParse(Interaction.GetSetting("emanage", "Startup", "TopCustomers", "125"), out int top) ? top : 125;
        }

        /// <summary>Takes the signed-in user's and company's settings.</summary>
        public static void InitializeUserSettings(EMInitUserSettings userSettings)
        {
            UserID = userSettings.UserID;
            CustomerID = userSettings.MelbeRelID;
            UseQuickBooks = userSettings.UseQuickBooks;
            // A file count of zero means the company keeps no QuickBooks file.
            CompanyUsesQuickbooks = userSettings.QBFileCount > 0;
            JobAsInvoice = userSettings.JobAsInvoice;
            ProjectAsJob = userSettings.UseProjectAsJob;
            AutoJobNumber = userSettings.AutoAssignJobNumber;
            InstallView = (short)userSettings.InstallCalendarView;
            ServiceView = (short)userSettings.ServiceCalendarView;
            AutoAdjustPOCost = (short)userSettings.AutoUpdatePOCost;
            AutoUpdateIntPartNoOnMFGPartNoChange = (short)userSettings.AutoUpdateInternalPartNumber;
            DefTaxableTaxCode = userSettings.DefaultTaxableTaxCode;
            DefNonTaxableTaxCode = userSettings.DefaultNonTaxableTaxCode;
            InvType = userSettings.InventoryMethod?.Trim();
            QuoteExpirationDays = userSettings.QuoteExpiresInDays;
            HoldDefaultQuoteSettings = userSettings.DefaultQuoteTemplate;
            ServerTimeZoneOffset = userSettings.ServerTimeZoneOffset;
            // A missing conversion factor means amounts are in the home currency.
            CurrConvert = userSettings.CurrencyConversionFactor > 0 ? (double)userSettings.CurrencyConversionFactor : 1;
            User1Name = userSettings.User1Name;
            User2Name = userSettings.User2Name;
            User3Name = userSettings.User3Name;
            User4Name = userSettings.User4Name;
            pth = userSettings.PMSifPath;
            ChosenTemplates.Clear();
            // Kept as a comma-separated list of template IDs.
            foreach (string id in (userSettings.ChosenTemplates ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (int.TryParse(id.Trim(), out int templateID) && !ChosenTemplates.ContainsKey(templateID))
                {
                    ChosenTemplates.Add(templateID, templateID);
                }
            }
        }

        /// <summary>The icon of a document type by its extension (e.g. ".pdf"), or null before it is loaded into DocImages.</summary>
        public static Image getDocumentIcon(string extension)
        {
            if (DocImages == null || extension == null || !documentImageList.ContainsKey(extension))
            {
                return null;
            }
            int index = Convert.ToInt32(documentImageList[extension]);
            return index >= 0 && index < DocImages.Images.Count ? DocImages.Images[index] : null;
        }

        /// <summary>Shows a form owned by the given window, e.g. a print preview over the calendar.</summary>
        public static void ShowForm(Form form, IWin32Window owner)
        {
            if (owner == null)
            {
                form.Show();
            }
            else
            {
                form.Show(owner);
            }
            form.BringToFront();
        }

        /// <summary>
        /// True when the appointment overlaps another appointment of the same owner in the day
        /// view's calendar; the overlapping one is named in a message.
        /// </summary>
        public static bool TestAppoitmentConflict(Appointment appt, UltraDayView dayView, UltraCalendarInfo calendarInfo)
        {
            foreach (Appointment other in calendarInfo.Appointments)
            {
                if (ReferenceEquals(other, appt) || !ReferenceEquals(other.Owner, appt.Owner))
                {
                    continue;
                }
                if (other.StartDateTime < appt.EndDateTime && appt.StartDateTime < other.EndDateTime)
                {
                    MessageBox.Show(dayView, "This appointment overlaps \"" + other.Subject + "\" (" + other.StartDateTime.ToShortTimeString() + " - " + other.EndDateTime.ToShortTimeString() + ").", "Schedule Conflict", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
            }
            return false;
        }

        /// <summary>Opens a file in the program Windows associates with it and waits until that program closes.</summary>
        public static void OpenFileWithDefaultAppAndWait(string path)
        {
            using (var process = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true }))
            {
                process?.WaitForExit();
            }
        }

        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        private static extern IntPtr NativeGetActiveWindow();

        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        private static extern IntPtr NativeSetActiveWindow(IntPtr hWnd);

        public static int GetActiveWindow() => NativeGetActiveWindow().ToInt32();

        public static void SetActiveWindow(int hWnd) => NativeSetActiveWindow(new IntPtr(hWnd));
    }
}
