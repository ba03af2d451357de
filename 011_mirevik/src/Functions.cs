using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Process-wide state shared by the main program's windows through static fields (the same module
    /// the QuickBooks program keeps as lorleVo.Functions): the connection strings, the signed-in user's
    /// settings, the record being dragged or opened, and the shared image lists and caches.
    /// </summary>
    public static partial class Functions
    {
        public enum eCustomizationType
        {
            Western = 0,
            EVVATO = 1,
        }

        // Connections and the stored login profile.
        public static string ADONet;
        public static string ADOHelp;
        public static string LiveUpdateConnectionString;
        public static SqlConnection myConn;
        public static SqlConnection dConUpdateQuery;
        public static SqlCommand dComUpdateQuery;
        public static jalvoTec.Services.ConnectionProfiles.EncryptedConnection profile;
        public static string ProfileText;
        public static Telerik.Controls32.Crypto strKey = new Telerik.Controls32.Crypto();
        public static string regStartupKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        public static string ConsumerKey;
        public static string ConsumerSecret;
        public static string YahooAppID;
        public static short YahooResultsFound;
        public static double ServerTimeZoneOffset;

        // The signed-in user and company settings.
        public static int UserID;
        public static short uLoggedIn;
        public static short licx;
        public static string CustomerID;
        public static string Theme;
        public static bool TypeAccount;
        public static bool UseQuickBooks;
        public static bool CompanyUsesQuickbooks;
        public static bool JobAsInvoice;
        public static bool ProjectAsJob;
        public static bool AutoJobNumber;
        public static bool ReturnRights;
        public static bool DisableOutlook;
        public static bool OutlookInstalled;
        public static bool TouchEnabled;
        public static bool CheckLTODate;
        public static bool CanEditBOM;
        public static bool APartRight;
        public static bool NonPublicListItems;
        public static bool ShouldNotLock;
        public static bool NoDTHours;
        public static bool ValidEmployee;
        public static bool ZipcodeImportEnabled;
        public static bool ShowAlertsFromQuoteTools;
        public static bool AskMe;
        public static bool CanQuit;
        public static bool CloseME;
        public static bool Perform;
        public static bool RefreshLeads;
        public static bool ResetQQImport;
        public static bool HasGridToolbarLayout;
        public static short AutoAdjustPOCost;
        public static short AutoUpdateIntPartNoOnMFGPartNoChange;
        public static short InstallView;
        public static short ServiceView;
        public static short EventView;
        public static short LastSearchBy;
        public static short LastSearchFrom;
        public static int TopCustomers;
        public static int QuoteExpirationDays;
        public static int HoldDefaultQuoteSettings;
        public static int ShellPreviewWidth;
        public static int teletracCount;
        public static double CurrConvert = 1;
        public static string InvType;
        public static string DefTaxableTaxCode;
        public static string DefNonTaxableTaxCode;
        public static string DashboarSalesFilter = "";
        public static string defaultMapProvider;
        public static string pth;
        public static string ScheduleUser;
        public static string User1Name;
        public static string User2Name;
        public static string User3Name;
        public static string User4Name;

        // The record the user is on, dragging or copying.
        public static int ProjectID;
        public static string ProjectName;
        public static int ProjectDrop;
        public static int CompanyID;
        public static string CompName;
        public static int ContactID;
        public static string ContactName;
        public static int SalesLeadNumber;
        public static int EquipmentID;
        public static int ServiceAgreementID;
        public static int ServiceTicketID;
        public static int TransferTicketID;
        public static int HelpDeskIncidentID;
        public static int MilestoneID;
        public static int RecordID;
        public static int DocuID;
        public static string DocuField;
        public static string CurrentDocumentType;
        public static HistoryType CurrentHistoryType;
        public static int SchedCompID;
        public static int Schedcont;
        public static int SchedhDID;
        public static int SchedprojID;
        public static DragRecordType PublicDragType;
        public static DragRecordType ReturnDragType;
        public static string DragSource;
        public static Hashtable RecordArray = new Hashtable();
        public static CopiedCompany curCop;
        public static ArrayList CopiedMaterials = new ArrayList();
        public static string CopiedMaterialsType;
        public static int CopiedMaterialsProjectID;
        public static Infragistics.Win.UltraWinTree.UltraTreeNode activeNode;
        public static UserTracker CurrentUserLog;

        // Tree node display settings.
        public static ProjectNodeSettings ProjNodeSettings;
        public static CompanyNodeSettings cNodeSettings;
        public static ContactNodeSettings contNodeSettings;
        public static ServiceAgreementNodeSettings SAGNodeSettings;
        public static ServiceTicketNodeSettings STNodeSettings;

        // Open windows.
        public static Main ShowExplorer;
        public static MainForm NewMainForm;
        public static frmDatabaseLogin frmLogin;
        public static ModalForm LogOff;
        public static UploadToRecord UploadToRecordWindow;
        public static ListView BOMListView;
        public static Infragistics.Win.UltraWinGrid.UltraGrid UseYahooGrid;
        public static Infragistics.Win.ValueList IntervalValueList;
        public static Infragistics.Win.IUIElementDrawFilter NoFoc;

        // Outlook and spelling.
        public static Microsoft.Office.Interop.Outlook.Application olApp;
        public static AddinExpress.Outlook.SecurityManager SecurityManager1 = new AddinExpress.Outlook.SecurityManager();
        public static Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker Spell = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker();
        public static ContextMenu spellingContextMenu = new ContextMenu();
        public static Hashtable autoCorrections = new Hashtable();

        // Shared tables, image lists and caches.
        public static DataTable ErrorTable;
        public static DataTable DocsDataTable;
        public static DataTable dtPartColumns;
        public static DataTable dtPartOptionColumns;
        public static DataTable dtReImportPartColumns;
        public static ImageList DocImages = new ImageList();
        public static Hashtable documentImageList = new Hashtable();
        public static Hashtable LargeDocumentImageList = new Hashtable();
        public static Hashtable ImportMFGHash = new Hashtable();
        public static Hashtable ImportVReHash = new Hashtable();
        public static Hashtable vRefHash = new Hashtable();
        public static Hashtable tBarShow = new Hashtable();
        public static Hashtable TemporaryDocsEditing = new Hashtable();
        public static Hashtable ChosenTemplates = new Hashtable();
        public static Dictionary<Type, DbType> typeMap = new Dictionary<Type, DbType>();

        [DllImport("user32.dll")]
        public static extern int GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern int SetActiveWindow(int hWnd);

        /// <summary>Per-session state starts empty at each sign-in.</summary>
        public static void InitializeSettings()
        {
            RecordArray.Clear();
            TemporaryDocsEditing.Clear();
            ChosenTemplates.Clear();
        }

        /// <summary>Copies the company and user settings read at sign-in into the shared fields.</summary>
        public static void InitializeUserSettings(jalvoTec.BusinessObjects.EMInitUserSettings userSettings)
        {
            UserID = userSettings.UserID;
            CompanyUsesQuickbooks = userSettings.QBFileCount > 0;
            UseQuickBooks = userSettings.UseQuickBooks;
            JobAsInvoice = userSettings.JobAsInvoice;
            ProjectAsJob = userSettings.UseProjectAsJob;
            AutoJobNumber = userSettings.AutoAssignJobNumber;
            CustomerID = userSettings.MelbeRelID;
            CurrConvert = (double)userSettings.CurrencyConversionFactor;
            InvType = userSettings.InventoryMethod;
            InstallView = (short)userSettings.InstallCalendarView;
            ServiceView = (short)userSettings.ServiceCalendarView;
        }

        /// <summary>The icon kept for a file extension in <see cref="DocImages"/>, or null when none was added.</summary>
        public static Image getDocumentIcon(string extension)
        {
            return extension != null && documentImageList[extension] is int index && index >= 0 && index < DocImages.Images.Count ? DocImages.Images[index] : null;
        }

        /// <summary>Opens a file with the program Windows associates with its type and waits until that program closes.</summary>
        public static void OpenFileWithDefaultAppAndWait(string path)
        {
            using (var process = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true }))
                process?.WaitForExit();
        }

        /// <summary>Shows a form owned by the given window.</summary>
        public static void ShowForm(Form form, IWin32Window owner)
        {
            form.Show(owner);
        }

        /// <summary>True when the appointment overlaps another appointment of the day view's calendar.</summary>
        public static bool TestAppoitmentConflict(Infragistics.Win.UltraWinSchedule.Appointment appt, Infragistics.Win.UltraWinSchedule.UltraDayView view, Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo)
        {
            foreach (Infragistics.Win.UltraWinSchedule.Appointment other in calendarInfo.Appointments)
                if (!ReferenceEquals(other, appt) && other.StartDateTime < appt.EndDateTime && appt.StartDateTime < other.EndDateTime)
                    return true;
            return false;
        }
    }
}
