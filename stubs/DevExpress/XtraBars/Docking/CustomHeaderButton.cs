// Stand-in for DevExpress's CustomHeaderButton (DevExpress is not served): a button in a dock panel's header, with its caption, image, tag and visibility; only called members.
namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButton : DevExpress.XtraBars.Docking2010.IButton
    {
        public CustomHeaderButton(string caption, bool enabled, CustomHeaderButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool visible, DevExpress.Utils.SuperToolTip superTip, bool useCaption, bool isChecked, bool useImage, DevExpress.Utils.SerializableAppearanceObject appearance, object tag, int groupIndex)
        {
            Properties = new DevExpress.XtraEditors.ButtonPanel.BaseButtonProperties { Caption = caption, Enabled = enabled, Visible = visible, Tag = tag, SuperTip = superTip, Checked = isChecked };
            ImageOptions = imageOptions ?? new CustomHeaderButtonImageOptions();
        }
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties { get; set; }
        public CustomHeaderButtonImageOptions ImageOptions { get; }
        public string Caption { get => Properties.Caption; set => Properties.Caption = value; }
        public bool? IsChecked => Properties.Checked;
    }
}
