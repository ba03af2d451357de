using System.Windows.Forms;

namespace mirevik.Forms
{
    /// <summary>
    /// The welcome panel the main window opens on Ctrl+Shift+G.
    /// It is an empty tool window the main window hosts.
    /// </summary>
    public class ctlNewUserEntry : UserControl
    {
    }
}
