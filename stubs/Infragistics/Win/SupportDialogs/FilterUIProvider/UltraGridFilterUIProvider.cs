// Stand-in for Infragistics's UltraGridFilterUIProvider (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    /// <summary>
    /// It shows no filter menu and never raises AfterMenuPopulate or ButtonToolClick here, unlike
    /// Infragistics.
    /// </summary>
    public class UltraGridFilterUIProvider : Component
    {
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(IContainer container) { container.Add(this); }
        public TreeSettings TreeSettings { get; } = new TreeSettings();
        public FilterUIProviderViewStyle ViewStyle { get; set; }
        public event AfterMenuPopulateEventHandler AfterMenuPopulate;
        public event ButtonToolClickEventHandler ButtonToolClick;
    }
}
