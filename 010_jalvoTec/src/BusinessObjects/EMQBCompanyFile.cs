/*
 * Wraps one QuickBooks company-file row. ConvertBaseProperties returns null for a null record;
 * otherwise it copies the ID and division link and trims the three strings, leaving null strings
 * null.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMQBCompanyFile : EMObject
    {
        public EMQBCompanyFile()
        { }

        public int? CorporateDivisionID { get; set; }
        public string QuickBooksPath { get; set; }
        public string InternalQBPath { get; set; }
        public string FriendlyName { get; set; }

        public static EMQBCompanyFile ConvertBaseProperties(QBCompanyFiles input)
        {
            // Callers receive null rather than an empty object, so they must check the result.
            if (input == null) { return null; }

            EMQBCompanyFile returnValue = new EMQBCompanyFile()
            {
                ID = input.QBFileID,
                CorporateDivisionID = input.CorporateDivisionID,
                QuickBooksPath = input.QuickBooksPath?.Trim(),
                InternalQBPath = input.InternalQBPath?.Trim(),
                FriendlyName = input.FriendlyName?.Trim(),
            };

            return returnValue;
        }
    }
}
