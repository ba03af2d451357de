/*
 * Lists report definitions that can be converted and records each conversion.
 * GetConvertibleReports gathers three kinds of source: alternatives from
 * TelerikReportReplacements, originals from CustomReports, and terms documents not yet in
 * DevExpress form. Each source is tagged with the status of its latest ReportConversions row,
 * found through HistoryKey. SaveConversion writes the result: a terms body into TandCdocumentDx,
 * other files as CustomReports rows, plus a replacement row for an alternative and the history. It
 * then saves and copies the menu setup in one transaction. RemoveConversion and
 * UploadTermsDocument undo conversions; in CustomReports they delete only layouts carrying the
 * converter marker. All instance methods share one EMDataContext. Rows that are not loaded are
 * updated through attached stubs whose changed columns are flagged explicitly. Raw SQL runs only
 * when the database is not in-memory.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Belrotec for converting Telerik report definitions to DevExpress ones.
    /// Layouts are written into the report and terms-and-conditions tables that
    /// already exist; the conversion history uses its own table
    /// (ReportConversions).
    /// </summary>
    public class EMReportConversionRepository
    {
        /// <summary>
        /// Shared by every instance method; each public write method commits what it queued with
        /// its own SaveChanges call.
        /// </summary>
        private readonly EMDataContext _context;

        public EMReportConversionRepository(EMDataContext context)
        {
            _context = context;
        }

        #region Extensions

        /// <summary>
        /// IsConverted looks for this text anywhere in a layout; SaveConversion only overwrites,
        /// and RemoveConversion only deletes, CustomReports layouts that contain it.
        /// </summary>
        private const string ConverterMarker = "mireVikOne:converted";

        /// <summary>True for Telerik definition or document file names.</summary>
        private static bool IsTelerik(string fileName)
        {
            // A null name gives false; the test is a case-insensitive suffix match, so "A.TRDP"
            // counts but a trailing space does not, which is why GetConvertibleReports trims names
            // first.
            return fileName != null &&
                   (fileName.EndsWith(".trdp", StringComparison.OrdinalIgnoreCase) ||
                    fileName.EndsWith(".trdx", StringComparison.OrdinalIgnoreCase));
        }

        private static string Repx(string fileName)
        {
            // Drops any directory and the last extension: "Reports/Invoice.trdp" becomes
            // "Invoice.repx".
            return Path.GetFileNameWithoutExtension(fileName) + ".repx";
        }

        private static bool IsConverted(byte[] layout)
        {
            // Decodes the whole layout, so the marker is found wherever it sits; a null layout
            // gives false.
            return layout != null && Encoding.UTF8.GetString(layout).Contains(ConverterMarker);
        }

        /// <summary>
        /// True for a DevExpress layout, recognised by the serializer's names
        /// in its first 4 KB.
        /// </summary>
        private static bool IsDevExpress(byte[] layout)
        {
            if (layout == null || layout.Length == 0)
            {
                return false;
            }
            // Only the first 4096 bytes are decoded, so names appearing later are not seen; a
            // multi-byte character cut at the limit decodes as a replacement character and does
            // not throw.
            string header = Encoding.UTF8.GetString(layout, 0, Math.Min(layout.Length, 4096));
            return header.Contains("XtraReportsLayoutSerializer") ||
                   header.Contains("DevExpress.XtraReports");
        }

        /// <summary>
        /// Conversion history key: the sub-report's own file name, or
        /// "TandC:" plus the terms id for the document.
        /// </summary>
        private static string HistoryKey(string sourceFileName, int? termsId)
        {
            // For termsId 7 the key is "TandC:7" whatever the file name, so terms with equal names
            // keep separate history; without an id the name is used unchanged.
            return termsId.HasValue ? "TandC:" + termsId : sourceFileName;
        }

        /// <summary>The file name for a terms document: .trdp when zipped, else .trdx.</summary>
        private static string TermsFileName(string name, byte[] document)
        {
            // A null document or one under two bytes is treated as not zipped and gets .trdx; a
            // zipped document named " Standard " gives "Standard.trdp", and a null name becomes
            // "Terms".
            bool zip = document != null && document.Length > 1 && document[0] == 0x50 && document[1] == 0x4B; // PK - a zipped .trdp
            return (name ?? "Terms").Trim() + (zip ? ".trdp" : ".trdx");
        }

        #endregion

        /// <summary>
        /// In-memory databases have no SQL behind them, so operations that
        /// need a transaction or raw SQL are skipped there.
        /// </summary>
        private bool CanRunSql
        {
            // Used by SaveConversion and RemoveConversion, which then save without a transaction
            // and skip their raw SQL (menu copy, parameter deletion).
            get { return !_context.Database.IsInMemory(); }
        }

        #region Reports

        /// <summary>
        /// Each table is read without tracking and filtered in memory, because IsTelerik and
        /// IsDevExpress are C# methods that cannot be translated to SQL.
        /// </summary>
        public List<EMConvertibleReport> GetConvertibleReports()
        {
            // TelerikReportReplacements holds the alternative reports: the
            // alternative's file is the replacement, the report it replaces
            // the original.  The original itself is in CustomReports
            // alongside any DevExpress reports already there.
            var replacements = _context.TelerikReportReplacements.AsNoTracking().ToList()
                .Where(r => IsTelerik(r.ReplacementFileName?.Trim())).ToList();
            // Only name and description are projected, so report layouts are not loaded just to
            // build the list.
            var originals = _context.CustomReports.AsNoTracking()
                .Select(c => new { c.ReportName, c.Description })
                .ToList()
                .Where(c => IsTelerik(c.ReportName?.Trim())).ToList();

            // Most recent conversion attempt per source, one query for the lot
            var latest = _context.ReportConversions.AsNoTracking().ToList()
                .GroupBy(c => c.SourceFileName, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.OrderByDescending(c => c.ConvertedOn)
                    .ThenByDescending(c => c.ReportConversionId).First(), StringComparer.OrdinalIgnoreCase);

            // Shared by all three sources. No history gives "Not converted"; a failed latest
            // attempt gives "Failed"; otherwise the status is "Converted" or, when Notes are
            // present, "Converted with notes". Ties on ConvertedOn go to the higher
            // ReportConversionId.
            EMConvertibleReport make(string source, bool alternative, string replaces,
                string description, bool active, bool isDefault, int? termsId = null)
            {
                ReportConversions last;
                // TryGetValue leaves last null when there is no history; the dictionary ignores
                // case, so "A.trdp" and "a.TRDP" share one history.
                latest.TryGetValue(HistoryKey(source, termsId), out last);

                return new EMConvertibleReport
                {
                    SourceFileName = source,
                    IsAlternative = alternative,
                    ReplacesReport = replaces,
                    Description = description,
                    Active = active,
                    IsDefault = isDefault,
                    TermsId = termsId,
                    Status = last == null ? "Not converted"
                           : !last.Succeeded ? "Failed"
                           : string.IsNullOrEmpty(last.Notes) ? "Converted" : "Converted with notes",
                    ConvertedOn = last == null ? (DateTime?) null : last.ConvertedOn,
                    Notes = last == null ? null : last.Notes
                };
            }

            // Alternatives come first; replaces is the original's name without its extension, and
            // Active and IsDefault are true only when the stored flag equals 1.
            var rows = replacements.Select(a =>
            {
                var source = a.ReplacementFileName.Trim();
                bool alternative = true;
                string replaces = Path.GetFileNameWithoutExtension(a.OriginalFileName.Trim());
                string description = a.Description;
                bool active = a.Active == 1;
                bool isDefault = a.IsDefault == 1;

                return make(source, alternative, replaces, description, active, isDefault);
            }).ToList();
            // An original whose trimmed name already appears as an alternative's file is skipped;
            // originals are always listed as active and never as default.
            rows.AddRange(originals
                .Where(c => !rows.Any(r => r.SourceFileName.Equals(c.ReportName.Trim(), StringComparison.OrdinalIgnoreCase)))
                .Select(c => make(c.ReportName.Trim(), false, null, c.Description, true, false)));

            // Term and condition documents - only those not already DevExpress
            var documents = _context.TandCdefinitions.AsNoTracking()
                .Select(t => new { t.PredefinedTermsConditionsId, t.TandCname, t.TandCdescription, t.TandCdocument })
                .ToList()
                .Where(t => !IsDevExpress(t.TandCdocument));
            // Terms rows carry their id, so their status and any later save or removal go through
            // the "TandC:" key, not the generated file name.
            rows.AddRange(documents.Select(t => make(TermsFileName(t.TandCname, t.TandCdocument),
                false, null, t.TandCdescription, true, false, t.PredefinedTermsConditionsId)));

            // String OrderBy uses the current culture's default comparer, not an ordinal one.
            return rows.OrderBy(r => r.SourceFileName).ToList();
        }

        public EMConvertibleReport GetConvertibleTerms(int termsId)
        {
            // Rebuilds the whole list and picks that id; this is null when the terms row is
            // missing or its document is already DevExpress.
            return GetConvertibleReports().FirstOrDefault(r => r.TermsId == termsId);
        }

        /// <summary>The converted layout for a source, or null if none saved.</summary>
        public byte[] GetConvertedFile(EMConvertibleReport source)
        {
            // A terms layout lives on the terms row itself; any other layout is looked up in
            // CustomReports under the name ConvertedNameOf picks. Either way the result is null
            // when nothing is stored.
            if (source.TermsId.HasValue)
            {
                int termsId = source.TermsId.Value;
                return _context.TandCdefinitions.AsNoTracking()
                    .Where(t => t.PredefinedTermsConditionsId == termsId)
                    .Select(t => t.TandCdocumentDx)
                    .FirstOrDefault();
            }
            return GetCustomReportFile(ConvertedNameOf(source.SourceFileName));
        }

        /// <summary>The name a source's converted layout is saved under.</summary>
        private string ConvertedNameOf(string sourceFileName)
        {
            // The most recent conversion that succeeded; without one the
            // source's own name with .repx
            return _context.ReportConversions.AsNoTracking()
                .Where(c => c.SourceFileName == sourceFileName && c.Succeeded && c.ConvertedFileName != null)
                .OrderByDescending(c => c.ConvertedOn).ThenByDescending(c => c.ReportConversionId)
                .Select(c => c.ConvertedFileName)
                .FirstOrDefault() ?? Repx(sourceFileName);
        }

        /// <summary>The terms' current (Telerik) document.</summary>
        public byte[] GetTermsDocument(int termsId)
        {
            // Null both when no row has that id and when the document column is empty.
            return _context.TandCdefinitions.AsNoTracking()
                .Where(t => t.PredefinedTermsConditionsId == termsId)
                .Select(t => t.TandCdocument)
                .FirstOrDefault();
        }

        /// <summary>A terms row to update - from the context if it's already being tracked, else attached.</summary>
        private TandCdefinitions TermsStub(int termsId)
        {
            // Checking Local first avoids attaching a second instance with the same key, which EF
            // Core rejects. A stub starts with null columns, so setting one to null is not
            // detected as a change; callers therefore also set IsModified.
            var entity = _context.TandCdefinitions.Local.FirstOrDefault(t => t.PredefinedTermsConditionsId == termsId);
            if (entity == null)
            {
                entity = new TandCdefinitions { PredefinedTermsConditionsId = termsId };
                _context.TandCdefinitions.Attach(entity);
            }
            return entity;
        }

        /// <summary>A custom report row to update - from the context if it's already being tracked, else attached.</summary>
        private CustomReports CustomReportStub(int id)
        {
            // Lets RemoveConversion delete by key without loading the layout, and SaveConversion
            // overwrite columns of a row it only projected.
            var entity = _context.CustomReports.Local.FirstOrDefault(c => c.CustomReportId == id);
            if (entity == null)
            {
                entity = new CustomReports { CustomReportId = id };
                _context.CustomReports.Attach(entity);
            }
            return entity;
        }

        public byte[] GetCustomReportFile(string fileName)
        {
            // Only the stored name is trimmed, so callers must pass a trimmed name; with several
            // matches no order decides which layout is returned.
            return _context.CustomReports.AsNoTracking()
                .Where(c => c.ReportName.Trim() == fileName)
                .Select(c => c.Report)
                .FirstOrDefault();
        }

        /// <summary>For a converted report, the name of the report its Telerik source replaces.</summary>
        private string TelerikBaseOf(string dxFileName)
        {
            // The same trimmed name is used for the history lookup below.
            string name = Path.GetFileNameWithoutExtension(dxFileName.Trim());

            // The source it was converted from, from the history
            string source = _context.ReportConversions
                .Where(c => c.ConvertedFileName == dxFileName.Trim())
                .Select(c => c.SourceFileName)
                .FirstOrDefault();

            // Matches the replacement row by the recorded source, or else by the same base name
            // with either Telerik extension, so "X.repx" finds the row for "X.trdp" even without
            // history.
            string original = _context.TelerikReportReplacements
                .Where(r => r.ReplacementFileName.Trim() == source ||
                            r.ReplacementFileName.Trim() == name + ".trdp" ||
                            r.ReplacementFileName.Trim() == name + ".trdx")
                .Select(r => r.OriginalFileName)
                .FirstOrDefault();

            // Null when no replacement row matches; otherwise the original's name without its
            // extension.
            return original == null ? null : Path.GetFileNameWithoutExtension(original.Trim());
        }

        #endregion

        /// <summary>
        /// Saves a conversion: each dependency as a named report, the body as
        /// the enabled report - new rows in CustomReports, a replacement row
        /// added or updated for an alternative, and the menu placement copied
        /// so the converted report shows up like the original.
        /// </summary>
        public void SaveConversion(EMReportConversion conversion, int userId)
        {
            // A terms converts to its own document, not to a new report
            string convertedName = conversion.ConvertedFileName ?? Repx(conversion.SourceFileName);
            // For a terms conversion, the file named convertedName is the new terms body and every
            // other file goes to CustomReports; without a terms id termsFile is null, Equals(null)
            // is false, and all files stay in subreports.
            string termsFile = conversion.TermsId.HasValue ? convertedName : null;
            var subreports = conversion.Files.Where(f => !f.Item1.Equals(termsFile, StringComparison.OrdinalIgnoreCase)).ToList();

            // Don't overwrite a DevExpress report already there that isn't one of ours
            var existing = new Dictionary<string, (int id, byte[] data)>(StringComparer.OrdinalIgnoreCase);
            // Existing rows are looked up only for a successful conversion; after a failure the
            // dictionary stays empty and nothing below writes layouts.
            if (conversion.Succeeded)
            {
                foreach (var file in subreports)
                {
                    string fileName = file.Item1;
                    var row = _context.CustomReports.Where(c => c.ReportName.Trim() == fileName)
                        .Select(c => new { c.CustomReportId, c.Report }).FirstOrDefault();
                    if (row != null)
                    {
                        existing[fileName] = (row.CustomReportId, row.Report);
                    }
                }
            }

            // The first file whose name already holds a layout without the marker blocks
            // everything: the conversion becomes a failure, its files are cleared and its notes
            // replaced, so only a failed history row is written. A row with a null layout blocks
            // too.
            string taken = subreports.Select(f => f.Item1).FirstOrDefault(f =>
                existing.TryGetValue(f, out var current) && !IsConverted(current.data));
            if (taken != null)
            {
                conversion.Succeeded = false;
                conversion.Files.Clear();
                conversion.Notes = "A DevExpress report named " + taken + " already exists and was not created by the converter.";
            }

            // Null for a failure; the history row then records no converted file, and no row can
            // become defaultReport.
            string converted = conversion.Succeeded ? convertedName : null;
            var notes = new List<string>();
            if (!string.IsNullOrEmpty(conversion.Notes))
            {
                notes.Add(conversion.Notes);
            }

            CustomReports defaultReport = null;
            if (conversion.Succeeded)
            {
                // First throws unless Files contains a file named convertedName, so a successful
                // terms conversion must supply its body under that name.
                if (termsFile != null)
                {
                    var terms = TermsStub(conversion.TermsId.Value);
                    terms.TandCdocumentDx = conversion.Files.First(f => f.Item1.Equals(termsFile, StringComparison.OrdinalIgnoreCase)).Item2;
                    _context.Entry(terms).Property("TandCdocumentDx").IsModified = true;
                }

                foreach (var file in subreports)
                {
                    string name = file.Item1;
                    byte[] data = file.Item2;
                    // A new name creates a row with the menu item off; an existing converter-made
                    // row keeps its other columns and gets only the layout and audit columns
                    // rewritten.
                    if (!existing.TryGetValue(name, out var current))
                    {
                        var row = new CustomReports
                        {
                            ReportName = name,
                            Path = name,
                            UserId = userId,
                            CreateMenuItem = 0,
                            Report = data,
                            Description = "Converted from " + conversion.SourceFileName,
                            LastUpdatedBy = userId,
                            LastUpdated = DateTime.Now
                        };
                        _context.CustomReports.Add(row);
                        // Only a newly created row named like the converted report gets the menu
                        // setup copied after saving; an overwritten row keeps its own.
                        if (name.Equals(converted, StringComparison.OrdinalIgnoreCase))
                        {
                            defaultReport = row;
                        }
                    }
                    else
                    {
                        var row = CustomReportStub(current.id);
                        row.Report = data;
                        row.LastUpdatedBy = userId;
                        row.LastUpdated = DateTime.Now;
                        foreach (var column in new[] { "Report", "LastUpdatedBy", "LastUpdated" })
                        {
                            _context.Entry(row).Property(column).IsModified = true;
                        }
                    }
                }

                // The converted report becomes an alternative for the same
                // report, with the Telerik alternative's settings.
                if (conversion.AlternativeFor != null)
                {
                    // First throws when no replacement row has the source as its file, so
                    // AlternativeFor must only be set for a Telerik alternative; both rows are
                    // tracked, so the changes below are saved.
                    var telerikAlternative = _context.TelerikReportReplacements.First(r => r.ReplacementFileName.Trim() == conversion.SourceFileName);
                    var row = _context.TelerikReportReplacements.FirstOrDefault(r => r.ReplacementFileName.Trim() == converted);
                    if (row == null)
                    {
                        row = new TelerikReportReplacements
                        {
                            ReplacementFileName = converted,
                            UserId = userId,
                            CreateDate = DateTime.Now
                        };
                        _context.TelerikReportReplacements.Add(row);
                    }
                    // A row found or created for the converted name takes the target, description,
                    // active and default flags of the Telerik alternative.
                    row.OriginalFileName = conversion.AlternativeFor;
                    row.Description = telerikAlternative.Description;
                    row.Active = telerikAlternative.Active;
                    row.IsDefault = telerikAlternative.IsDefault;

                    // Only one alternative can be the default
                    if (row.IsDefault == 1)
                    {
                        string baseName = Path.GetFileNameWithoutExtension(telerikAlternative.OriginalFileName.Trim());
                        // Every other alternative of the same report loses its default flag. A
                        // note is added only when TelerikBaseOf for that row differs from the
                        // Telerik alternative's original base name. So the Telerik alternative
                        // itself, if listed, loses its default silently.
                        foreach (var other in _context.TelerikReportReplacements.Where(r => r.OriginalFileName == conversion.AlternativeFor && r.ReplacementFileName.Trim() != converted).ToList())
                        {
                            if (other.IsDefault == 1 && !string.Equals(TelerikBaseOf(other.ReplacementFileName), baseName, StringComparison.OrdinalIgnoreCase))
                            {
                                notes.Add("This made " + converted + " the default for " + conversion.AlternativeFor + ", replacing " + other.ReplacementFileName.Trim() + ".");
                            }
                            other.IsDefault = 0;
                        }
                    }
                }
            }

            // The incoming notes (or the blocking message) come first, then one line per replaced
            // default; an empty result is stored as null, which GetConvertibleReports shows as
            // "Converted".
            conversion.Notes = string.Join(Environment.NewLine, notes);
            _context.ReportConversions.Add(new ReportConversions
            {
                SourceFileName = HistoryKey(conversion.SourceFileName, conversion.TermsId),
                ConvertedFileName = converted,
                Succeeded = conversion.Succeeded,
                Notes = string.IsNullOrEmpty(conversion.Notes) ? null : conversion.Notes,
                ConvertedOn = DateTime.Now,
                UserId = userId
            });
            // Each sub-report substitution is also recorded as a successful conversion under its
            // own source name, so those sources list as converted too.
            if (conversion.Succeeded)
            {
                foreach (var substitution in conversion.Subreports)
                {
                    _context.ReportConversions.Add(new ReportConversions
                    {
                        SourceFileName = substitution.Item1,
                        ConvertedFileName = substitution.Item2,
                        Succeeded = true,
                        ConvertedOn = DateTime.Now,
                        UserId = userId
                    });
                }
            }

            // Entities are saved first so the new row has its CustomReportId; the menu copy runs
            // in the same transaction, so an exception before Commit disposes it uncommitted and
            // neither part is kept.
            using (var transaction = CanRunSql ? _context.Database.BeginTransaction() : null)
            {
                _context.SaveChanges();
                if (transaction != null && defaultReport != null)
                {
                    CopyMenuSetup(defaultReport.CustomReportId, conversion.SourceFileName);
                }
                transaction?.Commit();
            }
        }

        /// <summary>Copies the source report's menu placement, friendly name and parameters to the converted report.</summary>
        private void CopyMenuSetup(int convertedId, string sourceFileName)
        {
            // The friendly name gets " (DevExpress)" appended, cut to the column's length
            _context.Database.ExecuteSqlInterpolated($@"UPDATE c SET c.CreateMenuItem = o.CreateMenuItem, c.ReportCategory = o.ReportCategory, c.ApplicationRightID = o.ApplicationRightID, c.UserIDRequired = o.UserIDRequired,
    c.FriendlyName = CASE WHEN ISNULL(o.FriendlyName, '') = '' THEN o.FriendlyName
                          ELSE LEFT(RTRIM(o.FriendlyName) + ' (DevExpress)', ISNULL(NULLIF(COLUMNPROPERTY(OBJECT_ID('CustomReports'), 'FriendlyName', 'CharMaxLength'), -1), 4000)) END
FROM CustomReports c CROSS JOIN (SELECT TOP 1 * FROM CustomReports WHERE LTRIM(RTRIM(ReportName)) = {sourceFileName} ORDER BY CustomReportID) o
WHERE c.CustomReportID = {convertedId}");
            // The update above leaves an empty or null friendly name as it is; a max-length column
            // (length -1) is cut at 4000. Parameters are copied only while the converted report
            // has none, so repeating adds no duplicates. The source is the lowest-id row with that
            // trimmed name, and interpolated values are sent as SQL parameters.
            _context.Database.ExecuteSqlInterpolated($@"INSERT CustomReportParameters (CustomReportID, ParameterName, ParameterPrompt, ParameterDataType, UserID, DropDownList)
SELECT {convertedId}, p.ParameterName, p.ParameterPrompt, p.ParameterDataType, p.UserID, p.DropDownList
FROM CustomReportParameters p
WHERE p.CustomReportID = (SELECT TOP 1 CustomReportID FROM CustomReports WHERE LTRIM(RTRIM(ReportName)) = {sourceFileName} ORDER BY CustomReportID)
  AND NOT EXISTS (SELECT 1 FROM CustomReportParameters WHERE CustomReportID = {convertedId})
ORDER BY p.CustomReportParameterID");
        }

        /// <summary>
        /// The previous DevExpress body is read only for a Telerik upload. When it carries the
        /// marker, that body and the "TandC:" history are dropped, so the terms lists as not
        /// converted again. A DevExpress body without the marker is kept.
        /// </summary>
        public void UploadTermsDocument(int termsId, byte[] document, bool devExpress)
        {
            var existing = devExpress ? null : _context.TandCdefinitions.AsNoTracking()
                .Where(t => t.PredefinedTermsConditionsId == termsId)
                .Select(t => t.TandCdocumentDx).FirstOrDefault();

            var terms = TermsStub(termsId);
            if (devExpress)
            {
                terms.TandCdocumentDx = document;
                _context.Entry(terms).Property("TandCdocumentDx").IsModified = true;
            }
            else
            {
                terms.TandCdocument = document;
                _context.Entry(terms).Property("TandCdocument").IsModified = true;

                // Replacing the document with a Telerik one ends the conversion of the previous one
                if (IsConverted(existing))
                {
                    terms.TandCdocumentDx = null;
                    _context.Entry(terms).Property("TandCdocumentDx").IsModified = true;
                    string key = HistoryKey(null, termsId);
                    _context.ReportConversions.RemoveRange(_context.ReportConversions.Where(c => c.SourceFileName == key));
                }
            }

            // One SaveChanges writes the new document, any cleared body and the history removal
            // together.
            _context.SaveChanges();
        }

        /// <summary>Removes the converted layout and its history for one source.</summary>
        public void RemoveConversion(EMConvertibleReport source)
        {
            // Any source without a terms id is handled by the name-based overload.
            if (!source.TermsId.HasValue)
            {
                RemoveConversion(source.SourceFileName);
                return;
            }

            // Clears the terms' converted body whether or not it carries the marker, and deletes
            // all its "TandC:" history in the same save.
            var terms = TermsStub(source.TermsId.Value);
            terms.TandCdocumentDx = null;
            _context.Entry(terms).Property("TandCdocumentDx").IsModified = true;
            string key = HistoryKey(source.SourceFileName, source.TermsId);
            _context.ReportConversions.RemoveRange(_context.ReportConversions.Where(c => c.SourceFileName == key));
            _context.SaveChanges();
        }

        public void RemoveConversion(string sourceFileName)
        {
            // Read before the history is removed, since ConvertedNameOf depends on that history.
            string converted = ConvertedNameOf(sourceFileName);
            var rows = _context.CustomReports
                .Where(c => c.ReportName.Trim() == converted)
                .Select(c => new { c.CustomReportId, c.Report }).ToList();

            // Only converter-made rows - one already existing under the name is left untouched
            var ours = rows.Where(r => IsConverted(r.Report)).Select(r => r.CustomReportId).ToList();
            foreach (int id in ours)
            {
                _context.CustomReports.Remove(CustomReportStub(id));
            }

            // Replacement rows pointing at the converted name go only if
            // every layout under that name was removed.
            if (ours.Count == rows.Count)
            {
                // With two rows named "X.repx", one without the marker, only the marked one is
                // deleted and the replacement rows stay; with no rows at all the counts are both 0
                // and the replacement rows are removed.
                _context.TelerikReportReplacements.RemoveRange(
                    _context.TelerikReportReplacements.Where(r => r.ReplacementFileName.Trim() == converted));
            }
            // History is removed even when a layout was left in place, so the source lists as "Not
            // converted" afterwards.
            _context.ReportConversions.RemoveRange(_context.ReportConversions.Where(c => c.SourceFileName == sourceFileName));

            using (var transaction = CanRunSql ? _context.Database.BeginTransaction() : null)
            {
                // Parameter rows go by raw SQL before SaveChanges deletes their reports, inside
                // one transaction; in-memory both steps are skipped and only the entity changes
                // are saved.
                if (transaction != null)
                {
                    foreach (int id in ours)
                    {
                        _context.Database.ExecuteSqlInterpolated($"DELETE FROM CustomReportParameters WHERE CustomReportID = {id}");
                    }
                }
                _context.SaveChanges();
                transaction?.Commit();
            }
        }
    }
}
