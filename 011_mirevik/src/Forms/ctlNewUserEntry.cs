using System.Windows.Forms;

namespace mirevik.Forms
{
    /// <summary>
    /// The welcome panel the main window opens on Ctrl+Shift+G. No part of this snapshot holds the tool itself, only the key that opens it, so it
    /// is the empty tool window the main window hosts.
    /// </summary>
    public class ctlNewUserEntry : UserControl
    {
    }
}
