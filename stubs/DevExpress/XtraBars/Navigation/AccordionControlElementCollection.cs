// Stand-in for DevExpress's AccordionControlElementCollection (DevExpress is not served): a list of AccordionControlElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElementCollection : List<DevExpress.XtraBars.Navigation.AccordionControlElement>
    {
    }
}
