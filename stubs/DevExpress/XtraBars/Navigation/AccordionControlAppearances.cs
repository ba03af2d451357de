// Stand-in for DevExpress's AccordionControlAppearances (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlAppearances
    {
        public DevExpress.XtraBars.Navigation.AccordionElementStateAppearances Group { get; set; } = new DevExpress.XtraBars.Navigation.AccordionElementStateAppearances();
        public DevExpress.Utils.AppearanceObject AccordionControl { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraBars.Navigation.AccordionElementStateAppearances Item { get; } = new DevExpress.XtraBars.Navigation.AccordionElementStateAppearances();
        public DevExpress.XtraBars.Navigation.AccordionElementStateAppearances ItemWithContainer { get; set; } = new DevExpress.XtraBars.Navigation.AccordionElementStateAppearances();
    }
}
