/*
 * Stores and queries web-service history records as SavedOfdaxml rows through an EF Core context,
 * using EMWebServiceHistory.ConvertBaseProperties to convert in both directions. Writes stamp the
 * context's CurrentUserID and the local clock, and each write method saves at once. MarkProcessed
 * and SaveEditedFieldAsync attach key-only stub entities and flag single properties as modified,
 * so only those columns are updated and the row is not loaded first. Delete and Save throw
 * NotSupportedException.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMWebServiceHistoryRepository : IEMWebServiceHistoryRepository
    {
        private EMDataContext context;

        public EMWebServiceHistoryRepository(EMDataContext _context)
        {
            context = _context;
        }

        public EMWebServiceHistory Add(EMWebServiceHistory entity)
        {
            if (entity == null)
            {
                throw new Exception("EMWebServiceHistoryRepository - Add: History cannot be null");
            }
            SavedOfdaxml entry = EMWebServiceHistory.ConvertBaseProperties(entity);
            entry.CreateDate = DateTime.Now;
            entry.UserId = context.CurrentUserID;
            context.SavedOfdaxml.Add(entry);
            context.SaveChanges();
            // Converting the saved row back lets the caller see CreateDate, UserId and any values
            // the save wrote into the row.
            return EMWebServiceHistory.ConvertBaseProperties(entry);
        }

        public void Delete(EMWebServiceHistory entity)
        {
            throw new NotSupportedException();
        }

        public EMWebServiceHistory Get(int entityID)
        {
            // SingleOrDefault throws if more than one row has this ID; no match becomes
            // EMObjectNotFoundException.
            var d = context.SavedOfdaxml.Where(x => x.Ofdaxmlid == entityID).SingleOrDefault();
            if (d == null)
            {
                throw new EMObjectNotFoundException(String.Format("EMWebServiceHistoryRepository - Get: Web Service History with ID {0} was not found.", entityID));
            }
            return EMWebServiceHistory.ConvertBaseProperties(d);
        }

        public List<string> GetIdsNotProcessed(List<string> input)
        {
            if (input == null)
            {
                throw new Exception("EMWebServiceHistoryRepository - GetIdsNotProcessed: Input list cannot be null.");
            }
            // The Contains call filters in the query, so only matching IDs are loaded, not the
            // whole table.
            List<string> alreadyProcessed = context.SavedOfdaxml.Where(x => input.Contains(x.ZalvovexDocId)).Select(x => x.ZalvovexDocId).ToList();
            // Except also drops duplicates and keeps first-seen order, e.g. input [A, B, B, C]
            // with A stored gives [B, C].
            return input.Except(alreadyProcessed).ToList();
        }

        public List<EMWebServiceHistory> GetUnprocessedAcknowledgements()
        {
            // These rows are loaded with tracking, so a later MarkProcessed on the same context
            // finds them in Local.
            var d = context.SavedOfdaxml.Where(x => x.Xmltype == "Acknowledgment").Where(x => x.ProcessedDate == null).ToList();
            var output = new List<EMWebServiceHistory>();
            foreach (var entry in d)
            {
                output.Add(EMWebServiceHistory.ConvertBaseProperties(entry));
            }
            return output;
        }

        public void MarkProcessed(IEnumerable<int> ids)
        {
            // One timestamp is shared by every row in the batch.
            var date = DateTime.Now;
            foreach (var id in ids)
            {
                // Reusing an already tracked instance matters because attaching a second instance
                // with the same key makes EF Core throw.
                var entity = context.SavedOfdaxml.Local.FirstOrDefault(x => x.Ofdaxmlid == id);
                if (entity == null)
                {
                    // The stub carries only the key and is attached as Unchanged, so only the
                    // properties flagged below are written.
                    entity = new SavedOfdaxml
                    {
                        Ofdaxmlid = id
                    };
                    context.SavedOfdaxml.Attach(entity);
                }

                var attached = context.Entry(entity);
                attached.Property(x => x.ProcessedBy).CurrentValue = context.CurrentUserID;
                attached.Property(x => x.ProcessedBy).IsModified = true;

                attached.Property(x => x.ProcessedDate).CurrentValue = date;
                attached.Property(x => x.ProcessedDate).IsModified = true;
            }

            // One SaveChanges covers the whole batch; an ID with no row updates nothing, and EF
            // Core then throws DbUpdateConcurrencyException.
            context.SaveChanges();
        }

        public async Task<List<EMWebServiceHistory>> GetAcknowledgmentsAsync(string vendorId, string manufacturer, bool history)
        {
            // With history set, this returns every "Processed Ack" row plus any processed row for
            // the vendor or manufacturer. Otherwise it returns unprocessed "Acknowledgment" rows
            // for them. The && binds tighter than ||, so a manufacturer match alone is enough.
            // Only the stored VendorId is trimmed, not the argument.
            var data = await (history ? context.SavedOfdaxml.AsNoTracking().Where(x => x.Xmltype == "Processed Ack" || ((x.VendorId != null && x.VendorId.Trim() == vendorId || x.Manufacturer == manufacturer) && x.ProcessedBy != null))
                : context.SavedOfdaxml.AsNoTracking().Where(x => ((x.VendorId != null && x.VendorId.Trim() == vendorId || x.Manufacturer == manufacturer) && x.Xmltype == "Acknowledgment" && x.ProcessedBy == null)))
            .OrderBy(x => x.Ofdaxmlid).Select(x => new SavedOfdaxml
            {
                Ofdaxmlid = x.Ofdaxmlid,
                VendorId = x.VendorId,
                Xmltype = x.Xmltype,
                CreateDate = x.CreateDate,
                ProcessedDate = x.ProcessedDate,
                Ponumber = x.Ponumber,
                AcknowledgmentNumber = x.AcknowledgmentNumber,
                DirectBill = x.DirectBill,
                Ver = x.Ver,
                DealerNumber = x.DealerNumber,
                Manufacturer = x.Manufacturer,
                Message = x.Message,
                CreatedBy = context.Users
                    .Where(u => u.UserId == x.UserId)
                    .Select(u => new Users
                    {
                        UserId = u.UserId,
                        FullName = u.FullName ?? ""
                    })
                    .FirstOrDefault(),
                ProcessedByUser = context.Users
                    .Where(u => u.UserId == x.ProcessedBy)
                    .Select(u => new Users
                    {
                        UserId = u.UserId,
                        FullName = u.FullName ?? ""
                    })
                    .FirstOrDefault()
            }).ToListAsync();

            return data.Select(EMWebServiceHistory.ConvertBaseProperties).ToList();
        }

        public async Task SaveEditedFieldAsync(EMWebServiceHistory history, string propertyName)
        {
            // history.ID must name an existing row that this context is not already tracking, or
            // Attach or the update fails.
            var entity = new SavedOfdaxml
            {
                Ofdaxmlid = history.ID
            };
            context.SavedOfdaxml.Attach(entity);

            var attached = context.Entry(entity);
            switch (propertyName)
            {
                // Only these three names are accepted. Any other throws before anything is saved.
                case "PONumber":
                    attached.Property(x => x.Ponumber).CurrentValue = history.PONumber;
                    attached.Property(x => x.Ponumber).IsModified = true;
                    break;
                case "DirectBill":
                    // The column holds an Int16, so the value is converted before assignment.
                    attached.Property(x => x.DirectBill).CurrentValue = Convert.ToInt16(history.DirectBill);
                    attached.Property(x => x.DirectBill).IsModified = true;
                    break;
                case "Type":
                    // The model's Type maps to the Xmltype column.
                    attached.Property(x => x.Xmltype).CurrentValue = history.Type;
                    attached.Property(x => x.Xmltype).IsModified = true;
                    break;
                default:
                    throw new ArgumentException("EMWebServiceHistoryRepository - SaveEditedFieldAsync: " + propertyName + " is not editable.");
            }

            await context.SaveChangesAsync();
        }

        public EMWebServiceHistory Save(EMWebServiceHistory entity)
        {
            throw new NotSupportedException();
        }
    }
}
