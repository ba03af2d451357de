// Stand-in for DevExpress's RepositoryItemButtonEdit (DevExpress is not served): a RepositoryItemTextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; } = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public void PerformButtonClick(DevExpress.XtraEditors.Controls.EditorButton button) => ButtonClick?.Invoke(OwnerEdit ?? (object)this, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(button));
    }
}
