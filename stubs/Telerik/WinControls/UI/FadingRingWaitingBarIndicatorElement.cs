// Stand-in for Telerik's FadingRingWaitingBarIndicatorElement (Telerik is not served): the ring a waiting bar turns; only called members.
namespace Telerik.WinControls.UI
{
    public class FadingRingWaitingBarIndicatorElement
    {
        public string Name { get; set; }
        public bool ShouldPaint { get; set; }
        public Telerik.WinControls.ElementVisibility Visibility { get; set; }
    }
}
