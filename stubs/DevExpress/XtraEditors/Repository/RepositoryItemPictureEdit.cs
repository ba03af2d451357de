// Stand-in for DevExpress's RepositoryItemPictureEdit (DevExpress is not served): the settings of a PictureEdit.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem, ISupportInitialize
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraEditors.Controls.PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; }
        public DevExpress.Utils.ContextItemCollection ContextButtons { get; set; } = new DevExpress.Utils.ContextItemCollection();
        public PictureEditInitialImageOptions InitialImageOptions { get; } = new PictureEditInitialImageOptions();
        public Size SvgImageSize { get; set; }
        public DevExpress.XtraEditors.Repository.PictureEditCaption Caption { get; } = new DevExpress.XtraEditors.Repository.PictureEditCaption();
    }
}
