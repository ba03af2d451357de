// Stand-in for DevExpress's AccordionControlViewType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlViewType
    {
        Standard, HamburgerMenu
    }
// Stand-in for DevExpress's AccordionControlViewType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlViewType
{
    HamburgerMenu,
    Standard,
    ExplorerBar
}
}
