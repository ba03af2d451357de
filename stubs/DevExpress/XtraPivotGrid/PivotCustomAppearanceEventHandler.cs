// Stand-in for DevExpress's PivotCustomAppearanceEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotCustomAppearanceEventHandler(object sender, PivotCustomAppearanceEventArgs e);
}
