// Stand-in for Infragistics's DesktopAlertLinkType (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.Misc
{
    public enum DesktopAlertLinkType
    {
        Caption,
        Text,
        FooterText
    }
}
