using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Microsoft.Graph.Models;

namespace mirevik.MailMerge
{
    // One merge request: the recipients chosen from the grid, the template chosen by the user and
    // who the sender is.
    public sealed class MergeRecipient
    {
        /// <summary>
        /// Also the value reported in the per-recipient "no merge data" and "no e-mail address"
        /// messages.
        /// </summary>
        public int ContactId { get; set; }   // the person the letter is addressed to

        // The record the letter is about; they decide which merge view supplies the data.
        public int ProjectId { get; set; }
        /// <summary>
        /// Zero or less means no service agreement; ViewFor only treats positive ids as set.
        /// </summary>
        public int ServiceAgreementId { get; set; }
        public int LeadId { get; set; }
    }

    // The author's merge values. All of them are text.
    //
    // The signature is NOT a merge column. It is the MrgAuthorSignature token, promoted to a
    // DOCVARIABLE field by MergeTokenPromoter and filled with a picture by AttachSignature.
    public sealed class MergeAuthor
    {
        /// <summary>
        /// Matched case-insensitively both when promoting the token and in the
        /// CalculateDocumentVariable handler.
        /// </summary>
        public const string SignatureToken = "MrgAuthorSignature";

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string Department { get; set; }
        public string MainPhone { get; set; }
        public string FaxPhone { get; set; }
        public string Extension { get; set; }
        public string PreferredClosing { get; set; }
        public string Email { get; set; }

        // Image bytes of the signature.
        public byte[] Signature { get; set; }

        // Column name -> value. Both the table columns and the row values are built from this
        // dictionary, so they can never disagree about what a merge field is called.
        public static readonly IReadOnlyDictionary<string, Func<MergeAuthor, object>> Columns
            = new Dictionary<string, Func<MergeAuthor, object>>(StringComparer.OrdinalIgnoreCase)
            {
                ["MrgAuthorFirstName"]        = a => a.FirstName,
                ["MrgAuthorLastName"]         = a => a.LastName,
                ["MrgAuthorTitle"]            = a => a.Title,
                ["MrgAuthorDepartment"]       = a => a.Department,
                ["MrgAuthorMainPhone"]        = a => a.MainPhone,
                ["MrgAuthorFaxPhone"]         = a => a.FaxPhone,
                ["MrgAuthorExt"]              = a => a.Extension,
                ["MrgAuthorPreferredClosing"] = a => a.PreferredClosing,
                ["MrgAuthorEMail"]            = a => a.Email,
            };
    }

    public sealed class MergeRequest
    {
        // The template file itself.
        public byte[] TemplateBlob { get; set; }

        // What the template is loaded as.
        public MergeTemplateType TemplateType { get; set; }

        // The stored template name, used to build the output and attachment names.
        public string TemplateName { get; set; }

        /// <summary>
        /// Must be non-null and non-empty; the data source builder throws on either.
        /// </summary>
        public IReadOnlyList<MergeRecipient> Recipients { get; set; }
        /// <summary>
        /// May be null: author columns then stay empty and the signature resolves to nothing.
        /// </summary>
        public MergeAuthor Author { get; set; }

        /// <summary>
        /// Not read by the engine or the composer; the caller picks which merge and send path to
        /// run.
        /// </summary>
        public MergeDestination Destination { get; set; }

        // E-mail only. An empty subject falls back to the template name.
        public string Subject { get; set; }

        // Letter attached to the message instead of in the message body.
        public bool SendAsAttachment { get; set; }

        // The mailbox the messages are sent from.
        public string FromAddress { get; set; }

        // Attachment only: Word or PDF.
        public MergeAttachmentFormat AttachmentFormat { get; set; } = MergeAttachmentFormat.Word;
    }

    // Per-recipient outcome. A recipient with no data, or that fails, is reported rather than
    // disappearing.
    public sealed class MergeRecipientResult
    {
        public MergeRecipient Recipient { get; }
        public bool Success { get; }
        public string Error { get; }

        /// <summary>
        /// Success and Error are set together through Ok and Failed, so a successful result always
        /// has a null Error.
        /// </summary>
        private MergeRecipientResult(MergeRecipient recipient, bool success, string error)
        {
            Recipient = recipient;
            Success = success;
            Error = error;
        }

        public static MergeRecipientResult Ok(MergeRecipient recipient) => new MergeRecipientResult(recipient, true, null);
        public static MergeRecipientResult Failed(MergeRecipient recipient, string error) => new MergeRecipientResult(recipient, false, error);
    }

    public sealed class MergeResult
    {
        // The file the merged document was saved to.
        public string OutputPath { get; set; }
        /// <summary>
        /// Starts empty rather than null so the counts below work on a result that carries only a
        /// FatalError.
        /// </summary>
        public IReadOnlyList<MergeRecipientResult> Recipients { get; set; } = Array.Empty<MergeRecipientResult>();

        // Fatal problems (bad template, no rows at all) are carried here rather than thrown.
        public string FatalError { get; set; }

        public bool IsFatal => FatalError != null;
        public int SucceededCount => Recipients.Count(r => r.Success);
        /// <summary>
        /// Derived from the list, e.g. 5 results with 3 successes give 2 failed.
        /// </summary>
        public int FailedCount => Recipients.Count - SucceededCount;
    }
}
