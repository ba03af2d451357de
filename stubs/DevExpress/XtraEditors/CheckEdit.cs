// Stand-in for DevExpress's CheckEdit (DevExpress is not served): a CheckBox; only called members.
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
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private bool _syncing;
        /// <summary>The box's value: its Checked state.</summary>
        public object EditValue { get => Checked; set { _syncing = true; try { Checked = value is bool b ? b : (value != null && !(value is DBNull) && Convert.ToBoolean(value)); } finally { _syncing = false; } EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); if (!_syncing) EditValueChanged?.Invoke(this, e); }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        /// <summary>The box seen as an editor: setting the editor's Enabled sets the box's.</summary>
        public static implicit operator BaseEdit(CheckEdit edit) => new CheckEditAsBaseEdit(edit);
        sealed class CheckEditAsBaseEdit : BaseEdit
        {
            readonly CheckEdit edit;
            public CheckEditAsBaseEdit(CheckEdit edit) { this.edit = edit; base.Enabled = edit.Enabled; }
            protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); edit.Enabled = Enabled; }
            public CheckEdit Edit => edit;
        }
        public bool ReadOnly { get; set; }
        /// <summary>Turns the box to its other state.</summary>
        public void Toggle() => Checked = !Checked;
        /// <summary>
        /// QueryCheckStateByValue is never raised in this stub, unlike DevExpress, which raises it
        /// to map an edit value to a check state.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The box an editor seen this way stands for.</summary>
        public static explicit operator CheckEdit(BaseEdit edit) => edit is CheckEditAsBaseEdit wrapper ? wrapper.Edit : throw new InvalidCastException("The editor is not a check box.");
    }
}
