// Stand-in for Infragistics's TipStyleNode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTree
{
    public enum TipStyleNode
    {
        Default,
        Show,
        Hide,
    }
}
