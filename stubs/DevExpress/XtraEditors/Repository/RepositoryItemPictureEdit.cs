// Stand-in for DevExpress's RepositoryItemPictureEdit (DevExpress is not served): the settings of a PictureEdit.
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
    public class RepositoryItemPictureEdit : RepositoryItem, ISupportInitialize
    {
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
        public DevExpress.XtraEditors.Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
