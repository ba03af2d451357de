using System.Collections.Generic;

namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// What an import run did, one count per outcome so the result can be reported plainly.
    /// </summary>
    public class PartImportSummary
    {
        public int Created { get; set; }
        /// <summary>Rows that refreshed an existing part.</summary>
        public int UpdatedRows { get; set; }
        /// <summary>Distinct existing parts those rows refreshed.</summary>
        public int UpdatedParts { get; set; }
        /// <summary>
        /// Counts units of stock, not rows.
        /// </summary>
        public int StockUnits { get; set; }
        /// <summary>Rows left out: errors, skips, duplicates of an imported part number.</summary>
        public int Skipped { get; set; }
        public int Failed { get; set; }
        public bool Cancelled { get; set; }

        /// <summary>
        /// Only nonzero counts get a line, one line per count. The cancellation notice is added
        /// even when a count was reported, so a cancelled run that imported nothing shows both the
        /// nothing-imported line and the cancellation line.
        /// </summary>
        public string ToMessage()
        {
            List<string> lines = new List<string>();
            if (Created > 0) { lines.Add(Created + " new parts created"); }
            if (UpdatedRows > 0) { lines.Add(UpdatedRows + " rows updated " + UpdatedParts + " existing parts"); }
            if (StockUnits > 0) { lines.Add(StockUnits + " stock units added to inventory"); }
            if (Skipped > 0) { lines.Add(Skipped + " rows skipped (errors, duplicates or skipped rows)"); }
            if (Failed > 0) { lines.Add(Failed + " rows failed"); }
            if (lines.Count == 0) { lines.Add("Nothing was imported."); }
            if (Cancelled) { lines.Add("The import was cancelled before every row was processed."); }
            return string.Join(System.Environment.NewLine, lines);
        }
    }
}
