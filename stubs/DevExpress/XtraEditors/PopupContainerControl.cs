// Stand-in for DevExpress's PopupContainerControl (DevExpress is not served): a PanelControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : PanelControl
    {
    }
}
