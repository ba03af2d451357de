// Stand-in for DevExpress's SimpleButton (DevExpress is not served): a Button; only called members.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }

        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }
}
