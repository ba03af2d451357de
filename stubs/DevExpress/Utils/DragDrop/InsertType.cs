// Stand-in for DevExpress's InsertType (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils.DragDrop
{
    public enum InsertType
    {
        None, Before, After
    }
}
