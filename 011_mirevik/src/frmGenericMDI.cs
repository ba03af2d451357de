/*
 * Lets the form switch between living as a borderless MDI child of Functions.ShowExplorer and
 * standing alone as a sizable top-level window. The breakout and redock buttons swap which
 * controls are visible, so only the breakout button shows while docked, and only the redock and
 * topmost buttons show while detached.
 */
using System.Windows.Forms;

namespace mirevik
{
    public partial class frmGenericMDI : Form
    {
        public frmGenericMDI()
        {
            InitializeComponent();
            subs.FormBackgroundChangerRemade(this);
        }

        private void Panel1_ControlAdded(object sender, ControlEventArgs e)
        {
            // Restyles the whole form each time Panel1 gains a control, so newly hosted content
            // picks up the colors.
            subs.ReccursiveColorChangeRemade(this);
        }

        private void UltraButton13_Click(object sender, System.EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.None;
            TopLevel = false;
            MdiParent = Functions.ShowExplorer;
            btntopmost.Visible = false;
            btnBackToemanage.Visible = false;
            btnBreakout.Visible = true;
        }

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            // Detaches from the MDI parent and drops the control from the explorer's collection
            // before making the form top-level again.
            MdiParent = null;
            FormBorderStyle = FormBorderStyle.Sizable;
            Functions.ShowExplorer.Controls.Remove(this);
            TopLevel = true;
            btnBreakout.Visible = false;
            btntopmost.Visible = true;
            btnBackToemanage.Visible = true;
        }

        private void UltraButton2_Click(object sender, System.EventArgs e)
        {
            // Flips TopMost each click.
            if (TopMost)
            {
                TopMost = false;
            }
            else
            {
                TopMost = true;
            }
        }
    }
}
