using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Data access for CustomReports, which are custom reports managed by Super Admins via the "Custom Reports" feature.
    /// </summary>
    public class EMCustomReportRepository
    {
        private readonly EMDataContext _context;

        public EMCustomReportRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Get all the custom reports.
        /// </summary>
        /// <returns>All the custom reports.</returns>
        public async Task<List<EMCustomReport>> GetAllAsync()
        {
            var results = from cr in _context.CustomReports
                          join u in _context.Users on cr.UserId equals u.UserId
                          join u2 in _context.Users on cr.LastUpdatedBy equals u2.UserId into g
                          from u2 in g.DefaultIfEmpty()
                          select new { Report = cr, CreatedByName = u.LastName + ", " + u.FirstName, LastUpdatedByName = u2.LastName + ", " + u2.FirstName };

            // The query runs on a pool thread so the caller can await it.
            var rows = await Task.Run(() => results.ToList());
            return rows.Select(row =>
            {
                var report = EMCustomReport.ConvertBaseProperties(row.Report);
                // CreatedBy is set without a null check, which relies on the inner join on the
                // creator always supplying one.
                report.CreatedBy.FullName = row.CreatedByName?.Trim();
                if (report.LastUpdatedBy != null)
                {
                    // For reports with no editor the joined name parts are null; the
                    // null-conditional trim keeps FullName null in that case.
                    report.LastUpdatedBy.FullName = row.LastUpdatedByName?.Trim();
                }
                return report;
            }).OrderBy(r => r.ReportName).ToList();
        }

        /// <summary>
        /// Add a new custom report. Note at the time of writing this only needs to create the report metadata (not the physical file itself).
        /// </summary>
        /// <param name="report">Report to add.</param>
        /// <returns>Populated instance of the new report.</returns>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when the passed in report is null.</exception>
        public EMCustomReport Add(EMCustomReport report)
        {
            if (report == null)
            {
                throw new EMMissingRequiredFieldException("EMCustomReportRepository - Add: The passed in report cannot be null.");
            }

            var entity = EMCustomReport.ConvertBaseProperties(report);
            entity.CustomReportId = 0;
            entity.UserId = _context.CurrentUserID;
            // CreateDate is reset so the stored value comes from the database side; LastUpdated
            // and LastUpdatedBy start empty because the report has not been edited yet.
            entity.CreateDate = default;
            entity.LastUpdated = null;
            entity.LastUpdatedBy = null;
            _context.CustomReports.Add(entity);
            _context.SaveChanges();

            // The entity is detached so later key-only attaches for the same report in this
            // context do not clash.
            _context.Entry(entity).State = EntityState.Detached;
            report.ID = entity.CustomReportId;
            report.CreateDate = entity.CreateDate;
            // CreatedBy is taken from the entity's UserId, which was set to the current user
            // above.
            report.CreatedBy = new EMUser { ID = entity.UserId };

            return report;
        }

        /// <summary>
        /// Save which menu items to display for a custom report. Note that this saves the report ID, FriendlyName, CreateMenuItem, ReportCategory, 
        /// ApplicationRightId, and UserIdRequired only.
        /// </summary>
        /// <param name="report">Report to save menu setting for.</param>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when the passed in report is null.</exception>
        public void SaveMenuSettings(EMCustomReport report)
        {
            if (report == null)
            {
                throw new EMMissingRequiredFieldException("EMCustomReportRepository - SaveMenuSettings: The passed in report cannot be null.");
            }

            // Only the key is attached, and only the five flagged columns are written; other
            // report columns, including the file, are left untouched.
            var entity = new CustomReports { CustomReportId = report.ID};
            _context.CustomReports.Attach(entity);
            // The booleans are stored as 1 or 0 in short columns.
            entity.CreateMenuItem = (short)(report.AddToCustomReportsWindow ? 1 : 0);
            entity.FriendlyName = report.FriendlyName;
            entity.ReportCategory = report.ReportCategory;
            // A null ApplicationRight clears the stored right ID.
            entity.ApplicationRightId = report.ApplicationRight?.ID;
            entity.UserIdRequired = (short)(report.AddUserIDParameter ? 1 : 0);

            var entry = _context.Entry(entity);
            string[] modified = { "CreateMenuItem", "FriendlyName", "ReportCategory", "ApplicationRightId", "UserIdRequired"};
            foreach (string prop in modified)
            {
                entry.Property(prop).IsModified = true;
            }
            _context.SaveChanges();

            entry.State = EntityState.Detached;
        }

        /// <summary>
        /// Upload the report file for the passed in report.
        /// </summary>
        /// <param name="reports">Reports to upload the report file for.</param>
        public void UploadReportFiles(IEnumerable<EMCustomReport> reports)
        {
            // One timestamp is shared, so every report in the batch records the same LastUpdated.
            var now = DateTime.Now;
            var entities = new List<CustomReports>();
            foreach(var report in reports)
            {
                var entity = new CustomReports { CustomReportId = report.ID };
                _context.CustomReports.Attach(entity);
                entity.Report = report.Report;
                entity.LastUpdatedBy = _context.CurrentUserID;
                entity.LastUpdated = now;

                var entry = _context.Entry(entity);
                string[] modified = { "Report", "LastUpdatedBy", "LastUpdated" };
                foreach (string prop in modified)
                {
                    entry.Property(prop).IsModified = true;
                }
                entities.Add(entity);

                report.LastUpdated = now;
                report.LastUpdatedBy = new EMUser { ID = _context.CurrentUserID };
            }
            // All reports are written in a single SaveChanges. The passed-in objects are already
            // updated before the save, so they keep the new values even if the save throws.
            _context.SaveChanges();

            // Each stub is detached after the save so that later attaches with the same keys can
            // succeed.
            entities.ForEach(entity => _context.Entry(entity).State = EntityState.Detached);
        }

        /// <summary>
        /// Delete the passed in reports. To delete a single report just pass in a collection with a single item.
        /// </summary>
        /// <param name="reports">Reports to delete.</param>
        public void Delete(IEnumerable<EMCustomReport> reports)
        {
            // Key-only stubs are deleted without loading the rows. Any report still tracked by
            // this context makes the attach fail.
            var entities = reports.Select(r => new CustomReports { CustomReportId = r.ID }).ToList();
            _context.CustomReports.RemoveRange(entities);
            _context.SaveChanges();
        }
    }
}
