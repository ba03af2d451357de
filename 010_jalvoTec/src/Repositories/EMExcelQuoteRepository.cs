using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Excel Quote Repository
    ///
    /// This repository handles the retrieval of proposal data into a <see cref="jalvoTec.BusinessObjects.EMExcelQuoteData"/>
    /// business object instance.  All the necessary data points required to fill out an Excel form are returned in the business
    /// object.  It also stores filled forms as project documents linked to the quote.
    /// </summary>
    public class EMExcelQuoteRepository
    {

        /// <summary>
        /// Data Context
        /// </summary>
        private readonly EMDataContext _context;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public EMExcelQuoteRepository(EMDataContext context)
        {
            _context = context; 
        }



        /// <summary>
        /// Get Fill Data Async
        ///
        /// This method retrieves all the business object data needed to fill the data stored for a given
        /// quote (specified by ID).  It will retrieve the data and package it in a <see cref="EMExcelQuoteData"/>
        /// business object.
        /// </summary>
        /// <param name="quoteId"></param>
        public async Task<EMExcelQuoteData> GetFillDataAsync(int quoteId)
        {

            // Get the Quote
            var quote = await _context.ProjectQuotes
                    .AsNoTracking()
                    .Include(q => q.Project)
                        .ThenInclude(p => p.Company)
                            .ThenInclude(c => c.ZipCode)
                    .Include(q => q.Project)
                        .ThenInclude(p => p.Scope)
                    .Include(q => q.BillTo)
                        .ThenInclude(c => c.ZipCode)
                    .Include(q => q.ShipTo)
                        .ThenInclude(c => c.ZipCode)
                    .Include(q => q.DeliverTo)
                        .ThenInclude(c => c.ZipCode)
                    .Include(q => q.InstallAt)
                        .ThenInclude(c => c.ZipCode)
                    .Where(q => q.ProjectQuoteId == quoteId)
                    .Select(q => new
                    {
                        Quote = q,
                        PrimaryContact = _context.ProjectContacts.Where(pc => (pc.ProjectId == q.ProjectId) && (pc.PrimaryContact == 1))
                                                                 .OrderBy(pc => pc.ProjectContactId)
                                                                 .Select(pc => pc.Contact)
                                                                 .FirstOrDefault()
                    })
                    .FirstOrDefaultAsync();


            // Ensure the quote exists
            if (quote == null)
            {
                // An unknown ID is reported by exception rather than a null result, so callers
                // always get filled data or a failure.
                throw new EMObjectNotFoundException($"EMExcelQuoteRepository GetFillData - Quote with ID of {quoteId} was not found");
            }

            
            // Now convert to a business object and return

            var q = quote.Quote;

            var busObj = new EMExcelQuoteData
            {
                CurrentUser = Globals.LoggedInUser,
                Quote = EMQuote.ConvertBaseProperties(q),
            };

            // A quote without a project leaves the scope, customer PO and parent project unset.
            if (q.Project != null)
            {
                busObj.Quote.ParentProject = EMProject.ConvertBaseProperties(q.Project);
                // The scope is optional on a project, so a missing scope gives a null
                // ProjectScope.
                busObj.ProjectScope = q.Project.Scope?.ProjectScope1;
                busObj.CustomerPO = q.Project.CustomerPo;
            }

            // The salesperson is held on the quote as a string, and an empty or null value leaves
            // Salesperson unset.
            if (string.IsNullOrEmpty(q.QuoteSalesperson) == false)
            {
                busObj.Quote.Salesperson = EMProjectSalesperson.ConvertBaseProperties(q.QuoteSalesperson);
            }

            // Get the primary contact if there is one
            if (quote.PrimaryContact != null)
            {
                // The primary contact is the one with the lowest ProjectContactId among the
                // project's contacts flagged primary, so the choice is stable when more than one
                // is flagged.
                busObj.PrimaryContact = EMContact.ConvertBaseProperties(quote.PrimaryContact);
            }


            // Now get the lines
            var dbLines = await _context.ProjectQuoteBomitems
                                         .AsNoTracking()
                                         .Include(i => i.BOMItem)
                                            .ThenInclude(b => b.SIFPart)
                                         .Include(i => i.BOMItem)
                                            .ThenInclude(b => b.Company)
                                         .Include(i => i.BOMItem)
                                            .ThenInclude(b => b.Finishes)
                                         .Include(i => i.BOMItem)
                                            .ThenInclude(b => b.ParentBOM)
                                         .Include(i => i.BOMItem)
                                            .ThenInclude(b => b.ParentPhase)
                                         .Include(i => i.BOMItem)
                                            .ThenInclude(b => b.ParentOption)
                                         .Where(i => (i.ProjectQuoteId == quoteId) &&
                                                     (i.BOMItem.Deleted == 0) &&
                                                     (i.BOMItem.ShowOnQuote == 1) &&
                                                     ((i.BOMItem.ParentOption.NotCurrentVersion ?? (short)0) == 0))
                                         .OrderBy(i => i.LineNumber)
                                         .ToListAsync();


            // Setup line number counter
            var lineNum = 0;

            // Convert lines
            foreach (var l in dbLines)
            {
                // Get the part reference (originally a bomitem then converted to a part when part library was integrated)
                var part = l.BOMItem;
                // Parts come from the BOM items shown on the quote: not deleted, marked to show,
                // and not under an option that is flagged as a superseded version; an item with no
                // option passes the option test.
                var newPartLine = EMPart.ConvertBaseProperties(part);

                newPartLine.GSAAmount = part.Gsa;

                // Line numbers are renumbered from 1 in the order of the stored LineNumber, so
                // hidden or deleted items leave no gaps in the filled form.
                busObj.Lines.Add(new EMExcelQuoteLine
                {
                    LineNumber = ++lineNum,
                    Part = newPartLine,
                    BOM = EMBillOfMaterials.ConvertBaseProperties(part.ParentBOM),
                    Phase = EMPhase.ConvertBaseProperties(part.ParentPhase),
                    Option = EMOption.ConvertBaseProperties(part.ParentOption),
                });
            }

            
            return busObj;
        }



        /// <summary>
        /// Save Filled Form Async
        ///
        /// Stores a filled Excel form as the current project document with the given name and links it to
        /// the quote and template.  Any current documents of the project with the same name are marked as
        /// no longer current.
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="quoteId"></param>
        /// <param name="templateId"></param>
        /// <param name="documentName"></param>
        /// <param name="documentType"></param>
        /// <param name="content"></param>
        public async Task<EMExcelQuoteDocument> SaveFilledFormAsync(int projectId, int quoteId, int templateId, string documentName, string documentType, byte[] content)
        {
            // Names are compared trimmed on both sides, so "Quote A " replaces a current "Quote
            // A"; the new document still stores the name as given.
            var trimmedName = documentName.Trim();

            // Find the current documents with the same name
            var previousIDs = await _context.ProjectDocuments
                                            .Where(d => (d.ProjectId == projectId) &&
                                                        (d.CurrentDocument == 1) &&
                                                        (d.DocumentName.Trim() == trimmedName))
                                            .Select(d => d.ProjectDocumentId)
                                            .ToListAsync();

            // Get the name of the current user
            var createdBy = await _context.Users
                                          .Where(u => u.UserId == _context.CurrentUserID)
                                          .Select(u => u.FullName)
                                          .FirstOrDefaultAsync();

            // Mark the previous documents as no longer current
            var stubs = new List<ProjectDocuments>();

            // An empty list leaves nothing to mark, and the new document is simply added as
            // current.
            foreach (var id in previousIDs)
            {
                // A stub carrying only the key lets the update touch just CurrentDocument without
                // loading the row or its document content; only that property is flagged modified,
                // so the other default values on the stub are never written.
                var stub = new ProjectDocuments { ProjectDocumentId = id };
                _context.ProjectDocuments.Attach(stub);
                stub.CurrentDocument = 0;
                // Setting the value alone is not enough here: the flag makes the update include
                // CurrentDocument even though the attached stub has no original values to compare
                // against.
                _context.Entry(stub).Property("CurrentDocument").IsModified = true;
                stubs.Add(stub);
            }

            var now = DateTime.Now;

            // Create the new document
            var document = new ProjectDocuments
            {
                ProjectId = projectId,
                DocumentName = documentName,
                OriginalFileName = documentName + ".xlsx",
                DocumentType = documentType,
                CurrentDocument = 1,
                CreateDate = now,
                CreatedBy = createdBy,
                UserId = _context.CurrentUserID,
                Pub = 1,
                CustomerViewable = 0,
                SecurityLevel = "Low",
                Document = content,
                Size = (content.Length + 1023) / 1024,
            };

            // Link it to the quote and template
            var link = new ExcelQuoteDocuments
            {
                ProjectDocument = document,
                ProjectQuoteId = quoteId,
                ExcelQuoteTemplateId = templateId,
                CreatedBy = _context.CurrentUserID,
                CreateDate = now,
            };

            _context.ExcelQuoteDocuments.Add(link);

            // One SaveChangesAsync writes the flag updates, the new document and the link
            // together, so the old versions lose their current flag in the same save that adds the
            // new one.
            await _context.SaveChangesAsync();

            // Converted before detaching so the generated keys filled in by the save are in the
            // result.
            var result = EMExcelQuoteDocument.ConvertBaseProperties(link);

            // Stop tracking the saved entities
            foreach (var stub in stubs)
            {
                // The context is kept by this repository, so tracked stubs and new entities are
                // detached; a later attach of the same ProjectDocumentId would otherwise collide
                // with a stub still being tracked.
                _context.Entry(stub).State = EntityState.Detached;
            }

            _context.Entry(link).State = EntityState.Detached;
            _context.Entry(document).State = EntityState.Detached;

            return result;
        }



        /// <summary>
        /// Get Filled Forms For Quote Async
        ///
        /// Returns the current filled forms stored for a given quote, newest first.  The document content
        /// is not loaded.
        /// </summary>
        /// <param name="quoteId"></param>
        public async Task<List<EMExcelQuoteDocument>> GetFilledFormsForQuoteAsync(int quoteId)
        {
            // Only links whose document is still current are listed, so older versions replaced by
            // a save with the same name drop out.
            var links = await _context.ExcelQuoteDocuments
                                      .AsNoTracking()
                                      .Where(l => (l.ProjectQuoteId == quoteId) && (l.ProjectDocument.CurrentDocument == 1))
                                      .OrderByDescending(l => l.CreateDate)
                                      .ThenByDescending(l => l.ExcelQuoteDocumentId)
                                      .Select(l => new ExcelQuoteDocuments
                                      {
                                          ExcelQuoteDocumentId = l.ExcelQuoteDocumentId,
                                          ProjectDocumentId = l.ProjectDocumentId,
                                          ProjectQuoteId = l.ProjectQuoteId,
                                          ExcelQuoteTemplateId = l.ExcelQuoteTemplateId,
                                          CreatedBy = l.CreatedBy,
                                          CreateDate = l.CreateDate,
                                          ProjectDocument = new ProjectDocuments
                                          {
                                              ProjectDocumentId = l.ProjectDocument.ProjectDocumentId,
                                              DocumentName = l.ProjectDocument.DocumentName,
                                          },
                                      })
                                      .ToListAsync();

            return links.Select(l => EMExcelQuoteDocument.ConvertBaseProperties(l)).ToList();
        }



        /// <summary>
        /// Get Filled Form Content Async
        ///
        /// Returns the stored content of a filled form, or null if it does not exist.
        /// </summary>
        /// <param name="excelQuoteDocumentId"></param>
        public async Task<byte[]> GetFilledFormContentAsync(int excelQuoteDocumentId)
        {
            // Null comes back both when the link does not exist and when its document has no
            // content.
            return await _context.ExcelQuoteDocuments
                                 .AsNoTracking()
                                 .Where(l => l.ExcelQuoteDocumentId == excelQuoteDocumentId)
                                 .Select(l => l.ProjectDocument.Document)
                                 .FirstOrDefaultAsync();
        }


    }
}
