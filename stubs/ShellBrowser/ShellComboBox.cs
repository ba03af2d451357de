// Stand-in for ShellBrowser's ShellComboBox (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellComboBox : System.Windows.Forms.ComboBox
    {
    }
}
