// Stand-in for ShellBrowser's ShellTreeView (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellTreeView : System.Windows.Forms.TreeView
    {
    }
}
