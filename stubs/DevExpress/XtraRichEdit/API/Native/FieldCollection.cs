// Stand-in for DevExpress's FieldCollection (DevExpress is not served): the fields of a document, in text order; only called members.
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class FieldCollection : Collection<Field>
    {
        /// <summary>Adds a field with the code at the position, keeping the fields in text order.</summary>
        public Field Create(DocumentPosition position, string code)
        {
            var field = new Field(position.ToInt(), code);
            int i = 0;
            while (i < Count && this[i].Position <= field.Position) i++;
            Insert(i, field);
            return field;
        }
    }
}
