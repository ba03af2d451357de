// Stand-in for DevExpress's Mode (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum Mode
    {
        WaitForFormActivation,
        WaitForm,
    }
}
