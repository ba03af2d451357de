// Stand-in for Infragistics's UltraListViewCheckedItemsCollection (Infragistics is not served): the list view's checked items, read when asked.
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewCheckedItemsCollection : UltraListViewStateSpecificItemsCollectionBase
    {
        public UltraListViewCheckedItemsCollection(UltraListViewItemsCollection all)
        {
            Items.AddRange(all.Where(i => i.CheckState == CheckState.Checked));
        }
    }
}
