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
        public static void Attach(System.Windows.Forms.Control control, DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings settings) => DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings.Attach(control, settings);
    }
}
