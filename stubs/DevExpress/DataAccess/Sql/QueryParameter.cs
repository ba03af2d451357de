// Stand-in for DevExpress's QueryParameter (DevExpress is not served): a query parameter.
using System;

namespace DevExpress.DataAccess.Sql
{
    public class QueryParameter
    {
        public QueryParameter() { }
        public QueryParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }
}
