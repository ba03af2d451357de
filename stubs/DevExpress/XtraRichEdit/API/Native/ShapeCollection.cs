// Stand-in for DevExpress's ShapeCollection (DevExpress is not served): the pictures placed in a document; only called members.
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class ShapeCollection : Collection<Shape>
    {
        public Shape InsertPicture(DocumentPosition position, System.Drawing.Image picture)
        {
            var shape = new Shape(picture, position.ToInt());
            Add(shape);
            return shape;
        }
    }
}
