// Stand-in for DevExpress's ParameterBinding (DevExpress is not served): a subreport parameter fed from a report parameter or a data field.
using DevExpress.XtraReports.Parameters;
using System;

namespace DevExpress.XtraReports.UI
{
    public class ParameterBinding
    {
        public ParameterBinding() { }
        public ParameterBinding(string parameterName, Parameter parameter) { ParameterName = parameterName; Parameter = parameter; }
        public ParameterBinding(string parameterName, object dataSource, string dataMember) { ParameterName = parameterName; DataSource = dataSource; DataMember = dataMember; }
        public string ParameterName { get; set; }
        public Parameter Parameter { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
