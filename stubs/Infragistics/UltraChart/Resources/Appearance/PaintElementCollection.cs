// Stand-in for Infragistics's PaintElementCollection (Infragistics is not served): a list of paint elements; only called members.
using System.Collections.Generic;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElementCollection : List<PaintElement>
    {
    }
}
