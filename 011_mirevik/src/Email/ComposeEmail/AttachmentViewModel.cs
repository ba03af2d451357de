/*
 * Backs one attachment of an email being composed: it fills Content and Metadata from a stored
 * document row or from a local file, and tracks Status and Progress for binding. Database
 * documents load by one of two paths. LoadDocument_BufferInternal consumes an async sequence that
 * yields a DocumentHeader and then copied DocumentChunk items. LoadDocument_BufferExternal opens a
 * DocumentReader that keeps the data reader open and reads the blob straight into one buffer. Each
 * loader sets Status to Loading first and Ready at the end; on other errors Status becomes Failed,
 * and OnStatusChanged swaps in placeholder metadata that FileName, SizeText and IconName display.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using jalvoTec.BusinessObjects;
using mirevik.ViewServices.Navigation;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace mirevik.Email.ComposeEmail
{
    /// <summary>
    /// View-model for a single compose-email attachment. Stores raw bytes in <see cref="Content"/>;
    /// <see cref="Metadata"/> is <see langword="null"/> until a document or file is loaded.
    /// </summary>
    public class AttachmentViewModel : BindableBase
    {
        /// <summary>
        /// Lifecycle of a load: Pending until a load starts, Loading while it runs, then Ready or
        /// Failed; a cancelled async load stays at Loading because cancellation is caught without
        /// changing Status.
        /// </summary>
        public enum AttachmentStatus
        {
            Pending = 0,
            Loading = 1,
            Ready = 2,
            Failed = 3,
        }

        /// <summary>
        /// An item of a streamed document: a <see cref="DocumentHeader"/> followed by
        /// <see cref="DocumentChunk"/> items.
        /// </summary>
        private abstract record DocumentStreamItem;

        /// <summary>
        /// Streams a stored document as a <see cref="DocumentHeader"/> followed by its
        /// <see cref="DocumentChunk"/> items.
        /// </summary>
        private static async IAsyncEnumerable<DocumentStreamItem> DocumentQueries_StreamDocument(
            DocumentKey key, [EnumeratorCancellation] CancellationToken ct = default)
        {
            // The using declarations keep the connection, command and reader open across every
            // yield; they are disposed when the consumer finishes or disposes the enumerator,
            // which await foreach does even when the loop is left by an exception.
            using var conn = new SqlConnection(Globals.ConnectionString);
            await conn.OpenAsync(ct).ConfigureAwait(false);

            using var cmd = conn.CreateCommand();
            // The id is bound as a parameter; only the table and key column vary, and they come
            // from the fixed switch below.
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = key.DocumentId;
            // Every branch selects the same four columns in the same order (name, extension, byte
            // length, blob) so the reads below can use fixed ordinals; a parent type without a
            // branch throws NotSupportedException on the first MoveNextAsync, after the connection
            // is already open.
            cmd.CommandText = key.ParentType switch
            {
                DocumentParentType.Company =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [CompanyDocuments]              WHERE [CompanyDocumentID] = @id",
                DocumentParentType.Contact =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [ContactDocuments]              WHERE [ContactDocumentID] = @id",
                DocumentParentType.Project =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [ProjectDocuments]              WHERE [ProjectDocumentID] = @id",
                DocumentParentType.ProjectPunchList =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [ProjectPunchListItemDocuments] WHERE [ProjectPunchListItemDocumentID] = @id",
                DocumentParentType.ServiceAgreement =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [ServiceAgreementDocuments]     WHERE [ServiceAgreementDocumentID] = @id",
                DocumentParentType.ServiceTicket =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [ServiceTicketDocuments]        WHERE [ServiceTicketDocumentID] = @id",
                DocumentParentType.ServiceableItem =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [EquipmentDocuments]            WHERE [EquipmentDocumentID] = @id",
                DocumentParentType.Employee =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [EmployeeDocuments]             WHERE [EmployeeDocumentID] = @id",
                DocumentParentType.Asset =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [CompanyAssetDocuments]         WHERE [CompanyAssetDocumentID] = @id",
                DocumentParentType.HelpDeskIncident =>
                    "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [HelpDeskIncidentDocuments]     WHERE [HelpDeskIncidentDocumentID] = @id",
                DocumentParentType.MyCompanyDocument =>
                    // This table names the extension column [Extension].
                    "SELECT [OriginalFileName], [Extension],     CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                    "FROM [MyCompanyDocuments]            WHERE [MyCompanyDocumentID] = @id",
                var other => throw new NotSupportedException($"No document-table mapping for [{key.ParentType}]."),
            };

            // SingleRow asks for at most one row, and SequentialAccess lets the blob be streamed
            // instead of buffered with the row, but requires columns to be read in ordinal order,
            // which is why the blob is the last column and the size is read before it.
            using var reader = await cmd.ExecuteReaderAsync(CommandBehavior.SingleRow | CommandBehavior.SequentialAccess, ct).ConfigureAwait(false);

            // No matching row ends the sequence with no header and no chunks, so the consumer sees
            // an empty sequence rather than an error.
            if (!await reader.ReadAsync(ct).ConfigureAwait(false))
                yield break;

            // A NULL blob gives a NULL DATALENGTH, which becomes size 0 here, so no chunks follow
            // the header.
            var metadata = new DocumentMetadataDTO(key,
                reader.GetString(0).Trim(),
                reader.GetString(1).Trim(),
                reader.IsDBNull(2) ? 0 : reader.GetInt64(2));
            // The header is yielded before the blob is opened so the consumer can allocate a
            // buffer of exactly Size bytes before any chunk arrives.
            yield return new DocumentHeader(metadata);

            using var stream = reader.GetStream(3);
            // The buffer is reused for every read, so no chunk is larger than 81,920 bytes.
            var buffer = new byte[81920];
            var bytesRead = 0;
            var totalBytesRead = 0;
            // The loop ends when the byte count from DATALENGTH has been read, not when the stream
            // reports its end.
            while (totalBytesRead < metadata.Size)
            {
                try
                {
                    bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException) { cmd.Cancel(); throw; }

                totalBytesRead += bytesRead;
                // Each chunk gets its own array because the shared buffer is overwritten on the
                // next read, and a consumer that kept an earlier chunk would otherwise see it
                // change.
                var chunk = new byte[bytesRead];
                Array.Copy(buffer, chunk, bytesRead);
                yield return new DocumentChunk(chunk);
            }
        }

        /// <summary>
        /// Runs the same lookup as DocumentQueries_StreamDocument but returns once the metadata
        /// columns are read, handing the open reader and command to a DocumentReader so the blob
        /// can be read later into a single buffer; the caller owns the result and must dispose it.
        /// </summary>
        private static async Task<DocumentReader> DocumentQueries_OpenDocument(DocumentKey key, CancellationToken ct)
        {
            // Declared outside the try so the catch can cancel and dispose whatever was created
            // before the failure.
            SqlConnection? conn = null;
            SqlCommand? cmd = null;
            SqlDataReader? reader = null;

            try
            {
                conn = new SqlConnection(Globals.ConnectionString);
                await conn.OpenAsync(ct).ConfigureAwait(false);

                cmd = conn.CreateCommand();
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = key.DocumentId;
                cmd.CommandText = key.ParentType switch
                {
                    DocumentParentType.Company =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [CompanyDocuments]              WHERE [CompanyDocumentID] = @id",
                    DocumentParentType.Contact =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [ContactDocuments]              WHERE [ContactDocumentID] = @id",
                    DocumentParentType.Project =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [ProjectDocuments]              WHERE [ProjectDocumentID] = @id",
                    DocumentParentType.ProjectPunchList =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [ProjectPunchListItemDocuments] WHERE [ProjectPunchListItemDocumentID] = @id",
                    DocumentParentType.ServiceAgreement =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [ServiceAgreementDocuments]     WHERE [ServiceAgreementDocumentID] = @id",
                    DocumentParentType.ServiceTicket =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [ServiceTicketDocuments]        WHERE [ServiceTicketDocumentID] = @id",
                    DocumentParentType.ServiceableItem =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [EquipmentDocuments]            WHERE [EquipmentDocumentID] = @id",
                    DocumentParentType.Employee =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [EmployeeDocuments]             WHERE [EmployeeDocumentID] = @id",
                    DocumentParentType.Asset =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [CompanyAssetDocuments]         WHERE [CompanyAssetDocumentID] = @id",
                    DocumentParentType.HelpDeskIncident =>
                        "SELECT [OriginalFileName], [FileExtension], CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [HelpDeskIncidentDocuments]     WHERE [HelpDeskIncidentDocumentID] = @id",
                    DocumentParentType.MyCompanyDocument =>
                        // This table names the extension column [Extension].
                        "SELECT [OriginalFileName], [Extension],     CAST(DATALENGTH([Document]) AS BIGINT), [Document] " +
                        "FROM [MyCompanyDocuments]            WHERE [MyCompanyDocumentID] = @id",
                    var other => throw new NotSupportedException($"No document-table mapping for [{key.ParentType}]."),
                };

                // CloseConnection ties the connection to the reader: DocumentReader never holds
                // the connection, so disposing its reader is what closes it.
                reader = await cmd.ExecuteReaderAsync(CommandBehavior.SingleRow | CommandBehavior.SequentialAccess | CommandBehavior.CloseConnection, ct).ConfigureAwait(false);

                // Unlike the streaming query, a missing row is an error here, so a returned
                // DocumentReader always has metadata.
                if (!await reader.ReadAsync(ct).ConfigureAwait(false))
                    throw new InvalidDataException("stream ended before metadata");

                // Columns 0 to 2 are consumed here, before DocumentReader reads column 3, as
                // SequentialAccess requires.
                var header = new DocumentMetadataDTO(key,
                    reader.GetString(0).Trim(),
                    reader.GetString(1).Trim(),
                    reader.GetInt64(2));

                // From here the DocumentReader owns the reader and command; the catch below only
                // covers failures before this handoff.
                return new DocumentReader(header, reader, contentOrdinal: 3, cmd);
            }
            catch
            {
                // On any failure, including cancellation or an unmapped parent type, the command
                // is cancelled and everything created so far is disposed in reverse order before
                // the exception is rethrown.
                cmd?.Cancel();

                reader?.Dispose();
                cmd?.Dispose();
                conn?.Dispose();
                throw;
            }
        }

        /// <summary>
        /// ViewModelSource.Factory builds the DevExpress POCO subclass that adds change
        /// notification to the virtual properties and calls OnStatusChanged; the protected
        /// constructor leaves this factory as the way to create instances outside subclasses.
        /// </summary>
        public static readonly Func<AttachmentViewModel> Create = ViewModelSource.Factory(() => new AttachmentViewModel());

        /// <summary>
        /// Resolved from the view model's service container on every access; the async loaders use
        /// it to report non-cancellation failures.
        /// </summary>
        private IExceptionSink ExceptionSink
            => this.GetRequiredService<IExceptionSink>();

        protected AttachmentViewModel() { }

        /// <summary>
        /// Metadata of the loaded document or file; <see langword="null"/> until one is loaded.
        /// </summary>
        public virtual DocumentMetadataDTO? Metadata { get; protected set; }

        /// <summary>
        /// Percent completion of the current load (0–100).
        /// </summary>
        public virtual int Progress { get; protected set; }

        /// <summary>
        /// Raw bytes of the attachment.
        /// </summary>
        public byte[]? Content { get; protected set; }

        /// <summary>
        /// DependsOnProperties makes the POCO proxy raise a change notification for this property
        /// whenever Metadata changes, since it has no setter of its own.
        /// </summary>
        [DependsOnProperties(nameof(Metadata))]
        public string? FileName
            => Metadata?.FileName;

        /// <summary>
        /// Sizes from 102,400 bytes up are shown in MiB, 1,024 to 102,399 in KiB: 153,600 bytes
        /// gives 153600 / 1048576, about 0.15 MiB, and 51,200 gives 50 KiB. A size of 0 or less,
        /// including the -1 set for a failed load, gives the retry message, and no metadata gives
        /// null.
        /// </summary>
        [DependsOnProperties(nameof(Metadata))]
        public string? SizeText
            => Metadata?.Size switch
            {
                >= 102_400 => string.Format("{0: 0.##} MiB", Metadata.Value.Size / 1_048_576f),
                >= 1_024   => string.Format("{0: 0.##} KiB", Metadata.Value.Size /     1_024f),
                > 0        => "< 1 KiB",
                not null   => "Remove and try again",
                _          => null,
            };

        /// <summary>
        ///   Icon name for the file type: the lower-cased extension if it is a known one,
        ///   otherwise <c>"generic"</c>.
        /// </summary>
        [DependsOnProperties(nameof(Metadata))]
        public string IconName =>
            Metadata?.FileExtension?.TrimStart('.').ToLowerInvariant() switch
            {
                var knownExt and
                (
                    "avi"  or "bmp"   or "cad" or "cdr" or "cmdrw" or "doc" or "docx" or "html" or "jpg" or "jpeg" or "msg" or "eml" or "om"
                 or "pdf"  or "png"   or "ppt" or "pptx"
                 or "ps"   or "sif"   or "svg" or "txt" or "xls"   or "xlsx" or "xlsm" or "xml"   or "zip"  or "3ds" or "aac" or "ai"  or "css"
                 or "dat"  or "dll"   or "dmg" or "eps" or "fla"   or "flv"  or "gif"  or "indd"  or "iso" or "js"  or "json"
                 or "midi" or "mov"   or "mp3" or "mpg" or "php"   or "psd"  or "raw"  or "sql"   or "tif" or "wmv" or "failed"
                )
                => knownExt,
                _
                => "generic",
            };

        /// <summary>
        /// Setting this through the POCO proxy calls OnStatusChanged after each change.
        /// </summary>
        public virtual AttachmentStatus Status { get; protected set; } = AttachmentStatus.Pending;

        public void OnStatusChanged()
        {
            // Finishing at 100 covers loads that never report progress, such as LoadLocalFile and
            // documents of size 0.
            if (Status is AttachmentStatus.Ready or AttachmentStatus.Failed)
                Progress = 100;

            // Failure replaces Metadata with a placeholder: default key, a name such as "Failed -
            // report.pdf" (or just "Failed" when nothing was loaded yet), extension "failed",
            // which IconName maps to its own icon, and size -1, which SizeText shows as the retry
            // message. Content is left as it was.
            if (Status is AttachmentStatus.Failed)
                Metadata = new(default(DocumentKey), $"Failed{(Metadata is not null ? $" - {Metadata.Value.FileName}" : null)}", "failed", -1);
        }

        /// <param name="key">Composite key of the row to stream.</param>
        public async Task LoadDocument_BufferInternal(DocumentKey key)
        {
            try
            {
                // Loading is set before any await, so the bound UI shows it before the first
                // database round trip.
                Status = AttachmentStatus.Loading;
                // The token belongs to the DevExpress async command generated for this method; the
                // lambda's argument only identifies the method and is never passed on.
                var ct = this.GetAsyncCommand(vm => vm.LoadDocument_BufferInternal(default(DocumentKey))).CancellationTokenSource.Token;

                // Running offset into Content, advanced by each chunk's length.
                var totalBytesRead = 0;
                await foreach (var item in DocumentQueries_StreamDocument(key, ct))
                {
                    switch (item)
                    {
                        // The header precedes the chunks, so Content is allocated at the full
                        // DATALENGTH size before any copy into it.
                        case DocumentHeader reader:
                            Metadata = reader.Metadata;
                            Content = new byte[Metadata.Value.Size];
                            break;
                        case DocumentChunk chunk:
                            // Chunks are placed back to back: after an 81,920-byte first chunk,
                            // the second lands at offset 81,920.
                            Array.Copy(chunk.Data, 0, Content!, totalBytesRead, chunk.Data.Length);
                            totalBytesRead += chunk.Data.Length;
                            // Multiplying in long avoids int overflow once more than 21,474,836
                            // bytes are read: for a 200,000-byte document, after 81,920 bytes this
                            // gives 8,192,000 / 200,000 = 40 percent.
                            Progress = (int)(totalBytesRead * 100L / Metadata!.Value.Size);
                            break;
                    }
                }

                // Also reached when no row matched, leaving Metadata and Content unchanged;
                // cancellation skips this and is swallowed below, so Status stays Loading.
                Status = AttachmentStatus.Ready;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure, from the query, the copy or an unmapped parent type, marks
                // the attachment failed and is reported instead of rethrown.
                Status = AttachmentStatus.Failed;
                ExceptionSink.Report(ex);
            }
        }

        /// <inheritdoc cref="LoadDocument_BufferInternal"/>
        public async Task LoadDocument_BufferExternal(DocumentKey key)
        {
            try
            {
                // Same status and cancellation handling as LoadDocument_BufferInternal, but the
                // blob is read into one buffer by DocumentReader instead of through copied chunks.
                Status = AttachmentStatus.Loading;
                var ct = this.GetAsyncCommand(vm => vm.LoadDocument_BufferExternal(default(DocumentKey))).CancellationTokenSource.Token;

                // The using disposes the reader and command, and through CloseConnection the
                // connection, once Content is filled or an exception leaves the method.
                using var reader = await DocumentQueries_OpenDocument(key, ct);
                // Metadata is set before the blob is read, so name and size can show while it
                // loads.
                Metadata = reader.Metadata;

                // Progress<int> captures the current synchronization context when created here, so
                // each report sets Progress on that context even though DocumentReader.ReadAsync
                // continues with ConfigureAwait(false).
                Content = await reader.ReadAsync(progress: new Progress<int>(i => Progress = i), ct);

                Status = AttachmentStatus.Ready;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                Status = AttachmentStatus.Failed;
                ExceptionSink.Report(ex);
            }
        }

        /// <summary>
        /// Loads a local file into this attachment synchronously; on failure the status becomes
        /// <see cref="AttachmentStatus.Failed"/> and the exception is rethrown.
        /// </summary>
        public void LoadLocalFile(string filePath)
        {
            try
            {
                Status = AttachmentStatus.Loading;

                // FileInfo.Length throws for a missing file, so that case fails here before any
                // bytes are read; Extension keeps its leading dot, which IconName trims.
                var fi = new FileInfo(filePath);
                Metadata = new DocumentMetadataDTO(default(DocumentKey), fi.Name, fi.Extension, fi.Length);
                // The whole file is read in one call, so Progress stays unchanged until
                // OnStatusChanged sets it to 100 on Ready.
                Content = File.ReadAllBytes(filePath);

                Status = AttachmentStatus.Ready;
            }
            catch
            {
                // Unlike the async loaders, failures are rethrown to the caller after Status
                // becomes Failed.
                Status = AttachmentStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Loads a picked local file into this attachment. Status goes to
        /// <see cref="AttachmentStatus.Loading"/>, then either
        /// <see cref="AttachmentStatus.Ready"/> (with populated <see cref="Content"/> and
        /// <see cref="Metadata"/>) or <see cref="AttachmentStatus.Failed"/>.
        /// </summary>
        public async Task LoadLocalFileAsync(string filePath)
        {
            try
            {
                Status = AttachmentStatus.Loading;
                // The null argument only identifies the method for GetAsyncCommand; the token
                // comes from that command's CancellationTokenSource.
                var ct = this.GetAsyncCommand(vm => vm.LoadLocalFileAsync(null)).CancellationTokenSource.Token;

                var fi = new FileInfo(filePath);
                Metadata = new DocumentMetadataDTO(default(DocumentKey), fi.Name, fi.Extension, fi.Length);
                // Content is sized from FileInfo.Length up front and filled in place, with no
                // separate buffer.
                Content = new byte[fi.Length];

                var totalBytesRead = 0;
                // useAsync opens the file for asynchronous I/O; FileShare.Read still lets other
                // readers open the file meanwhile.
                using var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, useAsync: true);
                while (totalBytesRead < Content.Length)
                {
                    // Each read asks for at most 4,096 bytes, or the remainder near the end,
                    // written into Content at the current offset.
                    totalBytesRead += await fs.ReadAsync(Content, totalBytesRead, Math.Min(4096, Content.Length - totalBytesRead), ct);
                    // A 10,000-byte file reports 40, 81 and then 100 percent after reads of 4,096,
                    // 4,096 and 1,808 bytes; an empty file skips the loop and goes straight to
                    // Ready.
                    Progress = (int)((totalBytesRead * 100L) / Content.Length);
                }

                Status = AttachmentStatus.Ready;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Errors such as a missing file or denied access are reported rather than
                // rethrown.
                Status = AttachmentStatus.Failed;
                ExceptionSink.Report(ex);
            }
        }

        /// <summary>
        /// Holds the open data reader and command of a document query and disposes them together.
        /// </summary>
        private sealed class DocumentReader : IDisposable
        {
            /// <summary>
            /// Metadata read from the row's first three columns before this object was created.
            /// </summary>
            public DocumentMetadataDTO Metadata { get; }
            /// <summary>
            /// Positioned on the single row with columns 0 to 2 already read; disposing it also
            /// closes the connection because it was opened with CloseConnection.
            /// </summary>
            SqlDataReader BlobReader { get; }
            /// <summary>
            /// Ordinal of the blob column, which has to be read after the earlier columns because
            /// of sequential access.
            /// </summary>
            int ContentOrdinal { get; }
            /// <summary>
            /// Kept so a failed read can cancel the query, and disposed together with the reader.
            /// </summary>
            SqlCommand Command { get; }
            /// <summary>
            /// Makes Dispose idempotent, since ReadAsync's catch and the caller's using can both
            /// call it.
            /// </summary>
            bool _disposed;

            public DocumentReader(DocumentMetadataDTO metadata, SqlDataReader reader, int contentOrdinal, SqlCommand cmd)
            {
                this.Metadata     = metadata;
                this.BlobReader   = reader;
                this.ContentOrdinal = contentOrdinal;
                this.Command      = cmd;
                this._disposed    = false;
            }

            /// <summary>
            ///   Reads the entire stream into a buffer, reporting progress for each chunk.
            /// </summary>
            /// <param name="progress">Receives the percent completion.</param>
            /// <param name="ct">Cancellation token.</param>
            /// <returns>The complete content.</returns>
            public async Task<byte[]> ReadAsync(IProgress<int> progress, CancellationToken ct)
            {
                try
                {
                    // The stream reads the blob as it arrives rather than from a buffered row.
                    using var stream = BlobReader.GetStream(ContentOrdinal);
                    var totalBytesRead = 0;
                    // The buffer is sized once from DATALENGTH and filled in place; a size of 0
                    // returns an empty array without reading.
                    var buffer = new byte[Metadata.Size];
                    while (totalBytesRead < Metadata.Size)
                    {
                        // Reads are capped at 81,920 bytes or the remaining space, whichever is
                        // smaller.
                        var bytesRead = await stream.ReadAsync(buffer, totalBytesRead, Math.Min(buffer.Length - totalBytesRead, 81_920), ct).ConfigureAwait(false);
                        // A read of 0 before Size bytes means the blob was shorter than DATALENGTH
                        // reported, so this fails rather than return a partly filled buffer.
                        if (bytesRead == 0) throw new EndOfStreamException();
                        totalBytesRead += bytesRead;
                        // Same long-based percentage as the streaming loader, reported after each
                        // read.
                        progress.Report((int)(totalBytesRead * 100L / Metadata.Size));
                    }
                    return buffer;
                }
                catch
                {
                    // On failure or cancellation the query is cancelled and the reader disposed
                    // here; the caller's later Dispose is then a no-op.
                    Command.Cancel();
                    Dispose();
                    throw;
                }
            }

            public void Dispose()
            {
                // Only the reader and command are disposed here; the connection closes with the
                // reader.
                if (!_disposed)
                {
                    BlobReader.Dispose();
                    Command.Dispose();
                    _disposed = true;
                }
            }
        }

        /// <summary>
        ///    The first item of a streamed document, carrying its name, extension and size.
        /// </summary>
        private sealed record DocumentHeader(DocumentMetadataDTO Metadata) : DocumentStreamItem;
        /// <summary>
        ///    A streamed byte chunk of the document's content.
        /// </summary>
        private sealed record DocumentChunk(byte[] Data) : DocumentStreamItem;
    }
}
