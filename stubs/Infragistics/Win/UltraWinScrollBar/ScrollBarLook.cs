// Stand-in for Infragistics's ScrollBarLook (Infragistics is not served): how a control's scroll bars look; only called members.
namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollBarLook
    {
        public Infragistics.Win.Appearance ButtonAppearance { get; set; } = new Infragistics.Win.Appearance();
        public ScrollBarArrowStyle ScrollBarArrowStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowMinMaxButtons { get; set; }
    }
}
