/*
 * Looks up each employee's salary rows that are already in effect and marked DefaultPay == 1, and
 * reduces them to four pay-schedule codes: regular, drive time, overtime and double time. Both
 * methods run the same filtered query on EmployeeSalaryLookup. For each pay kind they then take
 * the row with the latest EffectiveDate among those flagged for that kind. One method handles a
 * set of employees and returns them keyed by ID; the other handles one employee and returns null
 * when no row qualifies.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {

        /// <summary>
        /// Retrieves a dictionary of project installers with their corresponding pay schedules. 
        /// </summary>
        /// <param name="eIds">A list of employee IDs.</param>
        /// <returns>Dictionary of project installers with their pay schedules.</returns> 
        public async Task<Dictionary<int, EMProjectInstaller>> GetProjectInstallersWithSchedule(HashSet<int> eIds)
        {
            // The whole filter runs in the database, and the set is passed into the query so one
            // round trip covers every ID. EffectiveDate must be strictly earlier than the current
            // local time, so a row that takes effect later is ignored. Null barcode flags become
            // 0, so such rows never count for that pay kind below.
            var dataList = await _context.EmployeeSalaryLookup
                     .Where(e => eIds.Contains(e.EmployeeId)
                                 && e.EffectiveDate < DateTime.Now
                                 && e.DefaultPay == 1)
                     .Select(e => new EMPaySchedule
                     {
                         EmployeeId = e.EmployeeId,
                         EffectiveDate = e.EffectiveDate,
                         PaySchedule = e.PaySchedule,
                         DefaultRegularPayBarcode = e.DefaultRegularPayBarcode ?? 0,
                         DefaultDriveTimeBarcode = e.DefaultDriveTimeBarcode ?? 0,
                         DefaultOvertimePayBarcode = e.DefaultOvertimePayBarcode ?? 0,
                         DefaultDoubleTimePayBarcode = e.DefaultDoubleTimePayBarcode ?? 0
                     })
                     .ToListAsync();

            // Employees without any qualifying row get no entry, so callers must check for a
            // missing key rather than a null value.
            var projectInstallers = new Dictionary<int, EMProjectInstaller>();

            if (dataList.Count != 0)
            {
                // Step 1: Convert to Dictionary for faster lookups
                var employeeSchedules = dataList
                    .GroupBy(e => e.EmployeeId)
                    .ToDictionary(g => g.Key, g => g.ToList());

                // Step 2: Prepare ProjectInstallers list
                var projectInstallersData = new List<EMProjectInstaller>();

                // The loop runs over the HashSet, so each ID is visited once and the Add below
                // can't hit a duplicate key.
                foreach (var eId in eIds)
                {
                    if (employeeSchedules.TryGetValue(eId, out var schedules))
                    {
                        // Each property takes the newest row whose flag for that kind is 1.
                        // Example: an older and a newer row both flagged regular, with schedules
                        // "A " and "B", give PaySchedule "B". If only the older row is flagged for
                        // drive time, TravelTimePaySchedule is "A". A kind with no flagged row
                        // stays null, and so does a row whose PaySchedule is null.
                        var projectInstaller = new EMProjectInstaller
                        {
                            EmployeeID = eId,
                            PaySchedule = schedules
                                .Where(x => x.DefaultRegularPayBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),

                            TravelTimePaySchedule = schedules
                                .Where(x => x.DefaultDriveTimeBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),

                            OvertimePaySchedule = schedules
                                .Where(x => x.DefaultOvertimePayBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),

                            DoubleTimePaySchedule = schedules
                                .Where(x => x.DefaultDoubleTimePayBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault()
                        };

                        projectInstallers.Add(eId, projectInstaller);
                    }
                }
            }

            // The dictionary is empty when no IDs were given or none of them had qualifying rows.
            return projectInstallers;
        }

        /// <summary>
        /// Retrieves a project installer with their corresponding pay schedules.
        /// </summary>
        /// <param name="eID">The employee ID.</param>
        /// <returns>Project installer with their pay schedules.</returns>
        public async Task<EMProjectInstaller> GetProjectsInstallerWithSchedule(int eID)
        {
            // This uses the same filter and null-to-0 flag handling as the batch query, narrowed
            // to one employee; EmployeeId is not projected here.
            var dataList = await _context.EmployeeSalaryLookup
                         .Where(e => e.EmployeeId == eID
                                     && e.EffectiveDate < DateTime.Now
                                     && e.DefaultPay == 1)
                     .Select(e => new EMPaySchedule
                     {
                         EffectiveDate = e.EffectiveDate,
                         PaySchedule = e.PaySchedule,
                         DefaultRegularPayBarcode = e.DefaultRegularPayBarcode ?? 0,
                         DefaultDriveTimeBarcode = e.DefaultDriveTimeBarcode ?? 0,
                         DefaultOvertimePayBarcode = e.DefaultOvertimePayBarcode ?? 0,
                         DefaultDoubleTimePayBarcode = e.DefaultDoubleTimePayBarcode ?? 0,
                     })
                     .ToListAsync();

            // With no qualifying rows the method returns null, not an installer with empty
            // schedules.
            if (dataList.Count == 0)
            {
                return null;
            }

            // Only the four schedule properties are assigned, each by the same newest-flagged-row
            // rule as in the batch method. One row can feed several kinds when more than one of
            // its flags is 1.
            var projectInstallers = new EMProjectInstaller
            {
                PaySchedule = dataList
                                .Where(x => x.DefaultRegularPayBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),

                TravelTimePaySchedule = dataList
                                .Where(x => x.DefaultDriveTimeBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),

                OvertimePaySchedule = dataList
                                .Where(x => x.DefaultOvertimePayBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),

                DoubleTimePaySchedule = dataList
                                .Where(x => x.DefaultDoubleTimePayBarcode == 1)
                                .OrderByDescending(x => x.EffectiveDate)
                                .Select(x => x.PaySchedule?.Trim())
                                .FirstOrDefault(),
            };

            // The result is non-null here, though any of its schedules may still be null when no
            // row carries that kind's flag.
            return projectInstallers;
        }

    }
}
