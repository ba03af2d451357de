// Stand-in for Telerik's PropertyValidatingEventHandler (Telerik is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public delegate void PropertyValidatingEventHandler(object sender, PropertyValidatingEventArgs e);
}
