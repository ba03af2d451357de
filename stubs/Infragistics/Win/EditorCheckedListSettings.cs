// Stand-in for Infragistics's EditorCheckedListSettings (Infragistics is not served): how a combo editor's checked items make its value; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class EditorCheckedListSettings
    {
        public virtual Infragistics.Win.EditorWithComboValueSource EditorValueSource { get; set; }
        public virtual string ListSeparator { get; set; }
    }
}
