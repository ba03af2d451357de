// Stand-in for DevExpress's Parameter (DevExpress is not served): a report parameter.
using System;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowNull { get; set; }
    }
}
