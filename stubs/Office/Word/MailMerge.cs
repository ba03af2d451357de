// Stand-in for Word interop's MailMerge (Office interop is not served): only the called members.
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
    // A COM interface, as in Word's interop: callers may pass its optional object parameters by reference or leave them out.
    [ComImport, Guid("28B5BCC5-EAB1-4C27-A952-D71A0903CB35")]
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
        void Execute([Optional] ref object Pause);
        void OpenDataSource(string Name, [Optional] ref object Format, [Optional] ref object ConfirmConversions, [Optional] ref object ReadOnly, [Optional] ref object LinkToSource, [Optional] ref object AddToRecentFiles, [Optional] ref object PasswordDocument, [Optional] ref object PasswordTemplate, [Optional] ref object Revert, [Optional] ref object WritePasswordDocument, [Optional] ref object WritePasswordTemplate, [Optional] ref object Connection, [Optional] ref object SQLStatement, [Optional] ref object SQLStatement1, [Optional] ref object OpenExclusive, [Optional] ref object SubType);
    }
}
