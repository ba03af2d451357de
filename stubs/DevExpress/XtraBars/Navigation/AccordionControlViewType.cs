// Stand-in for DevExpress's AccordionControlViewType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlViewType
    {
        Standard, HamburgerMenu
    }
}
