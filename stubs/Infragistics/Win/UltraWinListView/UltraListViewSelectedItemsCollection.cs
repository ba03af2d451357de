// Stand-in for Infragistics's UltraListViewSelectedItemsCollection (Infragistics is not served): the selected items of a list view; adding one selects it; only called members.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSelectedItemsCollection : UltraListViewStateSpecificItemsCollectionBase
    {
        public UltraListViewSelectedItemsCollection(ListView view) : base(view) { }
        protected override IEnumerable<UltraListViewItem> Items => View.SelectedItems.Cast<ListViewItem>().OfType<UltraListViewItem>();
        public void Add(UltraListViewItem item) => item.Selected = true;
        public void Clear() { foreach (ListViewItem i in View.SelectedItems.Cast<ListViewItem>().ToList()) i.Selected = false; }
    }
}
