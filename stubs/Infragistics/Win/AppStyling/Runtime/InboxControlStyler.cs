// Stand-in for Infragistics's InboxControlStyler (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling.Runtime
{
    public class InboxControlStyler : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Infragistics.Win.AppStyling.Runtime.ApplyAppStyling ApplyAppStyling { get; set; }
        /// <summary>
        /// The settings are discarded here; Infragistics's styler applies them to the given
        /// control.
        /// </summary>
        public void SetStyleSettings(object p0, Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings p1) { }
        public InboxControlStyler() { }
        public InboxControlStyler(IContainer container) { container?.Add(this); }
    }
}
