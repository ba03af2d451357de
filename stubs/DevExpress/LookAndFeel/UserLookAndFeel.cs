// Stand-in for DevExpress's UserLookAndFeel (DevExpress is not served): the skin settings a control keeps; no skins are drawn.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
