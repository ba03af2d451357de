// Stand-in for DevExpress's TrackBarLabelCollection (DevExpress is not served): a track bar's labels; only called members.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class TrackBarLabelCollection : List<TrackBarLabel>
    {
    }
}
