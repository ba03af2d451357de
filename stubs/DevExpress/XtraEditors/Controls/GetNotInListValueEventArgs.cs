// Stand-in for DevExpress's GetNotInListValueEventArgs (DevExpress is not served): asks for the value of a field the look-up's list rows do not hold.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; }
        public string FieldName { get; }
        public int RecordIndex { get; }
        public object Value { get; set; }
    }
}
