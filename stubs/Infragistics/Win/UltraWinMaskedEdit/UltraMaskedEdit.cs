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
        public Infragistics.Win.UltraWinMaskedEdit.EditAsType EditAs { get; set; }
        public string InputMask { get; set; }
        public int NonAutoSizeHeight { get; set; }
    }
}
