// Stand-in for DevExpress's RepositoryItemCheckEdit (DevExpress is not served): a RepositoryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        /// <summary>
        /// The stub never raises these two events, which DevExpress raises as the check state
        /// changes.
        /// </summary>
        public event System.EventHandler EditValueChanged;
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public DevExpress.Utils.HorzAlignment ContentAlignment { get; set; }
        public DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo CreateViewInfo() => new DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo(this);
        public DevExpress.XtraEditors.Drawing.CheckEditPainter CreatePainter() => new DevExpress.XtraEditors.Drawing.CheckEditPainter();
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public object ValueGrayed { get; set; }
    }
}
