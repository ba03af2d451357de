// Stand-in for ShellBrowser's InvokeCommandEventArgs (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class InvokeCommandEventArgs : System.EventArgs
    {
    }
}
