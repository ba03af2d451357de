namespace mirevik
{
    /// <summary>
    /// A company's postal address verification (CDYNE PAV, whose service client is in CDYNEPAV): the order settings
    /// windows show a stored verification code on the order row, and ask this class for one when the row has none.
    /// The verification call's set-up (the service licence key and which company address is sent) is not in this
    /// snapshot, so no company is looked up: ReturnPAV answers 0, which the windows show as "Not Verified".
    /// </summary>
    public static class PAV
    {
        /// <summary>The verification code of the company's address; 0 (not verified) here, see the class.</summary>
        public static int ReturnPAV(int companyId) => 0;

        /// <summary>The text shown for a verification code (the service's own names for its codes are not in this snapshot).</summary>
        public static string ReturnCodeName(int code) => "Address verification code " + code;
    }
}
