/*
 * A DevExpress form that starts centered on the primary screen; each time a control is added it
 * reruns the color pass and, if Functions.ShowExplorer exists, re-centers itself on that window's
 * screen. The form's icon comes from the form's resources.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace lorleVo
{
    [DesignerGenerated()]
    public class dxQBToolWindow : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        public dxQBToolWindow() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because this runs on every ControlAdded event, the color pass and re-centering repeat
        /// for each child control added.
        /// </summary>
        private void dxToolWindow_ControlAdded(object sender, ControlEventArgs e)
        {
            Subs.ReccursiveColorChanger(this);
            // Without this window, the CenterScreen position set in InitializeComponent stays in
            // effect.
            if (Functions.ShowExplorer is not null)
            {
                StartPosition = FormStartPosition.Manual;
                var screen = Screen.FromControl(Functions.ShowExplorer).WorkingArea;
                // Integer division gives the centered position: with a working area at Left 0 and
                // width 1920, and a form width of 477, x = (1920 - 477) / 2 = 721.
                int x = screen.Left + (screen.Width - Width) / 2;
                int y = screen.Top + (screen.Height - Height) / 2;
                Location = new Point(x, y);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The components container may be null, so it is disposed only when it exists and
            // disposing is true.
            if (disposing && components is not null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dxQBToolWindow));
            SuspendLayout();
            Appearance.Options.UseTextOptions = true;
            Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(477, 351);
            FormBorderEffect = FormBorderEffect.Shadow;
            IconOptions.SvgImage = (SvgImage)resources.GetObject("dxQBToolWindow.IconOptions.SvgImage");
            Name = "dxQBToolWindow";
            StartPosition = FormStartPosition.CenterScreen;
            ControlAdded += dxToolWindow_ControlAdded;
            ResumeLayout(false);
        }
    }
}
