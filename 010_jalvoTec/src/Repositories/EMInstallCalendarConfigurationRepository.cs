/*
 * Reads and writes per-user install and service calendar configurations, plus the install, service
 * and event colour legends, by mapping EF Core rows to business objects and back. Every method
 * uses the one EMDataContext given to the constructor, and each write method calls SaveChanges
 * itself, so every call is its own unit of work. Single-row reads and writes locate rows by
 * primary key with Find and throw a plain Exception when none exists. Grid and legend reads are
 * no-tracking projections built in the query. SaveAsync also copies a changed display name onto
 * the other rows that share the edited row's calendar and division.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMInstallCalendarConfigurationRepository : IEMInstallCalendarConfigurationRepository
    {
        /// <summary>
        /// Entities fetched by one call stay tracked here, so a later Find for the same key on this
        /// instance returns the tracked object rather than querying again.
        /// </summary>
        private EMDataContext _context;

        public EMInstallCalendarConfigurationRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Returns a converted copy rather than the tracked row. A missing key throws instead of
        /// returning null, so callers must catch or check existence first.
        /// </summary>
        public EMInstallCalendarConfiguration Get(int entityId)
        {
            var impCfg = _context.UserImplementation.Find(entityId);
            if (impCfg == null)
            {
                throw new Exception($"Could not find the Install Calendar Configuration with ID {entityId}");
            }
            return EMInstallCalendarConfiguration.ConvertBaseProperties(impCfg);
        }

        /// <summary>
        /// Asynchronous twin of Get, with the same lookup, missing-row exception and conversion.
        /// </summary>
        public async Task<EMInstallCalendarConfiguration> GetAsync(int entityId)
        {
            var impCfg = await _context.UserImplementation.FindAsync(entityId);
            if (impCfg == null)
            {
                throw new Exception($"Could not find the Install Calendar Configuration with ID {entityId}");
            }
            return EMInstallCalendarConfiguration.ConvertBaseProperties(impCfg);
        }

        /// <summary>
        /// The projection runs in the database, and the division is read through the
        /// CorporateDivision navigation without loading whole entities. OnOff becomes Active, with
        /// a nonzero value giving true. A user with no rows gets an empty list.
        /// </summary>
        public async Task<List<EMInstallCalendarConfiguration>> GetForGridAsync(int userId)
        {
            var impCfgs = await _context.UserImplementation.AsNoTracking().Where(i => i.UserId == userId).Select(i => new EMInstallCalendarConfiguration
            {
                ID = i.ImpFilterId,
                DisplayName = i.DisplayName,
                UserId = i.UserId,
                InstallType = i.DropDownListItem,
                Active = Convert.ToBoolean(i.OnOff),
                Priority = i.Priority,
                Calendar = i.Calendar,
                CorporateDivisionId = i.CorporateDivisionId,
                Interval = i.Interval,
                CorporateDivision = new EMCorporateDivision()
                {
                    ID = i.CorporateDivision.CorporateDivisionId,
                    Name = i.CorporateDivision.Name
                }
            }).ToListAsync();
            if (impCfgs == null)
            {
                throw new Exception($"Could not find the Install Calendar Configurations for User ID {userId}");
            }
            return impCfgs;
        }

        /// <summary>
        /// The new row's key is not set from entity.ID, so the returned object carries whatever key
        /// the context holds on the row after SaveChanges. Active is stored as 1 for true and 0 for
        /// false.
        /// </summary>
        public EMInstallCalendarConfiguration Add(EMInstallCalendarConfiguration entity)
        {
            if (entity == null)
            {
                throw new Exception("Can not save an empty installation calendar configuration.");
            }
            var impCfg = new UserImplementation
            {
                UserId = entity.UserId,
                DisplayName = entity.DisplayName,
                DropDownListItem = entity.InstallType,
                OnOff = Convert.ToInt16(entity.Active),
                Priority = entity.Priority,
                Calendar = entity.Calendar,
                CorporateDivisionId = entity.CorporateDivisionId,
                Interval = entity.Interval
            };
            _context.Add(impCfg);
            _context.SaveChanges();
            return EMInstallCalendarConfiguration.ConvertBaseProperties(impCfg);
        }

        /// <summary>
        /// Unlike Add, this reads the division from entity.CorporateDivision.ID rather than
        /// CorporateDivisionId, so CorporateDivision must be set. It also ignores
        /// entity.DisplayName.
        /// </summary>
        public async Task<EMInstallCalendarConfiguration> AddAsync(EMInstallCalendarConfiguration entity)
        {
            if (entity == null)
            {
                throw new Exception("Can not add an empty Install Calendar Configuration.");
            }
            // The name comes from the InstallationDivision row whose ID equals the division ID.
            // The query yields null when no such row exists.
            var installationDivisionDescription = await _context.InstallationDivision
                .Where(x => x.InstallationDivisionId == entity.CorporateDivision.ID)
                .Select(x => x.Description)
                .FirstOrDefaultAsync();
            var impCfg = new UserImplementation
            {
                UserId = entity.UserId,
                DropDownListItem = entity.InstallType,
                OnOff = Convert.ToInt16(entity.Active),
                Priority = entity.Priority,
                Calendar = entity.Calendar,
                CorporateDivisionId = entity.CorporateDivision.ID,
                Interval = entity.Interval,
            };
            // With no matching division or an empty description, DisplayName is left unset on the
            // new row.
            if (!String.IsNullOrEmpty(installationDivisionDescription))
            {
                impCfg.DisplayName = installationDivisionDescription;
            }
           
            await _context.AddAsync(impCfg);
            await _context.SaveChangesAsync();
            return EMInstallCalendarConfiguration.ConvertBaseProperties(impCfg);
        }
        /// <summary>
        /// Overwrites every mapped column of the existing row with the incoming values, including
        /// UserId. Update marks the whole row modified, so all columns are written.
        /// </summary>
        public EMInstallCalendarConfiguration Save(EMInstallCalendarConfiguration entity)
        {
            if (entity == null)
            {
                throw new Exception("Can not update an empty Install Calendar Configuration.");
            }

            var impCfg = _context.UserImplementation.Find(entity.ID);
            if (impCfg == null)
            {
                throw new Exception($"Can not find the Install Calendar Configuration with ID {entity.ID}");
            }

            impCfg.UserId = entity.UserId;
            impCfg.DisplayName = entity.DisplayName;
            impCfg.DropDownListItem = entity.InstallType;
            impCfg.OnOff = Convert.ToInt16(entity.Active);
            impCfg.Priority = entity.Priority;
            impCfg.Calendar = entity.Calendar;
            impCfg.CorporateDivisionId = entity.CorporateDivisionId;
            impCfg.Interval = entity.Interval;
            _context.Update(impCfg);
            _context.SaveChanges();
            return EMInstallCalendarConfiguration.ConvertBaseProperties(impCfg);
        }
        /// <summary>
        /// Same full overwrite as Save, but a changed display name is first pushed to related rows,
        /// and everything commits in the single SaveChangesAsync at the end.
        /// </summary>
        public async Task<EMInstallCalendarConfiguration> SaveAsync(EMInstallCalendarConfiguration entity)
        {
            if (entity == null)
            {
                throw new Exception("Can not update an empty Install Calendar Configuration.");
            }

            var iconfig = await _context.UserImplementation.FindAsync(entity.ID);
            if (iconfig == null)
            {
                throw new Exception($"Can not find the Install Calendar Configuration with ID {entity.ID}");
            }
            // Trailing whitespace is ignored, so "North " against "North" counts as unchanged and
            // nothing propagates. Two nulls also compare equal.
            if (iconfig.DisplayName?.TrimEnd() != entity.DisplayName?.TrimEnd())
            {
                // Related rows are matched on the incoming Calendar and CorporateDivisionId, not
                // the stored ones, and the filter has no UserId condition. Renaming calendar 2 of
                // division 5 therefore relabels every other user's calendar-2, division-5 row.
                var linkedUserImplementations = await _context.UserImplementation
                    .Where(i => i.Calendar == entity.Calendar && i.CorporateDivisionId == entity.CorporateDivisionId  && i.ImpFilterId != entity.ID).ToListAsync();
                foreach (var u in linkedUserImplementations)
                {
                    // Related rows get the trimmed name, while the edited row below keeps
                    // entity.DisplayName exactly as given.
                    u.DisplayName = entity.DisplayName?.TrimEnd();
                    _context.UserImplementation.Update(u);
                }

            }
            
            iconfig.UserId = entity.UserId;
            iconfig.DisplayName = entity.DisplayName;
            iconfig.DropDownListItem = entity.InstallType;
            iconfig.OnOff = Convert.ToInt16(entity.Active);
            iconfig.Priority = entity.Priority;
            iconfig.Calendar = entity.Calendar;
            iconfig.CorporateDivisionId = entity.CorporateDivisionId;
            iconfig.Interval = entity.Interval;
            _context.UserImplementation.Update(iconfig);
            await _context.SaveChangesAsync();
            return EMInstallCalendarConfiguration.ConvertBaseProperties(iconfig);
        }

        /// <summary>
        /// Only entity.ID is read; the row is reloaded by key and removed.
        /// </summary>
        public void Delete(EMInstallCalendarConfiguration entity)
        {
            var impCfg = _context.UserImplementation.Find(entity.ID);
            if (impCfg == null)
            {
                throw new Exception($"Could not find the Install Calendar Configuration with ID {entity.ID}");
            }
            _context.UserImplementation.Remove(impCfg);
            _context.SaveChanges();
        }

        /// <summary>
        /// Asynchronous twin of Delete.
        /// </summary>
        public async Task DeleteAsync(EMInstallCalendarConfiguration entity)
        {
            var impCfg = await _context.UserImplementation.FindAsync(entity.ID);
            if (impCfg == null)
            {
                throw new Exception($"Could not find the Install Calendar Configuration with ID {entity.ID}");
            }
            _context.UserImplementation.Remove(impCfg);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns the DisplayName of the first row for this calendar and division, or null if none
        /// match. With no ordering, the row chosen among several is up to the database, which is
        /// why SaveAsync keeps their names in step.
        /// </summary>
        public string GetCalTabDisplayText(int calNumber, int corpDivId)
        {
            return _context.UserImplementation.Where(i => i.Calendar == calNumber && i.CorporateDivisionId == corpDivId).Select(i => i.DisplayName).FirstOrDefault();
        }

        /// <summary>
        /// A legend without a division gets CorporateDivisionID 0, while the nested
        /// CorporateDivision object is still built from the navigation.
        /// </summary>
        public async Task<List<EMInstallLegend>> GetInstallLegendsAsync()
        {
            return await _context.ProjectImplementationLegend
                .AsNoTracking()
                .Select(p => new EMInstallLegend()
                {
                    InstallDivision = p.Division,
                    InstallType = p.ImplementationType,
                    ForeColor = p.ForeColor,
                    BackColor = p.BackColor,
                    CorporateDivisionID = p.CorporateDivisionId ?? 0,
                    CorporateDivision = new EMCorporateDivision()
                    {
                        ID = p.CorporateDivision.CorporateDivisionId,
                        Name = p.CorporateDivision.Name
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Plain projection of every service legend row, with no filtering.
        /// </summary>
        public async Task<List<EMServiceLegend>> GetServiceLegendsAsync()
        {
            return await _context.ServiceLegend
                .AsNoTracking()
                .Select(p => new EMServiceLegend()
                {
                    ServiceDivision = p.Division,
                    ServiceType = p.ServiceType,
                    ForeColor = p.Forecolor,
                    BackColor = p.BackColor,
                })
                .ToListAsync();
        }

        /// <summary>
        /// Same shape as GetForGridAsync but over service rows, which have no display name. A user
        /// with no rows gets an empty list.
        /// </summary>
        public async Task<List<EMServiceCalendarConfiguration>> GetServiceConfigsForGridAsync(int userId)
        {
            var serviceCfgs = await _context.UserServiceImplementation.AsNoTracking().Where(i => i.UserId == userId).Select(i => new EMServiceCalendarConfiguration
            {
                ID = i.ServiceFilterId,
                UserId = i.UserId,
                ServiceType = i.DropDownListItem,
                Active = Convert.ToBoolean(i.OnOff),
                Priority = i.Priority,
                Calendar = i.Calendar,
                CorporateDivisionId = i.CorporateDivisionId,
                Interval = i.Interval,
                CorporateDivision = new EMCorporateDivision()
                {
                    ID = i.CorporateDivision.CorporateDivisionId,
                    Name = i.CorporateDivision.Name
                }
            }).ToListAsync();
            if (serviceCfgs == null)
            {
                throw new Exception($"Could not find the Service Calendar Configurations for User ID {userId}");
            }
            return serviceCfgs;
        }

        /// <summary>
        /// Removes by primary key and throws if the key is absent.
        /// </summary>
        public async Task DeleteServiceCalendarConfiguration(int serviceId)
        {
            var serviceCfg = await _context.UserServiceImplementation.FindAsync(serviceId);
            if (serviceCfg == null)
            {
                throw new Exception($"Could not find the Service Calendar Configuration with ID {serviceId}");
            }
            _context.UserServiceImplementation.Remove(serviceCfg);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Only Calendar, Active and Priority are changed. No Update call is needed because
        /// FindAsync returns a tracked entity, and SaveChangesAsync writes just the altered
        /// columns.
        /// </summary>
        public async Task UpdateServiceCalendarConfigAsync(EMServiceCalendarConfiguration config)
        {
            var serviceCfg = await _context.UserServiceImplementation.FindAsync(config.ID);
            if (serviceCfg == null)
            {
                throw new Exception($"Could not find Service Calendar Configuration with ID {config.ID} to update.");
            }

            serviceCfg.Calendar = config.Calendar;
            // Active false stores 0; any other value stores 1.
            serviceCfg.OnOff = (short)(config.Active == false ? 0 : 1);
            serviceCfg.Priority = config.Priority;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// UserId, ServiceType, Active, Priority, Calendar, division and Interval are copied, but
        /// not the ID.
        /// </summary>
        public async Task AddNewServiceConfigAsync(EMServiceCalendarConfiguration entity)
        {
            if (entity == null)
            {
                throw new Exception($"Can not add an empty Service Calendar Configuration.");
            }

            var serviceCfg = new UserServiceImplementation
            {
                UserId = entity.UserId,
                DropDownListItem = entity.ServiceType,
                OnOff = (short)(entity.Active == false ? 0 : 1),
                Priority = entity.Priority,
                Calendar = entity.Calendar,
                CorporateDivisionId = entity.CorporateDivisionId,
                Interval = entity.Interval,
            };
            _context.UserServiceImplementation.Add(serviceCfg);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns every event colour mapping with its ID, so the ID can later be passed to
        /// DeleteEventLegendConfigAsync.
        /// </summary>
        public async Task<List<EMEventLegend>> GetConfiguredEventLegendAsync()
        {
            return await _context.EventsColorLegend.AsNoTracking().Select(e => new EMEventLegend()
            {
                ID = e.EventColorId,
                EventType = e.EventType,
                Color = e.Color
            }).ToListAsync();
        }

        /// <summary>
        /// Stores only EventType and Color. The key is not taken from the entity, and no duplicate
        /// check is made.
        /// </summary>
        public async Task AddEventLegendConfigAsync(EMEventLegend entity)
        {
            var eventLegendConfig = new EventsColorLegend()
            {
                EventType = entity.EventType,
                Color = entity.Color
            };
            _context.EventsColorLegend.Add(eventLegendConfig);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Removes one event colour mapping by key and throws if the key is absent.
        /// </summary>
        public async Task DeleteEventLegendConfigAsync(int eventLegendId)
        {
            var eventLegendEntity = await _context.EventsColorLegend.FindAsync(eventLegendId);
            if (eventLegendEntity == null)
            {
                throw new Exception($"Could not find Event Legend Configuration with ID {eventLegendId}");
            }
            _context.EventsColorLegend.Remove(eventLegendEntity);
            await _context.SaveChangesAsync();
        }
    }
}
