/*
 * Stores and reads commission payments for project orders through an EF Core data context, turning
 * each row into an EMCommissionPayment and back. Save routes new payments (ID 0) to Add and
 * updates the rest field by field, linking each payment to its project salesperson by project and
 * salesperson name. Reads join users or employee records in memory after one query for the rows.
 * The accounting-sent and paid marks change only a few columns through key-only stubs, so they
 * skip loading full rows. All methods share one context, so anything tracked by an earlier call is
 * visible to later ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories 
{
    /// <summary>
    /// Delete by entity is refused; removal goes through DeleteAsync or DeleteRangeAsync by ID.
    /// </summary>
    public class EMCommissionPaymentRepository : IEMCommissionPaymentRepository, IEMObjectRepository<EMCommissionPayment> {
        /// <summary>
        /// The one context every method reads and saves through, including the EMUserRepository
        /// instances that Get and GetCommissionedOtherUsers create on it.
        /// </summary>
        private EMDataContext _context;

        public EMCommissionPaymentRepository(EMDataContext context) {
            _context = context;
        }

        /// <summary>
        /// Add needs CreatedBy and ParentProject as well as the Order and Salesperson that Save
        /// checks, because their IDs are written to the new row.
        /// </summary>
        public EMCommissionPayment Add (EMCommissionPayment entity)
        {
            if (entity.CreatedBy == null)
                throw new Exception("CreatedBy User is required");

            if (entity.Order == null)
                throw new Exception("Order is required");

            if (entity.ParentProject == null)
                throw new Exception("Project is required");

            if (entity.Salesperson == null) 
                throw new Exception("Salesperson is required");

            var newPayment = EMCommissionPayment.Convert(entity);
            newPayment.CreateDate = DateTime.Now;
            newPayment.UserId = entity.CreatedBy.ID;
            newPayment.ProjectId = entity.ParentProject.ID;

            // SingleOrDefault throws if two salesperson rows for the project share the name; with
            // no match the new row keeps no salesperson link.
            var projectSalesperson = _context.ProjectSalesPeople.Where(p => p.ProjectId == entity.ParentProject.ID).Where(p => p.Salesperson == entity.Salesperson.Name).SingleOrDefault();

            if (projectSalesperson != null)
                newPayment.ProjectSalespersonId = projectSalesperson.ProjectSalespersonId;

            newPayment.OtherUserId = entity.OtherUser?.ID;

            _context.ProjectCommissions.Add(newPayment);
            _context.SaveChanges();

            // The result is built from the saved row, so values EF fills in on save, such as a
            // generated key, are carried into it; the caller's project and order objects are then
            // set on it.
            var createdPayment = EMCommissionPayment.Convert(newPayment);
            createdPayment.ParentProject = entity.ParentProject;
            createdPayment.Order = entity.Order;
            return createdPayment;
        }


        public void Delete(EMCommissionPayment entity) {
            throw new NotSupportedException("EMCommissionPaymentRepository - Delete is not supported.");
        }

        /// <summary>
        /// ID 0 is rejected before any lookup; a missing row also throws rather than being ignored.
        /// </summary>
        public async Task DeleteAsync(int entityId) {
            if (entityId == 0)
                throw new Exception("EMCommissionPaymentRepository - DeleteAsync: Commission ID can not be 0");

            var payment = await _context.ProjectCommissions.FindAsync(entityId);
            if (payment == null)
                throw new Exception($"EMCommissionPaymentRepository - DeleteAsync: Commission ID with ID {entityId} could not be found.");

            _context.ProjectCommissions.Remove(payment);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// An empty set or one matching no rows returns without calling SaveChanges.
        /// </summary>
        public async Task DeleteRangeAsync(HashSet<int> ids)
        {
            List<ProjectCommissions> payments = await _context.ProjectCommissions.Where(p => ids.Contains(p.ProjectCommissionId)).ToListAsync();

            if (payments.Any())
            {
                _context.ProjectCommissions.RemoveRange(payments);
                await _context.SaveChangesAsync();
            }
        }


        public EMCommissionPayment Get(int entityID)
        {
            var dbPayment = _context.ProjectCommissions.Where(c => c.ProjectCommissionId == entityID).FirstOrDefault();

            if (dbPayment == null) 
                throw new Exception($"Commission Payment with ID: {entityID} was not found.");

            var payment = EMCommissionPayment.Convert(dbPayment);

            var userRepo = new EMUserRepository(_context);
            // With no other user, -1 is passed to the user repository in place of a null ID.
            payment.OtherUser = userRepo.Get(dbPayment.OtherUserId ?? -1);
            payment.CreatedBy = userRepo.Get(dbPayment.UserId);

            return payment;
        }


        /// <summary>
        /// Loads the order's payments untracked, then fetches all users they name in one query
        /// instead of one lookup per payment.
        /// </summary>
        public async Task<List<EMCommissionPayment>> GetForOrder(EMOrder parentOrder) {
            var dbPayments = await _context.ProjectCommissions.AsNoTracking().Where(c => c.ProjectOrderId == parentOrder.ID).ToListAsync();

            var otherIds = dbPayments.Where(p => p.OtherUserId != null).Select(p => p.OtherUserId!.Value).Distinct().ToHashSet();
            var payerIds = dbPayments.Select(p => p.UserId).Distinct().ToHashSet();
            // Union of creator and other-user IDs, so a user who is both is fetched once.
            var allIds   = otherIds.Concat(payerIds).Distinct().ToHashSet();

            var users = await _context.Users.AsNoTracking()
                .Where(u => allIds.Contains(u.UserId))
                .Select(u => new EMUser
                {
                    ID = u.UserId,
                    FullName = u.FullName
                })
                .ToDictionaryAsync(u => u.ID, u => u);

            var payStubs = new List<EMCommissionPayment>();
            foreach (var dbPayment in dbPayments)
            {
                var payment = EMCommissionPayment.Convert(dbPayment);

                users.TryGetValue(dbPayment.UserId, out var createdBy);
                // A null OtherUserId is looked up as key 0; a failed lookup leaves the reference
                // null rather than throwing, and the same holds for a creator missing from the
                // users query.
                users.TryGetValue(dbPayment.OtherUserId.GetValueOrDefault(), out var user);

                payment.OtherUser  = user;
                payment.CreatedBy  = createdBy;
                payment.Order      = parentOrder;

                payStubs.Add(payment);
            }

            return payStubs;
        }

        public EMCommissionPayment Save(EMCommissionPayment entity) 
        {
            if (entity.Order == null)
                throw new Exception("Order is required");

            if (entity.Salesperson == null)
                throw new Exception("Salesperson is required");    

            // An unsaved payment goes to Add, which also needs CreatedBy and ParentProject set.
            if (entity.ID == 0) 
                return Add(entity);

            var dbPayment = _context.ProjectCommissions.Find(entity.ID);
            dbPayment!.Salesperson = entity.Salesperson?.Name;
            dbPayment!.BasedOn = (short)entity.PayUsing;
            dbPayment!.CommissionPercent = (double)entity.CommissionRate;
            dbPayment!.PayAmount = entity.PayAmount;
            dbPayment!.SchedulePayDate = entity.PayOn;
            dbPayment!.CommissionPayType = entity.Type;
            dbPayment!.Note = entity.Note;
            dbPayment!.ProjectOrderId = entity.Order?.ID;
            dbPayment!.OtherUserId = entity.OtherUser?.ID;

            // Matches on the project ID already stored on the row, not on the entity's
            // ParentProject; with no match the previous ProjectSalespersonId is left unchanged.
            var projectSp = _context.ProjectSalesPeople
                                    .Where(p => p.ProjectId == dbPayment.ProjectId)
                                    .Where(p => p.Salesperson == entity.Salesperson.Name)
                                    .SingleOrDefault();
            if (projectSp != null)
                dbPayment.ProjectSalespersonId = projectSp.ProjectSalespersonId;

            // Copies the order's current profit, margin, invoiced and paid percentages onto the
            // payment as a record of the order at the time it was saved.
            dbPayment.Profit = entity.Order?.CommissionableProfit ?? 0;
            dbPayment.ProfitPercent = (double) (entity.Order?.CommissionableProfitMargin ?? 0);
            dbPayment.InvoicedPercent = (double) (entity.Order?.PercentInvoiced ?? 0);
            dbPayment.PaidPercent = (double) (entity.Order?.PercentPaid ?? 0);

            _context.SaveChanges();
            return EMCommissionPayment.Convert(dbPayment);
        }

        /// <summary>
        /// Distinct other users commissioned on one order; the 0 produced for a null ID is skipped,
        /// and each user is then loaded with its own repository call.
        /// </summary>
        public async Task<List<EMUser>> GetCommissionedOtherUsers(int orderId)
        {
            List<int> otherUserIds = await _context.ProjectCommissions
                .Where(c => c.ProjectOrderId == orderId && c.OtherUserId != null)
                .Select (c => c.OtherUserId ?? 0).Distinct().ToListAsync();

            List<EMUser> users = new List<EMUser>();
            EMUserRepository userRepo = new EMUserRepository(_context);

            foreach (var id in otherUserIds)
            {
                if (id != 0)
                {
                    var user = userRepo.Get(id);
                    users.Add(user);
                }
            }

            return users;
        }

        /// <summary>
        /// Untracked projection of the division's wage types into EMWageType, so no entities are
        /// tracked.
        /// </summary>
        public async Task<List<EMWageType>> GetWageTypesForQBCommsAsync(int corpDivId)
        {
            return await _context.QBWageTypes.AsNoTracking().Where(q => q.CorporateDivisionId == corpDivId)
                .Select(q => new EMWageType() 
                    {
                        ID = q.QBWageTypeId,
                        Name = q.Name,
                        QBListId = q.QBListId,
                        QBListIdQBO = q.QBListIdQBO
                    }).ToListAsync();
        }

        /// <summary>
        /// Writes only the three sent-to-accounting columns for each ID, without reading the rows
        /// first.
        /// </summary>
        public async Task MarkCommissionAsSentToAccountingAsync(HashSet<int> ids)
        {
            if (ids == null || ids.Count == 0)
                throw new Exception("EMCommissionPaymentRepository - MarkCommissionAsSentToAccountingAsync: No Commissions were selected to mark as sent.");

            foreach (var id in ids)
            {
                // An entity already tracked for this key is reused, because EF refuses to attach a
                // second instance with the same key.
                var stub = _context.ProjectCommissions.Local.FirstOrDefault(x => x.ProjectCommissionId == id);
                if (stub == null)
                {
                    // A key-only stub is attached as unchanged; only the properties flagged as
                    // modified below are written, so the row's other columns stay as stored.
                    stub = new ProjectCommissions { ProjectCommissionId = id };
                    _context.ProjectCommissions.Attach(stub);
                }

                stub.SentToAccounting = 1;
                // The sender is taken from the logged-in user's full name.
                stub.SentBy = Globals.LoggedInUser!.FullName;
                stub.SentOn = DateTime.Now;

                _context.Entry(stub).Property(x => x.SentToAccounting).IsModified = true;
                _context.Entry(stub).Property(x => x.SentBy).IsModified = true;
                _context.Entry(stub).Property(x => x.SentOn).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Maps commission ID to amount paid; every row gets the same timestamp, taken once before
        /// the loop.
        /// </summary>
        public async Task MarkCommissionsAsPaidToday(Dictionary<int, decimal> commLookup)
        {
            if (commLookup == null || commLookup.Count == 0)
                throw new Exception("EMCommissionPaymentRepository - MarkCommissionsAsPaidToday: No Commissions were selected to mark paid.");

            var today = DateTime.Now;

            // Snapshot of the tracked entities keyed by ID, built once; stubs attached in the loop
            // are added to it as well.
            var tracked = _context.ProjectCommissions.Local.ToDictionary(x => x.ProjectCommissionId);

            foreach (var kv in commLookup)
            {
                int    id = kv.Key;
                decimal amt = kv.Value;

                if (!tracked.TryGetValue(id, out var stub))
                {
                    stub = new ProjectCommissions { ProjectCommissionId = id };
                    _context.ProjectCommissions.Attach(stub);
                    tracked[id] = stub;
                }

                stub.PaidDate   = today;
                stub.AmountPaid = amt;

                // Only PaidDate and AmountPaid are marked, so the update sets just those two
                // columns on each row.
                _context.Entry(stub).Property(x => x.PaidDate).IsModified   = true;
                _context.Entry(stub).Property(x => x.AmountPaid).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Commission payments of the division's projects not yet sent to accounting, each with its
        /// project, order and the employee record of the user it pays, as the send screen lists them.
        /// </summary>
        public async Task<List<EMCommissionPayment>> GetCommissionsToSendToQBAsync(int corpDivId)
        {
            // Unsent means SentToAccounting is null or 0; the project, order and other user come
            // back with each row.
            var dbPayments = await _context.ProjectCommissions.AsNoTracking()
                .Include(c => c.Project).Include(c => c.Order).Include(c => c.OtherUser)
                .Where(c => c.Project.CorporateDivisionId == corpDivId && (c.SentToAccounting == null || c.SentToAccounting == 0))
                .ToListAsync();
            // Each payment pays its other user if it has one, else its creating user; for example
            // OtherUserId 7 with UserId 3 gives 7, and a null OtherUserId with UserId 3 gives 3.
            var userIds = dbPayments.Select(p => p.OtherUserId ?? p.UserId).Distinct().ToList();
            var employees = await _context.Employees.AsNoTracking()
                .Where(e => e.EmanageUserId != null && userIds.Contains(e.EmanageUserId.Value))
                .ToListAsync();
            var payments = new List<EMCommissionPayment>();
            foreach (var dbPayment in dbPayments)
            {
                var payment = EMCommissionPayment.Convert(dbPayment);
                payment.ParentProject = EMProject.ConvertBaseProperties(dbPayment.Project);
                // A payment without an order keeps whatever Order the conversion set.
                if (dbPayment.Order != null) payment.Order = EMOrder.ConvertBaseProperties(dbPayment.Order);
                var employee = employees.FirstOrDefault(e => e.EmanageUserId == (dbPayment.OtherUserId ?? dbPayment.UserId));
                // The employee paid (the other user, else the salesperson): the sends post to its list ids.
                if (employee != null)
                {
                    payment.EmployeeQBListID = employee.QblistId;
                    payment.EmployeeQBListIDQBO = employee.QbListIdQbo;
                }
                // The parent type is chosen in order: a service ticket ID wins, then a service
                // agreement ID, otherwise the payment counts as a project one.
                payment.SalespersonName = dbPayment.Salesperson;
                payment.ParentRecordType = dbPayment.ServiceTicketId != null ? "ServiceTicket" : dbPayment.ServiceAgreementId != null ? "ServiceAgreement" : "Project";
                payments.Add(payment);
            }
            return payments;
        }

        /// <summary>The number of the division's commission payments not yet sent to accounting.</summary>
        public async Task<int> GetQBCommissionCountAsync(int corpDivId)
        {
            return await _context.ProjectCommissions.AsNoTracking()
                .CountAsync(c => c.Project.CorporateDivisionId == corpDivId && (c.SentToAccounting == null || c.SentToAccounting == 0));
        }
    }
}
