// Stand-in for ShellBrowser's ShellListItem (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellListItem
    {
    }
}
