// Stand-in for DevExpress's PictureEdit (DevExpress is not served): a PictureBox showing the image set as its value.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public object StyleController { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }
    }
}
