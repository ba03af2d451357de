/*
 * Collects the outcome of converting one report file. Files and Subreports are get-only lists that
 * start empty, so callers add entries to them rather than replace them. The other properties hold
 * the success flag, notes and identifiers.
 */
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMReportConversion
    {
        public List<(string name, byte[] content)> Files { get; } = new List<(string name, byte[] content)>();
        public List<(string, string)> Subreports { get; } = new List<(string, string)>();
        public string SourceFileName { get; set; }
        public bool Succeeded { get; set; }
        public string? Notes { get; set; }
        public string? AlternativeFor { get; set; }
        public int? TermsId { get; set; }
        public string? ConvertedFileName { get; set; }
    }
}
