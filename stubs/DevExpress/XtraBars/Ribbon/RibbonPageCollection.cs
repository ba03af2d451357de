// Stand-in for DevExpress's RibbonPageCollection (DevExpress is not served): a list of RibbonPage; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : List<DevExpress.XtraBars.Ribbon.RibbonPage>
    {
    }
}
