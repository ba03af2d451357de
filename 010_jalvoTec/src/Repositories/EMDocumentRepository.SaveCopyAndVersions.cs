/*
 * Writes rows in the repository's document tables. It updates a row's metadata through the EF
 * context, lists and flags project documents, and inserts copies or new versions with raw SQL. The
 * EF methods either load the entity by ID or attach a key-only stub and mark single properties as
 * modified, so only those columns are written. The raw SQL methods build statements from table and
 * column names given by the caller, which must first pass SafeSqlIdentifier, and every value goes
 * in as a parameter. They run on the context's own connection and join its current transaction
 * when one exists, opening the connection only if it was closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        /// <summary>
        /// Permits only letters, digits, underscores, dots and square brackets, so a name like
        /// dbo.[ProjectDocuments] passes while one containing a space, quote or semicolon fails;
        /// validated names are spliced straight into SQL text.
        /// </summary>
        private static readonly Regex SafeSqlIdentifier = new Regex(@"^[A-Za-z0-9_\.\[\]]+$");


        /// <summary>
        /// Picks the document table from docType, loads the row whose key equals entity.ID and
        /// copies the editable metadata onto it; the entity passed in is returned unchanged.
        /// </summary>
        public EMDocument SaveDoc(EMDocument entity, string docType)
        {
            // dynamic lets each table's entity type share the assignments below; member names are
            // bound at run time, so a type lacking one fails only when that line executes.
            dynamic doc = null;
            switch (docType)
            {
                case "Project":
                    doc = _context.ProjectDocuments.Where(s => s.ProjectDocumentId == entity.ID).SingleOrDefault();
                    // Only project documents carry the gallery flag, stored as 1 or 0.
                    doc.IsGalleryImage = (short)(entity.IsGalleryImage ? 1 : 0);
                    break;
                case "Employee":
                    doc = _context.EmployeeDocuments.Where(s => s.EmployeeDocumentId == entity.ID).SingleOrDefault();
                    break;
                case "Company":
                    doc = _context.CompanyDocuments.Where(s => s.CompanyDocumentId == entity.ID).SingleOrDefault();
                    break;
                case "ServiceAgreement":
                    doc = _context.ServiceAgreementDocuments.Where(s => s.ServiceAgreementDocumentId == entity.ID).SingleOrDefault();
                    break;
                // Leads and contacts share the ContactDocuments table.
                case "Contact":
                case "Lead":
                    doc = _context.ContactDocuments.Where(s => s.ContactDocumentId == entity.ID).SingleOrDefault();
                    break;
                case "HelpDesk":
                    doc = _context.HelpDeskIncidentDocuments.Where(s => s.HelpDeskIncidentDocumentId == entity.ID).SingleOrDefault();
                    break;
                case "Asset":
                    doc = _context.CompanyAssetDocuments.Where(s => s.CompanyAssetDocumentId == entity.ID).SingleOrDefault();
                    break;
                case "ServiceTicket":
                    doc = _context.ServiceTicketDocuments.Where(s => s.ServiceTicketDocumentId == entity.ID).SingleOrDefault();
                    break;
                case "ServiceableItem":
                    doc = _context.EquipmentDocuments.Where(e => e.EquipmentDocumentId == entity.ID).SingleOrDefault();
                    break;
            }
            // An unknown docType arrives here as null, as does a key with no row in any table
            // other than the Project one.
            if (doc == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMDocumentDepository - Save: Unable to find Document with ID of {0}.", entity.ID));
            
            }
            doc.DocumentName = entity.Name;
            // Convert.ToInt16 turns true/false into 1/0 for the short flag columns.
            doc.CurrentDocument = Convert.ToInt16(entity.Current);
            doc.Pub = Convert.ToInt16(entity.Public);
            doc.CustomerViewable = Convert.ToInt16(entity.CustomerViewable);
            doc.DocumentType = entity.DocumentType;
            doc.SecurityLevel = entity.SecurityLevel;
            doc.RetentionDate = entity.RetentionDate;
            // One SaveChanges writes every assigned column of the tracked row.
            _context.SaveChanges();
            return entity;

        }


        /// <summary>
        /// Lists current, low-security documents of one project whose trimmed file extension is in
        /// importTypes, returning only ID and name; e.g. {".csv"} matches an extension stored as
        /// ".csv ", and an empty set matches nothing.
        /// </summary>
        public async Task<List<EMDocument>> GetImportFilesForProject(HashSet<string> importTypes, int projId)
        {

            var docs = await _context.ProjectDocuments
                   .Where(d => importTypes.Contains(d.FileExtension.Trim())
                            && d.ProjectId == projId
                            && d.SecurityLevel == "Low"
                            && d.CurrentDocument == 1)
                   .Select(d => new EMDocument { ID = d.ProjectDocumentId, Name = d.DocumentName })
                   .ToListAsync();

            return docs;
        }

        /// <summary>
        /// Clears the current flag on the first current project document whose trimmed name equals
        /// the trimmed docName; if several match, only one is changed, and if none match nothing is
        /// written.
        /// </summary>
        public async Task MarkDocsNotCurrentForProjectByNameAsync(int projId, string docName)
        {
            int existingId = await _context.ProjectDocuments
                    .AsNoTracking()
                    .Where(p => p.ProjectId == projId && p.DocumentName.Trim() == docName.Trim() && p.CurrentDocument == 1)
                    .Select(p => p.ProjectDocumentId)
                    .FirstOrDefaultAsync();

            // FirstOrDefaultAsync yields 0 when no row matches, which is taken to mean there is
            // nothing to update.
            if (existingId == 0) return;

            // Automatic change detection is switched off so SaveChangesAsync does not scan every
            // tracked entity; only the explicitly flagged property is written, and finally
            // restores the previous setting even if saving throws.
            var prev = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                // A key-only stub avoids loading the row; Attach requires that the context is not
                // already tracking another instance with this key.
                var stub = new ProjectDocuments { ProjectDocumentId = existingId };
                _context.Attach(stub);
                _context.Entry(stub).Property(x => x.CurrentDocument).CurrentValue = (short)0;
                // Marking just this property as modified makes the UPDATE set CurrentDocument
                // alone; the stub's default values for other columns are not written.
                _context.Entry(stub).Property(x => x.CurrentDocument).IsModified = true;

                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = prev;
            }

        }

        /// <summary>
        /// Sets DocumentType on one project document without loading it, trimming the value, and
        /// null is written as NULL; a docId with no row makes EF report a concurrency exception
        /// because no row is affected.
        /// </summary>
        public async Task UpdateDocumentTypeAsync(int docId, string type)
        {
            var stub = new ProjectDocuments { ProjectDocumentId = docId };
            _context.Attach(stub);

            _context.Entry(stub).Property(x => x.DocumentType).CurrentValue = type?.Trim();
            _context.Entry(stub).Property(x => x.DocumentType).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Same stub update as UpdateDocumentTypeAsync, applied to DocumentName.
        /// </summary>
        public async Task UpdateDocumentNameAsync(int docId, string name)
        {
            var stub = new ProjectDocuments { ProjectDocumentId = docId };
            _context.Attach(stub);

            _context.Entry(stub).Property(x => x.DocumentName).CurrentValue = name?.Trim();
            _context.Entry(stub).Property(x => x.DocumentName).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Copies one document row, bytes included, into targetTableName under targetParentId and
        /// returns the new row's key. The copy is current, has no retention date, is created now by
        /// createdName, and keeps the source's name, type, security, file name, size, viewing flags
        /// and UserID. With oldNotCurrent the source row is then flagged not current.
        /// </summary>
        public async Task<int> CopyDocumentToAnotherParentSQLAsync(
            string sourceTableName,
            string targetTableName,
            string sourcePrimaryKeyColumn,
            string targetPrimaryKeyColumn,
            string sourceParentIdColumn,
            string targetParentIdColumn,
            int sourceDocId,
            int targetParentId,
            string createdName,
            bool oldNotCurrent)
        {
            // These checks also catch null, which the regex IsMatch call would not accept.
            if (string.IsNullOrWhiteSpace(sourceTableName)) throw new ArgumentException(nameof(sourceTableName));
            if (string.IsNullOrWhiteSpace(targetTableName)) throw new ArgumentException(nameof(targetTableName));
            if (string.IsNullOrWhiteSpace(sourcePrimaryKeyColumn)) throw new ArgumentException(nameof(sourcePrimaryKeyColumn));
            if (string.IsNullOrWhiteSpace(targetPrimaryKeyColumn)) throw new ArgumentException(nameof(targetPrimaryKeyColumn));
            if (string.IsNullOrWhiteSpace(targetParentIdColumn)) throw new ArgumentException(nameof(targetParentIdColumn));
            if (string.IsNullOrWhiteSpace(sourceParentIdColumn)) throw new ArgumentException(nameof(sourceParentIdColumn));

            foreach (var identifier in new[] { sourceTableName, targetTableName, sourcePrimaryKeyColumn, targetPrimaryKeyColumn, sourceParentIdColumn, targetParentIdColumn })
            {
                if (!SafeSqlIdentifier.IsMatch(identifier)) throw new ArgumentException("Invalid SQL identifier: " + identifier);
            }

            // One timestamp serves as both the copy's CreateDate and the source's RetentionDate,
            // so the two rows agree exactly.
            var now = DateTime.Now;

            // The source row is aliased d, and the unqualified [UserID] resolves to its column
            // because d is the only table in FROM; OUTPUT returns the new key without a second
            // query.
            var insertSql = $@"INSERT INTO {targetTableName}
                            (
                                {targetParentIdColumn},
                                [DocumentName],
                                [DocumentType],
                                [SecurityLevel],
                                [CreateDate],
                                [OriginalFileName],
                                [Size],
                                [CurrentDocument],
                                [CustomerViewable],
                                [Pub],
                                [RetentionDate],
                                [CreatedBy],
                                [Document],
                                [UserID]
                            )
                            OUTPUT INSERTED.{targetPrimaryKeyColumn}
                            SELECT
                                @TargetParentId,
                                d.[DocumentName],
                                d.[DocumentType],
                                d.[SecurityLevel],
                                @Now,
                                d.[OriginalFileName],
                                d.[Size],
                                1,
                                d.[CustomerViewable],
                                d.[Pub],
                                NULL,
                                @CreatedBy,
                                d.[Document],
                                [UserID]
                            FROM {sourceTableName} d
                            WHERE d.{sourcePrimaryKeyColumn} = @SourceDocId;";


            // The commands use the context's connection, so they join its current transaction if
            // there is one; without a transaction, the insert and the update each commit on their
            // own.
            var conn = _context.Database.GetDbConnection();
            var currentTransaction = _context.Database.CurrentTransaction?.GetDbTransaction();

            bool openedHere = false;
            // Only a closed connection is opened here, and openedHere records that so finally
            // closes only what this method opened.
            if (conn.State != ConnectionState.Open)
            {
                await conn.OpenAsync();
                openedHere = true;
            }

            try
            {
                // 1) Insert copy and return new PK
                int newDocId;
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = insertSql;
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = currentTransaction;

                    cmd.Parameters.Add(new SqlParameter("@TargetParentId", SqlDbType.Int) { Value = targetParentId });
                    cmd.Parameters.Add(new SqlParameter("@SourceDocId", SqlDbType.Int) { Value = sourceDocId });
                    cmd.Parameters.Add(new SqlParameter("@Now", SqlDbType.DateTime) { Value = now });
                    cmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 255) { Value = createdName ?? string.Empty });

                    // A missing source row means nothing is inserted and OUTPUT returns no row, so
                    // the scalar comes back null.
                    var scalar = await cmd.ExecuteScalarAsync();
                    if (scalar == null || scalar == DBNull.Value)
                        throw new InvalidOperationException("Document copy insert did not return a new document ID.");

                    newDocId = Convert.ToInt32(scalar);
                }

                // 2) Optionally mark source not-current
                if (oldNotCurrent)
                {
                    // Uses the same source key and time as the copy, so the old row's
                    // RetentionDate equals the new row's CreateDate.
                    var updateSql = $"UPDATE {sourceTableName} SET [CurrentDocument] = 0, [RetentionDate] = @Now WHERE {sourcePrimaryKeyColumn} = @SourceDocId;";

                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = updateSql;
                        cmd.CommandType = CommandType.Text;
                        cmd.Transaction = currentTransaction;

                        cmd.Parameters.Add(new SqlParameter("@Now", SqlDbType.DateTime) { Value = now });
                        cmd.Parameters.Add(new SqlParameter("@SourceDocId", SqlDbType.Int) { Value = sourceDocId });

                        await cmd.ExecuteNonQueryAsync();
                    }
                }

                return newDocId;
            }
            finally
            {
                // Closes the connection only if it was opened here and no transaction is active,
                // because a context transaction needs its connection to stay open.
                if (openedHere && _context.Database.CurrentTransaction == null && conn.State == ConnectionState.Open)
                    conn.Close();
            }

        }


        /// <summary>
        /// Synchronous entry point: passing false makes the core method take only blocking calls,
        /// so the task it returns is already complete and GetResult does not wait.
        /// </summary>
        public int SaveNewDocumentVersion(
        string tableName,
        string primaryKeyColumn,
        string parentIdColumn,
        string isGalleryImageParenthesizedColumnName,
        int originalDocumentId,
        byte[] updatedBytes,
        int newSizeInKb,
        string userFullName,
        int userId)
              {
                    return SaveNewDocumentVersionCore(
                        tableName, primaryKeyColumn, parentIdColumn, isGalleryImageParenthesizedColumnName,
                        originalDocumentId, updatedBytes, newSizeInKb, userFullName, userId,
                        false
                    ).GetAwaiter().GetResult();
                }

        /// <summary>
        /// Asynchronous entry point to the same core method, which then uses the async open and
        /// execute calls.
        /// </summary>
        public Task<int> SaveNewDocumentVersionAsync(
            string tableName,
            string primaryKeyColumn,
            string parentIdColumn,
            string isGalleryImageParenthesizedColumnName,
            int originalDocumentId,
            byte[] updatedBytes,
            int newSizeInKb,
            string userFullName,
            int userId)
        {
            return SaveNewDocumentVersionCore(
                tableName, primaryKeyColumn, parentIdColumn, isGalleryImageParenthesizedColumnName,
                originalDocumentId, updatedBytes, newSizeInKb, userFullName, userId,
                true
            );
        }

        /// <summary>
        /// Stores new contents as the current version of a document: a copy of the source row (its
        /// parent, name, type, security, file name, viewing flags and, when named, gallery flag) with
        /// the new bytes, size, creator, user and time, after which the source row is marked not
        /// current with this time as its retention date. Both run on the context's connection and
        /// transaction, synchronously unless runAsync is set. Returns the new row's ID.
        /// </summary>
        private async Task<int> SaveNewDocumentVersionCore(string tableName, string primaryKeyColumn, string parentIdColumn,
            string galleryColumn, int sourceDocId, byte[] contents, int sizeInKb, string createdName, int userId, bool runAsync)
        {
            // galleryColumn is optional and checked only when given; the other three names must be
            // non-blank and match the pattern.
            var identifiers = new List<string> { tableName, primaryKeyColumn, parentIdColumn };
            if (galleryColumn != null) identifiers.Add(galleryColumn);
            foreach (var identifier in identifiers)
            {
                if (string.IsNullOrWhiteSpace(identifier) || !SafeSqlIdentifier.IsMatch(identifier)) throw new ArgumentException("Invalid SQL identifier: " + identifier);
            }

            // With a gallery column such as [IsGalleryImage], the insert list gains ",
            // [IsGalleryImage]" and the select gains ", d.[IsGalleryImage]", copying the source's
            // flag; with null, both are empty and the column is left out.
            string galleryInsert = galleryColumn == null ? "" : ", " + galleryColumn;
            string gallerySelect = galleryColumn == null ? "" : ", d." + galleryColumn;
            // The insert and the update go in one batch; the update touches only the source key,
            // so when the source row is missing it changes nothing either.
            var sql = $@"INSERT INTO {tableName}
                            ({parentIdColumn}, [DocumentName], [DocumentType], [SecurityLevel], [CreateDate], [OriginalFileName], [Size],
                             [CurrentDocument], [CustomerViewable], [Pub], [RetentionDate], [CreatedBy], [Document], [UserID]{galleryInsert})
                        OUTPUT INSERTED.{primaryKeyColumn}
                        SELECT d.{parentIdColumn}, d.[DocumentName], d.[DocumentType], d.[SecurityLevel], @Now, d.[OriginalFileName], @Size,
                               1, d.[CustomerViewable], d.[Pub], NULL, @CreatedBy, @Document, @UserID{gallerySelect}
                        FROM {tableName} d
                        WHERE d.{primaryKeyColumn} = @SourceDocId;
                        UPDATE {tableName} SET [CurrentDocument] = 0, [RetentionDate] = @Now WHERE {primaryKeyColumn} = @SourceDocId;";

            var conn = _context.Database.GetDbConnection();
            // openedHere decides both whether to open the connection now and whether finally
            // closes it.
            bool openedHere = conn.State != ConnectionState.Open;
            if (openedHere)
            {
                if (runAsync) await conn.OpenAsync(); else conn.Open();
            }
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = _context.Database.CurrentTransaction?.GetDbTransaction();
                    // The same @Now value becomes CreateDate on the new row and RetentionDate on
                    // the old one.
                    cmd.Parameters.Add(new SqlParameter("@Now", SqlDbType.DateTime) { Value = DateTime.Now });
                    // The size is stored as given and is not computed from contents.
                    cmd.Parameters.Add(new SqlParameter("@Size", SqlDbType.Int) { Value = sizeInKb });
                    cmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 255) { Value = createdName ?? string.Empty });
                    // A size of -1 makes the parameter varbinary(max); null contents are stored as
                    // NULL.
                    cmd.Parameters.Add(new SqlParameter("@Document", SqlDbType.VarBinary, -1) { Value = (object)contents ?? DBNull.Value });
                    cmd.Parameters.Add(new SqlParameter("@UserID", SqlDbType.Int) { Value = userId });
                    cmd.Parameters.Add(new SqlParameter("@SourceDocId", SqlDbType.Int) { Value = sourceDocId });

                    // ExecuteScalar returns the first column of the first row, here the new key
                    // from OUTPUT.
                    object scalar = runAsync ? await cmd.ExecuteScalarAsync() : cmd.ExecuteScalar();
                    // No row comes back when the source document does not exist.
                    if (scalar == null || scalar == DBNull.Value)
                        throw new InvalidOperationException("The new document version was not saved: the source document was not found.");
                    return Convert.ToInt32(scalar);
                }
            }
            finally
            {
                // As in CopyDocumentToAnotherParentSQLAsync, a connection that was already open,
                // or one held by a transaction, stays open.
                if (openedHere && _context.Database.CurrentTransaction == null && conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }


    }
}
