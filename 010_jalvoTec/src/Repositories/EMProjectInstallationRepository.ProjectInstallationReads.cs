/*
 * Loads installation schedules and their assigned workers for display. A project id becomes a
 * schedule query, which GetFromQueryAsync turns into view objects with formatted date and time
 * strings. For each schedule it then reads the assigned workers' installer ids and resolves them
 * through the installer repository. The avatar lookup separately reads each assigned worker's
 * installer name and picture for a set of schedule ids.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Services;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        public async Task<List<EMProjectInstallationSchedule>> GetByProjectIdAsync(int projectId)
        {
            // The query is only built here; it runs inside GetFromQueryAsync.
            var query = _dbContext.ProjectInstallationSchedules
                .Where(pis => pis.ProjectId == projectId);

            return await GetFromQueryAsync(query);
        }

        /// <summary>
        /// Accepts any schedule query, so callers can filter differently and still get the same
        /// mapping.
        /// </summary>
        public async Task<List<EMProjectInstallationSchedule>> GetFromQueryAsync(IQueryable<ProjectInstallationSchedule> query)
        {
            // Dates and times are both shown in local time, and "HH" is a
            // 24-hour clock, so 14:30 renders as "14:30".
            var emProjectInstallations = await query
                .Select(pis => new EMProjectInstallationSchedule
                {
                    RowId = pis.RowId,
                    StartDateStr = pis.StartTime.ToLocalTime().ToString("d"),
                    EndDateStr = pis.EndTime.ToLocalTime().ToString("d"),
                    ScheduleDateStr = pis.ScheduleDate.ToString("d"),
                    StartTimeStr = pis.StartTime.ToLocalTime().ToString("HH:mm"),
                    EndTimeStr = pis.EndTime.ToLocalTime().ToString("HH:mm"),
                })
                .ToListAsync();

            //A list for each job
            var emAssignedWorkers = new List<IQueryable<EMAssignedWorker>>();

            // Each schedule adds one deferred query in list order, so index i in emAssignedWorkers
            // later lines up with emProjectInstallations[i].
            foreach (var emProjectInstallation in emProjectInstallations)
            {
                var assignedWorkers = _dbContext.AssignedWorkers
                    .Where(aw => aw.ScheduleId == emProjectInstallation.RowId)
                    .Select(aw => new EMAssignedWorker
                    {
                        RowId = aw.RowId,
                        ScheduleId = aw.ScheduleId,
                        InstallerId = aw.InstallerId,
                        Status = ((IInstallerStatus)aw.Status).ToBusinessModel(),
                    });

                emAssignedWorkers.Add(assignedWorkers);
            }

            //A list of each job's assigned worker
            for (int i = 0; i < emAssignedWorkers.Count; i++)
            {
                // ToList runs that schedule's worker query here, so three schedules cost three
                // worker queries plus three installer lookups.
                var ids = emAssignedWorkers[i].Select(w => w.InstallerId).ToList();
                var installers = await _installerRepository.GetByIdsAsync(ids);

                // A schedule with no assigned workers passes an empty id list, and
                // AssignedWorkerId gets whatever GetByIdsAsync returns for it.
                emProjectInstallations[i].AssignedWorkerId = installers;
            }

            return emProjectInstallations;
        }

        //for Calendar Feature : get the AssignedWorkers' first and last names & profile pic(based on jobIds)
        public async Task<List<EMAssignedWorkerAvatar>> GetAssignedWorkersAvatarByPisIdsAsync(List<int> pisIds)
        {
            // ToList runs this filter on the schedule ids at once and synchronously, even though
            // the method is async; an empty pisIds gives an empty result.
            var query = _dbContext.AssignedWorkers
                .Where(aw => pisIds.Contains(aw.ScheduleId))
                .Select(aw => new
                {
                    aw.RowId,
                    aw.ScheduleId,
                    aw.Installer.FirstName,
                    aw.Installer.LastName,
                    aw.Installer.ProfilePicUrl
                }).ToList();

            //retrieved all data and mapped only needed properties
            var awLists = query.Select(aw => new EMAssignedWorkerAvatar
            {
                RowId = aw.RowId,
                ScheduleId = aw.ScheduleId,
                FullName = aw.FirstName + " " + aw.LastName,
                ProfilePicUrl = aw.ProfilePicUrl
            })
            .ToList();

            // FullName joins first and last name with one space, so a null last name yields "Ann
            // ".
            return awLists;
        }
    }
}
