// Stand-in for DevExpress's XtraOpenFileDialog (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        public string FileName { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        public DialogResult ShowDialog() => ShowDialog(null);
        public DialogResult ShowDialog(IWin32Window owner) { using (var dialog = new OpenFileDialog { Filter = Filter, Title = Title }) { var result = dialog.ShowDialog(owner); FileName = dialog.FileName; return result; } }
        /// <summary>
        /// Multiselect and the checks below never reach the dialog here, while DevExpress applies
        /// them.
        /// </summary>
        public bool Multiselect { get; set; }
        public bool CheckFileExists { get; set; } = true;
        public bool CheckPathExists { get; set; } = true;
        public bool ValidateNames { get; set; } = true;
    }
}
