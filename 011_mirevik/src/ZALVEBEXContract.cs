/*
 * Builds a contract from one text line: it splits the line on the double-quote character and reads
 * six quoted values at fixed positions, turning the last two into dates.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace mirevik
{
    public class ZALVEBEXContract
    {
        #region Fields

        public string VendorCode;
        public string DealerNumber;
        public string ContractNumber;
        public string ContractDescription;
        public DateTime ContractEffectiveDate;
        public DateTime ContractExpirationDate;

        private short VCode = 0;

        #endregion
        public ZALVEBEXContract(string lineString)
        {
            // Conversions.ToChar keeps only the first character, so the split is on the quote
            // alone and the n-th quoted token lands at index 2n-1. A line with fewer than twelve
            // quoted tokens throws IndexOutOfRangeException.
            string[] strArray1 = lineString.Split(Conversions.ToChar("\",\""));
            this.VendorCode = strArray1[3].Replace("\"", "");
            this.ContractNumber = strArray1[7].Replace("\"", "");
            this.DealerNumber = strArray1[11].Replace("\"", "");
            this.ContractDescription = strArray1[15].Replace("\"", "");
            // Only the text before the first 'T' is converted, so any time part is dropped.
            this.ContractEffectiveDate = Conversions.ToDate(strArray1[19].Replace("\"", "").Split('T')[0]);
            this.ContractExpirationDate = Conversions.ToDate(strArray1[23].Replace("\"", "").Split('T')[0]);
        }
    }
}
