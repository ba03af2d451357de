// Stand-in for DevExpress's WindowsFormsSettings (DevExpress is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        /// <summary>Reads the application's look-and-feel settings; nothing to read here, the Windows Forms defaults stay.</summary>
        public static void LoadApplicationSettings() { }
    }
}
