/*
 * Three template kinds; Dot is 0, so it is the default value.
 */
namespace mirevik.MailMerge
{
    public enum MergeTemplateType
    {
        Dot,
        Dotx,
        Dotm,
    }
}
