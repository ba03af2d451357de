// Stand-in for Infragistics's ButtonUIElementBase (Infragistics is not served): the element of a button; only called members.
namespace Infragistics.Win
{
    public class ButtonUIElementBase : UIElement
    {
        public ButtonUIElementBase(UIElement parent) : base(parent) { }
    }
}
