// Stand-in for Infragistics's UltraMaskedEdit (Infragistics is not served): a MaskedTextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class UltraMaskedEdit : MaskedTextBox
    {
    }
}
