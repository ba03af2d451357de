// Stand-in for DevExpress's ContextItemHitInfo (DevExpress is not served): where a context button was clicked; only called members.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ContextItemHitInfo
    {
        public ContextItemHitInfo(Point hitPoint) { HitPoint = hitPoint; }
        public Point HitPoint { get; }
    }
}
