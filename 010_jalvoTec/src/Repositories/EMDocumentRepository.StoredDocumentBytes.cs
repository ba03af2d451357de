/*
 * Fetches the stored binary content of several documents in one query, choosing the document table
 * from a type string and returning a map from document id to bytes. Each branch follows the same
 * pattern: an untracked query filtered by the id set, a projection to the id and the blob,
 * materialization, then conversion to a dictionary. Empty input or an unrecognized type yields an
 * empty map without querying. Ids that have no matching row are simply absent from the result, so
 * callers should check for the key before reading it.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Generic document repository for all document entity types.
    /// </summary>
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        /// <summary>Loads document binary blobs in bulk for a given entity type.</summary>
        public async Task<Dictionary<int, byte[]>> GetDocumentsSavedInDatabase(string docType, HashSet<int> docIds)
        {
            // Returning early avoids a database round trip, and a null set is handled the same as
            // an empty one, so callers always receive a non-null dictionary.
            if (docIds == null || docIds.Count == 0)
                return new Dictionary<int, byte[]>();

            // The type string is matched exactly and case-sensitively, so for example "company"
            // falls through to the default branch and returns an empty map.
            switch (docType)
            {
                case "Company":
                    // AsNoTracking keeps the loaded rows out of the change tracker, and projecting
                    // to the id and Document columns reads only those two values instead of whole
                    // entities. Contains over the set is translated into an IN filter in the
                    // query.
                    return (await _context.CompanyDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.CompanyDocumentId))
                        .Select(d => new { d.CompanyDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.CompanyDocumentId, d => d.Document);

                case "Employee":
                    return (await _context.EmployeeDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.EmployeeDocumentId))
                        .Select(d => new { d.EmployeeDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.EmployeeDocumentId, d => d.Document);

                case "ServiceAgreement":
                    return (await _context.ServiceAgreementDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ServiceAgreementDocumentId))
                        .Select(d => new { d.ServiceAgreementDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.ServiceAgreementDocumentId, d => d.Document);

                case "Contact":
                // Contacts and leads share one document table, so both strings look up
                // ContactDocuments with the same id set.
                case "Lead":
                    return (await _context.ContactDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ContactDocumentId))
                        .Select(d => new { d.ContactDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.ContactDocumentId, d => d.Document);

                case "HelpDesk":
                    return (await _context.HelpDeskIncidentDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.HelpDeskIncidentDocumentId))
                        .Select(d => new { d.HelpDeskIncidentDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.HelpDeskIncidentDocumentId, d => d.Document);

                case "Asset":
                    return (await _context.CompanyAssetDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.CompanyAssetDocumentId))
                        .Select(d => new { d.CompanyAssetDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.CompanyAssetDocumentId, d => d.Document);

                case "ServiceTicket":
                    return (await _context.ServiceTicketDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ServiceTicketDocumentId))
                        .Select(d => new { d.ServiceTicketDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.ServiceTicketDocumentId, d => d.Document);

                case "Project":
                    return (await _context.ProjectDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ProjectDocumentId))
                        .Select(d => new { d.ProjectDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.ProjectDocumentId, d => d.Document);

                case "ServiceableItem":
                    // "ServiceableItem" maps to the EquipmentDocuments table, keyed by
                    // EquipmentDocumentId.
                    return (await _context.EquipmentDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.EquipmentDocumentId))
                        .Select(d => new { d.EquipmentDocumentId, d.Document })
                        .ToListAsync())
                        .ToDictionary(d => d.EquipmentDocumentId, d => d.Document);

                // An unrecognized type returns an empty map instead of throwing, so a caller
                // cannot tell an unknown type apart from ids that have no stored documents.
                default:
                    return new Dictionary<int, byte[]>();
            }
        }
    }
}
