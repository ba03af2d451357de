/*
 * Reads help desk incidents from an Entity Framework Core context and turns each row into an
 * EMSupportIncident. Get and the list methods eagerly load the creator, corporate division,
 * contact and company, filter the rows, and map each one through
 * EMSupportIncident.ConvertBaseProperties. GetForDocumentUploadAsync instead joins incidents to
 * companies, reads only IDs and the company name, and builds lightweight objects from them. Every
 * query runs against the single context passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMSupportIncidentRepository : IEMSupportIncidentRepository
    {

        /// <summary>
        /// Shared by every query method for the repository's lifetime.
        /// </summary>
        private EMDataContext _context;

        public EMSupportIncidentRepository(EMDataContext context)
        {
            _context = context;
        }


        public EMSupportIncident Add(EMSupportIncident entity)
        {
            throw new NotImplementedException();
        }

        public EMSupportIncident Save(EMSupportIncident entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMSupportIncident entity)
        {
            throw new NotImplementedException();
        }

        public EMSupportIncident Get(int entityID)
        {
            // The Include calls load the related entities in the same query, so
            // ConvertBaseProperties can read them. SingleOrDefault returns null when no row
            // matches and throws if more than one does.
            var foundItem = _context.HelpDeskIncidents.Include(i => i.CreatedBy).Include(i => i.CorporateDivision)
                .Include(i => i.Contact).Include(i => i.Company)
                .Where(i => i.HelpDeskIncidentId == entityID).SingleOrDefault();

            // A missing ID raises an exception rather than returning null, so callers never
            // receive a null incident.
            if (foundItem == null)
                throw new EMObjectNotFoundException(string.Format("Help Desk Incident with ID {0} was not found.", entityID));

            return EMSupportIncident.ConvertBaseProperties(foundItem);

        } // end get


        public List<EMSupportIncident> GetOpenIncidents()
        {
            // Any status text other than exactly "Closed" counts as open.
            var foundItems = _context.HelpDeskIncidents.Include(i => i.CreatedBy).Include(i => i.CorporateDivision)
                .Include(i => i.Contact).Include(i => i.Company)
                .Where(i => i.IncidentStatus != "Closed").ToList();

            List<EMSupportIncident> incidents = new List<EMSupportIncident>();
            foreach (var item in foundItems)
            {
                incidents.Add(EMSupportIncident.ConvertBaseProperties(item));
            }

            return incidents;

        } // end getOpenIncidents


        public List<EMSupportIncident> GetClosedIncidents()
        {
            // This is the inverse of the open filter, so the two lists split the table by status.
            var foundItems = _context.HelpDeskIncidents.Include(i => i.CreatedBy).Include(i => i.CorporateDivision)
                .Include(i => i.Contact).Include(i => i.Company)
                .Where(i => i.IncidentStatus == "Closed").ToList();

            List<EMSupportIncident> incidents = new List<EMSupportIncident>();
            foreach (var item in foundItems)
            {
                incidents.Add(EMSupportIncident.ConvertBaseProperties(item));
            }

            return incidents;
        }

        public List<EMSupportIncident> GetAllByDate(DateTime date)
        {
            // The comparison is strict: with a date of 09:00, an incident created at 09:00 is left
            // out and one at 09:01 is included.
            var foundItems = _context.HelpDeskIncidents.Include(i => i.CreatedBy).Include(i => i.CorporateDivision)
                .Include(i => i.Contact).Include(i => i.Company)
                .Where(i => i.CreateDate > date).ToList();

            List<EMSupportIncident> incidents = new List<EMSupportIncident>();
            foreach (var item in foundItems)
            {
                incidents.Add(EMSupportIncident.ConvertBaseProperties(item));
            }

            return incidents;
        }

        public async Task<List<EMSupportIncident>> GetForDocumentUploadAsync()
        {
            // The inner join drops incidents whose CompanyId has no matching company. The rows are
            // not tracked, and the highest incident ID comes first.
            var foundItems = await _context.HelpDeskIncidents
                .AsNoTracking()
                .Join(_context.Companies,
                    h => h.CompanyId,
                    co => co.CompanyId,
                    (h, co) => new
                    {
                        h.HelpDeskIncidentId,
                        h.CorporateDivisionId,
                        co.CompanyId,
                        CompanyName = co.CompanyName
                    })
                .OrderByDescending(x => x.HelpDeskIncidentId)
                .ToListAsync();

            // The company name is trimmed, and a null name stays null. A division is created with
            // only its ID when one is set; all other fields keep their defaults.
            return foundItems.Select(x => new EMSupportIncident
            {
                ID = x.HelpDeskIncidentId,
                Company = new EMCompany { ID = x.CompanyId, Name = x.CompanyName?.Trim() },
                CorporateDivision = x.CorporateDivisionId.HasValue
                    ? new EMCorporateDivision { ID = x.CorporateDivisionId.Value }
                    : null
            }).ToList();
        }

    } // end class
}
