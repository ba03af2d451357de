/*
 * Reads and writes report-selection data through an Entity Framework Core context: replacement
 * mappings between report files, custom report names, and each user's remembered choice for a
 * report. Report names are matched by trying the bare name and the same name with the .trdp, .trdx
 * or .repx extension, with Trim because stored names may carry padding. A devExpress flag switches
 * the lookups between .repx files and the other kinds. Write methods either remove a matching row
 * and add a new one, or attach stub entities carrying only a key and selected columns; each write
 * ends with SaveChangesAsync.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMTelerikRepository
    {
        /// <summary>
        /// Every method uses this one context, and the stub-entity writes depend on its change
        /// tracking.
        /// </summary>
        private EMDataContext _context;

        public EMTelerikRepository(EMDataContext context)
        {
            _context = context;
        }

        public List<EMTelerikAlternativeReport> GetAlternativesForReport(string repName, bool devExpress = false)
        {
            // Matches the original name with or without an extension, e.g. "Invoice" matches a
            // stored "Invoice.trdp  " after Trim. The second Where keeps .repx replacements only
            // when devExpress is true, and only non-.repx ones otherwise. A null IsDefault becomes
            // 0, so false.
            return _context.TelerikReportReplacements.Where(r => r.OriginalFileName.Trim() == $"{repName}.trdp" || r.OriginalFileName.Trim() == $"{repName}.trdx" || r.OriginalFileName.Trim() == $"{repName}.repx" || r.OriginalFileName.Trim() == repName
                                                                                     ).Where(r => r.ReplacementFileName.Trim().EndsWith(".repx") == devExpress
                                                                                     ).Select(r => new EMTelerikAlternativeReport
                                                                                     {
                                                                                         ID = r.TelerikReportId,
                                                                                         ReplacementFileName = r.ReplacementFileName.TrimEnd(),
                                                                                         Description = r.Description.TrimEnd(),
                                                                                         IsDefault = Convert.ToBoolean(r.IsDefault ?? 0)
                                                                                     }).ToList();
        }

        public List<string> GetCustomDevExpressReports()
        {
            // The middle ToList moves trimming and filtering into memory, so the .repx check can
            // ignore case; null names fail the check and are dropped.
            return _context.CustomReports.AsNoTracking()
                                         .Select(c => c.ReportName)
                                         .ToList()
                                         .Select(n => n?.Trim())
                                         .Where(n => n?.EndsWith(".repx", StringComparison.OrdinalIgnoreCase) ?? false)
                                         .OrderBy(n => n)
                                         .ToList();
        }

        public EMRememberedReport GetRememberedReportForUser(int userId, string repName, bool devExpress = false)
        {
            // With devExpress, only "{repName}.repx" matches; otherwise .trdp, .trdx or the
            // untrimmed bare name. Returns null when no row matches.
            return _context.RememberedReportsByUser.Where(r => r.UserId == userId &&
                                                         (devExpress ? r.ReportName.Trim() == $"{repName}.repx" : r.ReportName.Trim() == $"{repName}.trdp" || r.ReportName.Trim() == $"{repName}.trdx" || r.ReportName == repName)
                                                   ).Select(r => new EMRememberedReport
                                                   {
                                                       Original = Convert.ToBoolean(r.Original),
                                                       SelectedText = r.SelectedText.TrimEnd()
                                                   }).FirstOrDefault();
        }

        public async Task AddNewRememberedReport(int userId, string repName, bool original, string selText, bool devExpress = false)
        {
            // Uses the same name rules as GetRememberedReportForUser, except that the bare name is
            // compared after Trim here.
            var existing = await _context.RememberedReportsByUser.Where(r => r.UserId == userId &&
                                                                             (devExpress ? r.ReportName.Trim() == $"{repName}.repx" :
                                                                             (r.ReportName.Trim() == $"{repName}.trdp" || r.ReportName.Trim() == $"{repName}.trdx" || r.ReportName.Trim() == repName))).FirstOrDefaultAsync();

            // Removing the earlier row and adding the new one in a single save replaces the user's
            // choice for that report.
            if (existing != null)
                _context.Remove(existing);

            var newReport = new RememberedReportsByUser
            {
                UserId = userId,
                ReportName = devExpress ? $"{repName}.repx" : repName,
                Original = Convert.ToInt16(original),
                SelectedText = original ? string.Empty : selText
            };

            _context.RememberedReportsByUser.Add(newReport);
            await _context.SaveChangesAsync();
        }

        public async Task DeleteRememberedReportAsync(int repId)
        {
            try
            {
                // The stub carries only the key, so Attach then Remove makes EF delete by key
                // without first loading the row.
                var toDelete = new RememberedReportsByUser
                {
                    RememberedReportId = repId
                };

                _context.RememberedReportsByUser.Attach(toDelete);
                _context.RememberedReportsByUser.Remove(toDelete);
                await _context.SaveChangesAsync();
            }
            catch
            {
                throw;
            }

        }

        public async Task UpdateRememberedReportForUserAsync(EMRememberedReport report)
        {
            // A null report leaves the database unchanged.
            if (report is null)
                return;

            var theReport = new RememberedReportsByUser
            {
                RememberedReportId = report.ID,
                SelectedText = report.SelectedText,
                Original = (short)(report.Original == true ? 1 : 0)
            };

            _context.RememberedReportsByUser.Attach(theReport);
            // Only these two properties are marked modified, so the UPDATE writes just
            // SelectedText and Original and leaves the other columns as stored.
            _context.Entry(theReport).Property(x => x.SelectedText).IsModified = true;
            _context.Entry(theReport).Property(x => x.Original).IsModified = true;
            await _context.SaveChangesAsync();
        }

        public async Task<List<EMRememberedReport>> GetAllRememberedReportsForUserAsync(int userId)
        {
            // Includes the row ID, which the delete and update methods need as the key.
            return await _context.RememberedReportsByUser.AsNoTracking().Where(r => r.UserId == userId).Select(r => new EMRememberedReport
            {
                ID = r.RememberedReportId,
                ReportName = r.ReportName,
                Original = Convert.ToBoolean(r.Original),
                SelectedText = r.SelectedText.TrimEnd()
            }).ToListAsync();
        }

        public async Task<List<EMTelerikAlternativeReport>> GetReportAlternativesForGridAsync()
        {
            var rpts = await _context.TelerikReportReplacements.AsNoTracking().Select(r => new EMTelerikAlternativeReport
            {
                ID = r.TelerikReportId,
                ReplacementFileName = r.ReplacementFileName,
                OriginalFileName = r.OriginalFileName,
                Description = r.Description.TrimEnd()
            }).ToListAsync();

            foreach(var r in rpts)
            {
                // Strips .trdp and .trdx wherever they appear, for display, e.g. "Sales.trdp  "
                // becomes "Sales"; .repx names keep their extension.
                r.ReplacementFileName = r.ReplacementFileName?.TrimEnd()?.Replace(".trdp", "")?.Replace(".trdx", "");
                r.OriginalFileName = r.OriginalFileName?.TrimEnd()?.Replace(".trdp", "")?.Replace(".trdx", "");
            }

            return rpts;
        }

    }
}
