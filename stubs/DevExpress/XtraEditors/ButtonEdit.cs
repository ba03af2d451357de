// Stand-in for DevExpress's ButtonEdit (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// ButtonClick and ButtonPressed are never raised in this stub, unlike DevExpress, which raises
    /// them when an editor button is clicked.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)GetProperties();
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public ButtonEdit() : this(new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit()) { }
        protected ButtonEdit(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit properties) : base(properties) { }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;
    }
}
