/*
 * Keeps one data context for the service's lifetime, loads every help desk incident into theList
 * and splits it into bindable open and closed grid lists. Each grid row joins an incident with its
 * user, company, contact and corporate division, which are read through a short-lived second
 * context. The add methods only stage rows on the shared context. SaveChanges writes them, reloads
 * theList and rebuilds both grid lists. Closing or reopening an incident calls SaveChanges at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class IncidentService
    {
        /// <summary>
        /// Snapshot of all incidents as of construction or the last SaveChanges; incidents added
        /// since then are not in it until SaveChanges reloads it.
        /// </summary>
        public List<jalvoTec.HelpDeskIncidents> theList = new List<jalvoTec.HelpDeskIncidents>();

        private jalvoTec.EMDataContext context;

        /// <summary>
        /// These two lists are cleared and refilled in place, never replaced, so controls bound to
        /// them keep their binding.
        /// </summary>
        public BindingList<OpenIncidentGridDisplay> OpenIncidents = new BindingList<OpenIncidentGridDisplay>();

        public BindingList<ClosedIncidentGridDisplay> ClosedIncidents = new BindingList<ClosedIncidentGridDisplay>();

        public IncidentService()
        {
            context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            theList = context.HelpDeskIncidents.ToList();

            UpdateOpenIncidents();
            UpdateClosedIncidents();
        }

        public void SaveChanges()
        {
            context.SaveChanges();
            theList = context.HelpDeskIncidents.ToList();
            UpdateOpenIncidents();
            UpdateClosedIncidents();
        }

        private void UpdateOpenIncidents()
        {
            List<OpenIncidentGridDisplay> results;
            // Only Closed == 0 counts as open and UpdateClosedIncidents takes only 1, so any other
            // value appears in neither grid.
            var incidents = theList.Where(i => i.Closed == 0).ToList();

            using (var ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // These are inner joins over in-memory data. An incident with no matching user,
                // company, contact or division, or with a null ContactId or CorporateDivisionId,
                // drops out of the grid. ClosedDate.ToString() gives an empty string when there is
                // no date, and Closed maps 0 to false and 1 to true.
                results = incidents.Join(ctx.Users, i => i.UserId, u => u.UserId, (i, u) => new { i, u }).Join(ctx.Companies, a => a.i.CompanyId, c => c.CompanyId, (a, c) => new { a, c }).Join(ctx.Contacts, a => a.a.i.ContactId, ct => (int?)ct.ContactId, (a, ct) => new { a, ct }).Join(ctx.CorporateDivision, a => a.a.a.i.CorporateDivisionId, cd => (int?)cd.CorporateDivisionId, (a, cd) => new OpenIncidentGridDisplay() { HelpDeskIncidentID = a.a.a.i.HelpDeskIncidentId, Company = a.a.c.CompanyName, Customer = a.ct.ContactName, Type = a.a.a.i.IncidentType, Status = a.a.a.i.IncidentStatus, Level = a.a.a.i.IncidentLevel, Priority = a.a.a.i.IncidentPriority, CreateDate = a.a.a.i.CreateDate, CreatedBy = a.a.a.u.FullName.Trim(), Closed = Conversions.ToBoolean(a.a.a.i.Closed), ClosedDate = a.a.a.i.ClosedDate.ToString(), Description = a.a.a.i.Description, CorporateDivision = cd.Name }).ToList();
                    // Populating a BindingList from a List: https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.bindinglist-1.add?view=net-7.0
                    }


            OpenIncidents.Clear();
            results.ForEach(x => OpenIncidents.Add(x));
        }

        private void UpdateClosedIncidents()
        {
            List<ClosedIncidentGridDisplay> results;
            var incidents = theList.Where(i => i.Closed == 1).ToList();

            using (var ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // Same joins and mapping as the open list, so the same incidents drop out.
                results = incidents.Join(ctx.Users, i => i.UserId, u => u.UserId, (i, u) => new { i, u }).Join(ctx.Companies, a => a.i.CompanyId, c => c.CompanyId, (a, c) => new { a, c }).Join(ctx.Contacts, a => a.a.i.ContactId, ct => (int?)ct.ContactId, (a, ct) => new { a, ct }).Join(ctx.CorporateDivision, a => a.a.a.i.CorporateDivisionId, cd => (int?)cd.CorporateDivisionId, (a, cd) => new ClosedIncidentGridDisplay() { HelpDeskIncidentID = a.a.a.i.HelpDeskIncidentId, Company = a.a.c.CompanyName, Customer = a.ct.ContactName, Type = a.a.a.i.IncidentType, Status = a.a.a.i.IncidentStatus, Level = a.a.a.i.IncidentLevel, Priority = a.a.a.i.IncidentPriority, CreateDate = a.a.a.i.CreateDate, CreatedBy = a.a.a.u.FullName.Trim(), Closed = Conversions.ToBoolean(a.a.a.i.Closed), ClosedDate = a.a.a.i.ClosedDate.ToString(), Description = a.a.a.i.Description, CorporateDivision = cd.Name }).ToList();
                    // Populating a BindingList from a List: https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.bindinglist-1.add?view=net-7.0
                    }


            ClosedIncidents.Clear();
            results.ForEach(x => ClosedIncidents.Add(x));
        }

        public List<jalvoTec.HelpDeskIncidentDocuments> getDocumentsForIncident(int incidentID)
        {
            // An id of 0 returns null, not an empty list, so callers must check for null.
            if (incidentID == 0)
                return null;

            return context.HelpDeskIncidentDocuments.Where(docs => docs.HelpDeskIncidentId == incidentID).ToList();
        }

        public void addIncident(jalvoTec.HelpDeskIncidents incident)
        {
            // Only stages the incident on the shared context; it reaches the database and the grid
            // lists when SaveChanges runs.
            context.HelpDeskIncidents.Add(incident);
        }

        public void addDocument(jalvoTec.HelpDeskIncidentDocuments incident)
        {
            context.HelpDeskIncidentDocuments.Add(incident);
        }

        /// <summary>
        /// Returns a deferred query of anonymous objects with a single Level property, built on the
        /// shared context and run when enumerated; groups whose Deleted is not 0 are left out.
        /// </summary>
        public IQueryable getIncidentLevels(int TypeID)
        {
            var results0 = from j in context.HelpDeskIncidentGroupJoin
                           join g in context.HelpDeskIncidentGroups
                           on j.HelpDeskGroupId equals g.HelpDeskGroupId
                           where j.HelpDeskTypeId == TypeID && g.Deleted == 0
                           select new
                           {
                               Level = g.HelpDeskIncidentLevel
                           };


            return results0;
        }

        public void CloseIncident(int incidentID)
        {
            // The id must exist: Find gives null for an unknown id, and the next line would then
            // throw.
            var result = context.HelpDeskIncidents.Find(incidentID);
            result.Closed = 1;
            result.ClosedBy = em7User.CurrentUser.FullName;
            result.ClosedDate = DateTime.Now;
            result.IncidentStatus = "Closed";

            // Saving here also writes any incidents or documents staged earlier through the add
            // methods.
            SaveChanges();
        }

        public void ReopenIncident(int incidentID)
        {
            var result = context.HelpDeskIncidents.Find(incidentID);
            result.Closed = 0;
            result.ClosedBy = null;
            result.ClosedDate = null;
            result.IncidentStatus = "Active";

            SaveChanges();
        }

    }
}
