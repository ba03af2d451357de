// Stand-in for DevExpress's XtraInputBox (DevExpress is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        /// <summary>Asks for a value in a small dialog; null when cancelled.</summary>
        public static object Show(XtraInputBoxArgs args)
        {
            using (var form = new Form { Text = args.Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 120), MinimizeBox = false, MaximizeBox = false })
            {
                Control editor = args.Editor ?? new TextEdit();
                if (args.DefaultResponse != null && args.Editor is BaseEdit edit) edit.EditValue = args.DefaultResponse;
                else if (args.DefaultResponse != null) editor.Text = args.DefaultResponse.ToString();
                var prompt = new Label { Text = args.Prompt ?? "", Location = new Point(12, 10), Size = new Size(336, 30) };
                editor.Location = new Point(12, 44); editor.Width = 336;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 84) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 84) };
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = ok; form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK) return null;
                return editor is BaseEdit result ? result.EditValue : editor.Text;
            }
        }
        public static string Show(string prompt, string title, string defaultResponse) => Show(new XtraInputBoxArgs { Prompt = prompt, Caption = title, DefaultResponse = defaultResponse })?.ToString();
    }
}
