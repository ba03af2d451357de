// Stand-in for DevExpress's Shape (DevExpress is not served): a picture placed in a document; only called members.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Shape
    {
        public Shape(System.Drawing.Image picture, int position) { Picture = picture; Position = position; }
        public System.Drawing.Image Picture { get; }
        public int Position { get; }
        public TextWrappingType TextWrapping { get; set; }
    }
}
