// Stand-in for DevExpress's FluentDesignFormControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraBars.BarItems Items { get; } = new DevExpress.XtraBars.BarItems();
        public DevExpress.XtraBars.BarItemLinkCollection TitleItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public object FluentDesignForm { get; set; }
        public FluentDesignFormControl() { Dock = DockStyle.Top; AutoSize = true; }
    }
}
