// Stand-in for Infragistics's PropertyCategories (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    [Flags]
    public enum PropertyCategories
    {
        None = 0
// Stand-in for Infragistics's PropertyCategories enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum PropertyCategories
    {
        None, All, AppearanceCollection
    }
}
