// Stand-in for Infragistics's FormDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum FormDisplayStyle
{
    Default,
    RoundedCorners,
    RoundedSizable,
    Standard,
    StandardSkinned,
    StandardMdiChildForms,
    StandardSingleDocumentInterface,
        StandardFramed,
}
}
