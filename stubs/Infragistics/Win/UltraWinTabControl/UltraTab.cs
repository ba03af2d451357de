// Stand-in for Infragistics's UltraTab (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// A plain holder of tab state; setting Selected or Active here changes nothing else.
    /// </summary>
    public class UltraTab  : Infragistics.Shared.KeyedSubObjectBase
    {
        public bool Active { get; set; }
        public int Index { get; set; }
        public override string Key { get; set; }
        public bool Selected { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        public override object Tag { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public UltraTab() { }
        public UltraTab(bool visible) { Visible = visible; }
        public Infragistics.Win.DefaultableBoolean AllowMoving { get; set; }
    }
}
