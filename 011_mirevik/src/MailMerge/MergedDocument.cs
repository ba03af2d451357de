using System;
using DevExpress.XtraRichEdit;

namespace mirevik.MailMerge
{
    // One merged letter and the recipient it was produced for, still alive in its own server so the
    // reviewer can page through them and send them.
    //
    // The caller owns the documents and must Dispose them.
    public sealed class MergedDocument : IDisposable
    {
        public MergedDocument(MergeRecipient recipient, RichEditDocumentServer document, string emailAddress)
        {
            // Ownership of the server passes to this object; disposing it disposes the letter.
            Recipient = recipient;
            Document = document;
            EmailAddress = emailAddress;
        }

        public MergeRecipient Recipient { get; }

        // The merged letter itself; what gets displayed and what the e-mail path reads back out.
        public RichEditDocumentServer Document { get; }

        // The address from this letter's merge row, for the message's To: line.
        // Null when the data source carried no address.
        public string EmailAddress { get; }

        public void Dispose()
        {
            // Null-conditional, so a document built without a server can still be disposed.
            Document?.Dispose();
        }
    }
}
