// Stand-in for ComponentOne's C1DockingTabPage (ComponentOne is not served): a TabPage; only called members.
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public class C1DockingTabPage : TabPage
    {
        public bool CaptionVisible { get; set; }
    }
}
