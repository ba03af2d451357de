// Stand-in for Infragistics's PropertyCategories (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's PropertyCategories enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum PropertyCategories
    {
        None, All, AppearanceCollection
    }
}
