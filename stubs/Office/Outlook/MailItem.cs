// Stand-in for Outlook interop's MailItem (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Declares only the mail members the program uses; their behavior comes from whatever class
    /// implements them.
    /// </summary>
    public interface MailItem
    {
        Attachments Attachments { get; }
        string BCC { get; set; }
        string Body { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        string CC { get; set; }
        string EntryID { get; }
        string HTMLBody { get; set; }
        OlImportance Importance { get; set; }
        System.DateTime ReceivedTime { get; }
        Recipients Recipients { get; }
        Account SendUsingAccount { get; set; }
        AddressEntry Sender { get; }
        string SenderEmailAddress { get; }
        string SenderName { get; }
        System.DateTime SentOn { get; }
        string Subject { get; set; }
        string To { get; set; }
        bool UnRead { get; set; }
        void Delete();
        MailItem Forward();
        object Move(MAPIFolder DestFldr);
        MailItem Reply();
        MailItem ReplyAll();
        void SaveAs(string Path, object Type = null);
        void Send();
    }
}
