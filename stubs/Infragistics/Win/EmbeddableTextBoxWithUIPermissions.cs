// Stand-in for Infragistics's EmbeddableTextBoxWithUIPermissions (Infragistics is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class EmbeddableTextBoxWithUIPermissions : TextBox
    {
    }
}
