// Stand-in for DevExpress's RepositoryItemProgressBar (DevExpress is not served): the range and step of the bar it belongs to.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        private readonly ProgressBar bar;

        public RepositoryItemProgressBar(ProgressBar bar) { this.bar = bar; }

        public int Minimum { get => bar.Minimum; set => bar.Minimum = value; }
        public int Maximum { get => bar.Maximum; set => bar.Maximum = value; }
        public int Step { get => bar.Step; set => bar.Step = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
