// Stand-in for DevExpress's ColorPickEdit (DevExpress is not served): a ButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ColorPickEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit)GetProperties();
        public ColorPickEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit()) { }
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
    }
}
