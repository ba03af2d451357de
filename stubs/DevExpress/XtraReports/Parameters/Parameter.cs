// Stand-in for DevExpress's Parameter (DevExpress is not served): a report parameter.
using System;
using System.Runtime.Serialization;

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

        /// <summary>A layout file keeps numbers without their type; the value takes the declared type back.</summary>
        [OnDeserialized]
        internal void Retype(StreamingContext context)
        {
            if (Value is IConvertible && Type != null && typeof(IConvertible).IsAssignableFrom(Type) && !Type.IsInstanceOfType(Value))
                Value = Convert.ChangeType(Value, Type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
