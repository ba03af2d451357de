/*
 * Tree node that records a DragRecordType, given at construction and readable or replaceable
 * through RecordType.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	public class SavedQueryNode : Infragistics.Win.UltraWinTree.UltraTreeNode
	{
		private DragRecordType _RecordType;

		public DragRecordType RecordType
		{
			get
			{
				return _RecordType;
			}
			set
			{
				_RecordType = value;
			}
		}

        public SavedQueryNode(DragRecordType rType)
        {
            _RecordType = rType;
        }
	}
}
