// Stand-in for Infragistics's SharedProps (Infragistics is not served): a ToolPropsBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class SharedProps : ToolPropsBase
    {
    }
}
