// Stand-in for Crystal Reports's ParameterFieldDefinition (Crystal Reports is not served): a parameter field's current values.
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ParameterFieldDefinition
    {
        public ParameterFieldDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public ParameterValues CurrentValues { get; private set; } = new ParameterValues();

        public void ApplyCurrentValues(ParameterValues values)
        {
            CurrentValues = values;
        }
    }
}
