// Stand-in for DevExpress's RepositoryItemButtonEdit (DevExpress is not served): a RepositoryItemTextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; } = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        /// <summary>
        /// Raised here only through PerformButtonClick; in DevExpress a click on one of the Buttons
        /// raises it too.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonsStyle { get; set; }
        public event System.EventHandler Click;
        public DevExpress.Utils.ImageOptions ContextImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public void PerformButtonClick(DevExpress.XtraEditors.Controls.EditorButton button) => ButtonClick?.Invoke(OwnerEdit ?? (object)this, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(button));
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
        public bool PopupSizeable { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
    }
}
