// Stand-in for DevExpress's RepositoryItemProgressBar (DevExpress is not served): the minimum, maximum and step of the bar it belongs to.
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem, ISupportInitialize
    {
        private readonly ProgressBar bar;

        public RepositoryItemProgressBar() : this(new ProgressBar()) { }
        public RepositoryItemProgressBar(ProgressBar bar) { this.bar = bar; }

        public int Minimum { get => bar.Minimum; set => bar.Minimum = value; }
        public int Maximum { get => bar.Maximum; set => bar.Maximum = value; }
        public int Step { get => bar.Step; set => bar.Step = value; }

        public void BeginInit() { }
        public void EndInit() { }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; }
    }
}
