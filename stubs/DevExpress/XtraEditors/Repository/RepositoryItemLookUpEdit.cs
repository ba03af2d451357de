// Stand-in for DevExpress's RepositoryItemLookUpEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get; } = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();
        public DevExpress.Utils.DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public bool AutoHeight { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public void BestFit() { }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string KeyMember { get; set; }
        public string Name { get; set; }
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool PopupSizeable { get; set; }
        public int PopupWidth { get; set; }
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
        public int SortColumnIndex { get; set; }
        public string ValueMember { get; set; }
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
    }
}
