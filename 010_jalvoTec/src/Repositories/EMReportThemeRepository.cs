/*
 * Looks up, saves and deletes report themes, each keyed by a corporate division id, where a null
 * division id marks the company-wide default theme. Each entity lookup reads the division id of
 * one record, sometimes through a join or a chain of related records, and passes it to
 * GetThemeForDivision. GetThemeForDivision returns that division's theme, or the default theme
 * when the division has none. Save updates the theme row for a division or inserts one, and Delete
 * removes it. Every method works through the one data context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories {
    public class EMReportThemeRepository {
        /// <summary>
        /// Supplied by the caller and used by every method. Reads use AsNoTracking, while Save and
        /// Delete load tracked rows so that SaveChanges writes their changes.
        /// </summary>
        private EMDataContext _context;

        public EMReportThemeRepository(EMDataContext context) {
            _context = context;
        }

        public List<EMReportTheme> GetAll() {
            // The rows are loaded into a list first, so ConvertBaseProperties runs in memory over
            // the loaded rows.
            return _context.ReportThemes.AsNoTracking().ToList().Select(EMReportTheme.ConvertBaseProperties).ToList();
        }

        public EMReportTheme GetThemeForDivision(int? divisionId) {
            // One query loads the default row and, when a division is given, that division's row.
            // The divisionId != null guard stops a null id from matching every division.
            var all = _context.ReportThemes.AsNoTracking().Where(t => t.CorporateDivisionId == null || (divisionId != null && t.CorporateDivisionId == divisionId)).ToList();
            // A division's own theme wins over the default. For example, with rows for division 5
            // and for null, id 5 gives the division-5 theme, id 7 gives the default, and with no
            // default row id 7 gives null.
            var found = all.FirstOrDefault(t => divisionId.HasValue && t.CorporateDivisionId == divisionId) ?? all.FirstOrDefault(t => !t.CorporateDivisionId.HasValue);
            return found == null ? null : EMReportTheme.ConvertBaseProperties(found);
        }

        public EMReportTheme GetThemeForQuote(int projectQuoteId) {
            // Quotes carry no division, so the quote is joined to its project and the project's
            // division is used.
            int? divId = _context.ProjectQuotes.AsNoTracking().Join(_context.Projects.AsNoTracking(), q => q.ProjectId, p => p.ProjectId, (q, p) => new { q, p }).Where(h => h.q.ProjectQuoteId == projectQuoteId).Select(h => h.p.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForProject(int projectId) {
            int? divId = _context.Projects.AsNoTracking().Where(p => p.ProjectId == projectId).Select(p => p.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForOrder(int projectOrderId) {
            int? divId = _context.ProjectOrderEntry.AsNoTracking().Join(_context.Projects.AsNoTracking(), o => o.ProjectId, p => p.ProjectId, (o, p) => new { o, p }).Where(h => h.o.ProjectOrderId == projectOrderId).Select(h => h.p.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForServiceTicket(int serviceTicketId) {
            var divId = _context.ServiceTickets.AsNoTracking().Where(t => t.ServiceTicketId == serviceTicketId).Select(t => t.CorporateDivisionID).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForServiceAgreement(int serviceAgreementId) {
            var divId = _context.ServiceAgreements.AsNoTracking().Where(a => a.ServiceAgreementId == serviceAgreementId).Select(a => a.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForEquipment(int equipmentId) {
            // Equipment without its own division takes the division of its service agreement. If
            // neither has one, the id is null and the default theme applies.
            var divId = _context.Equipment.AsNoTracking().Where(e => e.EquipmentId == equipmentId).Select(e => e.CorporateDivisionId ?? _context.ServiceAgreements.Where(a => a.ServiceAgreementId == e.ServiceAgreementId).Select(a => a.CorporateDivisionId).FirstOrDefault()).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForWarehouse(int warehouseId) {
            var divId = _context.InventoryWarehouse.AsNoTracking().Where(w => w.InvWarehouseID == warehouseId).Select(w => w.CorporateDivisionID).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForContact(int contactId) {
            var divId = _context.Contacts.AsNoTracking().Join(_context.Companies.AsNoTracking(), c => c.CompanyId, co => co.CompanyId, (c, co) => new { c, co }).Where(h => h.c.ContactId == contactId).Select(h => h.co.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForCompanyName(string companyName) {
            // Names are compared after trimming, and a null name is matched as an empty string.
            // When several companies share a name, the one with the lowest CompanyId decides the
            // division.
            var divId = _context.Companies.AsNoTracking().Where(c => c.CompanyName.Trim() == (companyName ?? "").Trim()).OrderBy(c => c.CompanyId).Select(c => c.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForEmployee(int employeeId) {
            var divId = _context.Employees.AsNoTracking().Where(e => e.EmployeeId == employeeId).Select(e => e.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForAsset(int companyAssetId) {
            var divId = _context.CompanyAssets.AsNoTracking().Where(a => a.CompanyAssetId == companyAssetId).Select(a => a.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForCompany(int companyId) {
            var divId = _context.Companies.AsNoTracking().Where(c => c.CompanyId == companyId).Select(c => c.CorporateDivisionId).FirstOrDefault();
            return GetThemeForDivision(divId);
        }

        public EMReportTheme GetThemeForAcknowledgement(int acknowledgementId) {
            var poId = _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking().Where(a => a.ProjectPoacknowledgementId == acknowledgementId).Select(a => a.Poid).FirstOrDefault();
            // A missing acknowledgement, or one with no purchase order, returns null rather than
            // the default theme.
            if(poId == null) {
                return null;
            }
            return GetThemeForPurchaseOrder((int)poId);
        }

        public EMReportTheme GetThemeForHelpDeskIncident(int incidentId) {
            // The three candidate divisions are fetched in one query. The int? casts make a
            // missing ticket or agreement give null, so the ?? chain moves on to the next source.
            var divId = _context.HelpDeskIncidents.AsNoTracking().Where(i => i.HelpDeskIncidentId == incidentId).Select(i => new { 
                Incident = (int?)i.CorporateDivisionId, 
                Ticket = _context.ServiceTickets.AsNoTracking().Where(t => t.ServiceTicketId == i.ServiceTicketId).Select(t => (int?)t.CorporateDivisionID).FirstOrDefault(), 
                Agreement = _context.ServiceAgreements.AsNoTracking().Where(a => a.ServiceAgreementId == i.ServiceAgreementId).Select(a => (int?)a.CorporateDivisionId).FirstOrDefault() 
            }).FirstOrDefault();
            // Priority is the incident's own division, then its service ticket, then its service
            // agreement. When no incident matches, divId is null and the default theme is
            // returned.
            return GetThemeForDivision(divId?.Incident ?? divId?.Ticket ?? divId?.Agreement);
        }

        public EMReportTheme GetThemeForPurchaseOrder(int poId) {
            // The purchase order has no division column used here, so the division comes from the
            // linked ticket, then the warehouse, then the project, in that order.
            var divId = _context.ProjectPurchaseOrders.AsNoTracking().Where(po => po.Poid == poId).Select(po => new { 
                Ticket = _context.ServiceTickets.AsNoTracking().Where(t => t.ServiceTicketId == po.ServiceTicketId).Select(t => (int?)t.CorporateDivisionID).FirstOrDefault(), 
                Warehouse = _context.InventoryWarehouse.AsNoTracking().Where(w => w.InvWarehouseID == po.InvWarehouseId).Select(w => (int?)w.CorporateDivisionID).FirstOrDefault(), 
                Project = _context.Projects.AsNoTracking().Where(p => p.ProjectId == po.ProjectId).Select(p => (int?)p.CorporateDivisionId).FirstOrDefault() 
            }).FirstOrDefault();
            return GetThemeForDivision(divId?.Ticket ?? divId?.Warehouse ?? divId?.Project);
        }

        public EMReportTheme GetThemeForInvoice(int projectPaymentId) {
            // A payment takes its division from its service ticket first, then its service
            // agreement, then its project. When none is set, the default theme is used.
            var divId = _context.ProjectPayments.AsNoTracking().Where(pp => pp.ProjectPaymentId == projectPaymentId).Select(pp => new { 
                Ticket = _context.ServiceTickets.AsNoTracking().Where(t => t.ServiceTicketId == pp.ServiceTicketId).Select(t => (int?)t.CorporateDivisionID).FirstOrDefault(), 
                Agreement = _context.ServiceAgreements.AsNoTracking().Where(a => a.ServiceAgreementId == pp.ServiceAgreementId).Select(a => (int?)a.CorporateDivisionId).FirstOrDefault(), 
                Project = _context.Projects.AsNoTracking().Where(p => p.ProjectId == pp.ProjectId).Select(p => (int?)p.CorporateDivisionId).FirstOrDefault() 
            }).FirstOrDefault();
            return GetThemeForDivision(divId?.Ticket ?? divId?.Agreement ?? divId?.Project);
        }

        public EMReportTheme Save(EMReportTheme theme) {
            if(theme == null) {
                throw new Exception("EMReportThemeRepository - Save: Theme can not be null");
            }
            // Themes are unique per division: a null CorporateDivisionID matches the existing
            // default row, so saving the default updates it rather than adding a second one.
            ReportThemes reportTheme = _context.ReportThemes.FirstOrDefault(t => t.CorporateDivisionId == theme.CorporateDivisionID);
            if(reportTheme == null) {
                reportTheme = EMReportTheme.ConvertBaseProperties(theme);
                // The id is reset so the database assigns a new key, whatever id the caller passed
                // in.
                reportTheme.ReportThemeId = 0;
                reportTheme.CreateDate = DateTime.Now;
                reportTheme.ModifiedDate = null;
                _context.ReportThemes.Add(reportTheme);
            } else {
                // An update copies only the accent colour, the fonts and the user. Any other value
                // on the incoming theme is not saved.
                reportTheme.AccentColor = theme.AccentColor;
                reportTheme.HeadingFont = theme.HeadingFont;
                reportTheme.BodyFont = theme.BodyFont;
                reportTheme.UserId = theme.UserID;
                reportTheme.ModifiedDate = DateTime.Now;
            }
            _context.SaveChanges();
            // The result is built from the saved row, so after an insert it carries the generated
            // id and the create date.
            return EMReportTheme.ConvertBaseProperties(reportTheme);
        }

        public void DeleteForDivision(int divisionId) {
            Delete(divisionId);
        }

        public void DeleteCompanyDefault() {
            Delete(null);
        }

        private void Delete(int? divisionId) {
            // A null divisionId targets the default row. If no row matches, nothing is removed and
            // nothing is saved.
            ReportThemes reportTheme = _context.ReportThemes.FirstOrDefault(t => t.CorporateDivisionId == divisionId);
            if(reportTheme == null) {
                return;
            }
            _context.ReportThemes.Remove(reportTheme);
            _context.SaveChanges();
        }
    }
}
