// Stand-in for Word interop's WdMailMergeMainDocType enumeration (Office interop is not served); values as in the program's own copy.
namespace Microsoft.Office.Interop.Word
{
    public enum WdMailMergeMainDocType
    {
        wdNotAMergeDocument = -1,
        wdFormLetters = 0,
        wdMailingLabels = 1,
        wdEnvelopes = 2,
        wdCatalog = 3,
        wdEMail = 4,
        wdFax = 5,
        wdDirectory = 3
    }
}
