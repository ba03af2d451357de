/*
 * Two attachment formats; Word is 0, so it is the default value.
 */
namespace mirevik.MailMerge
{
    public enum MergeAttachmentFormat
    {
        Word,
        Pdf,
    }
}
