// Stand-in for Infragistics's UltraListViewCheckedItemsCollection (Infragistics is not served): the checked items of a list view; only called members.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewCheckedItemsCollection : UltraListViewStateSpecificItemsCollectionBase
    {
        public UltraListViewCheckedItemsCollection(ListView view) : base(view) { }
        protected override IEnumerable<UltraListViewItem> Items => View.CheckedItems.Cast<ListViewItem>().OfType<UltraListViewItem>();
    }
}
