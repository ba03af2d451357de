// Stand-in for ShellBrowser's MultipleRoots enumeration (ShellBrowser is not served): only the values the code names.
namespace Jam.Shell
{
    public enum MultipleRoots
    {
        None
    }
}
