/*
 * Reads document records and their stored file bytes from the Entity Framework context. It covers
 * the per-entity document tables: project, company, contact, help desk, employee, service
 * agreement, asset, service ticket and equipment. Get and GetDocumentSize pick the table from an
 * entity Type, while the grid and byte readers pick it from a string key such as "Project" or
 * "Lead", and the string key sets differ between methods. Full records go through
 * EMDocument.ConvertBaseProperties, whereas the picture, import and byte readers project only the
 * columns they need. Get leaves its entity tracked by the shared _context, while the grid, picture
 * and byte readers use AsNoTracking. Unknown keys yield zero, null or an empty collection
 * everywhere except Get, which throws.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        
        /// <summary>
        /// Gets the document record for the specified document type and ID
        /// Items retrieved from the database are attached to the context
        /// </summary>
        /// <param name="documentType">documentType: The type of entity to get</param>
        /// <param name="entityID">entityID: The ID of the entity</param>
        public EMDocument Get(Type documentType, int entityID)
        {
            // Declared dynamic so the single ConvertBaseProperties call below can take whichever
            // document entity class the chosen branch loads; that call is then bound at runtime
            // against the entity's actual type.
            dynamic document = null;

            // Each branch compares the requested type exactly with ==, so a subclass or any
            // unlisted type falls through every branch and leaves document null. SingleOrDefault
            // returns null when no row has the ID and throws if more than one row does. Project
            // documents also load the project's corporate division through ThenInclude, two levels
            // deep.
            if (documentType == typeof(ProjectDocuments))
            {
                // Tracked entity
                document = _context.ProjectDocuments.Include(d => d.Project).ThenInclude(p => p.CorporateDivision).Where(c => c.ProjectDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(CompanyDocuments))
            {
                // The company, contact, employee, service agreement, asset, service ticket and
                // equipment branches each eager-load the one parent record the document belongs
                // to.
                document = _context.CompanyDocuments.Include(d => d.Company).Where(c => c.CompanyDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(ContactDocuments))
            {
                document = _context.ContactDocuments.Include(d => d.Contact).Where(c => c.ContactDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(HelpDeskIncidentDocuments))
            {
                // Help desk incident documents are read without any Include, so no parent
                // navigation is eager-loaded for them.
                document = _context.HelpDeskIncidentDocuments.Where(c => c.HelpDeskIncidentDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(EmployeeDocuments))
            {
                document = _context.EmployeeDocuments.Include(d => d.Employee).Where(c => c.EmployeeDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(ServiceAgreementDocuments))
            {
                document = _context.ServiceAgreementDocuments.Include(d => d.ServiceAgreement).Where(s => s.ServiceAgreementDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(CompanyAssetDocuments))
            {
                document = _context.CompanyAssetDocuments.Include(d => d.CompanyAsset).Where(s => s.CompanyAssetDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(ServiceTicketDocuments))
            {
                document = _context.ServiceTicketDocuments.Include(d => d.ServiceTicket).Where(d => d.ServiceTicketDocumentId == entityID).SingleOrDefault();
            }
            else if (documentType == typeof(EquipmentDocuments))
            {
                // The EquipmentDocuments table is reached here by its entity type; the byte
                // readers below reach the same table through the key "ServiceableItem".
                document = _context.EquipmentDocuments.Include(d => d.ServiceableItem).Where(d => d.EquipmentDocumentId == entityID).SingleOrDefault();
            }

            // A missing row and an unsupported documentType both end here, so the exception cannot
            // tell them apart. For example, Get(typeof(ProjectDocuments), 42) with no row 42
            // throws "Document with ID: 42 was not found."
            if (document == null)
                throw new Exception($"Document with ID: {entityID} was not found."); ;

            // Because the argument is dynamic the result is too, and the return statement converts
            // it to EMDocument at runtime.
            var GeneratedDocRecord = EMDocument.ConvertBaseProperties(document);

            return GeneratedDocRecord;
        }

        /// <summary>
        /// Get a list of all documents associated with a project
        /// </summary>
        /// <param name="projectID">projectID: The ID of the project</param>
        public List<EMDocument> GetByProjectId(int projectID)
        {
            // The project lookup only confirms that the project exists. A missing project throws,
            // while an existing project with no documents returns an empty list.
            var project = _context.Projects.Where(m => m.ProjectId == projectID).SingleOrDefault();

            if (project == null)
                throw new Exception($"Project with ID {projectID} was not found.");

            List<EMDocument> emDocuments = new List<EMDocument>();
            // The documents are loaded as tracked entities, and each iteration then issues its own
            // user query, so a project with 30 documents costs 30 further round trips.
            foreach (ProjectDocuments doc in _context.ProjectDocuments.Where(m => m.ProjectId == projectID).ToList())
            {
                EMDocument generatedDtoCopy = EMDocument.ConvertBaseProperties(doc);

                // FirstOrDefault yields null when the document's UserId matches no user, and that
                // null is passed straight to EMUser.ConvertBaseProperties.
                generatedDtoCopy.CreatedBy = EMUser.ConvertBaseProperties(
                    _context.Users.Where(m => m.UserId == doc.UserId).FirstOrDefault());

                emDocuments.Add(generatedDtoCopy);
            }

            return emDocuments;
        }

        /// <summary>
        /// Get pictures.
        /// </summary>
        /// <param name="projectId"></param>
        public async Task<List<EMDocument>> GetPicturesOnProject(int projectId)
        {
            // Matching is exact against the trimmed stored extension including its leading dot, so
            // ".png" and " .jpg " match, whereas "png" without a dot or ".gif" do not.
            HashSet<string> exts = new HashSet<string> { ".png", ".jpg", ".jpeg" };

            // There is no project existence check, so an unknown projectId returns an empty list.
            // Only ID, Name, Document and FileExtension are filled, leaving other EMDocument
            // properties at their defaults, and the bytes of every matching picture come back in
            // this one query.
            return await _context.ProjectDocuments.AsNoTracking()
                .Where(p => p.ProjectId == projectId && exts.Contains(p.FileExtension.Trim()))
                .Select(p => new EMDocument
                {
                    ID = p.ProjectDocumentId,
                    Name = p.DocumentName,
                    Document = p.Document,
                    FileExtension = p.FileExtension
                })
                .ToListAsync();
        }

        /// <summary>
        /// Get the document for the import job.
        /// for ProjectDocument only tho
        /// </summary>
        public Task<EMDocument> GetImportDocumentAsync(int docId)
        {
            // Only project documents are searched, so an ID from another document table is matched
            // against project document IDs. Only ID and Document are projected.
            var documentQuery =  _context.ProjectDocuments
                .Where(p => p.ProjectDocumentId == docId)
                .Select(p => new EMDocument
                {
                    ID = p.ProjectDocumentId,
                    Document = p.Document
                });
           
            // The task is returned without awaiting, and its result is null when no project
            // document has docId.
            return documentQuery.FirstOrDefaultAsync();
        }

        /// <summary>
        /// Get a list of all documents associated with a project
        /// </summary>
        /// <param name="projectID">projectID: The ID of the project</param>
        public async Task<List<EMDocument>> GetByProjectIdAsync(int projectID)
        {
            // Same contract as GetByProjectId, but only the document list is read asynchronously.
            // The project check here and the per-document user lookups below run synchronously and
            // block the calling thread.
            var project = _context.Projects
                .Where(m => m.ProjectId == projectID)
                .SingleOrDefault();

            if (project == null)
                throw new Exception($"Project with ID {projectID} was not found.");


            var docs = await _context.ProjectDocuments.Where(m => m.ProjectId == projectID).ToListAsync();
            
            List<EMDocument> emDocuments = new List<EMDocument>();
            foreach (ProjectDocuments doc in docs)
            {

                // One user query per document, as in GetByProjectId; a document whose UserId
                // matches no user passes null to EMUser.ConvertBaseProperties.
                var dbUser = _context.Users
                       .Where(m => m.UserId == doc.UserId)
                       .FirstOrDefault();

                EMDocument generatedDtoCopy = EMDocument.ConvertBaseProperties(doc);
                generatedDtoCopy.CreatedBy = EMUser.ConvertBaseProperties(dbUser);

                emDocuments.Add(generatedDtoCopy);
            }


            return emDocuments;
        }
        
        /// <summary>
        /// Using the document type and ID, determine the stored file size (not the byte length)
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="documentId"></param>
        public int GetDocumentSize(Type documentType, int documentId)
        {
            // Stays 0 for any type other than project, company or contact documents, so a zero
            // result does not by itself mean an empty file.
            int fileSize = 0;

            if (documentType == typeof(ProjectDocuments))
            {
                // Only the nullable Size column is selected, so the document bytes are not loaded.
                // SingleOrDefault gives null when no row has the ID, and GetValueOrDefault turns
                // that, or a null stored Size, into 0. For example, a missing project document 7
                // returns 0 rather than throwing.
                fileSize = _context.ProjectDocuments.Where(d => d.ProjectDocumentId == documentId).Select(d => d.Size).SingleOrDefault().GetValueOrDefault();
            }
            else if (documentType == typeof(CompanyDocuments))
            {
                fileSize = _context.CompanyDocuments.Where(d => d.CompanyDocumentId == documentId).Select(d => d.Size).SingleOrDefault().GetValueOrDefault();
            }
            else if (documentType == typeof(ContactDocuments))
            {
                fileSize = _context.ContactDocuments.Where(d => d.ContactDocumentId == documentId).Select(d => d.Size).SingleOrDefault().GetValueOrDefault();
            }

            return fileSize;
        }

        /// <summary>
        /// Get documents to populate respective file control on project/provider/client screens
        /// </summary>
        /// <param name="recordId"></param>
        /// <param name="type"></param>
        public async Task<List<EMDocument>> GetDocumentsGridASync(int recordId, string type)
        {
            // Keys are the record's history type names ("Project", "Company"), which the screens
            // pass, as the byte methods take them. An unrecognised key gives an empty list rather
            // than an error.
            return type switch
            {
                "Project" => await GetProjectDocumentsGrid(recordId).ConfigureAwait(false),
                "Company" => await GetCompanyDocumentsGrid(recordId).ConfigureAwait(false),
                "Contact" or "Lead" => await GetContactDocumentsGrid(recordId).ConfigureAwait(false),
                "ServiceAgreement" => await GetServiceAgreementDocumentsGrid(recordId).ConfigureAwait(false),
                "HelpDesk" => await GetHelpDeskDocumentsGrid(recordId).ConfigureAwait(false),
                "Asset" => await GetCompanyAssetDocumentsGrid(recordId).ConfigureAwait(false),
                _ => new List<EMDocument>()
            };
        }

        /// <summary>
        /// Each grid helper only narrows one document table to the rows of the given parent record
        /// and hands the still-unexecuted query to DocumentsGridAsync.
        /// </summary>
        private Task<List<EMDocument>> GetProjectDocumentsGrid(int recordId)
            => DocumentsGridAsync(_context.ProjectDocuments.Where(d => d.ProjectId == recordId));

        private Task<List<EMDocument>> GetCompanyDocumentsGrid(int recordId)
            => DocumentsGridAsync(_context.CompanyDocuments.Where(d => d.CompanyId == recordId));

        private Task<List<EMDocument>> GetContactDocumentsGrid(int recordId)
            => DocumentsGridAsync(_context.ContactDocuments.Where(d => d.ContactId == recordId));

        private Task<List<EMDocument>> GetServiceAgreementDocumentsGrid(int recordId)
            => DocumentsGridAsync(_context.ServiceAgreementDocuments.Where(d => d.ServiceAgreementId == recordId));

        private Task<List<EMDocument>> GetHelpDeskDocumentsGrid(int recordId)
            => DocumentsGridAsync(_context.HelpDeskIncidentDocuments.Where(d => d.HelpDeskIncidentId == recordId));

        private Task<List<EMDocument>> GetCompanyAssetDocumentsGrid(int recordId)
            => DocumentsGridAsync(_context.CompanyAssetDocuments.Where(d => d.CompanyAssetId == recordId));

        /// <summary>A record's documents with their creators, converted as the other readers convert them.</summary>
        private async Task<List<EMDocument>> DocumentsGridAsync<TDocument>(IQueryable<TDocument> rows) where TDocument : class
        {
            // Include takes the navigation by name because TDocument is only known to be a class,
            // so every table passed in must have a CreatedByUser navigation or EF Core throws when
            // the query runs. AsNoTracking keeps these rows out of the context, unlike the entity
            // Get returns.
            var documents = await rows.AsNoTracking().Include("CreatedByUser").ToListAsync().ConfigureAwait(false);
            // Conversion runs in memory after the query has finished, and the cast makes each
            // converted item an EMDocument so the list has that element type.
            return documents.Select(d => (EMDocument)EMDocument.ConvertBaseProperties(d)).ToList();
        }

        /// <summary>
        /// Get the document bytes only for a given document ID and document Type
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="docType"></param>
        public Task<byte[]> GetDocumentBytesAsync(int documentId, string docType)
        {
            // Not marked async: each arm returns the EF query task directly, and an unknown
            // docType returns a completed task holding null. A known type with no matching ID also
            // yields null from FirstOrDefaultAsync, so callers see the same null in both cases.
            // This key set adds "Employee", "ServiceTicket" and "ServiceableItem" to those
            // GetDocumentsGridASync accepts.
            return docType switch
            {
                "Project" => _context.ProjectDocuments.AsNoTracking()
                                .Where(d => d.ProjectDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "Employee" => _context.EmployeeDocuments.AsNoTracking()
                                .Where(d => d.EmployeeDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "Company" => _context.CompanyDocuments.AsNoTracking()
                                .Where(d => d.CompanyDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "ServiceAgreement" => _context.ServiceAgreementDocuments.AsNoTracking()
                                .Where(d => d.ServiceAgreementDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "Contact" or "Lead" => _context.ContactDocuments.AsNoTracking()
                                .Where(d => d.ContactDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "HelpDesk" => _context.HelpDeskIncidentDocuments.AsNoTracking()
                                .Where(d => d.HelpDeskIncidentDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "Asset" => _context.CompanyAssetDocuments.AsNoTracking()
                                .Where(d => d.CompanyAssetDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "ServiceTicket" => _context.ServiceTicketDocuments.AsNoTracking()
                                .Where(d => d.ServiceTicketDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                "ServiceableItem" => _context.EquipmentDocuments.AsNoTracking()
                                .Where(d => d.EquipmentDocumentId == documentId)
                                .Select(d => d.Document)
                                .FirstOrDefaultAsync(),
                _ => Task.FromResult<byte[]>(null)
            };
        }

        /// <summary>
        /// Get multiple document blobs from one type, for building zips/email attachments etc.
        /// </summary>
        public async Task<Dictionary<int, byte[]>> GetDocumentBytesBulkAsync(HashSet<int> docIds, string docType)
        {
            // Each case sends the ID set to the database as a Contains filter and selects only the
            // ID and the bytes. IDs with no row are simply absent: asking for {4, 9, 12} when only
            // 4 and 9 exist gives two entries. An empty set gives an empty dictionary.
            switch (docType)
            {
                case "Project":
                    return await _context.ProjectDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ProjectDocumentId))
                        .Select(d => new
                        {
                            d.ProjectDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.ProjectDocumentId, x => x.Document);

                case "Employee":
                    return await _context.EmployeeDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.EmployeeDocumentId))
                        .Select(d => new
                        {
                            d.EmployeeDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.EmployeeDocumentId, x => x.Document);

                case "Company":
                    return await _context.CompanyDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.CompanyDocumentId))
                        .Select(d => new
                        {
                            d.CompanyDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.CompanyDocumentId, x => x.Document);

                case "ServiceAgreement":
                    return await _context.ServiceAgreementDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ServiceAgreementDocumentId))
                        .Select(d => new
                        {
                            d.ServiceAgreementDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.ServiceAgreementDocumentId, x => x.Document);

                // Contacts and leads share the ContactDocuments table, so both keys run the same
                // query.
                case "Contact":
                case "Lead":
                    return await _context.ContactDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ContactDocumentId))
                        .Select(d => new
                        {
                            d.ContactDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.ContactDocumentId, x => x.Document);

                case "HelpDesk":
                    return await _context.HelpDeskIncidentDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.HelpDeskIncidentDocumentId))
                        .Select(d => new
                        {
                            d.HelpDeskIncidentDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.HelpDeskIncidentDocumentId, x => x.Document);

                case "Asset":
                    return await _context.CompanyAssetDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.CompanyAssetDocumentId))
                        .Select(d => new
                        {
                            d.CompanyAssetDocumentId,
                            d.Document
                        })
                        .ToDictionaryAsync(x => x.CompanyAssetDocumentId, x => x.Document);

                case "ServiceTicket":
                    return await _context.ServiceTicketDocuments.AsNoTracking()
                        .Where(d => docIds.Contains(d.ServiceTicketDocumentId))
                        .Select(d => new
                        {
                           d.ServiceTicketDocumentId,
                           d.Document
                        })
                        .ToDictionaryAsync(x => x.ServiceTicketDocumentId, x => x.Document);

                // The "ServiceableItem" key reads the EquipmentDocuments table, as
                // GetDocumentBytesAsync does.
                case "ServiceableItem":
                    {
                        return await _context.EquipmentDocuments.AsNoTracking()
                            .Where(d => docIds.Contains(d.EquipmentDocumentId))
                            .Select(d => new
                            {
                                d.EquipmentDocumentId,
                                d.Document
                            })
                            .ToDictionaryAsync(x => x.EquipmentDocumentId, x => x.Document);
                    }


                // An unrecognised docType returns an empty dictionary rather than throwing, so it
                // looks the same as a request whose IDs all matched nothing.
                default:
                    return new Dictionary<int, byte[]>();
            }
        }
    }
}
