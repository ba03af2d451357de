/*
 * Lists the documents attached to one record. A record-type string picks which document table to
 * read, and rows are filtered by that record's id. Each row is mapped into the shared EMDocument
 * shape with the same clean-up of its fields. Every case only builds a query against the class's
 * _context, and nothing is read until the single asynchronous call at the end. An unrecognised
 * type returns an empty list without any database call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.SqlClient;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;


namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        /// <summary>
        /// The switch matches type exactly and is case-sensitive, so "project" or a null type falls
        /// through to the default and yields an empty list. recordId is compared against the
        /// foreign-key column of the chosen table. A known type with no matching rows also gives an
        /// empty list, so callers cannot tell that result apart from an unknown type.
        /// </summary>
        public async Task<List<EMDocument>> GetList(string type, int recordId)
        {
            // This is left unassigned on purpose. Every case either assigns it or returns, which
            // satisfies definite assignment. A new case that forgets to assign query would fail to
            // compile rather than run against nothing.
            IQueryable<EMDocument> query;

            switch (type)
            {
                // Project is the only case that fills IsGalleryImage and that resolves CreatedBy
                // through a lookup on Users instead of a navigation property. When no user has the
                // row's UserId, the fallback EMUser gets ID -1 and the row's own CreatedBy text
                // trimmed at both ends. For example, a UserId of 42 with no user 42 and CreatedBy
                // "abc  " gives ID -1 and FullName "abc".
                case "Project":
                    // The clean-up rules are shared by every case. Trailing whitespace is cut from
                    // names, types, file names and extensions, so "Report   " becomes "Report". A
                    // null or empty SecurityLevel becomes "Low", and any other value is kept
                    // without trimming. A null Size becomes 0. Each flag is true only when its
                    // column equals exactly 1, so 0, 2 or any other value gives false.
                    query = _context.ProjectDocuments
                        .AsNoTracking()
                        .Where(m => m.ProjectId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.ProjectDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            IsGalleryImage = m.IsGalleryImage == 1,
                            CreatedBy = _context.Users
                                .Where(user => user.UserId == m.UserId)
                                .Select(user => new EMUser { ID = user.UserId, FullName = user.FullName.Trim() })
                                .SingleOrDefault() ??
                                new EMUser { ID = -1, FullName = m.CreatedBy.Trim() }
                        });
                    // Only the query expression has been composed at this point; AsNoTracking,
                    // Where and Select do not touch the database until the query is enumerated.
                    break;
                // For this case and all those after it, CreatedBy comes from the CreatedByUser
                // navigation with the name trimmed at the end only. There is no fallback user, and
                // IsGalleryImage keeps the default value of EMDocument.
                case "Employee":
                    query = _context.EmployeeDocuments
                        .AsNoTracking()
                        .Where(m => m.EmployeeId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.EmployeeDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd()}
                        });
                    break;
                // Company documents are filtered on CompanyId and mapped exactly like the Employee
                // case.
                case "Company":
                    query = _context.CompanyDocuments
                        .AsNoTracking()
                        .Where(m => m.CompanyId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.CompanyDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // Service agreements read their own document table keyed by ServiceAgreementId.
                // The mapping is the same as the other navigation-based cases.
                case "ServiceAgreement":
                    query = _context.ServiceAgreementDocuments
                        .AsNoTracking()
                        .Where(m => m.ServiceAgreementId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.ServiceAgreementDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // Contact and Lead both read ContactDocuments and filter on ContactId. A lead's id
                // is therefore looked up in the same column as a contact's id, and the two types
                // return identical results for the same number.
                case "Contact":
                case "Lead":
                    query = _context.ContactDocuments
                        .AsNoTracking()
                        .Where(m => m.ContactId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.ContactDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // The type string "HelpDesk" selects the incident document table and filters on
                // HelpDeskIncidentId.
                case "HelpDesk":
                    query = _context.HelpDeskIncidentDocuments
                        .AsNoTracking()
                        .Where(m => m.HelpDeskIncidentId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.HelpDeskIncidentDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // "Asset" maps to the company asset document table, keyed by CompanyAssetId.
                case "Asset":
                    query = _context.CompanyAssetDocuments
                        .AsNoTracking()
                        .Where(m => m.CompanyAssetId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.CompanyAssetDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // Service tickets use their own document table, filtered on ServiceTicketId.
                case "ServiceTicket":
                    query = _context.ServiceTicketDocuments
                        .AsNoTracking()
                        .Where(m => m.ServiceTicketId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.ServiceTicketDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // "ServiceableItem" reads EquipmentDocuments and filters on EquipmentId. The type
                // name and the table name differ here, so a search for one will not find the
                // other.
                case "ServiceableItem":
                    query = _context.EquipmentDocuments
                        .AsNoTracking()
                        .Where(m => m.EquipmentId == recordId)
                        .Select(m => new EMDocument
                        {
                            ID = m.EquipmentDocumentId,
                            Name = m.DocumentName.TrimEnd(),
                            DocumentType = m.DocumentType.TrimEnd(),
                            SecurityLevel = String.IsNullOrEmpty(m.SecurityLevel) ? "Low" : m.SecurityLevel,
                            CreateDate = m.CreateDate,
                            OriginalFileName = m.OriginalFileName.TrimEnd(),
                            FileExtension = m.FileExtension.TrimEnd(),
                            FileSize = m.Size ?? 0,
                            Current = m.CurrentDocument == 1,
                            CustomerViewable = m.CustomerViewable == 1,
                            Public = m.Pub == 1,
                            RetentionDate = m.RetentionDate,
                            CreatedBy = new EMUser { ID = m.CreatedByUser.UserId, FullName = m.CreatedByUser.FullName.TrimEnd() }
                        });
                    break;
                // An unrecognised type returns a new empty list at once and builds no query at
                // all.
                default:
                    return new List<EMDocument>();
            }

            // The query runs here: the chosen filter and projection are translated together and
            // read in one asynchronous round trip. Because each row is projected straight into
            // EMDocument, the context tracks none of the returned objects.
            return await query.ToListAsync();
        }
    }
}
