// Stand-in for ShellBrowser's ShellFolder enumeration (ShellBrowser is not served): only the values the code names.
namespace Jam.Shell
{
    public enum ShellFolder
    {
        None,
        Desktop,
        Drives
    }
}
