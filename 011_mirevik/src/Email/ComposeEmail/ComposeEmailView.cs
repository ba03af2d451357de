using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Outlook;

namespace mirevik.Email.ComposeEmail
{
    /// <summary>
    /// Opens a new e-mail for the screens that send one. The message is composed through the
    /// program's Outlook integration: recipients, subject, body and files are put on an Outlook mail
    /// item and shown in the compose panel, MailItemSend. The newer e-mail model's template, signature,
    /// saved-document attachments and save-to-record steps are not taken here.
    /// </summary>
    public static class ComposeEmailView
    {
        public static void Open(IEnumerable<string> To = null, IEnumerable<string> Cc = null, IEnumerable<string> Bcc = null,
            string Subject = null, string Body = null, int? EmailTemplateId = null, bool UseDefaultSignature = true,
            DocumentParentKey? DocumentParentKey = null, IEnumerable<string> LocalAttachments = null, IEnumerable<DocumentKey> DbAttachments = null)
        {
            if (Functions.olApp == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Outlook is not available to compose the e-mail.");
                return;
            }
            var mail = (MailItem)Functions.olApp.CreateItem(OlItemType.olMailItem);
            mail.To = Join(To);
            mail.CC = Join(Cc);
            mail.BCC = Join(Bcc);
            mail.Subject = Subject ?? "";
            if (Body != null) mail.HTMLBody = Body;
            foreach (var path in LocalAttachments ?? Enumerable.Empty<string>())
                mail.Attachments.Add(path);
            subs.AddV7ToolWindow(new MailItemSend(mail, 0), "Compose New e-mail");
        }

        public static void Open(DocumentParentKey? docParentKey, IEnumerable<string> documentPaths) =>
            Open(DocumentParentKey: docParentKey, LocalAttachments: documentPaths);

        public static void Open(params string[] people) => Open(To: people);

        private static string Join(IEnumerable<string> addresses) => addresses == null ? "" : string.Join("; ", addresses.Where(a => !string.IsNullOrWhiteSpace(a)));
    }
}
