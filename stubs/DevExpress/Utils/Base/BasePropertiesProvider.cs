// Stand-in for DevExpress's BasePropertiesProvider (DevExpress is not served): attaches settings objects to controls; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Base
{
    public class BasePropertiesProvider
    {
        public static void Attach(object control, DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings settings) { if (control is System.Windows.Forms.Control c) DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings.Attach(c, settings); }
    }
}
