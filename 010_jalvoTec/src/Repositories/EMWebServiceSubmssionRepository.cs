/*
 * Reads and updates pricing-request rows, plus the BOM item and purchase-order rows tied to them,
 * through one EF Core context. Most reads project rows straight into EMWebServiceSubmssion,
 * EMQuotePart or EMVendorPurchaseOrder objects without tracking. Three reads load tracked entities
 * and convert them with EMWebServiceSubmssion.ConvertBaseProperties. Most writes attach a stub
 * holding only the key, flag the columns to change and save, so the UPDATE touches just those
 * columns without reading the row first. A request is checked out, gets status updates, ends
 * through MarkAsProcessedAsync or MarkFailedOrErrorAsync, and leaves the notification queries once
 * MarkAsUserNotifiedAsync stamps it; purchase orders follow a similar checkout, status and release
 * cycle.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Every read and write goes through the one injected context, so entities tracked by an
    /// earlier call stay tracked for later calls on the same instance, and some update methods
    /// therefore look for an already tracked row before attaching a stub.
    /// </summary>
    public class EMWebServiceSubmssionRepository : IEMWebServiceSubmssionRepository, IEMObjectRepository<EMWebServiceSubmssion>
    {         
        /// <summary>
        /// Shared by all methods; its change tracker carries state between calls, and the tracked
        /// reads Get, GetForQuote and GetLastSubmissionForManufacturer leave their rows attached.
        /// </summary>
        private EMDataContext _context;
        public EMWebServiceSubmssionRepository(EMDataContext context)
        {
            _context = context;            
        }

        public EMWebServiceSubmssion Add(EMWebServiceSubmssion entity)
        {
            throw new NotImplementedException();
        }

        public EMWebServiceSubmssion Save(EMWebServiceSubmssion entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMWebServiceSubmssion entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the row tracked, together with its quote and that quote's project, and hands it to
        /// ConvertBaseProperties.
        /// </summary>
        public EMWebServiceSubmssion Get(int entityID)
        {
            // The ID is matched against the submission's own key, and this throws when no
            // submission has it.
            OfdaautoQuotePricing submission = _context.OfdaautoQuotePricing
                                                .Include(p => p.Quote)
                                                .ThenInclude(q => q.Project)
                                                .Where(q => q.AutoQuotePricingId == entityID)
                                                .FirstOrDefault();

            if(submission == null)
            {
                throw new EMObjectNotFoundException($"EMWebServiceSubmssionRepository - Get: WebService Submission with ID {entityID} was not found.");
            }

            return EMWebServiceSubmssion.ConvertBaseProperties(submission);

        }

        /// <summary>
        /// Same tracked load as Get but for every row of the quote; an unknown quote yields an
        /// empty list instead of an exception.
        /// </summary>
        public List<EMWebServiceSubmssion> GetForQuote(int QuoteID)
        {
            var query = _context.OfdaautoQuotePricing                                                
                                                .Include(p => p.Quote)
                                                .ThenInclude(q => q.Project)
                                                .Where(q => q.QuoteId == QuoteID).ToList();

            var webServiceSubmissions = new List<EMWebServiceSubmssion>();
            foreach(var submission in query)
            {
                webServiceSubmissions.Add(EMWebServiceSubmssion.ConvertBaseProperties(submission));
            }
            return webServiceSubmissions;

        }

        /// <summary>
        /// Projects only the listed columns in SQL without tracking; the Quote carries just the ID
        /// passed in, and a null IsError reads as false.
        /// </summary>
        public async Task<List<EMWebServiceSubmssion>> GetForQuoteAsync(int quoteId)
        {
            return await _context.OfdaautoQuotePricing
                .AsNoTracking()
                .Where(q => q.QuoteId == quoteId)
                .Select(o => new EMWebServiceSubmssion
                {
                    ID = o.AutoQuotePricingId,
                    Manufacturer = o.Manufacturer,
                    SubmittedXML = o.SubmittedXml,
                    CreateDate = o.CreateDate,                    
                    CurrentStatus = o.CurrentStatus,
                    LastStatusCheck = o.LastStatusCheck,
                    URLToDocument = o.ManufacturerUrl,
                    HasError = (o.IsError ?? 0) == 1,
                    ReturnedXML = o.ReturnedXml,
                    ReturnedDate = o.ReturnedDate,
                    ErrorCode = o.ErrorCode,
                    ReturnedError = o.ErrorString,
                    ContractType = o.ContractType,
                    Quote = new EMQuote { ID = quoteId }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Matches on the row's own ProjectId, not through the quote. The Quote carries only its
        /// name and CreatedBy only its trimmed full name. Processed and IsError become true only
        /// for 1, e.g. null gives false, 1 gives true and 2 gives false.
        /// </summary>
        public async Task<List<EMWebServiceSubmssion>> GetForProject(int projectID)
        {
            return await _context.OfdaautoQuotePricing
                .AsNoTracking()
                .Where(o => o.ProjectId == projectID)
                .Select(o => new EMWebServiceSubmssion
                {
                    ID = o.AutoQuotePricingId,
                    CreateDate = o.CreateDate,
                    Manufacturer = o.Manufacturer,
                    SubmittedXML = o.SubmittedXml,
                    ReturnedXML = o.ReturnedXml,
                    ReturnedDate = o.ReturnedDate,
                    ManufacturersUniqueID = o.ManufacturerUniqueId,
                    URLToDocument = o.ManufacturerUrl,
                    CurrentStatus = o.CurrentStatus,
                    LastStatusCheck = o.LastStatusCheck,
                    DealerNumber = o.DealerNumber,
                    DealerName = o.DealerName,
                    SubmissionType = o.SubmissionType,
                    TransactionType = o.TransactionType,
                    BillType = o.BillType,
                    OrderType = o.OrderType,
                    ContractType = o.ContractType,
                    Processed = (o.Processed ?? 0) == 1,                    
                    ProcessedDate = o.ProcessedDate,
                    HasError = (o.IsError ?? 0) == 1,
                    ReturnedError = o.ErrorString,
                    CreatedBy = new EMUser { FullName = o.CreatedBy.FullName.Trim() },
                    Quote = new EMQuote { Name = o.Quote.QuoteName }
                })
                .ToListAsync();
        }

        /// <summary>
        /// A null submission is ignored. ConvertBaseProperties turns the business object into a new
        /// OfdaautoQuotePricing row, which AddAsync marks for insert and the save writes at once.
        /// </summary>
        public async Task SaveWebServiceHistory(EMWebServiceSubmssion submission)
        {
            if (submission == null) return;
            var entity = EMWebServiceSubmssion.ConvertBaseProperties(submission);

            await _context.OfdaautoQuotePricing.AddAsync(entity);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Picks the newest row by CreateDate for that manufacturer on that quote, or null when
        /// none exists. The query tracks the row, so a later stub Attach for the same ID on this
        /// context would clash; UpdateErrorMessageAsync and SaveOrderPackAsync look for a tracked
        /// instance first.
        /// </summary>
        public async Task<EMWebServiceSubmssion> GetLastSubmissionForManufacturer(string manufacturer, int quoteID)
        {
            var entity = await _context.OfdaautoQuotePricing
                .Where(s => s.Manufacturer == manufacturer && s.QuoteId == quoteID)
                .OrderByDescending(s => s.CreateDate)
                .FirstOrDefaultAsync();

            if(entity == null)
            {
                return null;
            }
            return EMWebServiceSubmssion.ConvertBaseProperties(entity);
        }        

        /// <summary>
        /// Takes rows for the quote or, failing that, the project. Sorting descending on the
        /// boolean s.QuoteId == quoteId puts quote rows first, then newest first, e.g. an older row
        /// of quote 7 beats a newer row that only shares project 3. Returns null when neither
        /// matches.
        /// </summary>
        public async Task<EMWebServiceSubmssion> GetLastPricingSettingsForQuoteOrProjectAsync(string manufacturer, int quoteId, int projectId)
        {
            return await _context.OfdaautoQuotePricing
                .AsNoTracking()
                .Where(s => s.Manufacturer == manufacturer && (s.QuoteId == quoteId || s.ProjectId == projectId))
                .OrderByDescending(s => s.QuoteId == quoteId)
                .ThenByDescending(s => s.CreateDate)
                .Select(s => new EMWebServiceSubmssion
                {
                    ID = s.AutoQuotePricingId,
                    ContractType = s.ContractType,
                    OrderType = s.OrderType,
                    BillType = s.BillType,
                    DeliveryRequestedDate = s.DeliveryReqDate,
                    CalculateWeightAndCubes = (s.CalcWeightCubes ?? 0) == 1,
                    IgnoreCustomerPrice = (s.IgnoreCustPrice ?? 0) == 1,
                })
                .FirstOrDefaultAsync();
        }

        /// <summary>
        /// A request counts as pending when Processed is 0, no reply date is set, it belongs to the
        /// user and nobody has checked it out; a null Processed does not match 0 and is skipped.
        /// After loading, each submission gets the credentials of its corporate division from the
        /// user's settings.
        /// </summary>
        public async Task<List<EMWebServiceSubmssion>> GetUnprocessedSubmissions(int userId)
        {
            // ApplyCustomerDiscount is true only when IgnoreCustPrice is exactly 0, so a null
            // reads as false, whereas the other flags here treat null as 0. A project without a
            // division gives CorporateDivisionID 0.
            var subs = await _context.OfdaautoQuotePricing
                .AsNoTracking()
                .Where(s => s.Processed == 0 && s.ReturnedDate == null && s.UserId == userId && s.CheckedOutBy == null)
                .Select(a => new EMWebServiceSubmssion()
                {
                    ID = a.AutoQuotePricingId,
                    CreateDate = a.CreateDate,
                    UserID = a.UserId,
                    CurrentStatus = a.CurrentStatus,
                    LastStatusCheck = a.LastStatusCheck,
                    QuoteID = a.QuoteId ?? 0,
                    ProjectID = a.ProjectId ?? 0,
                    Manufacturer = a.Manufacturer,
                    ManufacturersUniqueID = a.ManufacturerUniqueId,
                    HasError = (a.IsError ?? 0) == 1,
                    ErrorCode = a.ErrorCode,
                    ErrorString = a.ErrorString,
                    OnlyCheckParts = (a.OnlyCheckParts ?? 0) == 1,
                    ApplyCustomerDiscount = a.IgnoreCustPrice == 0,
                    CorporateDivisionID = a.Project.CorporateDivisionId ?? 0,
                    DealerNumber = a.DealerNumber
                })
                .ToListAsync();

            // Second query: the user's settings rows, one per corporate division.
            var usersCompanyInfo = await _context.CorporateDivisionUser
                .AsNoTracking()
                .Where(c => c.UserId == userId)
                .Select(c => new EMCorporateDivisionUserSettings
                {
                    CorporateDivisionID = c.CorporateDivisionId,
                    LynxUsername = c.LynxUserId,
                    LynxPassword = c.LynxPassword,
                    GalteZaToolUsername = c.GaltezaToolUserName,
                    GalteZaToolPassword = c.GaltezaToolPassword
                })
                .ToListAsync();

            // ToDictionary throws ArgumentException if the user has two settings rows for the same
            // division.
            var divisionsById = usersCompanyInfo.ToDictionary(c => c.CorporateDivisionID, c => c);

            // Submissions whose division has no settings row for this user keep their credential
            // properties unset; the two username and password pairs land on differently named
            // properties of the submission.
            foreach (var sub in subs)
            {
                if (divisionsById.TryGetValue(sub.CorporateDivisionID, out var c))
                {
                    sub.ZalvovexUserName = c.LynxUsername;
                    sub.ZalvovexPassword = c.LynxPassword;
                    sub.MillerKnollUserName = c.GalteZaToolUsername;
                    sub.MillerKnollPassword = c.GalteZaToolPassword;
                }
            }

            return subs;
        }

       /// <summary>
       /// Writes only CheckedOutBy for each ID; passing null for userId releases them instead. Once
       /// it is non-null, GetUnprocessedSubmissions no longer returns the row. An ID with no row
       /// makes the save throw DbUpdateConcurrencyException, and an ID already tracked in this
       /// context makes Attach throw.
       /// </summary>
       public async Task CheckOutPricingRequestsForCurrentUserAsync(HashSet<int> ids, int? userId)
        {
            // An empty set returns before any save; a null set throws here.
            if (ids.Count == 0) return;
            foreach (var id in ids)
            {
                // The stub carries only the key and the new value; Attach marks it unchanged, and
                // IsModified then limits the UPDATE to CheckedOutBy, so no read is needed.
                var stub = new OfdaautoQuotePricing { AutoQuotePricingId = id, CheckedOutBy = userId };
                _context.OfdaautoQuotePricing.Attach(stub);
                _context.Entry(stub)
                        .Property(x => x.CheckedOutBy)
                        .IsModified = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// ID 0 is treated as no request. Clearing CheckedOutBy lets the request qualify again for
        /// GetUnprocessedSubmissions while it is still unprocessed and has no reply date.
        /// </summary>
        public async Task UnCheckoutPricingRequestAsync(int id)
        {
            if (id == 0) return;
            var stub = new OfdaautoQuotePricing { AutoQuotePricingId = id, CheckedOutBy = null };
            _context.OfdaautoQuotePricing.Attach(stub);
            _context.Entry(stub)
                    .Property(x => x.CheckedOutBy)
                    .IsModified = true;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Lists requests with a reply date that the user has not yet been told of, errored or not.
        /// MarkFailedOrErrorAsync, MarkAsProcessedAsync and SaveOrderPackAsync each set
        /// ReturnedDate, so all three outcomes appear here until MarkAsUserNotifiedAsync stamps
        /// them.
        /// </summary>
        public async Task<List<EMWebServiceSubmssion>> GetProcessedNotAppliedRequestsForCurrentUserAsync(int userId)
        {
            return await _context.OfdaautoQuotePricing
            .AsNoTracking()
            .Where(s => s.ReturnedDate != null && s.UserId == userId && s.UserNotificationDate == null)
            .Select(a => new EMWebServiceSubmssion()
            {
                ID = a.AutoQuotePricingId,
                CreateDate = a.CreateDate,
                UserID = a.UserId,
                CurrentStatus = a.CurrentStatus,
                LastStatusCheck = a.LastStatusCheck,
                QuoteID = a.QuoteId ?? 0,
                ProjectID = a.ProjectId ?? 0,
                Manufacturer = a.Manufacturer,
                ManufacturersUniqueID = a.ManufacturerUniqueId,
                HasError = (a.IsError ?? 0) == 1,
                ErrorCode = a.ErrorCode,
                ErrorString = a.ErrorString,
                URLToDocument = a.ManufacturerUrl
            })
            .ToListAsync();
        }

        /// <summary>
        /// The user's requests whose returned pricing was applied to the quote's BOM (processed without error,
        /// MarkAsProcessedAsync) and of which the user has not yet been told.
        /// </summary>
        public async Task<List<EMWebServiceSubmssion>> GetCompletedBOMOrders(int userId)
        {
            // Processed is set to true in the projection because the filter already requires 1; a
            // null IsError counts as no error.
            return await _context.OfdaautoQuotePricing
            .AsNoTracking()
            .Where(s => s.UserId == userId && s.Processed == 1 && (s.IsError ?? 0) == 0 && s.UserNotificationDate == null)
            .Select(a => new EMWebServiceSubmssion()
            {
                ID = a.AutoQuotePricingId,
                UserID = a.UserId,
                CurrentStatus = a.CurrentStatus,
                QuoteID = a.QuoteId ?? 0,
                ProjectID = a.ProjectId ?? 0,
                Manufacturer = a.Manufacturer,
                ManufacturersUniqueID = a.ManufacturerUniqueId,
                URLToDocument = a.ManufacturerUrl,
                Processed = true,
                ProcessedDate = a.ProcessedDate
            })
            .ToListAsync();
        }

        /// <summary>
        /// Stamping UserNotificationDate removes the rows from both
        /// GetProcessedNotAppliedRequestsForCurrentUserAsync and GetCompletedBOMOrders. Each stub
        /// reads the clock separately, so the stamps can differ slightly.
        /// </summary>
        public async Task MarkAsUserNotifiedAsync(HashSet<int> ids)
        {
            if (ids.Count == 0) return;
            // The set holds each ID once, so no two stubs within this call share a key.
            foreach (var id in ids)
            {
                var stub = new OfdaautoQuotePricing { AutoQuotePricingId = id, UserNotificationDate = DateTime.Now};
                _context.OfdaautoQuotePricing.Attach(stub);
                _context.Entry(stub)
                        .Property(x => x.UserNotificationDate)
                        .IsModified = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Lists BOM item IDs and line numbers on the quote whose vendor has an OFDA type. The
        /// stored type is trimmed before comparison but ofdaType is not, e.g. stored "AB  " matches
        /// "AB" but not "AB ". A null line number becomes 0.
        /// </summary>
        public async Task<List<EMQuotePart>> GetBOMItemsOnPricingQuote(int quoteId, string ofdaType)
        {
            var query = _context.ProjectQuoteBomitems.AsNoTracking()
                                .Where(p => p.ProjectQuoteId == quoteId && p.BOMItem.Company.Ofdatype != null && p.BOMItem.Company.Ofdatype.Trim() == ofdaType);

            var products = await query
                    .Select(p => new EMQuotePart
                    {
                        BOMPartID = p.BomitemId,
                        LineNumber = (int)(p.LineNumber ?? 0),                        
                    })
                    .ToListAsync();

            return products;
        }

        /// <summary>
        /// Loads every BOM line on the quote, with no vendor filter, carrying the pricing,
        /// quantity, discount and vendor data. ID is the quote-line key, while BOMItem.ID is the
        /// BomitemId key that MarkBOMPartsAsErrorAsync and
        /// ClearAllErrorsOnBOMItemsForSubmissionAsync work with. A null line number, lead time or
        /// Discount becomes 0.
        /// </summary>
        public async Task<List<EMQuotePart>> GetBOMItemIDsOnPricingQuoteAsync(int quoteId)
        {
            var query = _context.ProjectQuoteBomitems.AsNoTracking()
                                .Where(q => q.ProjectQuoteId == quoteId);

            var products = await query
                    .Select(p => new EMQuotePart
                    {
                        ID = p.ProjectQuoteBomitemId,
                        LineNumber = (int)(p.LineNumber ?? 0),
						PricingType = p.ProjectOption.PricingType,
						QuoteID = quoteId,
                        ProjectID = p.ProjectOption.ProjectId,
                        IncludeWeightAndCubes = p.Quote.CalcWeightCubes == 1,
						BOMItem = new EMPart
                        {
                            ID = p.BOMItem.BomitemId,
                            Quantity = (decimal)p.BOMItem.Qty2,
                            PublishedPrice = (decimal)p.BOMItem.ListEach,
                            VendorRef = p.BOMItem.VendorRef,
                            LeadTime = p.BOMItem.LeadTime ?? 0,
                            OrderDealerDiscount = (decimal)(p.BOMItem.Discount ?? 0),
                            EndCustomerDiscount = (decimal)p.BOMItem.CustomerDiscount,
                            OrderDealerPrice = p.BOMItem.CostEach,
                            Vendor = new EMCompany { ID = p.BOMItem.Company.CompanyId,
                                                     Name = p.BOMItem.Company.CompanyName,
                                                     OFDAType = p.BOMItem.Company.Ofdatype
                            }
                        }
					})
                .ToListAsync();

            return products;
        }

        /// <summary>
        /// Writes manufacturer errors and disclaimers onto BOM items keyed by BomitemId, visiting
        /// each ID from either dictionary once. A nonblank error sets LineError and Mfgerror, a
        /// nonblank disclaimer sets Mfgdisclaimer, and blank messages leave the columns as they
        /// are. Example: errors {5:"bad"} and disclaimers {5:"note", 7:"x"} give item 5 all three
        /// columns and item 7 only its disclaimer.
        /// </summary>
        public async Task MarkBOMPartsAsErrorAsync(Dictionary<int, string> errorInfo, Dictionary<int, string> disclaimerInfo = null)
        {
            // The property patterns treat null and empty dictionaries alike as nothing to write;
            // with neither there is no save.
            var hasErrors = errorInfo is { Count: > 0 };
            var hasDisclaimers = disclaimerInfo is { Count: > 0 };
            if (!hasErrors && !hasDisclaimers) return;            

            // Turning off automatic change detection stops each ChangeTracker.Entries call in the
            // loop from rescanning every tracked entity, while the explicit IsModified flags still
            // drive the UPDATE. The finally block restores the original setting even if the save
            // throws.
            var old = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;

            try
            {
                var touchedBomItemIds = new HashSet<int>();

                if (hasErrors) touchedBomItemIds.UnionWith(errorInfo.Keys);
                if (hasDisclaimers) touchedBomItemIds.UnionWith(disclaimerInfo.Keys);

                foreach (var bomItemId in touchedBomItemIds.Distinct())
                {
                    string errorMsg = null;
                    string disclaimerMsg = null;

                    errorInfo?.TryGetValue(bomItemId, out errorMsg);
                    disclaimerInfo?.TryGetValue(bomItemId, out disclaimerMsg);

                    // Reuses an instance already tracked for this BOM item, because attaching a
                    // second instance with the same key would throw. This is a linear scan of the
                    // tracker for each ID.
                    var trackedEntry = _context.ChangeTracker
                        .Entries<ProjectBomitems>()
                        .FirstOrDefault(e => e.Entity.BomitemId == bomItemId);

                    var current = trackedEntry?.Entity ?? new ProjectBomitems { BomitemId = bomItemId };
                    if (trackedEntry == null) _context.ProjectBomitems.Attach(current);

                    var entry = _context.Entry(current);

                    // LineError is only ever set to true here;
                    // ClearAllErrorsOnBOMItemsForSubmissionAsync is what sets it back to false.
                    if (!string.IsNullOrWhiteSpace(errorMsg))
                    {
                        entry.Property(x => x.LineError).CurrentValue = true;                        
                        entry.Property(x => x.LineError).IsModified = true;

                        entry.Property(x => x.Mfgerror).CurrentValue = errorMsg;
                        entry.Property(x => x.Mfgerror).IsModified = true;
                    }

                    if (!string.IsNullOrWhiteSpace(disclaimerMsg))
                    {
                        entry.Property(x => x.Mfgdisclaimer).CurrentValue = disclaimerMsg;
                        entry.Property(x => x.Mfgdisclaimer).IsModified = true;
                    }                    
                }

                // With detection off, the save writes what the flags mark and does not pick up
                // edits to other tracked entities that change detection has not yet seen.
                await _context.SaveChangesAsync();
            }
            finally
            {               
                _context.ChangeTracker.AutoDetectChangesEnabled = old;
            }
        }

        /// <summary>
        /// Records a failed request: Processed and IsError both 1, the status and error text, and
        /// one timestamp for both LastStatusCheck and ReturnedDate. Being processed, it leaves
        /// GetUnprocessedSubmissions; IsError 1 keeps it out of GetCompletedBOMOrders, but it does
        /// reach GetProcessedNotAppliedRequestsForCurrentUserAsync. A new stub is always attached,
        /// so this ID must not already be tracked in the context.
        /// </summary>
        public async Task MarkFailedOrErrorAsync(int id, string xmlString, string status, string error, bool invalid = false)
        {
            if (id == 0) return;
            var stub = new OfdaautoQuotePricing { AutoQuotePricingId = id };
            _context.OfdaautoQuotePricing.Attach(stub);
            var now = DateTime.Now;
            var entry = _context.Entry(stub);
            entry.Property(x => x.Processed)
                   .CurrentValue = (short)1;
            entry.Property(x => x.Processed).IsModified = true;
            entry.Property(x => x.IsError).CurrentValue = (short)1;
            entry.Property(x => x.IsError).IsModified = true;
            entry.Property(x => x.CurrentStatus).CurrentValue = status;
            entry.Property(x => x.CurrentStatus).IsModified = true;
            entry.Property(x => x.LastStatusCheck).CurrentValue = now;
            entry.Property(x => x.LastStatusCheck).IsModified = true;
            entry.Property(x => x.ReturnedDate).CurrentValue = now;
            entry.Property(x => x.ReturnedDate).IsModified = true;
            entry.Property(x => x.ErrorString).CurrentValue = error;
            entry.Property(x => x.ErrorString).IsModified = true;
            // When invalid is true, the checkout is also released by clearing CheckedOutBy.
            if (invalid)
            {
                entry.Property(x => x.CheckedOutBy).CurrentValue = null;
                entry.Property(x => x.CheckedOutBy).IsModified = true;
            }
            // An empty or null reply leaves any stored ReturnedXml in place instead of blanking
            // it.
            if(!string.IsNullOrEmpty(xmlString))
            {
                entry.Property(x => x.ReturnedXml).CurrentValue = xmlString;
                entry.Property(x => x.ReturnedXml).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Stores the manufacturer's reply (the order pack) on the request with the time it came back. A request this
        /// context already tracks (its status just updated) is written through, not attached twice.
        /// </summary>
        public async Task SaveOrderPackAsync(int id, string xml)
        {
            if (id == 0) return;
            // Local searches only the instances this context already holds, with no database
            // query.
            var stub = _context.OfdaautoQuotePricing.Local.FirstOrDefault(x => x.AutoQuotePricingId == id);
            if (stub == null)
            {
                stub = new OfdaautoQuotePricing { AutoQuotePricingId = id };
                _context.OfdaautoQuotePricing.Attach(stub);
            }
            var entry = _context.Entry(stub);
            entry.Property(x => x.ReturnedXml).CurrentValue = xml;
            entry.Property(x => x.ReturnedXml).IsModified = true;
            // Setting ReturnedDate moves the request out of GetUnprocessedSubmissions and into
            // GetProcessedNotAppliedRequestsForCurrentUserAsync, without setting Processed.
            entry.Property(x => x.ReturnedDate).CurrentValue = DateTime.Now;
            entry.Property(x => x.ReturnedDate).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Writes only the status and the check time. It attaches a fresh stub without looking for
        /// a tracked instance, so this ID must not already be tracked in the context, e.g. a second
        /// call for the same ID on one context throws at Attach.
        /// </summary>
        public async Task UpdateStatusAsync(int id, string status)
        {
            if (id == 0) return;
            var stub = new OfdaautoQuotePricing { AutoQuotePricingId = id };
            _context.OfdaautoQuotePricing.Attach(stub);
            var entry = _context.Entry(stub);
            entry.Property(x => x.CurrentStatus).CurrentValue = status;
            entry.Property(x => x.CurrentStatus).IsModified = true;
            entry.Property(x => x.LastStatusCheck).CurrentValue = DateTime.Now;
            entry.Property(x => x.LastStatusCheck).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Marks a successful reply: Processed 1, IsError 0, ProcessedDate and the reply XML, which
        /// makes the row match GetCompletedBOMOrders until the user is notified. Unlike
        /// MarkFailedOrErrorAsync, the XML is written even when null or empty, and each date reads
        /// the clock separately, so the three stamps can differ by a few ticks.
        /// </summary>
        public async Task MarkAsProcessedAsync(int id, string status, string xml)
        {
            if (id == 0) return;
            var stub = new OfdaautoQuotePricing { AutoQuotePricingId = id };
            _context.OfdaautoQuotePricing.Attach(stub);
            var entry = _context.Entry(stub);
            entry.Property(x => x.CurrentStatus).CurrentValue = status;
            entry.Property(x => x.CurrentStatus).IsModified = true;
            entry.Property(x => x.LastStatusCheck).CurrentValue = DateTime.Now;
            entry.Property(x => x.LastStatusCheck).IsModified = true;
            entry.Property(x => x.ReturnedDate).CurrentValue = DateTime.Now;
            entry.Property(x => x.ReturnedDate).IsModified = true;
            entry.Property(x => x.Processed).CurrentValue = (short)1;
            entry.Property(x => x.Processed).IsModified = true;
            entry.Property(x => x.ProcessedDate).CurrentValue = DateTime.Now;
            entry.Property(x => x.ProcessedDate).IsModified = true;
            entry.Property(x => x.IsError).CurrentValue = (short)0;
            entry.Property(x => x.IsError).IsModified = true;
            entry.Property(x => x.ReturnedXml).CurrentValue = xml;
            entry.Property(x => x.ReturnedXml).IsModified = true;
            
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Changes only ErrorString and leaves IsError and the status alone. It looks through the
        /// change tracker first, so after another call in this context has attached the same
        /// request, it updates that instance instead of attaching a clashing one.
        /// </summary>
        public async Task UpdateErrorMessageAsync(int id, string error)
        {
            if (id == 0) return;
            var tracked = _context.ChangeTracker
                .Entries<OfdaautoQuotePricing>()
                .FirstOrDefault(e => e.Entity.AutoQuotePricingId == id)?.Entity;
            var current = tracked ?? new OfdaautoQuotePricing { AutoQuotePricingId = id };
            
            if (tracked == null) _context.OfdaautoQuotePricing.Attach(current);

            var entry = _context.Entry(current);
            entry.Property(x => x.ErrorString).CurrentValue = error;
            entry.Property(x => x.ErrorString).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Resets error state on the same BOM items GetBOMItemsOnPricingQuote returns, using the
        /// same trimmed OFDA-type filter, and hands back that list. When the quote has no such
        /// items it returns null rather than an empty list and saves nothing.
        /// </summary>
        public async Task<List<EMQuotePart>> ClearAllErrorsOnBOMItemsForSubmissionAsync(int quoteId, string ofdaType)
        {
            var query = _context.ProjectQuoteBomitems.AsNoTracking()
                                .Where(p => p.ProjectQuoteId == quoteId && p.BOMItem.Company.Ofdatype != null && p.BOMItem.Company.Ofdatype.Trim() == ofdaType);

            var products = await query
                    .Select(p => new EMQuotePart
                    {
                        BOMPartID = p.BomitemId,
                        LineNumber = (int)(p.LineNumber ?? 0),
                    })
                    .ToListAsync();

            if (products.Count == 0)
            {
                return null;
            }

            // Uses the same detection switch as MarkBOMPartsAsErrorAsync and restores it in
            // finally.
            var old = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;

            try
            {
                foreach (var part in products)
                {
                    // New stubs are attached without checking the tracker, so none of these BOM
                    // items may already be tracked in this context. A BOM item listed on two quote
                    // lines would be attached twice and make Attach throw.
                    var current = new ProjectBomitems { BomitemId = part.BOMPartID };
                    _context.ProjectBomitems.Attach(current);

                    var entry = _context.Entry(current);
                    // Sets LineError to false while clearing both message columns on every matched
                    // BOM item.
                    entry.Property(x => x.LineError).CurrentValue = false;
                    entry.Property(x => x.LineError).IsModified = true;
                    entry.Property(x => x.Mfgerror).CurrentValue = null;
                    entry.Property(x => x.Mfgerror).IsModified = true;
                    entry.Property(x => x.Mfgdisclaimer).CurrentValue = null;
                    entry.Property(x => x.Mfgdisclaimer).IsModified = true;
                    
                }

                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = old;
            }

            return products;
        }

        /// <summary>
        /// Fetches the user's purchase orders that were sent after the cutoff in date, whose
        /// project is neither cancelled nor on hold, whose status is not one of the listed ones,
        /// that are checked out to this user and that carry at least one of the two external keys.
        /// CheckedOutBy is then written for the user on each returned order. The results are
        /// untracked projected objects; only the stubs stay tracked.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetPurchaseOrdersForStatusCheck(int userId)
        {
            var date = new DateTime(2026, 1, 1);
            var invalidStatuses = new List<string>() { "Complete", "Cancelled", "Received", "Deleted" };
            var ofdaPos =  await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.SentOfda == 1 
                    && p.SentOfdadate > date 
                    && p.Project.Cancelled == 0 
                    && p.Project.OnHold == 0
                    && !invalidStatuses.Contains(p.Ofdastatus)
                    && p.OfdasubmittedBy == userId
                    && p.CheckedOutBy == userId    /* To prevent someone else fron running the web servicea at also*/
                    && (!string.IsNullOrEmpty(p.LynxId) || !string.IsNullOrEmpty(p.HmiomuniqueKey)))
                .Select(p => new EMVendorPurchaseOrder
                {
                    ID = p.Poid,
                    LynxID = p.LynxId,
                    OFDAStatus = p.Ofdastatus,
                    ZalvovexOrderID = p.ZalvovexOrderId,
                    LastOFDAStatusCheck = p.LastStatusCheck,
                    Number = p.AssignedPo,
                    HermanMillerKioskID = p.HermanMillerKioskId,
                    HMIPOIdentifier = p.Hmipoidentifier,
                    HMIOMUniqueKey = p.HmiomuniqueKey,
                    Project = new EMProject()
                    {
                        ID = p.Project.ProjectId,
                        ProjectName = p.Project.ProjectName,
                        CorporateDivision = new EMCorporateDivision {
                            ID = p.Project.CorporateDivision.CorporateDivisionId,
                            Name = p.Project.CorporateDivision.Name,
                            ZalvovexDealerNumber = p.Project.CorporateDivision.ZalvovexDealerNumber,
                            ZalvovexDealerName = p.Project.CorporateDivision.ZalvovexDealerName,
                            HermanMillerAccountNumber = p.Project.CorporateDivision.HermanMillerAccountNumber,
                            HermanMillerPartnerNumber = p.Project.CorporateDivision.HermanMillerPartnerNumber,
                        }
                    },
                    Vendor = new EMCompany {
                        ID = p.Vendor.CompanyId,
                        Name = p.Vendor.CompanyName,
                        OFDAType = p.Vendor.Ofdatype
                    }
                })
                .ToListAsync();

            //Having to reattached ID for ands. Doesn't seem like doing that up above works properly. May be missing a navigation property.
            foreach(var purchaseOrder in ofdaPos)
            {
                // The stub holds only the PO key; setting CurrentValue and IsModified makes the
                // save update CheckedOutBy alone.
                var stub = new ProjectPurchaseOrders { Poid = purchaseOrder.ID };
                _context.ProjectPurchaseOrders.Attach(stub);                
                _context.Entry(stub)
                        .Property(p => p.CheckedOutBy)
                        .CurrentValue = userId;
                _context.Entry(stub)
                       .Property(p => p.CheckedOutBy)
                       .IsModified = true;
            }
            await _context.SaveChangesAsync();            

            return ofdaPos;
        }

        /// <summary>
        /// Keys are PO IDs and values are the new statuses. Each status is trimmed (null stays
        /// null), and all rows share one LastStatusCheck time taken before the loop. An empty
        /// dictionary returns without a save, and a null one throws.
        /// </summary>
        public async Task UpdatePurchaseOrderOFDAStatuses(Dictionary<int, string> newStatuses)
        {
            if(!newStatuses.Any()) return;

            var date = DateTime.Now;
            foreach(var update in newStatuses)
            {
                var stub = new ProjectPurchaseOrders { Poid = update.Key};
                _context.ProjectPurchaseOrders.Attach(stub);
                _context.Entry(stub).Property(p => p.Ofdastatus).CurrentValue = update.Value?.Trim();
                _context.Entry(stub).Property(p => p.LastStatusCheck).CurrentValue = date;
                _context.Entry(stub).Property(p => p.Ofdastatus).IsModified = true;
                _context.Entry(stub).Property(p => p.LastStatusCheck).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Clears CheckedOutBy on each listed PO. GetPurchaseOrdersForStatusCheck then no longer
        /// returns those orders, because it requires CheckedOutBy to equal the user.
        /// </summary>
        public async Task UnCheckOutPurchaseOrders(int userId, HashSet<int> poIds)
        {
            if (!poIds.Any()) return;

            foreach (var id in poIds)
            {
                var stub = new ProjectPurchaseOrders { Poid = id };
                _context.ProjectPurchaseOrders.Attach(stub);
                _context.Entry(stub)
                        .Property(p => p.CheckedOutBy)
                        .CurrentValue = null;
                _context.Entry(stub)
                        .Property(p => p.CheckedOutBy)
                        .IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Resets SentOfda to 0 and SentOfdadate to null, so the orders no longer pass the SentOfda
        /// == 1 filter of GetPurchaseOrdersForStatusCheck.
        /// </summary>
        public async Task BringPOsBackToWebServices(HashSet<int> poIds)
        {
            if (!poIds.Any()) return;

            foreach (var id in poIds)
            {
                var stub = new ProjectPurchaseOrders { Poid = id };
                _context.ProjectPurchaseOrders.Attach(stub);
                _context.Entry(stub)
                        .Property(p => p.SentOfda)
                        .CurrentValue = (short)0;
                _context.Entry(stub)
                        .Property(p => p.SentOfda)
                        .IsModified = true;
                _context.Entry(stub)
                        .Property(p => p.SentOfdadate)
                        .CurrentValue = null;
                _context.Entry(stub)
                        .Property(p => p.SentOfdadate)
                        .IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Copies manufacturer errors and disclaimers onto purchase order lines matched by line
        /// number. All items are taken to belong to the PO of the first item. The matched lines are
        /// loaded tracked and edited directly, so the save relies on automatic change detection.
        /// </summary>
        public async Task UpdatePOItemsWithMFGErrors(List<EMVendorPurchaseOrderItem> items)
        {
            if (!items.Any()) return;

            var poId = items.Select(p => p.POID).FirstOrDefault();
            var linNums = items.Select(p => p.LineNumber).ToList();

            // A null LineNumber in the database is compared as 0, so it matches only if some item
            // has line number 0.
            var purchaseOrderItems = await _context.ProjectPurchaseOrderItems
                                                   .Where(p => p.Poid == poId && linNums.Contains((int?)(p.LineNumber ?? 0)))
                                                   .ToListAsync();

            var itemsByLineNumber = items
                                        .GroupBy(p => p.LineNumber.GetValueOrDefault())
                                        .ToDictionary(g => g.Key, g => g.First());

            foreach (var ordItem in purchaseOrderItems)
            {
                itemsByLineNumber.TryGetValue(ordItem.LineNumber.GetValueOrDefault(), out var p);
                // Both columns are overwritten, so a null MFGError or MFGDisclaimer clears the
                // stored value.
                if (p != null) {
                    //Created a custom table to hold these items to not mess with Lynx DB structure which is time consuming
                    ordItem.Mfgdisclaimer = p.MFGDisclaimer;
                    ordItem.Mfgerror = p.MFGError;
                }
            }

            await _context.SaveChangesAsync();
        }
    }
}
