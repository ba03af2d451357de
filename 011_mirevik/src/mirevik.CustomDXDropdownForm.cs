using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik
{
    /// <summary>
    /// A small dialog that asks the user to pick one item from a list: a title, an explanation, the
    /// items in a drop-down (shown by their text) and OK/Cancel. Show returns the chosen item, or the
    /// type's default when the user cancels.
    /// </summary>
    public class CustomDXDropdownForm : XtraForm
    {
        private readonly ComboBox choice = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        private CustomDXDropdownForm(string title, string prompt)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 130);
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 90 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(choice);
            Controls.Add(new LabelControl { Text = prompt, Dock = DockStyle.Top, Padding = new Padding(6) });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static T Show<T>(string title, string prompt, List<T> items, T selected)
        {
            using (var form = new CustomDXDropdownForm(title, prompt))
            {
                foreach (var item in items) form.choice.Items.Add(item);
                form.choice.SelectedItem = selected;
                return form.ShowDialog() == DialogResult.OK && form.choice.SelectedItem is T chosen ? chosen : default;
            }
        }
    }
}
