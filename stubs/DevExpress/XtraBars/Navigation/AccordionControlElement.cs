// Stand-in for DevExpress's AccordionControlElement (DevExpress is not served): a group or item of the side menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElement
    {
        public AccordionControlElement() { }
        public AccordionControlElement(ElementStyle style) { Style = style; }
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public string Name { get; set; }
        public string Text { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public ElementStyle Style { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }
}
