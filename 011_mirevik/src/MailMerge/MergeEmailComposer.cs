using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraRichEdit;
using jalvoTec.Services.Graph;
using Microsoft.Graph.Models;

namespace mirevik.MailMerge
{
    // DocumentFormat is the rich-edit enumeration, not the Open XML namespace of the same name.
    using DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat;

    // Builds and sends the merged letters by e-mail — one message per letter, each addressed to the
    // address carried by that letter's merge row, sent through Microsoft Graph.
    public static class MergeEmailComposer
    {
        // The message for one letter: the letter as the message body, or attached as a Word or PDF
        // document with a short note as the body.
        public static Message Compose(MergedDocument merged, MergeRequest request)
        {
            if (merged == null) throw new ArgumentNullException(nameof(merged));
            if (request == null) throw new ArgumentNullException(nameof(request));

            // When both the subject and the template name are empty, the subject is null.
            var subject = string.IsNullOrWhiteSpace(request.Subject) ? request.TemplateName : request.Subject;
            var attachments = new List<(string, byte[])>();
            string body;

            if (request.SendAsAttachment)
            {
                var format = request.AttachmentFormat;
                attachments.Add((BuildAttachmentName(request.TemplateName, format), Render(merged.Document, format)));
                // The template name is HTML-encoded because it is inserted into the HTML body.
                body = $"<p>Please see the attached {WebUtility.HtmlEncode(request.TemplateName ?? "document")}.</p>";
            }
            else
            {
                // The letter's HTML export becomes the message body; the signature picture is
                // whatever that export carries.
                body = merged.Document.Document.HtmlText;
            }

            return OutlookEmailService.BuildMessage(
                request.FromAddress,
                new[] { merged.EmailAddress },
                Array.Empty<string>(),
                Array.Empty<string>(),
                subject,
                body,
                false,
                false,
                attachments);
        }

        // Letters without an address are reported as failed; the rest are sent together from the
        // request's sender mailbox, and each gets its own result.
        public static async Task<IReadOnlyList<MergeRecipientResult>> SendAsync(IReadOnlyList<MergedDocument> merged,
                                             MergeRequest request,
                                             IntPtr parentWindow,
                                             CancellationToken ct = default)
        {
            if (merged == null) throw new ArgumentNullException(nameof(merged));
            if (request == null) throw new ArgumentNullException(nameof(request));

            var results = new List<MergeRecipientResult>();
            var sendable = new List<MergedDocument>();

            foreach (var document in merged)
            {
                if (string.IsNullOrWhiteSpace(document.EmailAddress))
                {
                    results.Add(MergeRecipientResult.Failed(
                        document.Recipient, $"Contact {document.Recipient.ContactId} has no e-mail address."));
                }
                else
                {
                    sendable.Add(document);
                }
            }

            // Nothing to send, so Graph is never contacted and no sign-in prompt appears.
            if (sendable.Count == 0) return results;

            var graphClient = await GraphService.GetClientForAsync(request.FromAddress, parentWindow, ct).ConfigureAwait(false);
            // Composed before sending, so an exception while rendering one letter stops the whole
            // batch before any message is sent.
            var messages = sendable.Select(d => Compose(d, request)).ToArray();
            var sent = await OutlookEmailService.SendPersonalizedAsync(graphClient, messages, ct).ConfigureAwait(false);

            // Relies on the send results being in the same order and number as the messages passed
            // in.
            for (int i = 0; i < sendable.Count; i++)
            {
                results.Add(sent[i].Success
                    ? MergeRecipientResult.Ok(sendable[i].Recipient)
                    : MergeRecipientResult.Failed(sendable[i].Recipient, sent[i].ErrorMessage));
            }

            return results;
        }

        // The letter as attachment bytes: PDF export, or a Word document.
        private static byte[] Render(RichEditDocumentServer document, MergeAttachmentFormat format)
        {
            if (format == MergeAttachmentFormat.Pdf)
            {
                using (var stream = new MemoryStream())
                {
                    document.ExportToPdf(stream);
                    return stream.ToArray();
                }
            }

            // Word attachments are always .docx (OpenXml), whatever the template type.
            return document.SaveDocument(DocumentFormat.OpenXml);
        }

        private static string BuildAttachmentName(string templateName, MergeAttachmentFormat format)
        {
            var extension = format == MergeAttachmentFormat.Pdf ? ".pdf" : ".docx";
            // For example, template "Quote.dotm" with PDF gives "Quote.pdf"; an empty name gives
            // "Letter.docx" or "Letter.pdf".
            return TemplateFileNames.BaseName(templateName, "Letter") + extension;
        }
    }
}
