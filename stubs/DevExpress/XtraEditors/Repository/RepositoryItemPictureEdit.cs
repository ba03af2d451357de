// Stand-in for DevExpress's RepositoryItemPictureEdit (DevExpress is not served): the settings of a PictureEdit.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
