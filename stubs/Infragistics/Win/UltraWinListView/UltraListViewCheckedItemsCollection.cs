// Stand-in for Infragistics's UltraListViewCheckedItemsCollection (Infragistics is not served): the list view's checked items, read when asked.
// Stand-in for Infragistics's UltraListViewCheckedItemsCollection (Infragistics is not served): the checked items of a list view; only called members.
using System.Collections.Generic;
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
        public UltraListViewCheckedItemsCollection(ListView view) : base(view) { }
        protected override IEnumerable<UltraListViewItem> Items => View.CheckedItems.Cast<ListViewItem>().OfType<UltraListViewItem>();
    }
}
