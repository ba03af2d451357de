using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    public class EMProjectQuoteOptionsRepository : IEMProjectQuoteOptionsRepository
    {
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
