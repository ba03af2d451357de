// Stand-in for Crystal Reports's ParameterFieldDefinitions (Crystal Reports is not served): the report's parameter
// fields by name; without the engine the report file is not read, so a field is kept once the program names it.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ParameterFieldDefinitions
    {
        private readonly Dictionary<string, ParameterFieldDefinition> fields = new Dictionary<string, ParameterFieldDefinition>();

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                if (!fields.TryGetValue(name, out var field)) fields[name] = field = new ParameterFieldDefinition(name);
                return field;
            }
        }
    }
}
