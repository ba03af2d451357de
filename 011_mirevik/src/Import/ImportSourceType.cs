/*
 * Four import source kinds, numbered 0 to 3 in declaration order.
 */
namespace mirevik.Import
{
    public enum ImportSourceType
    {
        Excel,
        Text,
        Access,
        MireVik
    }
}
