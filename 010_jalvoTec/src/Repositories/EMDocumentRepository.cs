using System;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        // Nothing calls this through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMDocument>.Delete(EMDocument entity)
        {
            throw new NotSupportedException();
        }

        // Nothing calls this through the object repository; like the other unsupported members here it throws.
        EMDocument IEMObjectRepository<EMDocument>.Save(EMDocument entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only this part of the partial class sets it.
        /// </summary>
        private EMDataContext _context;

        /// <summary>
        /// The context is supplied by the caller and shared, so changes made here are saved
        /// together with other repositories' work on it.
        /// </summary>
        public EMDocumentRepository(EMDataContext context)
        {
            _context = context;
        }
    }
}
