// Stand-in for ShellBrowser's ShellListView (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellListView : System.Windows.Forms.ListView
    {
    }
}
