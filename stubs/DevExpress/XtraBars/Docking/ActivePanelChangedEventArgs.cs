// Stand-in for DevExpress's ActivePanelChangedEventArgs (DevExpress is not served): an EventArgs naming the newly and the previously active panel; only called members.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class ActivePanelChangedEventArgs : EventArgs
    {
        public ActivePanelChangedEventArgs(DockPanel panel, DockPanel oldPanel) { Panel = panel; OldPanel = oldPanel; }
        public DockPanel Panel { get; }
        public DockPanel OldPanel { get; }
    }
}
