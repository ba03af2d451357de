using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Process-wide static state. Every caller and thread shares it, so concurrent requests
    /// overwrite each other's context.
    /// </summary>
    public static class Globals
    {
        #region Database Properties

        // application-wide database connection string
        public static string ConnectionString;

        // Logged in user
        public static EMUser LoggedInUser;

        // The signed-in user's id (null before sign-in).
        public static int? LoggedInUserID => LoggedInUser?.ID;

        // Program-wide switches the main program's screens read and set: master-part mode of the
        // part option editors, whether master MRP sub-statuses are handled, and whether saves
        // raise the data-changed event.
        public static bool MasterPartMode;
        public static bool HandleMasterMRPSubStatus;
        public static bool UseEMEventForDataChanged;

        // How screens lay out their commands: in their layout groups (standard) or on their ribbons.
        public static Enums.UILayout UILayout;

        // The warehouse auto parts and their phases are kept for.
        public static EMInventoryWarehouse DefaultDistributionCenter;

        // The helper for the program's web API (its address is set by the program).
        public static EMApiHelper APIHelper = new EMApiHelper();
        /// <summary>The program's web API calls of the install calendar (read through the data layer, see EMApi).</summary>
        public static EMApi API = new EMApi();

        /// <summary>
        /// When set, every context that is given no options is configured by this instead of SQL
        /// Server with ConnectionString (the administrator's tests point it at SQLite).
        /// </summary>
        public static Action<Microsoft.EntityFrameworkCore.DbContextOptionsBuilder> ConfigureDatabase;

        // Users alerted of completed action items in this session, each once.
        public static System.Collections.Generic.List<int> ActionItemAlertIDs = new System.Collections.Generic.List<int>();
        #endregion

        #region External API Properties
        // Properties used to help route requests to external APIs
        public static string EMType;
        /// <summary>
        /// EMType and EMID name the object that the current external request is for.
        /// </summary>
        public static int? EMID;

        public static string EMRefNo;
        public static string ParentType;

        public static int? ProjectID;
        public static int? ProjectOrderID;
        public static int? CompanyID;
        public static int? ServiceTicketID;
        public static int? ServiceAgreementID;

        public static string LastQBRequest;
        public static string LastQBResponse;
        /// <summary>The accounting operation a screen is running, named in the log of any error it raises.</summary>
        public static string GenericError;

        // diagnostics of the last accounting request
        public static string QBTraceId;
        /// <summary>
        /// Reset by ClearQBContext along with the rest of the request context, so a new request
        /// does not carry an old key.
        /// </summary>
        public static string QBIdempotencyKey;
        public static int? QBHttpStatus;
        public static int? QBDurationMs;
        public static string QBOutcome;

        /// <summary>
        /// Call this before each accounting request so that routing IDs and diagnostics from the
        /// previous request do not leak into the next log entry.
        /// </summary>
        public static void ClearQBContext()
        {
            EMType = null;
            EMID = null;
            EMRefNo = null;
            ParentType = null;

            ProjectID = null;
            ProjectOrderID = null;
            CompanyID = null;
            ServiceTicketID = null;
            ServiceAgreementID = null;

            LastQBRequest = null;
            LastQBResponse = null;

            QBTraceId = null;
            QBIdempotencyKey = null;
            QBHttpStatus = null;
            QBDurationMs = null;
            QBOutcome = null;
        }

        #endregion

        #region Other

        // the export directory for the current user — created when Globals is first used
        public static readonly string XML_EXPORT_PATH = System.IO.Directory.CreateDirectory(
            System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                "e-manage One XML Exports"
            )).FullName;
        #endregion
    }
}
