/*
 * Extends the generic EMSupportIncident store with three list queries: two parameterless queries
 * named for open and closed incidents, and one that takes a DateTime.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMSupportIncidentRepository : IEMObjectRepository<EMSupportIncident>
    {
        List<EMSupportIncident> GetOpenIncidents();
        List<EMSupportIncident> GetClosedIncidents();
        List<EMSupportIncident> GetAllByDate(DateTime date);

    }
}
