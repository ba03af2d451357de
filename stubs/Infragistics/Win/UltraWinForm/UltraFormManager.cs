// Stand-in for Infragistics's UltraFormManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinForm
{
    public class UltraFormManager : Component, ISupportInitialize
    {
        public UltraFormManager() { }
        public UltraFormManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// Setting this only stores the form here, whereas Infragistics's manager also draws that
        /// form's frame in its own style.
        /// </summary>
        public Form Form { get; set; }
        public FormStyleSettings FormStyleSettings { get; } = new FormStyleSettings();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
