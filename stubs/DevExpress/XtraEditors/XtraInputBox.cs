// Stand-in for DevExpress's XtraInputBox (DevExpress is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        public static void Show(DevExpress.XtraEditors.XtraInputBoxArgs p0) { }
        /// <summary>Asks for a value with the args' editor; returns the editor's value on OK, null on Cancel.</summary>
        public static object Show(DevExpress.XtraEditors.XtraInputBoxArgs args)
        {
            using (var form = new Form { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(360, 116) })
            {
                var editor = args.Editor ?? new DevExpress.XtraEditors.TextEdit();
                if (args.DefaultResponse != null) editor.EditValue = args.DefaultResponse;
                editor.SetBounds(10, 36, 340, 24);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 80) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 80) };
                form.Controls.AddRange(new Control[] { new Label { Text = args.Prompt, AutoSize = true, Location = new Point(10, 10) }, editor, ok, cancel });
                form.AcceptButton = args.DefaultButtonIndex == 1 ? cancel : ok;
                form.CancelButton = cancel;
                var result = form.ShowDialog() == DialogResult.OK ? editor.EditValue : null;
                form.Controls.Remove(editor);
                return result;
            }
        }
    }
}
