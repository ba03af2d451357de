// Stand-in for DevExpress's ButtonPressedEventHandler delegate (DevExpress is not served): the event handler the code hooks up.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
