// Stand-in for Infragistics's CheckedListSettings (Infragistics is not served): how a combo editor shows check boxes and joins the checked values; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class CheckedListSettings
    {
        public Infragistics.Win.CheckStyle CheckBoxStyle { get; set; }
        public Infragistics.Win.EditorWithComboValueSource EditorValueSource { get; set; }
        public string ListSeparator { get; set; } = ", ";
    }
}
