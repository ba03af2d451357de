// Stand-in for DevExpress's ProcessNewValueEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
