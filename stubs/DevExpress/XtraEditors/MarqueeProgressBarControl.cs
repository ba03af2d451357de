// Stand-in for DevExpress's MarqueeProgressBarControl (DevExpress is not served): a ProgressBar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
        public IStyleController StyleController { get; set; }
        public object MenuManager { get; set; }
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
