// Stand-in for Infragistics's UIElementButtonStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum UIElementButtonStyle
    {
        Default,
        Button,
        Flat,
        Office2007RibbonButton,
        OfficeXPToolbarButton,
        FlatBorderless
    }
}
