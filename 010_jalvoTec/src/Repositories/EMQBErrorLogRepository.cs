using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMQBErrorLogRepository : IEMQBErrorLogRepository
    {
        private EMDataContext _context;

        public EMQBErrorLogRepository(EMDataContext context)
        {
            _context = context;
        }

        #region IEMQBErrorLogRepository members

        /// <summary>
        /// Adds a new log entry for a QB Integration error to the database.
        /// </summary>
        /// <param name="log">The error log to write to the database.</param>
        public void AddLog(EMQBErrorLog log)
        {
            if (log == null)
            {
                return;
            }

            QBErrorLogs errorLog = new QBErrorLogs()
            {
                TimeStamp = log.TimeStamp,
                CorporateDivision = log.CorporateDivisionID,
                UserId = log.UserID,
                EMType = log.EMType,
                EMId = log.EMID,
                EMRefNo = log.EMRefNo,
                ParentType = log.ParentType,
                ProjectId = log.ProjectID,
                ProjectOrderId = log.ProjectOrderID,
                CompanyId = log.CompanyID,
                ServiceTicketId = log.ServiceTicketID,
                ServiceAgreementId = log.ServiceAgreementID,
                DetailedError = log.DetailedError,
                LastRequest = log.LastRequest,
                LastResponse = log.LastResponse,
                TraceId          = log.TraceId,
                IdempotencyKey   = log.IdempotencyKey,
                HttpStatus       = log.HttpStatus,
                DurationMs       = log.DurationMs,
                Outcome          = log.Outcome
            };

            _context.QBErrorLogs.Add(errorLog);
            // Saving here also commits any other pending changes tracked by the shared context.
            _context.SaveChanges();
        }

        /// <summary>
        /// Deletes log entries that are older than the given retention period.
        /// </summary>
        /// <param name="ttlDays">Number of days to keep log entries.</param>
        public void DeleteOldLogs(int ttlDays)
        {
            // Cutoff is now minus ttlDays in local time; with ttlDays 30 on the 31st, entries
            // stamped before the 1st at the same hour are removed. A zero or negative value moves
            // the cutoff to now or later, removing everything up to that point.
            var cutoffDate = DateTime.Now.AddDays(-ttlDays);

            // All expired rows are loaded into memory before removal, so a large backlog is held
            // in memory at once.
            var oldLogs = _context.QBErrorLogs
                .Where(l => l.TimeStamp < cutoffDate)
                .ToList();

            if (oldLogs.Any())
            {
                _context.QBErrorLogs.RemoveRange(oldLogs);
                _context.SaveChanges();
            }
        }

        /// <summary>
        /// Gets all QB Error logs for a given corporate division.
        /// </summary>
        /// <param name="corpDiv">The given corporate division ID.</param>
        /// <returns>List of QB Error Logs objects.</returns>
        public async Task<List<EMQBErrorLog>> GetAllLogsForCorpDiv(int corpDiv)
        {
            // Trace, idempotency, status, duration and outcome fields are written by AddLog but
            // not read back here.
            var logs =
                await _context.QBErrorLogs.AsNoTracking().Where(l => l.CorporateDivision == corpDiv).Select(q => new EMQBErrorLog
                {
                    ID                  = q.LogId,
                    TimeStamp           = q.TimeStamp,
                    CorporateDivisionID = q.CorporateDivision,
                    UserID              = q.UserId,
                    EMType              = q.EMType,
                    EMID                = q.EMId,
                    EMRefNo             = q.EMRefNo,
                    ParentType          = q.ParentType,
                    ProjectID           = q.ProjectId,
                    ProjectOrderID      = q.ProjectOrderId,
                    CompanyID           = q.CompanyId,
                    ServiceTicketID     = q.ServiceTicketId,
                    ServiceAgreementID  = q.ServiceAgreementId,
                    DetailedError       = q.DetailedError,
                    LastRequest         = q.LastRequest,
                    LastResponse        = q.LastResponse,
                    User = new EMUser
                    {
                        ID       = q.UserId,
                        FullName = q.User.FullName
                    }
                }).ToListAsync();
            return logs;
        }

        /// <summary>
        /// Deletes Error Logs for every log id in the given list in one batch
        /// operation.  No-op when the list is empty.
        /// </summary>
        /// <param name="logIds">List of Log Ids.</param>
        public async Task DeleteLogsByIds(List<int> logIds)
        {
            if (logIds == null || !logIds.Any())
            {
                return;
            }

            // Ids with no matching row are skipped without error; only rows found are deleted.
            var logsToDelete = await _context.QBErrorLogs
                .Where(l => logIds.Contains(l.LogId))
                .ToListAsync();

            if (logsToDelete.Any())
            {
                _context.QBErrorLogs.RemoveRange(logsToDelete);
                await _context.SaveChangesAsync();
            }
        }

        #endregion IEMQBErrorLogRepository members
    }
}
