// Stand-in for DevExpress's ActivePanelChangedEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraBars.Docking
{
    public delegate void ActivePanelChangedEventHandler(object sender, ActivePanelChangedEventArgs e);
}
