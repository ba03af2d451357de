// Stand-in for DevExpress's XtraSaveFileDialog (DevExpress is not served): a save-file dialog, shown by Windows Forms' own; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraSaveFileDialog : Component
    {
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public DialogResult ShowDialog() => ShowDialog(null);
        public DialogResult ShowDialog(IWin32Window owner) { using (var dialog = new SaveFileDialog { Filter = Filter, Title = Title, FileName = FileName }) { var result = dialog.ShowDialog(owner); FileName = dialog.FileName; return result; } }
    }
}
