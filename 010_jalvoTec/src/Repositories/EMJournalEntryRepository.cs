using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Journal entries are tied to an order through ProjectOrderId and to any other object through
    /// ReferenceObjectType and ReferenceObjectId.
    /// </summary>
    public class EMJournalEntryRepository : IEMJournalEntryRepository
    {
        private EMDataContext context;

        public EMJournalEntryRepository(EMDataContext _context)
        {
            context = _context;
        }

        /// <summary>
        /// Add a journal entry
        /// </summary>
        /// <param name="entity">Entry to add</param>
        /// <returns>Added entry</returns>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when no account is on the passed in entry</exception>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when no parent order is on the passed in entry</exception>
        public EMJournalEntry Add(EMJournalEntry entity)
        {
            // Account and ParentOrder are checked before conversion; a null entity throws a
            // NullReferenceException rather than this exception.
            if (entity.Account == null)
            {
                throw new EMMissingRequiredFieldException("Account is a required field.");
            }

            if (entity.ParentOrder == null)
            {
                throw new EMMissingRequiredFieldException("Parent Order is a required field.");
            }

            JournalEntry dbEntity = EMJournalEntry.ConvertBaseProperties(entity);
            dbEntity.CreateDate = DateTime.Now;
            dbEntity.CreatedById = context.CurrentUserID;
            context.JournalEntry.Add(dbEntity);
            context.SaveChanges();

            // Only the ID, creation date and creator are filled in from the database; the other
            // values stay as the caller passed them.
            EMUserRepository userRepo = new EMUserRepository(context);
            entity.ID = dbEntity.Id;
            entity.CreateDate = dbEntity.CreateDate;
            entity.CreatedBy = userRepo.Get(context.CurrentUserID);

            return entity;
        }

        /// <summary>
        /// Add a list of journal entries
        /// </summary>
        /// <param name="entities">Entries to add</param>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when no account is on an entry</exception>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when no parent order is on an entry</exception>
        public void AddRange(List<EMJournalEntry> entities)
        {
            // Entries are only staged inside the loop and saved in one SaveChanges at the end, so
            // one invalid entry means none of them are saved.
            foreach (EMJournalEntry entity in entities)
            {
                if (entity.Account == null)
                {
                    throw new EMMissingRequiredFieldException("Account is a required field.");
                }

                if (entity.ParentOrder == null)
                {
                    throw new EMMissingRequiredFieldException("Parent Order is a required field.");
                }

                JournalEntry dbEntity = EMJournalEntry.ConvertBaseProperties(entity);
                dbEntity.CreateDate = DateTime.Now;
                dbEntity.CreatedById = context.CurrentUserID;
                context.JournalEntry.Add(dbEntity);
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Delete an entry
        /// </summary>
        /// <param name="entity">Entry to delete</param>
        /// <exception cref="EMObjectNotFoundException">Thrown when the entry is not found in the database</exception>
        public void Delete(EMJournalEntry entity)
        {
            JournalEntry dbEntity = context.JournalEntry.Find(entity.ID);

            if (dbEntity == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMJournalEntryRepository Delete - Journal Entry with ID of {0} was not found", entity.ID));
            }

            context.JournalEntry.Remove(dbEntity);
            context.SaveChanges();
        }

        /// <summary>
        /// Get an entry with the passed in ID
        /// </summary>
        /// <param name="entityID">ID of the entry to get</param>
        /// <returns>Entry with the passed in ID</returns>
        /// <exception cref="EMObjectNotFoundException">Thrown when the entry is not found</exception>
        public EMJournalEntry Get(int entityID)
        {
            // SingleOrDefault throws if more than one row has this ID.
            JournalEntry dbEntity = context.JournalEntry.Where(e => e.Id == entityID).SingleOrDefault();

            if (dbEntity == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMJournalEntryRepository Get - Journal Entry with ID of {0} was not found", entityID));
            }

            EMAccountRepository accountRepo = new EMAccountRepository(context);
            EMOrderRepository orderRepo = new EMOrderRepository(context);
            EMUserRepository userRepo = new EMUserRepository(context);

            EMJournalEntry entry = EMJournalEntry.ConvertBaseProperties(dbEntity);

            // Entries with no order keep a null ParentOrder; the account and creator are always
            // loaded.
            if (dbEntity.ProjectOrderId != null)
            {
                entry.ParentOrder = orderRepo.Get((int)dbEntity.ProjectOrderId);
            }
            entry.Account = accountRepo.Get(dbEntity.AccountId);
            entry.CreatedBy = userRepo.Get(dbEntity.CreatedById);

            return entry;
        }

        /// <summary>
        /// Get an entry with the passed in ID that has the passed in parent order
        /// </summary>
        /// <param name="parent">Parent order of the entry</param>
        /// <param name="entityID">ID of the entry</param>
        /// <returns>Entry with the passed in parent and ID</returns>
        /// <exception cref="EMObjectNotFoundException">Thrown when an entry is not found</exception>
        public EMJournalEntry Get(EMOrder parent, int entityID)
        {
            // An entry with this ID that belongs to a different order is treated as not found.
            JournalEntry dbEntity = context.JournalEntry.Where(e => e.ProjectOrderId == parent.ID).Where(e => e.Id == entityID).SingleOrDefault();

            if (dbEntity == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMJournalEntryRepository Get With Order - Journal Entry with ID of {0} was not found", entityID));
            }

            EMAccountRepository accountRepo = new EMAccountRepository(context);
            // orderRepo is never used here, because the caller's order is attached as the parent.
            EMOrderRepository orderRepo = new EMOrderRepository(context);
            EMUserRepository userRepo = new EMUserRepository(context);

            EMJournalEntry entry = EMJournalEntry.ConvertBaseProperties(dbEntity);
            entry.ParentOrder = parent;
            entry.Account = accountRepo.Get(dbEntity.AccountId);
            entry.CreatedBy = userRepo.Get(dbEntity.CreatedById);

            return entry;
        }

        /// <summary>
        /// Get a list of entries for the given order
        /// </summary>
        /// <param name="order">Order to get entries for</param>
        /// <returns>A list of entries for the given order</returns>
        public EMList<EMJournalEntry> GetForOrder(EMOrder order)
        {
            // Each entry loads its account and creator one at a time, so n entries cost about 2n
            // extra lookups; for example, 10 entries take about 20.
            List<JournalEntry> dbEntries = context.JournalEntry.Where(e => e.ProjectOrderId == order.ID).ToList();

            EMList<EMJournalEntry> entries = new EMList<EMJournalEntry>();
            EMAccountRepository accountRepo = new EMAccountRepository(context);            
            EMUserRepository userRepo = new EMUserRepository(context);
            foreach (JournalEntry dbEntry in dbEntries)
            {
                EMJournalEntry entry = EMJournalEntry.ConvertBaseProperties(dbEntry);
                entry.ParentOrder = order;                
                entry.Account = accountRepo.Get(dbEntry.AccountId);                
                entry.CreatedBy = userRepo.Get(dbEntry.CreatedById);                
                entries.Add(entry);
            }

            return entries;
        }

        /// <summary>
        /// Get a list of entries for the given project through its orders
        /// </summary>
        /// <param name="project">Project to get entries for</param>
        /// <returns>A list of entries for the given project</returns>
        public EMList<EMJournalEntry> GetForProject(EMProject project)
        {
            // Entries are grouped by order, following the order of project.Orders; a project with
            // no orders gives an empty list.
            EMList<EMJournalEntry> entries = new EMList<EMJournalEntry>();

            foreach (EMOrder order in project.Orders)
            {
                List<JournalEntry> dbEntries = context.JournalEntry.Where(e => e.ProjectOrderId == order.ID).ToList();

                EMAccountRepository accountRepo = new EMAccountRepository(context);
                EMUserRepository userRepo = new EMUserRepository(context);
                foreach (JournalEntry dbEntry in dbEntries)
                {
                    EMJournalEntry entry = EMJournalEntry.ConvertBaseProperties(dbEntry);
                    entry.ParentOrder = order;                    entry.Account = accountRepo.Get(dbEntry.AccountId);                    
                    entry.CreatedBy = userRepo.Get(dbEntry.CreatedById);                    
                    entries.Add(entry);
                }
            }

            return entries;
        }

        /// <summary>
        /// Get a list of entries for the given reference type and ID
        /// </summary>
        /// <param name="Type">Type of object that the entries are for</param>
        /// <param name="entityID">ID of the object that the entries are for</param>
        /// <returns>List of entries for the given object and ID</returns>
        public EMList<EMJournalEntry> GetForReferenceObject(string Type, int entityID)
        {
            // The match on Type is exact, and these entries get no ParentOrder even when they have
            // one.
            EMList<EMJournalEntry> entries = new EMList<EMJournalEntry>();
            List<JournalEntry> dbEntries = context.JournalEntry.Where(e => e.ReferenceObjectType == Type && e.ReferenceObjectId == entityID).ToList();

            EMAccountRepository accountRepo = new EMAccountRepository(context);            
            EMUserRepository userRepo = new EMUserRepository(context);
            foreach (JournalEntry dbEntry in dbEntries)
            {
                EMJournalEntry entry = EMJournalEntry.ConvertBaseProperties(dbEntry);                
                entry.Account = accountRepo.Get(dbEntry.AccountId);                
                entry.CreatedBy = userRepo.Get(dbEntry.CreatedById);                
                entries.Add(entry);
            }

            return entries;
        }

		public EMJournalEntry Save(EMJournalEntry entity)
		{
			throw new NotImplementedException();
		}
	}
}
