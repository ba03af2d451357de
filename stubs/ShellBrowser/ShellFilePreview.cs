// Stand-in for ShellBrowser's ShellFilePreview (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellFilePreview : System.Windows.Forms.Panel
    {
    }
}
