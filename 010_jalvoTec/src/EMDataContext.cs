/*
 * An EF Core context that adds the current user's identity, a time-entry projection and an audit
 * trail to the base context's sets. The history overrides route every save through
 * SaveWithHistoryAsync, which reads the change tracker for purchase orders, customer orders, their
 * lines and their part options, and turns the pending changes into history rows. Each builder
 * loads database copies of the changed rows with no-tracking queries and compares them column by
 * column against the pending values, using per-table caption and format maps. It then batches name
 * lookups for id columns and pairs each row with an optional action that copies generated keys
 * onto it. The save writes data and history together: in one SaveChanges when no keys are awaited,
 * otherwise in two saves inside a transaction. SummarizeOrderItemHistory scopes and
 * NoteCreatedOrder notes are context state read by the next save, so they must be set up before
 * SaveChanges runs, and scopes must be disposed only after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using jalvoTec.BusinessObjects;

namespace jalvoTec
{
    public class EMDataContext : FurnitureTestContext
    {
        /// <summary>
        /// Connection string for the SQL Server fallback in OnConfiguring; the options constructor
        /// never sets it and relies on the options it is given.
        /// </summary>
        private string connString;
        /// <summary>
        /// Stamped as UserId on every history row this context writes, and used by CurrentUser and
        /// GetEMUser to pick the user; the options constructor leaves it at 0 until a caller sets
        /// it.
        /// </summary>
        public int CurrentUserID { get; set; }
        // The signed-in user's row.
        // The division the user works in, from the signed-in user's default division.
        public int? CurrentDivisionID { get; set; } = Globals.LoggedInUser?.DefaultDivision?.ID;
        // Time entries read as business objects (the timesheet search filters and loads them), each
        // from its EmployeeTime row with the order's date.
        public IQueryable<EMTimeEntry> EMTimeEntry => EmployeeTime.Select(e => new EMTimeEntry
        {
            ID = e.TimeClockId,
            EmployeeID = e.EmployeeId,
            AuditDate = e.AuditDate,
            CreateDate = e.CreateDate,
            TimeStart = e.TimeIn,
            LunchStart = e.LunchTimeOut,
            LunchEnd = e.LunchTimeIn,
            TimeEnd = e.TimeOut,
            TotalHours = e.TotalHours ?? 0,
            OvertimeHours = e.Overtime ?? 0,
            AdminHours = e.AdminTime ?? 0,
            PaySchedule = e.PaySchedule,
            TravelPaySchedule = e.TravelTimePaySchedule,
            OvertimePaySchedule = e.OvertimePaySchedule,
            AbsenceReason = e.AbsenceReason,
            OvertimeReason = e.OverTimeReason,
            WorkPerformed = e.WorkPerformed,
            PayRate = e.PayRate ?? 0,
            OvertimePayRate = e.OvertimeRate ?? 0,
            PerJobAdditions = e.PerJobAdditions ?? 0,
            EntryCode = e.EntryCode,
            EntryType = e.EntryType,
            Phase = e.Phase,
            ProjectID = e.ProjectId,
            ProjectOrderID = e.ProjectOrderId,
            ServiceTicketID = e.ServiceTicketId,
            Order = e.Order == null ? null : new EMOrder { ID = e.Order.ProjectOrderId, OrderDate = e.Order.OrderDate },
        });
        /// <summary>
        /// Runs a new query against Users on each read, and yields null when no row has
        /// CurrentUserID.
        /// </summary>
        public Users CurrentUser => Users.FirstOrDefault(u => u.UserId == CurrentUserID);
        // The context's user as a business object (the delivery-group notices name its division): the
        // signed-in user, loaded in full, when it is the context's; else the user's base properties.
        public EMUser GetEMUser() => Globals.LoggedInUser?.ID == CurrentUserID ? Globals.LoggedInUser : new Repositories.EMUserRepository(this).Get(CurrentUserID);

        // Scopes opened around bulk edits of an order. While a scope is open, line item history for its order
        // is dropped; a scope with a change type logs one history row describing the whole operation instead.
        private readonly List<OrderHistoryScope> _orderHistoryScopes = new List<OrderHistoryScope>();

        /// <summary>
        /// Builds a context for the signed-in user from global settings; both globals must be set
        /// beforehand, or construction throws.
        /// </summary>
        public EMDataContext():base()
        {
            if (Globals.ConnectionString == null)
                throw new Exception("Globals.ConnectionString is null");
            if (Globals.LoggedInUser == null)
                throw new Exception("Globals.LoggedInUser is null");
            this.connString = Globals.ConnectionString;
            this.CurrentUserID = Globals.LoggedInUser.ID;
        }
        /// <summary>
        /// Builds a context for an explicit connection and user id; CurrentDivisionID still comes
        /// from Globals.LoggedInUser, because its property initializer runs whatever user is passed
        /// here.
        /// </summary>
        public EMDataContext(string connectionString, int currentUser) : base()
        {
            this.connString = connectionString;
            this.CurrentUserID = currentUser;
        }
        /// <summary>
        /// Takes ready-made options; when they already name a provider, OnConfiguring leaves them
        /// alone, and CurrentUserID stays 0 unless set afterwards.
        /// </summary>
        public EMDataContext(DbContextOptions<FurnitureTestContext> options)
            : base(options)
        { }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Configures only when no provider was supplied: the Globals.ConfigureDatabase hook
            // wins when set, otherwise SQL Server is used with connString.
            if (!optionsBuilder.IsConfigured)
            {
                if (Globals.ConfigureDatabase != null)
                    Globals.ConfigureDatabase(optionsBuilder);
                else
                    optionsBuilder.UseSqlServer(connString);
            }
        }

        /// <summary>
        /// EF Core's parameterless SaveChanges lands here too. With async false, every await inside
        /// SaveWithHistoryAsync is handed an already finished task, so blocking on the result never
        /// waits on unfinished work.
        /// </summary>
        public override int SaveChanges(bool acceptAllChangesOnSuccess)
        {
            return SaveWithHistoryAsync(acceptAllChangesOnSuccess, false, default).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The asynchronous side of the same path; SaveChangesAsync without the flag reaches this
        /// overload as well.
        /// </summary>
        public override Task<int> SaveChangesAsync(bool acceptAllChangesOnSuccess,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            return SaveWithHistoryAsync(acceptAllChangesOnSuccess, true, cancellationToken);
        }

        /// <summary>
        /// Captures a history row for every added/modified/deleted order, purchase order, line or part option, then commits
        /// changes and history together so a failed save never leaves a stray history row behind.
        /// </summary>
        private async Task<int> SaveWithHistoryAsync(bool acceptAllChangesOnSuccess, bool async,
            CancellationToken cancellationToken)
        {
            // DetectChanges a single time up front, then let every Property/IsModified read during the
            // audit reuse that snapshot instead of re-detecting per entry.
            var autoDetect = ChangeTracker.AutoDetectChangesEnabled;
            // When the caller has auto-detect off, no detection runs, so the history covers only
            // changes the caller has already detected.
            if (autoDetect)
                ChangeTracker.DetectChanges();
            // The builders read IsModified many times and rely on the snapshot taken just above;
            // the outer finally restores the caller's setting even when building or saving throws.
            ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                // Build the history rows first - a save with no history to record is a plain save
                // and does not pay for a transaction.
                var history = await BuildPurchaseOrderHistoryAsync(async, cancellationToken);
                // Both builders return rows paired with a key action; a null action means the row
                // already holds every key it needs.
                history.AddRange(await BuildOrderHistoryAsync(async, cancellationToken));
                if (history.Count == 0)
                    return await BaseSaveAsync(acceptAllChangesOnSuccess, async, cancellationToken);

                // No row waits for a generated key: the history goes out in the same save, and the
                // returned count leaves the history rows out.
                if (history.All(h => h.Item2 == null))
                {
                    AddRange(history.Select(h => h.Item1));
                    // The base count includes the history rows just added, so subtracting
                    // history.Count leaves only the caller's data rows, e.g. a save writing 3 data
                    // rows and 5 history rows returns 8 - 5 = 3.
                    return await BaseSaveAsync(acceptAllChangesOnSuccess, async, cancellationToken) - history.Count;
                }
                // Otherwise save the data, stamp the generated keys onto the history rows and save those
                // too, all inside one transaction.
                var transaction = Database.IsInMemory() || Database.CurrentTransaction != null ? null :
                    async ? await Database.BeginTransactionAsync(cancellationToken) : Database.BeginTransaction();
                // If either save or a key action throws, a transaction opened here is disposed
                // without a commit, so the database keeps neither the data nor the history.
                try
                {
                    // The data save runs first so generated keys exist before the key actions copy
                    // them onto the history rows. It always accepts its changes, since the history
                    // save would otherwise send the same data changes again.
                    var result = await BaseSaveAsync(true, async, cancellationToken);
                    // Each key action copies the generated keys that the data save wrote back onto
                    // the added entities onto its own history row.
                    foreach (var h in history)
                        h.Item2?.Invoke();
                    AddRange(history.Select(h => h.Item1));
                    // This second save writes only the history rows, because the first save
                    // accepted the data changes; its count is dropped so the result still counts
                    // data rows only.
                    await BaseSaveAsync(true, async, cancellationToken);
                    if (transaction != null)
                    {
                        if (async)
                            await transaction.CommitAsync(cancellationToken);
                        else
                            transaction.Commit();
                    }
                    return result;
                }
                finally
                {
                    transaction?.Dispose();
                }
            }
            finally
            {
                ChangeTracker.AutoDetectChangesEnabled = autoDetect;
            }
        }

        /// <summary>
        /// Calls the base context's save directly; going through this class's overrides would
        /// re-enter SaveWithHistoryAsync and build history again.
        /// </summary>
        private async Task<int> BaseSaveAsync(bool acceptAllChangesOnSuccess, bool async,
            CancellationToken cancellationToken)
        {
            return async
                ? await base.SaveChangesAsync(acceptAllChangesOnSuccess, cancellationToken)
                : base.SaveChanges(acceptAllChangesOnSuccess);
        }

        // Runs the query synchronously or asynchronously, matching the save that needs it.
        private static async Task<List<T>> LoadAsync<T>(IQueryable<T> query, bool async,
            CancellationToken cancellationToken)
        {
            return async ? await query.ToListAsync(cancellationToken) : query.ToList();
        }

        /// <summary>
        /// Batches the name lookups for the distinct column values of the supplied history changes: a query
        /// per referenced table rather than per value.
        /// </summary>
        private async Task<Dictionary<HistoryFormat, Dictionary<int, string>>> LoadHistoryNamesAsync(
            IEnumerable<(HistoryFormat F, object Old, object New)> values, bool async, CancellationToken cancellationToken)
        {
            // Materialized once because HistoryIds walks it four times, once per lookup table.
            var formatted = values.ToList();
            var names = new Dictionary<HistoryFormat, Dictionary<int, string>>();
            // A table is queried only when some value uses its format; a format with no ids has no
            // entry in the result, and FormatHistoryValue then shows the raw id.
            var companyIds = HistoryIds(formatted, HistoryFormat.Company);
            if (companyIds.Length > 0)
            {
                var companies = await LoadAsync(Set<Companies>().AsNoTracking().Where(c => companyIds.Contains(c.CompanyId))
                    .Select(c => new { c.CompanyId, c.CompanyName }), async, cancellationToken);
                names[HistoryFormat.Company] = companies.ToDictionary(c => c.CompanyId, c => c.CompanyName);
            }

            var orderIds = HistoryIds(formatted, HistoryFormat.Order);
            if (orderIds.Length > 0)
            {
                var orders = await LoadAsync(Set<ProjectOrderEntry>().AsNoTracking()
                    .Where(o => orderIds.Contains(o.ProjectOrderId)).Select(o => new { o.ProjectOrderId, o.Name }), async, cancellationToken);
                names[HistoryFormat.Order] = orders.ToDictionary(o => o.ProjectOrderId, o => o.Name);
            }

            var phaseIds = HistoryIds(formatted, HistoryFormat.Phase);
            if (phaseIds.Length > 0)
            {
                var phases = await LoadAsync(Set<ProjectPhases>().AsNoTracking()
                    .Where(p => phaseIds.Contains(p.ProjectPhaseId)).Select(p => new { p.ProjectPhaseId, p.PhaseName }), async, cancellationToken);
                names[HistoryFormat.Phase] = phases.ToDictionary(p => p.ProjectPhaseId, p => p.PhaseName);
            }

            var quoteIds = HistoryIds(formatted, HistoryFormat.Quote);
            if (quoteIds.Length > 0)
            {
                var quotes = await LoadAsync(Set<ProjectQuotes>().AsNoTracking()
                    .Where(q => quoteIds.Contains(q.ProjectQuoteId)).Select(q => new { q.ProjectQuoteId, q.QuoteName }), async, cancellationToken);
                names[HistoryFormat.Quote] = quotes.ToDictionary(q => q.ProjectQuoteId, q => q.QuoteName);
            }

            return names;
        }

        /// <summary>
        /// Keeps added and deleted entries outright, and modified ones only when a logged column or
        /// one of extraColumns is marked modified. Unchanged entries and edits to unlogged columns
        /// are dropped; an extra column lets, for example, a changed foreign key keep an entry even
        /// though the key itself is never shown. The list is materialized so later lookups see a
        /// fixed set.
        /// </summary>
        private static List<EntityEntry<T>> HistoryEntries<T>(IEnumerable<EntityEntry<T>> entries,
            Dictionary<string, (string Caption, HistoryFormat Format)> columns, params string[] extraColumns) where T : class
        {
            return entries.Where(e => e.State == EntityState.Added || e.State == EntityState.Deleted ||
                (e.State == EntityState.Modified && e.Properties.Any(p => p.IsModified
                    && (columns.ContainsKey(p.Metadata.Name) || extraColumns.Contains(p.Metadata.Name))))).ToList();
        }

        /// <summary>
        /// Yields one change for each modified, mapped property whose value differs from old, the
        /// copy just read from the database rather than the tracker's original values. A property
        /// flagged modified but still holding the stored value yields nothing. Name is the property
        /// name, which callers use to drop or special-case columns; the sequence is lazy and
        /// compares only as the caller enumerates it.
        /// </summary>
        private static IEnumerable<(string Name, string Caption, HistoryFormat F, object Old, object New)> ChangedColumns(
            EntityEntry entry, object old, Dictionary<string, (string Caption, HistoryFormat Format)> columns)
        {
            foreach (var p in entry.Properties)
            {
                if (!p.IsModified || !columns.TryGetValue(p.Metadata.Name, out var column))
                    continue;
                // Read by reflection from the detached copy, which is the same entity type loaded
                // without tracking.
                var oldValue = p.Metadata.PropertyInfo.GetValue(old);
                // Name-lookup columns compare by id, with 0 and null both meaning "no reference".
                bool changed = IsNameFormat(column.Format)
                    ? HistoryId(oldValue) != HistoryId(p.CurrentValue)
                    : ComparableHistoryValue(oldValue, column.Format) != ComparableHistoryValue(p.CurrentValue, column.Format);
                // Only differences that survive formatting count: Money2 values 1.004 and 1.00
                // both give "1.00", " Oak" and "Oak" both give "Oak", and null against 0 in a
                // Number column gives "0" on both sides.
                if (changed)
                    yield return (p.Metadata.Name, column.Caption, column.Format, oldValue, p.CurrentValue);
            }
        }

        // Added entities and modified columns read the pending value; anything else the value loaded from the database.
        private static object Snapshot(EntityEntry entry, object old, string name)
        {
            // Throws when name is not a property of the entry's type, which is why callers pass
            // nameof values.
            var p = entry.Property(name);
            if (entry.State == EntityState.Added || p.IsModified)
                return p.CurrentValue;
            return old != null ? p.Metadata.PropertyInfo.GetValue(old) : null;
        }

        // 0/null are the "no reference" values in this schema - treat both as empty when comparing.
        private static string ComparableHistoryValue(object value, HistoryFormat format) =>
            FormatHistoryValue(value ?? (format is HistoryFormat.Text or HistoryFormat.Date ? null : (object)0), format, null);

        /// <summary>
        /// The four id formats that LoadHistoryNamesAsync resolves to names; ChangedColumns
        /// compares them by id rather than by display text.
        /// </summary>
        private static bool IsNameFormat(HistoryFormat format) =>
            format is HistoryFormat.Company or HistoryFormat.Order or HistoryFormat.Phase or HistoryFormat.Quote;

        /// <summary>
        /// Maps null and 0 to null and any other value to its int, e.g. 0 → null, 17 → 17;
        /// Convert.ToInt32 accepts any boxed numeric type that fits an int.
        /// </summary>
        private static int? HistoryId(object value) =>
            value == null || Convert.ToInt32(value) == 0 ? null : Convert.ToInt32(value);

        /// <summary>
        /// Collects the distinct ids on both sides of every change in one format, e.g. Vendor 5 → 8
        /// and Ship To 5 → 0 give [5, 8] for Company.
        /// </summary>
        private static int[] HistoryIds(IEnumerable<(HistoryFormat F, object Old, object New)> values, HistoryFormat format) =>
            values.Where(v => v.F == format).SelectMany(v => new[] { HistoryId(v.Old), HistoryId(v.New) })
                .Where(id => id.HasValue).Select(id => id.Value).Distinct().ToArray();

        /// <summary>
        /// Turns a raw column value into the text stored in OldValue or NewValue; names is null
        /// when ComparableHistoryValue calls it, so id formats then render as the id number.
        /// </summary>
        private static string FormatHistoryValue(object value, HistoryFormat format, Dictionary<int, string> names)
        {
            if (value == null)
                return null;
            if (IsNameFormat(format))
            {
                var id = HistoryId(value);
                if (id == null)
                    return null;
                return names != null && names.TryGetValue(id.Value, out var name) && !string.IsNullOrWhiteSpace(name)
                    ? name.Trim() : id.Value.ToString();    // fall back to the id if the record no longer exists
            }
            switch (format)
            {
                // Money rounds half away from zero and then formats with the current culture's
                // grouping, e.g. 1234.005 gives "1,234.01" under an en-US culture; Money3 does the
                // same with three decimals.
                case HistoryFormat.Money2: return Math.Round(Convert.ToDecimal(value), 2, MidpointRounding.AwayFromZero).ToString("N2");
                case HistoryFormat.Money3: return Math.Round(Convert.ToDecimal(value), 3, MidpointRounding.AwayFromZero).ToString("N3");
                // Keeps up to four decimals and drops trailing zeros, e.g. 2.50 → "2.5", 3 → "3",
                // 1.23456 → "1.2346".
                case HistoryFormat.Number: return Convert.ToDecimal(value).ToString("0.####");
                case HistoryFormat.Date: return Convert.ToDateTime(value).ToShortDateString();    // short date, no time component
                // Any value other than 1 reads as No, so 0, 2 and false all give "No";
                // Convert.ToInt32 turns true into 1.
                case HistoryFormat.YesNo: return Convert.ToInt32(value) == 1 ? "Yes" : "No";
                // Text and anything else is trimmed, and blank becomes null, so "", "  " and null
                // all compare equal.
                default: return NullIfEmpty(value.ToString().Trim());
            }
        }

        private static string NullIfEmpty(string value) => string.IsNullOrEmpty(value) ? null : value;

        // Purchase order columns logged in history, with their captions and display formats.
        private static readonly Dictionary<string, (string Caption, HistoryFormat Format)> PurchaseOrderHistoryColumns = new()
        {
            ["AssignedPo"] = ("PO #", HistoryFormat.Text),
            ["VendorId"] = ("Vendor", HistoryFormat.Company),
            ["CompanyId"] = ("Ship To", HistoryFormat.Company),
            ["Attention"] = ("Attention", HistoryFormat.Text),
            ["ProjectOrderId"] = ("Customer Order", HistoryFormat.Order),
            ["Phase"] = ("Phase", HistoryFormat.Text),
            ["PartsCategory"] = ("Parts Category", HistoryFormat.Text),
            ["RequestedShipDate"] = ("Requested Ship Date", HistoryFormat.Date),
            ["ProcessDate"] = ("Send To Vendor On", HistoryFormat.Date),
            ["IssuedToVendorOn"] = ("Issued To Vendor On", HistoryFormat.Date),
            ["MarkFor"] = ("Mark For", HistoryFormat.Text),
            ["SpecialInstructions"] = ("Special Instructions", HistoryFormat.Text),
            ["Total"] = ("Estimated Total", HistoryFormat.Money2),
            ["Tax"] = ("Estimated Tax", HistoryFormat.Money2),
            ["ActualTotal"] = ("Actual Total", HistoryFormat.Money2),
            ["ActualTax"] = ("Actual Tax", HistoryFormat.Money2),
            ["CommissionableCost"] = ("Commissionable Cost", HistoryFormat.Money2),
            ["Commissionable"] = ("Commissionable", HistoryFormat.YesNo),
            ["EligibleForApaccountMapping"] = ("QB Mapping", HistoryFormat.YesNo),
            ["Deleted"] = ("Deleted", HistoryFormat.YesNo),
            ["RevisedPonumber"] = ("Revised To", HistoryFormat.Text),
        };

        // PO line items, logged against their purchase order; captions match the PO item detail dialog.
        private static readonly Dictionary<string, (string Caption, HistoryFormat Format)> ItemHistoryColumns = new()
        {
            ["PartNumber"] = ("Part #", HistoryFormat.Text),
            ["Description"] = ("Description", HistoryFormat.Text),
            ["Unit"] = ("Unit", HistoryFormat.Text),
            ["Qty"] = ("Qty", HistoryFormat.Number),
            ["PriceEa"] = ("Price Each", HistoryFormat.Money3),
            ["Tax"] = ("Tax", HistoryFormat.Money3),
            ["ProductType"] = ("Product Type", HistoryFormat.Text),
            ["PartsCategory"] = ("Parts Category", HistoryFormat.Text),
            ["WeightEa"] = ("Weight Each", HistoryFormat.Number),
            ["ProjectPhaseId"] = ("Phase", HistoryFormat.Phase),
            ["Phase"] = ("Phase", HistoryFormat.Text),
            ["RequestedShipDate"] = ("Requested Ship Date", HistoryFormat.Date),
            ["RequestedShipToId"] = ("Requested Ship To", HistoryFormat.Company),
            ["Verified"] = ("Verified", HistoryFormat.YesNo),
        };

        /// <summary>
        /// Part option columns of PO lines, logged against the line that owns the option. As in
        /// every column map, keys are EF property names matched against p.Metadata.Name, so a key
        /// naming no property never matches.
        /// </summary>
        private static readonly Dictionary<string, (string Caption, HistoryFormat Format)> OptionHistoryColumns = new()
        {
            ["OptionNumber"] = ("Part Option Code", HistoryFormat.Text),
            ["OptionDescription"] = ("Part Option Description", HistoryFormat.Text),
            ["OptionGroup"] = ("Part Option Group", HistoryFormat.Text),
        };

        // Customer order columns logged in history.
        private static readonly Dictionary<string, (string Caption, HistoryFormat Format)> OrderHistoryColumns = new()
        {
            ["Name"] = ("Name", HistoryFormat.Text),
            ["OrderType"] = ("Order Type", HistoryFormat.Text),
            ["ContractType"] = ("Contract Type", HistoryFormat.Text),
            ["TermsofSale"] = ("Terms of Sale", HistoryFormat.Text),
            ["ShipVia"] = ("Ship Via", HistoryFormat.Text),
            ["CustomerPo"] = ("Customer PO", HistoryFormat.Text),
            ["ConfirmedWith"] = ("Approved By", HistoryFormat.Text),
            ["OrderStatus"] = ("Order Status", HistoryFormat.Text),
            ["OrderNote"] = ("Note", HistoryFormat.Text),
            ["TaxCode"] = ("Tax Code", HistoryFormat.Text),
            ["ProjectQuoteId"] = ("Quote", HistoryFormat.Quote),
            ["CompanyId"] = ("Bill To", HistoryFormat.Company),
            ["Attention"] = ("Bill To Attention", HistoryFormat.Text),
            ["ShipTo"] = ("Ship To", HistoryFormat.Company),
            ["ShipToAttention"] = ("Ship To Attention", HistoryFormat.Text),
            ["DeliverTo"] = ("Deliver To", HistoryFormat.Company),
            ["DeliverToAttention"] = ("Deliver To Attention", HistoryFormat.Text),
            ["OrderBookDate"] = ("Order Booked", HistoryFormat.Date),
            ["RequestedShip"] = ("Requested Ship", HistoryFormat.Date),
            ["RequestedInstallStart"] = ("Requested Install", HistoryFormat.Date),
            ["RequestedComplete"] = ("Requested Complete", HistoryFormat.Date),
            ["ExpectedComplete"] = ("Expected Complete", HistoryFormat.Date),
            ["ImplementationCompletedOn"] = ("Install Completed", HistoryFormat.Date),
            ["OrderInvoiceDate"] = ("Final Invoice", HistoryFormat.Date),
            ["CompletedOn"] = ("Completed", HistoryFormat.Date),
            ["AllProductReceivedDate"] = ("All Product Received On", HistoryFormat.Date),
            ["OrderComplete"] = ("Order Complete", HistoryFormat.YesNo),
            ["AllProductReceived"] = ("All Product Received", HistoryFormat.YesNo),
            ["RequiresInstallation"] = ("Requires Installation", HistoryFormat.YesNo),
            ["UseAutomations"] = ("Automations On", HistoryFormat.YesNo),
            ["PortfolioItem"] = ("Add To Portfolio", HistoryFormat.YesNo),
            ["OrderLocked"] = ("Locked", HistoryFormat.YesNo),
            ["BookingCredit"] = ("Booking Credit", HistoryFormat.Money2),
            ["QBListID"] = ("QuickBooks Desktop ID", HistoryFormat.Text),
            ["QBListIDQBO"] = ("QuickBooks Online ID", HistoryFormat.Text),
        };

        // Customer order line items, logged against their order.
        private static readonly Dictionary<string, (string Caption, HistoryFormat Format)> OrderItemHistoryColumns = new()
        {
            ["PartNumber"] = ("Part Number", HistoryFormat.Text),
            ["Description"] = ("Description", HistoryFormat.Text),
            ["Unit"] = ("Unit", HistoryFormat.Text),
            ["Qty"] = ("Qty", HistoryFormat.Number),
            ["PriceEach"] = ("Price Each", HistoryFormat.Money2),
            ["Tax"] = ("Tax", HistoryFormat.Money2),
            ["ProductType"] = ("Product Type", HistoryFormat.Text),
            ["VendorId"] = ("Vendor", HistoryFormat.Company),
            ["WeightEach"] = ("Weight Each", HistoryFormat.Number),
            ["Priority"] = ("Priority", HistoryFormat.Number),
            ["PrintOnPackingSlip"] = ("Print On Reports", HistoryFormat.YesNo),
            ["OnBackOrder"] = ("Back Order Qty", HistoryFormat.Number),
            ["PickupCheck"] = ("Pickup Check", HistoryFormat.YesNo),
            ["Note"] = ("Note", HistoryFormat.Text),
            ["ProjectPhaseId"] = ("Phase", HistoryFormat.Phase),
            ["Phase"] = ("Phase", HistoryFormat.Text),
        };

        /// <summary>
        /// Part option columns of customer order lines, logged against their line on the order.
        /// </summary>
        private static readonly Dictionary<string, (string Caption, HistoryFormat Format)> OrderOptionHistoryColumns = new()
        {
            ["OptionNumber"] = ("Part Option Code", HistoryFormat.Text),
            ["OptionDescription"] = ("Part Option Description", HistoryFormat.Text),
            ["OptionGroup"] = ("Part Option Group", HistoryFormat.Text),
        };

        /// <summary>
        /// Scope opened while a bulk operation changes many lines of an order; a single history row
        /// describes the bulk operation instead of one row per line.
        /// </summary>
        private sealed class OrderHistoryScope : IDisposable
        {
            /// <summary>
            /// The context whose scope list the scope removes itself from on Dispose.
            /// </summary>
            private readonly EMDataContext _context;
            /// <summary>
            /// changeType null makes a pure suppression scope: it hides the order's line rows but
            /// logs no summary row.
            /// </summary>
            public OrderHistoryScope(EMDataContext context, int orderId, string changeType, string columnCaption, string newValue)
            {
                _context = context;
                OrderId = orderId;
                ChangeType = changeType;
                ColumnCaption = columnCaption;
                NewValue = newValue;
            }
            public int OrderId { get; }
            public string ChangeType { get; }
            public string ColumnCaption { get; }
            public string NewValue { get; }
            /// <summary>
            /// Set once the summary row has been built, so a scope that spans several saves logs
            /// its row only in the first; suppression continues until Dispose.
            /// </summary>
            public bool Logged { get; set; }
            /// <summary>
            /// Removing the scope ends suppression for its order; disposing it before SaveChanges
            /// means that save neither suppresses the order's line rows nor logs the summary row.
            /// </summary>
            public void Dispose() => _context._orderHistoryScopes.Remove(this);
        }

        // Suppresses line item history for the order while the scope is open; with a change type, one order row is logged instead.
        internal IDisposable SummarizeOrderItemHistory(int orderId, string changeType = null, string columnCaption = null,
            string newValue = null)
        {
            // Scopes stack: several may be open for one order, each with a change type logs its
            // own row, and line rows stay suppressed while any of them is open.
            var scope = new OrderHistoryScope(this, orderId, changeType, columnCaption, newValue);
            _orderHistoryScopes.Add(scope);
            return scope;
        }

        // Notes attached to a new order before it is saved; written as the value of its "Created" history row.
        private readonly Dictionary<ProjectOrderEntry, string> _createdOrderNotes = new();

        /// <summary>
        /// Keyed by the order instance passed in, so the note must be given for the object that is
        /// saved; a second call replaces the note, and the save that creates the order consumes it.
        /// </summary>
        internal void NoteCreatedOrder(ProjectOrderEntry order, string note) => _createdOrderNotes[order] = note;

        // Captures customer order history for pending order, line and part option changes plus one row per open scope;
        // line rows of summarized or deleted orders are dropped.
        private async Task<List<(object Entity, Action ApplyKeys)>> BuildOrderHistoryAsync(bool async, CancellationToken cancellationToken)
        {
            // These filtered entry lists drive every query below, so no table is read unless it
            // has a change that can produce a row.
            var orderEntries = HistoryEntries(ChangeTracker.Entries<ProjectOrderEntry>(), OrderHistoryColumns);
            // ProjectOrderId is watched so that a line moved between orders qualifies even when no
            // logged column changed; Commissionable and NonCommissionable feed
            // CommissionableChange.
            var itemEntries = HistoryEntries(ChangeTracker.Entries<ProjectOrderItems>(), OrderItemHistoryColumns,
                nameof(jalvoTec.ProjectOrderItems.ProjectOrderId), nameof(jalvoTec.ProjectOrderItems.Commissionable), nameof(jalvoTec.ProjectOrderItems.NonCommissionable));
            var optionEntries = HistoryEntries(ChangeTracker.Entries<ProjectOrderItemsSifOptions>(), OrderOptionHistoryColumns);
            // Only scopes with a change type that have not logged yet produce rows; scopes without
            // one matter only for suppression further down.
            var scopes = _orderHistoryScopes.Where(s => s.ChangeType != null && !s.Logged).ToList();
            // No changes and no pending scope row means none of the queries below run.
            if (orderEntries.Count == 0 && itemEntries.Count == 0 && optionEntries.Count == 0 && scopes.Count == 0)
                return new();

            // Each row is kept with the added order and added line it belongs to, which OrderKeys
            // uses to stamp generated keys after the data save.
            var history = new List<(ProjectOrderHistory Row, ProjectOrderEntry Added, ProjectOrderItems AddedItem)>();
            // Keyed by the entry's current key, which for an added order is the temporary key EF
            // Core keeps in the entry rather than on the entity; lines added under that order
            // carry the same value as their ProjectOrderId.
            var addedOrders = orderEntries.Where(e => e.State == EntityState.Added)
                .ToDictionary(e => e.Property(o => o.ProjectOrderId).CurrentValue, e => e.Entity);
            // Orders that already exist are keyed by their real id, read straight from the entity.
            var trackedOrders = orderEntries.Where(e => e.State != EntityState.Added)
                .ToDictionary(e => e.Entity.ProjectOrderId);
            // Every qualifying line entry, added ones included, so HistoryItemValue can read
            // pending values by line id.
            var trackedItems = itemEntries.ToDictionary(e => e.Property(i => i.ProjectOrderLineItemId).CurrentValue);
            // Lines added or deleted in this save; their part options are left to the line's own
            // Added or Deleted row.
            var addedOrDeletedItems = new HashSet<int>(itemEntries.Where(e => e.State != EntityState.Modified)
                .Select(e => e.Property(i => i.ProjectOrderLineItemId).CurrentValue));
            var optionIds = optionEntries.Where(e => e.State != EntityState.Added).Select(e => e.Entity.ProjectOrderItemSifOptionsId).ToArray();
            // Stored copies of existing options, projected to the columns the history reads; added
            // options have no stored row to load.
            var oldOptions = optionIds.Length == 0 ? new Dictionary<int, ProjectOrderItemsSifOptions>()
                : (await LoadAsync(Set<ProjectOrderItemsSifOptions>().AsNoTracking().Where(o => optionIds.Contains(o.ProjectOrderItemSifOptionsId))
                    .Select(o => new ProjectOrderItemsSifOptions { ProjectOrderItemSifOptionsId = o.ProjectOrderItemSifOptionsId,
                        ProjectOrderLineItemId = o.ProjectOrderLineItemId, OptionNumber = o.OptionNumber,
                        OptionDescription = o.OptionDescription, OptionGroup = o.OptionGroup }), async, cancellationToken))
                    .ToDictionary(o => o.ProjectOrderItemSifOptionsId);
            // options of lines added or removed in this save are covered by the line's own history
            optionEntries = optionEntries.Where(e => HistoryOptionLineId(e) > 0 && !addedOrDeletedItems.Contains(HistoryOptionLineId(e))).ToList();
            // Existing changed lines plus the lines owning the remaining option changes, since an
            // option's row needs its line's order, part number and phase.
            var itemIds = itemEntries.Where(e => e.State != EntityState.Added)
                .Select(e => e.Entity.ProjectOrderLineItemId).Concat(optionEntries.Select(HistoryOptionLineId)).Distinct().ToArray();
            // These no-tracking copies hold the stored values that ChangedColumns compares against
            // and that Snapshot falls back to.
            var oldItems = itemIds.Length == 0 ? new Dictionary<int, ProjectOrderItems>()
                : (await LoadAsync(Set<ProjectOrderItems>().AsNoTracking().Where(i => itemIds.Contains(i.ProjectOrderLineItemId))
                    .Select(i => new ProjectOrderItems { ProjectOrderLineItemId = i.ProjectOrderLineItemId, ProjectId = i.ProjectId,
                        ProjectOrderId = i.ProjectOrderId, PartNumber = i.PartNumber, Description = i.Description, Unit = i.Unit, Qty = i.Qty,
                        PriceEach = i.PriceEach, Tax = i.Tax, ProductType = i.ProductType, VendorId = i.VendorId, WeightEach = i.WeightEach,
                        Priority = i.Priority, PrintOnPackingSlip = i.PrintOnPackingSlip, OnBackOrder = i.OnBackOrder, PickupCheck = i.PickupCheck,
                        Note = i.Note, ProjectPhaseId = i.ProjectPhaseId, Phase = i.Phase, Commissionable = i.Commissionable,
                        NonCommissionable = i.NonCommissionable }), async, cancellationToken))
                    .ToDictionary(i => i.ProjectOrderLineItemId);
            // orders whose names or projects the history rows need: changed orders, the orders of changed lines, and scoped orders
            var orderIds = trackedOrders.Keys
                .Concat(oldItems.Values.Where(i => i.ProjectOrderId.HasValue).Select(i => i.ProjectOrderId.Value))
                .Concat(itemEntries.Where(e => e.State == EntityState.Added || (e.State == EntityState.Modified && e.Property(i => i.ProjectOrderId).IsModified))
                    .Select(e => e.Property(i => i.ProjectOrderId).CurrentValue).Where(id => id.HasValue).Select(id => id.Value))
                .Concat(scopes.Select(s => s.OrderId)).Where(id => !addedOrders.ContainsKey(id)).Distinct().ToArray();
            // Stored copies give each order's ProjectId and its name before any pending rename;
            // added orders were left out above because they have no stored row.
            var oldOrders = orderIds.Length == 0 ? new Dictionary<int, ProjectOrderEntry>()
                : (await LoadAsync(Set<ProjectOrderEntry>().AsNoTracking().Where(o => orderIds.Contains(o.ProjectOrderId))
                    .Select(o => new ProjectOrderEntry { ProjectOrderId = o.ProjectOrderId, ProjectId = o.ProjectId,
                        Name = o.Name, OrderType = o.OrderType, ContractType = o.ContractType, TermsofSale = o.TermsofSale,
                        ShipVia = o.ShipVia, CustomerPo = o.CustomerPo, ConfirmedWith = o.ConfirmedWith, OrderStatus = o.OrderStatus,
                        OrderNote = o.OrderNote, TaxCode = o.TaxCode, ProjectQuoteId = o.ProjectQuoteId, CompanyId = o.CompanyId,
                        Attention = o.Attention, ShipTo = o.ShipTo, ShipToAttention = o.ShipToAttention, DeliverTo = o.DeliverTo,
                        DeliverToAttention = o.DeliverToAttention, OrderBookDate = o.OrderBookDate, RequestedShip = o.RequestedShip,
                        RequestedInstallStart = o.RequestedInstallStart, RequestedComplete = o.RequestedComplete,
                        ExpectedComplete = o.ExpectedComplete, ImplementationCompletedOn = o.ImplementationCompletedOn,
                        OrderInvoiceDate = o.OrderInvoiceDate, CompletedOn = o.CompletedOn,
                        AllProductReceivedDate = o.AllProductReceivedDate, OrderComplete = o.OrderComplete,
                        AllProductReceived = o.AllProductReceived, RequiresInstallation = o.RequiresInstallation,
                        UseAutomations = o.UseAutomations, PortfolioItem = o.PortfolioItem, OrderLocked = o.OrderLocked,
                        BookingCredit = o.BookingCredit, QBListID = o.QBListID, QBListIDQBO = o.QBListIDQBO }), async, cancellationToken))
                    .ToDictionary(o => o.ProjectOrderId);
            // One timestamp for the whole save, so every row built from it shares the same
            // ChangeDate.
            var now = DateTime.Now;
            // Rows whose OldValue and NewValue wait for formatting until the name lookups for all
            // of them run in one batch.
            var pending = new List<(ProjectOrderHistory Row, HistoryFormat F, object Old, object New)>();
            // Sets the caption now but defers the values, which need the batched names.
            void AddChange(ProjectOrderHistory row, (string, string, HistoryFormat F, object, object) change)
            {
                row.ColumnCaption = change.Item2;
                pending.Add((row, change.F, change.Item4, change.Item5));
            }

            foreach (var entry in orderEntries)
            {
                // Read from the entry so that an added order's temporary key matches the keys in
                // addedOrders.
                var orderId = entry.Property(o => o.ProjectOrderId).CurrentValue;
                if (entry.State == EntityState.Added)
                {
                    // An added order gets a single Created row; its added lines get no rows of
                    // their own, because the line loop skips them.
                    var row = MakeOrderHistory(orderId, "Created");
                    // The note becomes the Created row's value and is removed, so a later save
                    // cannot reuse it.
                    if (_createdOrderNotes.TryGetValue(entry.Entity, out var note))
                    {
                        row.NewValue = note;
                        _createdOrderNotes.Remove(entry.Entity);
                    }
                }
                else if (entry.State == EntityState.Deleted)
                    MakeOrderHistory(orderId, "Deleted");
                else if (oldOrders.TryGetValue(orderId, out var old))
                {
                    // One Modified row per changed column; a modified order whose stored row was
                    // not found logs nothing.
                    foreach (var change in ChangedColumns(entry, old, OrderHistoryColumns))
                        AddChange(MakeOrderHistory(orderId, "Modified"), change);
                }
            }

            foreach (var entry in itemEntries)
            {
                var itemId = entry.Property(i => i.ProjectOrderLineItemId).CurrentValue;
                if (entry.State == EntityState.Added)
                {
                    // A line added to a new order is covered by that order's Created row, and a
                    // line with no ProjectOrderId is not logged. Passing the entity lets OrderKeys
                    // stamp the generated id, e.g. a line saved as 9001 gets
                    // ProjectOrderLineItemId 9001 on its Added row.
                    if (entry.Property(i => i.ProjectOrderId).CurrentValue is int addedOrderId && !addedOrders.ContainsKey(addedOrderId))
                        MakeItemHistory(addedOrderId, itemId, "Added", entry.Entity);
                }
                else if (oldItems.TryGetValue(itemId, out var old) && old.ProjectOrderId is int orderId)
                {
                    // Existing lines are logged only when their stored copy exists and belongs to
                    // an order; rows are filed under the stored order unless the line moves.
                    if (entry.State == EntityState.Deleted)
                        MakeItemHistory(orderId, itemId, "Deleted");
                    else
                    {
                        var newOrderId = orderId;
                        var fkEntry = entry.Property(i => i.ProjectOrderId);
                        // A move logs a pair of Moved rows, e.g. a line going from order 10 to
                        // order 12 gets "Moved to order <name of 12>" on order 10 and "Moved from
                        // order <name of 10>" on order 12, and its column changes then go to order
                        // 12. Clearing ProjectOrderId is not treated as a move.
                        if (fkEntry.IsModified && fkEntry.CurrentValue is int id && id != orderId)
                        {
                            newOrderId = id;
                            MakeItemHistory(orderId, itemId, "Moved").NewValue = $"Moved to order {HistoryOrderName(newOrderId)}";
                            MakeItemHistory(newOrderId, itemId, "Moved").OldValue = $"Moved from order {HistoryOrderName(orderId)}";
                        }
                        var changes = ChangedColumns(entry, old, OrderItemHistoryColumns).ToList();
                        // Phase and ProjectPhaseId describe the same change; log it once.
                        if (changes.Any(c => c.Name == nameof(jalvoTec.ProjectOrderItems.Phase)))
                            changes.RemoveAll(c => c.Name == nameof(jalvoTec.ProjectOrderItems.ProjectPhaseId));
                        // Adds the Commissionable Yes/No change when the amount switched sides;
                        // that name is not in the column map, so the Phase rule above never
                        // removes it.
                        if (EMDataContext.CommissionableChange(entry, old) is var estimated && estimated.HasValue)
                            changes.Add(estimated.Value);
                        // Each change gets its own row, so a line with three changed columns
                        // produces three Modified rows.
                        foreach (var change in changes)
                            AddChange(MakeItemHistory(newOrderId, itemId, "Modified"), change);
                    }
                }
            }

            foreach (var entry in optionEntries)
            {
                var lineId = HistoryOptionLineId(entry);
                // The option's order is its line's ProjectOrderId, with the pending value where
                // that changed; options whose line has no known order are skipped.
                if (HistoryItemValue(lineId, nameof(jalvoTec.ProjectOrderItems.ProjectOrderId)) is not int orderId)
                    continue;
                // old stays null for an added option, which has no stored row yet.
                oldOptions.TryGetValue(entry.Entity.ProjectOrderItemSifOptionsId, out var old);
                if (entry.State == EntityState.Added)
                {
                    // Option additions and removals are logged as Modified rows on the line under
                    // the caption "Part Option".
                    var row = MakeItemHistory(orderId, lineId, "Modified");
                    row.ColumnCaption = "Part Option";
                    row.NewValue = "Added";
                }
                else if (entry.State == EntityState.Deleted)
                {
                    var row = MakeItemHistory(orderId, lineId, "Modified");
                    row.ColumnCaption = "Part Option";
                    // Describes the removed option from its stored copy, e.g. code "A1 " and
                    // description "Oak" give "A1 - Oak"; with both blank the value is null.
                    row.OldValue = NullIfEmpty(string.Join(" - ", new[] { old?.OptionNumber?.Trim(), old?.OptionDescription?.Trim() }
                        .Where(v => !string.IsNullOrEmpty(v))));
                    row.NewValue = "Removed";
                }
                else if (old != null)
                {
                    // Per-column rows for an existing option, filed against its line.
                    foreach (var change in ChangedColumns(entry, old, OrderOptionHistoryColumns))
                        AddChange(MakeItemHistory(orderId, lineId, "Modified"), change);
                }
            }

            foreach (var scope in scopes)
            {
                // Summary rows are order-level rows with no line id, so the suppression below
                // keeps them.
                var row = MakeOrderHistory(scope.OrderId, scope.ChangeType);
                row.ColumnCaption = scope.ColumnCaption;
                row.NewValue = scope.NewValue;
                // Marked so that a later save inside the same scope does not log the summary
                // again.
                scope.Logged = true;
            }

            // Orders whose line rows are dropped: those with any open scope, with or without a
            // change type, and orders being deleted, whose Deleted row stands for their lines.
            var summarized = new HashSet<int>(_orderHistoryScopes.Select(s => s.OrderId)
                .Concat(orderEntries.Where(e => e.State == EntityState.Deleted).Select(e => e.Entity.ProjectOrderId)));
            // Only rows with a line id go; order-level rows such as Created, Deleted and scope
            // summaries stay.
            history.RemoveAll(h => h.Row.ProjectOrderLineItemId.HasValue && summarized.Contains(h.Row.ProjectOrderId));
            // Removing them from pending as well keeps their values out of the name lookups.
            pending.RemoveAll(p => p.Row.ProjectOrderLineItemId.HasValue && summarized.Contains(p.Row.ProjectOrderId));

            var names = await LoadHistoryNamesAsync(pending.Select(p => (p.F, p.Old, p.New)), async, cancellationToken);
            // Values are formatted only now that the names are loaded; an id whose record was not
            // found is shown as the number.
            foreach (var p in pending)
            {
                names.TryGetValue(p.F, out var lookup);
                p.Row.OldValue = FormatHistoryValue(p.Old, p.F, lookup);
                p.Row.NewValue = FormatHistoryValue(p.New, p.F, lookup);
            }

            // Every row starts here. It takes ProjectId from the added order, else the stored
            // copy, else 0, names the order through HistoryOrderName and is appended to history,
            // so creating a row is enough to have it saved unless suppression removes it later.
            ProjectOrderHistory MakeOrderHistory(int orderId, string changeType, ProjectOrderItems addedItem = null)
            {
                addedOrders.TryGetValue(orderId, out var added);
                oldOrders.TryGetValue(orderId, out var old);
                var row = new ProjectOrderHistory { ProjectOrderId = orderId, ProjectId = added?.ProjectId ?? old?.ProjectId ?? 0,
                    ChangeType = changeType, OrderName = HistoryOrderName(orderId), UserId = CurrentUserID, ChangeDate = now };
                history.Add((row, added, addedItem));
                return row;
            }

            // Adds the line details to an order row; PartNumber and Phase are trimmed, while
            // Description is kept as it is.
            ProjectOrderHistory MakeItemHistory(int orderId, int itemId, string changeType, ProjectOrderItems addedItem = null)
            {
                var row = MakeOrderHistory(orderId, changeType, addedItem);
                row.ProjectOrderLineItemId = itemId;
                // Without the order's project, take the project from the line itself.
                if (row.ProjectId == 0 && HistoryItemValue(itemId, nameof(jalvoTec.ProjectOrderItems.ProjectId)) is int projectId)
                    row.ProjectId = projectId;
                row.PartNumber = ((string)HistoryItemValue(itemId, nameof(jalvoTec.ProjectOrderItems.PartNumber)))?.Trim();
                row.Description = (string)HistoryItemValue(itemId, nameof(jalvoTec.ProjectOrderItems.Description));
                row.Phase = ((string)HistoryItemValue(itemId, nameof(jalvoTec.ProjectOrderItems.Phase)))?.Trim();
                return row;
            }

            // Tracked lines answer through Snapshot, untracked ones such as the line of a changed
            // option from the stored copy, and unknown lines give null.
            object HistoryItemValue(int itemId, string name)
            {
                oldItems.TryGetValue(itemId, out var old);
                return trackedItems.TryGetValue(itemId, out var tracked) ? Snapshot(tracked, old, name)
                    : old != null ? typeof(ProjectOrderItems).GetProperty(name).GetValue(old) : null;
            }
            // An added option names its line through its pending foreign key, an existing one
            // through its stored copy, or 0 when none was loaded, which the option filter above
            // drops.
            int HistoryOptionLineId(EntityEntry<ProjectOrderItemsSifOptions> entry) => entry.State == EntityState.Added
                ? entry.Property(o => o.ProjectOrderLineItemId).CurrentValue
                : oldOptions.TryGetValue(entry.Entity.ProjectOrderItemSifOptionsId, out var old) ? old.ProjectOrderLineItemId : 0;
            // Prefers the pending name of an added or renamed order, so rows written in the same
            // save as a rename show the new name; untracked orders use the stored name, and
            // unknown ones give null.
            string HistoryOrderName(int orderId)
            {
                if (addedOrders.TryGetValue(orderId, out var added))
                    return added.Name?.Trim();
                oldOrders.TryGetValue(orderId, out var old);
                return (trackedOrders.TryGetValue(orderId, out var tracked) ? (string)Snapshot(tracked, old, nameof(jalvoTec.ProjectOrderEntry.Name)) : old?.Name)?.Trim();
            }

            // Rows with neither an added order nor an added line get a null action, which lets
            // SaveWithHistoryAsync use the single-save path.
            return history.Select(h => ((object)h.Row, OrderKeys(h.Row, h.Added, h.AddedItem))).ToList();
        }

        // Logs a switch between commissionable and non-commissionable amounts on a line as a Yes/No change.
        private static (string Name, string Caption, HistoryFormat F, object Old, object New)? CommissionableChange(
            EntityEntry<ProjectOrderItems> entry, ProjectOrderItems old)
        {
            // Called only for lines with a stored copy, so old is never null; nothing is logged
            // unless one of the two amounts is marked modified.
            if (!entry.Property(i => i.Commissionable).IsModified && !entry.Property(i => i.NonCommissionable).IsModified)
                return null;
            // New values are the pending ones where modified and the stored ones otherwise, so a
            // change to one amount is still judged together with the other's stored value.
            var commissionable = (decimal)Snapshot(entry, old, nameof(jalvoTec.ProjectOrderItems.Commissionable));
            var nonCommissionable = (decimal)Snapshot(entry, old, nameof(jalvoTec.ProjectOrderItems.NonCommissionable));
            // A line with no amount on either side, before or after, has no side to switch from or
            // to, so nothing is logged.
            if ((old.Commissionable == 0 && old.NonCommissionable == 0) || (commissionable == 0 && nonCommissionable == 0))
                return null;
            // Only a change in whether Commissionable is non-zero counts, e.g. stored 0 / 150
            // becoming 150 / 0 logs No → Yes, while 100 → 150 logs nothing.
            if ((old.Commissionable != 0) == (commissionable != 0))
                return null;
            return ("Commissionable", "Commissionable", HistoryFormat.YesNo,
                (object)(old.Commissionable != 0 ? 1 : 0), (object)(commissionable != 0 ? 1 : 0));
        }

        // Rows for added orders or lines take the keys the database generated, once the data save has run.
        private static Action OrderKeys(ProjectOrderHistory row, ProjectOrderEntry order, ProjectOrderItems item)
        {
            // Rows for existing orders and lines already carry real keys and need no action.
            if (order == null && item == null)
                return null;
            // Runs after the data save, once EF Core has written the generated keys onto the added
            // entities, e.g. a new order saved as 57 turns the row's temporary ProjectOrderId into
            // 57.
            return () =>
            {
                if (order != null) row.ProjectOrderId = order.ProjectOrderId;
                if (item != null)
                {
                    // An added line takes its order from its saved foreign key and keeps the row's
                    // order when the line has none.
                    row.ProjectOrderId = item.ProjectOrderId ?? row.ProjectOrderId;
                    row.ProjectOrderLineItemId = item.ProjectOrderLineItemId;
                }
            };
        }

        // Rows for added purchase orders or lines take the keys the database generated, once the data save has run.
        private static Action PurchaseOrderKeys(ProjectPurchaseOrderHistory row, ProjectPurchaseOrders po, ProjectPurchaseOrderItems item)
        {
            // Rows for existing POs and lines already carry real keys and need no action.
            if (po == null && item == null)
                return null;
            return () =>
            {
                if (po != null) row.Poid = po.Poid;
                if (item != null)
                {
                    // Poid on a PO line is a plain int, so an added line always sets the row's PO
                    // from its own saved value, overriding the PO key set just above.
                    row.Poid = item.Poid;
                    row.ProjectPoitemId = item.ProjectPoitemId;
                }
            };
        }

        /// <summary>
        /// Captures Purchase Order history for changes pending in the change tracker, logging a set Deleted flag
        /// as a deletion and recording line item moves as the old PO's “Moved to” / the new PO's “Moved from” pair.
        /// </summary>
        private async Task<List<(object Entity, Action ApplyKeys)>> BuildPurchaseOrderHistoryAsync(bool async, CancellationToken cancellationToken)
        {
            // Each row is kept with the added PO and added line whose generated keys
            // PurchaseOrderKeys copies on after the data save.
            var history = new List<(ProjectPurchaseOrderHistory Row, ProjectPurchaseOrders Added, ProjectPurchaseOrderItems AddedItem)>();
            var poEntries = HistoryEntries(ChangeTracker.Entries<ProjectPurchaseOrders>(), PurchaseOrderHistoryColumns);
            // Poid is watched so that a line moved to another PO qualifies even when no logged
            // column changed.
            var itemEntries = HistoryEntries(ChangeTracker.Entries<ProjectPurchaseOrderItems>(), ItemHistoryColumns, nameof(jalvoTec.ProjectPurchaseOrderItems.Poid));
            var optionEntries = HistoryEntries(ChangeTracker.Entries<ProjectPurchaseOrderItemsSifOptions>(), OptionHistoryColumns);
            // With no PO, line or option change, nothing is queried and no rows are built.
            if (poEntries.Count == 0 && itemEntries.Count == 0 && optionEntries.Count == 0)
                return new();

            // Added POs are keyed by the temporary key in their entries, which is also the Poid
            // their added lines carry.
            var addedPos = poEntries.Where(e => e.State == EntityState.Added).ToDictionary(e => e.Property(p => p.Poid).CurrentValue, e => e.Entity);
            var trackedPos = poEntries.Where(e => e.State != EntityState.Added).ToDictionary(e => e.Entity.Poid);
            var trackedItems = itemEntries.ToDictionary(e => e.Property(i => i.ProjectPoitemId).CurrentValue);
            // item lines added or removed in this save
            var addedOrDeletedItems = new HashSet<int>(itemEntries.Where(e => e.State != EntityState.Modified)
                .Select(e => e.Property(i => i.ProjectPoitemId).CurrentValue));
            // Existing options only; an added option has no stored copy to compare against.
            var optionIds = optionEntries.Where(e => e.State != EntityState.Added).Select(e => e.Entity.ProjectPurchaseOrderItemSifOptionsId).ToArray();
            var oldOptions = optionIds.Length == 0 ? new Dictionary<int, ProjectPurchaseOrderItemsSifOptions>()
                : (await LoadAsync(Set<ProjectPurchaseOrderItemsSifOptions>().AsNoTracking().Where(o => optionIds.Contains(o.ProjectPurchaseOrderItemSifOptionsId))
                    .Select(o => new ProjectPurchaseOrderItemsSifOptions { ProjectPurchaseOrderItemSifOptionsId = o.ProjectPurchaseOrderItemSifOptionsId,
                        ProjectPoitemId = o.ProjectPoitemId, OptionNumber = o.OptionNumber, OptionDescription = o.OptionDescription,
                        OptionGroup = o.OptionGroup }), async, cancellationToken))
                    .ToDictionary(o => o.ProjectPurchaseOrderItemSifOptionsId);
            // Returns 0 when an existing option's stored row was not loaded; the filter below
            // drops those entries.
            int HistoryOptionLineId(EntityEntry<ProjectPurchaseOrderItemsSifOptions> entry) => entry.State == EntityState.Added
                ? entry.Property(o => o.ProjectPoitemId).CurrentValue
                : oldOptions.TryGetValue(entry.Entity.ProjectPurchaseOrderItemSifOptionsId, out var old) ? old.ProjectPoitemId : 0;
            // options of lines added or removed in this save are covered by the line's own history
            optionEntries = optionEntries.Where(e => HistoryOptionLineId(e) > 0 && !addedOrDeletedItems.Contains(HistoryOptionLineId(e))).ToList();
            // Existing changed lines plus the lines owning the remaining option changes, whose PO
            // and part details the option rows need.
            var itemIds = itemEntries.Where(e => e.State != EntityState.Added)
                .Select(e => e.Entity.ProjectPoitemId).Concat(optionEntries.Select(HistoryOptionLineId)).Distinct().ToArray();
            var oldItems = itemIds.Length == 0 ? new Dictionary<int, ProjectPurchaseOrderItems>()
                : (await LoadAsync(Set<ProjectPurchaseOrderItems>().AsNoTracking().Where(i => itemIds.Contains(i.ProjectPoitemId))
                    .Select(i => new ProjectPurchaseOrderItems { ProjectPoitemId = i.ProjectPoitemId, Poid = i.Poid, PartNumber = i.PartNumber,
                        Description = i.Description, Unit = i.Unit, Qty = i.Qty, PriceEa = i.PriceEa, Tax = i.Tax, ProductType = i.ProductType,
                        PartsCategory = i.PartsCategory, WeightEa = i.WeightEa, ProjectPhaseId = i.ProjectPhaseId, Phase = i.Phase,
                        RequestedShipDate = i.RequestedShipDate, RequestedShipToId = i.RequestedShipToId, Verified = i.Verified }), async, cancellationToken))
                    .ToDictionary(i => i.ProjectPoitemId);
            // POs whose numbers or projects the rows need: changed POs, the stored and new POs of
            // changed lines, and the stored parents named by RevisedPo on added POs, so a Created
            // row can name the PO it revises.
            var poIds = trackedPos.Keys
                .Concat(oldItems.Values.Select(i => i.Poid)).Concat(itemEntries.Where(e => e.State == EntityState.Added ||
                    (e.State == EntityState.Modified && e.Property(i => i.Poid).IsModified)).Select(e => e.Property(i => i.Poid).CurrentValue))
                .Concat(addedPos.Values.Where(p => p.RevisedPo.HasValue).Select(p => p.RevisedPo.Value))
                .Where(id => !addedPos.ContainsKey(id)).Distinct().ToArray();
            // Stored copies give ProjectId and ServiceTicketId for every row and the comparison
            // values for modified POs.
            var oldPos = poIds.Length == 0 ? new Dictionary<int, ProjectPurchaseOrders>()
                : (await LoadAsync(Set<ProjectPurchaseOrders>().AsNoTracking().Where(p => poIds.Contains(p.Poid))
                    .Select(p => new ProjectPurchaseOrders { Poid = p.Poid, ProjectId = p.ProjectId, ServiceTicketId = p.ServiceTicketId, AssignedPo = p.AssignedPo,
                        VendorId = p.VendorId, CompanyId = p.CompanyId, Attention = p.Attention, ProjectOrderId = p.ProjectOrderId,
                        Phase = p.Phase, PartsCategory = p.PartsCategory, RequestedShipDate = p.RequestedShipDate, ProcessDate = p.ProcessDate,
                        IssuedToVendorOn = p.IssuedToVendorOn, MarkFor = p.MarkFor, SpecialInstructions = p.SpecialInstructions, Total = p.Total, Tax = p.Tax,
                        ActualTotal = p.ActualTotal, ActualTax = p.ActualTax, CommissionableCost = p.CommissionableCost, Commissionable = p.Commissionable,
                        EligibleForApaccountMapping = p.EligibleForApaccountMapping, Deleted = p.Deleted, RevisedPonumber = p.RevisedPonumber }), async, cancellationToken))
                    .ToDictionary(p => p.Poid);
            // One ChangeDate shared by every row of this save, as in the order history.
            var now = DateTime.Now;
            var pending = new List<(ProjectPurchaseOrderHistory Row, HistoryFormat F, object Old, object New)>();
            // The PO number used in row labels: an added PO's own, a tracked PO's pending one if
            // it changed, otherwise the stored one, trimmed; null for an unknown PO.
            string HistoryPoNumber(int poid)
            {
                if (addedPos.TryGetValue(poid, out var added))
                    return added.AssignedPo?.Trim();
                oldPos.TryGetValue(poid, out var old);
                return (trackedPos.TryGetValue(poid, out var tracked) ? (string)Snapshot(tracked, old, nameof(jalvoTec.ProjectPurchaseOrders.AssignedPo)) : old?.AssignedPo)?.Trim();
            }
            // Tracked lines answer through Snapshot, untracked ones from the stored copy, and
            // unknown lines give null.
            object HistoryItemValue(int itemId, string name)
            {
                oldItems.TryGetValue(itemId, out var old);
                return trackedItems.TryGetValue(itemId, out var tracked) ? Snapshot(tracked, old, name)
                    : old != null ? typeof(ProjectPurchaseOrderItems).GetProperty(name).GetValue(old) : null;
            }
            // Like MakeOrderHistory, but the row also carries the PO's ServiceTicketId, taken from
            // the added PO or the stored copy.
            ProjectPurchaseOrderHistory MakeHistory(int poid, string changeType, ProjectPurchaseOrderItems addedItem = null)
            {
                addedPos.TryGetValue(poid, out var added);
                oldPos.TryGetValue(poid, out var old);
                var row = new ProjectPurchaseOrderHistory { Poid = poid, ProjectId = added?.ProjectId ?? old?.ProjectId ?? 0,
                    ServiceTicketId = added?.ServiceTicketId ?? old?.ServiceTicketId, ChangeType = changeType,
                    PONumber = HistoryPoNumber(poid), UserId = CurrentUserID, ChangeDate = now };
                // keys of an added PO or line are stamped onto the row after the save
                history.Add((row, added, addedItem));
                return row;
            }
            // Adds the line's part number, description and phase, read with pending values where
            // they changed.
            ProjectPurchaseOrderHistory MakeItemHistory(int poid, int itemId, string changeType, ProjectPurchaseOrderItems addedItem = null)
            {
                var row = MakeHistory(poid, changeType, addedItem);
                row.ProjectPoitemId = itemId;
                row.PartNumber = ((string)HistoryItemValue(itemId, nameof(jalvoTec.ProjectPurchaseOrderItems.PartNumber)))?.Trim();
                row.Description = (string)HistoryItemValue(itemId, nameof(jalvoTec.ProjectPurchaseOrderItems.Description));
                row.Phase = ((string)HistoryItemValue(itemId, nameof(jalvoTec.ProjectPurchaseOrderItems.Phase)))?.Trim();
                return row;
            }
            // Sets the caption now and queues the raw values for formatting after the name
            // lookups.
            void AddChange(ProjectPurchaseOrderHistory row, (string, string, HistoryFormat F, object, object) change)
            {
                row.ColumnCaption = change.Item2;
                pending.Add((row, change.F, change.Item4, change.Item5));
            }

            foreach (var entry in poEntries)
            {
                var poid = entry.Property(p => p.Poid).CurrentValue;
                if (entry.State == EntityState.Added)
                {
                    // A new PO gets one Created row; when it revises a stored PO numbered, say,
                    // "1001", the row's value reads "Revision of 1001".
                    var row = MakeHistory(poid, "Created");
                    if (entry.Entity.RevisedPo is int parentId && oldPos.TryGetValue(parentId, out var parent))
                        row.NewValue = $"Revision of {parent.AssignedPo?.Trim()}";
                }
                else if (entry.State == EntityState.Deleted)
                    MakeHistory(poid, "Deleted");
                else if (oldPos.TryGetValue(poid, out var old))
                {
                    // One row per changed column, with two columns handled specially below.
                    foreach (var change in ChangedColumns(entry, old, PurchaseOrderHistoryColumns))
                    {
                        // Setting Deleted to 1 is logged as a Deleted row, while clearing it is an
                        // ordinary Modified change. A first RevisedPonumber, set where the stored
                        // value was blank, becomes a Revised row whose value is "→" and the new
                        // number; replacing an existing one is an ordinary change.
                        if (change.Name == nameof(jalvoTec.ProjectPurchaseOrders.Deleted) && Convert.ToInt32(change.New) == 1)
                            MakeHistory(poid, "Deleted");
                        else if (change.Name == nameof(jalvoTec.ProjectPurchaseOrders.RevisedPonumber) && string.IsNullOrWhiteSpace(change.Old as string))
                            MakeHistory(poid, "Revised").NewValue = $"→ {((string)change.New).Trim()}";
                        else
                            AddChange(MakeHistory(poid, "Modified"), change);
                    }
                }
            }

            foreach (var entry in itemEntries)
            {
                var itemId = entry.Property(i => i.ProjectPoitemId).CurrentValue;
                if (entry.State == EntityState.Added)
                {
                    var poid = entry.Property(i => i.Poid).CurrentValue;
                    // A line added to a new PO is covered by that PO's Created row; the entity is
                    // passed so its generated line id reaches the Added row.
                    if (!addedPos.ContainsKey(poid))
                        MakeItemHistory(poid, itemId, "Added", entry.Entity);
                }
                else if (oldItems.TryGetValue(itemId, out var old))
                {
                    // Deleted lines are filed under their stored PO.
                    if (entry.State == EntityState.Deleted)
                        MakeItemHistory(old.Poid, itemId, "Deleted");
                    else
                    {
                        var poid = old.Poid;
                        var fkEntry = entry.Property(i => i.Poid);
                        // A moved line gets Moved rows on both POs, e.g. moving from PO id 3 to 7
                        // puts "Moved to PO <number of 7>" on PO 3 and "Moved from PO <number of
                        // 3>" on PO 7; its column changes are then filed under PO 7.
                        if (fkEntry.IsModified && fkEntry.CurrentValue != old.Poid)
                        {
                            poid = fkEntry.CurrentValue;
                            MakeItemHistory(old.Poid, itemId, "Moved").NewValue = $"Moved to PO {HistoryPoNumber(poid)}";
                            MakeItemHistory(poid, itemId, "Moved").OldValue = $"Moved from PO {HistoryPoNumber(old.Poid)}";
                        }
                        var changes = ChangedColumns(entry, old, ItemHistoryColumns).ToList();
                        // Phase and ProjectPhaseId describe the same change; log it once.
                        if (changes.Any(c => c.Name == nameof(jalvoTec.ProjectPurchaseOrderItems.Phase)))
                            changes.RemoveAll(c => c.Name == nameof(jalvoTec.ProjectPurchaseOrderItems.ProjectPhaseId));
                        // Each changed column gets its own Modified row on the line's current PO.
                        foreach (var change in changes)
                            AddChange(MakeItemHistory(poid, itemId, "Modified"), change);
                    }
                }
            }

            foreach (var entry in optionEntries)
            {
                var lineId = HistoryOptionLineId(entry);
                // The line's PO comes through HistoryItemValue; a line with neither a tracked
                // entry nor a stored copy yields null, and its option is skipped.
                if (HistoryItemValue(lineId, nameof(jalvoTec.ProjectPurchaseOrderItems.Poid)) is not int poid)
                    continue;
                // old stays null for an added option, which has no stored row yet.
                oldOptions.TryGetValue(entry.Entity.ProjectPurchaseOrderItemSifOptionsId, out var old);
                if (entry.State == EntityState.Added)
                {
                    // Additions and removals are logged as Modified rows on the line under the
                    // caption "Part Option".
                    var row = MakeItemHistory(poid, lineId, "Modified");
                    row.ColumnCaption = "Part Option";
                    row.NewValue = "Added";
                }
                else if (entry.State == EntityState.Deleted)
                {
                    var row = MakeItemHistory(poid, lineId, "Modified");
                    row.ColumnCaption = "Part Option";
                    // Describes the removed option from its stored copy, code and description
                    // joined by " - ", or null when both are blank.
                    row.OldValue = NullIfEmpty(string.Join(" - ", new[] { old?.OptionNumber?.Trim(), old?.OptionDescription?.Trim() }
                        .Where(v => !string.IsNullOrEmpty(v))));
                    row.NewValue = "Removed";
                }
                else if (old != null)
                {
                    // Per-column rows for an existing option, filed against its line.
                    foreach (var change in ChangedColumns(entry, old, OptionHistoryColumns))
                        AddChange(MakeItemHistory(poid, lineId, "Modified"), change);
                }
            }

            // One batch of name lookups covers every pending value; rows given a text value
            // directly, such as Moved, Revised and Part Option rows, are not in pending, so their
            // text is kept.
            var names = await LoadHistoryNamesAsync(pending.Select(p => (p.F, p.Old, p.New)), async, cancellationToken);
            foreach (var (row, format, old, value) in pending)
            {
                names.TryGetValue(format, out var lookup);
                row.OldValue = FormatHistoryValue(old, format, lookup);
                row.NewValue = FormatHistoryValue(value, format, lookup);
            }
            // Rows with neither an added PO nor an added line get a null action, which lets
            // SaveWithHistoryAsync use the single-save path.
            return history.Select(h => ((object)h.Row, PurchaseOrderKeys(h.Row, h.Added, h.AddedItem))).ToList();
        }

        /// <summary>
        /// How a column is compared and shown. Company, Order, Phase and Quote hold ids that are
        /// compared as ids and displayed as names from their tables. Text and Date keep null as
        /// null in comparisons, while Money2, Money3, Number and YesNo treat null as 0.
        /// </summary>
        private enum HistoryFormat
        {
            Text = 0,
            /// <summary>
            /// Two decimals, rounded half away from zero, with grouping.
            /// </summary>
            Money2 = 1,
            /// <summary>
            /// Three decimals, rounded half away from zero, with grouping.
            /// </summary>
            Money3 = 2,
            Number = 3,
            Date = 4,
            /// <summary>
            /// 1 shows as Yes and any other value as No.
            /// </summary>
            YesNo = 5,
            Company = 6,
            Order = 7,
            Phase = 8,
            Quote = 9,
        }
    }
}
