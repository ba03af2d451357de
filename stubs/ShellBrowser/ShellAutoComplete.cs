// Stand-in for ShellBrowser's ShellAutoComplete (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellAutoComplete : System.ComponentModel.Component
    {
    }
}
