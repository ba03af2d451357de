// Stand-in for Infragistics's BrushElementCollection (Infragistics is not served): the fills of a gauge part, the first one painting it.
using System.Collections.Generic;

namespace Infragistics.UltraGauge.Resources
{
    public class BrushElementCollection : List<BrushElement>
    {
    }
}
