// Stand-in for Infragistics's BrushElementGroup (Infragistics is not served): a set of fills (a marker's background, a label shadow); only called members.
namespace Infragistics.UltraGauge.Resources
{
    public class BrushElementGroup
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
        public int Depth { get; set; }
    }
}
