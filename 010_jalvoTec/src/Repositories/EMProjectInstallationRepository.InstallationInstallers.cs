/*
 * Loads the outsourced installer crews linked to one project installation and maps each row into a
 * subcontractor object that carries its company details. The query runs through the shared
 * _context and builds the objects inside the database projection, trimming padding from the text
 * columns.
 */
using jalvoTec.Models;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        #region Methods 

        /// <summary>
        /// Get the installers/crews for the installation
        /// </summary>
        /// <param name="installId"></param>
        /// <returns>EMSubcontractor</returns>
        public async Task<List<EMSubcontractor>> GetInstallationInstallers(int installId)
        {
            // An id of zero is treated as no installation.
            if (installId == 0)
            {
                // Callers get null here but an empty list when a nonzero id has no rows, so they
                // must handle both.
                return null;
            }
            else
            {

                // Trailing spaces are removed from most fields, but Location is trimmed on both
                // ends.
                var installers = await _context.ProjectInstallationOutSourcing
                    .Where(i => i.ProjectInstallationId == installId)
                    .Select(i => new EMSubcontractor
                    {
                        ID = i.ProjectOutSourceId,
                        Installing = i.Installing.TrimEnd(),
                        NumCrew = i.NumCrew,
                        Rating = i.Rating.TrimEnd(),
                        SubContractor = new EMCompany
                        {
                            ID = i.CompanyId,
                            Name = i.SubContractor.CompanyName.TrimEnd(),
                            Location = i.SubContractor.LocationName.Trim(),
                            Address = i.SubContractor.Address.TrimEnd()
                        }
                    }).ToListAsync();

                return installers;
            }
        }

        #endregion Methods 
    }
}
