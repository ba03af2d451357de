// Stand-in for DevExpress's AppearanceObject (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Color ForeColor { get; set; }
        public object GetBackBrush(object p0) => null;
        public object GetForeBrush(object p0) => null;
        public object GetStringFormat() => null;
        public void Reset() { }
        public DevExpress.Utils.AppearanceOptions Options { get; set; } = new DevExpress.Utils.AppearanceOptions();
        public DevExpress.Utils.TextOptions TextOptions { get; set; } = new DevExpress.Utils.TextOptions();
    }
}
