// Stand-in for DevExpress's MemoEdit (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit)GetProperties();
        /// <summary>
        /// LayoutControlAutoHeightMode is never read, so the memo does not grow with its text
        /// inside a layout, unlike DevExpress.
        /// </summary>
        public DevExpress.XtraEditors.MemoEditLayoutControlAutoHeightMode LayoutControlAutoHeightMode { get; set; }
        public MemoEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit()) { Multiline = true; }
        public Size CalcBestSize() { Size text = TextRenderer.MeasureText(Text ?? "", Font, new Size(Math.Max(1, Width), 0), TextFormatFlags.WordBreak); return new Size(text.Width + 8, text.Height + 8); }
    }
}
