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
