// Stand-in for Infragistics's UltraFormManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinForm
{
    public class UltraFormManager : Component
    {
        public Infragistics.Win.UltraWinForm.FormStyleSettings FormStyleSettings { get; set; } = new Infragistics.Win.UltraWinForm.FormStyleSettings();
        public object Form { get; set; }
        public UltraFormManager() { }
        public UltraFormManager(IContainer container) { container?.Add(this); }
    }
}
