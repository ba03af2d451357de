// Stand-in for Telerik's ElementVisibility (Telerik is not served): whether an element shows and takes room.
namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible, Hidden, Collapsed
    }
}
