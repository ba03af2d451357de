// Stand-in for Infragistics's UpdateMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode
{
    OnCellChange,
    OnUpdate
}
}
