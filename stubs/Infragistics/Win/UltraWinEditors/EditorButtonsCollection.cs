// Stand-in for Infragistics's EditorButtonsCollection (Infragistics is not served): a list of EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButtonsCollection : List<Infragistics.Win.UltraWinEditors.EditorButton>
    {
        public EditorButton this[string key] => Find(b => b.Key == key);
    }
}
