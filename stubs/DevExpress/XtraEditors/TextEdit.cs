// Stand-in for DevExpress's TextEdit (DevExpress is not served): a BaseEdit; only called members.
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
    public class TextEdit : BaseEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)GetProperties();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        readonly DevExpress.XtraEditors.Repository.RepositoryItemTextEdit properties;
        public TextEdit() : this(new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit()) { }
        protected TextEdit(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit properties) { this.properties = properties; properties.OwnerEdit = this; }
        protected override DevExpress.XtraEditors.Repository.RepositoryItem GetProperties() => properties;
        /// <summary>
        /// Stored only: Enter keeps focus here, unlike DevExpress, where it moves focus to the next
        /// control.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }
}
