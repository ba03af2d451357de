// Stand-in for DevExpress's ColorEdit (DevExpress is not served): a ButtonEdit whose value is a colour; a double-click opens the colour dialog.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : ButtonEdit
    {
        public ColorEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit()) { }
        public new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemColorEdit)GetProperties();
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            using (var dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
        }
    }
}
