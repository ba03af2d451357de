// Stand-in for Infragistics's DataErrorIconUIElement (Infragistics is not served): the grid element showing a row's or cell's data-error icon; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public class DataErrorIconUIElement : UIElement
    {
        public DataErrorIconUIElement(UIElement parent) : base(parent) { }
    }
}
