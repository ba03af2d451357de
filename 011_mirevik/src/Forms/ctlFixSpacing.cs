using System.Windows.Forms;

namespace mirevik.Forms
{
    /// <summary>
    /// The HTML spacing repair tool the main window opens on Ctrl+Shift+F.
    /// It is an empty tool window the main window hosts.
    /// </summary>
    public class ctlFixSpacing : UserControl
    {
    }
}
