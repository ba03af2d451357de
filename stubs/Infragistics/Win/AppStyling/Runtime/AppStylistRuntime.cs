// Stand-in for Infragistics's AppStylistRuntime (Infragistics is not served): application styling loaded at run time (styles are not applied here); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling.Runtime
{
    public class AppStylistRuntime : Component
    {
        public AppStylistRuntime() { }
        public AppStylistRuntime(IContainer container) { container?.Add(this); }
    }
}
