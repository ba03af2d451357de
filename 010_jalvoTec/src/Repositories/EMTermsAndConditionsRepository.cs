/*
 * Reads every terms-and-conditions definition row from the data context and turns each one into an
 * EMTermsAndConditions object through one of its two static converters,
 * ConvertBasePropertiesWithoutDocument or ConvertBaseProperties. The context given to the
 * constructor backs every read, and nothing here writes or saves. The generic add, delete, get and
 * save members are explicit interface implementations, so they can be reached only through an
 * IEMObjectRepository<EMTermsAndConditions> reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMTermsAndConditionsRepository : IEMTermsAndConditionsRepository
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMTermsAndConditions IEMObjectRepository<EMTermsAndConditions>.Add(EMTermsAndConditions entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMTermsAndConditions>.Delete(EMTermsAndConditions entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMTermsAndConditions IEMObjectRepository<EMTermsAndConditions>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMTermsAndConditions IEMObjectRepository<EMTermsAndConditions>.Save(EMTermsAndConditions entity)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Supplied by the caller and kept for the repository's lifetime; this class never disposes
        /// it.
        /// </summary>
        private EMDataContext _context;

        public EMTermsAndConditionsRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Loads the whole table with no filter and maps it row by row, so the result follows the
        /// query's order and an empty table gives an empty list, never null.
        /// </summary>
        public List<EMTermsAndConditions> GetAllWithoutDocuments()
        {
            List<TandCdefinitions> allTerms = new List<TandCdefinitions>();
            allTerms = _context.TandCdefinitions.ToList();
            List<EMTermsAndConditions> emTerms = new List<EMTermsAndConditions>();
            foreach (TandCdefinitions tc in allTerms)
            {
                EMTermsAndConditions emTC = EMTermsAndConditions.ConvertBasePropertiesWithoutDocument(tc);
                emTerms.Add(emTC);
            }

            return emTerms;
        }

        /// <summary>
        /// Same mapping as GetAllWithoutDocuments, but only the query is awaited; the conversion
        /// loop runs synchronously once the rows have arrived.
        /// </summary>
        public async Task<List<EMTermsAndConditions>> GetAllWithoutDocumentsAsync()
        {
            List<TandCdefinitions> allTerms = new List<TandCdefinitions>();
            allTerms = await _context.TandCdefinitions.ToListAsync();
            List<EMTermsAndConditions> emTerms = new List<EMTermsAndConditions>();
            foreach (TandCdefinitions tc in allTerms)
            {
                EMTermsAndConditions emTC = EMTermsAndConditions.ConvertBasePropertiesWithoutDocument(tc);
                emTerms.Add(emTC);
            }

            return emTerms;
        }

        /// <summary>
        /// Differs from GetAllWithoutDocuments only in calling ConvertBaseProperties for each row.
        /// </summary>
        public List<EMTermsAndConditions> GetAll()
        {
            List<TandCdefinitions> allTerms = new List<TandCdefinitions>();
            allTerms = _context.TandCdefinitions.ToList();
            List<EMTermsAndConditions> emTerms = new List<EMTermsAndConditions>();
            foreach (TandCdefinitions tc in allTerms)
            {
                EMTermsAndConditions emTC = EMTermsAndConditions.ConvertBaseProperties(tc);
                emTerms.Add(emTC);
            }

            return emTerms;
        }
    }
}
