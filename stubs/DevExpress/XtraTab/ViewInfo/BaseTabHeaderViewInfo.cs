// Stand-in for DevExpress's BaseTabHeaderViewInfo (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab.ViewInfo
{
    public class BaseTabHeaderViewInfo
    {
        public bool IsActiveState { get; set; }
        public DevExpress.XtraTab.ViewInfo.TabButtonsPanel ButtonsPanel { get; set; } = new DevExpress.XtraTab.ViewInfo.TabButtonsPanel();
        public DevExpress.XtraTab.XtraTabPage Page { get; set; } = new DevExpress.XtraTab.XtraTabPage();
    }
}
