/*
 * Plain data class logging one file conversion: the source and result file names, whether it
 * succeeded, notes, when it ran and the user id.
 */
using System;

namespace jalvoTec
{
    public class ReportConversions
    {
        public int ReportConversionId
        { get; set; }


        public string SourceFileName
        { get; set; }

        public string ConvertedFileName
        { get; set; }

        public bool Succeeded
        { get; set; }

        public string Notes
        { get; set; }

        public DateTime ConvertedOn
        { get; set; }

        public int UserId
        { get; set; }
    }
}
