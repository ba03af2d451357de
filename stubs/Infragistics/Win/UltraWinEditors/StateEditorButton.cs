// Stand-in for Infragistics's StateEditorButton (Infragistics is not served): an EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class StateEditorButton : EditorButton
    {
    }
}
