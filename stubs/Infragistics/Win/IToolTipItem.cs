// Stand-in for Infragistics's IToolTipItem (Infragistics is not served): an element that supplies its own tooltip; only called members.
using System.Drawing;

namespace Infragistics.Win
{
    public interface IToolTipItem
    {
        ToolTipInfo GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault);
    }
}
