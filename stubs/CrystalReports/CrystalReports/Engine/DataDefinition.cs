// Stand-in for Crystal Reports's DataDefinition (Crystal Reports is not served): parameter fields and the record selection formula.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
        public string RecordSelectionFormula { get; set; } = "";
    }
}
