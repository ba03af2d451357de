// Stand-in for DevExpress's QueryParameter (DevExpress is not served): a query parameter.
using System;
using System.Runtime.Serialization;

namespace DevExpress.DataAccess.Sql
{
    public class QueryParameter
    {
        public QueryParameter() { }
        public QueryParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }

        /// <summary>A layout file keeps numbers without their type; the value takes the declared type back.</summary>
        [OnDeserialized]
        internal void Retype(StreamingContext context)
        {
            if (Value is IConvertible && Type != null && typeof(IConvertible).IsAssignableFrom(Type) && !Type.IsInstanceOfType(Value))
                Value = Convert.ChangeType(Value, Type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
