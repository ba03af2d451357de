// Stand-in for ShellBrowser's ShellHistoryToolStrip (ShellBrowser is not served; the Windows shell is not there): only the called members.
namespace Jam.Shell
{
    public class ShellHistoryToolStrip : System.Windows.Forms.ToolStrip
    {
    }
}
