/*
 * Sends Outlook mail through Microsoft Graph. For each message it picks one of two paths: a single
 * sendMail request when the attachments fit a 3 MB request budget, or a draft path that creates or
 * patches a draft, uploads oversized file attachments through upload sessions, and then sends the
 * draft. The batch entry points either clone a template once per recipient or take prebuilt
 * messages, and run each one through the same size check and path choice with at most four sends
 * in flight. BuildMessage turns plain inputs into a Graph Message, moving base64 image data URIs
 * into cid-linked inline attachments, and ToEml writes a Graph Message out as MIME bytes with
 * MimeKit. Errors raised inside the send paths are caught and returned as failed SendResult
 * values.
 */
using MimeKit;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using jalvoTec.Models;

namespace jalvoTec.Services.Graph
{
    // Wraps Microsoft 365 Outlook mail sends via the Microsoft Graph SDK.
    public sealed class OutlookEmailService
    {
        // Attachments above the per-attachment limit, or beyond the request budget,
        // are uploaded to a draft through upload sessions instead of riding in sendMail.
        private const long InlineMaxPerAttachment = 3L * 1024 * 1024;
        /// <summary>
        /// This is the combined byte limit for attachments carried in one request. It equals the
        /// per-attachment cap, so two 2 MB files each pass the per-attachment check but total 4 MB,
        /// and the message goes through a draft.
        /// </summary>
        private const long InlineRequestBudget = 3L * 1024 * 1024;
        /// <summary>
        /// CheckTotalSize enforces this ceiling before any Graph call. It counts the content bytes
        /// of every FileAttachment, inline images included.
        /// </summary>
        private const long MaxTotalAttachmentBytes = 150L * 1024 * 1024;
        /// <summary>
        /// This is the semaphore count in SendPersonalizedAsync. Large-attachment uploads inside
        /// one send still run concurrently with each other.
        /// </summary>
        private const int MaxParallelSends = 4;

        // Matches embedded data URIs for image src attributes; they are moved into
        // cid-linked inline attachments.
        private static readonly Regex DataUriImg = new Regex(
            @"src\s*=\s*(?<q>[""'])data:(?<mime>image/[A-Za-z0-9.+\-]+);base64,(?<data>[^""']+)\k<q>",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        // Sends one message.
        //
        // replyDraftId: sends an existing Outlook draft (reply/forward opened as a compose draft).
        // - Fast path (no replyDraftId, everything inline): POST /me/sendMail.
        // - Large-attachment / draft path: create a draft, upload overflow attachments via
        //   upload session, then send the draft. A failure mid-way deletes a draft this call
        //   created.
        public static async Task<SendResult> SendSingleAsync(
            GraphServiceClient graphClient,
            Message message,
            string replyDraftId = null,
            CancellationToken ct = default)
        {
            // A null message throws, unlike every later failure, which comes back as a failed
            // result.
            if (message == null) throw new ArgumentNullException(nameof(message));

            // The size check runs outside the try, so an oversized message returns a failure
            // without any Graph request.
            SendResult sizeCheck = CheckTotalSize(message);
            if (!sizeCheck.Success) return sizeCheck;

            try
            {
                // A replyDraftId forces the draft path even when everything would fit, because
                // that existing draft must be patched and sent by its id.
                if (replyDraftId == null && FitsInOneRequest(message))
                    return await SendInlineAsync(graphClient, message, ct).ConfigureAwait(false);

                return await SendViaDraftAsync(graphClient, message, replyDraftId, ct)
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Any exception is wrapped into a failed result, cancellation included, so callers
                // check Success instead of catching.
                return SendResult.Failed("Send failed: " + ex.Message, ex);
            }
        }

        // Sends the same message to each address individually so no recipient can see the others.
        public static async Task<IReadOnlyList<SendResult>> SendIndividuallyAsync(
            GraphServiceClient graphClient,
            Message template,
            IReadOnlyList<string> toAddresses,
            CancellationToken ct = default)
        {
            if (template == null) throw new ArgumentNullException(nameof(template));
            // An empty address list returns an empty result without cloning anything.
            if (toAddresses == null || toAddresses.Count == 0) return Array.Empty<SendResult>();

            // Each clone carries only one address in To, but CloneMessage copies Cc and Bcc from
            // the template. Those recipients therefore receive one copy per To address.
            var messages = toAddresses.Select(recipient =>
                CloneMessage(template,
                    toRecipients: new List<Recipient> { new Recipient {
                        EmailAddress = new EmailAddress { Address = recipient } } },
                    attachments: template.Attachments)).ToArray();
            return await SendPersonalizedAsync(graphClient, messages, ct).ConfigureAwait(false);
        }

        // Sends pre-built messages - possibly each with its own recipient list and body,
        // which `SendIndividuallyAsync` derives by cloning one template. Results come back
        // in the same order as the input.
        public static async Task<IReadOnlyList<SendResult>> SendPersonalizedAsync(
            GraphServiceClient graphClient,
            IReadOnlyList<Message> messages,
            CancellationToken ct = default)
        {
            if (messages == null) throw new ArgumentNullException(nameof(messages));
            // An empty batch returns at once, before any semaphore is created.
            if (messages.Count == 0) return Array.Empty<SendResult>();

            // A batch sends in parallel, bounded so a large send does not flood the Graph client.
            using var gate = new SemaphoreSlim(MaxParallelSends);
            // Every task starts immediately and then waits on the gate. Task.WhenAll returns
            // results in input order, whatever order the sends finish in.
            return await Task.WhenAll(messages.Select(async message =>
            {
                // WaitAsync is outside the try. If ct is cancelled while waiting, the exception
                // faults the whole WhenAll instead of becoming a failed result, and no slot is
                // released for a wait that never acquired one.
                await gate.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    // A null entry fills its slot with a failed result instead of throwing for the
                    // batch.
                    if (message == null) return SendResult.Failed("No message to send.");

                    SendResult sizeCheck = CheckTotalSize(message);
                    if (!sizeCheck.Success) return sizeCheck;

                    // There is no draft id in a batch, so the fit check alone chooses the path.
                    if (FitsInOneRequest(message))
                        return await SendInlineAsync(graphClient, message, ct).ConfigureAwait(false);
                    return await SendViaDraftAsync(graphClient, message, null, ct)
                        .ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    // The error names the first To address so the caller can tell which message in
                    // the batch failed.
                    return SendResult.Failed(
                        "Send to " + DescribeRecipient(message) + " failed: " + ex.Message, ex);
                }
                finally
                {
                    // Releasing in finally frees the slot even when a send throws or returns
                    // early.
                    gate.Release();
                }
            })).ConfigureAwait(false);
        }

        /// <summary>
        /// Falls back to "recipient" when the To list is null or empty, or any link in the chain is
        /// null.
        /// </summary>
        private static string DescribeRecipient(Message message) =>
            message?.ToRecipients?.FirstOrDefault()?.EmailAddress?.Address ?? "recipient";

        // Builds a Message from plain inputs. Attachments ride along as FileAttachment; embedded
        // data-URI images move into inline attachments with cid references.
        public static Message BuildMessage(
            string from,
            IReadOnlyList<string> to,
            IReadOnlyList<string> cc,
            IReadOnlyList<string> bcc,
            string subject,
            string htmlBody,
            bool highImportance,
            bool requestReadReceipt,
            IReadOnlyList<(string Name, byte[] Data)> attachments)
        {
            // The list stays mutable even when empty, because the data-URI replacement below
            // appends inline images to it. attachments itself must be non-null.
            List<Attachment> messageAttachments = attachments.Count == 0
                ? new List<Attachment>()
                : attachments.Select(f => (Attachment)new FileAttachment
                {
                    // Size comes from the data length and is 0 when Data is null.
                    Name = f.Name,
                    ContentBytes = f.Data,
                    Size = f.Data?.Length ?? 0
                }).ToList();

            // A null or empty body passes through unchanged. Otherwise each matched data URI is
            // replaced by the text the lambda returns.
            string bodyHtml = string.IsNullOrEmpty(htmlBody) ? htmlBody : DataUriImg.Replace(htmlBody,
                match =>
                {
                    byte[] data;
                    // Malformed base64 keeps the original src text and adds no attachment.
                    try { data = Convert.FromBase64String(match.Groups["data"].Value); }
                    catch { return match.Value; }
                    string mime = match.Groups["mime"].Value;
                    // The extension is the subtype after the slash, so image/png gives png and
                    // image/svg+xml gives svg+xml.
                    string ext = mime.Substring(mime.IndexOf('/') + 1);
                    // The "N" format gives 32 hex digits without dashes. The same value serves as
                    // the ContentId and inside the file name, so each inline image gets a distinct
                    // name.
                    string cid = Guid.NewGuid().ToString("N");
                    messageAttachments.Add(new FileAttachment
                    {
                        Name = "image_" + cid + "." + ext,
                        ContentType = mime,
                        ContentBytes = data,
                        Size = data.Length,
                        IsInline = true,
                        ContentId = cid
                    });
                    string q = match.Groups["q"].Value;
                    // Rebuilds the attribute with the original quote character and no spaces
                    // around the equals sign. For example, src = 'data:image/png;base64,...'
                    // becomes src='cid:<id>'.
                    return "src=" + q + "cid:" + cid + q;
                });

            // to, cc and bcc must be non-null, and empty lists give empty recipient lists. From
            // carries only an address, no display name.
            return new Message
            {
                From = new Recipient { EmailAddress = new EmailAddress { Address = from } },
                ToRecipients = to.Select(a => new Recipient { EmailAddress = new EmailAddress { Address = a } }).ToList(),
                CcRecipients = cc.Select(a => new Recipient { EmailAddress = new EmailAddress { Address = a } }).ToList(),
                BccRecipients = bcc.Select(a => new Recipient { EmailAddress = new EmailAddress { Address = a } }).ToList(),
                Subject = subject,
                Body = new ItemBody { ContentType = BodyType.Html, Content = bodyHtml },
                Importance = highImportance ? Importance.High : Importance.Normal,
                IsReadReceiptRequested = requestReadReceipt,
                Attachments = messageAttachments
            };
        }

        // Serializes the message to a MIME stream.
        public static byte[] ToEml(Message message)
        {
            // The MIME Date is the local time of serialization, not a timestamp taken from the
            // message.
            var mime = new MimeKit.MimeMessage
            {
                Subject = message.Subject ?? "",
                Date = DateTimeOffset.Now
            };
            // From, the To, Cc and Bcc lists, Body and Attachments are dereferenced without null
            // checks. Sender and ReplyTo are optional.
            mime.From.Add(new MailboxAddress(
                message.From.EmailAddress.Name,
                message.From.EmailAddress.Address));
            // A Sender header is written only when the Graph sender has a non-empty address.
            if (message.Sender?.EmailAddress?.Address is { Length: > 0 } senderAddr)
                mime.Sender = new MailboxAddress(
                    message.Sender.EmailAddress.Name, senderAddr);
            foreach (var r in message.ToRecipients)
                mime.To.Add(new MailboxAddress(r.EmailAddress.Name, r.EmailAddress.Address));
            foreach (var r in message.CcRecipients)
                mime.Cc.Add(new MailboxAddress(r.EmailAddress.Name, r.EmailAddress.Address));
            foreach (var r in message.BccRecipients)
                mime.Bcc.Add(new MailboxAddress(r.EmailAddress.Name, r.EmailAddress.Address));
            // ReplyTo entries with a null or empty address are skipped one by one.
            foreach (var r in message.ReplyTo ?? new List<Recipient>())
            {
                if (r?.EmailAddress?.Address is { Length: > 0 } rt)
                    mime.ReplyTo.Add(new MailboxAddress(r.EmailAddress.Name, rt));
            }
            // A null or Normal Graph importance maps to Normal.
            mime.Importance = message.Importance switch
            {
                Importance.High => MimeKit.MessageImportance.High,
                Importance.Low => MimeKit.MessageImportance.Low,
                _ => MimeKit.MessageImportance.Normal
            };
            // IsReadReceiptRequested is nullable, so only an explicit true adds a
            // Disposition-Notification-To header pointing at the From address.
            if (message.IsReadReceiptRequested == true)
                mime.Headers.Add(MimeKit.HeaderId.DispositionNotificationTo, message.From.EmailAddress.Address);

            var builder = new MimeKit.BodyBuilder();
            // Any body type other than Text, a null ContentType included, is written as HTML.
            if (message.Body.ContentType == BodyType.Text) builder.TextBody = message.Body.Content;
            else builder.HtmlBody = message.Body.Content;

            // Only file attachments are written, and other attachment kinds are skipped. Inline
            // ones become linked resources carrying their ContentId, so cid: references in the
            // HTML resolve.
            foreach (var att in message.Attachments.OfType<FileAttachment>())
            {
                var bytes = att.ContentBytes ?? Array.Empty<byte>();
                if (att.IsInline == true)
                    builder.LinkedResources.Add(att.Name, bytes).ContentId = att.ContentId;
                else
                    builder.Attachments.Add(att.Name, bytes);
            }
            mime.Body = builder.ToMessageBody();
            using var ms = new MemoryStream();
            // The whole message is serialized into memory and returned as one byte array.
            mime.WriteTo(ms);
            return ms.ToArray();
        }

        /// <summary>
        /// Returns false as soon as any non-inline file exceeds 3 MB. Inline images skip that cap
        /// but count toward the total, so a 1 MB inline image plus a 2.5 MB file makes 3.5 MB and
        /// fails. Non-file attachments are not counted.
        /// </summary>
        private static bool FitsInOneRequest(Message message)
        {
            long total = 0;
            foreach (var att in (message.Attachments ?? new List<Attachment>()).OfType<FileAttachment>())
            {
                long len = att.ContentBytes?.Length ?? 0;
                if (att.IsInline != true && len > InlineMaxPerAttachment) return false;
                total += len;
            }
            return total <= InlineRequestBudget;
        }

        // Splits a message's attachments into the ones that ride in the request and the
        // large ones that need upload sessions. Inline (cid-referenced) attachments always ride
        // in the request.
        private static (List<Attachment> Kept, List<FileAttachment> Large) PartitionAttachments(Message message)
        {
            // The first pass keeps every non-file attachment and every inline file attachment,
            // whatever its size.
            var all = message.Attachments ?? new List<Attachment>();
            var kept = new List<Attachment>();
            foreach (var a in all)
            {
                // A non-file attachment (e.g. an item attachment) is never "large",
                // so it always rides inline.
                var fa = a as FileAttachment;
                // Non-inline file attachments are skipped here and placed by the second pass.
                if (fa is not null && fa.IsInline != true) continue;
                kept.Add(a);
            }
            // Inline bytes use up the budget first. If they already exceed 3 MB, even a
            // zero-length regular file goes to the large list.
            long keptBudget = kept.OfType<FileAttachment>().Sum(fa => fa.ContentBytes?.Length ?? 0);
            var large = new List<FileAttachment>();
            foreach (var fa in all.OfType<FileAttachment>().Where(fa => fa.IsInline != true).OrderBy(fa => fa.ContentBytes?.Length ?? 0))
            {
                // With no inline images, files of 0.5, 1 and 2 MB trace as follows: 0.5 is kept
                // (0.5 total), 1 is kept (1.5 total), and 2 would make 3.5, so it goes to large.
                long len = fa.ContentBytes?.Length ?? 0;
                // Packed smallest-first toward the request budget, so more attachments
                // ride in the request and fewer need upload sessions.
                if (len <= InlineMaxPerAttachment && keptBudget + len <= InlineRequestBudget)
                {
                    kept.Add(fa);
                    keptBudget += len;
                }
                else
                    large.Add(fa);
            }
            // Kept attachments travel in the create or post requests. Large ones each get an
            // upload session.
            return (kept, large);
        }

        private static async Task<SendResult> SendInlineAsync(
            GraphServiceClient graphClient, Message message, CancellationToken ct)
        {
            // SaveToSentItems leaves a copy in the sender's Sent Items.
            var body = new Microsoft.Graph.Me.SendMail.SendMailPostRequestBody
            {
                Message = message,
                SaveToSentItems = true
            };
            await graphClient.Me.SendMail.PostAsync(body, cancellationToken: ct)
                .ConfigureAwait(false);
            // The success result carries the message exactly as the caller passed it.
            return SendResult.Ok(message);
        }

        private static async Task<SendResult> SendViaDraftAsync(
            GraphServiceClient graphClient, Message message, string existingDraftId, CancellationToken ct)
        {
            string draftId;
            // The split is computed once and used by both the create and the existing-draft
            // branches.
            var (kept, large) = PartitionAttachments(message);
            bool createdHere;

            if (existingDraftId is null)
            {
                // Create a fresh draft. Only the kept attachments ride in the create request;
                // large ones are uploaded via sessions.
                var create = CloneMessage(message, toRecipients: message.ToRecipients, attachments: kept);
                var draft = await graphClient.Me.Messages.PostAsync(create, cancellationToken: ct)
                    .ConfigureAwait(false);
                // This throw happens before the rollback try, so a missing id propagates to the
                // caller's catch with no delete attempted.
                draftId = draft?.Id ?? throw new InvalidOperationException(
                    "Graph returned no message id when creating draft.");
                createdHere = true;
            }
            else
            {
                // Compose draft from Outlook (reply/forward): PATCH the subject, body, recipient
                // and importance fields from the caller's message, then add the kept attachments.
                draftId = existingDraftId;
                createdHere = false;
                // Only these fields are patched. The draft's sender, reply-to and existing
                // attachments stay as they are, and the kept attachments are added alongside them.
                var patchToken = new Message
                {
                    Subject = message.Subject,
                    Body = message.Body,
                    ToRecipients = message.ToRecipients,
                    CcRecipients = message.CcRecipients,
                    BccRecipients = message.BccRecipients,
                    Importance = message.Importance,
                    IsReadReceiptRequested = message.IsReadReceiptRequested
                };
                await graphClient.Me.Messages[draftId].PatchAsync(patchToken, cancellationToken: ct)
                    .ConfigureAwait(false);

                // Attachments are posted one at a time. A failure here propagates without touching
                // the user's draft.
                foreach (var att in kept)
                    await graphClient.Me.Messages[draftId].Attachments.PostAsync(att, cancellationToken: ct)
                        .ConfigureAwait(false);
            }

            // Only the uploads and the final send are covered by the rollback below.
            try
            {
                // Large attachments upload in parallel, each through its own session.
                await Task.WhenAll(large.Select(a => UploadLargeAttachmentAsync(graphClient, draftId, a, ct)))
                    .ConfigureAwait(false);
                // Send the draft
                await graphClient.Me.Messages[draftId].Send.PostAsync(cancellationToken: ct)
                    .ConfigureAwait(false);
                // Reaching this line means the draft was sent, so no cleanup is needed.
                return SendResult.Ok(message);
            }
            catch
            {
                // Best-effort rollback for a draft this call created. For the Outlook
                // compose-draft path we leave the user's draft alone.
                if (createdHere)
                {
                    // Errors from the delete are swallowed so that the original exception is the
                    // one rethrown.
                    try { await graphClient.Me.Messages[draftId].DeleteAsync(cancellationToken: ct).ConfigureAwait(false); }
                    catch { /* draft may already be gone */ }
                }
                // A bare throw keeps the original stack, and the public callers turn it into a
                // failed result.
                throw;
            }
        }

        private static async Task UploadLargeAttachmentAsync(
            GraphServiceClient graphClient, string draftId, FileAttachment attachment, CancellationToken ct)
        {
            // The session needs the file's name, size and content type up front. Size is taken
            // from the actual byte length, not the Size property.
            var body = new Microsoft.Graph.Me.Messages.Item.Attachments.CreateUploadSession.CreateUploadSessionPostRequestBody
            {
                AttachmentItem = new AttachmentItem
                {
                    AttachmentType = AttachmentType.File,
                    Name = attachment.Name,
                    Size = attachment.ContentBytes?.Length ?? 0,
                    ContentType = attachment.ContentType
                }
            };
            // Each large attachment gets its own session on the draft, which lets the uploads run
            // in parallel.
            var session = await graphClient.Me.Messages[draftId].Attachments.CreateUploadSession
                .PostAsync(body, cancellationToken: ct).ConfigureAwait(false);

            using var stream = new MemoryStream(attachment.ContentBytes ?? Array.Empty<byte>());
            // The upload task sends the in-memory bytes to the session in slices.
            var task = new LargeFileUploadTask<FileAttachment>(session, stream);
            // Passes no progress reporter and a try limit of 3.
            await task.UploadAsync(null, 3, ct)
                .ConfigureAwait(false);
        }

        private static SendResult CheckTotalSize(Message message)
        {
            // Counts the content bytes of every file attachment, inline ones included. The Size
            // property is ignored.
            long total = (message.Attachments ?? new List<Attachment>()).OfType<FileAttachment>().Sum(a => a.ContentBytes?.Length ?? 0);
            if (total > MaxTotalAttachmentBytes)
                return SendResult.Failed(
                    $"Attachments total {total / (1024 * 1024)} MB, over the {MaxTotalAttachmentBytes / (1024 * 1024)} MB limit.");
            // A success carrying no message serves only as a pass signal to the callers.
            return SendResult.Ok(null);
        }

        /// <summary>
        /// Recipients and the body are deep-copied, and To comes from the given list. Only the
        /// properties listed here carry over to the clone.
        /// </summary>
        private static Message CloneMessage(Message template, List<Microsoft.Graph.Models.Recipient> toRecipients, List<Attachment> attachments)
        {
            var clone = new Message
            {
                From = CloneRecipient(template.From),
                Sender = CloneRecipient(template.Sender),
                ToRecipients = toRecipients?.Select(CloneRecipient).ToList(),
                CcRecipients = template.CcRecipients?.Select(CloneRecipient).ToList(),
                BccRecipients = template.BccRecipients?.Select(CloneRecipient).ToList(),
                ReplyTo = template.ReplyTo?.Select(CloneRecipient).ToList(),
                Importance = template.Importance,
                IsReadReceiptRequested = template.IsReadReceiptRequested,
                IsDeliveryReceiptRequested = template.IsDeliveryReceiptRequested,
                Subject = template.Subject,
                Body = template.Body is not null ? new ItemBody
                {
                    ContentType = template.Body.ContentType,
                    Content = template.Body.Content
                } : null,
                Attachments = attachments?.Select(CloneAttachment).ToList()
            };
            return clone;
        }

        private static Recipient CloneRecipient(Recipient recipient)
        {
            // A null recipient stays null, and a recipient without an EmailAddress is cloned
            // without one.
            if (recipient is null) return null;
            var clone = new Recipient();
            if (recipient.EmailAddress is not null)
            {
                var email = new EmailAddress();
                if (recipient.EmailAddress.Name != null) email.Name = recipient.EmailAddress.Name;
                if (recipient.EmailAddress.Address != null) email.Address = recipient.EmailAddress.Address;
                clone.EmailAddress = email;
            }
            return clone;
        }

        private static Attachment CloneAttachment(Attachment attachment)
        {
            // Non-file attachments are returned as the same instance, not copied.
            if (attachment is not FileAttachment fa) return attachment;

            var clone = new FileAttachment();
            if (fa.Name != null) clone.Name = fa.Name;
            if (fa.ContentType != null) clone.ContentType = fa.ContentType;
            // The byte array reference is shared, so clones of one template all point at the same
            // content.
            if (fa.ContentBytes != null) clone.ContentBytes = fa.ContentBytes;
            if (fa.Size.HasValue) clone.Size = fa.Size;
            if (fa.IsInline.HasValue) clone.IsInline = fa.IsInline;
            if (fa.ContentId != null) clone.ContentId = fa.ContentId;
            return clone;
        }
    }
}
