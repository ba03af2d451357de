/*
 * Writes documents to the database in bulk and deletes them in batches. AddRange, AddRangeAsync
 * and AddStreamedAsync all pass through LoadDocuments, which converts each document, links it to
 * its parent through a foreign-key property found by reflection, and stamps the creator and time.
 * AddStreamedAsync first saves the row with empty content, then streams the file bytes into that
 * row with a raw UPDATE in the same transaction, reporting progress. DeleteMultiFromDBByIDs sends
 * raw DELETE statements twenty IDs at a time, with names bracket-quoted by QuoteIdentifier.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace jalvoTec.Repositories
{

    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {

        public void AddRange(List<EMDocument> entities)
        {
            // A null list throws, but an empty list passes through and the save adds nothing.
            if (entities == null)
            {
                throw new Exception("EMDocumentRepository - AddRange: A List of Documents must be provided.");
            }
            _context.AddRange(LoadDocuments(entities));
            _context.SaveChanges();
        }

        public async Task<bool> AddRangeAsync(List<EMDocument> entities)
        {
            if (entities == null)
            {
                throw new Exception("EMDocumentRepository - AddRange: A List of Documents must be provided.");
            }

            //EXECUTION 1 CHANGE PROPERTIES (SYNC)
            var dbEntities = LoadDocuments(entities);

            //EXECUTION 3 SAVE TO DOCUMENTS TABLE (ASYNC)
            await _context.AddRangeAsync(dbEntities);
            await _context.SaveChangesAsync();

            return true;
        }

        /// <summary>The folder rows of a company's own documents, by name.</summary>
        public async Task<List<EMMyCompanyDocument>> GetMyCompanyDocFolders(int companyId)
        {
            // AsNoTracking fits here because the rows are only read and converted, never updated
            // through this context.
            var folders = await _context.MyCompanyDocuments.AsNoTracking()
                .Where(d => d.CompanyId == companyId && d.IsFolder == 1)
                .OrderBy(d => d.DocumentName)
                .ToListAsync();
            return folders.Select(EMMyCompanyDocument.ConvertBaseProperties).ToList();
        }

        /// <summary>Stores new company documents in one save, stamped with the signed-in user and the time.</summary>
        public async Task AddMyCompanyDocsRangeAsync(List<EMMyCompanyDocument> entities)
        {
            if (entities == null)
            {
                throw new Exception("EMDocumentRepository - AddMyCompanyDocsRangeAsync: A List of Documents must be provided.");
            }
            // The user name is read once, so every row shares one CreatedBy value, while each row
            // gets its own DateTime.Now.
            string loggedInUser = Globals.LoggedInUser.FullName;
            var dbEntities = entities.Select(EMMyCompanyDocument.ConvertBaseProperties).ToList();
            foreach (var dbEntity in dbEntities)
            {
                dbEntity.CreateDate = DateTime.Now;
                dbEntity.UserId = _context.CurrentUserID;
                dbEntity.CreatedBy = loggedInUser;
            }
            await _context.MyCompanyDocuments.AddRangeAsync(dbEntities);
            await _context.SaveChangesAsync();
        }

        public async Task AddStreamedAsync(EMDocument entity, Stream content, IProgress<double> progress)
        {
            if (entity == null) throw new Exception("EMDocumentRepository - AddStreamedAsync: Document cannot be null.");
            // ParentObject is required because LoadDocuments uses its type and ID to set the
            // foreign key.
            if (entity.ParentObject == null) throw new Exception("EMDocumentRepository - AddStreamedAsync: ParentObject cannot be null.");
            if (string.IsNullOrEmpty(entity.Name)) throw new Exception("EMDocumentRepository - AddStreamedAsync: Name cannot be null.");
            if (string.IsNullOrEmpty(entity.OriginalFileName)) throw new Exception("EMDocumentRepository - AddStreamedAsync: OriginalFileName cannot be null.");
            // The transaction covers both the insert and the content update, so a failed upload
            // also rolls back the inserted row.
            using var transaction = await _context.Database.BeginTransactionAsync();

            try
            {
                // load the raw EF entity
                object dbEntity = LoadDocuments(new List<EMDocument> { entity })[0];

                // placeholder so that EF knows about this property type:
                ((dynamic)dbEntity).Document = new byte[0];

                // add & save once
                _context.Add(dbEntity);
                // This save gives the entry its key value, which the UPDATE below reads as @id.
                await _context.SaveChangesAsync();


                // Table, schema and column names come from the EF model, so the SQL follows the
                // mapping. Only the first key column is used in the WHERE clause.
                var efType = _context.Model.FindEntityType(dbEntity.GetType());
                var keyProp = efType.FindPrimaryKey().Properties[0];
                var schema = efType.GetSchema();
                // With schema "dbo" and table "Docs" this gives "[dbo].[Docs]"; an empty schema
                // gives just "[Docs]".
                var table = (string.IsNullOrEmpty(schema) ? "" : $"[{schema}].") + $"[{efType.GetTableName()}]";
                var docColumn = efType.FindProperty("Document").GetColumnName();
                var conn = _context.Database.GetDbConnection();
                // The connection may already be open because of the transaction, so it is opened
                // only when closed.
                if (conn.State != ConnectionState.Open)
                    await conn.OpenAsync();

                using var cmd = conn.CreateCommand();

                cmd.CommandText =
                    $"UPDATE {table} SET [{docColumn}] = @content WHERE [{keyProp.GetColumnName()}] = @id";
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 600;
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command is enlisted in it.
                cmd.Transaction = _context.Database.CurrentTransaction?.GetDbTransaction();

                // Size -1 means varbinary(max), and passing a Stream as the value lets SqlClient
                // read the content in pieces while the command runs instead of loading it all into
                // memory.
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@content", SqlDbType.VarBinary, -1)
                {
                    Value = new ProgressStream(content, progress)
                });
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@id", _context.Entry(dbEntity).Property(keyProp.Name).CurrentValue));

                await cmd.ExecuteNonQueryAsync();

                await transaction.CommitAsync();
            }
            catch
            {
                // A failure during rollback is swallowed so the original exception is rethrown
                // with its stack.
                try { await transaction.RollbackAsync(); } catch { }
                throw;
            }
        }

        private List<dynamic> LoadDocuments(List<EMDocument> entities)
        {
            List<dynamic> dbEntities = new List<dynamic>();
            string loggedInUser = Globals.LoggedInUser.FullName;
            foreach (var entity in entities)
            {
                //create a dynamic object based off of the original object's type.  This allows the polymorphic generic work in a dynamic way
                dynamic dbEntity = EMDocument.ConvertBaseProperties(entity);

                // The replacements rename parent types so that they match the names of the
                // foreign-key properties.
                string _docType = (entity.ParentObject.GetType().Name.Replace("SupportIncident", "HelpDeskIncident").Replace("ServiceableItem", "Equipment")).ToString();

                // The property name is the text after the last "M" plus "Id": a parent type named
                // EMProject gives ProjectId. If no such property exists, GetProperty returns null
                // and the call throws.
                dbEntity.GetType().GetProperty(_docType.Substring(_docType.LastIndexOf("M") + 1) + "Id").SetValue(dbEntity, ((dynamic)entity.ParentObject).ID);
                dbEntity.CreateDate = DateTime.Now;
                dbEntity.UserId = _context.CurrentUserID;
                dbEntity.CreatedBy = loggedInUser;
                dbEntities.Add(dbEntity);
            }
            return dbEntities;
        }

        public async Task DeleteMultiFromDBByIDs(List<int> docIds, string tableName, string type)
        {
            // The timeout is set on the context, so it also applies to later commands on this
            // context.
            _context.Database.SetCommandTimeout(6000);
            // A null list throws here, and an empty list runs no statement. Reassigning docIds
            // leaves the caller's list unchanged.
            while (docIds.Any())
            {
                // Take up to 20 IDs for the current batch.
                var batch = docIds.Take(20).ToList();
                // Join the IDs into a comma-separated string.
                var idList = string.Join(",", batch);

                // Build the raw SQL delete statement based on the provided table and type.
                // For example, if tableName is "dbo.ComponentDocs" and type is "ComponentsComponentTransaction",
                // the SQL statement becomes:
                // DELETE FROM [dbo].[ComponentDocs] WHERE [ComponentsComponentTransactionDocumentID] IN (...)
                var sql = $"DELETE FROM {QuoteIdentifier(tableName)} WHERE {QuoteIdentifier(type.TrimEnd() + "DocumentID")} IN ({idList})";
                
                await _context.Database.ExecuteSqlRawAsync(sql);

                // Remove processed items from the list.
                docIds = docIds.Skip(20).ToList();
            }
        }

        /// <summary>
        /// Splits on dots, trims spaces and existing brackets from each part, doubles any "]"
        /// inside it and wraps it in brackets: "dbo.ComponentDocs" and "[dbo].[ComponentDocs]" both
        /// give "[dbo].[ComponentDocs]", and null gives "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return string.Join(".", (name ?? "").Split('.')
                .Select(part => "[" + part.Trim().TrimStart('[').TrimEnd(']').Replace("]", "]]") + "]"));
        }

        public EMDocument Get(int entityID)
        {
            // Looks only in ProjectDocuments, loading the project and its division with the
            // document. SingleOrDefault throws if more than one row matches, and a missing row
            // throws the exception below.
            var dbDocument = _context.ProjectDocuments
                .Include(d => d.Project)
                    .ThenInclude(p => p.CorporateDivision)
                .SingleOrDefault(c => c.ProjectDocumentId == entityID);

            if (dbDocument == null)
                throw new Exception(string.Format("Document with ID: {0} was not found.", entityID));

            return EMDocument.ConvertBaseProperties(dbDocument);
        }
    }
}
