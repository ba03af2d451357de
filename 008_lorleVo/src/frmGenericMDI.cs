/*
 * Moves this form between two hosting modes. UltraButton13 lifts it out of Functions.ShowExplorer
 * into a sizable top-level window that is itself an MDI container. UltraButton1 puts it back as an
 * MDI child of ShowExplorer. UltraButton2 is shown only while the form stands alone and toggles
 * whether it stays on top. Each of the two mode handlers hides its own button and shows the
 * buttons for the other mode.
 */
using System;
using lorleVo;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class frmGenericMDI : System.Windows.Forms.Form
    {
        public frmGenericMDI()
        {
            InitializeComponent();
        }

        private void UltraButton13_Click(object sender, EventArgs e)
        {
            this.Owner = null;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            // The form must leave ShowExplorer's controls and lose its Parent before TopLevel is
            // set, because WinForms rejects TopLevel = true on a form that still has a parent.
            Functions.ShowExplorer.Controls.Remove(this);
            this.Parent = null;
            this.TopLevel = true;
            this.IsMdiContainer = true;
            if (Functions.ShowExplorer.UltraTabbedMdiManager1.TabGroups.Count == 0)
            {
            }
            UltraButton1.Enabled = true;
            UltraButton2.Enabled = true;
            UltraButton1.Visible = true;
            UltraButton2.Visible = true;
            UltraButton13.Visible = false;
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (this.TopMost) this.TopMost = false;
            // IsMdiContainer is cleared before MdiParent is assigned, because WinForms will not
            // let a form be an MDI container and an MDI child at once.
            this.IsMdiContainer = false;
            this.Owner = Functions.ShowExplorer;
            this.MdiParent = Functions.ShowExplorer;
            UltraButton2.Visible = false;
            UltraButton13.Visible = true;
            UltraButton1.Visible = false;
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (this.TopMost)
            {
                this.TopMost = false;
            }
            else
            {
                this.TopMost = true;
            }
        }
    }
}
