/*
 * Gathers one quote, its scope text, customer PO, primary contact, the current user and its line
 * items into a single carrier with no logic of its own.
 */
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMExcelQuoteData
    {
        public EMQuote Quote { get; set; }
        
        public string ProjectScope { get; set; }
        
        public string CustomerPO { get; set; }

        public EMContact PrimaryContact { get; set; }
        
        public EMUser CurrentUser { get; set; }
        
        /// <summary>
        /// Lines starts as an empty list, so callers can add lines without first checking for null.
        /// </summary>
        public List<EMExcelQuoteLine> Lines { get; set; } = new List<EMExcelQuoteLine>();
    }
}
