/*
 * Names five help desk tabs, numbered 0 to 4 in order.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum HelpDeskTabs
    {
        Information,
        Thread,
        Survery,
        Documents,
        Keywords
    }
}
