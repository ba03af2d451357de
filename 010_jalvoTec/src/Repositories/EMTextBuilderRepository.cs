using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Maps between the EMTextBuilder business object and the ScopeBuilder table, and every write
    /// goes straight to the database through SaveChanges.
    /// </summary>
    public class EMTextBuilderRepository : IEMTextBuilderRepository
    {
        private EMDataContext _context;
        public EMTextBuilderRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Add a scope builder to the database
        /// </summary>
        /// <param name="entity">The scope builder to add</param>
        /// <returns>Scope builder with the database updated values</returns>
        /// <exception cref="EMMissingRequiredFieldException">Text builder being saved cannot be null</exception>
        public EMTextBuilder Add(EMTextBuilder entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMTextBuilderRepository - Add: The passed in text builder cannot be null");
            }

            // Only the base properties are copied here, so the creation date, owner and division
            // are set on the row afterwards.
            ScopeBuilder sb = EMTextBuilder.ConvertBaseProperties(entity);
            sb.CreateDate = DateTime.Now;
            // The owner is always the context's current user, whatever user the passed-in entity
            // carries.
            sb.UserId = _context.CurrentUserID;
            // A text builder with no corporate division is stored with a null division ID.
            sb.CorporateDivisionId = entity.CorporateDivision?.ID;
            _context.ScopeBuilder.Add(sb);
            _context.SaveChanges();
            // The generated key and the creation date exist only after SaveChanges, so they are
            // copied back onto the caller's object last.
            entity.ID = sb.ScopeBuilderId;
            entity.CreateDate = sb.CreateDate;
            return entity;
        }


        /// <summary>
        /// Save a scope builder
        /// </summary>
        /// <param name="entity">The scope builder to save</param>
        /// <returns>The saved scope builder</returns>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when the passed in entity is null</exception>
        /// <exception cref="EMObjectNotFoundException">Thrown when unable to find an object ins the database with the passed in ID</exception>
        public EMTextBuilder Save(EMTextBuilder entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMTextBuilderRepository - Save: The passed in text builder cannot be null");
            }

            // Only an existing row is updated; an entity whose ID matches no row throws rather
            // than being inserted.
            ScopeBuilder dbSB = _context.ScopeBuilder.Where(s => s.ScopeBuilderId == entity.ID).FirstOrDefault();
            if (dbSB == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMTextBuilderRepository - Save: Unable to find text builder with ID {0}.", entity.ID));
            }

            dbSB.ScopeName = entity.Name;
            dbSB.UseIn = entity.WhereUsed;
            // The same plain text goes into both ScopeItem and StandardText, so the two columns
            // always match after a save.
            dbSB.ScopeItem = entity.Text;
            dbSB.StandardText = entity.Text;
            dbSB.RtfScopeItem = entity.RichText;
            dbSB.Htmltext = entity.HTMLText;
            dbSB.Category = entity.Category;
            // The sort order is narrowed to a short, so values outside the short range will not
            // survive the cast.
            dbSB.So = (short)entity.SortOrder;

            _context.SaveChanges();

            return entity;
        }

        /// <summary>
        /// Delete a scope builder
        /// </summary>
        /// <param name="entity">Scope builder to delete</param>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when the passed in entity is null</exception>
        /// <exception cref="EMObjectNotFoundException">Thrown when unable to find an object ins the database with the passed in ID</exception>
        public void Delete(EMTextBuilder entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMTextBuilderRepository - Delete: The passed in text builder cannot be null");
            }

            ScopeBuilder dbSB = _context.ScopeBuilder.Where(s => s.ScopeBuilderId == entity.ID).FirstOrDefault();
            if (dbSB == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMTextBuilderRepository - Delete: Unable to find text builder with ID {0}.", entity.ID));
            }

            _context.ScopeBuilder.Remove(dbSB);
            _context.SaveChanges();
        }

        /// <summary>
        /// Get a scope builder with the passed in ID
        /// </summary>
        /// <param name="entityID">ID of the scope builder to get</param>
        /// <returns>Scope builder with given ID</returns>
        public EMTextBuilder Get(int entityID)
        {
            ScopeBuilder s = _context.ScopeBuilder.Find(entityID);

            if (s == null)
            {
                // Unlike Save and Delete, a missing row here throws a plain Exception rather than
                // EMObjectNotFoundException.
                throw new Exception(string.Format("EMTextBuilderRepository - Get: Unable to find a scope builder with ID of {0}", entityID));
            }

            return EMTextBuilder.ConvertBaseProperties(s);
        }

        /// <summary>
        /// Get a list of scope builder that are for the given text field
        /// </summary>
        /// <param name="typeName">The name of the text field to get scope builders for</param>
        /// <returns>A list of scope builders for the given text field</returns>
        public List<EMTextBuilder> GetForTextField(string typeName)
        {
            // UseIn and the requested type name are both trimmed before comparing, so padded
            // values still match; a null typeName throws.
            List<ScopeBuilder> sbs = _context.ScopeBuilder
                .Include(s => s.CorporateDivision).DefaultIfEmpty()
                .Where(s => s.UseIn.Trim() == typeName.Trim()).ToList();

            List<EMTextBuilder> emsbs = new List<EMTextBuilder>();

            foreach (ScopeBuilder sb in sbs)
            {
                emsbs.Add(EMTextBuilder.ConvertBaseProperties(sb));
            }

            return emsbs;
        }

        /// <summary>
        /// Returns each distinct category once, in no set order, and a null category can be one of
        /// the values.
        /// </summary>
        public async Task<List<string>> GetCategories()
        {
            return await _context.ScopeBuilder
                .Select(s => s.Category)
                .Distinct()
                .ToListAsync();
        }
    }
}
