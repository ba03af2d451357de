// Stand-in for DevExpress's AccordionContextItemCollection (DevExpress is not served): the context buttons of an accordion element; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionContextItemCollection : DevExpress.Utils.ContextItemCollection
    {
    }
}
