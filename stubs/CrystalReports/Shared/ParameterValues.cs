// Stand-in for Crystal Reports's ParameterValues (Crystal Reports is not served): a list of parameter values.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }
}
