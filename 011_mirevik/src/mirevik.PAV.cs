using System.Linq;
using jalvoTec;

namespace mirevik
{
    /// <summary>
    /// A company's postal address verification (CDYNE PAV, whose service client is in CDYNEPAV): the order settings
    /// windows show a stored verification code on the order row, and ask this class for one when the row has none.
    /// </summary>
    public static class PAV
    {
        /// <summary>
        /// The return code of the company's last address verification, as stored on the company
        /// (VerificationReturnCode); 0 when the company was never verified or does not exist.
        /// </summary>
        public static int ReturnPAV(int companyId)
        {
            using var db = new EMDataContext();
            return db.Companies.Where(c => c.CompanyId == companyId).Select(c => c.VerificationReturnCode).FirstOrDefault() ?? 0;
        }

        /// <summary>The text shown for a verification code, by its number.</summary>
        public static string ReturnCodeName(int code) => "Address verification code " + code;
    }
}
