/*
 * Handler signature for today-tab refresh events, taking a TodayClassic.Views value.
 */
using System.Windows.Forms;

#pragma warning disable 1591

namespace mirevik
{
    public delegate void RefreshTodayTabEventHandler(TodayClassic.Views tab);
}
