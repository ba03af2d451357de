using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// The users' saved bill-of-material copies (UserCopyPasteBOM), read for drop-downs.
    /// </summary>
    public class EMUserCopyPasteRepository
    {
        private readonly EMDataContext _context;

        public EMUserCopyPasteRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The copies of one copy type (its name, e.g. "BOMOption") that the context's user saved
        /// or that are public, leaving out the recently deleted ones, by name.
        /// </summary>
        public async Task<List<EMUserCopyPasteBOM>> GetAllForDropdown(string copyTypeName)
        {
            int userId = _context.CurrentUserID;
            var copies = await _context.UserCopyPasteBOM.AsNoTracking()
                .Where(u => (u.UserId == userId || u.Pub == 1)
                         && u.CopyTypeName == copyTypeName
                         && (u.CopyCategory == null || !u.CopyCategory.StartsWith("Recently Deleted")))
                .Select(u => new EMUserCopyPasteBOM
                {
                    ID = u.UserBOMCopyId,
                    UserID = u.UserId,
                    Name = u.CopyName.Trim(),
                    Description = u.CopyDescription,
                    Category = u.CopyCategory,
                    CopyType = u.CopyType,
                    CopyTypeName = u.CopyTypeName,
                    CreateDate = u.CreateDate,
                    Pub = u.Pub == 1
                }).ToListAsync();
            return copies.OrderBy(c => c.Name).ToList();
        }
    }
}
