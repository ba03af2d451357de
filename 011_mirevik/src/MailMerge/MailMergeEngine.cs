using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace mirevik.MailMerge
{
    // DocumentFormat is the rich-edit enumeration, not the Open XML namespace of the same name.
    using DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat;
    // Document is the rich-edit document, not the program's own Document class.
    using Document = DevExpress.XtraRichEdit.API.Native.Document;

    // Document merge engine built on the DevExpress document server.
    //
    // Two ways to merge: MergeForReview writes all recipients into one document file;
    // MergePerRecipient keeps one merged document per recipient in memory.
    public sealed class MailMergeEngine
    {
        private readonly MergeDataSourceBuilder _dataSources;

        // The merge data's e-mail address column, when the views supplied one.
        private static string FindAddressColumn(DataTable table) => table.Columns.Contains("MrgWorkEmail") ? "MrgWorkEmail" : null;

        public MailMergeEngine(string connectionString)
        {
            _dataSources = new MergeDataSourceBuilder(connectionString);
        }

        // All recipients merged into one document, saved to a new file in the temp folder.
        // Failures are returned in the result rather than thrown.
        public MergeResult MergeForReview(MergeRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            try
            {
                var table = _dataSources.Build(request.Recipients, request.Author, out var skipped);
                // No rows at all is fatal, because merging an empty table would produce nothing to
                // review.
                if (table.Rows.Count == 0)
                {
                    return new MergeResult
                    {
                        Recipients = skipped,
                        FatalError = "None of the selected recipients had any merge data.",
                    };
                }

                using (var server = PrepareTemplate(request, table))
                {
                    // Each recipient starts a new section.
                    var options = server.Document.CreateMailMergeOptions();
                    options.DataSource = table;
                    // NewSection keeps each recipient's letter in its own section of the single
                    // output file.
                    options.MergeMode = MergeMode.NewSection;

                    var outputPath = BuildOutputPath(request.TemplateName);

                    server.MailMerge(options, outputPath, DocumentFormat.OpenXml);

                    // Recipients in request order minus the skipped ones, followed by the skipped
                    // ones; this is not the original order.
                    var succeeded = RecipientsWithData(request, skipped);

                    return new MergeResult
                    {
                        OutputPath = outputPath,
                        Recipients = succeeded.Select(MergeRecipientResult.Ok)
                                              .Concat(skipped)
                                              .ToList(),
                    };
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a template load failure, becomes a fatal result, and
                // per-recipient results are then lost.
                return new MergeResult { FatalError = ex.Message };
            }
        }

        // One merged document per recipient with data, in recipient order, each still alive so the
        // reviewer can page through them. The caller owns and must Dispose every one.
        public IReadOnlyList<MergedDocument> MergePerRecipient(MergeRequest request, out IReadOnlyList<MergeRecipientResult> skipped)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // This path, unlike MergeForReview, lets exceptions propagate, and an empty table
            // simply yields no documents.
            var table = _dataSources.Build(request.Recipients, request.Author, out skipped);
            var recipients = RecipientsWithData(request, skipped).ToList();

            var documents = new List<MergedDocument>();

            using (var server = PrepareTemplate(request, table))
            {
                // The address each letter is sent to, taken from that letter's own row.
                var addressColumn = FindAddressColumn(table);

                // FirstRecordIndex/LastRecordIndex limit each merge to a single row.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Each letter needs its own server so it stays alive after the template server
                    // is disposed.
                    var result = new RichEditDocumentServer();
                    try
                    {
                        var options = server.Document.CreateMailMergeOptions();
                        options.DataSource = table;
                        options.FirstRecordIndex = i;
                        options.LastRecordIndex = i;
                        server.MailMerge(options, result.Document);

                        // Index i pairs row i with recipients[i]; this holds only because Build
                        // adds rows in recipient order and omits exactly the skipped recipients.
                        documents.Add(new MergedDocument(recipients[i], result, addressColumn == null ? null : table.Rows[i][addressColumn] as string));
                    }
                    catch
                    {
                        // If this letter fails it is disposed here, but letters already added to
                        // the list are not, and the exception reaches the caller.
                        result.Dispose();
                        throw;
                    }
                }
            }

            return documents;
        }

        public static RichEditDocumentServer LoadTemplate(byte[] blob, MergeTemplateType type)
        {
            if (blob == null) throw new ArgumentNullException(nameof(blob));

            var format = ToDocumentFormat(type);

            var server = new RichEditDocumentServer();

            try
            {
                // The reader's own exception is kept, so a failed load reports why.
                Exception formatException = null;
                // The handler only records the exception; the boolean return from the load decides
                // whether it fails.
                server.InvalidFormatException += (s, e) => formatException = e.Exception;

                // Loaded as a template, so the result is a new document based on it rather than
                // the template file itself.
                if (!server.LoadDocumentTemplate(blob, format))
                {
                    throw new InvalidOperationException(
                        "The template could not be read as " + format + ". It may be corrupt, or its " +
                        "stored type may not match its contents.", formatException);
                }

                return server;
            }
            catch
            {
                server.Dispose();
                throw;
            }
        }

        public static DocumentFormat ToDocumentFormat(MergeTemplateType type)
        {
            switch (type)
            {
                case MergeTemplateType.Dot: return DocumentFormat.Dot;
                case MergeTemplateType.Dotx: return DocumentFormat.Dotx;
                case MergeTemplateType.Dotm: return DocumentFormat.Dotm;
                default: throw new ArgumentOutOfRangeException(nameof(type), type, "Unknown stored template type.");
            }
        }

        // Loads the template, turns its plain-text merge tokens into real MERGEFIELD codes and wires
        // up the signature picture. Shared by both merges so the two behave identically. The caller
        // owns the server.
        private static RichEditDocumentServer PrepareTemplate(MergeRequest request, DataTable table)
        {
            var server = LoadTemplate(request.TemplateBlob, request.TemplateType);

            try
            {
                // One promoted token per column; the signature token becomes a DOCVARIABLE that
                // AttachSignature fills with a picture.
                var columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
                // Promoting from the final table's columns means a token is only turned into a
                // field when some view or the author supplies that name.
                MergeTokenPromoter.Promote(server.Document, columns, new[] { MergeAuthor.SignatureToken });
                // Wired before any merge runs, so every merged record resolves the signature
                // through this handler.
                AttachSignature(server, request.Author);
                return server;
            }
            catch
            {
                server.Dispose();
                throw;
            }
        }

        // Resolves the MrgAuthorSignature DOCVARIABLE to the author's signature picture, or to
        // nothing when there is none.
        private static void AttachSignature(RichEditDocumentServer server, MergeAuthor author)
        {
            server.CalculateDocumentVariable += (sender, e) =>
            {
                // Other DOCVARIABLE fields are left to the document server's default handling.
                if (!string.Equals(e.VariableName, MergeAuthor.SignatureToken, StringComparison.OrdinalIgnoreCase))
                    return;

                // The author is captured by the closure, so every letter in the run gets the same
                // signature.
                var image = author?.Signature;
                if (image == null || image.Length == 0)
                {
                    // Handled with an empty value so the field shows nothing instead of its own
                    // code.
                    e.Value = string.Empty;
                    e.Handled = true;
                    return;
                }

                try
                {
                    var holder = new RichEditDocumentServer();
                    using (var stream = new MemoryStream(image))
                    {
                        var picture = System.Drawing.Image.FromStream(stream);
                        var inserted = holder.Document.Shapes.InsertPicture(holder.Document.Range.Start, picture);
                        // The signature is meant to sit in the author's line of print, not on top of it.
                        inserted.TextWrapping = TextWrappingType.InLineWithText;
                    }

                    // A document server as the value makes the field insert its content, which
                    // here is the picture.
                    e.Value = holder;
                    e.Handled = true;
                }
                catch
                {
                    // A broken image must never abort the letter.
                    e.Value = string.Empty;
                    e.Handled = true;
                }
            };
        }

        // Recipients minus the ones that had no data or failed.
        private static IEnumerable<MergeRecipient> RecipientsWithData(MergeRequest request, IReadOnlyList<MergeRecipientResult> skipped)
        {
            // Matches by reference, so the same recipient objects that were passed to Build must
            // be reused.
            var dropped = new HashSet<MergeRecipient>(skipped.Select(s => s.Recipient));
            return request.Recipients.Where(r => !dropped.Contains(r));
        }

        // Every merge gets its own file name, so two runs can never collide and nothing overwrites
        // an earlier letter.
        private static string BuildOutputPath(string templateName)
        {
            var directory = Path.Combine(Path.GetTempPath(), "mirevik", "MailMerge");
            Directory.CreateDirectory(directory);

            var baseName = TemplateFileNames.BaseName(templateName, "Merge");
            // For example, a template "Architect_ACM.dotx" saves as Architect_ACM_<32 hex
            // digits>.docx in %TEMP%\mirevik\MailMerge.
            return Path.Combine(directory, $"{baseName}_{Guid.NewGuid():N}.docx");
        }
    }
}
