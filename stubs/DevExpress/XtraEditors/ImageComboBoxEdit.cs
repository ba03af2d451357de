// Stand-in for DevExpress's ImageComboBoxEdit (DevExpress is not served): a ComboBoxEdit whose items carry a value and an image; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
        protected override DevExpress.XtraEditors.Repository.RepositoryItem GetProperties() => Properties;
    }
}
