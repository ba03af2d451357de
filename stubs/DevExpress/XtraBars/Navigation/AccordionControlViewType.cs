// Stand-in for DevExpress's AccordionControlViewType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlViewType
    {
        HamburgerMenu
,Standard,ExplorerBar,
    SideBar,
        Outlook,
}
}
