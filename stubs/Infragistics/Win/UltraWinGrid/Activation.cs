// Stand-in for Infragistics's Activation enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        AllowEdit, NoEdit,
        Disabled
    }
}
