// Stand-in for DevExpress's AccordionControlSeparator (DevExpress is not served): an AccordionControlElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlSeparator : AccordionControlElement
    {
    }
}
