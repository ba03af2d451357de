/*
 * Runs the three title-bar buttons: one toggles TopMost, one detaches the window from its owner
 * and any MDI parent, one reattaches it. hasMDIParent remembers whether a detach removed an MDI
 * parent, so reattaching can restore it.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace evneNix
{
    public partial class NewToolWindow
    {
        /// <summary>
        /// Set true only when a detach clears an existing MdiParent.
        /// </summary>
        private bool hasMDIParent;

        private void UltraButton2_Click(object sender, System.EventArgs e)
        {
            if (TopMost)
            {
                TopMost = false;
            }
            else
            {
                TopMost = true;
            }
        }

        private void UltraButton13_Click(object sender, System.EventArgs e)
        {
            if (TopMost)
                TopMost = false;

            // Owner is set in both branches, so even a window never hosted as an MDI child stays
            // tied to the admin form.
            Owner = AdminFunctions.frmAdmin;

            if (hasMDIParent)
            {
                MdiParent = AdminFunctions.frmAdmin;
                UltraButton13.Visible = false;
                UltraButton1.Visible = true;
                UltraButton2.Visible = false;
            }
            else
            {
                UltraButton2.Visible = false;
                UltraButton13.Visible = false;
                UltraButton1.Visible = true;
            }
        }

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            // An MDI child keeps the always-on-top button hidden after detaching; an owned window
            // shows it.
            if (MdiParent != null)
            {
                MdiParent = null;
                UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedSizable;
                hasMDIParent = true;
                UltraButton1.Visible = true;
                UltraButton2.Visible = false;
            }
            else
            {
                UltraButton2.Visible = true;
            }

            Owner = null;
            UltraButton1.Visible = false;
            UltraButton13.Visible = true;
        }
    }
}
