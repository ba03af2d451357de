// Stand-in for Infragistics's UIElementButtonStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum UIElementButtonStyle
{
    Default,
    Flat,
    Button,
    Office2007RibbonButton,
    OfficeXPToolbarButton,
    FlatBorderless,
    ButtonUnithemed,
    Office2013SemiFlatButton,
    Office2013ToolbarButton,
    VisualStudio2005,
    VisualStudio2005ToggleButton,
    VisualStudio2013Button,
    WindowsVista,
    WindowsVistaButton,
    WindowsVistaRibbonToolbarButton,
    WindowsXPCommandButton,
    Borderless,
    FlatBorder,
    Button3D,
    ButtonSoft,
    FlatButton,
    NoUI,
    Office2010Button,
    VisualStudio2005Button,
        Button3DFlat,
        ButtonSoftExtended
    }
}
