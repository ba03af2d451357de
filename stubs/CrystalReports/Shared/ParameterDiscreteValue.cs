// Stand-in for Crystal Reports's ParameterDiscreteValue (Crystal Reports is not served): one parameter value.
namespace CrystalDecisions.Shared
{
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }
}
