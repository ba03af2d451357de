/*
 * Reads every default install note row, with no filter or ordering, and projects each into an
 * EMDefaultInstallNote inside the query. The note type is trimmed into Name and the OnOff column
 * is converted to the desktop flag.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMDefaultInstallNotesRepository
    {
        private EMDataContext _context;

        public EMDefaultInstallNotesRepository(EMDataContext context)
        {
            _context = context;
        }

        public async Task<List<EMDefaultInstallNote>> GetAllAsync()
        {
            // The projection runs as part of the query, so callers get untracked business objects
            // rather than table entities.
            return await _context.DefaultInstallNotes
                .Select(n => new EMDefaultInstallNote
                {
                    ID = n.DefaultNoteId,
                    Name = n.NoteType.Trim(),
                    OnDesktop = Convert.ToBoolean(n.OnOff),
                    OnGoApp = n.OnGoApp,
                    OnCrewApp = n.OnCrewApp,
                    OnPartnerApp = n.OnPartnerApp,
                    Type = n.TypeName
                })
                .ToListAsync();
        }
    }
}
