using System.Windows.Forms;

namespace mirevik.Forms
{
    /// <summary>
    /// The HTML spacing repair tool the main window opens on Ctrl+Shift+F. No part of this snapshot holds the tool itself, only the key that opens it, so it
    /// is the empty tool window the main window hosts.
    /// </summary>
    public class ctlFixSpacing : UserControl
    {
    }
}
