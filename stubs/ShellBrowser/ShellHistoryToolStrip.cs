// Stand-in for ShellBrowser's ShellHistoryToolStrip (ShellBrowser is not served): a ToolStrip with back and forward buttons.
using System.Windows.Forms;

namespace Jam.Shell
{
    public class ShellHistoryToolStrip : ToolStrip
    {
        public ShellHistoryToolStrip()
        {
            Items.Add(HistoryBackButton);
            Items.Add(HistoryForwardButton);
        }

        public ToolStripButton HistoryBackButton { get; } = new ToolStripButton("Back");
        public ToolStripButton HistoryForwardButton { get; } = new ToolStripButton("Forward");
    }
}
