// Stand-in for ShellBrowser's ShellAutoComplete enumeration (ShellBrowser is not served): only the values the code names.
namespace Jam.Shell
{
    public enum ShellAutoComplete
    {
        None
    }
}
