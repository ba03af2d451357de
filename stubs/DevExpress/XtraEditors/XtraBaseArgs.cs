// Stand-in for DevExpress's XtraBaseArgs (DevExpress is not served): what a DevExpress dialog shows (caption, buttons) and builds the dialog from; only called members.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraBaseArgs
    {
        public IWin32Window Owner { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public int DefaultButtonIndex { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;

        /// <summary>Shows a modal form with the content above a row of buttons, one per Buttons entry; Showing may relabel them.</summary>
        protected DialogResult ShowDialog(Control content, DialogResult[] defaultButtons)
        {
            using (var form = new XtraForm { Text = Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
                var buttons = new Dictionary<DialogResult, SimpleButton>();
                foreach (DialogResult result in Enumerable.Reverse(Buttons ?? defaultButtons))
                {
                    // Button captions are the DialogResult names here, not the localized texts
                    // that DevExpress shows.
                    var button = new SimpleButton { Text = result.ToString(), DialogResult = result };
                    buttons[result] = button;
                    panel.Controls.Add(button);
                }
                content.Dock = DockStyle.Fill;
                content.Padding = new Padding(8);
                form.ClientSize = new Size(Math.Max(300, content.Width + 16), content.Height + 60);
                form.Controls.Add(content);
                form.Controls.Add(panel);
                var ordered = (Buttons ?? defaultButtons).Where(buttons.ContainsKey).Select(r => buttons[r]).ToList();
                if (DefaultButtonIndex >= 0 && DefaultButtonIndex < ordered.Count) form.AcceptButton = ordered[DefaultButtonIndex];
                Showing?.Invoke(this, new XtraMessageShowingArgs(form, buttons));
                DialogResult shown = form.ShowDialog(Owner);
                content.Parent = null;
                return shown;
            }
        }
    }
}
