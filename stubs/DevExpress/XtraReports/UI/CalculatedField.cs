// Stand-in for DevExpress's CalculatedField (DevExpress is not served): a field computed from an expression over a data member.
using System;

namespace DevExpress.XtraReports.UI
{
    public class CalculatedField
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public FieldType FieldType { get; set; }
        public string Expression { get; set; }
    }
}
