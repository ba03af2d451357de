// Stand-in for Infragistics's UltraNumericEditorBase (Infragistics is not served): the numeric and currency editors' base, a TextBox; only called members.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditorBase : TextEditorControlBase
    {
    }
}
