// Stand-in for ShellBrowser's RefreshLevel (ShellBrowser is not served): how much of a shell view a refresh reads again.
namespace Jam.Shell
{
    public enum RefreshLevel
    {
        Smart, Full
    }
}
