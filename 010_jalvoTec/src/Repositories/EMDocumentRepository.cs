using System;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMDocument>.Delete(EMDocument entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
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

        /// <summary>The file extensions the user has said whether they can edit on their computer.</summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<EMUserEditableFile>> GetEditableFileTypesAsync(int userId)
        {
            var rows = await _context.UserEditableFiles.AsNoTracking().Where(f => f.UserId == userId).ToListAsync();
            return rows.Select(EMUserEditableFile.ConvertBaseProperties).ToList();
        }

        /// <summary>Records, for the context's user, whether files of the extension can be edited (saved as new) on this computer.</summary>
        public async System.Threading.Tasks.Task<EMUserEditableFile> AddEditableFileTypeAsync(string extension, bool allowSaveNew)
        {
            var row = EMUserEditableFile.ConvertBaseProperties(new EMUserEditableFile { UserID = _context.CurrentUserID, Extension = extension, AllowSaveNew = allowSaveNew });
            _context.UserEditableFiles.Add(row);
            await _context.SaveChangesAsync();
            return EMUserEditableFile.ConvertBaseProperties(row);
        }
    }
}
