// Stand-in for DevExpress's AccordionPopupFormAutoHeightMode (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionPopupFormAutoHeightMode
    {
        Default,
        Content,
        FitToScreen,
        Maximum,
        BestFit,
    }
}
