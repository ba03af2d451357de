// Stand-in for Infragistics's EditorButtonEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
}
