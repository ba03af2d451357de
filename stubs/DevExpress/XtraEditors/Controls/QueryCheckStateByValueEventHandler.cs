// Stand-in for DevExpress's QueryCheckStateByValueEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);
}
