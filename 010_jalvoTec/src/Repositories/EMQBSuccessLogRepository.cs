using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for Quickbooks log entries.
    /// </summary>
    public class EMQBSuccessLogRepository : IEMQBSuccessLogRepository
    {
        private EMDataContext _context;

        public EMQBSuccessLogRepository(EMDataContext context)
        {
            _context = context;
        }

        #region IEMQBSuccessLogRepository members

        /// <summary>
        /// Adds a new log entry for a QB Integration success to the database.
        /// </summary>
        /// <param name="log">The success log to write to the database.</param>
        public void AddLog(EMQBSuccessLog log)
        {
            if (log == null)
            {
                return;
            }

            QBSuccessLogs successLog = new QBSuccessLogs()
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
                LastRequest = log.LastRequest,
                TraceId          = log.TraceId,
                IdempotencyKey   = log.IdempotencyKey,
                HttpStatus       = log.HttpStatus,
                DurationMs       = log.DurationMs,
                Outcome          = log.Outcome
            };

            _context.QBSuccessLogs.Add(successLog);
            // Saving commits every pending change on the shared context, not just this entry.
            _context.SaveChanges();
        }

        /// <summary>
        /// Gets all QB Success logs for a given corporate division.
        /// </summary>
        /// <param name="corpDiv">The given corporate division ID.</param>
        /// <returns>List of QB Success Logs objects.</returns>
        public async Task<List<EMQBSuccessLog>> GetAllLogsForCorpDiv(int corpDiv)
        {
            // Trace, idempotency, status, duration and outcome fields are stored but not returned
            // by this query.
            var logs =
                await _context.QBSuccessLogs.AsNoTracking().Where(l => l.CorporateDivision == corpDiv).Select(q => new EMQBSuccessLog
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
                    LastRequest         = q.LastRequest,
                    User = new EMUser
                    {
                        ID       = q.UserId,
                        FullName = q.User.FullName
                    }
                }).ToListAsync();
            return logs;
        }

        /// <summary>
        /// Deletes Success Logs for every log id in the given list in one batch
        /// operation.  No-op when the list is empty.
        /// </summary>
        /// <param name="logIds">List of Log Ids.</param>
        public async Task DeleteLogsByIds(List<int> logIds)
        {
            if (logIds == null || !logIds.Any())
            {
                return;
            }

            // Unknown ids are skipped; the save runs only when at least one row matched.
            var logsToDelete = await _context.QBSuccessLogs
                .Where(l => logIds.Contains(l.LogId))
                .ToListAsync();

            if (logsToDelete.Any())
            {
                _context.QBSuccessLogs.RemoveRange(logsToDelete);
                await _context.SaveChangesAsync();
            }
        }

        #endregion IEMQBSuccessLogRepository members
    }
}
