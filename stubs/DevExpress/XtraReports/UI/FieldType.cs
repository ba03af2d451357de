// Stand-in for DevExpress's FieldType (DevExpress is not served): a calculated field's type.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum FieldType
    {
        None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid
    }
}
