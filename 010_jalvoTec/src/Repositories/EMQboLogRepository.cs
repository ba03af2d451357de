/*
 * Reads and deletes log rows in the Qbologs set through a caller-supplied EMDataContext.
 * GetAllLogsForCorpDiv builds EMQboLog objects inside the query itself, and DeleteLogsByIds loads
 * the matching rows before removing them and saving once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMQboLogRepository : IEMQboLogRepository
    {
        private EMDataContext _context;
        public EMQboLogRepository(EMDataContext context)
        {
            _context = context;
        }

        EMQboLog IEMObjectRepository<EMQboLog>.Add(EMQboLog entity)
        {
            throw new NotImplementedException();
        }

        void IEMObjectRepository<EMQboLog>.Delete(EMQboLog entity)
        {
            throw new NotImplementedException();
        }

        EMQboLog IEMObjectRepository<EMQboLog>.Get(int entityID)
        {
            throw new NotImplementedException();
        }

        EMQboLog IEMObjectRepository<EMQboLog>.Save(EMQboLog entity)
        {
            throw new NotImplementedException();
        }

        public async Task<List<EMQboLog>> GetAllLogsForCorpDiv(int corpDiv)
        {
            // AsNoTracking fits here because the results are new EMQboLog objects built by the
            // Select, not tracked entities. This projection does not use ConvertBaseProperties,
            // and User gets only ID and FullName, read through the User link within the query. An
            // unknown division yields an empty list.
            var logEntities = await _context.Qbologs
                            .AsNoTracking()
                            .Where(l => l.CorporateDivision == corpDiv)
                            .Select(q => new EMQboLog
                            {
                                ID = q.LogId,
                                TimeStamp = q.TimeStamp,
                                CorporateDivisionID = q.CorporateDivision,
                                UserID = q.UserId,
                                GenericError = q.GenericError,
                                DetailedError = q.DetailedError,
                                LastRequest = q.LastRequest,
                                LastResponse = q.LastResponse,
                                User = new EMUser
                                {
                                    ID = q.UserId,
                                    FullName = q.User.FullName
                                }
                            })
                            .ToListAsync();
            return logEntities;
        }

        public async Task DeleteLogsByIds(List<int> logIds)
        {
            // A null or empty list returns at once, so nothing is queried or saved.
            if (logIds == null || !logIds.Any())
            {
                return;
            }

            var logsToDelete = await _context.Qbologs
                .Where(l => logIds.Contains(l.LogId))
                .ToListAsync();

            // Ids with no matching row are skipped without error, and SaveChangesAsync runs only
            // if at least one row was found. For ids 3, 7 and 9 where only 3 and 7 exist, both are
            // removed in a single save.
            if(logsToDelete.Any())
            {
                _context.Qbologs.RemoveRange(logsToDelete);
                await _context.SaveChangesAsync();
            }
        }
    }
}
