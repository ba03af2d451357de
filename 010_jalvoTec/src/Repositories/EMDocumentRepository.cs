using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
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
