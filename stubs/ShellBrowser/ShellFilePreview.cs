// Stand-in for ShellBrowser's ShellFilePreview (ShellBrowser is not served; there are no Windows preview handlers
// here): a Panel that raises LoadPreview for the path it is given and shows the path and DisplayMsg as text.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jam.Shell
{
    public class ShellFilePreview : Panel, ISupportInitialize
    {
        public static readonly Guid WebPreviewHandler = new Guid("f8b8412b-dea3-4130-b36c-5e8be73106ac");

        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private string path;

        public ShellFilePreview()
        {
            Controls.Add(label);
        }

        public event EventHandler<LoadPreviewEventArgs> LoadPreview;

        public string DisplayMsg { get; set; }
        public object ItemIdList { get; set; }
        public ShellControlConnector ShellControlConnector { get; set; }

        public string Path
        {
            get => path;
            set
            {
                path = value;
                if (value != null) LoadPreview?.Invoke(this, new LoadPreviewEventArgs(value));
                label.Text = value == null ? DisplayMsg : value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
