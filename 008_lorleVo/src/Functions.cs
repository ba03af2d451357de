// DragRecordType (namespace mirevik) is compiled here from 011_mirevik/src/mirevik.DragRecordType.cs.
global using mirevik;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using Telerik.Controls32;
using Infragistics.Win.UltraWinSpellChecker;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec.Services.ConnectionProfiles;
using jalvoTec.BusinessObjects.User;

namespace lorleVo
{
    /// <summary>
    /// Process-wide static state shared by the forms: connection strings, the current user,
    /// QuickBooks flags, view settings and spell-check objects. None of these fields are set here
    /// except the initialized ones, so every other field holds its type's default until some caller
    /// assigns it.
    /// </summary>
    internal static class Functions
    {
        public static short licX;

        public static DataTable ErrorTable = null;

        public static string DatabaseName;

        public static string DatabaseIP;

        public static EncryptedConnection profile;

        /// <summary>
        /// CrystalLogo uses this ID both to read and to update the user's CrystalLogoCompanyID. It
        /// stays 0 until assigned.
        /// </summary>
        public static int UserID;
        public static bool TouchEnabled;

        public static NewExplorer63 ShowExplorer;
        public static bool AutoJobNumber;
        public static int currentQBDivision;
        public static string currentQPath;
        public static bool JobAsInvoice;
        public static QBPIntegration.qbMain qbC;
public static emanageSecurity.Crypto strKey = new emanageSecurity.Crypto();


        /// <summary>
        /// Copies three values from the user settings. CompanyUsesQuickbooks becomes true only when
        /// QBFileCount is above 0, so a count of 0 turns it off. Until this runs, the three fields
        /// keep their defaults of false, false and null.
        /// </summary>
        public static void Initialize(EMInitUserSettings userSettings)
        {
            CompanyUsesQuickbooks = userSettings.QBFileCount > 0;
            JobAsInvoice = userSettings.JobAsInvoice;
            CustomerID = userSettings.MelbeRelID;
        }

        public static frmDatabaseLogin frmLogin;
        /// <summary>
        /// Connection string passed directly to SqlConnection by CrystalLogo's load, selection and
        /// save handlers. It must be set before that form is shown.
        /// </summary>
        public static string ADONet;
        public static string ADOHelp;
        public static DragRecordType PublicDragType;

        public static bool LTO;
        public static bool CheckLTODate;
        public static bool TypeAccount;
        public static bool CompanyUsesQuickbooks;
        public static bool DisableOutlook;
        public static string ProfileText;
        public static short InstallView;
        public static short ServiceView;
        public static short EventView;
        public static string CustomerID;
        public static string Theme;
        public static bool ReturnRights;

        public const int MaxSuggestionsInContextMenu = 5;
        public static Infragistics.Win.UltraWinSpellChecker.Error lastClickedError = null;
        public static object lastClickedControl = null;
        public static Hashtable autoCorrections = new Hashtable();
        /// <summary>
        /// The spell checker and its context menu are created once, when the class is first used,
        /// and then shared by every caller.
        /// </summary>
        public static UltraSpellChecker Spell = new UltraSpellChecker();
        public static ContextMenu spellingContextMenu = new ContextMenu();
        /// <summary>
        /// The key where Interaction.GetSetting and SaveSetting keep section "startup" of app
        /// "mirevik"; registry names ignore case, so frmReport's "Startup" reads land here too.
        /// </summary>
        public static string regStartupKey = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\mirevik\startup";
        public static bool Perform;
        public static Hashtable tBarShow;
        public static bool ignoreLogout;
        public static bool QBFiguresTax;
    }
}
