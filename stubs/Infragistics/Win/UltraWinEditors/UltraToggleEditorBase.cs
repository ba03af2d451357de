// Stand-in for Infragistics's UltraToggleEditorBase (Infragistics is not served): a CheckBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraToggleEditorBase : CheckBox
    {
    }
}
