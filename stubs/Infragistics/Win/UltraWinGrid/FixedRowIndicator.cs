// Stand-in for Infragistics's FixedRowIndicator enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FixedRowIndicator
    {
        Default, Button, None
    }
}
