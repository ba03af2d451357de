/*
 * Reads service agreements, service tickets and equipment from EMDataContext and turns them into
 * business objects. It also writes one list ID back to a service agreement. Each read uses
 * AsNoTracking and a Select projection, so only the chosen columns are queried and no entities are
 * added to the context's change tracker. The update method checks that tracker first and only
 * attaches a key-only entity when nothing is tracked. That way the shared context never ends up
 * with two instances holding the same key.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMServiceAgreementRepository
    {
        /// <summary>
        /// Shared by every method. UpdateServiceAgreementQBIDAsync depends on its Local tracker, so
        /// entities loaded elsewhere on this same context change which path that method takes.
        /// </summary>
        private EMDataContext _context;
        public EMServiceAgreementRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Cleaner version for use with QB job mapping and QBWC, opt and uses less relatonships
        /// </summary>
        /// <param name="servId"></param>
        /// <returns></returns>
        public async Task<EMServiceAgreement> GetForQBJobMappingAsync(int servId)
        {
            // The projection builds the objects in SQL, so no Include is needed. It returns null
            // when no agreement has this id, and a missing CorporateDivisionId becomes 0.
            // BillToCompany stays null when the bill-to reference is null, but EndUserCompany has
            // no such check and is always created.
            return await _context.ServiceAgreements.AsNoTracking().Where(sa => sa.ServiceAgreementId == servId)
                .Select(sa => new EMServiceAgreement
                {
                    ID = sa.ServiceAgreementId,
                    CorporateDivisionID = sa.CorporateDivisionId ?? 0,
                    AttentionTo = sa.Attention,
                    AgreementType = sa.AgreementType,
                    CreateDate = sa.CreateDate,
                    BillToCompany = sa.BillToCompany == null ? null : new EMCompany()
                    {
                        ID = sa.BillTo.CompanyId,
                        Name = sa.BillTo.CompanyName,
                        Location = sa.BillTo.LocationName,
                        Address = sa.BillTo.Address,
                        AddressLine2 = sa.BillTo.Address2,
                        MainPhoneNumber = sa.BillTo.MainPhone,
                        FaxNumber = sa.BillTo.MainFax,
                        ExtZip = sa.BillTo.ExtZip,
                        ZipCodeInfo = new EMZipCode()
                        {
                            ID = sa.BillTo.ZipCode.ZipCodeId,
                            City = sa.BillTo.ZipCode.City,
                            State = sa.BillTo.ZipCode.State,
                            Country = sa.BillTo.ZipCode.Country,
                            ZipCode = sa.BillTo.ZipCode.ZipCode
                        }
                    },
                    EndUserCompany = new EMCompany()
                    {
                        ID = sa.Company.CompanyId,
                        Name = sa.Company.CompanyName,
                        Location = sa.Company.LocationName,
                        Address = sa.Company.Address,
                        AddressLine2 = sa.Company.Address2,
                        MainPhoneNumber = sa.Company.MainPhone,
                        FaxNumber = sa.Company.MainFax,
                        ExtZip = sa.Company.ExtZip,
                        ZipCodeInfo = new EMZipCode()
                        {
                            ID = sa.Company.ZipCode.ZipCodeId,
                            City = sa.Company.ZipCode.City,
                            State = sa.Company.ZipCode.State,
                            Country = sa.Company.ZipCode.Country,
                            ZipCode = sa.Company.ZipCode.ZipCode
                        }
                    }
                })
                .FirstOrDefaultAsync();
        }


        /// <summary>
        /// The qbo flag picks the column: true writes QblistIdQbo, false writes QblistId. A
        /// QBListID of null stores null in the chosen column.
        /// </summary>
        public async Task UpdateServiceAgreementQBIDAsync(int saId, string QBListID, bool qbo)
        {
            // Ids of zero or below return at once without touching the database.
            if (saId <= 0) return;


            // 1) If an entity with this key is already tracked, just set the property and save
            var tracked = _context.ServiceAgreements.Local
                .FirstOrDefault(x => x.ServiceAgreementId == saId);
            // Attaching a second instance with a key that is already tracked makes EF Core throw
            // InvalidOperationException, so a tracked entity is edited in place instead.
            if (tracked != null)
            {
                if (qbo)
                {
                    tracked.QblistIdQbo = QBListID;
                }
                else
                {
                    tracked.QblistId = QBListID;
                }
                await _context.SaveChangesAsync();
                return;
            }

            // 2) Attach a minimal entity (no query), set only the amendable fields, save
            var sa = new ServiceAgreements { ServiceAgreementId = saId };
            // Attach sets the stub to Unchanged without querying. The UPDATE then includes only
            // the properties flagged as modified below. If no row has this id, SaveChangesAsync
            // finds zero affected rows and throws DbUpdateConcurrencyException.
            _context.ServiceAgreements.Attach(sa);
            if (qbo)
            {
                _context.Entry(sa).Property(x => x.QblistIdQbo).CurrentValue = QBListID;
                // Flagging IsModified explicitly puts this one column in the UPDATE, and the
                // stub's default values in other columns are never written.
                _context.Entry(sa).Property(x => x.QblistIdQbo).IsModified = true;
            }
            else
            {
                _context.Entry(sa).Property(x => x.QblistId).CurrentValue = QBListID;
                _context.Entry(sa).Property(x => x.QblistId).IsModified = true;
            }
            await _context.SaveChangesAsync();

        }


        public async Task<List<EMServiceAgreement>> GetForDocumentUploadAsync()
        {
            // The inner join drops any agreement whose CompanyId matches no company. Rows are
            // sorted by descending id, so the newest come first, and all of them are loaded with
            // no paging.
            var sasQuery = _context.ServiceAgreements
                .AsNoTracking()
                .Join(_context.Companies,
                    a => a.CompanyId,
                    co => co.CompanyId,
                    (a, co) => new { a, co })
                .OrderByDescending(x => x.a.ServiceAgreementId)
                .Select(x => new EMServiceAgreement
                {
                    ID = x.a.ServiceAgreementId,
                    CorporateDivisionID = x.a.CorporateDivisionId ?? 0,
                    EndUserCompany = new EMCompany
                    {
                        ID = x.co.CompanyId,
                        Name = x.co.CompanyName.Trim(),
                    }
                });

            // The query runs here. Up to this point sasQuery is only a query definition.
            return await sasQuery.ToListAsync();
        }

        public async Task<List<EMServiceTicket>> GetServiceTicketsForDocumentUploadAsync()
        {
            // Unlike the other two document-upload reads, CorporateDivisionID comes from the
            // joined company rather than from the ticket. A null value again becomes 0.
            var srvQuery = _context.ServiceTickets
                .AsNoTracking()
                .Join(_context.Companies,
                    t => t.CompanyId,
                    co => co.CompanyId,
                    (t, co) => new { t, co })
                .OrderByDescending(x => x.t.ServiceTicketId)
                .Select(x => new EMServiceTicket
                {
                    ID = x.t.ServiceTicketId,
                    CorporateDivisionID = x.co.CorporateDivisionId ?? 0,
                    Company = new EMCompany
                    {
                        ID = x.co.CompanyId,
                        Name = x.co.CompanyName.Trim(),
                    }
                });

            return await srvQuery.ToListAsync();
        }

        public async Task<List<EMServiceableItem>> GetServiceableItemsForDocumentUploadAsync()
        {
            // Ordering is kept in the separate inner query, and the Select below is built on top
            // of it. That means the projected list still comes out in descending EquipmentId
            // order.
            var inner = _context.Equipment
                .AsNoTracking()
                .Join(_context.Companies,
                    e => e.CompanyId,
                    co => co.CompanyId,
                    (e, co) => new { e, co })
                .OrderByDescending(x => x.e.EquipmentId);

            var srvQuery = inner
                .Select(x => new EMServiceableItem
                {
                    ID = x.e.EquipmentId,
                    SerialNumber = x.e.SerialNumber.Trim(),
                    CorporateDivisionID = x.e.CorporateDivisionId,
                    Company = new EMCompany
                    {
                        ID = x.co.CompanyId,
                        Name = x.co.CompanyName.Trim(),
                    }
                });

            // This runs one SQL query covering the join, the sort and the projection, and loads
            // every equipment row that has a matching company.
            return await srvQuery.ToListAsync();
        }
    }
}
