// Stand-in for Infragistics's ViewStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle
    {
        Default, VisualStudio2005
    }
}
