/*
 * Reads and writes accounting class rows through an EF Core context and hands them out as
 * EMAccountingClasses objects. Most reads keep only rows with IsActive == 1, and the dropdown and
 * default lookups also require UseInEmanage; the import read returns every row in a division. The
 * write methods change an entity the context already tracks, or else attach a stub keyed by
 * ClassId and mark only chosen columns as modified, so an update needs no prior load. Each write
 * ends with one SaveChangesAsync, which also saves any other pending changes in the shared
 * context.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMAccountingClassesRepository : IEMAccountingClassesRepository
    {
        /// <summary>
        /// Shared by every method; the write methods look in its Local cache, so entities tracked
        /// by earlier calls on the same context matter.
        /// </summary>
        private EMDataContext context;

        public EMAccountingClassesRepository(EMDataContext _context)
        {
            context = _context;

        }

        /// <summary>
        /// Throws when no active row has this id, and SingleOrDefault also throws if more than one
        /// active row matches.
        /// </summary>
        public EMAccountingClasses Get(int ClassId)
        {
            var accountingClass = context.AccountingClasses.Where(i => i.ClassId == ClassId && i.IsActive == 1)
                .SingleOrDefault();
            if (accountingClass == null)
            {
                throw new Exception(string.Format("AccountingClass with ID {0} was not found.", ClassId));
            }

            var ret = EMAccountingClasses.ConvertBaseProperties(accountingClass);

            return ret;
        }

        /// <summary>
        /// Any exception from the query is swallowed and gives an empty list, so callers see a
        /// failed query and an empty table the same way.
        /// </summary>
        public List<EMAccountingClasses> GetAllAccountingClasses()
        {
            List<AccountingClasses> accountingClasses;

            try
            {
                accountingClasses = context.AccountingClasses.Where(i =>i.IsActive == 1).ToList();
            }
            catch (Exception)
            {
                return new List<EMAccountingClasses>();
            }

            if (accountingClasses == null)
            {
                return new List<EMAccountingClasses>();
            }

            var accountingClassesList = new List<EMAccountingClasses>();

            foreach (var accountingClass in accountingClasses)
            {
                var newaccountingClass = EMAccountingClasses.ConvertBaseProperties(accountingClass);
                accountingClassesList.Add(newaccountingClass);
            }
            return accountingClassesList;
        }

        /// <summary>
        /// The projection fills only ID and ClassFullName, so all other properties of the results
        /// keep their defaults.
        /// </summary>
        public List<EMAccountingClasses> GetAllAccountingClassesForDropDown(int corpDivId)
        {
            // Use case doesn't need locals or consistent data
            return context.AccountingClasses
                    .AsNoTracking()
                    .Where(i => i.IsActive == 1 && i.UseInEmanage == true && i.CorporateDivisionId == corpDivId)
                    .Select(i => new EMAccountingClasses { ID = i.ClassId, ClassFullName = i.ClassFullName })
                    .ToList();
        }

        /// <summary>
        /// The id is matched against CorporateDivisionId. Null comes back when the division is
        /// missing, its DefaultClass is null or 0, or the class is inactive or not used in eManage.
        /// </summary>
        public async Task<EMAccountingClasses> GetDefaultClassForCorpDivAsync(int corpId)
        {
            var defClassId = await context.CorporateDivision.Where(d => d.CorporateDivisionId == corpId)
                                                            .Select(d => d.DefaultClass)
                                                            .FirstOrDefaultAsync();
            if (defClassId == null || defClassId == 0)
            {
                return null;
            }

            var defClass = await context.AccountingClasses
                                .AsNoTracking()
                                .Where(c => c.ClassId == defClassId && c.IsActive == 1 && c.UseInEmanage == true)
                                .Select(c => new EMAccountingClasses { ID = c.ClassId, ClassFullName = c.ClassFullName })
                                .FirstOrDefaultAsync();

            return defClass;
        }

        /// <summary>
        /// Same filter and projection as the synchronous dropdown method, run asynchronously.
        /// </summary>
        public async Task<List<EMAccountingClasses>> GetAllAccountingClassesForDropDownAsync(int corpDivId)
        {
            var classes = await context.AccountingClasses
                            .AsNoTracking()
                            .Where(i => i.IsActive == 1 && i.UseInEmanage == true && i.CorporateDivisionId == corpDivId)
                            .Select(i => new EMAccountingClasses
                            {
                                ID = i.ClassId,
                                ClassFullName = i.ClassFullName
                            })
                            .ToListAsync();

            return classes;
        }

        /// <summary>
        /// An ID of 0 inserts a full new row. Any other ID updates only ClassName,
        /// CorporateDivisionId and one list id chosen by qbo: true writes ClassListIDQBO, false
        /// writes ClassListId, and the other keeps its stored value.
        /// </summary>
        public async Task UpsertClassesFromQBImportAsync(List<EMAccountingClasses> classes, bool qbo)
        {
            // An empty list returns early without calling SaveChangesAsync.
            if (classes.Count == 0) return;

            foreach (var c in classes)
            {
                if (c.ID == 0)
                {
                    context.AccountingClasses.Add(new AccountingClasses
                    {
                        ClassName = c.ClassName,
                        ClassFullName = c.ClassFullName,
                        ClassListIDQBO = c.ClassListIDQBO,
                        ClassListId = c.ClassListId,
                        CorporateDivisionId = c.CorporateDivisionId,
                        UseInEmanage = c.UseInEmanage,
                        IsActive = c.IsActive,
                        SubLevel = c.SubLevel,
                        ClassType = c.ClassType,
                        ClassParentRef = c.ClassParentRef
                    });
                    continue;
                }

                // Checking Local first avoids attaching a second instance with the same key, which
                // EF Core rejects with an InvalidOperationException.
                var tracked = context.AccountingClasses.Local.FirstOrDefault(x => x.ClassId == c.ID);
                if (tracked != null)
                {
                    tracked.ClassName = c.ClassName;
                    tracked.CorporateDivisionId = c.CorporateDivisionId;
                    // Only the list id for the chosen source is copied, so the id from the other
                    // source is left as it was.
                    if (qbo) tracked.ClassListIDQBO = c.ClassListIDQBO;
                    else tracked.ClassListId = c.ClassListId;
                    continue;
                }

                // The stub's other properties keep defaults but are never marked modified, so the
                // UPDATE sets only the columns flagged below.
                var stub = new AccountingClasses { ClassId = c.ID };
                context.AccountingClasses.Attach(stub);
                var entry = context.Entry(stub);

                entry.Property(x => x.ClassName).CurrentValue = c.ClassName;
                entry.Property(x => x.ClassName).IsModified = true;

                if (qbo)
                {
                    entry.Property(x => x.ClassListIDQBO).CurrentValue = c.ClassListIDQBO;
                    entry.Property(x => x.ClassListIDQBO).IsModified = true;
                }
                else
                {
                    entry.Property(x => x.ClassListId).CurrentValue = c.ClassListId;
                    entry.Property(x => x.ClassListId).IsModified = true;
                }

                entry.Property(x => x.CorporateDivisionId).CurrentValue = c.CorporateDivisionId;
                entry.Property(x => x.CorporateDivisionId).IsModified = true;
            }

            // A single save commits every insert and update from the loop together.
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// Has no IsActive or UseInEmanage filter, so inactive and hidden classes in the division
        /// come back too, with all import fields filled.
        /// </summary>
        public async Task<List<EMAccountingClasses>> GetAccountClassesForQBImport(int corpDivId)
        {
            return await context.AccountingClasses
                .AsNoTracking()
                .Where(c => c.CorporateDivisionId == corpDivId)
                .Select(c => new EMAccountingClasses
                {
                    ID = c.ClassId,
                    ClassName = c.ClassName,
                    ClassFullName = c.ClassFullName,
                    ClassListIDQBO = c.ClassListIDQBO,
                    ClassListId = c.ClassListId,
                    CorporateDivisionId = c.CorporateDivisionId,
                    UseInEmanage = c.UseInEmanage,
                    IsActive = c.IsActive,
                    SubLevel = c.SubLevel,
                    ClassType = c.ClassType,
                    ClassParentRef = c.ClassParentRef
                })
                .ToListAsync();
        }

        /// <summary>
        /// Ids of zero or less return without saving. If no row has a positive id, the stub UPDATE
        /// affects zero rows and EF Core throws a concurrency exception on save.
        /// </summary>
        public async Task UpdateUseInEmanageAsync(int id, bool use)
        {
            if (id <= 0) return;

            var tracked = context.AccountingClasses.Local.FirstOrDefault(x => x.ClassId == id);
            if (tracked != null)
            {
                tracked.UseInEmanage = use;
            }
            else
            {
                var stub = new AccountingClasses { ClassId = id };
                context.AccountingClasses.Attach(stub);
                var entry = context.Entry(stub);
                entry.Property(x => x.UseInEmanage).CurrentValue = use;
                entry.Property(x => x.UseInEmanage).IsModified = true;
            }
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// The short is stored as is; the read methods count a row as active only when IsActive is
        /// 1, so any other value hides it from them.
        /// </summary>
        public async Task UpdateClassActiveStatusAsync(int id, short active)
        {
            if (id <= 0) return;

            var tracked = context.AccountingClasses.Local.FirstOrDefault(x => x.ClassId == id);
            if (tracked != null)
            {
                tracked.IsActive = active;
            }
            else 
            {
                // Same stub pattern as UpdateUseInEmanageAsync, writing only the IsActive column.
                var stub = new AccountingClasses { ClassId = id };
                context.AccountingClasses.Attach(stub);
                var entry = context.Entry(stub);
                entry.Property(x => x.IsActive).CurrentValue = active;
                entry.Property(x => x.IsActive).IsModified = true;
            }

            await context.SaveChangesAsync();
        }
    }
}
