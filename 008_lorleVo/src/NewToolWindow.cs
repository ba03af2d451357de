/*
 * Detaches and reattaches this tool window to the form from Functions.ShowExplorer and toggles
 * whether it stays on top, showing only the header buttons that fit its current state. When shown,
 * it picks the detach button and its height from whether it opened as an MDI child. Detaching
 * clears MdiParent and Owner and sets hasMDIParent, which reattaching reads to restore MdiParent
 * or only Owner.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.Misc;

namespace lorleVo
{
    [DesignerGenerated()]
    public partial class NewToolWindow : System.Windows.Forms.Form
    {
        public NewToolWindow()
        {
            InitializeComponent();
            Subs.FormBackgroundChanger(this);
        }

        /// <summary>
        /// Shared by UltraButton2 and UltraButton4 as the pin toggle.
        /// </summary>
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

        /// <summary>
        /// Shared by both detach buttons; UltraButton1/2 serve as reattach and pin after an MDI
        /// detach, UltraButton5/4 otherwise.
        /// </summary>
        private void UltraButton13_Click(object sender, EventArgs e)
        {
            if (this.MdiParent != null)
            {
                this.MdiParent = null;
                // Shown sets Default style for MDI children, so the standalone form goes back to
                // Standard here.
                this.UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
                hasMDIParent = true;

                UltraButton1.Visible = true;
                UltraButton2.Visible = true;
            }
            else
            {
                UltraButton5.Visible = true;
                UltraButton4.Visible = true;
            }
            this.Owner = null;

            UltraButton13.Visible = false;
            UltraButton3.Visible = false;
        }

        /// <summary>
        /// Shared by UltraButton1 and UltraButton5; TopMost is dropped so the reattached window
        /// doesn't stay above other windows.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (this.TopMost)
                this.TopMost = false;

            this.Owner = Functions.ShowExplorer;

            // hasMDIParent is only set when an MDI child is detached, so it alone decides whether
            // MdiParent is restored.
            if (hasMDIParent)
            {
                this.MdiParent = Functions.ShowExplorer;
                UltraButton13.Visible = true;
                UltraButton1.Visible = false;
                UltraButton2.Visible = false;
            }
            else
            {
                //parent isn't explorer
                UltraButton3.Visible = true;
                UltraButton5.Visible = false;
                UltraButton4.Visible = false;
            }
        }

        private bool hasMDIParent;

        private void NewToolWindow_Shown(object sender, EventArgs e)
        {
            if (this.MdiParent != null)
            {
                this.UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Default;
                UltraButton13.Visible = true;
                UltraButton3.Visible = false;

                UltraButton13.Top = 22;
                UltraButton3.Top = 22;
            }
            else
            {
                UltraButton13.Visible = false;
                UltraButton3.Visible = true;

                UltraButton13.Top = 11;
                UltraButton3.Top = 11;
            }
            // Keeps both detach buttons above the fill panel, which is docked over the client
            // area.
            this.UltraButton3.BringToFront();
            this.UltraButton13.BringToFront();
        }

        private void NewToolWindow_Fill_Panel_Resize(object sender, EventArgs e)
        {
            this.NewToolWindow_Fill_Panel.ClientArea.ResumeLayout(true);
        }

        private void NewToolWindow_Fill_Panel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            // Each control added to the panel triggers a recolor of the panel's contents.
            Subs.ReccursiveColorChanger(this.NewToolWindow_Fill_Panel);
        }
    }
}
