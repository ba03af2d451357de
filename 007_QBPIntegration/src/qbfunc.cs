namespace QBPIntegration
{
    /// <summary>
    /// The QuickBooks Desktop settings of the division that is connected: qbMain sets them when it
    /// is made, and every desktop request reads them.
    /// </summary>
    public static class qbfunc
    {
        public static qbMain qbC;
        public static string ConnStr = "";
        public static int CorporateDivisionID;
        public static int UserID;
        public static bool QBTax;
        public static bool QBAlsoFiguresTax;
        public static decimal DefaultCreditAmount;
        public static bool noUpdate;

        /// <summary>The country edition asked for when a request set is made.</summary>
        public static string CurrentCountry = "US";

        /// <summary>
        /// Cleans a proper-cased name or address before it is stored: trimmed, and never null, so
        /// an empty QuickBooks field is passed on as an empty parameter value.
        /// </summary>
        public static string ReplaceVals(string value)
        {
            return (value ?? "").Trim();
        }
    }
}
