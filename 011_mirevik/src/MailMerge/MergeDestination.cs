/*
 * Two merge destinations; ReviewInWord is 0, so it is the default value.
 */
namespace mirevik.MailMerge
{
    public enum MergeDestination
    {
        ReviewInWord,
        Email,
    }
}
