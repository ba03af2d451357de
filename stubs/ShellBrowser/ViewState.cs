// Stand-in for ShellBrowser's ViewState enumeration (ShellBrowser is not served): only the values the code names.
namespace Jam.Shell
{
    public enum ViewState
    {
        Mini,
        Tile,
        Details,
        Symbols,
        ExtraLarge,
        LargeIcon,
        List
    }
}
