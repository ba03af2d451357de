// Stand-in for ShellBrowser's ShellCommand enumeration (ShellBrowser is not served; the Windows shell is not there): only the values the code names.
namespace Jam.Shell
{
    public enum ShellCommand
    {
        Properties,
        Rename,
        Delete
    }
}
