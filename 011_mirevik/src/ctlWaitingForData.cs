using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>The wait form shown while a screen loads its data.</summary>
    public class ctlWaitingForData : Form
    {
        public ctlWaitingForData()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 70);
            Text = "Please wait";
            Controls.Add(new Label { Text = "Loading data...", AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
        /// <summary>Shows what the loading screen is doing, in place of its "Loading data..." text.</summary>
        public void SetDescription(string text) => Controls[0].Text = text;
        /// <summary>The wait window's title.</summary>
        public void SetCaption(string caption) => Text = caption;
        /// <summary>Whether the window stays above the others (AboveAll keeps it on top).</summary>
        public DevExpress.XtraWaitForm.ShowFormOnTopMode ShowOnTopMode
        {
            get => showOnTopMode;
            set { showOnTopMode = value; TopMost = value == DevExpress.XtraWaitForm.ShowFormOnTopMode.AboveAll; }
        }
        private DevExpress.XtraWaitForm.ShowFormOnTopMode showOnTopMode;
    }
}
