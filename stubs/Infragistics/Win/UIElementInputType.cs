// Stand-in for Infragistics's UIElementInputType (Infragistics is not served): the kinds of input an element can be told of.
namespace Infragistics.Win
{
    public enum UIElementInputType
    {
        MouseEnterExit,
        MouseMove,
        MouseHover,
        MouseClick
    }
}
