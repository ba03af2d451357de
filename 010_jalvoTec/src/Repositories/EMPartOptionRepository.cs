/*
 * Maps part options between EMPartOption and the context's ProjectBomitemsSifOptions rows. Get
 * looks a row up by option ID and converts it. GetOptionsForPart finds a part's rows and loads
 * each one through Get. Save inserts a row and returns it reloaded through Get.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    public class EMPartOptionRepository : IEMPartOptionRepository
    {
        private EMDataContext _context;

        public EMPartOptionRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMPartOption Add(EMPartOption entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMPartOption entity)
        {
            throw new NotImplementedException();
        }

        public EMPartOption Get(int entityID)
        {
            // SingleOrDefault gives null when no row matches and throws if more than one row has
            // the ID.
            var po = _context.ProjectBomitemsSifOptions.Where(b => b.ProjectBomitemOptionsId == entityID).SingleOrDefault();

            if (po == null)
            {
                throw new Exception(String.Format("Part Option with ID {0} was not found.", entityID));
            }

            return EMPartOption.ConvertBaseProperties(po);
        }

        public List<EMPartOption> GetOptionsForPart(int partID)
        {
            var dbPartOptions = _context.ProjectBomitemsSifOptions.Where(p => p.BomitemId == partID).ToList();

            if(dbPartOptions == null)
            {
                throw new Exception(String.Format("Part Options with Part ID {0} were not found.", partID));
            }

            List<EMPartOption> partOptions = new List<EMPartOption>();

            // Each row is read again through Get, so every option is converted the same way; a
            // part with no options yields an empty list.
            foreach(ProjectBomitemsSifOptions optDb in dbPartOptions)
            {
                partOptions.Add(Get(optDb.ProjectBomitemOptionsId));
            }

            return partOptions;
        }

        public EMPartOption Save(EMPartOption entity)
        {
            if(entity == null)
            {
                throw new Exception("EMPartOptionRepository - Save: PartOption cannot be null");
            }
            else if(entity.Part == null)
            {
                throw new Exception("EMPartOptionRepository - Save: Part cannot be null");
            }

            ProjectBomitemsSifOptions po = EMPartOption.ConvertBaseProperties(entity);
            // The part link and a false Error flag are set on the converted row, and each Save
            // inserts a new row.
            po.BomitemId = entity.Part.ID;
            po.Error = false;

            _context.ProjectBomitemsSifOptions.Add(po);
            _context.SaveChanges();

            // Get re-reads the stored row after SaveChanges and converts it back into an
            // EMPartOption.
            return Get(po.ProjectBomitemOptionsId);
        }
    }
}
