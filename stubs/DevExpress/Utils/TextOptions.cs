// Stand-in for DevExpress's TextOptions (DevExpress is not served): the text alignment of an appearance.
namespace DevExpress.Utils
{
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
