// Stand-in for DevExpress's RichEditView (DevExpress is not served): one of a rich edit control's views; only called members.
namespace DevExpress.XtraRichEdit
{
    public class RichEditView
    {
        public bool AdjustColorsToSkins { get; set; }
    }
}
