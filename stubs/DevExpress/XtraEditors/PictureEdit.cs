// Stand-in for DevExpress's PictureEdit (DevExpress is not served): a PictureBox showing the image set as its value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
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
        public DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        public IStyleController StyleController { get; set; }
        public object EditValue { get => Image; set => Image = value as Image; }
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public object StyleController { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
