// Stand-in for DevExpress's AccordionControlElement (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElement  : AccordionControlElementBase
    {
        public DevExpress.XtraBars.Navigation.AccordionContextItemCollection ContextButtons { get; } = new DevExpress.XtraBars.Navigation.AccordionContextItemCollection();
        public DevExpress.XtraBars.Navigation.AccordionControlElementCollection Elements { get; } = new DevExpress.XtraBars.Navigation.AccordionControlElementCollection();
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public bool Expanded { get; set; }
        public string Name { get; set; }
        public DevExpress.XtraBars.Navigation.ElementStyle Style { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public AccordionControlElement() { }
        public AccordionControlElement(ElementStyle style) { Style = style; }
        public string Hint { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Enabled defaults to false in this stub, unlike DevExpress, where a new element is
        /// enabled.
        /// </summary>
        public bool Enabled { get; set; }
        public object SuperTip { get; set; }
        public HeaderElementInfoCollection HeaderTemplate { get; set; } = new HeaderElementInfoCollection();
        public DevExpress.XtraBars.Navigation.AccordionElementStateAppearances Appearance { get; } = new DevExpress.XtraBars.Navigation.AccordionElementStateAppearances();
        public int Height { get; set; }
    }
}
