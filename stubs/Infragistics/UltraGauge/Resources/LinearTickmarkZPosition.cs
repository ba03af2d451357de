// Stand-in for Infragistics's LinearTickmarkZPosition (Infragistics is not served): whether labels draw above or below the markers.
namespace Infragistics.UltraGauge.Resources
{
    public enum LinearTickmarkZPosition
    {
        BelowMarkers, AboveMarkers
    }
}
