// Stand-in for Infragistics's UltraToggleEditorBase (Infragistics is not served): a CheckBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraToggleEditorBase : CheckBox, ISupportInitialize
    {
        public new Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public TextRenderingMode TextRenderingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
