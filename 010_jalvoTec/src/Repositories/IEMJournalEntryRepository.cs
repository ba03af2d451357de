/*
 * Declares the journal-entry store: the inherited add, save, delete and integer-id lookup, plus
 * bulk add and lookups scoped to an order, a project or a reference object given by type string
 * and id.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMJournalEntryRepository : IEMObjectRepository<EMJournalEntry>
    {
        void AddRange(List<EMJournalEntry> entities);
        EMList<EMJournalEntry> GetForOrder(EMOrder order);
        EMList<EMJournalEntry> GetForProject(EMProject project);
        EMList<EMJournalEntry> GetForReferenceObject(string Type, int entityID);

        EMJournalEntry Get(EMOrder parent, int entityID);
    }
}
