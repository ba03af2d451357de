/*
 * A tree node that carries a read-only DragRecordType, set once by its constructor.
 */
using Infragistics.Win.UltraWinTree;

namespace mirevik;

public class CustomListNode : UltraTreeNode
{
    private DragRecordType _RecordType;

    public DragRecordType RecordType
    {
        get { return _RecordType; }
    }

    public CustomListNode(DragRecordType rType)
    {
        _RecordType = rType;
    }
}
