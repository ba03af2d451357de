using System;

namespace mirevik
{
    /// <summary>The main program's global state (its old VB module): connection strings, the signed-in session, the main window and shared caches.</summary>
    public static class Functions
    {
        public enum eCustomizationType
        {
            None = 0,
            EVVATO = 1
        }

        public static Infragistics.Win.UltraWinTree.UltraTreeNode activeNode { get; set; }

        public static string ADOHelp { get; set; }

        public static string ADONet { get; set; }

        public static bool APartRight { get; set; }

        public static bool AskMe { get; set; }

        public static short AutoAdjustPOCost { get; set; }

        public static System.Collections.Hashtable autoCorrections { get; set; } = new System.Collections.Hashtable();

        public static bool AutoJobNumber { get; set; }

        public static short AutoUpdateIntPartNoOnMFGPartNoChange { get; set; }

        public static System.Windows.Forms.ListView BOMListView { get; set; }

        public static bool CanEditBOM { get; set; }

        public static bool CanQuit { get; set; }

        public static bool CheckLTODate { get; set; }

        public static System.Collections.Hashtable ChosenTemplates { get; set; } = new System.Collections.Hashtable();

        public static bool CloseME { get; set; }

        public static CompanyNodeSettings cNodeSettings { get; set; }

        public static int CompanyID { get; set; }

        public static bool CompanyUsesQuickbooks { get; set; }

        public static string CompName { get; set; }

        public static string ConsumerKey { get; set; }

        public static string ConsumerSecret { get; set; }

        public static int ContactID { get; set; }

        public static string ContactName { get; set; }

        public static ContactNodeSettings contNodeSettings { get; set; }

        public static System.Collections.Hashtable CopiedMaterials { get; set; } = new System.Collections.Hashtable();

        public static int CopiedMaterialsProjectID { get; set; }

        public static string CopiedMaterialsType { get; set; }

        public static CopiedCompany curCop = new CopiedCompany();

        public static double CurrConvert { get; set; }

        public static string CurrentDocumentType { get; set; }

        public static HistoryType CurrentHistoryType { get; set; }

        public static UserTracker CurrentUserLog { get; set; }

        public static string CustomerID { get; set; }

        public static string DashboarSalesFilter { get; set; }

        public static System.Data.SqlClient.SqlCommand dComUpdateQuery { get; set; }

        public static System.Data.SqlClient.SqlConnection dConUpdateQuery { get; set; }

        public static string defaultMapProvider { get; set; }

        public static string DefNonTaxableTaxCode { get; set; }

        public static string DefTaxableTaxCode { get; set; }

        public static bool DisableOutlook { get; set; }

        public static System.Windows.Forms.ImageList DocImages { get; set; }

        public static System.Data.DataTable DocsDataTable { get; set; }

        public static string DocuField { get; set; }

        public static int DocuID { get; set; }

        public static System.Collections.Hashtable documentImageList { get; set; } = new System.Collections.Hashtable();

        public static string DragSource { get; set; }

        public static System.Data.DataTable dtPartColumns { get; set; }

        public static System.Data.DataTable dtPartOptionColumns { get; set; }

        public static System.Data.DataTable dtReImportPartColumns { get; set; }

        public static int EquipmentID { get; set; }

        public static System.Data.DataTable ErrorTable { get; set; }

        public static short EventView { get; set; }

        public static frmDatabaseLogin frmLogin { get; set; }

        public static int GetActiveWindow()
        {
            throw new NotImplementedException();
        }

        public static System.Drawing.Image getDocumentIcon(string extension)
        {
            throw new NotImplementedException();
        }

        public static bool HasGridToolbarLayout { get; set; }

        public static int HelpDeskIncidentID { get; set; }

        public static int HoldDefaultQuoteSettings { get; set; }

        public static System.Collections.Hashtable ImportMFGHash { get; set; } = new System.Collections.Hashtable();

        public static System.Collections.Hashtable ImportVReHash { get; set; } = new System.Collections.Hashtable();

        public static void InitializeSettings()
        {
            throw new NotImplementedException();
        }

        public static void InitializeUserSettings(jalvoTec.BusinessObjects.User.EMInitUserSettings userSettings)
        {
            throw new NotImplementedException();
        }

        public static short InstallView { get; set; }

        public static Infragistics.Win.ValueList IntervalValueList { get; set; }

        public static string InvType { get; set; }

        public static bool JobAsInvoice { get; set; }

        public static System.Collections.Hashtable LargeDocumentImageList { get; set; } = new System.Collections.Hashtable();

        public static short LastSearchBy { get; set; }

        public static short LastSearchFrom { get; set; }

        public static short licx { get; set; }

        public static string LiveUpdateConnectionString { get; set; }

        public static ModalForm LogOff { get; set; }

        public static int MilestoneID { get; set; }

        public static System.Data.SqlClient.SqlConnection myConn { get; set; }

        public static MainForm NewMainForm { get; set; }

        public static bool NoDTHours { get; set; }

        public static Infragistics.Win.IUIElementDrawFilter NoFoc { get; set; }

        public static bool NonPublicListItems { get; set; }

        public static Microsoft.Office.Interop.Outlook.Application olApp { get; set; }

        public static void OpenFileWithDefaultAppAndWait(string path)
        {
            throw new NotImplementedException();
        }

        public static bool OutlookInstalled { get; set; }

        public static bool Perform { get; set; }

        public static jalvoTec.Services.ConnectionProfiles.EncryptedConnection profile { get; set; }

        public static string ProfileText { get; set; }

        public static bool ProjectAsJob { get; set; }

        public static int ProjectDrop { get; set; }

        public static int ProjectID { get; set; }

        public static string ProjectName { get; set; }

        public static ProjectNodeSettings ProjNodeSettings { get; set; }

        public static string pth { get; set; }

        public static DragRecordType PublicDragType { get; set; }

        public static int QuoteExpirationDays { get; set; }

        public static System.Collections.Hashtable RecordArray { get; set; } = new System.Collections.Hashtable();

        public static int RecordID { get; set; }

        public static bool RefreshLeads { get; set; }

        public static string regStartupKey { get; set; } = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\mirevik\startup";

        public static bool ResetQQImport { get; set; }

        public static DragRecordType ReturnDragType { get; set; }

        public static bool ReturnRights { get; set; }

        public static ServiceAgreementNodeSettings SAGNodeSettings { get; set; }

        public static int SalesLeadNumber { get; set; }

        public static int SchedCompID { get; set; }

        public static int Schedcont { get; set; }

        public static int SchedhDID { get; set; }

        public static int SchedprojID { get; set; }

        public static string ScheduleUser { get; set; }

        public static AddinExpress.Outlook.SecurityManager SecurityManager1 { get; set; }

        public static double ServerTimeZoneOffset { get; set; }

        public static int ServiceAgreementID { get; set; }

        public static int ServiceTicketID { get; set; }

        public static short ServiceView { get; set; }

        public static void SetActiveWindow(int hWnd)
        {
            throw new NotImplementedException();
        }

        public static int ShellPreviewWidth { get; set; }

        public static bool ShouldNotLock { get; set; }

        public static bool ShowAlertsFromQuoteTools { get; set; }

        public static Main ShowExplorer { get; set; }

        public static void ShowForm(System.Windows.Forms.Form form, System.Windows.Forms.IWin32Window owner)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker Spell { get; set; } = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker();

        public static System.Windows.Forms.ContextMenu spellingContextMenu { get; set; } = new System.Windows.Forms.ContextMenu();

        public static ServiceTicketNodeSettings STNodeSettings { get; set; }

        public static Telerik.Controls32.Crypto strKey { get; set; } = new Telerik.Controls32.Crypto();

        public static System.Collections.Hashtable tBarShow { get; set; } = new System.Collections.Hashtable();

        public static int teletracCount { get; set; }

        public static System.Collections.Hashtable TemporaryDocsEditing { get; set; } = new System.Collections.Hashtable();

        public static bool TestAppoitmentConflict(Infragistics.Win.UltraWinSchedule.Appointment appt, Infragistics.Win.UltraWinSchedule.UltraDayView dayView, Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo)
        {
            throw new NotImplementedException();
        }

        public static string Theme { get; set; }

        public static int TopCustomers { get; set; }

        public static bool TouchEnabled { get; set; }

        public static int TransferTicketID { get; set; }

        public static bool TypeAccount { get; set; }

        public static System.Collections.Generic.Dictionary<System.Type, System.Data.DbType> typeMap { get; set; } = new System.Collections.Generic.Dictionary<System.Type, System.Data.DbType>();

        public static short uLoggedIn { get; set; }

        public static UploadToRecord UploadToRecordWindow { get; set; }

        public static bool UseQuickBooks { get; set; }

        public static string User1Name { get; set; }

        public static string User2Name { get; set; }

        public static string User3Name { get; set; }

        public static string User4Name { get; set; }

        public static int UserID { get; set; }

        public static Infragistics.Win.UltraWinGrid.UltraGrid UseYahooGrid { get; set; }

        public static bool ValidEmployee { get; set; }

        public static System.Collections.Hashtable vRefHash { get; set; } = new System.Collections.Hashtable();

        public static string YahooAppID { get; set; }

        public static short YahooResultsFound { get; set; }

        public static bool ZipcodeImportEnabled { get; set; }
    }
}
