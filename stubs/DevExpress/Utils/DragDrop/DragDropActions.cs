// Stand-in for DevExpress's DragDropActions (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils.DragDrop
{
    public enum DragDropActions
    {
        None, Copy, Move
    }
}
