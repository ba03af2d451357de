// Stand-in for DevExpress's BarEditItem (DevExpress is not served): a BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        public object EditValue { get => editValue; set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public event System.EventHandler EditValueChanged;
        public int EditWidth { get; set; }
        public int CaptionToEditorIndent { get; set; }
        object editValue;
        public DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
        public DevExpress.Utils.DefaultBoolean AutoFillWidthInMenu { get; set; }
        public event DevExpress.XtraBars.ItemClickEventHandler ShownEditor;
        public bool CanOpenEdit { get; set; } = true;
    }
}
