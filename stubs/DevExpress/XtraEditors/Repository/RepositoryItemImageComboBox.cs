// Stand-in for DevExpress's RepositoryItemImageComboBox (DevExpress is not served): a RepositoryItemComboBox of items with images; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
    }
}
