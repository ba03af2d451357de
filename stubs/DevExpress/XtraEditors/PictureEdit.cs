// Stand-in for DevExpress's PictureEdit (DevExpress is not served): a PictureBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
// Stand-in for DevExpress's PictureEdit (DevExpress is not served): a PictureBox showing the image set as its value.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public object EditValue { get; set; }
        public object StyleController { get; set; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
    }
}
