using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    public class EMProjectQuoteOptionsRepository : IEMProjectQuoteOptionsRepository
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMProjectQuoteOptions IEMObjectRepository<EMProjectQuoteOptions>.Add(EMProjectQuoteOptions entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMProjectQuoteOptions>.Delete(EMProjectQuoteOptions entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMProjectQuoteOptions IEMObjectRepository<EMProjectQuoteOptions>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMProjectQuoteOptions IEMObjectRepository<EMProjectQuoteOptions>.Save(EMProjectQuoteOptions entity)
        {
            throw new NotSupportedException();
        }

        private EMDataContext _context;

        public EMProjectQuoteOptionsRepository(EMDataContext context)
        {
            _context = context;
        }

        #region IEMProjectQuoteOptionsRepository members

        /// <summary>
        /// Gets all the ProjectOptionIds associated with a given ProjectQuoteId.
        /// </summary>
        /// <param name="ProjectQuoteId">The ProjectQuoteId.</param>
        /// <returns>List of project option ids.</returns>
        public List<int> GetProjectOptionIds(int ProjectQuoteId)
        {
            try
            {
                // Duplicate option ids are kept if the table holds them.
                var optionIds = _context.ProjectQuoteOptions
                    .Where(p => p.ProjectQuoteId == ProjectQuoteId).Select(p => p.ProjectOptionId)
                    .ToList();

                return optionIds;
            }
            catch (Exception)
            {
                return new List<int>();
            }
        }

        #endregion IEMProjectQuoteOptionsRepository members
    }
}
