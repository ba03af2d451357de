// Stand-in for DevExpress's HorizontalScrollbarOptions (DevExpress is not served): whether the editor shows its horizontal scroll bar; only called members.
namespace DevExpress.XtraRichEdit
{
    public class HorizontalScrollbarOptions
    {
        public RichEditScrollbarVisibility Visibility { get; set; }
    }
}
