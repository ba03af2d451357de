using System.Windows.Forms;

namespace mirevik.Forms
{
    /// <summary>
    /// The connection-profile decryption tool the main window opens on Ctrl+Alt+End against the marketplace database.
    /// It is an empty tool window the main window hosts.
    /// </summary>
    public class DecryptProfiles : UserControl
    {
    }
}
