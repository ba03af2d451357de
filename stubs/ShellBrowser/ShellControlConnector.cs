// Stand-in for ShellBrowser's ShellControlConnector (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellControlConnector : System.ComponentModel.Component
    {
    }
}
