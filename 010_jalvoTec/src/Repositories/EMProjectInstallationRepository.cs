using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Class which works to perform CRUD operations against the database.
    /// Its interface is publicly exposed and its methods are used throughout the app. 
    /// </summary>
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMProjectInstallationSchedule IEMObjectRepository<EMProjectInstallationSchedule>.Add(EMProjectInstallationSchedule entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMProjectInstallationSchedule>.Delete(EMProjectInstallationSchedule entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMProjectInstallationSchedule IEMObjectRepository<EMProjectInstallationSchedule>.Save(EMProjectInstallationSchedule entity)
        {
            throw new NotSupportedException();
        }

        #region Private Global Variable(s)

        private EMDataContext _context;

        #endregion

        #region Public Constructors

        /// <summary>
        /// This is the EMProjectInstallationRepository Constructor
        /// </summary>
        public EMProjectInstallationRepository(EMDataContext context)
        {
            _context = context;
        }
        #endregion

        /// <summary>
        /// This will get a Installation Schedule by its Id.
        /// Should only be used when working with an already created installation.
        /// Don't use this method as a - GetObjectFromList
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public EMProjectInstallationSchedule Get(int entityId)
        {
            // Find returns an entity already tracked by this context without querying, so unsaved
            // changes made elsewhere on the same context show up here.
            var install = _context.ProjectInstallationSchedule.Find(entityId);
            // A missing row is an error rather than a null result, so callers must only pass IDs
            // of installations that already exist.
            if (install == null)
                throw new Exception($"EMProjectInstallationRepository - Get: Could not find an installation with the ID of {entityId}");

            return EMProjectInstallationSchedule.ConvertBaseProperties(install);
        }
        /// <summary>
        /// This will asynchronously get a Installation Schedule by its Id.
        /// Should only be used when working with an already created installation.
        /// Don't use this method as a - GetObjectFromListAsync
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public async Task<EMProjectInstallationSchedule> GetAsync(int entityId)
        {
            var install = await _context.ProjectInstallationSchedule.FindAsync(entityId);
            if (install == null)
                throw new Exception($"EMProjectInstallationRepository - Get: Could not find an installation with the ID of {entityId}");

            return EMProjectInstallationSchedule.ConvertBaseProperties(install);
        }

        /// <summary>
        /// Asynchronously inserts a new row into the table using the installation to add and updates the associated Project (Fully Scheduled flag).
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fullyScheduled"></param>
        public async Task<EMProjectInstallationSchedule> AddAsync(EMProjectInstallationSchedule entity, bool fullyScheduled = false)
        {
            // Null input throws before anything is staged, so nothing is written to the database.
            if (entity == null)
                throw new Exception($"EMProjectInstallationRepository - AddAsync: No Installation was provided to add.");

            // CompletedOn and RequestedInstallersPerDay are not copied on insert; SaveAsync is the
            // only method here that writes them.
            ProjectInstallationSchedule inst = new ProjectInstallationSchedule
            {
                ProjectId = entity.ProjectId,
                StartDate = entity.StartDate,
                EndDate = entity.EndDate,
                StartTime = entity.StartTime,
                AuditDateStart = entity.AuditDateStart,
                AuditDateEnd = entity.AuditDateEnd,
                HoursPerDay = entity.HoursPerDay,
                UserId = entity.UserId,
                CreateDate = entity.CreateDate,
                InstallationType = entity.InstallationType,
                Division = entity.Division,
                ForeColor = entity.ForeColor,
                BackColor = entity.BackColor,
                ProjectPhaseId = entity.ProjectPhaseId,
                CollectPayment = Convert.ToInt16(entity.CollectPayment),
                PaymentAmount = entity.PaymentToCollect,
                PaymentCollected = Convert.ToInt16(entity.PaymentReceived),
                CollectedAmount = entity.ReceivedAmount,
                OnHold = Convert.ToInt16(entity.OnHold),
                B4 = Convert.ToInt16(entity.B4),
                CorporateDivisionId = entity.CorporateDivisionId,
                ProjectOrderId = entity.ProjectOrderId,
                GeneralInstructions = entity.GeneralInstructions,
                GeneralInstructionsHtml = entity.GeneralInstructionsHTML,
                HasSpecialInstructions = Convert.ToInt16(entity.HasSpecialInstructions),
                Foreman = entity.Foreman,
            };

            await _context.AddAsync(inst);

            // This stub Projects row carries only the key and the flag. Only JobFullyScheduled is
            // marked modified, so its other columns are never overwritten with defaults. Attach
            // throws if a Projects entity with the same key is already tracked by this context.
            Projects proj = new Projects()
            {
                ProjectId = entity.ProjectId,
                JobFullyScheduled = Convert.ToInt16(fullyScheduled)
            };
            _context.Projects.Attach(proj);
            _context.Entry(proj).Property(p => p.JobFullyScheduled).IsModified = true;

            // The insert and the project flag update go out in one SaveChanges call, so either
            // both are written or neither is.
            await _context.SaveChangesAsync();
            // The key is generated by the database and is only available after the save, so the ID
            // must be copied back here and not earlier.
            entity.ID = inst.ProjectInstallationId;

            return entity;
        }

        /// <summary>
        /// Updates the database row with the new installation data.
        /// </summary>
        /// <param name="entity"></param>
        public async Task<EMProjectInstallationSchedule> SaveAsync(EMProjectInstallationSchedule entity, bool fullyScheduled = false)
        {
            if (entity == null)
                throw new Exception($"EMProjectInstallationRepository - SaveAsync: No Installation was provided to add.");

            // Loading the tracked row means only the assigned columns that actually differ are
            // written back.
            var inst = await _context.ProjectInstallationSchedule.FindAsync(entity.ID);
            if (inst == null)
                throw new Exception($"EMProjectInstallationRepository - SaveAsync: Could not find the installation item with ID {entity.ID}.");

            inst.ProjectId = entity.ProjectId;
            inst.StartDate = entity.StartDate;
            inst.EndDate = entity.EndDate;
            inst.AuditDateStart = entity.AuditDateStart;
            inst.AuditDateEnd = entity.AuditDateEnd;
            inst.StartTime = entity.StartTime;
            inst.HoursPerDay = entity.HoursPerDay;
            inst.UserId = entity.UserId;
            inst.CreateDate = entity.CreateDate;
            inst.InstallationType = entity.InstallationType;
            inst.Division = entity.Division;
            inst.ForeColor = entity.ForeColor;
            inst.BackColor = entity.BackColor;
            inst.ProjectPhaseId = entity.ProjectPhaseId;
            inst.CollectPayment = Convert.ToInt16(entity.CollectPayment);
            inst.PaymentAmount = entity.PaymentToCollect;
            inst.PaymentCollected = Convert.ToInt16(entity.PaymentReceived);
            inst.CollectedAmount = entity.ReceivedAmount;
            inst.OnHold = Convert.ToInt16(entity.OnHold);
            inst.B4 = Convert.ToInt16(entity.B4);
            inst.CorporateDivisionId = entity.CorporateDivisionId;
            inst.ProjectOrderId = entity.ProjectOrderId;
            inst.GeneralInstructions = entity.GeneralInstructions;
            inst.GeneralInstructionsHtml = entity.GeneralInstructionsHTML;
            inst.HasSpecialInstructions = Convert.ToInt16(entity.HasSpecialInstructions);
            inst.Foreman = entity.Foreman;
            inst.CompletedOn = entity.CompletedOn;
            inst.RequestedInstallersPerDay = entity.RequestedInstallers;

            // This uses the same key-only stub as AddAsync, so only JobFullyScheduled on the
            // project is updated, and the same tracking conflict applies.
            Projects proj = new Projects()
            {
                ProjectId = entity.ProjectId,
                JobFullyScheduled = Convert.ToInt16(fullyScheduled)
            };
            _context.Projects.Attach(proj);
            _context.Entry(proj).Property(p => p.JobFullyScheduled).IsModified = true;

            // The installation changes and the project flag are saved together in one call.
            await _context.SaveChangesAsync();
            return entity;
        }

        /// <summary>
        /// Gets a list of the installers assigned to a single installation item.
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public async Task<List<string>> GetInstallersOnInstallationAsync(int entityId)
        {
            // This filters through the InstallItem navigation rather than the foreign key column,
            // and trims names so padded values compare equal in the UI.
            var installers = await _context.ProjectInstallationInstallers.AsNoTracking()
                .Where(i => i.InstallItem.ProjectInstallationId == entityId)
                .Select(i => i.Installer.Trim()).ToListAsync();

            return installers;
        }
        /// <summary>
        /// Gets a list of the active trucks available for the supplied division.
        /// </summary>
        /// <param name="divId"></param>
        /// <returns></returns>
        public async Task<List<EMCompanyAsset>> GetAvailableTrucks(int divId)
        {
            // Only active assets of type 1 in the given division are returned.
            var trucks = await _context.CompanyAssets
                .Where(a => a.AssetType == 1 && a.ActiveStatus == true && a.CorporateDivisionId == divId)
                .Select(t => new EMCompanyAsset
                {
                    Id = t.UnitNo,
                    Name = (t.AssetDescription.Trim().Length > 0 ? t.AssetDescription.Trim() : t.AssetName.Trim())
                }).ToListAsync();

            return trucks;
        }
        /// <summary>
        /// Gets a list of the trucks at a single installation for ui display.
        /// </summary>
        /// <param name="installId"></param>
        /// <returns></returns>
        public async Task<List<string>> GetTrucksOnInstallationAsync(int installId)
        {
            var names = await _context.ProjectInstallationTrucks.AsNoTracking()
                .Where(t => t.InstallationId == installId)
                .Select(t => t.TruckName.Trim()).ToListAsync();

            return names;
        }
        /// <summary>
        /// Gets a list of the installers scheduled at a single installation.
        /// </summary>
        /// <param name="installId"></param>
        /// <returns></returns>
        public async Task<List<EMProjectInstaller>> GetScheduledInstallersForItem(int installId)
        {
            var installers = await _context.ProjectInstallationInstallers.AsNoTracking()
                .Where(i => i.ProjectInstallationId == installId)
                .Select(i => new EMProjectInstaller
                {
                    ID = i.ProjectInstallationInstallerId,
                    Installer = i.Installer,
                    InstallationId = i.ProjectInstallationId,
                    Installing = i.Installing,
                    StartTime = i.StartTime,
                    EndTime = i.EndTime,
                    PaySchedule = i.PaySchedule,
                    OvertimePaySchedule = i.OvertimePaySchedule,
                    DoubleTimePaySchedule = i.DoubleTimePaySchedule,
                    TravelTimePaySchedule = i.TravelTimePaySchedule,
                    DropDownListID = (int)(i.DropDownListId.HasValue ? i.DropDownListId : 0),
                    EmployeeID = i.EmployeeId,
                    TravelTime = i.TravelTime,
                    Confirmed = i.Confirmed,
                    PayrollCreated = i.PayrollCreated,
                }).ToListAsync();

            return installers;
        }
        /// <summary>
        /// Gets a list of the number of installs each installer is assigned to, for the Audit Date.
        /// </summary>
        /// <param name="auditDate"></param>
        /// <returns></returns>
        public async Task<Dictionary<string, int>> GetJobCountForAllInstallersAsync(DateTime auditDate)
        {
            // The audit date must match AuditDateStart exactly, including the time part.
            var installers = await _context.ProjectInstallationInstallers.AsNoTracking()
                .Where(i => i.InstallItem.AuditDateStart == auditDate)
                .Select(i => new { i.Installer, i.InstallItem.ProjectInstallationId }).ToListAsync();

            // Rows are first made distinct per installer and installation, then counted per
            // installer. For example, an installer with two rows on installation 5 and one row on
            // installation 7 gets a count of 2. Each installer appears once after grouping, so
            // ToDictionary cannot hit a duplicate key. Installers with no jobs that day are absent
            // from the dictionary, not present with 0.
            var counts = installers.GroupBy(i => new { i.Installer, i.ProjectInstallationId })
                .Select(i => new { i.Key.Installer, i.Key.ProjectInstallationId }).GroupBy(i => i.Installer)
                .Select(i => new { InstallerName = i.Key, Count = i.Count() }).ToDictionary(c => c.InstallerName, c => c.Count);

            return counts;
        }
        /// <summary>
        /// Gets the number of jobs the supplied installer is workin on for the supplied audit day
        /// </summary>
        /// <param name="installer"></param>
        /// <param name="auditDate"></param>
        /// <returns></returns>
        public async Task<int> CountInstallerJobsForDayAsync(string installer, DateTime auditDate)
        {
            // This counts assignment rows, not distinct installations, so an installer listed
            // twice on one job counts twice. The name must match exactly, with no trimming, and
            // the date must match AuditDateStart exactly.
            int jobCount = await _context.ProjectInstallationInstallers.Where(i => i.InstallItem.AuditDateStart == auditDate
                && i.Installer == installer).CountAsync();

            return jobCount;
        }

        /// <summary>
        /// Checks if either the Installation Start or End Date was changed prior to an update,
        /// before pru=oceeding with any update of installer times from install date changes.
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="installId"></param>
        /// <returns></returns>
        public async Task<bool> CheckInstallationDateChanged(DateTime startDate, DateTime endDate, int installId)
        {
            // If no installation has this ID, install is null and the comparison below throws
            // NullReferenceException, so the ID must exist.
            var install = await _context.ProjectInstallationSchedule
                .Where(i => i.ProjectInstallationId.Equals(installId))
                .Select(i => new EMProjectInstallationSchedule
                {
                    StartDate = i.StartDate,
                    EndDate = i.EndDate
                }).FirstOrDefaultAsync();

            // Any difference in either the start or the end value counts as a change.
            if (startDate != install.StartDate || endDate != install.EndDate
                || install.StartDate.ToShortTimeString() != startDate.ToShortTimeString()
                || install.EndDate.ToShortTimeString() != endDate.ToShortTimeString())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Updates the start and end times of all installers on the supplied installation to the supplied dates.
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="installId"></param>
        public async Task UpdateInstallerTimesFromInstallItem(DateTime startDate, DateTime endDate, int installId)
        {
            // Every installer on the installation gets the same start and end, which overwrites
            // any per-installer times. If there are no installers, the save writes nothing.
            var installers = await _context.ProjectInstallationInstallers
                .Where(i => i.ProjectInstallationId == installId).ToListAsync();

            foreach (var installer in installers)
            {
                installer.StartTime = startDate;
                installer.EndTime = endDate;
            }

            await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Returns a list of ints representing teh ID's of an iinstallation item
        /// pertaiing to a given type, which is greater than the audit date.
        /// </summary>
        /// <param name="installId"></param>
        /// <param name="date"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public async Task<List<int>> GetMultiInstallIDs(int installId, DateTime date, string type)
        {
            // This returns only the follow-on days linked through OriginalInstallationId whose
            // AuditDateStart is strictly after the date, and the supplied installation itself is
            // not included. The type must match exactly.
            var ids = await _context.ProjectInstallationSchedule.Where(i => i.AuditDateStart > date &&
                i.InstallationType == type && i.OriginalInstallationId == installId)
                .Select(i => i.ProjectInstallationId).ToListAsync();
            return ids;
        }

        /// <summary>
        /// Takes a list of subcontractors and adds them to the supplied installation.
        /// </summary>
        /// <param name="subs"></param>
        /// <returns></returns>
        public async Task AddSubconractorsToInstallItem(List<EMSubcontractor> subs)
        {
            // bail out if there is no subs to add
            if (subs == null || subs.Count == 0)
                return;

            // otherwise, start adding them
            var added = new List<(EMSubcontractor Sub, ProjectInstallationOutSourcing Entity)>();
            foreach (var sub in subs)  // for each subcontractor, pass it to the installation
            {
                // sub.SubContractor must not be null. A null or empty Installing value is stored
                // as a single space, never as null or empty.
                var entity = new ProjectInstallationOutSourcing()
                {
                    CompanyId = sub.SubContractor.ID,
                    NumCrew = sub.NumCrew,
                    Installing = (string.IsNullOrEmpty(sub.Installing) ? " " : sub.Installing),
                    ProjectInstallationId = sub.InstallID
                };
                _context.ProjectInstallationOutSourcing.Add(entity);
                // The key is only generated by the save below, so it is copied back afterwards.
                added.Add((sub, entity));
            }

            // All subcontractors are inserted in one save.
            await _context.SaveChangesAsync();
            foreach (var pair in added)
                pair.Sub.ID = pair.Entity.ProjectOutSourceId;
        }

        /// <summary>
        /// Takes a list of Trucks and adds them to the installation item,
        /// that is passed in.
        /// </summary>
        /// <param name="trucks"></param>
        /// <param name="instId"></param>
        public async Task AddTrucksToInstallItem(List<EMInstallTruck> trucks, int instId)
        {
            var install = await _context.ProjectInstallationSchedule.FindAsync(instId);
            if (install == null)
                throw new Exception($"EMProjectInstallationRepository - AddTrucksToInstallItem: Could not find an installation with the ID of {instId}.");

            // Every slot is cleared first so that trucks from a previous assignment do not remain
            // when fewer trucks are passed now.
            install.Truck1No = "";
            install.Truck2No = "";
            install.Truck3No = "";
            install.Truck4No = "";
            install.Truck5No = "";
            install.Truck6No = "";
            install.Truck7No = "";
            install.Truck8No = "";
            install.Truck9No = "";
            install.Truck10No = "";
            install.Truck11No = "";
            install.Truck12No = "";
            install.Truck13No = "";
            install.Truck14No = "";
            install.Truck15No = "";

            install.Truck1 = false;
            install.Truck2 = false;
            install.Truck3 = false;
            install.Truck4 = false;
            install.Truck5 = false;
            install.Truck6 = false;
            install.Truck7 = false;
            install.Truck8 = false;
            install.Truck9 = false;
            install.Truck10 = false;
            install.Truck11 = false;
            install.Truck12 = false;
            install.Truck13 = false;
            install.Truck14 = false;
            install.Truck15 = false;

            // check to ensure no one tries to pass more than 15 trucks
            int max = 15;
            // Trucks are sorted by their number string and only the first 15 are kept, since the
            // row has 15 slots. The string sort puts "10" before "9". A null list throws here.
            var takeTrucks = trucks.OrderBy(n => n.TruckNumber).Take(max).ToList();

            for (int i = 0; i < takeTrucks.Count; i++)
            {
                string current = takeTrucks[i].TruckNumber;
                // Short numbers get a prefix: "7" becomes "T07" and "12" becomes "T12". Empty
                // strings and numbers of three or more characters are kept as they are. A null
                // TruckNumber throws on Length.
                switch (current.Length)
                {
                    case 0:
                        break;
                    case 1:
                        current = "T0" + current;
                        break;
                    case 2:
                        current = "T" + current;
                        break;
                }
                // The position in the sorted list picks the slot, so the first truck goes into
                // slot 1 and the rest follow in order.
                switch (i + 1)
                {
                    // this is done via case for efficiency, so only one assignment goes through
                    case 1:
                        install.Truck1 = true;
                        install.Truck1No = current;
                        break;
                    case 2:
                        install.Truck2 = true;
                        install.Truck2No = current;
                        break;
                    case 3:
                        install.Truck3 = true;
                        install.Truck3No = current;
                        break;
                    case 4:
                        install.Truck4 = true;
                        install.Truck4No = current;
                        break;
                    case 5:
                        install.Truck5 = true;
                        install.Truck5No = current;
                        break;
                    case 6:
                        install.Truck6 = true;
                        install.Truck6No = current;
                        break;
                    case 7:
                        install.Truck7 = true;
                        install.Truck7No = current;
                        break;
                    case 8:
                        install.Truck8 = true;
                        install.Truck8No = current;
                        break;
                    case 9:
                        install.Truck9 = true;
                        install.Truck9No = current;
                        break;
                    case 10:
                        install.Truck10 = true;
                        install.Truck10No = current;
                        break;
                    case 11:
                        install.Truck11 = true;
                        install.Truck11No = current;
                        break;
                    case 12:
                        install.Truck12 = true;
                        install.Truck12No = current;
                        break;
                    case 13:
                        install.Truck13 = true;
                        install.Truck13No = current;
                        break;
                    case 14:
                        install.Truck14 = true;
                        install.Truck14No = current;
                        break;
                    case 15:
                        install.Truck15 = true;
                        install.Truck15No = current;
                        break;
                }
                // All 30 slot columns are marked modified, cleared ones included, so the clearing
                // above is written too.
                _context.ProjectInstallationSchedule.Attach(install);
                _context.Entry(install).Property(i => i.Truck1).IsModified = true;
                _context.Entry(install).Property(i => i.Truck1No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck2).IsModified = true;
                _context.Entry(install).Property(i => i.Truck2No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck3).IsModified = true;
                _context.Entry(install).Property(i => i.Truck3No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck4).IsModified = true;
                _context.Entry(install).Property(i => i.Truck4No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck5).IsModified = true;
                _context.Entry(install).Property(i => i.Truck5No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck6).IsModified = true;
                _context.Entry(install).Property(i => i.Truck6No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck7).IsModified = true;
                _context.Entry(install).Property(i => i.Truck7No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck8).IsModified = true;
                _context.Entry(install).Property(i => i.Truck8No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck9).IsModified = true;
                _context.Entry(install).Property(i => i.Truck9No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck10).IsModified = true;
                _context.Entry(install).Property(i => i.Truck10No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck11).IsModified = true;
                _context.Entry(install).Property(i => i.Truck11No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck12).IsModified = true;
                _context.Entry(install).Property(i => i.Truck12No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck13).IsModified = true;
                _context.Entry(install).Property(i => i.Truck13No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck14).IsModified = true;
                _context.Entry(install).Property(i => i.Truck14No).IsModified = true;
                _context.Entry(install).Property(i => i.Truck15).IsModified = true;
                _context.Entry(install).Property(i => i.Truck15No).IsModified = true;
            }

            // The clearing and all assignments are saved together in one call.
            await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Adds a single installer to the supplied installation.
        /// </summary>
        /// <param name="installer"></param>
        public async Task<EMProjectInstaller> AddInstallerToInstallItem(EMProjectInstaller installer)
        {
            if (installer == null)
                throw new Exception("EMProjectInstallationRepository - AddInstallerToInstallItem: No installer to add was supplied.");

            // EmployeeId is not set here, unlike AddInstallersToInstallItem. Installing is stored
            // as given, with no blank-to-space substitution.
            var install = new ProjectInstallationInstallers
            {
                Installer = installer.Installer,
                ProjectInstallationId = installer.InstallationId,
                Installing = installer.Installing,
                StartTime = installer.StartTime,
                EndTime = installer.EndTime,
                PaySchedule = installer.PaySchedule,
                OvertimePaySchedule = installer.OvertimePaySchedule,
                DoubleTimePaySchedule = installer.DoubleTimePaySchedule,
                TravelTimePaySchedule = installer.TravelTimePaySchedule,
                TravelTime = installer.TravelTime,
                DropDownListId = installer.DropDownListID,
            };

            await _context.AddAsync(install);
            // This saves immediately so the generated key can be copied back to the caller's
            // object.
            await _context.SaveChangesAsync();
            installer.ID = install.ProjectInstallationInstallerId;

            return installer;
        }

        /// <summary>
        /// Adds a list of installers to the supplied installation.
        /// </summary>
        /// <param name="installers"></param>
        public async Task AddInstallersToInstallItem(List<EMProjectInstaller> installers)
        {
            // An empty list is an error here, not a no-op. A null list throws
            // NullReferenceException on Count.
            if (installers.Count == 0)
                throw new Exception("EMProjectInstallationRepository - AddInstallersToInstallItem: No installers to add were supplied.");

            var added = new List<(EMProjectInstaller Installer, ProjectInstallationInstallers Entity)>();
            foreach (var installer in installers)
            {
                var install = new ProjectInstallationInstallers
                {
                    Installer = installer.Installer,
                    ProjectInstallationId = installer.InstallationId,
                    Installing = (string.IsNullOrEmpty(installer.Installing) ? " " : installer.Installing),
                    StartTime = installer.StartTime,
                    EndTime = installer.EndTime,
                    PaySchedule = installer.PaySchedule,
                    OvertimePaySchedule = installer.OvertimePaySchedule,
                    DoubleTimePaySchedule = installer.DoubleTimePaySchedule,
                    TravelTimePaySchedule = installer.TravelTimePaySchedule,
                    TravelTime = installer.TravelTime,
                    DropDownListId = installer.DropDownListID,
                    EmployeeId = installer.EmployeeID,
                };

                await _context.AddAsync(install);
                // The key is only generated by the save below, so it is copied back afterwards.
                added.Add((installer, install));
            }

            // All installers are inserted in one save.
            await _context.SaveChangesAsync();
            foreach (var pair in added)
                pair.Installer.ID = pair.Entity.ProjectInstallationInstallerId;
        }
        /// <summary>
        /// Updates data in the database for the installer on the Installation.
        /// </summary>
        /// <param name="installer"></param>
        public async Task UpdateExistingInstallerOnItem(EMProjectInstaller installer)
        {
            if (installer == null)
                throw new Exception("EMProjectInstallationRepository - UpdateExistingInstallerOnItem: No installer to update was supplied.");

            var temp = await _context.ProjectInstallationInstallers.FindAsync(installer.ID);
            if (temp == null)
                throw new Exception($"EMProjectInstallationRepository - UpdateExistingInstallerOnItem: Could not find installer with ID {installer.ID}");

            // Installer name, installation, drop-down list and employee are not changed here, so
            // an assignment cannot be moved to another installation or person.
            temp.Installing = installer.Installing;
            temp.StartTime = installer.StartTime;
            temp.EndTime = installer.EndTime;
            temp.PaySchedule = installer.PaySchedule;
            temp.OvertimePaySchedule = installer.OvertimePaySchedule;
            temp.DoubleTimePaySchedule = installer.DoubleTimePaySchedule;
            temp.TravelTimePaySchedule = installer.TravelTimePaySchedule;
            temp.TravelTime = installer.TravelTime;
            temp.Confirmed = installer.Confirmed;
            temp.PayrollCreated = installer.PayrollCreated;

            await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Gets an installers default pay scheduals for the supplied employee.
        /// </summary>
        /// <param name="eID"></param>
        /// <returns></returns>
        public async Task<EMProjectInstaller> GetDefautlPaySchedulesPerEmployeeAsync(int eID)
        {
            var r_pay = new EMProjectInstaller();
            try
            {
                // If an employee has several rows, the first one the database returns is used.
                var schedules = await _context.EmployeePaySchedules.Where(e => e.EmployeeId == eID).FirstOrDefaultAsync();
                if (schedules == null)
                {
                    // When there is no row, an empty installer with default pay values is returned
                    // instead of null.
                    return r_pay;
                }

                r_pay.PaySchedule = schedules.RegularPaySchedule;
                r_pay.OvertimePaySchedule = schedules.OvertimePaySchedule;
                r_pay.DoubleTimePaySchedule = schedules.DoubleTimePaySchedule;
                // A missing travel pay schedule falls back to 1.
                r_pay.TravelTimePaySchedule = (schedules.TravelPaySchedule ?? 1).ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return r_pay;
        }
        /// <summary>
        /// Gets the default pay schedule for more than one employee at a time.
        /// </summary>
        /// <param name="eIds"></param>
        /// <returns></returns>
        public async Task<Dictionary<int, EMProjectInstaller>> GetDefautlPaySchedulesBulkAsync(HashSet<int> eIds)
        {
            try
            {
                // A null EmployeeId is treated as 0. If two rows share an employee,
                // ToDictionaryAsync throws because the keys are duplicated. Employees with no row
                // are simply missing from the result. The travel pay schedule is not loaded here.
                var schedules = await _context.EmployeePaySchedules.Where(e => eIds.Contains(e.EmployeeId ?? 0))
                    .Select(s => new
                    {
                        s.EmployeeId,
                        s.RegularPaySchedule,
                        s.OvertimePaySchedule,
                        s.DoubleTimePaySchedule,
                    }).ToDictionaryAsync(d => d.EmployeeId ?? 0, d => new EMProjectInstaller
                    {
                        PaySchedule = d.RegularPaySchedule,
                        OvertimePaySchedule = d.OvertimePaySchedule,
                        DoubleTimePaySchedule = d.DoubleTimePaySchedule,
                    });

                return schedules;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Updates the ratings and rating notes of a list of installers.
        /// </summary>
        /// <param name="installers"></param>
        /// <returns></returns>
        public async Task UpdateInstallerRatings(List<EMProjectInstaller> installers)
        {
            foreach (var installer in installers)
            {
                // IDs that are not found are skipped silently instead of throwing.
                var entity = await _context.ProjectInstallationInstallers.FindAsync(installer.ID);
                if (entity != null)
                {
                    entity.Rating = installer.Rating;
                    entity.RatingNotes = installer.RatingNotes;

                    _context.ProjectInstallationInstallers.Update(entity);
                }
            }

            // All rating changes are saved together in one call.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Gets a list of all installations for the supplied calendar view dates
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="corpDivId"></param>
        /// <param name="divisions"></param>
        /// <param name="types"></param>
        /// <param name="installers"></param>
        /// <param name="salespeople"></param>
        /// <param name="subcontractorIds"></param>
        /// <param name="projectManagers"></param>
        /// <param name="foremen"></param>
        /// <returns></returns>
        public async Task<List<EMProjectInstallationSchedule>> GetInstallationsForCalendarAsync(DateTime start, DateTime end,
            int corpDivId, List<string> divisions, List<string> types, List<string> installers,
            List<string> salespeople, List<int> subcontractorIds, List<string> projectManagers, List<string> foremen)
        {
            IQueryable<ProjectInstallationSchedule> query;

            // Cancelled projects are always excluded. The date test keeps any installation that
            // overlaps the view window: an installation from the 3rd to the 5th is kept for a
            // window from the 5th to the 10th, because both bounds are inclusive.
            query = _context.ProjectInstallationSchedule.AsNoTracking()
                .Where(c => c.Project.Cancelled == 0)
                .Where(c => c.AuditDateStart <= end && c.AuditDateEnd >= start);

            if (corpDivId > 0) // corpDivId can be negative. So, base assumptions off numbers greater than (0)
                query = query.Where(c => c.CorporateDivisionId == corpDivId);

            // For each filter list below, null means the filter is not applied, while an empty
            // list matches no installations.
            if (divisions != null)
                query = query.Where(c => divisions.Contains(c.Division));

            if (types != null)
                query = query.Where(c => types.Contains(c.InstallationType));

            if (installers != null)
                query = query.Where(c => c.Installers.Any(i => installers.Contains(i.Installer)));
            
            if (subcontractorIds != null)
                query = query.Where(c => c.SubContractors.Any(s => subcontractorIds.Contains(s.CompanyId)));

            if (projectManagers != null)
                query = query.Where(c => projectManagers.Contains(c.Project.ProjectManager));

            if (foremen != null)
                query = query.Where(c => foremen.Contains(c.Foreman));

            if (salespeople != null)
                query = query.Where(c => c.Project.SalesPeople.Any(s => salespeople.Contains(s.Salesperson)));

            return await LoadCalendarInstallationsAsync(query);
        }

        /// <summary>
        /// Gets a list of installations for the calendar, when just re-loading the calendar based on a CRUD operation
        /// </summary>
        /// <param name="installId"></param>
        /// <param name="projectId"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public async Task<List<EMProjectInstallationSchedule>> GetInstallationsForCalendarReloadAsync(int installId,
            int projectId, List<string> types)
        {
            var query = _context.ProjectInstallationSchedule.AsNoTracking().Where(c => c.Project.Cancelled == 0);

            /*
             * If we are deleting a single installation item, then work off the installationId - in event user also changed a person
                 * to remove them from the calendar view. Since the deleted install has the same ProjectId and will stay in the calendar
                 * view, it will bring that install back erroneously, so work off the installationId for single installation delete
                 * If we are deleting a Multi-Day installation, then we need to work off the projectId because of the orphaned day(s) issue.
             */
            if (installId > 0)
                query = query.Where(c => c.ProjectInstallationId == installId);
            else
            {
                query = query.Where(c => c.ProjectId == projectId);

                // Types only narrow the search by project, never the single-installation lookup.
                if (types != null)
                    query = query.Where(c => types.Contains(c.InstallationType));
            }

            return await LoadCalendarInstallationsAsync(query);
        }

        /// <summary>
        /// Loads the supplied query into the Business List Objects
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private async Task<List<EMProjectInstallationSchedule>> LoadCalendarInstallationsAsync(IQueryable<ProjectInstallationSchedule> query)
        {
            var installations = await query
                .Select(c => new EMProjectInstallationSchedule
                {
                    ID = c.ProjectInstallationId,
                    Name = c.Project.ProjectDescription,
                    Description = c.Project.ProjectName,
                    ProjectId = c.Project.ProjectId,
                    OriginalInstallationId = c.OriginalInstallationId ?? 0,
                    InstallationType = c.InstallationType,
                    AuditDateStart = c.AuditDateStart,
                    AuditDateEnd = c.AuditDateEnd,
                    StartDate = c.StartDate,
                    EndDate = c.EndDate,
                    ForemanId = c.Foreman,
                    SalesPerson = c.Project.SalesPeople.FirstOrDefault(e => e.SalesPersonOrder == 1)
                        .Employee.FirstName + " " + c.Project.SalesPeople.FirstOrDefault(e => e.SalesPersonOrder == 1)
                        .Employee.LastName,
                    ProjectManager = c.Project.ProjectManager,
                    CustomerId = c.Project.CustomerId,
                    Division = c.Division,
                    Project = new EMProject
                    {
                        CustomerNumber = c.Project.CustomerId,
                        CustomerName = c.Project.Company.CompanyName,
                        ProjectManager = c.Project.ProjectManager,
                        StreetAddress = c.Project.Address + ",<br>" + c.Project.City + ",<br>" + c.Project.State + " " + c.Project.Zip,
                        Balance = (decimal)(c.Project.TotalSalePrice - (c.Project.AdditionsSalesTax + c.Project.TotalAmountReceived))
                    },
                    // fields from below are not used in the calendar view of the UI, but for tolltip description
                    StartTime = c.StartTime,
                    EndTime = c.EndTime,
                    HoursPerDay = c.HoursPerDay,
                    CriticalDeliveryFlag = c.Project.CriticalDeliveryFlag,
                    CollectPayment = c.CollectPayment == 1,
                    PaymentToCollect = (decimal)(c.PaymentAmount.HasValue ? c.PaymentAmount : 0),
                    PaymentReceived = c.PaymentCollected == 1,
                    ReceivedAmount = (decimal)(c.CollectedAmount.HasValue ? c.CollectedAmount : 0),
                    OnHold = c.OnHold == 1,
                    HasSpecialInstructions = c.HasSpecialInstructions == 1,
                    CompletedOn = c.CompletedOn
                }).ToListAsync();

            return installations;
        }
    }
}
