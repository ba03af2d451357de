// Stand-in for Infragistics's CheckedListSettings (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class CheckedListSettings : EditorCheckedListSettings
    {
        public Infragistics.Win.CheckStyle CheckBoxStyle { get; set; }
        public override Infragistics.Win.EditorWithComboValueSource EditorValueSource { get; set; }
        public Infragistics.Win.ItemCheckArea ItemCheckArea { get; set; }
        public override string ListSeparator { get; set; }
    }
}
