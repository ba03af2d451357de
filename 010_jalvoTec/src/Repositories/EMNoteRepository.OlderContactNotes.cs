using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec;

namespace jalvoTec.Repositories
{
    public partial class EMNoteRepository
    {
        /// <summary>
        /// Returns every note whose ContactId matches the contact's ID, projected into EMNote
        /// objects; a contact with no notes gives an empty list rather than null.
        /// </summary>
        public async Task<List<EMNote>> GetByEMContactAsync(EMContact contact)
        {
            // A null contact is refused before any query runs, since both the filter and the
            // Contact assignment on each note depend on it.
            if (contact == null)
            {
                Exception ex = new Exception("EMNoteRepository - GetByEMContactAsync: Contact cannot be null.");
                throw ex;
            }

            // The Select runs as part of the database query, so only the projected columns are
            // read and each note shares the same contact instance passed in.
            return await _context.ContactNotes.Where(c => c.ContactId == contact.ID) // Ensure correct column is used for filtering
                .Select(c => new EMNote
                {
                    ID = c.ContactNoteId,                   // Use ContactNoteId for ID
                    CreateDate = c.CreateDate,
                    NoteType = c.NoteType.TrimEnd(),        // Use NoteType for NoteType
                    Note = c.Note,                          // Use Note for the note content
                    Public = (int)c.Pub == 1,               // Handle `Pub` with explicit conversion to int
                    CreatedBy = new EMUser                  // Create an EMUser object for CreatedBy
                    {
                        ID = c.UserId,                      // Use UserId for CreatedBy's ID
                        FullName = c.CreatedBy.FullName.Trim() // Trim spaces from FullName
                    },
                    Contact = contact,                      // Assign the full EMContact object
                    SalesLeadId = c.SalesLeadId,            // Use SalesLeadId for SalesLeadId
                    UseAsPopUp = c.UseAsPopUp ?? false,     // Use UseAsPopUp for UseAsPopUp, with null-coalescing for safety
                    PopUpOnChild = c.PopUpOnChild ?? false  // Use PopUpOnChild for PopUpOnChild, with null-coalescing for safety
                }).ToListAsync();
        }
    }
}
