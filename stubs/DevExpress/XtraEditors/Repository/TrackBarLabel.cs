// Stand-in for DevExpress's TrackBarLabel (DevExpress is not served): a label shown at a value of a track bar; only called members.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class TrackBarLabel
    {
        public string Label { get; set; }
        public int Value { get; set; }
    }
}
