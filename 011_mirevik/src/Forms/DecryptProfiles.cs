using System.Windows.Forms;

namespace mirevik.Forms
{
    /// <summary>
    /// The connection-profile decryption tool the main window opens on Ctrl+Alt+End against the marketplace database. No part of this snapshot holds the tool itself, only the key that opens it, so it
    /// is the empty tool window the main window hosts.
    /// </summary>
    public class DecryptProfiles : UserControl
    {
    }
}
