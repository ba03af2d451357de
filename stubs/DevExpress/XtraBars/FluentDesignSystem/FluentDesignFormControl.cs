// Stand-in for DevExpress's FluentDesignFormControl (DevExpress is not served): the title bar of a fluent form: shows its title items as buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormControl : FlowLayoutPanel
    {
        public FluentDesignFormControl() { Dock = DockStyle.Top; AutoSize = true; }
        public Form FluentDesignForm { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public BarItemLinkCollection TitleItemLinks { get; } = new BarItemLinkCollection();
    }
}
