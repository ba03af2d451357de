// Stand-in for Infragistics's RowPropertyCategories enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowPropertyCategories
{
    None,
    Appearances,
    Description,
    Expanded,
    Height,
    Hidden,
    Selected,
    StyleInfo,
    EditingConstraints,
    RowState,
    SizingConstraints,
    CalculatedBackColor,
    CalculatedBorderColor,
    CalculatedBorderSides,
    CalculatedFont,
    CalculatedForeColor,
    CalculatedHeight
}
}
