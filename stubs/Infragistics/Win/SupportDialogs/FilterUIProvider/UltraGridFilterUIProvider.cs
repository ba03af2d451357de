// Stand-in for Infragistics's UltraGridFilterUIProvider (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class UltraGridFilterUIProvider : Component
    {
        public Infragistics.Win.SupportDialogs.FilterUIProvider.TreeSettings TreeSettings { get; set; } = new Infragistics.Win.SupportDialogs.FilterUIProvider.TreeSettings();
        public event Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventHandler AfterMenuPopulate;
        public event Infragistics.Win.SupportDialogs.FilterUIProvider.ButtonToolClickEventHandler ButtonToolClick;
        public Infragistics.Win.SupportDialogs.FilterUIProvider.FilterUIProviderViewStyle ViewStyle { get; set; }
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(IContainer container) { container?.Add(this); }
    }
}
