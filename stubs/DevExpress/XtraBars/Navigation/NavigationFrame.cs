// Stand-in for DevExpress's NavigationFrame (DevExpress is not served): a TabPane without tab headers: it shows one of its pages at a time; only called members.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationFrame : TabPane, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
