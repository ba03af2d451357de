// Stand-in for Word interop's MailMerge (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMerge
    {
        MailMergeDataSource DataSource { get; }
        WdMailMergeDestination Destination { get; set; }
        MailMergeFields Fields { get; }
        bool MailAsAttachment { get; set; }
        string MailSubject { get; set; }
        string MailAddressFieldName { get; set; }
        WdMailMergeMailFormat MailFormat { get; set; }
        WdMailMergeMainDocType MainDocumentType { get; set; }
        WdMailMergeState State { get; }
        bool SuppressBlankLines { get; set; }
        void EditMainDocument();
        void Execute(object Pause = null);
        void OpenDataSource(string Name, object Format = null, object ConfirmConversions = null, object ReadOnly = null, object LinkToSource = null, object AddToRecentFiles = null, object PasswordDocument = null, object PasswordTemplate = null, object Revert = null, object WritePasswordDocument = null, object WritePasswordTemplate = null, object Connection = null, object SQLStatement = null, object SQLStatement1 = null, object OpenExclusive = null, object SubType = null);
    }
}
