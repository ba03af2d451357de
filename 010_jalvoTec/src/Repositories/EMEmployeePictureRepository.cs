using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Translates between the EMEmployeePicture business object and EmployeePictures rows, matching
    /// rows by EmployeeId, which is filled from the business object's ID, so each employee is
    /// expected to have at most one picture row.
    /// </summary>
    public class EMEmployeePictureRepository : IEMEmployeePictureRepository
    {
        /// <summary>
        /// Every write method commits through this context at once with SaveChanges, so callers
        /// never need a separate commit step.
        /// </summary>
        private EMDataContext _context;

        public EMEmployeePictureRepository(EMDataContext context)
        {
            this._context = context;
        }

        #region IEMObjectRepository Implementation
        /// <summary>
        /// Copies the ID, picture and printed flag into a new row and commits it, then returns the
        /// same object that was passed in rather than one rebuilt from the stored row.
        /// </summary>
        public EMEmployeePicture Add(EMEmployeePicture entity)
        {
            EmployeePictures emEmployeePicture = new EmployeePictures();
            emEmployeePicture.EmployeeId = entity.ID;
            emEmployeePicture.Picture = entity.Picture;
            emEmployeePicture.Printed = entity.Printed;

            _context.EmployeePictures.Add(emEmployeePicture);
            _context.SaveChanges();
            return entity;
        }


        /// <summary>
        /// This method will delete an employee picture in the database.
        /// </summary>
        /// <param name="entity">Requires an EMEmployeePicture object you want to delete.</param>
        /// <exception cref="Exception">Throws a general exception if the employee picture is null.</exception>
        public void Delete(EMEmployeePicture entity)
        {
            if (entity == null)
            {
                throw new Exception("EMEmployeePictureRepository - Delete: Employee Picture cannot be null");
            }

            // SingleOrDefault gives null when no row has this EmployeeId and throws
            // InvalidOperationException when more than one does.
            EmployeePictures emEmployeePicture = _context.EmployeePictures.Where(s => s.EmployeeId == entity.ID).SingleOrDefault();

            if (emEmployeePicture == null)
            {
                throw new EMObjectNotFoundException($"EMemployeePictureRepository - Get: Employee with ID {entity.ID} was not found.");
            }

            // The row was loaded through this context, so Remove marks that tracked row, and
            // SaveChanges then issues the delete.
            _context.Remove(emEmployeePicture);
            _context.SaveChanges();
        }

        public EMEmployeePicture Get(int entityID)
        {
            // The lookup is by the employee's id, not by any key of its own on the picture row;
            // two matching rows make SingleOrDefault throw.
            EmployeePictures emEmployeePicture = _context.EmployeePictures.Where(i => i.EmployeeId == entityID).SingleOrDefault();

            if (emEmployeePicture == null)
            {
                throw new EMObjectNotFoundException($"EMEmployeePictureRepository - Get: Employee Picture with ID {entityID} was not found.");
            }

            else
            {
                // Only reached when a row was found; the row is turned into a business object
                // before being returned.
                return EMEmployeePicture.ConvertBaseProperties(emEmployeePicture);
            }
        }

        public List<EMEmployeePicture> GetEmployeePictures()
        {
            List<EMEmployeePicture> emEmployeePictures = new List<EMEmployeePicture>();
            // ToList loads every row, picture data included, into memory before converting; an
            // empty table yields an empty list.
            List<EmployeePictures> emEmployeePicturesToConvert = _context.EmployeePictures.ToList();


            foreach (EmployeePictures emEmployeePictureToConvert in emEmployeePicturesToConvert)
            {
                emEmployeePictures.Add(EMEmployeePicture.ConvertBaseProperties(emEmployeePictureToConvert));
            }

            return emEmployeePictures;
        }

        /// <summary>
        /// This method will update employee picture in the database.
        /// </summary>
        /// <param name="entity">Requires an EMEmployeePicture object you want to update.</param>
        /// <exception cref="EMMissingRequiredFieldException">Throws if the picture is null.</exception>
        /// <exception cref="EMObjectNotFoundException">Throws if no picture exists for the employee.</exception>
        public EMEmployeePicture Save(EMEmployeePicture entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMEmployeePictureRepository - Save: Picture cannot be null");
            }

            // The returned row is tracked by the context, so setting its properties below is
            // enough for SaveChanges to write them.
            EmployeePictures empEmployeePicture = _context.EmployeePictures.SingleOrDefault(s => s.EmployeeId == entity.ID);

            if (empEmployeePicture == null)
            {
                throw new EMObjectNotFoundException($"EMEmployeePictureRepository - Save: Unable to find Employee with ID of {entity.ID}.");
            }
                // Sets the key to the same value it was just matched on, so only Picture and
                // Printed can actually change.
                empEmployeePicture.EmployeeId = entity.ID;
                empEmployeePicture.Picture = entity.Picture;
                empEmployeePicture.Printed = entity.Printed;

                _context.SaveChanges();
                // Returns the caller's object unchanged rather than re-reading the saved row.
                return entity;
        }
        #endregion
    }
}
