// Stand-in for DevExpress's BaseButtonCollection (DevExpress is not served): a list of IBaseButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class BaseButtonCollection : List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>
    {
    }
}
