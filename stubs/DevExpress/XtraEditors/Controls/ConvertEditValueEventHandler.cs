// Stand-in for DevExpress's ConvertEditValueEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
}
